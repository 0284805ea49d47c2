/*
 * Encodes and decodes, in BER, a SEQUENCE whose only root field is the required UTF8String
 * u8sDeviceID, with any trailing extension components held raw in extElem1. Decode resets the
 * fields via Init, reads the device ID, then keeps the rest of the sequence as extensions. Encode
 * emits the parts in reverse, then the optional SEQUENCE header, and returns the length. Print
 * writes the set fields inside braces.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnMgmtDeletePushServiceDeviceArgument : Asn1Type {

        // initialization
        public AsnMgmtDeletePushServiceDeviceArgument() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public AsnMgmtDeletePushServiceDeviceArgument(Asn1UTF8String u8sDeviceID_) {
            u8sDeviceID = u8sDeviceID_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Builds the Asn1UTF8String from a plain string.
        /// </summary>
        public AsnMgmtDeletePushServiceDeviceArgument(String u8sDeviceID_) {
            u8sDeviceID = new Asn1UTF8String(u8sDeviceID_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        // top-level element declarations
        public Asn1UTF8String u8sDeviceID;

        public Asn1OpenExt extElem1;

        /// <summary>
        /// Nulls the fields so that no data from an earlier decode survives.
        /// </summary>
        public void Init()
        {
            u8sDeviceID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // Explicit tagging consumes the SEQUENCE header; otherwise the caller's implicitLength
            // bounds the content.
            int seqLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext s = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder l = new IntHolder();

            // The device ID must come first; if it is absent, Asn1MissingRequiredException is
            // thrown.
            if (s.MatchElemTag(0, 0, 12, l, false))
            {
                u8sDeviceID = new Asn1UTF8String();
                u8sDeviceID.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!s.Expired())
            {
                Asn1Tag tag1 = buffer.PeekTag();
                // A repeated UTF8String is an ordering error, not an extension.
                if (tag1.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                // Every component left in the sequence is appended to extElem1 as is.
                while (!s.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // Reads the end-of-contents marker of an indefinite-length sequence.
            if (explicitTagging && (seqLen == Asn1Type.UNKNOWN_LENGTH))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Requires u8sDeviceID to be set. Example: a 3-character ASCII ID gives 5 bytes, and
        /// explicit tagging adds a 2-byte SEQUENCE header for 7.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLen = 0;
            int enclen;

            // Written first so that it appears last, since each write goes in front of the
            // previous one.
            if (extElem1 != null)
            {
                enclen = extElem1.Encode(buffer, false);
                totalLen += enclen;
            }


            enclen = u8sDeviceID.Encode(buffer, true);
            totalLen += enclen;
            

            if (explicitTagging)
            {
                // Wraps the content with a header whose length is the total written so far.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sDeviceID != null) u8sDeviceID.Print(_out, "u8sDeviceID", _level + 1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end of sequence AsnMgmtDeletePushServiceDeviceArgument

}
