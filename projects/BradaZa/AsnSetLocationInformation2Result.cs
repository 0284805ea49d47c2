/*
 * BradaZa/AsnSetLocationInformation2Result.cs - Automatically generated source file
 */

using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// Converts a result SEQUENCE that has no root components to and from BER, and keeps whatever
    /// components it carries as extensions in extElem1. Decode clears the field, then collects
    /// components until the sequence's length is used up. Encode writes them back and then adds the
    /// SEQUENCE header.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnSetLocationInformation2Result : Asn1Type
    {
        public Asn1OpenExt extElem1;

        public AsnSetLocationInformation2Result()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // Decode open type field 'extElem1'
            if (!context.Expired())
            {
                // There are no root fields, so unlike the argument types there is no tag check:
                // the first component and every one after it go into extElem1.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                // An empty sequence leaves extElem1 null, so Print shows only the braces and
                // Encode writes just the header.
                extElem1 = null;
            }


            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = 0;
            int seqLen;

            if (extElem1 != null)
            {
                seqLen = extElem1.Encode(buffer, false);
                totLen += seqLen;
            }

            if (explicitTagging)
            {
                // For an empty result totLen is 0 here, and the header adds a one-byte tag and a
                // one-byte length, so Encode returns 2.
                totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            }
            return totLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
