/*
 * Stores one of four enumerated codes, 0 through 3, as a BER ENUMERATED value, giving each a
 * constant and a ToString label. Decode belongs to the base class. Encode adds the tag and length
 * around the base content only when explicitTagging is set, and Print writes a single line of the
 * form name = label.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnMgmtUnansweredOptionEnum : Asn1Enumerated
    {




        public const int eUnansweredOptionNever = 0;
        public const int eUnansweredOptionAll = 1;
        public const int eUnansweredOptionFirst = 2;
        public const int eUnansweredOptionLast = 3;

        public AsnMgmtUnansweredOptionEnum()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtUnansweredOptionEnum(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode(
            Asn1BerDecodeBuffer buffer,
            bool explicitTagging,
            int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(
            Asn1BerEncodeBuffer buffer,
            bool explicitTagging)
        {
            // Encoded without a header first so the tag and length below can be sized from the
            // content length.
            int totalEncodedLength = base.Encode(buffer, false);

            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(_TAG,
                    totalEncodedLength);
            }
            return totalEncodedLength;
        }

        /// <summary>
        /// Numbers outside 0 to 3 come back as UNDEFINED; for example, 4 prints as name =
        /// UNDEFINED.
        /// </summary>
        public override String ToString()
        {
            var number = mValue;
            switch (number)
            {
                case 0: return "eUnansweredOptionNever";
                case 1: return "eUnansweredOptionAll";
                case 2: return "eUnansweredOptionFirst";
                case 3: return "eUnansweredOptionLast";
                default: return "UNDEFINED";
            }
        }

        public override void Print(System.IO.TextWriter _out,
                            String _varName,
                            int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
