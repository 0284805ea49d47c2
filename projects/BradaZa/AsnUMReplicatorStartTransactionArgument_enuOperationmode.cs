/*
 * Encodes the operation mode of a starting transaction as a BER ENUMERATED with two named values,
 * fullsync 0 and incremental 1. Decoding is delegated to the base type, and Encode adds only the
 * explicit ENUMERATED header. ToString and Print show those names, and any other value as
 * "UNDEFINED".
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class AsnUMReplicatorStartTransactionArgument_enuOperationmode : Asn1Enumerated
    {
        /// <summary>
        /// The two modes are 0 and 1, and ToString has a case for each.
        /// </summary>
        public const int fullsync = 0;
        public const int incremental = 1;

        public AsnUMReplicatorStartTransactionArgument_enuOperationmode() :
            base()
        {
            this.SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }
        /// <summary>
        /// Takes fullsync or incremental and passes the value to the base unchanged.
        /// </summary>
        public AsnUMReplicatorStartTransactionArgument_enuOperationmode(int value_) :
            base(value_)
        {
            this.SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }






        /* ENUMERATED decode method for type AsnUMReplicatorStartTransactionArgument_enuOperationmode */
        public override void Decode
            (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        } /* Decode */


        /* ENUMERATED encode method for type AsnUMReplicatorStartTransactionArgument_enuOperationmode */
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Passing false yields only the value bytes. The ENUMERATED tag and length are added
            // below when explicitTagging is set, and the returned count covers both.
            int bytesEncoded = base.Encode(buffer, false);
            if (explicitTagging) {
                bytesEncoded +=
                    buffer.EncodeTagAndLength(Asn1Enumerated._TAG, bytesEncoded);
            }

            return bytesEncoded;
        } /* Encode */


        public override string ToString() 
        {
            // Example: 1 returns "incremental", while 2 falls to the default branch and returns
            // "UNDEFINED".
            switch (mValue) {
                case AsnUMReplicatorStartTransactionArgument_enuOperationmode.fullsync:
                    return "fullsync";
                case AsnUMReplicatorStartTransactionArgument_enuOperationmode.incremental:
                    return "incremental";
                default:
                    return "UNDEFINED";
             }
        } /* ToString */


        /* ENUMERATED print method for type AsnUMReplicatorStartTransactionArgument_enuOperationmode */
        public override void Print
            (System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            // Writes "name = text" at the given indent, with the text taken from ToString.
            _out.WriteLine(_varName + " = " + ToString());
            
        } /* Print */
  
  
    } /* AsnUMReplicatorStartTransactionArgument_enuOperationmode */
} /* BradaZa */
