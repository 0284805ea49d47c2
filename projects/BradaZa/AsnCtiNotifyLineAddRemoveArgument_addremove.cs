/*
 * Wraps a BER ENUMERATED with two named values, added (0) and removed (1), and adds only text
 * output on top of the base type; the base class decodes and encodes the value itself.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnCtiNotifyLineAddRemoveArgument_addremove : Asn1Enumerated
    {
        public const int added = 0;
        public const int removed = 1;

        public AsnCtiNotifyLineAddRemoveArgument_addremove()
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public AsnCtiNotifyLineAddRemoveArgument_addremove(int value_) : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
        {
            base.Decode(buffer, explicitTagging, implicitLength);
        }

        /// <summary>
        /// The base writes the content without a tag, and this method then adds _TAG and the length
        /// when asked. For example, removed (1) gives one content byte plus a tag byte and a length
        /// byte, returning 3.
        /// </summary>
        public override int Encode(
            Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodeLength = base.Encode(buffer, false);

            if (explicitTagging)
            {
                encodeLength += buffer.EncodeTagAndLength(_TAG, encodeLength);
            }
            return encodeLength;
        }

        /// <summary>
        /// Any value other than 0 or 1 yields UNDEFINED rather than throwing.
        /// </summary>
        public override String ToString()
        {
            switch (mValue)
            {
                
                case added:
                    return "added";
                
                case removed:
                    return "removed";
                
                default:
                    return "UNDEFINED";
            }
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " = " + ToString());
        }
    }
}
