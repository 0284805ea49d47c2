using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnRemovePresenceArgument : Asn1Type {
				
		public Asn1UTF8String u8sContactID;
		
		public Asn1OpenExt extElem1;
		

		/**
		 * Constructor
		 */
		public AsnRemovePresenceArgument () {
		
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);

		}

		/**
		 * Constructor
		 */
		public AsnRemovePresenceArgument (Asn1UTF8String u8sContactID_) {
			u8sContactID = u8sContactID_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/**
		 * Constructor
		 */
		public AsnRemovePresenceArgument (string u8sContactID_) {
			// Converts a plain string into the UTF8String wrapper that Encode requires.
			u8sContactID = new Asn1UTF8String(u8sContactID_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}


		public void Init() {
			u8sContactID = null;
			extElem1 = null;
		}


		/**
		 * Standard decode function.
		 *
		 * @param      buffer       the buffer containing the encoded data
		 *                          starting at its current byte index.
		 * @param      explicitTagging 
		 *                           true if element tag and length should
		 *                           be decoded; false otherwise
		 * @param      implicitLength the length of the element's value if it
		 *                          was decoded from a tag
		 */
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Resets both fields before reading so that a reused instance keeps no old extension
			// data.
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder elemLen = new IntHolder();

			// Tag 12 (UTF8String) must come first; otherwise the decode fails with a
			// missing-required error.
			if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
				u8sContactID = new Asn1UTF8String();
				u8sContactID.Decode(buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!context.Expired()) {

				Asn1Tag peekTag = buffer.PeekTag();

				// A repeated UTF8String after the ID means the sequence is out of order, so it is
				// not taken as an extension.
				if (peekTag.Equals(0, 0, 12)) {
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				do {
				extElem1.DecodeComponent(buffer); 
				} while (!context.Expired());
			}
			else
				extElem1 = null;

			/* if indefinite length, match the end-of-contents marker */
			if (explicitTagging && totalLength == -9999) {
				// Needed only for indefinite-length encodings, signalled by -9999, to consume the
				// closing marker.
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/**
		 * Standard encode function.
		 *
		 * @param      buffer       destination encode buffer
		 * @param      explicitTagging     true if element tag should be encoded;
		 *                          false otherwise
		 * @return     the total length of the encoded data
		 */
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

			int totalLength = 0;
            // Reverse-order writing: the extension goes in before the ID so that the ID comes
            // first on the wire.
            if (extElem1 != null)
            {
                int tmpLength = extElem1.Encode(buffer, false);
				totalLength += tmpLength;
			}

			int tmpLength1 = u8sContactID.Encode (buffer, true);
			totalLength += tmpLength1;

			if (explicitTagging) {
				// The outer tag and length wrap whatever content was written, which may be only
				// the ID.
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}


		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);

			_out.WriteLine(_varName + " {");

			if (u8sContactID != null)
				u8sContactID.Print(_out, "u8sContactID", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

}
