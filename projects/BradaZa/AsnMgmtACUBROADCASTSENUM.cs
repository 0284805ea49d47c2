/*
 * Encodes and decodes a BER ENUMERATED value whose named values are 1, 2 and 3. The value encoding
 * is delegated to Asn1Enumerated, and the ENUMERATED tag is added here when explicitly tagged.
 * ToString gives the constant's name, and Print writes name = constant name.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisibleAttribute(false)]
	public class AsnMgmtACUBROADCASTSENUM : Asn1Enumerated {
		public AsnMgmtACUBROADCASTSENUM ()
		 {
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtACUBROADCASTSENUM (int value_) : base (value_)
		 {
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		

		
		public const int eACUBROADCASTUPDATE = 1;

		
		public const int eACUBROADCASTUPDATEALL = 2;

		
		public const int eACUBROADCASTREPORTSTATUS = 3;

		
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		 {
			base.Decode (buffer, explicitTagging, implicitLength);
		}
		
		/// <summary>
		/// Passing false keeps the base from writing a tag, so the tag is added only once, here.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		 {
			int encodedLength;

			encodedLength = base.Encode (buffer, false);
			
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, encodedLength);
			}
			return encodedLength;
		}
		
		/// <summary>
		/// Any value outside 1 to 3, including 0, prints as UNDEFINED; this switch names the value
		/// but does not reject it.
		/// </summary>
		public override String ToString ()
		 {
			switch (mValue) {
				case eACUBROADCASTUPDATE:
					return "eACUBROADCASTUPDATE";
				case eACUBROADCASTUPDATEALL:
					return "eACUBROADCASTUPDATEALL";
				case eACUBROADCASTREPORTSTATUS:
					return "eACUBROADCASTREPORTSTATUS";
				default:
					return "UNDEFINED";
			}
		}
		
		public override void Print (TextWriter _out, String _varName, int _level)
		 {
			Indent (_out, _level);
			_out.WriteLine (_varName + " = " + ToString() );
		}
	}

}
