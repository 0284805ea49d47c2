/*
 * Defines the status codes that a web services configuration check can report, held as a BER
 * ENUMERATED value. Decoding is left entirely to the base class. Encode adds the ENUMERATED tag
 * only when explicit tagging is asked for. ToString maps the numeric value to its constant name,
 * which Print then writes.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using System.Runtime;
    using System.Runtime.InteropServices;

    using Com.Garlabex.Asn1.Runtime;

    [ComVisible(false)]
    public class AsnMgmtVerifyUCWebServicesConfigError : Asn1Enumerated
    {
        /// <summary>
        /// Values 0 to 5 are the only ones ToString names. Any other stored value is still held and
        /// encoded, but it prints as "UNDEFINED".
        /// </summary>
        public const int eUCWSSERVERSTATUSCONNECTED = 0;
        public const int eUCWSSERVERSTATUSUNKNOWN = 1;
        public const int eUCWSSERVERSTATUSINVALIDUCSID = 2;
        public const int eUCWSSERVERSTATUSLOGINFAILED = 3;
        public const int eUCWSSERVERSTATUSFAILED = 4;
        public const int eUCWSSERVERSTATUSREDIRECT = 5;

        public AsnMgmtVerifyUCWebServicesConfigError()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtVerifyUCWebServicesConfigError(int value_) 
            : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
                               bool   explicitTagging,
                               int    implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
                              bool   explicitTagging)
        {
            // The base writes only the contents, with tagging off. The tag and length are then
            // prepended here, so the returned total covers both.
            int totalLen = base.Encode(buffer, false);
            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLen);
            }
            return totalLen;
        }

        public override String ToString()
        {
        	// For example, a value of 3 gives "eUCWSSERVERSTATUSLOGINFAILED", while 6 or -1 falls
        	// to the default and gives "UNDEFINED".
        	int mcase34 = mValue;
        	String val34;
			switch (mcase34) {
				case eUCWSSERVERSTATUSCONNECTED:
					val34 = "eUCWSSERVERSTATUSCONNECTED";
					break;
				case eUCWSSERVERSTATUSUNKNOWN:
					val34 = "eUCWSSERVERSTATUSUNKNOWN";
					break;
				case eUCWSSERVERSTATUSINVALIDUCSID:
					val34 = "eUCWSSERVERSTATUSINVALIDUCSID";
					break;
				case eUCWSSERVERSTATUSLOGINFAILED:
					val34 = "eUCWSSERVERSTATUSLOGINFAILED";
					break;
				case eUCWSSERVERSTATUSFAILED:
					val34 = "eUCWSSERVERSTATUSFAILED";
					break;
				case eUCWSSERVERSTATUSREDIRECT:
					val34 = "eUCWSSERVERSTATUSREDIRECT";
					break;
				default:
					val34 = "UNDEFINED";
					break;
			}
			return val34;
        }

        public override void Print(TextWriter _out,
                                  String     _varName,
                                  int        _level)
        {
			Indent(_out, _level);
            // Prints on one indented line as the name, an equals sign and the constant name, not
            // the number.
            _out.WriteLine(_varName + " = " + ToString());
		}

    }

}
