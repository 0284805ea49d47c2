/*
 * Wraps an ENUMERATED reachability state with six named values from 0 to 5 and converts it to and
 * from BER. Decoding is left to the base class. Encoding writes the content and then prefixes the
 * universal ENUMERATED tag only under explicit tagging. ToString turns the value into its constant
 * name for Print. The constructors use the AsnContactCommon values key rather than a ranking key.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	// ReachabilityEnum
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnReachabilityEnum : Asn1Enumerated {
		public const int eREACHABILITYNORMAL = 0;
		public const int eREACHABILITYPAUSE = 1;
		public const int eREACHABILITYBUSINESSTRIP = 2;
		public const int eREACHABILITYHOMEOFFICE = 3;
		public const int eREACHABILITYVACATION = 4;
		public const int eREACHABILITYUNREACHABLE = 5;

		public AsnReachabilityEnum() : base() 
        {
            SetKey (_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);			
		}

		/// <summary>
		/// No range check is made; a value outside 0 to 5 is kept and prints as UNDEFINED.
		/// </summary>
		public AsnReachabilityEnum (int value_) : base(value_) 
        {
            SetKey (_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
        }
		
		public override void Decode(
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, 
			bool explicitTagging, 
			int implicitLength
		) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}	// End of Decode

		public override int Encode (
			Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
			bool explicitTagging
		)
		{
			// Returns the content length plus, under explicit tagging, the tag and length bytes.
			// With explicitTagging false, the caller must supply the tag.
			int totalLength = base.Encode(buffer, false);
			if (explicitTagging) {
				totalLength += 
					buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Enumerated._TAG, totalLength);
			}

			return totalLength;
		}	// End of Encode

		public 
        override 
        string ToString()
        {
			// For example, 3 gives eREACHABILITYHOMEOFFICE, and 6 or -1 gives UNDEFINED.
			switch ((int)mValue) 
            {
				case 0:
					return "eREACHABILITYNORMAL";
				case 1:
					return "eREACHABILITYPAUSE";
				case 2:
					return "eREACHABILITYBUSINESSTRIP";
				case 3:
					return "eREACHABILITYHOMEOFFICE";
				case 4:
					return "eREACHABILITYVACATION";
				case 5:
					return "eREACHABILITYUNREACHABLE";
				default:
					return "UNDEFINED";
			}
		}	// End of ToString

		public override void Print(TextWriter _out,
										string _varName, 
										int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}// End of Print
	}
	// End of file
}
