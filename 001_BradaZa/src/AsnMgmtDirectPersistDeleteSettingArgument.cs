/*
 * Encodes and decodes, in BER, a SEQUENCE of two required UTF8String values, key then objectName,
 * followed by optional extension components kept unparsed in extElem1. Decode resets the fields,
 * reads both strings by position, then treats the rest of the sequence as extensions. Encode
 * writes extensions, objectName and key in that reverse order ahead of the header, so the output
 * matches the decode order. Print shows the set fields in braces.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnMgmtDirectPersistDeleteSettingArgument : Asn1Type {

        // initialization
        public AsnMgmtDirectPersistDeleteSettingArgument() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public AsnMgmtDirectPersistDeleteSettingArgument(Asn1UTF8String key_, Asn1UTF8String objectName_) {
            key = key_;
            objectName = objectName_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Wraps both plain strings in new Asn1UTF8String objects.
        /// </summary>
        public AsnMgmtDirectPersistDeleteSettingArgument(String key_, String objectName_) {
            key = new Asn1UTF8String(key_);
            objectName = new Asn1UTF8String(objectName_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        // top-level element declarations
        public Asn1UTF8String key;

        public Asn1UTF8String objectName;

        public Asn1OpenExt extElem1;

        /// <summary>
        /// Clears every field so that a reused instance carries nothing over between decodes.
        /// </summary>
        public void Init()
        {
            key = null;
            objectName = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // Explicit tagging reads the SEQUENCE header for the length; implicit tagging relies
            // on implicitLength.
            int seqLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext s = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder l = new IntHolder();

            // Both strings share the UTF8String tag, so the first one read becomes key and the
            // second objectName; missing either throws Asn1MissingRequiredException.
            if (s.MatchElemTag(0, 0, 12, l, false))
            {
                key = new Asn1UTF8String();
                key.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Fails when the sequence holds only one string.
            if (s.MatchElemTag(0, 0, 12, l, false))
            {
                objectName = new Asn1UTF8String();
                objectName.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!s.Expired())
            {
                Asn1Tag tag1 = buffer.PeekTag();
                // A third UTF8String is a repeated root element and raises Asn1SeqOrderException
                // instead of being kept as an extension.
                if (tag1.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                // All remaining components up to the sequence end go into extElem1 unparsed.
                while (!s.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // Reads the end-of-contents marker closing an indefinite-length sequence.
            if (explicitTagging && (seqLen == Asn1Type.UNKNOWN_LENGTH))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Both strings must be non-null. Example: key "k1" and objectName "x" take 4 and 3 bytes,
        /// 7 in total, and explicit tagging adds a 2-byte header for 9.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLen = 0;
            int enclen;

            if (extElem1 != null)
            {
                enclen = extElem1.Encode(buffer, false);
                totalLen += enclen;
            }


            // objectName is written before key because each write lands in front of the previous
            // one; reversing these steps would make the decoder put each value in the other field.
            enclen = objectName.Encode(buffer, true);
            totalLen += enclen;
            

            enclen = key.Encode(buffer, true);
            totalLen += enclen;
            

            if (explicitTagging)
            {
                // Its length is the sum of all the parts written above, so the header goes last.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Prints key before objectName, matching the decode order.
            if (key != null) key.Print(_out, "key", _level + 1);

            if (objectName != null) objectName.Print(_out, "objectName", _level + 1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end of sequence AsnMgmtDirectPersistDeleteSettingArgument

}
