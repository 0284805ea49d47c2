/*
 * Holds one reply value, a required list of UTF-8 strings followed by any unknown trailing
 * elements, and moves it to and from BER. Decode requires the list as the first element under a
 * SEQUENCE tag, rejects a second list where extensions begin and gathers the rest into extElem1.
 * Encode writes extensions, then the list, then the SEQUENCE header. Print gives an indented dump
 * of the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtGetIPInterfaceListResult : Asn1Type
    {
        /// <summary>
        /// Must be set before Encode, which calls it without a null check.
        /// </summary>
        public UTF8StringList u8slistIPInterfaces;

        public Asn1OpenExt extElem1;

        /*
         *  class constructors
         */

        public AsnMgmtGetIPInterfaceListResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetIPInterfaceListResult
        (UTF8StringList u8slistIPInterfaces_)
        {
            u8slistIPInterfaces = u8slistIPInterfaces_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            u8slistIPInterfaces = null;
            extElem1 = null;
        }

        public override void Decode
        (/*final*/ Asn1BerDecodeBuffer buffer,
         bool explicitTagging, int implicitLength)
        {
            int llen = explicitTagging ? MatchTag(buffer,
                    Asn1Tag.SEQUENCE): implicitLength;

            // Clears fields left over from an earlier decode of the same instance.
            Init();

            Asn1BerDecodeContext context =
                    new Asn1BerDecodeContext(buffer, llen);

            IntHolder llen1 = new IntHolder();
            // The list carries a constructed SEQUENCE tag (class 0, form 32, number 16); if the
            // first element lacks it, decoding throws.
            bool isTagMatched = context.MatchElemTag(0, 32, 16, llen1, false);
            if (isTagMatched) {
                u8slistIPInterfaces = new UTF8StringList();
                u8slistIPInterfaces.Decode(buffer, true, llen1.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                // Another SEQUENCE after the list cannot be told apart from a repeated list, so it
                // raises an out-of-order error.
                if (tag.Equals(0, 32, 16)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while(!context.Expired()) {
                    // Each remaining element up to the end of the sequence is appended to
                    // extElem1.
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }

            // With explicit tagging and a -9999 length, the closing end-of-contents tag is read so
            // the buffer stops after this value.
            if (explicitTagging && (llen == -9999)) MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode
        (/*final*/ Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int llen = 0;

            if (extElem1 != null)
            {
                // False means no extra tag is written around the stored extension elements.
                int llen1 = extElem1.Encode(buffer, (bool)false);
                llen += llen1;
            }

            int llen2 = u8slistIPInterfaces.Encode(buffer, true);
            llen += llen2;

            if (explicitTagging) {
                // The header is added after the content because its length is the total already in
                // llen; the result covers both.
                llen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, llen);
            }

            return llen;
        }

        public override void Print
        (/*final*/ System.IO.TextWriter _out,
         string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Each set field prints one indent level deeper.
            if (u8slistIPInterfaces != null)
            {
                u8slistIPInterfaces.Print(_out, "u8slistIPInterfaces", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
