/*
 * Holds a single required BOOLEAN, bSuccess, inside a SEQUENCE that may also carry extension
 * components. Decode demands the BOOLEAN first, refuses a second BOOLEAN after it, and gathers any
 * other trailing components into extElem1. Encode emits the extensions, then the BOOLEAN, then the
 * optional SEQUENCE header covering both. Print lists the fields that are set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;


namespace BradaZa {
    public class AsnSetClientAuthenticationResult :  Asn1Type {
        public Asn1Boolean bSuccess;
        public Asn1OpenExt extElem1;
        
        public AsnSetClientAuthenticationResult() {
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }
        
        public AsnSetClientAuthenticationResult(Asn1Boolean bSuccess_) {
            this.bSuccess = bSuccess_;
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }
        
        public AsnSetClientAuthenticationResult(bool bSuccess_) {
            this.bSuccess = new Asn1Boolean(bSuccess_);
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }
        
        public void Init() {
            bSuccess = null;
            extElem1 = null;
        }
        

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int seqLen = explicitTagging ?
                        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Resets both fields so that a failed or shorter decode leaves no stale values behind.
            Init();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder elemLen = new IntHolder();

            // Tag 1 in the universal class is BOOLEAN; an empty or differently tagged body throws
            // the missing-required error.
            if (context.MatchElemTag(0, 0, 1, elemLen, false)) {
                
                bSuccess = new Asn1Boolean();
                bSuccess.Decode(buffer, true, elemLen.mValue);
                
            } else throw new Asn1MissingRequiredException(buffer);
            // A further BOOLEAN here is reported as a sequence-order error instead of being kept
            // as an extension.
            if (!context.Expired()) {
                Asn1Tag nextTag = buffer.PeekTag();
                if (nextTag.Equals(0, 0, 1)) {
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
        
            // bSuccess must be set before Encode, because a null value is not checked for.
            seqLen = bSuccess.Encode(buffer, true);
            totalLen += seqLen;

            // Worked size: with short-form lengths a BOOLEAN takes 3 bytes (tag, length 1, value),
            // so with no extensions and explicit tagging the result is 3 plus a 2-byte header,
            // which is 5.
            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }
        
        
        public override void Print(TextWriter _out, string _varName, int _level)  {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (bSuccess != null)  bSuccess.Print(_out, "bSuccess", _level + 1);
            if (extElem1 != null)  extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
