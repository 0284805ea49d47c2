/*
 * Carries a UTF8String field, u8sContactId, and an INTEGER field, iIdleState, in that order,
 * inside a SEQUENCE that may hold extension components. Decode requires both fields in order,
 * rejects a repeat of either tag after them, and stores the rest in extElem1. Encode works back to
 * front, writing extensions first, then iIdleState, then u8sContactId, and adds the SEQUENCE
 * header last. Print writes each set field indented one level deeper.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;


namespace BradaZa {
    public class AsnSetClientIdleStateArgument :  Asn1Type {
        public Asn1UTF8String u8sContactId;
        public Asn1Integer iIdleState;
        public Asn1OpenExt extElem1;
        
        public AsnSetClientIdleStateArgument() {
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        public AsnSetClientIdleStateArgument(Asn1UTF8String u8sContactId_, Asn1Integer iIdleState_) {
            this.u8sContactId = u8sContactId_;
            this.iIdleState = iIdleState_;
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        /// <summary>
        /// Plain-value form of the constructor above, wrapping the string and the long in their
        /// runtime types.
        /// </summary>
        public AsnSetClientIdleStateArgument(string u8sContactId_, long iIdleState_) {
            this.u8sContactId = new Asn1UTF8String(u8sContactId_);
            this.iIdleState = new Asn1Integer(iIdleState_);
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        public void Init() {
            u8sContactId = null;
            iIdleState = null;
            extElem1 = null;
        }
        

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int seqLen = explicitTagging ?
                        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder elemLen = new IntHolder();

            // Universal tag 12 is UTF8String, and it must be the first element.
            if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
                
                u8sContactId = new Asn1UTF8String();
                u8sContactId.Decode(buffer, true, elemLen.mValue);
                
            } else throw new Asn1MissingRequiredException(buffer);
            
            // The INTEGER (tag 2) must follow; a body holding only the string fails here with the
            // missing-required error.
            if (context.MatchElemTag(0, 0, 2, elemLen, false)) {
                
                iIdleState = new Asn1Integer();
                iIdleState.Decode(buffer, true, elemLen.mValue);
                
            } else throw new Asn1MissingRequiredException(buffer);
            // A UTF8String or INTEGER after the two fields would be a repeat, so it raises a
            // sequence-order error rather than being kept as an extension.
            if (!context.Expired()) {
                Asn1Tag nextTag = buffer.PeekTag();
                if (nextTag.Equals(0, 0, 12) || nextTag.Equals(0, 0, 2)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            } else  extElem1 = null;
            if (explicitTagging && seqLen == Asn1Type.INDEFINITE_LENGTH) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int seqLen = 0;
            int totalLen = 0;

            if (extElem1 != null)  {
                seqLen = extElem1.Encode(buffer, false);
                totalLen += seqLen;
            }
        
            // Encoding order is the reverse of decoding order; swapping these two calls would put
            // iIdleState first on the wire, and Decode would then reject the message.
            seqLen = iIdleState.Encode(buffer, true);
            totalLen += seqLen;
		
            seqLen = u8sContactId.Encode(buffer, true);
            totalLen += seqLen;

            // Example with short-form lengths: the contact id "ab" encodes in 4 bytes and an idle
            // state of 1 in 3 bytes, so totalLen is 7 and the header brings the result to 9.
            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }
        
        
        public override void Print(TextWriter _out, string _varName, int _level)  {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sContactId != null)  u8sContactId.Print(_out, "u8sContactId", _level + 1);
            if (iIdleState != null)  iIdleState.Print(_out, "iIdleState", _level + 1);
            if (extElem1 != null)  extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
