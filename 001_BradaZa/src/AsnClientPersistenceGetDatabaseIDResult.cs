/*
 * Holds one required UTF8String identifier plus an extension slot and converts it to and from BER.
 * Decode requires the string as the first component, rejects another string tag at the start of
 * the remainder, and gathers whatever follows into extElem1. Encode writes the extension first,
 * then the string, then an optional SEQUENCE header, and returns the summed length.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{	/// <summary>
	/// ASN.1 SEQUENCE class AsnClientPersistenceGetDatabaseIDResult
	/// </summary>
	public class AsnClientPersistenceGetDatabaseIDResult: Asn1Type
	{
		/// <summary>
		/// Required: Decode throws Asn1MissingRequiredException when the first component is not a
		/// UTF8String, and Encode uses it without a null check.
		/// </summary>
		public Asn1UTF8String u8sDatabaseID = null;
		public Asn1OpenExt extElem1 = null;

		public AsnClientPersistenceGetDatabaseIDResult() 
		{
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceGetDatabaseIDResult(
		Asn1UTF8String u8sDatabaseID_)
		{
			u8sDatabaseID = u8sDatabaseID_;
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public AsnClientPersistenceGetDatabaseIDResult(
		string u8sDatabaseID_)
		{
			// Wraps the given string in a new Asn1UTF8String.
			u8sDatabaseID = new Asn1UTF8String(u8sDatabaseID_);
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}
		public void Init()
		{
			u8sDatabaseID = null;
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
			if (_dc_.MatchElemTag((short)0, (short)0, 12, lenHolder, false)) {
				u8sDatabaseID = new Asn1UTF8String();
				((Asn1Type)u8sDatabaseID).Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			// A second UTF8String tag right after the required member is rejected as out of order,
			// not taken as an extension.
			if (!_dc_.Expired()) {
				Asn1Tag _tag_ = buffer.PeekTag();
				if (_tag_.Equals((short)0, (short)0, 12)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!_dc_.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			if (explicitTagging && decodeLen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool
explicitTagging)
		{
			int totalLen = 0;
			int _len_;

			if (extElem1 != null) {
				_len_ = extElem1.Encode(buffer, false);
				totalLen += _len_;
			}

			// Encoded after the extension because members are written from last to first; it is
			// encoded with its own universal tag.
			_len_ = ((Asn1Type)u8sDatabaseID).Encode(buffer, true);
			totalLen += _len_;

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}


		public override void Print(System.IO.TextWriter _out, string _varName, int
_level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sDatabaseID != null) ((Asn1Type)u8sDatabaseID).Print(_out, "u8sDatabaseID", _level + 1);
			if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // end of class AsnClientPersistenceGetDatabaseIDResult
} // end of namespace BradaZa
