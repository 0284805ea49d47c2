/*
 * Carries a login result and a UTF-8 session identifier as a BER SEQUENCE, plus trailing extension
 * elements, and converts it to and from bytes. Decode recognizes loginResult by peeking at its tag
 * before consuming anything, then requires u8sAuthSessionID, then gathers the rest into extElem1.
 * Encode writes the parts back to front and adds the SEQUENCE header last. Print shows only the
 * fields that are set.
 */
#pragma warning disable 108
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    // Type:   CreateAuthTokenResult
    public class AsnCreateAuthTokenResult : Asn1Type {
        /// <summary>
        /// Required; Encode uses it without a null check.
        /// </summary>
        public AsnLoginV2Result loginResult;
        public Asn1UTF8String u8sAuthSessionID;
        /// <summary>
        /// Holds trailing unknown elements so they are written back out on Encode; null when there
        /// were none.
        /// </summary>
        public Asn1OpenExt extElem1;
        public AsnCreateAuthTokenResult() {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnCreateAuthTokenResult(AsnLoginV2Result loginResult_, Asn1UTF8String u8sAuthSessionID_) {
            loginResult = loginResult_;
            u8sAuthSessionID = u8sAuthSessionID_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnCreateAuthTokenResult(AsnLoginV2Result loginResult_, string u8sAuthSessionID_) {
            loginResult = loginResult_;
            u8sAuthSessionID = new Asn1UTF8String(u8sAuthSessionID_);
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Resets all fields so that a reused object keeps nothing from an earlier decode; Decode
        /// calls it first.
        /// </summary>
        public void Init() {
            loginResult = null;
            u8sAuthSessionID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int seqTagLen = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext sequenceContext = new Asn1BerDecodeContext(buffer, seqTagLen);
            IntHolder elemLen = new IntHolder();
        	
            // Decode required component: loginResult
            if (!(sequenceContext.Expired())) {
                Asn1Tag tmpTag = buffer.PeekTag();
                // loginResult is accepted only when the next tag is context-specific constructed
                // [0] through [4]. The tag is only peeked, so the nested decoder reads it again
                // under explicit tagging.
                if (tmpTag.Equals(0x80, 0x20, 0x00) || 
                    tmpTag.Equals(0x80, 0x20, 0x01) || 
                    tmpTag.Equals(0x80, 0x20, 0x02) || 
                    tmpTag.Equals(0x80, 0x20, 0x03) || 
                    tmpTag.Equals(0x80, 0x20, 0x04)) {
                    loginResult = new AsnLoginV2Result();
                    loginResult.Decode(buffer, true, elemLen.mValue);
                }
                else {
                    // Any other first element, such as a UTF8String, means loginResult is missing.
                    throw new Asn1MissingRequiredException(buffer);
                }
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Decode required component: u8sAuthSessionID
            if (sequenceContext.MatchElemTag(0, 0, 0x0c, elemLen, false)) {
                u8sAuthSessionID = new Asn1UTF8String();
                u8sAuthSessionID.Decode(buffer, true, elemLen.mValue);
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
                // Every element left in the sequence is kept as an opaque extension.
                while (!(sequenceContext.Expired())) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }
            // A sequence length of -9999 means a closing EOC tag follows, and it must be consumed.
            if (explicitTagging == true && seqTagLen == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Writes extensions, u8sAuthSessionID and then loginResult back to front, so loginResult
        /// comes first in the output; the SEQUENCE header then wraps their summed length.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int encodeLen = 0;
            int elemLen;
            // Encode extension components
            if (extElem1 != null) {
                elemLen = extElem1.Encode(buffer, false);
                encodeLen += elemLen;
            }
            // Encode required component: u8sAuthSessionID
            elemLen = u8sAuthSessionID.Encode(buffer, true);
            encodeLen += elemLen;
            // Encode required component: loginResult
            elemLen = loginResult.Encode(buffer, true);
            encodeLen += elemLen;
            if (explicitTagging) {
                encodeLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLen);
            }
            return encodeLen;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (loginResult != null) loginResult.Print(_out, "loginResult", _level + 1);
            if (u8sAuthSessionID != null) u8sAuthSessionID.Print(_out, "u8sAuthSessionID", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // End of generated class AsnCreateAuthTokenResult

}
