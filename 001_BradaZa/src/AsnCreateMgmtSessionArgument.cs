/*
 * Carries a single UTF-8 token as a BER SEQUENCE and keeps any trailing unknown elements in
 * extElem1, so they are re-encoded unchanged. Decode requires the string as the first element.
 * Encode writes back to front: extensions, then the string, then the SEQUENCE header.
 */
#pragma warning disable 108
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    // Type:   CreateMgmtSessionArgument
    public class AsnCreateMgmtSessionArgument : Asn1Type {
        public Asn1UTF8String u8sAuthToken;
        public Asn1OpenExt extElem1;
        public AsnCreateMgmtSessionArgument() {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Stores the given object as is; it must be non-null before Encode.
        /// </summary>
        public AsnCreateMgmtSessionArgument(Asn1UTF8String u8sAuthToken_) {
            u8sAuthToken = u8sAuthToken_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnCreateMgmtSessionArgument(string u8sAuthToken_) {
            u8sAuthToken = new Asn1UTF8String(u8sAuthToken_);
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Clears both fields so that a reused object keeps nothing from an earlier decode.
        /// </summary>
        public void Init() {
            u8sAuthToken = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int seqTagLen = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext sequenceContext = new Asn1BerDecodeContext(buffer, seqTagLen);
            IntHolder elemLen = new IntHolder();
        	
            // Decode required component: u8sAuthToken
            if (sequenceContext.MatchElemTag(0, 0, 0x0c, elemLen, false)) {
                u8sAuthToken = new Asn1UTF8String();
                u8sAuthToken.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Decode any extension components
            if (!(sequenceContext.Expired())) {
                Asn1Tag nextTag = buffer.PeekTag();
                // Check ordering of non-standard fields
                if (nextTag.Equals(0, 0, 0x0c)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Takes every remaining element of the sequence as an opaque extension.
                while (!(sequenceContext.Expired())) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }
            // A -9999 sequence length is followed by a closing EOC tag that has to be consumed.
            if (explicitTagging == true && seqTagLen == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the bytes written; a 10-byte token element with no extensions gives 10 plus a
        /// 2-byte SEQUENCE header, or 12.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodeLen = 0;
            int elemLen;
            // Encode extension components
            if (extElem1 != null) {
                elemLen = extElem1.Encode(buffer, false);
                encodeLen += elemLen;
            }
            // Encode required component: u8sAuthToken
            elemLen = u8sAuthToken.Encode(buffer, true);
            encodeLen += elemLen;
            if (explicitTagging) {
                encodeLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLen);
            }
            return encodeLen;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sAuthToken != null) u8sAuthToken.Print(_out, "u8sAuthToken", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // End of generated class AsnCreateMgmtSessionArgument

}
