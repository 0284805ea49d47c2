/*
 * Encodes and decodes, in BER, a SEQUENCE of two required UTF8String values, u8sLineSource then
 * u8sLineID, plus any trailing extension components held raw in extElem1. Decode resets the
 * fields, reads the two strings in that order, then gathers the rest of the sequence. Encode
 * writes the extensions, then u8sLineID, then u8sLineSource, so that the output comes out in
 * declared order. Both strings must be set before encoding. Print writes the non-null fields
 * inside braces.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnMgmtDeleteLineArgument : Asn1Type {

        // initialization
        public AsnMgmtDeleteLineArgument() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public AsnMgmtDeleteLineArgument(Asn1UTF8String u8sLineSource_, Asn1UTF8String u8sLineID_) {
            u8sLineSource = u8sLineSource_;
            u8sLineID = u8sLineID_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Wraps each plain string in a new Asn1UTF8String.
        /// </summary>
        public AsnMgmtDeleteLineArgument(String u8sLineSource_, String u8sLineID_) {
            u8sLineSource = new Asn1UTF8String(u8sLineSource_);
            u8sLineID = new Asn1UTF8String(u8sLineID_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        // top-level element declarations
        public Asn1UTF8String u8sLineSource;

        public Asn1UTF8String u8sLineID;

        public Asn1OpenExt extElem1;

        /// <summary>
        /// Clears all three fields so that each decode starts from an empty object.
        /// </summary>
        public void Init()
        {
            u8sLineSource = null;
            u8sLineID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // Explicit tagging reads the SEQUENCE header here; implicit tagging takes the length
            // the caller already read.
            int seqLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext s = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder l = new IntHolder();

            // Both strings carry the same UTF8String tag, so they are told apart only by position:
            // the first match is the source, the second is the ID.
            if (s.MatchElemTag(0, 0, 12, l, false))
            {
                u8sLineSource = new Asn1UTF8String();
                u8sLineSource.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // If only one string is present, this second match fails and decoding stops with
            // Asn1MissingRequiredException.
            if (s.MatchElemTag(0, 0, 12, l, false))
            {
                u8sLineID = new Asn1UTF8String();
                u8sLineID.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!s.Expired())
            {
                Asn1Tag tag1 = buffer.PeekTag();
                // A third UTF8String after the ID is a repeated root element and raises
                // Asn1SeqOrderException; any other tag starts the extensions.
                if (tag1.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                // Remaining components are copied into extElem1 without being interpreted.
                while (!s.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // Consumes the end-of-contents marker that closes an indefinite-length sequence.
            if (explicitTagging && (seqLen == Asn1Type.UNKNOWN_LENGTH))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the byte count. Example: source "ab" and ID "c" take 4 and 3 bytes (tag, length,
        /// content), 7 in all, and explicit tagging adds a 2-byte header for 9.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLen = 0;
            int enclen;

            if (extElem1 != null)
            {
                enclen = extElem1.Encode(buffer, false);
                totalLen += enclen;
            }


            // The ID is written before the source because writing runs backward; swapping these
            // steps would swap the fields in the output, and the decoder would then read them into
            // the wrong fields.
            enclen = u8sLineID.Encode(buffer, true);
            totalLen += enclen;
            

            enclen = u8sLineSource.Encode(buffer, true);
            totalLen += enclen;
            

            if (explicitTagging)
            {
                // Added last, since its length is the total of the content written above.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Fields are printed in declared order, one level deeper than the braces.
            if (u8sLineSource != null) u8sLineSource.Print(_out, "u8sLineSource", _level + 1);

            if (u8sLineID != null) u8sLineID.Print(_out, "u8sLineID", _level + 1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end of sequence AsnMgmtDeleteLineArgument

}
