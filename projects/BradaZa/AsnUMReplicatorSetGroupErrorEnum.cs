/*
 * Represents the result code of the set-group operation as a BER ENUMERATED with named constants
 * from 0 to 12. Tag and value handling are left to the base type, and this class adds only the
 * optional explicit tag on encode. ToString maps each constant to its lowercase name and Print
 * writes that name, so a value outside the list shows as "UNDEFINED".
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class AsnUMReplicatorSetGroupErrorEnum : Asn1Enumerated
    {
        /// <summary>
        /// Value 0 means success. The codes run without gaps from 0 through 12, and ToString has a
        /// case for each of them.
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
        /// This is the highest named code. Any other value, larger or negative, falls to the
        /// default branch of ToString.
        /// </summary>
        public const int unknown = 12;

        public AsnUMReplicatorSetGroupErrorEnum() :
            base()
        {
            this.SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }
        /// <summary>
        /// Takes one of the constants above, for example wrongtransactionid (2), and passes it to
        /// the base unchanged.
        /// </summary>
        public AsnUMReplicatorSetGroupErrorEnum(int value_) :
            base(value_)
        {
            this.SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }






        /* ENUMERATED decode method for type AsnUMReplicatorSetGroupErrorEnum */
        public override void Decode
            (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Tag matching and reading the value are left entirely to Asn1Enumerated.
            base.Decode(buffer, explicitTagging, implicitLength);
        } /* Decode */


        /* ENUMERATED encode method for type AsnUMReplicatorSetGroupErrorEnum */
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The base call writes only the value bytes because false is passed. This method then
            // adds the ENUMERATED tag and length itself when explicitTagging is set, so a caller
            // using implicit tagging gets the bare contents.
            int bytesEncoded = base.Encode(buffer, false);
            if (explicitTagging) {
                // The returned count covers both the contents and this header, so an enclosing
                // SEQUENCE computes its own length correctly.
                bytesEncoded +=
                    buffer.EncodeTagAndLength(Asn1Enumerated._TAG, bytesEncoded);
            }

            return bytesEncoded;
        } /* Encode */


        public override string ToString() 
        {
            // Example: mValue 3 returns "toomanyobjectsfortransaction", while 13 or -1 reaches the
            // default branch.
            switch (mValue) {
                case AsnUMReplicatorSetGroupErrorEnum.success:
                    return "success";
                case AsnUMReplicatorSetGroupErrorEnum.notloggedin:
                    return "notloggedin";
                case AsnUMReplicatorSetGroupErrorEnum.wrongtransactionid:
                    return "wrongtransactionid";
                case AsnUMReplicatorSetGroupErrorEnum.toomanyobjectsfortransaction:
                    return "toomanyobjectsfortransaction";
                case AsnUMReplicatorSetGroupErrorEnum.databaseerror:
                    return "databaseerror";
                case AsnUMReplicatorSetGroupErrorEnum.objectidunknown:
                    return "objectidunknown";
                case AsnUMReplicatorSetGroupErrorEnum.wrongparameter:
                    return "wrongparameter";
                case AsnUMReplicatorSetGroupErrorEnum.accessdenied:
                    return "accessdenied";
                case AsnUMReplicatorSetGroupErrorEnum.wrongusermanagement:
                    return "wrongusermanagement";
                case AsnUMReplicatorSetGroupErrorEnum.wrongversion:
                    return "wrongversion";
                case AsnUMReplicatorSetGroupErrorEnum.wrongmode:
                    return "wrongmode";
                case AsnUMReplicatorSetGroupErrorEnum.wrongsourcetype:
                    return "wrongsourcetype";
                case AsnUMReplicatorSetGroupErrorEnum.unknown:
                    return "unknown";
                default:
                    return "UNDEFINED";
             }
        } /* ToString */


        /* ENUMERATED print method for type AsnUMReplicatorSetGroupErrorEnum */
        public override void Print
            (System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            // Writes one line in the form "name = text" at the given indent, using the names
            // produced by ToString.
            _out.WriteLine(_varName + " = " + ToString());
            
        } /* Print */
  
  
    } /* AsnUMReplicatorSetGroupErrorEnum */
} /* BradaZa */
