/*
 * Gives the error codes of the do-not-disturb request as an ASN.1 ENUMERATED with four named
 * values, 0 to 3, plus readable names for ToString and Print. Decoding is handed entirely to the
 * base type. Encode writes the bare value and adds the ENUMERATED tag and length only when
 * explicit tagging is requested.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]


    public class AsnCtiLineSetDoNotDisturbErrorEnum : Asn1Enumerated {

        public const int success=0;

        public const int generalerror=1;

        public const int accessdenied=2;

        public const int invalidline=3;

        public AsnCtiLineSetDoNotDisturbErrorEnum():base() {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiLineSetDoNotDisturbErrorEnum(int value_):base(value_) {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            base.Decode(buffer,explicitTagging, implicitLength);
        }



        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            // The base is called without tagging so that the tag is added exactly once here,
            // around the content length the base returns.
            int encLen = base.Encode(buffer, false);

            if (explicitTagging)
                encLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encLen);

            return encLen;
        }


        public override string ToString() {
            // Any value other than 0 to 3 prints as UNDEFINED instead of throwing.
            switch(mValue) {
                case 0: return "success";
                case 1: return "generalerror";
                case 2: return "accessdenied";
                case 3: return "invalidline";
                default: return "UNDEFINED";
            }
        }


        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out,_level);
            _out.WriteLine(_varName + " = " + ToString());
        }

    }

}
