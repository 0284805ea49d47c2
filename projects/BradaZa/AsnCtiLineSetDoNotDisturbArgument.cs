/*
 * Carries the request to switch do-not-disturb on a line as a BER SEQUENCE. The sequence holds a
 * UTF8String line number, a BOOLEAN flag and any extension elements this type does not know.
 * Decode reads the two required components in that fixed order and gathers whatever is left inside
 * the sequence into extElem1. Encode writes the components back in reverse order, extension first
 * and SEQUENCE header last. Decode calls Init before reading, so a reused instance keeps nothing
 * from an earlier message. Print writes an indented tree of the fields that are set.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]


    public class AsnCtiLineSetDoNotDisturbArgument : Asn1Type {
        /// <summary>
        /// Required first component; Encode dereferences it without a check, so it must be set
        /// before encoding.
        /// </summary>
        public Asn1UTF8String u8sLinePhoneNumber;

        /// <summary>
        /// Required second component; like the line number, it must be non-null when Encode runs.
        /// </summary>
        public Asn1Boolean bDoNotDisturb;

        /// <summary>
        /// Holds unknown trailing elements so they survive a decode/encode round trip; null when
        /// the sequence ends right after the flag, and then Encode writes nothing for it.
        /// </summary>
        public Asn1OpenExt extElem1 = null;

        public  AsnCtiLineSetDoNotDisturbArgument() {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }
    
        public  AsnCtiLineSetDoNotDisturbArgument(Asn1UTF8String u8sLinePhoneNumber_, Asn1Boolean bDoNotDisturb_) {
            u8sLinePhoneNumber = u8sLinePhoneNumber_;
            bDoNotDisturb = bDoNotDisturb_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }
    
        /// <summary>
        /// Wraps the plain string and bool in their ASN.1 types, so callers need not build them.
        /// </summary>
        public  AsnCtiLineSetDoNotDisturbArgument(string u8sLinePhoneNumber_, bool bDoNotDisturb_) {
            u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            bDoNotDisturb = new Asn1Boolean(bDoNotDisturb_);
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public void Init() {
            u8sLinePhoneNumber = null;
            bDoNotDisturb = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // With explicit tagging the outer SEQUENCE tag is matched here and its length taken.
            // Otherwise the caller has already consumed the tag and passes the length in, which
            // may be the indefinite-length marker.
            int vlen = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, vlen);
            IntHolder lenHolder = new IntHolder();

            // Class 0, primitive, number 12 is the universal UTF8String tag. If the first element
            // is absent or carries another tag, the whole decode fails.
            if (!context.MatchElemTag(0, 0, 12, lenHolder, false))
                throw new Asn1MissingRequiredException(buffer);

            u8sLinePhoneNumber = new Asn1UTF8String();
            u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);



            // Universal tag 1 is BOOLEAN, and it must come directly after the line number.
            if (!context.MatchElemTag(0, 0, 1, lenHolder, false))
                throw new Asn1MissingRequiredException(buffer);

            bDoNotDisturb = new Asn1Boolean();
            bDoNotDisturb.Decode(buffer, true, lenHolder.mValue);



            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();

                // A leftover element that still carries a root component tag means a component was
                // repeated or out of order. It is rejected rather than being taken as an
                // extension.
                if (tag.Equals(0,0,12) || tag.Equals(0,0,1))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                // Every remaining element up to the end of the sequence is appended to the same
                // open extension.
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }

            // An indefinite-length sequence is closed by an end-of-contents marker. That marker
            // must be consumed so the buffer ends up positioned after this value.
            if (explicitTagging && vlen == Asn1Type.indefiniteLength)
                MatchTag(buffer,Asn1Tag.EOC);
        }


        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodedLength = 0;
            int encLen;

            if (extElem1 != null) {
                encLen = extElem1.Encode(buffer, false);
                encodedLength += encLen;
            }
            // The header is written last because it needs the total content length. Example with
            // short-form lengths: line number "100" takes 5 bytes and the flag 3, so 8 plus a
            // 2-byte header returns 10.
            encLen = bDoNotDisturb.Encode(buffer, true);
            encodedLength += encLen;

            encLen = u8sLinePhoneNumber.Encode(buffer, true);
            encodedLength += encLen;

            if (explicitTagging) {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }
            return encodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out,_level);
            _out.WriteLine(_varName + " {");
            if (u8sLinePhoneNumber != null) {
                u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
            }
            if (bDoNotDisturb != null) {
                bDoNotDisturb.Print(_out, "bDoNotDisturb", _level + 1);
            }
            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);_out.WriteLine("}");
        }
    }
}
