/*
 * An ASN.1 ENUMERATED with six named values, 0 through 5, that decodes through the Asn1Enumerated
 * base, encodes with an optional explicit tag, and prints its value by name.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;


    public class AsnMgmtSetGroupProfileErrorEnum : Asn1Enumerated
    {
        /// <summary>
        /// Values run from 0 to 5 with no gaps; ToString has a name for each of them and for
        /// nothing else.
        /// </summary>
        public const int success = 0;
        public const int accessdenied = 1;
        public const int groupnotfound = 2;
        public const int wrongprofileversion = 3;
        public const int errorsavingprofile = 4;
        public const int nosearchparameter = 5;

        public AsnMgmtSetGroupProfileErrorEnum()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetGroupProfileErrorEnum(int value_)
            : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        { 
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Content is encoded untagged by the base; the type's tag and length wrap it only when
            // explicit tagging is requested, otherwise the caller supplies its own tag.
            int encodedLength = base.Encode(buffer, false);
            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
            }
            return encodedLength;
        }

        public override String ToString()
        {
            // Maps each known value to its name; for example, 4 gives errorsavingprofile.
            switch (mValue)
            {
                case success: return "success";
                case accessdenied: return "accessdenied";
                case groupnotfound: return "groupnotfound";
                case wrongprofileversion: return "wrongprofileversion";
                case errorsavingprofile: return "errorsavingprofile";
                case nosearchparameter: return "nosearchparameter";
            }

            // Any value outside 0 to 5, such as 9, yields UNDEFINED rather than an exception, so
            // printing never fails on unexpected input.
            return "UNDEFINED";
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            // Writes one line, such as "error = groupnotfound" for value 2.
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
