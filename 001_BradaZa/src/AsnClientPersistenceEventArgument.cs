/*
 * Holds the fields of one ASN.1 SEQUENCE and converts it to and from BER through the runtime's
 * Asn1Type contract. Decode reads iResult and u8sCrossRefID as required universal-tagged members.
 * It then reads up to five optional members tagged [0] through [4] in fixed order, and collects
 * any trailing components into extElem1. Encode writes the same members in reverse order and
 * returns the total length it added, and Print writes a nested text dump of the non-null fields.
 * Every constructor sets the same runtime key from
 * _UC_Server_Access_Protocol_ClientPersistenceValues.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{	/// <summary>
	/// ASN.1 SEQUENCE class AsnClientPersistenceEventArgument
	/// </summary>
	public class AsnClientPersistenceEventArgument: Asn1Type
	{
		/// <summary>
		/// Required member: Decode throws Asn1MissingRequiredException when it is absent, and
		/// Encode calls it without a null check.
		/// </summary>
		public Asn1Integer iResult = null;
		public Asn1UTF8String u8sCrossRefID = null;
		/// <summary>
		/// The optional members from here through iAvailableItemsCount stay null when absent from
		/// the input, and Encode skips them when null.
		/// </summary>
		public Asn1Integer iGlobalRevision = null;
		public AsnClientPersistenceItemList changedItems = null;
		public AsnClientPersistenceItemList deletedItems = null;
		public Asn1UTF8String u8sDatabaseID = null;
		public Asn1Integer iAvailableItemsCount = null;
		/// <summary>
		/// Gathers every component that follows the known members, so unrecognized trailing fields
		/// are kept through a decode and written back by Encode.
		/// </summary>
		public Asn1OpenExt extElem1 = null;

		/// <summary>
		/// Leaves every member null; the instance is filled by Decode or by assigning fields
		/// directly.
		/// </summary>
		public AsnClientPersistenceEventArgument() 
		{
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceEventArgument
		(Asn1Integer iResult_
		, Asn1UTF8String u8sCrossRefID_
		, Asn1Integer iGlobalRevision_
		, AsnClientPersistenceItemList changedItems_
		, AsnClientPersistenceItemList deletedItems_
		, Asn1UTF8String u8sDatabaseID_
		, Asn1Integer iAvailableItemsCount_)
		{
			iResult = iResult_;
			u8sCrossRefID = u8sCrossRefID_;
			iGlobalRevision = iGlobalRevision_;
			changedItems = changedItems_;
			deletedItems = deletedItems_;
			u8sDatabaseID = u8sDatabaseID_;
			iAvailableItemsCount = iAvailableItemsCount_;
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		/// <summary>
		/// Sets only the two required members and leaves the optional ones null, so Encode omits
		/// them.
		/// </summary>
		public AsnClientPersistenceEventArgument(
		Asn1Integer iResult_
		, Asn1UTF8String u8sCrossRefID_)
		{
			iResult = iResult_;
			u8sCrossRefID = u8sCrossRefID_;
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		/// <summary>
		/// Wraps the plain values in new runtime objects; the two item lists are stored by
		/// reference, not copied.
		/// </summary>
		public AsnClientPersistenceEventArgument
		(long iResult_
		, string u8sCrossRefID_
		, long iGlobalRevision_
		, AsnClientPersistenceItemList changedItems_
		, AsnClientPersistenceItemList deletedItems_
		, string u8sDatabaseID_
		, long iAvailableItemsCount_)
		{
			iResult = new Asn1Integer(iResult_);
			u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
			iGlobalRevision = new Asn1Integer(iGlobalRevision_);
			changedItems = changedItems_;
			deletedItems = deletedItems_;
			u8sDatabaseID = new Asn1UTF8String(u8sDatabaseID_);
			iAvailableItemsCount = new Asn1Integer(iAvailableItemsCount_);
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceEventArgument
		(long iResult_
		, string u8sCrossRefID_)
		{
			iResult = new Asn1Integer(iResult_);
			u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}
		/// <summary>
		/// Clears every member, extElem1 included, so a reused instance keeps nothing from an
		/// earlier decode; Decode calls it before reading anything.
		/// </summary>
		public void Init()
		{
			iResult = null;
			u8sCrossRefID = null;
			iGlobalRevision = null;
			changedItems = null;
			deletedItems = null;
			u8sDatabaseID = null;
			iAvailableItemsCount = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool
explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is read here and its length is used;
			// otherwise the caller has already read the tag and passes the length in.
			int decodeLen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			// The context tracks how much of decodeLen remains. Where MatchElemTag gets false as
			// its last argument, the member's own Decode is called with explicit tagging and reads
			// its universal tag. Where it gets true, the member is decoded implicitly with the
			// length left in lenHolder.
			Asn1BerDecodeContext _dc_ = new Asn1BerDecodeContext(buffer, decodeLen);
			IntHolder lenHolder = new IntHolder();
			// Universal tag 2 (INTEGER) must come first and universal tag 12 (UTF8String) second;
			// if either is missing, decoding stops with an exception.
			if (_dc_.MatchElemTag((short)0, (short)0, 2, lenHolder, false)) {
				iResult = new Asn1Integer();
				((Asn1Type)iResult).Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (_dc_.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) {
				u8sCrossRefID = new Asn1UTF8String();
				((Asn1Type)u8sCrossRefID).Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			// The optional members use context tags [0] to [4] and must arrive in this order. A
			// missing one is skipped without error.
			if (_dc_.MatchElemTag((short)(128), (short)0, 0, lenHolder, true)) {
				iGlobalRevision = new Asn1Integer();
				((Asn1Type)iGlobalRevision).Decode(buffer, false, lenHolder.mValue);
			}

			// Both lists use the constructed form (32) because their content is itself a sequence
			// of items.
			if (_dc_.MatchElemTag((short)(128), (short)(32), 1, lenHolder, true)) {
				changedItems = new AsnClientPersistenceItemList();
				((Asn1Type)changedItems).Decode(buffer, false, lenHolder.mValue);
				// When the reported length is -9999, the list's content is followed by an
				// end-of-contents tag. The list's implicit Decode does not read that tag, so it is
				// matched here.
				if (lenHolder.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}

			if (_dc_.MatchElemTag((short)(128), (short)(32), 2, lenHolder, true)) {
				deletedItems = new AsnClientPersistenceItemList();
				((Asn1Type)deletedItems).Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}

			if (_dc_.MatchElemTag((short)(128), (short)0, 3, lenHolder, true)) {
				u8sDatabaseID = new Asn1UTF8String();
				((Asn1Type)u8sDatabaseID).Decode(buffer, false, lenHolder.mValue);
			}

			if (_dc_.MatchElemTag((short)(128), (short)0, 4, lenHolder, true)) {
				iAvailableItemsCount = new Asn1Integer();
				((Asn1Type)iAvailableItemsCount).Decode(buffer, false, lenHolder.mValue);
			}

			// Whatever remains after the known members is treated as extension. A tag belonging to
			// a known member at this point means a repeated or misplaced member, and it is
			// rejected with Asn1SeqOrderException.
			if (!_dc_.Expired()) {
				Asn1Tag _tag_ = buffer.PeekTag();
				if (_tag_.Equals((short)0, (short)0, 2)) {
					throw new Asn1SeqOrderException();
				}
				if (_tag_.Equals((short)0, (short)0, 12)) {
					throw new Asn1SeqOrderException();
				}
				if (_tag_.Equals((short)(128), (short)0, 0)) {
					throw new Asn1SeqOrderException();
				}
				if (_tag_.Equals((short)(128), (short)(32), 1)) {
					throw new Asn1SeqOrderException();
				}
				if (_tag_.Equals((short)(128), (short)(32), 2)) {
					throw new Asn1SeqOrderException();
				}
				if (_tag_.Equals((short)(128), (short)0, 3)) {
					throw new Asn1SeqOrderException();
				}
				if (_tag_.Equals((short)(128), (short)0, 4)) {
					throw new Asn1SeqOrderException();
				}
				// Every remaining component, whatever its tag, goes into one open extension until
				// the context is used up.
				extElem1 = new Asn1OpenExt();
				while (!_dc_.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			// The end-of-contents tag for the sequence itself is matched only when its own header
			// was read above and gave the length -9999.
			if (explicitTagging && decodeLen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool
explicitTagging)
		{
			// Members are encoded in reverse of their decode order. Each context tag and length is
			// written after its content because it needs that content's length.
			int totalLen = 0;
			int _len_;

			if (extElem1 != null) {
				_len_ = extElem1.Encode(buffer, false);
				totalLen += _len_;
			}

			if (iAvailableItemsCount != null) {
				_len_ = ((Asn1Type)iAvailableItemsCount).Encode(buffer, false);
				totalLen += _len_;
				// The header size is also added to totalLen. Example: if iAvailableItemsCount
				// encodes to 1 content byte and the [4] header takes 2, totalLen grows by 3.
				totalLen += buffer.EncodeTagAndLength((short)(128), (short)0, 4, _len_);
			}

			if (u8sDatabaseID != null) {
				_len_ = ((Asn1Type)u8sDatabaseID).Encode(buffer, false);
				totalLen += _len_;
				totalLen += buffer.EncodeTagAndLength((short)(128), (short)0, 3, _len_);
			}

			if (deletedItems != null) {
				_len_ = ((Asn1Type)deletedItems).Encode(buffer, false);
				totalLen += _len_;
				// The list is encoded without its own SEQUENCE header, and the constructed context
				// tag [2] takes its place.
				totalLen += buffer.EncodeTagAndLength((short)(128), (short)(32), 2, _len_);
			}

			if (changedItems != null) {
				_len_ = ((Asn1Type)changedItems).Encode(buffer, false);
				totalLen += _len_;
				totalLen += buffer.EncodeTagAndLength((short)(128), (short)(32), 1, _len_);
			}

			if (iGlobalRevision != null) {
				_len_ = ((Asn1Type)iGlobalRevision).Encode(buffer, false);
				totalLen += _len_;
				totalLen += buffer.EncodeTagAndLength((short)(128), (short)0, 0, _len_);
			}

			// Required members are encoded with their own universal tags; a null value here makes
			// the call throw NullReferenceException.
			_len_ = ((Asn1Type)u8sCrossRefID).Encode(buffer, true);
			totalLen += _len_;

			_len_ = ((Asn1Type)iResult).Encode(buffer, true);
			totalLen += _len_;

			if (explicitTagging) {
				// The SEQUENCE header is written last and its length covers every member encoded
				// above.
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}


		/// <summary>
		/// Prints the name and opening brace at _level, each non-null member one level deeper, and
		/// the closing brace at _level again.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int
_level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iResult != null) ((Asn1Type)iResult).Print(_out, "iResult", _level + 1);
			if (u8sCrossRefID != null) ((Asn1Type)u8sCrossRefID).Print(_out, "u8sCrossRefID", _level + 1);
			if (iGlobalRevision != null) ((Asn1Type)iGlobalRevision).Print(_out, "iGlobalRevision", _level + 1);
			if (changedItems != null) ((Asn1Type)changedItems).Print(_out, "changedItems", _level + 1);
			if (deletedItems != null) ((Asn1Type)deletedItems).Print(_out, "deletedItems", _level + 1);
			if (u8sDatabaseID != null) ((Asn1Type)u8sDatabaseID).Print(_out, "u8sDatabaseID", _level + 1);
			if (iAvailableItemsCount != null) ((Asn1Type)iAvailableItemsCount).Print(_out, "iAvailableItemsCount", _level + 1);
			if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // end of class AsnClientPersistenceEventArgument
} // end of namespace BradaZa
