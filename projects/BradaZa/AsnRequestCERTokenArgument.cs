using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnRequestCERTokenArgument : Asn1Type {
				
		public Asn1OpenExt extElem1;
		

		/**
		 * Constructor
		 */
		public AsnRequestCERTokenArgument () {
		
			// Uses the Transport module's runtime key, not the PresenceV2 key used by the other
			// types here.
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);

		}

		public void Init() {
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

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			// Not used, because there are no required elements to match.
			IntHolder elemLen = new IntHolder();

			// With no known fields there is no misplaced-tag check; any content at all is taken as
			// extension data.
			if (!context.Expired()) {
				extElem1 = new Asn1OpenExt();
				do {
				// Reads components until the context is used up, so an empty SEQUENCE leaves
				// extElem1 null.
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
            // With no extension the contents are empty, so explicit encoding yields a bare
            // SEQUENCE header of length zero.
            if (extElem1 != null)
            {
                int tmpLength = extElem1.Encode(buffer, false);
				totalLength += tmpLength;
			}

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}


		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);

			_out.WriteLine(_varName + " {");

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

}
