using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnRemoveDynamicRightsErrorEnum : Asn1Enumerated {
		public const int general = 0;
		public const int permissiondenied = 1;
		public const int writeprofiledenied = 2;
		public const int unknownrights = 3;
				

		/**
		 * Constructor
		 */
		public AsnRemoveDynamicRightsErrorEnum () {
		
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);

		}


		/**
		 * Constructor
		 */
		public AsnRemoveDynamicRightsErrorEnum (int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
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

			// Decoding is left to the base class, which also handles the tag when explicitTagging
			// is true.
			base.Decode (buffer, explicitTagging, implicitLength);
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
			// The value is encoded without a tag so that _TAG can be prefixed once the content
			// length is known.
			int tmpLength = base.Encode (buffer, false);
			totalLength += tmpLength;

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength (_TAG, totalLength);
			}

			return totalLength;
		}

		public override string ToString() {

			String typeName;

			switch(mValue) {
			case	general            :   typeName = "general"; break;
			case	permissiondenied   :   typeName = "permissiondenied"; break;
			case	writeprofiledenied :   typeName = "writeprofiledenied"; break;
			case	unknownrights      :   typeName = "unknownrights"; break;
			// Any value with no named constant prints as "UNDEFINED" instead of throwing.
			default                    :   typeName = "UNDEFINED"; break;
			}

			return typeName;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			// Prints on one line, unlike the SEQUENCE types, which print a braced block.
			_out.WriteLine(_varName + " = " + ToString());
		}
	}

}
