/*
 * Carries a new password for a line as a BER SEQUENCE of two UTF8Strings, line number then
 * password, followed by optional unknown extension elements. Decode reads the strings strictly by
 * position, since both share one tag, and collects any trailing content into extElem1. Encode
 * writes extension, password and line number in that reverse order, then the header. Init runs
 * first in Decode, so no earlier value lingers.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]

    public class AsnCtiLineSetNewPasswordArgument : Asn1Type {
        /// <summary>
        /// First required string; Encode uses it without a null check.
        /// </summary>
        public Asn1UTF8String u8sLinePhoneNumber;

        /// <summary>
        /// Second required string, decoded after the line number and encoded before it.
        /// </summary>
        public Asn1UTF8String u8sPassword;

        /// <summary>
        /// Null unless elements follow the password inside the sequence.
        /// </summary>
        public Asn1OpenExt extElem1 = null;

        public  AsnCtiLineSetNewPasswordArgument() {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }
    
        public  AsnCtiLineSetNewPasswordArgument(Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sPassword_) {
            u8sLinePhoneNumber = u8sLinePhoneNumber_;
            u8sPassword = u8sPassword_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }
    
        /// <summary>
        /// Wraps both plain strings in Asn1UTF8String.
        /// </summary>
        public  AsnCtiLineSetNewPasswordArgument(string u8sLinePhoneNumber_, string u8sPassword_) {
            u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            u8sPassword = new Asn1UTF8String(u8sPassword_);
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public void Init() {
            u8sLinePhoneNumber = null;
            u8sPassword = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // Explicit tagging matches the SEQUENCE tag here. Otherwise the length comes from the
            // caller, possibly as the indefinite marker.
            int vlen = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, vlen);
            IntHolder lenHolder = new IntHolder();

            if (!context.MatchElemTag(0, 0, 12, lenHolder, false))
                throw new Asn1MissingRequiredException(buffer);

            u8sLinePhoneNumber = new Asn1UTF8String();
            u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);



            // Both required components carry tag 12, so only position tells them apart: the first
            // string is the line number, the second the password.
            if (!context.MatchElemTag(0, 0, 12, lenHolder, false))
                throw new Asn1MissingRequiredException(buffer);

            u8sPassword = new Asn1UTF8String();
            u8sPassword.Decode(buffer, true, lenHolder.mValue);



            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();

                // Only tag 12 is checked. A third UTF8String after the password is therefore
                // rejected as out of order instead of being kept as an extension.
                if (tag.Equals(0,0,12))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }

            // Consumes end-of-contents for an indefinite-length sequence.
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
            // Written before the line number so the decoded order comes out line number first.
            // Example in short form: "100" and "abcd" give 5 and 6 bytes, so 11 plus a 2-byte
            // header returns 13.
            encLen = u8sPassword.Encode(buffer, true);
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
            if (u8sPassword != null) {
                u8sPassword.Print(_out, "u8sPassword", _level + 1);
            }
            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);_out.WriteLine("}");
        }
    }
}
