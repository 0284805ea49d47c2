/*
 * Wraps an ENUMERATED error detail whose only named value is general (100). Decoding and encoding
 * go through Asn1Enumerated. Encode adds the type's tag only when explicit tagging is asked for,
 * and Print writes "name = label".
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{


    public  class AsnAVMakeCallError_errorDetail : Asn1Enumerated
    {
        public const int	general = 100;
        public AsnAVMakeCallError_errorDetail()
        { SetKey(_UC_Server_Access_Protocol_AVValues._rtkey); }
        public AsnAVMakeCallError_errorDetail
        (
          int value_
        ) : base (value_)
        {
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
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
          // base.Encode is called with false so that the tag is written once, here, after the
          // content. Example: 100 fits in one content byte, so with one tag byte and one length
          // byte the total is 3.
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

            // Any value other than 100 prints as UNDEFINED.
            switch(cVal)
            {

                case general:
                    return "general";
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
