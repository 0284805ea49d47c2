/*
 * Holds one reply value made of two required UTF-8 strings, u8sHWID then u8sSystemIdentifier,
 * followed by any unknown trailing elements, and moves it to and from BER. Decode reads the two
 * strings strictly in that order, rejects a third string where extensions begin and collects the
 * rest into extElem1. Encode writes extensions, the second string, the first string and then the
 * SEQUENCE header, the reverse of decode order. Print dumps the set fields with indentation.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtGetHWIDResult : Asn1Type
    {
        /// <summary>
        /// First element on the wire; both strings must be non-null before Encode, which calls them
        /// unchecked.
        /// </summary>
        public Asn1UTF8String u8sHWID;

        public Asn1UTF8String u8sSystemIdentifier;

        public Asn1OpenExt extElem1;

        /*
         *  class constructors
         */

        public AsnMgmtGetHWIDResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetHWIDResult
        (Asn1UTF8String u8sHWID_,
         Asn1UTF8String u8sSystemIdentifier_)
        {
            u8sHWID = u8sHWID_;
            u8sSystemIdentifier = u8sSystemIdentifier_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetHWIDResult
        (string u8sHWID_,
         string u8sSystemIdentifier_)
        {
            u8sHWID = new Asn1UTF8String(u8sHWID_);
            // Each plain string is wrapped in an Asn1UTF8String so Encode can write it with its
            // own tag.
            u8sSystemIdentifier = new Asn1UTF8String(u8sSystemIdentifier_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            u8sHWID = null;
            u8sSystemIdentifier = null;
            extElem1 = null;
        }

        public override void Decode
        (/*final*/ Asn1BerDecodeBuffer buffer,
         bool explicitTagging, int implicitLength)
        {
            int llen = explicitTagging ? MatchTag(buffer,
                    Asn1Tag.SEQUENCE): implicitLength;

            // Clears all three fields so a reused instance keeps nothing from a previous decode.
            Init();

            Asn1BerDecodeContext context =
                    new Asn1BerDecodeContext(buffer, llen);

            IntHolder llen1 = new IntHolder();
            // Both strings share the universal UTF8String tag (number 12), so only their position
            // tells them apart; llen1 is reused for the second match.
            bool isTagMatched = context.MatchElemTag(0, 0, 12, llen1, false);
            if (isTagMatched) {
                u8sHWID = new Asn1UTF8String();
                u8sHWID.Decode(buffer, true, llen1.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // If only one string is present, this second match fails and decoding throws.
            isTagMatched = context.MatchElemTag(0, 0, 12, llen1, false);
            if (isTagMatched) {
                u8sSystemIdentifier = new Asn1UTF8String();
                u8sSystemIdentifier.Decode(buffer, true, llen1.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                // A third UTF8String after the two required ones is rejected as out of order
                // instead of kept as an extension.
                if (tag.Equals(0, 0, 12)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Every element left in the sequence is appended to the single extension holder.
                while(!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }

            // A -9999 length under explicit tagging ends with an end-of-contents tag, consumed
            // here.
            if (explicitTagging && (llen == -9999)) MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode
        (/*final*/ Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int llen = 0;

            if (extElem1 != null)
            {
                int llen1 = extElem1.Encode(buffer, (bool)false);
                llen += llen1;
            }

            // u8sSystemIdentifier is written before u8sHWID because the buffer fills from its end,
            // so the HWID lands first on the wire, matching Decode.
            int llen2 = u8sSystemIdentifier.Encode(buffer, true);
            llen += llen2;
            llen2 = u8sHWID.Encode(buffer, true);
            llen += llen2;

            if (explicitTagging) {
                // Example with short-form lengths: "ab" takes 4 bytes and "xyz" takes 5, the
                // header adds 2, so 11 is returned.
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

            // Null fields are skipped; each set field prints one level deeper.
            if (u8sHWID != null)
            {
                u8sHWID.Print(_out, "u8sHWID", _level + 1);
            }
            if (u8sSystemIdentifier != null)
            {
                u8sSystemIdentifier.Print(_out, "u8sSystemIdentifier", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
