/*
 * Reply type whose only named component is a NULL placeholder, dummy, followed by optional
 * extension components in extElem1. Decode requires the NULL first, refuses a second one, and
 * keeps the rest as extensions. Encode writes the extensions, then the NULL, then, when asked, the
 * SEQUENCE header. Print lists the set fields. No constructor fills dummy, so a caller must assign
 * it before Encode.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;


namespace BradaZa {
    public class AsnSetClientIdleStateResult :  Asn1Type {
        
        public Asn1Null dummy;
        public Asn1OpenExt extElem1;
        
        public AsnSetClientIdleStateResult() {
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        
        public void Init() {
            dummy = null;
            extElem1 = null;
        }
        

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int seqLen = explicitTagging ?
                        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder elemLen = new IntHolder();

            // Universal tag 5 is NULL; it carries no content but must still be present.
            if (context.MatchElemTag(0, 0, 5, elemLen, false)) {
                
                dummy = new Asn1Null();
                dummy.Decode(buffer, true, elemLen.mValue);
                
            } else throw new Asn1MissingRequiredException(buffer);
            // A second NULL is an ordering error; any other tag starts the extension data.
            if (!context.Expired()) {
                Asn1Tag nextTag = buffer.PeekTag();
                if (nextTag.Equals(0, 0, 5)) {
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
        
            // A NULL encodes as 2 bytes (tag and zero length), so with no extensions and explicit
            // tagging the result is 4.
            seqLen = dummy.Encode(buffer, true);
            totalLen += seqLen;

            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }
        
        
        public override void Print(TextWriter _out, string _varName, int _level)  {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (dummy != null)  dummy.Print(_out, "dummy", _level + 1);
            if (extElem1 != null)  extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
