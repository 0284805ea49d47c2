/*
 * Encodes an ENUMERATED value with three named codes, 0 to 2. The Asn1Enumerated base holds the
 * number and does the decoding, while Encode adds the optional tag header and ToString maps codes
 * to names for Print.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnMgmtDeskShareAccess : Asn1Enumerated
    {
        /*
         * Enumeration Tags
         */
        public const int eDeskShareAccessNone = 0;
        public const int eDeskShareAccessAccept = 1;
        public const int eDeskShareAccessFull = 2;

        // initialization
        public AsnMgmtDeskShareAccess() : base()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Accepts any int, including values outside 0 to 2, which ToString reports as UNDEFINED.
        /// </summary>
        public AsnMgmtDeskShareAccess(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            // The base writes only the content bytes; the _TAG header is added after them when
            // explicit tagging is requested, and its length is the content length just returned.
            int totalLen = base.Encode(buffer, false);
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(_TAG, totalLen);
            }
            return totalLen;
        }

        public override String ToString()
        {
            // Any value other than the three constants, such as 3 or -1, prints as UNDEFINED.
            switch (mValue)
            {
                case  eDeskShareAccessNone:  return "eDeskShareAccessNone";
                case  eDeskShareAccessAccept:  return "eDeskShareAccessAccept";
                case  eDeskShareAccessFull:  return "eDeskShareAccessFull";
                default:  return "UNDEFINED";
            }
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            // Prints a single line, for example "access = eDeskShareAccessAccept" for value 1.
            Indent(_out, _level);  _out.WriteLine(_varName + " = " + ToString());
        }

    } // end of enumerated AsnMgmtDeskShareAccess

}
