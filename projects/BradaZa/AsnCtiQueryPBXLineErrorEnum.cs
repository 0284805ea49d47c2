/*
 * Wraps a BER ENUMERATED value for the line query error, with the named values 0 to 2. Decode and
 * Encode rely on the Asn1Enumerated base; Encode adds the tag itself only when explicit tagging is
 * asked for. ToString and Print show the name of the value.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnCtiQueryPBXLineErrorEnum : Asn1Enumerated
    {

        /// <summary>
        /// Other integers can still be stored and encoded; they just have no name.
        /// </summary>
        public const int success = 0;
        public const int generalerror = 1;
        public const int accessdenied = 2;

        public AsnCtiQueryPBXLineErrorEnum ()
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiQueryPBXLineErrorEnum (int value_)
            : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The base writes only the content, without a tag, so that this method decides whether
            // to add _TAG with the content length.
            int encodeLength = base.Encode(buffer, false);

            if (explicitTagging) {
                encodeLength += buffer.EncodeTagAndLength(_TAG, encodeLength);
            }
            return encodeLength;
        }

        /// <summary>
        /// Maps mValue to its constant's name. For example, 2 gives "accessdenied", and 7 falls to
        /// the default and gives "UNDEFINED".
        /// </summary>
        public override string ToString()
        {
            int val = mValue;
            switch (val) {
            case success:
                return "success";
            case generalerror:
                return "generalerror";
            case accessdenied:
                return "accessdenied";
            default:
                return "UNDEFINED";
            }
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
