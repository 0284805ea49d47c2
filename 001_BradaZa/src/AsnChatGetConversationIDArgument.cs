/*
 * Maps a BER SEQUENCE with one required universal UTF8String, followed by any unknown extension
 * components. Decode resets the fields, requires the string, and then gathers whatever else
 * remains into extElem1. Encode writes the extensions first and the string after them, since the
 * buffer is filled from its end. Print lists the set fields in an indented block.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnChatGetConversationIDArgument : Asn1Type {
        public AsnChatGetConversationIDArgument() {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        public AsnChatGetConversationIDArgument(Asn1UTF8String u8sContactURI_) {
            this.u8sContactURI = u8sContactURI_;
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        public AsnChatGetConversationIDArgument(string u8sContactURI_) {
            this.u8sContactURI = new Asn1UTF8String(u8sContactURI_);
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }
        /// <summary>
        /// Required on the wire. The parameterless constructor leaves it null, so it must be
        /// assigned before Encode is called.
        /// </summary>
        public Asn1UTF8String u8sContactURI;
        public Asn1OpenExt extElem1;
        /// <summary>
        /// Clears both fields so that a decode into a reused object starts empty.
        /// </summary>
        public void Init() {
            u8sContactURI = null;
            extElem1 = null;
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int total_len = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
            IntHolder lenVal = new IntHolder();
            // (0,0,12) is the universal UTF8String tag. If it is absent, Decode throws
            // Asn1MissingRequiredException.
            if (context.MatchElemTag((short)0, (short)0, 12, lenVal, false)) {
                this.u8sContactURI = new Asn1UTF8String();
                this.u8sContactURI.Decode(buffer, true, lenVal.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);
            // A second UTF8String at this point counts as out of order and throws. Any other
            // leftover element is stored as an extension until the length runs out.
            if (context.Expired() == false) {
                Asn1Tag tmpTag = buffer.PeekTag();
                if (tmpTag.Equals((short)0, (short)0, 12)) {
                    throw new Asn1SeqOrderException();
                }
                this.extElem1 = new Asn1OpenExt();
                while (context.Expired() == false) {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else this.extElem1 = null;
            // A length of -9999 means the contents end with an end-of-contents marker, which is
            // consumed here.
            if (explicitTagging == true && total_len == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// Example: the string "ab" encodes as tag, length and 2 bytes, which is 4 bytes. With
        /// explicitTagging, a 2-byte SEQUENCE header makes the total 6.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int total_len = 0;int encode_len;
            if (this.extElem1 != null) {
                encode_len = this.extElem1.Encode(buffer, false);
                total_len += encode_len;
            }
            // This line is not null-checked, so a null u8sContactURI throws
            // NullReferenceException.
            encode_len = this.u8sContactURI.Encode(buffer, true);
            total_len += encode_len;
            if (explicitTagging) {
                total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_len);
            }
            return total_len;
        }
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.u8sContactURI != null) this.u8sContactURI.Print(_out, "u8sContactURI", _level +1);
            if (this.extElem1 != null) this.extElem1.Print(_out, "extElem1", _level +1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
