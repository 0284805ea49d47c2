using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnRemoveDynamicRightsResult : Asn1Type {
				
		public Asn1Integer iResult;
		
		public Asn1OpenExt extElem1;
		

		/**
		 * Constructor
		 */
		public AsnRemoveDynamicRightsResult () {
		
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);

		}

		/**
		 * Constructor
		 */
		public AsnRemoveDynamicRightsResult (Asn1Integer iResult_) {
			iResult = iResult_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/**
		 * Constructor
		 */
		public AsnRemoveDynamicRightsResult (long iResult_) {
			// Wraps a plain long so callers need not build an Asn1Integer themselves.
			iResult = new Asn1Integer(iResult_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}


		public void Init() {
			iResult = null;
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

			// Length -9999 means indefinite form; the end-of-contents marker is matched after the
			// fields.
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder elemLen = new IntHolder();

			// Universal tag 2 is INTEGER; a missing iResult fails the decode.
			if (context.MatchElemTag(0, 0, 2, elemLen, false)) {
				iResult = new Asn1Integer();
				iResult.Decode(buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!context.Expired()) {

				Asn1Tag peekTag = buffer.PeekTag();

				// A second INTEGER after iResult is reported as an ordering error instead of being
				// accepted as an extension.
				if (peekTag.Equals(0, 0, 2)) {
					throw new Asn1SeqOrderException();
				}

				// Every remaining component up to the end of the SEQUENCE is collected into one
				// open extension.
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
            if (extElem1 != null)
            {
                // Written first because the buffer grows backwards, which places the extension
                // after iResult on the wire.
                int tmpLength = extElem1.Encode(buffer, false);
				totalLength += tmpLength;
			}

			// iResult must be non-null here, whichever constructor was used.
			int tmpLength1 = iResult.Encode (buffer, true);
			totalLength += tmpLength1;

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}


		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);

			_out.WriteLine(_varName + " {");

			if (iResult != null)
				iResult.Print(_out, "iResult", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

}
