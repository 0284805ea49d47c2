/*
 * Carries one of thirteen result codes, 0 through 12, as a BER ENUMERATED value for the reply to a
 * user block transfer. The base enumerated type stores the integer in mValue, decodes it and
 * encodes the value bytes. This class supplies the named constants and sets the shared runtime key
 * in each constructor. It maps the code to its name for ToString and Print.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnUMReplicatorBlockTransferUsersErrorEnum : Asn1Enumerated
    {
        /// <summary>
        /// The codes are consecutive from 0 to 12, and ToString has one case per code, so a new
        /// code needs a new case as well.
        /// </summary>
        public const int success = 0;
        public const int notloggedin = 1;
        public const int wrongtransactionid = 2;
        public const int toomanyobjectsfortransaction = 3;
        public const int databaseerror = 4;
        public const int objectidunknown = 5;
        public const int wrongparameter = 6;
        public const int accessdenied = 7;
        public const int wrongusermanagement = 8;
        public const int wrongversion = 9;
        public const int wrongmode = 10;
        public const int wrongsourcetype = 11;
        public const int unknown = 12;

        /// <summary>
        /// Creates an instance with no value given, ready for Decode to fill mValue.
        /// </summary>
        public AsnUMReplicatorBlockTransferUsersErrorEnum()
        {
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        public AsnUMReplicatorBlockTransferUsersErrorEnum(int value_)
            : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// Encodes the bare value and, only for explicit tagging, adds the enumerated tag and
        /// length and counts their bytes. For example, databaseerror (4) takes one content byte: 1
        /// is returned for implicit use and 3 with the tag.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = base.Encode(buffer, false);
            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
            }
            return encodedLength;
        }

        /// <summary>
        /// Codes outside 0 to 12 reach the default branch and give "UNDEFINED".
        /// </summary>
        public override string ToString()
        {
            switch (mValue)
            {
                case success:
                    return "success";
                case notloggedin:
                    return "notloggedin";
                case wrongtransactionid:
                    return "wrongtransactionid";
                case toomanyobjectsfortransaction:
                    return "toomanyobjectsfortransaction";
                case databaseerror:
                    return "databaseerror";
                case objectidunknown:
                    return "objectidunknown";
                case wrongparameter:
                    return "wrongparameter";
                case accessdenied:
                    return "accessdenied";
                case wrongusermanagement:
                    return "wrongusermanagement";
                case wrongversion:
                    return "wrongversion";
                case wrongmode:
                    return "wrongmode";
                case wrongsourcetype:
                    return "wrongsourcetype";
                case unknown:
                    return "unknown";
                default:
                    return "UNDEFINED";
            }
        }

        /// <summary>
        /// Prints a single indented name = text line built from ToString.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
