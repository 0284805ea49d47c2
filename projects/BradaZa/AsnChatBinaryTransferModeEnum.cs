/*
 * Wraps an ENUMERATED transfer mode with two named values, direct (0) and uri (1), under the
 * ChatV2 runtime key. Decode is the plain Asn1Enumerated one. Encode writes the content through
 * the base class without a tag and adds the type tag only for explicit tagging. ToString and Print
 * give the label.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{


    public  class AsnChatBinaryTransferModeEnum : Asn1Enumerated
    {
        public const int	direct = 0;
        public const int	uri = 1;
        public AsnChatBinaryTransferModeEnum()
        { SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey); }
        public AsnChatBinaryTransferModeEnum
        (
          int value_
        ) : base (value_)
        {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        #region Base type methods

        public override void Decode 
        (
          Asn1BerDecodeBuffer buffer,
          bool explicitTagging,
          int implicitLength
        )
        {
          base.Decode (buffer, explicitTagging, implicitLength);
        }

        public override int Encode
        (
          Asn1BerEncodeBuffer buffer,
          bool explicitTagging
        )
        {
          // Example: uri encodes as one content byte, 0x01; with explicit tagging, the tag and
          // length bring the total to 3.
          int totalBytes = base.Encode (buffer, false);

          if (explicitTagging) {
              totalBytes += buffer.EncodeTagAndLength(_TAG, totalBytes);
          }

          return totalBytes;
           
        }

        #endregion
        
        #region Utility methods

        public override String ToString()
        {
            int cVal = mValue;

            // Values other than 0 and 1 print as UNDEFINED; they are not rejected here.
            switch(cVal)
            {

                case direct:
                    return "direct";
                case uri:
                    return "uri";
                default:
                    return "UNDEFINED";
            }
        }

        public override void Print
        (
          TextWriter _out,
          String _varName, 
          int _level
        )
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
        #endregion

    }
}
