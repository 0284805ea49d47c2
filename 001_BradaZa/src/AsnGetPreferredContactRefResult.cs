/*
 * Maps a reply SEQUENCE of a BOOLEAN followed by four UTF8Strings, plus any trailing unknown
 * elements, to and from BER. Decode resets the fields and reads each root field in a fixed order,
 * throwing when one is absent, then puts the leftovers into extElem1. Encode writes the same
 * fields last to first, and Print lists the ones that are not null.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetPreferredContactRefResult : Asn1Type
	{
		public Asn1Boolean bContactRefFound;
		public Asn1UTF8String u8sEntryID;
		public Asn1UTF8String u8sStoreID;
		public Asn1UTF8String u8sDBID;
		public Asn1UTF8String u8sDisplayName;
		public Asn1OpenExt extElem1;

		public AsnGetPreferredContactRefResult() {
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnGetPreferredContactRefResult(Asn1Boolean bContactRefFound_, Asn1UTF8String u8sEntryID_, Asn1UTF8String u8sStoreID_, Asn1UTF8String u8sDBID_, Asn1UTF8String u8sDisplayName_) {
			this.bContactRefFound = bContactRefFound_;
			this.u8sEntryID = u8sEntryID_;
			this.u8sStoreID = u8sStoreID_;
			this.u8sDBID = u8sDBID_;
			this.u8sDisplayName = u8sDisplayName_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Wraps each plain value in its ASN.1 type. extElem1 stays null, so Encode writes no
		/// extension data.
		/// </summary>
		public AsnGetPreferredContactRefResult(bool bContactRefFound_, string u8sEntryID_, string u8sStoreID_, string u8sDBID_, string u8sDisplayName_) {
			this.bContactRefFound = new Asn1Boolean (bContactRefFound_);
			this.u8sEntryID = new Asn1UTF8String (u8sEntryID_);
			this.u8sStoreID = new Asn1UTF8String (u8sStoreID_);
			this.u8sDBID = new Asn1UTF8String (u8sDBID_);
			this.u8sDisplayName = new Asn1UTF8String (u8sDisplayName_);
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init() {
			bContactRefFound = null;
			u8sEntryID = null;
			u8sStoreID = null;
			u8sDBID = null;
			u8sDisplayName = null;
			extElem1 = null;
		}

                public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
                {
			// Explicit tagging reads the outer SEQUENCE header here. Implicit tagging takes the
			// length the caller already read.
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder lenHolder = new IntHolder ();

			if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
				bContactRefFound = new Asn1Boolean ();
				bContactRefFound.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			// The four string fields share the UTF8String tag 12, so only position tells them
			// apart: the first one found is the entry ID, the next the store ID, and so on.
			// Missing any of them throws Asn1MissingRequiredException.
			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				u8sEntryID = new Asn1UTF8String ();
				u8sEntryID.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				u8sStoreID = new Asn1UTF8String ();
				u8sStoreID.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				u8sDBID = new Asn1UTF8String ();
				u8sDBID.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				u8sDisplayName = new Asn1UTF8String ();
				u8sDisplayName.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			if (context.Expired () == false) {
				Asn1Tag tag = buffer.PeekTag ();
				// Once the root fields are read, another BOOLEAN or UTF8String can only be a
				// misplaced root field, so it raises Asn1SeqOrderException. Any other tag starts
				// the extension data, which the loop reads one component at a time until the
				// context's length is used up.
				if (tag.Equals (0, 0, 1) || tag.Equals (0, 0, 12)) {
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();
				while (context.Expired () == false) {
					extElem1.DecodeComponent (buffer);
				}
			} else
				extElem1 = null;

			// With explicit tagging and an outer length of -9999, an end-of-contents tag follows
			// the fields and is consumed here.
			if (explicitTagging == true && len == - 9999)
				MatchTag (buffer, Asn1Tag.EOC);
		}

                public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
                {
			int totalLen = 0, elemLen;

			// Fields go in from last to first, the reverse of the order Decode reads them. The
			// SEQUENCE tag and length go in after, once totalLen holds the size of all contents.
			// Example: encoded fields of 3, 5, 2, 4 and 6 bytes give totalLen 20 before the
			// header's bytes are added.
			if (extElem1 != null) {
				elemLen = extElem1.Encode(buffer, false);
				totalLen += elemLen;
            }
			elemLen = u8sDisplayName.Encode (buffer, true);
			totalLen += elemLen;
			elemLen = u8sDBID.Encode (buffer, true);
			totalLen += elemLen;
			elemLen = u8sStoreID.Encode (buffer, true);
			totalLen += elemLen;
			elemLen = u8sEntryID.Encode (buffer, true);
			totalLen += elemLen;
			// Every root field must be non-null here. A null one throws NullReferenceException.
			elemLen = bContactRefFound.Encode (buffer, true);
			totalLen += elemLen;

			if (explicitTagging == true) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

                public override void Print(System.IO.TextWriter _out, string _varName, int _level)
                {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// Null fields are left out, so a partly filled object still prints.
			if (bContactRefFound != null) bContactRefFound.Print (_out, "bContactRefFound", _level + 1);
			if (u8sEntryID != null) u8sEntryID.Print (_out, "u8sEntryID", _level + 1);
			if (u8sStoreID != null) u8sStoreID.Print (_out, "u8sStoreID", _level + 1);
			if (u8sDBID != null) u8sDBID.Print (_out, "u8sDBID", _level + 1);
			if (u8sDisplayName != null) u8sDisplayName.Print (_out, "u8sDisplayName", _level + 1);
			if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
} //BradaZa
