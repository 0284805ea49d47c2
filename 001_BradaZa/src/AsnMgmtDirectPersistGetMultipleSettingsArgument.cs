/*
 * Encodes and decodes, in BER, a SEQUENCE with one required UTF8String, key, followed by any
 * extension components held raw in extElem1. Decode clears the fields, reads key, and gathers the
 * rest of the sequence as extensions. Encode writes the extensions, then key, then the optional
 * header, working backward so the output comes out in declared order, and returns the byte count.
 * Print lists the set fields inside braces.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnMgmtDirectPersistGetMultipleSettingsArgument : Asn1Type {

        // initialization
        public AsnMgmtDirectPersistGetMultipleSettingsArgument() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public AsnMgmtDirectPersistGetMultipleSettingsArgument(Asn1UTF8String key_) {
            key = key_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Wraps the plain string in a new Asn1UTF8String.
        /// </summary>
        public AsnMgmtDirectPersistGetMultipleSettingsArgument(String key_) {
            key = new Asn1UTF8String(key_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        // top-level element declarations
        public Asn1UTF8String key;

        public Asn1OpenExt extElem1;

        /// <summary>
        /// Makes each decode start from null fields.
        /// </summary>
        public void Init()
        {
            key = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // Uses the SEQUENCE header's length under explicit tagging, or implicitLength from the
            // caller otherwise.
            int seqLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext s = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder l = new IntHolder();

            // key must be the first element; without it, Asn1MissingRequiredException is thrown.
            if (s.MatchElemTag(0, 0, 12, l, false))
            {
                key = new Asn1UTF8String();
                key.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!s.Expired())
            {
                Asn1Tag tag1 = buffer.PeekTag();
                // A second UTF8String repeats the root element and is rejected as out of order.
                if (tag1.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                // Stores everything left in the sequence in extElem1, component by component.
                while (!s.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // Consumes the end-of-contents marker of an indefinite-length sequence.
            if (explicitTagging && (seqLen == Asn1Type.UNKNOWN_LENGTH))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// key must be set. Example: a 4-character ASCII key gives 6 bytes, and explicit tagging
        /// adds a 2-byte SEQUENCE header for 8.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLen = 0;
            int enclen;

            // Extensions are written first so that they end up after key, since output builds
            // toward the front.
            if (extElem1 != null)
            {
                enclen = extElem1.Encode(buffer, false);
                totalLen += enclen;
            }


            enclen = key.Encode(buffer, true);
            totalLen += enclen;
            

            if (explicitTagging)
            {
                // Its length is the total of the content written above, so it is added after all
                // of it.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (key != null) key.Print(_out, "key", _level + 1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end of sequence AsnMgmtDirectPersistGetMultipleSettingsArgument

}
