/*
 * Holds the result of the forwarding request, a BER SEQUENCE with nothing but optional extension
 * elements. Decode places all content found inside the sequence into extElem1. Encode writes it
 * back and then the SEQUENCE header. Print shows the extension only when it is set.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]


    public class AsnCtiLineSetForwardStateResult : Asn1Type {
        /// <summary>
        /// Null for an empty sequence, which is then written back as an empty SEQUENCE.
        /// </summary>
        public Asn1OpenExt extElem1 = null;

        public  AsnCtiLineSetForwardStateResult() {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }
    

        public void Init() {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int vlen = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, vlen);
            IntHolder lenHolder = new IntHolder();


            // With no fixed components, every element inside the sequence is kept as extension
            // data without any order check.
            if (!context.Expired()) {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }

            // An indefinite-length value ends with end-of-contents, which is consumed here.
            if (explicitTagging && vlen == Asn1Type.indefiniteLength)
                MatchTag(buffer,Asn1Tag.EOC);
        }


        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodedLength = 0;
            int encLen;

            if (extElem1 != null) {
                encLen = extElem1.Encode(buffer, false);
                encodedLength += encLen;
            }
            // If extElem1 is null the content is empty, and explicit tagging yields just the
            // header: 2 bytes in short form.
            if (explicitTagging) {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }
            return encodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out,_level);
            _out.WriteLine(_varName + " {");
            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);_out.WriteLine("}");
        }
    }
}
