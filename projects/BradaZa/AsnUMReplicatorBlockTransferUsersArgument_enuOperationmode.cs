/*
 * Carries the operation mode of a user block transfer as a BER ENUMERATED with two named values,
 * fullsync 0 and incremental 1. The base enumerated type does the decoding and the value encoding.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode : Asn1Enumerated
    {
        public const int fullsync = 0;
        public const int incremental = 1;

        public AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode()
        {
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        public AsnUMReplicatorBlockTransferUsersArgument_enuOperationmode(int value_)
            : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// Writes the value bytes first and adds the ENUMERATED tag only when explicitTagging is
        /// set. With it, incremental encodes to three bytes: one of content plus the tag and
        /// length.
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
        /// Any value other than 0 or 1 prints as UNDEFINED instead of throwing.
        /// </summary>
        public override string ToString()
        {
            switch (mValue)
            {
                case fullsync:
                    return "fullsync";
                case incremental:
                    return "incremental";
                default:
                    return "UNDEFINED";
            }
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
