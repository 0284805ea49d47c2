/*
 * Encodes and decodes, in BER, a SEQUENCE with no root fields, so every component received is kept
 * raw in extElem1 and written back unchanged. Decode resets the field and gathers components until
 * the sequence ends. Encode writes them inside an optional SEQUENCE header. Print shows extElem1
 * only when it is present.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnMgmtDeletePushServiceDeviceResult : Asn1Type {

        // initialization
        public AsnMgmtDeletePushServiceDeviceResult() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        // top-level element declarations
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Clears the one field before each decode.
        /// </summary>
        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // Takes the length from the SEQUENCE header under explicit tagging, or from
            // implicitLength otherwise.
            int seqLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext s = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder l = new IntHolder();
            // An empty sequence leaves extElem1 null; otherwise every component counts as an
            // extension, since there is no root element to check order against.
            if (!s.Expired())
            {

                extElem1 = new Asn1OpenExt();
                while (!s.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // Consumes the end-of-contents marker when the length was indefinite.
            if (explicitTagging && (seqLen == Asn1Type.UNKNOWN_LENGTH))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// With no extensions the content length is 0, so explicit tagging writes only the 2-byte
        /// SEQUENCE header with length 0, and the method returns 2.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLen = 0;
            int enclen;

            if (extElem1 != null)
            {
                enclen = extElem1.Encode(buffer, false);
                totalLen += enclen;
            }


            

            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end of sequence AsnMgmtDeletePushServiceDeviceResult

}
