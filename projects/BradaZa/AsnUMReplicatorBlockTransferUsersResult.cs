/*
 * Converts the user block transfer result to and from a BER SEQUENCE that has no root fields, only
 * optional extension content. Decode stores any content as opaque components in extElem1, and
 * Encode writes them back as they came. The SEQUENCE tag is added only for explicit tagging.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnUMReplicatorBlockTransferUsersResult : Asn1Type
    {
        /// <summary>
        /// Null when the sequence is empty; otherwise it holds all components undecoded.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnUMReplicatorBlockTransferUsersResult()
        {
            SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
        }

        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Resets extElem1 so earlier decoded content cannot carry over into this result.
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
            IntHolder lenHolder = new IntHolder();
            {
                // Any content at all is read component by component until the sequence length is
                // used up, and none leaves extElem1 null.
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
            }
            // In the -9999 length case the sequence ends with an end-of-contents marker, which is
            // consumed so the caller resumes after it.
            if (explicitTagging && (totalLength == -9999))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodedLength;
            {
                if (extElem1 != null)
                {
                    encodedLength = extElem1.Encode(buffer, false);
                    totalLength += encodedLength;
                }
            }
            if (explicitTagging)
            {
                // With no extension content, this adds only the tag and a zero length, so the
                // explicit form returns 2.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
