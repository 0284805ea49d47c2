/*
 * Carries the request to set remote-office state on a line as a BER SEQUENCE of a UTF8String line
 * number, an AsnRemoteOfficeState value and optional unknown extension elements. Decode checks
 * each required component's tag in turn and lets the state type decode its own contents. Anything
 * that follows goes into extElem1. Encode runs in reverse, extension, then state, then line
 * number, and finally the SEQUENCE header. Init empties all fields before decoding.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]


    public class AsnCtiLineSetRemoteOfficeArgument : Asn1Type {
        public Asn1UTF8String u8sLinePhoneNumber;

        /// <summary>
        /// Required; Encode calls its Encode directly, so it must be set first.
        /// </summary>
        public AsnRemoteOfficeState remoteOfficeState;

        /// <summary>
        /// Null unless trailing elements followed the state value.
        /// </summary>
        public Asn1OpenExt extElem1 = null;

        public AsnCtiLineSetRemoteOfficeArgument() {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }
    
        public AsnCtiLineSetRemoteOfficeArgument(Asn1UTF8String u8sLinePhoneNumber_, AsnRemoteOfficeState remoteOfficeState_) {
            u8sLinePhoneNumber = u8sLinePhoneNumber_;
            remoteOfficeState = remoteOfficeState_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }
    
        /// <summary>
        /// Wraps only the line number; the state object is kept as passed.
        /// </summary>
        public AsnCtiLineSetRemoteOfficeArgument(string u8sLinePhoneNumber_, AsnRemoteOfficeState remoteOfficeState_) {
            u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
            remoteOfficeState = remoteOfficeState_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }

        public void Init() {
            u8sLinePhoneNumber = null;
            remoteOfficeState = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // With explicit tagging the SEQUENCE tag is matched here; otherwise the caller's
            // length, perhaps the indefinite marker, is used.
            int vlen = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, vlen);
            IntHolder lenHolder = new IntHolder();

            // The first element must be a universal UTF8String, tag 12.
            if (!context.MatchElemTag(0, 0, 12, lenHolder, false))
                throw new Asn1MissingRequiredException(buffer);

            u8sLinePhoneNumber = new Asn1UTF8String();
            u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);


            // The state must arrive as a universal constructed SEQUENCE (class 0, bit 32, number
            // 16), and its own Decode reads the contents using the matched length.
            if (!context.MatchElemTag(0, 32, 16, lenHolder, false))
                throw new Asn1MissingRequiredException(buffer);

            remoteOfficeState = new AsnRemoteOfficeState();
            remoteOfficeState.Decode(buffer, true, lenHolder.mValue);



            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();

                // Either root tag appearing again after both components means a repeat or
                // out-of-order input, which is rejected instead of being kept as an extension.
                if (tag.Equals(0,0,12) || tag.Equals(0,32,16))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }

            // Consumes end-of-contents when the sequence used indefinite length.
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
            // Reverse of decode order, with the header added last once the content length is
            // known.
            encLen = remoteOfficeState.Encode(buffer, true);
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
            if (remoteOfficeState != null) {
                remoteOfficeState.Print(_out, "remoteOfficeState", _level + 1);
            }
            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);_out.WriteLine("}");
        }
    }
}
