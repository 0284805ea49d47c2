/*
 * Represents a BER ENUMERATED value whose two named values are 0 and 1. It adds the ENUMERATED tag
 * on Encode when asked, and maps the number to its constant name for ToString and Print.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
    public class AsnMgmtTapiLineSINGALCALLSONADDRESSEnum : Asn1Enumerated {
        public const int eSINGALCALLSONADDRESSALL = 0;
        public const int eSINGALCALLSONADDRESS0 = 1;

        public AsnMgmtTapiLineSINGALCALLSONADDRESSEnum() {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtTapiLineSINGALCALLSONADDRESSEnum(int value_) : base(value_) {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        // Decode
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		base.Decode(buffer, explicitTagging, implicitLength);
	}

        // Encode
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		// The base writes only the contents. The universal ENUMERATED tag and length are added
		// here when explicitTagging is set.
		int encodedLen = base.Encode(buffer, false);

                if (explicitTagging) {
                        encodedLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodedLen);
		}
		return encodedLen;
	}

        public override string ToString() {
                switch (mValue) {
                case AsnMgmtTapiLineSINGALCALLSONADDRESSEnum.eSINGALCALLSONADDRESSALL: return "eSINGALCALLSONADDRESSALL";
                case AsnMgmtTapiLineSINGALCALLSONADDRESSEnum.eSINGALCALLSONADDRESS0: return "eSINGALCALLSONADDRESS0";
                }
                // Any value other than 0 or 1, such as a decoded 2, prints as UNDEFINED.
                return "UNDEFINED";
	}

        public override void Print(TextWriter _out, String _varName, int _level) {
                Indent(_out, _level);
		_out.WriteLine(_varName + " = " + ToString());
	}
}
}
