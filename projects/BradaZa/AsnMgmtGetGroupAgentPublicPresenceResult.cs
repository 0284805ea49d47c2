/*
 * Holds one reply value, a required presence item list followed by any unknown trailing elements,
 * and moves it to and from BER. Decode requires the list as the first element, refuses a second
 * list in the extension position and collects the rest into extElem1 until the sequence ends.
 * Encode writes extensions, then the list, then the SEQUENCE header. Print dumps whichever fields
 * are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtGetGroupAgentPublicPresenceResult : Asn1Type
    {
        /// <summary>
        /// Read as the first element under a constructed universal SEQUENCE tag; Encode
        /// dereferences it without a check, so it must be set before encoding.
        /// </summary>
        public AsnMgmtAgentPublicPresenceItemList listAgentPresence;

        public Asn1OpenExt extElem1;

        /*
         *  class constructors
         */

        public AsnMgmtGetGroupAgentPublicPresenceResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetGroupAgentPublicPresenceResult
        (AsnMgmtAgentPublicPresenceItemList listAgentPresence_)
        {
            listAgentPresence = listAgentPresence_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            listAgentPresence = null;
            extElem1 = null;
        }

        public override void Decode
        (/*final*/ Asn1BerDecodeBuffer buffer,
         bool explicitTagging, int implicitLength)
        {
            int llen = explicitTagging ? MatchTag(buffer,
                    Asn1Tag.SEQUENCE): implicitLength;

            // Reset so that fields from an earlier decode of a reused instance do not survive into
            // this one.
            Init();

            Asn1BerDecodeContext context =
                    new Asn1BerDecodeContext(buffer, llen);

            IntHolder llen1 = new IntHolder();
            // A first element that is not a constructed SEQUENCE (class 0, form 32, number 16)
            // throws, so the list may not be left out.
            bool isTagMatched = context.MatchElemTag(0, 32, 16, llen1, false);
            if (isTagMatched) {
                listAgentPresence = new AsnMgmtAgentPublicPresenceItemList();
                listAgentPresence.Decode(buffer, true, llen1.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                // Another SEQUENCE here cannot be told apart from a repeated list, so it is
                // treated as a misordered element.
                if (tag.Equals(0, 32, 16)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Each pass appends one element to the single holder until the content length of
                // the sequence is used up.
                while(!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }

            // A -9999 length under explicit tagging ends with an end-of-contents tag, consumed
            // here so the next read starts after this value.
            if (explicitTagging && (llen == -9999)) MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode
        (/*final*/ Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int llen = 0;

            if (extElem1 != null)
            {
                // Written with explicit tagging off, so no extra tag wraps the stored extension
                // elements.
                int llen1 = extElem1.Encode(buffer, (bool)false);
                llen += llen1;
            }

            int llen2 = listAgentPresence.Encode(buffer, true);
            llen += llen2;

            // The header comes after the content because its length is the running total; the
            // return value counts header and content together.
            if (explicitTagging) {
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

            // Each set field prints one indent level deeper, between the name line and the closing
            // brace.
            if (listAgentPresence != null)
            {
                listAgentPresence.Print(_out, "listAgentPresence", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
