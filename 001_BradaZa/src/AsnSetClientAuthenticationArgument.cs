/*
 * Carries an INTEGER field, iCtiClientAppID, and an OCTET STRING field, sClientAuthentication, in
 * a SEQUENCE that also has room for components added later. Decode requires the two fields in that
 * order, rejects a repeat of either tag after them, and stores any other trailing components in
 * extElem1. Encode walks the components in reverse and adds the SEQUENCE header last, since the
 * header needs the summed length of the contents. Print writes whatever fields are set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;


namespace BradaZa {
    public class AsnSetClientAuthenticationArgument :  Asn1Type {
        public Asn1Integer iCtiClientAppID;
        public Asn1OctetString sClientAuthentication;
        public Asn1OpenExt extElem1;
        
        public AsnSetClientAuthenticationArgument() {
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }
        
        /// <summary>
        /// Stores the given objects by reference, so later changes to them show up in the next
        /// Encode.
        /// </summary>
        public AsnSetClientAuthenticationArgument(Asn1Integer iCtiClientAppID_, Asn1OctetString sClientAuthentication_) {
            this.iCtiClientAppID = iCtiClientAppID_;
            this.sClientAuthentication = sClientAuthentication_;
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }
        
        /// <summary>
        /// Convenience form that wraps a long and a byte array in their runtime types.
        /// </summary>
        public AsnSetClientAuthenticationArgument(long iCtiClientAppID_, byte[] sClientAuthentication_) {
            this.iCtiClientAppID = new Asn1Integer(iCtiClientAppID_);
            this.sClientAuthentication = new Asn1OctetString(sClientAuthentication_);
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }
        
        /// <summary>
        /// Decode calls this first so a reused instance drops fields from an earlier message,
        /// including an old extElem1 when the new body has no extensions.
        /// </summary>
        public void Init() {
            iCtiClientAppID = null;
            sClientAuthentication = null;
            extElem1 = null;
        }
        

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // When explicitTagging is true the SEQUENCE tag and length are read here; when it is
            // false the caller has already read an outer tag and passes the content length in
            // implicitLength.
            int seqLen = explicitTagging ?
                        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder elemLen = new IntHolder();

            // Universal class, primitive form, tag 2 is INTEGER; if the first element is anything
            // else, the message is rejected as missing the required field.
            if (context.MatchElemTag(0, 0, 2, elemLen, false)) {
                
                iCtiClientAppID = new Asn1Integer();
                iCtiClientAppID.Decode(buffer, true, elemLen.mValue);
                
            } else throw new Asn1MissingRequiredException(buffer);
            
            // Tag 4 is OCTET STRING, and it must come directly after the INTEGER.
            if (context.MatchElemTag(0, 0, 4, elemLen, false)) {
                
                sClientAuthentication = new Asn1OctetString();
                sClientAuthentication.Decode(buffer, true, elemLen.mValue);
                
            } else throw new Asn1MissingRequiredException(buffer);
            // Anything left after the required fields is treated as extension data, but a second
            // INTEGER or OCTET STRING there means fields were repeated or out of order, so it is
            // refused.
            if (!context.Expired()) {
                Asn1Tag nextTag = buffer.PeekTag();
                if (nextTag.Equals(0, 0, 2) || nextTag.Equals(0, 0, 4)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            } else  extElem1 = null;
            // An indefinite-length SEQUENCE ends with an end-of-contents marker, which is consumed
            // here so the caller's position lands after this value.
            if (explicitTagging && seqLen == Asn1Type.INDEFINITE_LENGTH) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int seqLen = 0;
            int totalLen = 0;

            // Encoding runs from the last component back to the first, so extensions are written
            // before the required fields.
            if (extElem1 != null)  {
                seqLen = extElem1.Encode(buffer, false);
                totalLen += seqLen;
            }
        
            // Both required fields must be set before Encode, because neither is checked for null
            // here.
            seqLen = sClientAuthentication.Encode(buffer, true);
            totalLen += seqLen;
		
                seqLen = iCtiClientAppID.Encode(buffer, true);
                totalLen += seqLen;

            // Example with short-form lengths: a 3-byte INTEGER and a 6-byte OCTET STRING give
            // totalLen 9, and the SEQUENCE header adds 2, for a return of 11.
            if (explicitTagging) {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }
        
        
        public override void Print(TextWriter _out, string _varName, int _level)  {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (iCtiClientAppID != null)  iCtiClientAppID.Print(_out, "iCtiClientAppID", _level + 1);
            if (sClientAuthentication != null)  sClientAuthentication.Print(_out, "sClientAuthentication", _level + 1);
            if (extElem1 != null)  extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
