using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnRequestCERTokenResult : Asn1Type {
				
		public Asn1UTF8String u8sToken;
		
		public Asn1OpenExt extElem1;
		

		/**
		 * Constructor
		 */
		public AsnRequestCERTokenResult () {
		
			// Uses the Transport module's key, as the token argument type does.
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);

		}

		/**
		 * Constructor
		 */
		public AsnRequestCERTokenResult (Asn1UTF8String u8sToken_) {
			u8sToken = u8sToken_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		/**
		 * Constructor
		 */
		public AsnRequestCERTokenResult (string u8sToken_) {
			u8sToken = new Asn1UTF8String(u8sToken_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}


		public void Init() {
			u8sToken = null;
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

			// -9999 marks indefinite length; in that case the end-of-contents marker is matched
			// after the fields.
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder elemLen = new IntHolder();

			// The token must appear first as a UTF8String (tag 12); a missing token fails the
			// decode.
			if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
				u8sToken = new Asn1UTF8String();
				u8sToken.Decode(buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!context.Expired()) {

				Asn1Tag peekTag = buffer.PeekTag();

				// A second UTF8String would be a misplaced known field, so it is rejected rather
				// than taken as an extension.
				if (peekTag.Equals(0, 0, 12)) {
					throw new Asn1SeqOrderException();
				}

				// All remaining components, up to the end of the length, are stored together in
				// one open extension.
				extElem1 = new Asn1OpenExt();
				do {
				extElem1.DecodeComponent(buffer); 
				} while (!context.Expired());
			}
			else
				extElem1 = null;

			/* if indefinite length, match the end-of-contents marker */
			if (explicitTagging && totalLength == -9999) {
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
            // The buffer fills backwards, so the extension is written before the token to follow
            // it on the wire.
            if (extElem1 != null)
            {
                int tmpLength = extElem1.Encode(buffer, false);
				totalLength += tmpLength;
			}

			// u8sToken must be set before encoding; unlike extElem1 it is not null-checked.
			int tmpLength1 = u8sToken.Encode (buffer, true);
			totalLength += tmpLength1;

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}


		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);

			_out.WriteLine(_varName + " {");

			if (u8sToken != null)
				u8sToken.Print(_out, "u8sToken", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

}
