/*
 * Describes one stored item as an ASN.1 SEQUENCE of three required UTF8Strings, an optional
 * integer tagged [0] and trailing extensions, and converts it to and from BER.
 * AsnClientPersistenceItemList decodes and encodes instances with explicit tagging, so each item
 * carries its own SEQUENCE header. Decode tells the three strings apart only by position, since
 * they share universal tag 12. Encode writes the members in the reverse of that order.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{	/// <summary>
	/// ASN.1 SEQUENCE class AsnClientPersistenceItem
	/// </summary>
	public class AsnClientPersistenceItem: Asn1Type
	{
		public Asn1UTF8String u8sItemStore = null;
		public Asn1UTF8String u8sItemStoreID = null;
		public Asn1UTF8String data = null;
		/// <summary>
		/// Optional: it stays null when tag [0] is absent, and Encode omits it when null.
		/// </summary>
		public Asn1Integer iRevision = null;
		public Asn1OpenExt extElem1 = null;

		public AsnClientPersistenceItem() 
		{
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceItem
		(Asn1UTF8String u8sItemStore_
		, Asn1UTF8String u8sItemStoreID_
		, Asn1UTF8String data_
		, Asn1Integer iRevision_)
		{
			u8sItemStore = u8sItemStore_;
			u8sItemStoreID = u8sItemStoreID_;
			data = data_;
			iRevision = iRevision_;
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		/// <summary>
		/// Leaves iRevision null, so the encoded item has no [0] member.
		/// </summary>
		public AsnClientPersistenceItem(
		Asn1UTF8String u8sItemStore_
		, Asn1UTF8String u8sItemStoreID_
		, Asn1UTF8String data_)
		{
			u8sItemStore = u8sItemStore_;
			u8sItemStoreID = u8sItemStoreID_;
			data = data_;
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceItem
		(string u8sItemStore_
		, string u8sItemStoreID_
		, string data_
		, long iRevision_)
		{
			u8sItemStore = new Asn1UTF8String(u8sItemStore_);
			u8sItemStoreID = new Asn1UTF8String(u8sItemStoreID_);
			data = new Asn1UTF8String(data_);
			iRevision = new Asn1Integer(iRevision_);
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceItem(
		string u8sItemStore_
		, string u8sItemStoreID_
		, string data_)
		{
			u8sItemStore = new Asn1UTF8String(u8sItemStore_);
			u8sItemStoreID = new Asn1UTF8String(u8sItemStoreID_);
			data = new Asn1UTF8String(data_);
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}
		/// <summary>
		/// Resets every member so that Decode starts from a blank instance.
		/// </summary>
		public void Init()
		{
			u8sItemStore = null;
			u8sItemStoreID = null;
			data = null;
			iRevision = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool
explicitTagging, int implicitLength)
		{
			int decodeLen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext _dc_ = new Asn1BerDecodeContext(buffer, decodeLen);
			IntHolder lenHolder = new IntHolder();
			// All three strings share one tag, so a missing string shows up as a later member
			// failing to match. Example: content holding only two strings fills u8sItemStore and
			// u8sItemStoreID, then throws for data.
			if (_dc_.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) {
				u8sItemStore = new Asn1UTF8String();
				((Asn1Type)u8sItemStore).Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (_dc_.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) {
				u8sItemStoreID = new Asn1UTF8String();
				((Asn1Type)u8sItemStoreID).Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (_dc_.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) {
				data = new Asn1UTF8String();
				((Asn1Type)data).Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			// The revision is implicitly tagged [0] and decoded with the length left in lenHolder.
			if (_dc_.MatchElemTag((short)(128), (short)0, 0, lenHolder, true)) {
				iRevision = new Asn1Integer();
				((Asn1Type)iRevision).Decode(buffer, false, lenHolder.mValue);
			}

			// A string or [0] tag left over after the known members is rejected as a repeated or
			// misplaced member. Any other tag starts the extension.
			if (!_dc_.Expired()) {
				Asn1Tag _tag_ = buffer.PeekTag();
				if (_tag_.Equals((short)0, (short)0, 12)) {
					throw new Asn1SeqOrderException();
				}
				if (_tag_.Equals((short)0, (short)0, 12)) {
					throw new Asn1SeqOrderException();
				}
				if (_tag_.Equals((short)0, (short)0, 12)) {
					throw new Asn1SeqOrderException();
				}
				if (_tag_.Equals((short)(128), (short)0, 0)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!_dc_.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			// Matches the end-of-contents tag when the item's own header gave the length -9999.
			if (explicitTagging && decodeLen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool
explicitTagging)
		{
			int totalLen = 0;
			int _len_;

			// The extension goes first because members are encoded in reverse. The strings then
			// follow as data, u8sItemStoreID and u8sItemStore, so they decode back into the same
			// positions.
			if (extElem1 != null) {
				_len_ = extElem1.Encode(buffer, false);
				totalLen += _len_;
			}

			if (iRevision != null) {
				_len_ = ((Asn1Type)iRevision).Encode(buffer, false);
				totalLen += _len_;
				totalLen += buffer.EncodeTagAndLength((short)(128), (short)0, 0, _len_);
			}

			// The three strings must be non-null; each is encoded with its own universal tag, so
			// no extra header is added here.
			_len_ = ((Asn1Type)data).Encode(buffer, true);
			totalLen += _len_;

			_len_ = ((Asn1Type)u8sItemStoreID).Encode(buffer, true);
			totalLen += _len_;

			_len_ = ((Asn1Type)u8sItemStore).Encode(buffer, true);
			totalLen += _len_;

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}


		/// <summary>
		/// Prints the name and braces at _level and every non-null member one level deeper.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int
_level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sItemStore != null) ((Asn1Type)u8sItemStore).Print(_out, "u8sItemStore", _level + 1);
			if (u8sItemStoreID != null) ((Asn1Type)u8sItemStoreID).Print(_out, "u8sItemStoreID", _level + 1);
			if (data != null) ((Asn1Type)data).Print(_out, "data", _level + 1);
			if (iRevision != null) ((Asn1Type)iRevision).Print(_out, "iRevision", _level + 1);
			if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // end of class AsnClientPersistenceItem
} // end of namespace BradaZa
