namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;
    using System;


    /// <summary>
    /// ASN1 enumerated class ASN1.AsnMgmtGetDatabaseManagerSettingsErrorEnum
    /// </summary>
    public class AsnMgmtGetDatabaseManagerSettingsErrorEnum : Asn1Enumerated
    {
        /// <summary>Enum valueASN1.success</summary>
        public const int success = 0;
        /// <summary>Enum valueASN1.accessdenied</summary>
        public const int accessdenied = 1;

        public AsnMgmtGetDatabaseManagerSettingsErrorEnum()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Takes the raw value as given; values other than 0 and 1 are not rejected and print as
        /// UNDEFINED.
        /// </summary>
        public AsnMgmtGetDatabaseManagerSettingsErrorEnum(int value_) : 
                base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary> ASN1 Decode enumerated method</summary>
        /// <param name="buffer">BER encoded message buffer</param>
        /// <param name="explicitTagging">Whether or not there is a tag to decode for
        /// explicitly tagged types</param>
        /// <param name="implicitLength">
        /// For implicitly tagged types this value contains the length
        /// of the type value (a negative value signifies an indefinite length, 
        /// a positive value a definite length)</param>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // AsnMgmtGetDatabaseManagerSettingsErrorEnum
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary> ASN1 Encode enumerated method</summary>
        /// <param name="buffer">BER encoded message buffer</param>
        /// <param name="explicitTagging">Whether or not to encode a tag for explicitly
        /// tagged types</param>
        /// <returns>Length of encoded data</returns>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // AsnMgmtGetDatabaseManagerSettingsErrorEnum
            int ret = base.Encode(buffer, false);
            if (explicitTagging)
            {
                // The base class encodes only the contents, and the tag and length are added only
                // when asked for, so an implicit tag from the enclosing type can replace it.
                ret += buffer.EncodeTagAndLength(_TAG, ret);
            }
            return ret;
        }

        public override string ToString()
        {
          
            // Maps the known values to their names; an unknown value from the wire does not throw
            // here.
            switch (mValue)
            {
                case success:
                    return "success";
                case accessdenied:
                    return "accessdenied";
            }

            return "UNDEFINED";
        }

        /// <summary> ASN1 Print value method
        /// <param name="_out">Output stream</param>
        /// <param name="_varName">Line header text</param>
        /// <param name="_level">Line indenting factor for pretty output</param>
        /// </summary>
        public override void Print(System.IO.TextWriter  _out, 
                                    String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
