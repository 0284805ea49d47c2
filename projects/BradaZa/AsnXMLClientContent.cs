/*
 * Carries XML content and its description as two required BER OCTET STRINGs in a SEQUENCE,
 * followed by optional extension components. Unlike the logon types, its constructors call SetKey
 * with the key from _UC_Server_Access_Protocol_MainValues. Decode resets the fields and reads both
 * strings in order. Encode writes the extension first, then the description, then the content,
 * then the header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnXMLClientContent: Asn1Type {
		public Asn1OctetString osXMLContent;   // not optional
		public Asn1OctetString osXMLContentDescription;   // not optional
		public Asn1OpenExt extElem1;   // OPTIONAL

		public AsnXMLClientContent () {
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnXMLClientContent (Asn1OctetString osXMLContent_, Asn1OctetString osXMLContentDescription_) {
			osXMLContent = osXMLContent_;
			osXMLContentDescription = osXMLContentDescription_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Wraps each byte array in an Asn1OctetString.
		/// </summary>
		public AsnXMLClientContent (byte[] osXMLContent_, byte[] osXMLContentDescription_) {
			osXMLContent = new Asn1OctetString (osXMLContent_);
			osXMLContentDescription = new Asn1OctetString (osXMLContentDescription_);
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init () {
			osXMLContent = null;
			osXMLContentDescription = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int totalLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLength);
			IntHolder elemLen = new IntHolder ();

			// Both fields use universal tag 4, so they are told apart only by position: the first
			// OCTET STRING is the content and the second is the description.
			bool seqDone = context.MatchElemTag (0, 0, 4, elemLen, false);
			if (seqDone) {
				osXMLContent = new Asn1OctetString ();
				osXMLContent.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			seqDone = context.MatchElemTag (0, 0, 4, elemLen, false);
			if (seqDone) {
				osXMLContentDescription = new Asn1OctetString ();
				osXMLContentDescription.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// A third OCTET STRING here raises Asn1SeqOrderException instead of being kept as an
			// extension.
			if (!context.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();
				if (tag.Equals ((short)0, (short)0, 4)) {
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else {
				extElem1 = null;
			}

			// When the length came back as -9999, the EOC tag after the contents is also read.
			if (explicitTagging && totalLength == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			int encodeLength;

			if (extElem1 != null) {
				encodeLength = extElem1.Encode (buffer, false);
				totalLength += encodeLength;
			}

			// The description is written before the content because the buffer is filled back to
			// front, so the content still comes first in the output.
			encodeLength = osXMLContentDescription.Encode (buffer, true);
			totalLength += encodeLength;

			encodeLength = osXMLContent.Encode (buffer, true);
			totalLength += encodeLength;

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}

		/// <summary>
		/// Prints each set field one level deeper, between braces at the caller's level.
		/// </summary>
		public override void Print (TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (osXMLContent != null) {
				osXMLContent.Print (_out, "osXMLContent", _level + 1);
			}

			if (osXMLContentDescription != null) {
				osXMLContentDescription.Print (_out, "osXMLContentDescription", _level + 1);
			}

			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}

			Indent (_out, _level);
			_out.WriteLine ("}");
		}

	} // end of class AsnXMLClientContent

} // end of namespace BradaZa
