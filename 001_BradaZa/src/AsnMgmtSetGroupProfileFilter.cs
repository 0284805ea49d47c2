/*
 * An ASN.1 ENUMERATED with two named values, groupName = 0 and objectGUID = 1, encoded and decoded
 * through the Asn1Enumerated base and printed by name.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;


    public class AsnMgmtSetGroupProfileFilter : Asn1Enumerated
    {
        public const int groupName = 0;
        public const int objectGUID = 1;

        public AsnMgmtSetGroupProfileFilter()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetGroupProfileFilter(int value_)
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
            // The base writes only the content; the type's own tag and length are added when
            // explicitTagging is true and left to the caller otherwise.
            int encodedLength = base.Encode(buffer, false);
            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
            }
            return encodedLength;
        }

        public override String ToString()
        {
            // Only 0 and 1 are named; other values return UNDEFINED.
            switch (mValue)
            {
                case groupName: return "groupName";
                case objectGUID: return "objectGUID";
            }

            return "UNDEFINED";
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            // Prints a single indented line, such as "filter = objectGUID" for value 1.
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
