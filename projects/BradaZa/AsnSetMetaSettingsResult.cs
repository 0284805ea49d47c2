/*
 * BradaZa/AsnSetMetaSettingsResult.cs - Automatically generated source file
 */

using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// Converts a result SEQUENCE with no root components to and from BER, keeps any components it
    /// contains as extensions in extElem1, and prints that field between braces. Decode calls Init
    /// first so a reused instance does not keep an earlier extElem1, then reads components until
    /// the length from the header or from the caller is spent.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnSetMetaSettingsResult : Asn1Type
    {
        public Asn1OpenExt extElem1;

        public AsnSetMetaSettingsResult()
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
                // Each DecodeComponent call takes one component, and the loop ends once the decode
                // context reports the sequence's content as used up.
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


            // When the length is -9999 under explicit tagging, the closing end-of-contents marker
            // is read here.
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
                // Without explicit tagging the caller supplies the outer tag, and the returned
                // count covers only the extension bytes.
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
