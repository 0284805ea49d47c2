/*
 * Holds the reply to setting a chat reaction and converts it to and from BER as a SEQUENCE with no
 * fields of its own. Any elements found inside the sequence are kept in extElem1 as extension
 * data. Decode fills extElem1, Encode writes it back under a SEQUENCE header, and Print writes it
 * as indented text.
 */
namespace BradaZa
{
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnChatSetReactionResult : Asn1Type
    {
        public Asn1OpenExt extElem1;

        public AsnChatSetReactionResult() {
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public void Init() {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                : implicitLength;


            // Clears extElem1 first, so a value from an earlier decode never survives into this
            // one.
            Init();

            Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, bytesDecoded);
            IntHolder _lenHolder = new IntHolder();

            // An empty sequence leaves extElem1 null. Encode then writes only the SEQUENCE header,
            // which with explicit tagging is the two bytes 0x30 0x00.
            if (!_context.Expired()) {
                extElem1 = new Asn1OpenExt();
                while (!_context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }

            // When the length from MatchTag equals -9999, the code expects an EOC tag after the
            // contents and consumes it, leaving the buffer past this value.
            if (explicitTagging && bytesDecoded == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int bytesEncoded = 0;
            int lenbytes;

            if (extElem1 != null) {
                lenbytes=extElem1.Encode(buffer, false);
                bytesEncoded += lenbytes;

            }




            // With explicitTagging false, only the content bytes are written and counted, and the
            // caller supplies its own tag and length.
            if (explicitTagging) {
                bytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bytesEncoded);
            }

            return bytesEncoded;
        }

        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
