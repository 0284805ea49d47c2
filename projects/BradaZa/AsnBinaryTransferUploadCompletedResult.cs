/*
 * Represents a result SEQUENCE with no root fields: any content at all is kept as extension
 * components, and an empty SEQUENCE is valid. Decode and Encode only frame the outer SEQUENCE and
 * pass any extension through.
 */
namespace BradaZa {
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;
    [ComVisible(false)]
    public class AsnBinaryTransferUploadCompletedResult : Asn1Type {
        public Asn1OpenExt extElem1 ;

        public AsnBinaryTransferUploadCompletedResult ()
        {
            SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
        }

        public void Init ()
        {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLen ;
            if (explicitTagging) {
                totalLen = MatchTag (buffer, Asn1Tag.SEQUENCE);
            }
            else {
                totalLen = implicitLength;
            }

            Init();

            {
                Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);

                IntHolder elemLen = new IntHolder();

                // With no root fields there is no order check; every component up to the end of
                // the outer length goes into extElem1, and a zero-length SEQUENCE leaves it null.
                if(!context.Expired()) {

                    extElem1 = new Asn1OpenExt();
                    while(!context.Expired())
                        extElem1.DecodeComponent(buffer);
                }
                else {
                    extElem1 = null;
                }
            }

            if (explicitTagging && (totalLen == Asn1Type.INDEFINITE_LENGTH)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// With no extension the content is empty, so explicit encoding writes just the SEQUENCE
        /// tag and a zero length, and the return value counts only those header bytes.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            int codeLen ;
            if (extElem1 != null) {
                codeLen = extElem1.Encode(buffer, false);
                totalLen += codeLen;
            }
            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        /// <summary>
        /// Always prints the braces, so an empty result shows as the name with an opening brace
        /// followed by a closing brace on the next line.
        /// </summary>
        public override void Print (TextWriter _out, String _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level+1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
