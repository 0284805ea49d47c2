/*
 * Models a SEQUENCE made of an enabled flag, a client ID and a client secret, in that order, plus
 * any unrecognized extension components. The constructors fill the fields either from runtime
 * ASN.1 objects or from plain bool and string values, which they wrap. Decode reads the three
 * elements in order and throws if one is missing, then gathers leftover content into extElem1.
 * Encode emits them in reverse order and adds the SEQUENCE header only under explicit tagging.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
    public class AsnMgmtGoogleClientID
    : Asn1Type
    {
        public Asn1Boolean bEnabled;
        public Asn1UTF8String u8sClientID;
        public Asn1UTF8String u8sClientSecret;
        /// <summary>
        /// Null unless decoding found extra content or a caller set it; Encode skips it when null.
        /// </summary>
        public Asn1OpenExt extElem1;
        public AsnMgmtGoogleClientID()
        {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public AsnMgmtGoogleClientID (
            Asn1Boolean bEnabled_, 
            Asn1UTF8String u8sClientID_, 
            Asn1UTF8String u8sClientSecret_)
        {
            bEnabled = bEnabled_;
            u8sClientID = u8sClientID_;
            u8sClientSecret = u8sClientSecret_;
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Wraps plain values into runtime types: for example, (true, id, secret) yields one
        /// Asn1Boolean and two Asn1UTF8String fields, ready for Encode.
        /// </summary>
        public AsnMgmtGoogleClientID 
        (bool bEnabled_,
            string u8sClientID_,
            string u8sClientSecret_)
        {
            bEnabled = new Asn1Boolean(bEnabled_);
            this.u8sClientID = new Asn1UTF8String(u8sClientID_);
            this.u8sClientSecret = new Asn1UTF8String(u8sClientSecret_);
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public void Init()
        {
            bEnabled = null;
            u8sClientID = null;
            u8sClientSecret = null;
            extElem1 = null;
        }


        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int decodedLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Nulls all fields first so values from an earlier decode don't carry over into this
            // one.
            Init();
            Asn1BerDecodeContext sequenceContext = new Asn1BerDecodeContext 
            (buffer, decodedLength);
            IntHolder elemLen = new IntHolder();

            // Universal tag 1 is BOOLEAN; each required element is matched in turn, and a mismatch
            // throws Asn1MissingRequiredException.
            if (sequenceContext.MatchElemTag (0, Asn1Tag.UNIVERSAL, 1, elemLen, false)) {
                bEnabled = new Asn1Boolean();
                bEnabled.Decode (buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);
            // ID and secret share universal tag 12 (UTF8String), so only position tells them
            // apart: the first string is the ID and the second is the secret.
            if (sequenceContext.MatchElemTag (0, Asn1Tag.UNIVERSAL, 12, elemLen, false)) {
                u8sClientID = new Asn1UTF8String();
                u8sClientID.Decode (buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);
            if (sequenceContext.MatchElemTag (0, Asn1Tag.UNIVERSAL, 12, elemLen, false)) {
                u8sClientSecret = new Asn1UTF8String();
                u8sClientSecret.Decode (buffer, true, elemLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            if (!sequenceContext.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                // Leftover content that starts with a root tag, such as a third UTF8String, is
                // rejected as out of order instead of being taken as an extension.
                if (tag.Equals (0, Asn1Tag.UNIVERSAL, 1) || 
                    tag.Equals (0, Asn1Tag.UNIVERSAL, 12))
                    throw new Asn1SeqOrderException();
                
                extElem1 = new Asn1OpenExt();
                while (! sequenceContext.Expired())
                    extElem1.DecodeComponent (buffer);
            }
            else extElem1 = null;

            // When the outer length came back as -9999, the EOC tag that ends the sequence is
            // matched as well.
            if (explicitTagging && decodedLength == -9999)
                MatchTag (buffer, Asn1Tag.EOC);
        }


        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) { 
            int encodedLength = 0; 
            int totalLength; 
            if (extElem1 != null) { 
                totalLength = extElem1.Encode (buffer, false); 
                encodedLength += totalLength;
            } 
            // Encoding runs secret, ID, then flag, the reverse of decode order; each of these must
            // be non-null or the call throws.
            totalLength = u8sClientSecret.Encode (buffer, true); 
            encodedLength += totalLength;
            totalLength = u8sClientID.Encode (buffer, true); 
            encodedLength += totalLength;
            totalLength = bEnabled.Encode (buffer, true); 
            encodedLength += totalLength;
            if (explicitTagging) { 
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength); 
            } 
            return encodedLength; 
        }


        public override void Print (TextWriter _out, string _varName, int _level) { 
            Indent (_out, _level); 
            _out.WriteLine (_varName + " {"); 
            // Null fields are skipped, so a partly filled object still prints.
            if (bEnabled != null) bEnabled.Print (_out, "bEnabled", _level + 1);
            if (u8sClientID != null) u8sClientID.Print (_out, "u8sClientID", _level + 1);
            if (u8sClientSecret != null) u8sClientSecret.Print (_out, "u8sClientSecret", _level + 1);
            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
            Indent (_out, _level); 
            _out.WriteLine ("}"); 
        }
    }
}
