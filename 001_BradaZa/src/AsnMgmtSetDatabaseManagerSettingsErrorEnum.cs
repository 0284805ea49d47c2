/*
 * An ASN.1 ENUMERATED with the named values 0 and 1, decoded through the Asn1Enumerated base and
 * printed by name.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;


    public class AsnMgmtSetDatabaseManagerSettingsErrorEnum : Asn1Enumerated
    {
        public const int success = 0;
        public const int accessdenied = 1;

        public AsnMgmtSetDatabaseManagerSettingsErrorEnum()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetDatabaseManagerSettingsErrorEnum(int value_)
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
            // The base writes untagged content; the type's tag and length are added only for
            // explicit tagging, because under implicit tagging the enclosing type supplies its own
            // tag.
            int encodedLength = base.Encode(buffer, false);
            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
            }
            return encodedLength;
        }

        public override String ToString()
        {
            // Only 0 and 1 have names; any other stored value, such as 3, falls through to
            // UNDEFINED instead of throwing.
            switch (mValue)
            {
                case success: return "success";
                case accessdenied: return "accessdenied";
            }

            return "UNDEFINED";
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            // Produces a single line such as "result = accessdenied" for value 1.
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
