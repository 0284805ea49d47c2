/*
 * Encodes and decodes a BER SEQUENCE of three required UTF8 strings plus any unknown trailing
 * components, which are kept in an open extension. Decode clears the fields, matches the strings
 * in a fixed order and throws when one is missing. Encode writes the same fields in reverse, with
 * the sequence tag last, so the buffer fills from its end.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnNetDatabaseContactID : Asn1Type
	{
		public Asn1UTF8String u8sEntryID;
		public Asn1UTF8String u8sEntryIDDB;
		public Asn1UTF8String u8sEntryIDStore;
		/// <summary>
		/// Collects every component after the third string; it is null when nothing follows them.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnNetDatabaseContactID() 
		{
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		public AsnNetDatabaseContactID(Asn1UTF8String u8sEntryID_, Asn1UTF8String u8sEntryIDDB_, Asn1UTF8String u8sEntryIDStore_)
		{
			u8sEntryID = u8sEntryID_;
			u8sEntryIDDB = u8sEntryIDDB_;
			u8sEntryIDStore = u8sEntryIDStore_;
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		public AsnNetDatabaseContactID(string u8sEntryID_, string u8sEntryIDDB_, string u8sEntryIDStore_)
		{
			u8sEntryID = new Asn1UTF8String(u8sEntryID_);
			u8sEntryIDDB = new Asn1UTF8String(u8sEntryIDDB_);
			u8sEntryIDStore = new Asn1UTF8String(u8sEntryIDStore_);
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		public void Init()
		{
			u8sEntryID = null;
			u8sEntryIDDB = null;
			u8sEntryIDStore = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag and length are read here; otherwise the
			// caller passes the content length.
			int truelen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; 

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, truelen);
			IntHolder lenHolder = new IntHolder();

			// Universal primitive tag 12 is UTF8String; all three strings match the same tag, so
			// only their position tells them apart.
			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sEntryID = new Asn1UTF8String();
				u8sEntryID.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sEntryIDDB = new Asn1UTF8String();
				u8sEntryIDDB.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sEntryIDStore = new Asn1UTF8String();
				u8sEntryIDStore.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!context.Expired()) {

				Asn1Tag tag = buffer.PeekTag();

				// A fourth UTF8String at this point is rejected as out of order rather than taken
				// into the extension.
				if (tag.Equals(0, 0, 12))
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			// When truelen is -9999 under explicit tagging, the trailing end-of-contents tag is
			// consumed so the buffer ends after this value.
			if (explicitTagging && truelen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} 

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalBytesEncoded = 0;
			int _bytesEncoded;


			if (extElem1 != null)
			{
				_bytesEncoded = extElem1.Encode(buffer, false);
				totalBytesEncoded += _bytesEncoded;
			}

			// All three strings must be set before encoding; a null one throws
			// NullReferenceException.
			_bytesEncoded = u8sEntryIDStore.Encode(buffer, true);
			totalBytesEncoded += _bytesEncoded;


			_bytesEncoded = u8sEntryIDDB.Encode(buffer, true);
			totalBytesEncoded += _bytesEncoded;


			_bytesEncoded = u8sEntryID.Encode(buffer, true);
			totalBytesEncoded += _bytesEncoded;


			if (explicitTagging)
			{
				// For example, strings encoding to 7, 6 and 8 bytes give a content length of 21,
				// and the returned total adds the tag and length bytes written here.
				totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);
			}

			return totalBytesEncoded;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)		
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");


			if (u8sEntryID != null) u8sEntryID.Print(_out, "u8sEntryID", _level + 1);


			if (u8sEntryIDDB != null) u8sEntryIDDB.Print(_out, "u8sEntryIDDB", _level + 1);


			if (u8sEntryIDStore != null) u8sEntryIDStore.Print(_out, "u8sEntryIDStore", _level + 1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
