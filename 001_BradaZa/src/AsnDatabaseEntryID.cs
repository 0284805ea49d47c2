/*
 * Holds a SEQUENCE of three required UTF8 strings, u8sEntryIDDB, u8sEntryIDStore and u8sEntryID,
 * followed by optional unknown elements kept in extElem1, and converts it to and from BER. Decode
 * reads the strings strictly in that order, each matched by the same tag, so their position alone
 * tells them apart. Encode walks the fields in the opposite order and writes the SEQUENCE header
 * last from the accumulated length; Print dumps whichever fields are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnDatabaseEntryID : Asn1Type
	{
		public Asn1UTF8String u8sEntryIDDB;
		public Asn1UTF8String u8sEntryIDStore;
		public Asn1UTF8String u8sEntryID;
		public Asn1OpenExt extElem1;

		public AsnDatabaseEntryID()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnDatabaseEntryID(Asn1UTF8String u8sEntryIDDB_,
                                  Asn1UTF8String u8sEntryIDStore_,
                                  Asn1UTF8String u8sEntryID_)
		{
			u8sEntryIDDB = u8sEntryIDDB_;
			u8sEntryIDStore = u8sEntryIDStore_;
			u8sEntryID = u8sEntryID_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		/// <summary>
		/// Wraps each string in a new Asn1UTF8String; arguments map to fields by position, so
		/// swapping two arguments silently swaps the fields.
		/// </summary>
		public AsnDatabaseEntryID (string u8sEntryIDDB_,
                                   string u8sEntryIDStore_,
                                   string u8sEntryID_)
		{
			u8sEntryIDDB = new Asn1UTF8String(u8sEntryIDDB_);
			u8sEntryIDStore = new Asn1UTF8String(u8sEntryIDStore_);
			u8sEntryID = new Asn1UTF8String(u8sEntryID_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public void Init()
		{
			u8sEntryIDDB = null;
			u8sEntryIDStore = null;
			u8sEntryID = null;
			extElem1 = null;
		}


		public override void Decode(Asn1BerDecodeBuffer buffer,
                                    bool explicitTagging,
                                    int implicitLength)
		{
			int sequenceLength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, sequenceLength);

			IntHolder lenHolder = new IntHolder();
			// All three members share tag 12, so with only two strings present they land in
			// u8sEntryIDDB and u8sEntryIDStore, and the third match throws
			// Asn1MissingRequiredException.
			if (ctxt.MatchElemTag(0, 0, 12, lenHolder, false)){
				u8sEntryIDDB = new Asn1UTF8String();
				u8sEntryIDDB.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (ctxt.MatchElemTag(0, 0, 12, lenHolder, false)){
				u8sEntryIDStore = new Asn1UTF8String();
				u8sEntryIDStore.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (ctxt.MatchElemTag(0, 0, 12, lenHolder, false)){
				u8sEntryID = new Asn1UTF8String();
				u8sEntryID.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (!ctxt.Expired()){
				/* decode open extension additions */
				Asn1Tag nextTag = buffer.PeekTag();
				// A fourth element with the string tag after the three fields is rejected as an
				// ordering error instead of being stored as an extension.
				if ((nextTag.Equals(0, 0, 12))){
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!(ctxt.Expired())){
					extElem1.DecodeComponent (buffer);
				}
			}
			else extElem1 = null;

			if ((explicitTagging) && (sequenceLength == -9999))
				MatchTag(buffer, Asn1Tag.EOC);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer,
                                   bool explicitTagging)
		{
			int totalLength = 0;
			int len;

			if (extElem1 != null){
				len = extElem1.Encode(buffer, false);
				totalLength += len;
			}

			// Fields go in the reverse of Decode's order, with extElem1 already written before
			// them; none of the three may be null here or the call throws.
			len = u8sEntryID.Encode(buffer, true);
			totalLength += len;
			len = u8sEntryIDStore.Encode(buffer, true);
			totalLength += len;
			len = u8sEntryIDDB.Encode(buffer, true);
			totalLength += len;

			if (explicitTagging){
				totalLength += buffer.
					EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		} // end of Encode


		public override void Print(System.IO.TextWriter _out,
                                   string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sEntryIDDB != null)
				u8sEntryIDDB.Print(_out, "u8sEntryIDDB", _level + 1);
			if (u8sEntryIDStore != null)
				u8sEntryIDStore.Print(_out, "u8sEntryIDStore", _level + 1);
			if (u8sEntryID != null)
				u8sEntryID.Print(_out, "u8sEntryID", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level); _out.WriteLine("}");

		} // Print
	} // AsnDatabaseEntryID
} // namespace
