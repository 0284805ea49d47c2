/*
 * Wraps a BER ENUMERATED used as a management protocol version whose only named value is current
 * (2). Decoding is left to the base type, and encoding adds the universal ENUMERATED tag only when
 * explicitly tagged. ToString and Print show the name for 2 and UNDEFINED for any other value.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
[ComVisible(false)]
public class AsnManagementProtocolVersion :  Asn1Enumerated 
{

        public const int current = 2;

    public AsnManagementProtocolVersion() {
        this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);		
    }

    public AsnManagementProtocolVersion(int value_) : base(value_) {
        this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

    }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// The base writes the contents only. Value 2, for example, gives one content byte; with
        /// explicit tagging the tag and length add 2, so the method returns 3.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLen = base.Encode(buffer, false);
            if (explicitTagging) {
                 totalEncodedLen =totalEncodedLen + buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        public override System.String ToString() {
                switch (mValue) {
                    case current:      return "current";
                    default:           return "UNDEFINED";
                }
        }

        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }

}
