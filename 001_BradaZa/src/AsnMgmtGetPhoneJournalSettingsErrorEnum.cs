/*
 * Wraps an ASN.1 enumerated value with two named values, 0 success and 1 accessdenied, tied to the
 * management module's runtime key; decoding is left to the base type, encoding adds the tag only
 * on request, and printing writes the name from ToString.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;     // Required for ASN.1 runtime support

namespace BradaZa
{
    public class AsnMgmtGetPhoneJournalSettingsErrorEnum : Asn1Enumerated
    {
        public const int success = 0;
        public const int accessdenied = 1;

        public AsnMgmtGetPhoneJournalSettingsErrorEnum()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetPhoneJournalSettingsErrorEnum(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /*
         * BER decode
         */
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }


        /*
         * BER encode
         */
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Contents are encoded untagged first so their length is known; with explicit tagging,
            // the tag and a length covering those bytes follow, and the returned count includes
            // both.
            int totalLen = base.Encode(buffer, false);

            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(_TAG, totalLen);
            }

            return totalLen;
        }

        /*
         * Return string representation of an AsnMgmtGetPhoneJournalSettingsErrorEnum
         */
        public override String ToString()
        {
            switch (mValue)
            {
                case 0:
                    return "success";
                case 1:
                    return "accessdenied";

            }
            // Any other value, such as 2, prints as UNDEFINED instead of failing.
            return "UNDEFINED";
        }

        #region Print method

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + this.ToString());
        }

        #endregion
    }
}
