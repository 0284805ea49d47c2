/*
 * Represents the result code of the set-user operation as a BER ENUMERATED with named constants
 * from 0 to 12, matching the set-group codes value for value. Decoding is left to the base type,
 * and Encode adds only the explicit ENUMERATED header when asked. ToString and Print turn each
 * constant into its lowercase name, and any other value into "UNDEFINED".
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class AsnUMReplicatorSetUserErrorEnum : Asn1Enumerated
    {
        /// <summary>
        /// Zero is success. The codes are contiguous from 0 to 12, and ToString has a case for each
        /// one.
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
        /// <summary>
        /// This is the last named code. Any value outside 0 to 12 reaches the default branch of
        /// ToString.
        /// </summary>
        public const int unknown = 12;

        public AsnUMReplicatorSetUserErrorEnum() :
            base()
        {
            this.SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }
        /// <summary>
        /// Accepts one of the constants above, for example accessdenied (7), and passes it to the
        /// base unchanged.
        /// </summary>
        public AsnUMReplicatorSetUserErrorEnum(int value_) :
            base(value_)
        {
            this.SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }






        /* ENUMERATED decode method for type AsnUMReplicatorSetUserErrorEnum */
        public override void Decode
            (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Tag matching and value reading are entirely the base type's work.
            base.Decode(buffer, explicitTagging, implicitLength);
        } /* Decode */


        /* ENUMERATED encode method for type AsnUMReplicatorSetUserErrorEnum */
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Passing false makes the base write only the value bytes. The ENUMERATED tag and
            // length are added below only for explicit tagging, and an implicit caller supplies
            // its own tag.
            int bytesEncoded = base.Encode(buffer, false);
            if (explicitTagging) {
                // The returned count includes this header, so an enclosing SEQUENCE can size
                // itself correctly.
                bytesEncoded +=
                    buffer.EncodeTagAndLength(Asn1Enumerated._TAG, bytesEncoded);
            }

            return bytesEncoded;
        } /* Encode */


        public override string ToString() 
        {
            // Example: mValue 9 yields "wrongversion", while 20 yields "UNDEFINED".
            switch (mValue) {
                case AsnUMReplicatorSetUserErrorEnum.success:
                    return "success";
                case AsnUMReplicatorSetUserErrorEnum.notloggedin:
                    return "notloggedin";
                case AsnUMReplicatorSetUserErrorEnum.wrongtransactionid:
                    return "wrongtransactionid";
                case AsnUMReplicatorSetUserErrorEnum.toomanyobjectsfortransaction:
                    return "toomanyobjectsfortransaction";
                case AsnUMReplicatorSetUserErrorEnum.databaseerror:
                    return "databaseerror";
                case AsnUMReplicatorSetUserErrorEnum.objectidunknown:
                    return "objectidunknown";
                case AsnUMReplicatorSetUserErrorEnum.wrongparameter:
                    return "wrongparameter";
                case AsnUMReplicatorSetUserErrorEnum.accessdenied:
                    return "accessdenied";
                case AsnUMReplicatorSetUserErrorEnum.wrongusermanagement:
                    return "wrongusermanagement";
                case AsnUMReplicatorSetUserErrorEnum.wrongversion:
                    return "wrongversion";
                case AsnUMReplicatorSetUserErrorEnum.wrongmode:
                    return "wrongmode";
                case AsnUMReplicatorSetUserErrorEnum.wrongsourcetype:
                    return "wrongsourcetype";
                case AsnUMReplicatorSetUserErrorEnum.unknown:
                    return "unknown";
                default:
                    return "UNDEFINED";
             }
        } /* ToString */


        /* ENUMERATED print method for type AsnUMReplicatorSetUserErrorEnum */
        public override void Print
            (System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            // Writes "name = text" at the given indent, with the text taken from ToString.
            _out.WriteLine(_varName + " = " + ToString());
            
        } /* Print */
  
  
    } /* AsnUMReplicatorSetUserErrorEnum */
} /* BradaZa */
