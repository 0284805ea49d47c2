/*
 * Maps a SEQUENCE holding one required UTF8String, plus any unknown trailing elements, to and from
 * BER. Decode clears the fields, reads the string, then gathers every leftover component into
 * extElem1. Encode writes them back last to first, and Print dumps the non-null fields as an
 * indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetPreferredContactRefArgument : Asn1Type
	{
		public Asn1UTF8String u8sContactID;
		public Asn1OpenExt extElem1;

		public AsnGetPreferredContactRefArgument() {
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnGetPreferredContactRefArgument(Asn1UTF8String u8sContactID_) {
			this.u8sContactID = u8sContactID_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnGetPreferredContactRefArgument(string u8sContactID_) {
			this.u8sContactID = new Asn1UTF8String (u8sContactID_);
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Resets both fields to null. Decode calls it first, so an object reused for a second
		/// decode keeps nothing from the first.
		/// </summary>
		public void Init() {
			u8sContactID = null;
			extElem1 = null;
		}

                public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
                {
			// With explicit tagging, the outer SEQUENCE tag is read here and its length taken from
			// the buffer. Otherwise the caller has already read the tag and passes the length in.
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder lenHolder = new IntHolder ();

			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				u8sContactID = new Asn1UTF8String ();
				u8sContactID.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			// Content left after the contact ID is extension data. A second UTF8String (tag 12) at
			// this point would be a root field out of place, so it is rejected before the rest
			// goes into extElem1.
			if (context.Expired () == false) {
				Asn1Tag tag = buffer.PeekTag ();
				if (tag.Equals (0, 0, 12)) {
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();
				while (context.Expired () == false) {
					extElem1.DecodeComponent (buffer);
				}
			} else
				extElem1 = null;

			if (explicitTagging == true && len == - 9999)
				MatchTag (buffer, Asn1Tag.EOC);
		}

                public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
                {
			int totalLen = 0, elemLen;

			if (extElem1 != null) {
				elemLen = extElem1.Encode(buffer, false);
				totalLen += elemLen;
            }
			// u8sContactID must be set before encoding, or this call throws
			// NullReferenceException. The default constructor and Init leave it null.
			elemLen = u8sContactID.Encode (buffer, true);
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
			if (u8sContactID != null) u8sContactID.Print (_out, "u8sContactID", _level + 1);
			if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
} //BradaZa
