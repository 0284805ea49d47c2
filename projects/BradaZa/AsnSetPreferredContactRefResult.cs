/*
 * BradaZa/AsnSetPreferredContactRefResult.cs - Automatically generated source file
 */

using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// Converts a result SEQUENCE that defines no root components to and from BER, stores any
    /// components found inside it as extensions in extElem1, and prints that field between braces.
    /// Decode collects components until the length taken from the header or from the caller is used
    /// up. Encode writes the extensions and then, with explicit tagging, the SEQUENCE header.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnSetPreferredContactRefResult : Asn1Type
    {
        public Asn1OpenExt extElem1;

        public AsnSetPreferredContactRefResult()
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

            // Init runs before any reading so that a reused instance does not keep a previous
            // extElem1 when the new sequence is empty.
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // Decode open type field 'extElem1'
            if (!context.Expired())
            {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }


            // With explicit tagging and a length of -9999, the end-of-contents marker expected to
            // close the sequence is read here.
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
                // An empty result gives totLen 0 here, and the header adds 2 bytes, so Encode
                // returns 2.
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
