/*
 * Reads and writes a BER SEQUENCE of five required components, followed by optional trailing
 * extension data. The components are the four UTF-8 strings u8sName, u8sEmergencyNumber, u8sPrefix
 * and u8sSubnetID, then the integer iSubnetMaskLen. Decode resets everything through Init, then
 * takes the components strictly in that order and throws as soon as one is missing; any leftover
 * content in the sequence becomes extElem1. Encode writes the extension and then the five
 * components in reverse, finishing with the SEQUENCE header when tagged explicitly. Print writes
 * each set field on its own indented line inside braces.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// ASN.1 COMPILER V8.4.0.0
    ///
    /// From ASN.1 module: UC-Server-Access-Protocol
    /// File: BradaZa/AsnRuleSoftphoneEmergencyMgmt.cs
    ///
    /// Command line: asnc UC-server-access-protocol.asn -type RuleSoftphoneEmergencyMgmt -codefile BradaZa/AsnRuleSoftphoneEmergencyMgmt.cs -typefile BradaZa/AsnRuleSoftphoneEmergencyMgmt.java -init reset -root -csharp
    /// </summary>

    public class AsnRuleSoftphoneEmergencyMgmt : Asn1Type
    {
        /* Constructors */

        public AsnRuleSoftphoneEmergencyMgmt() 
            : base() {
            base.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnRuleSoftphoneEmergencyMgmt (
            Asn1UTF8String u8sName_, 
            Asn1UTF8String u8sEmergencyNumber_, 
            Asn1UTF8String u8sPrefix_, 
            Asn1UTF8String u8sSubnetID_, 
            Asn1Integer iSubnetMaskLen_)
            : base()
        {
            u8sName = u8sName_;
            u8sEmergencyNumber = u8sEmergencyNumber_;
            u8sPrefix = u8sPrefix_;
            u8sSubnetID = u8sSubnetID_;
            iSubnetMaskLen = iSubnetMaskLen_;
            base.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Builds every component from plain values: each string is passed to Asn1UTF8String and
        /// the long becomes an Asn1Integer.
        /// </summary>
        public AsnRuleSoftphoneEmergencyMgmt (
            String u8sName_, 
            String u8sEmergencyNumber_, 
            String u8sPrefix_, 
            String u8sSubnetID_, 
            long iSubnetMaskLen_)
            : base()
        {
            u8sName = new Asn1UTF8String(u8sName_);
            u8sEmergencyNumber = new Asn1UTF8String(u8sEmergencyNumber_);
            u8sPrefix = new Asn1UTF8String(u8sPrefix_);
            u8sSubnetID = new Asn1UTF8String(u8sSubnetID_);
            iSubnetMaskLen = new Asn1Integer(iSubnetMaskLen_);
            base.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /* Init methods */

        public void Init ()
        {
            u8sName = null;
            u8sEmergencyNumber = null;
            u8sPrefix = null;
            u8sSubnetID = null;
            iSubnetMaskLen = null;
            extElem1 = null;
        }

        /* Decode methods */

        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int decodeLength;
            Asn1BerDecodeContext sctxt;
            IntHolder lenH = new IntHolder ();
            Asn1Tag peekTag;

            // Implicit or explicit tag?
            decodeLength = (explicitTagging) ? 
                MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init ();

            // Decode sequence open tag
            sctxt = new Asn1BerDecodeContext (buffer, decodeLength);
            // All four strings carry the same universal tag 12, so only position tells them apart:
            // the first UTF8String is the name, the second the emergency number, and so on.
            // Reordering these blocks, or the matching Encode calls, would silently swap values
            // between fields.
            if (sctxt.MatchElemTag (0, 0, 12, lenH, false)) {
                u8sName = new Asn1UTF8String ();
                u8sName.Decode (buffer, true, lenH.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);
            if (sctxt.MatchElemTag (0, 0, 12, lenH, false)) {
                u8sEmergencyNumber = new Asn1UTF8String ();
                u8sEmergencyNumber.Decode (buffer, true, lenH.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);
            if (sctxt.MatchElemTag (0, 0, 12, lenH, false)) {
                u8sPrefix = new Asn1UTF8String ();
                u8sPrefix.Decode (buffer, true, lenH.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);
            if (sctxt.MatchElemTag (0, 0, 12, lenH, false)) {
                u8sSubnetID = new Asn1UTF8String ();
                u8sSubnetID.Decode (buffer, true, lenH.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);
            // Tag 2 is the universal INTEGER tag, and the integer must come after all four
            // strings.
            if (sctxt.MatchElemTag (0, 0, 2, lenH, false)) {
                iSubnetMaskLen = new Asn1Integer ();
                iSubnetMaskLen.Decode (buffer, true, lenH.mValue);
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            if (! sctxt.Expired ()) {
                peekTag = buffer.PeekTag ();
                // A further UTF8String or INTEGER after the five known components would be an
                // extra copy of one of them, so it fails as an order error; other tags are taken
                // as extension content.
                if (peekTag.Equals (0, 0, 12) || peekTag.Equals (0, 0, 2))
                    throw new Asn1SeqOrderException ();
                extElem1 = new Asn1OpenExt ();
                while (! sctxt.Expired ()) {
                    extElem1.DecodeComponent (buffer);
                }
            }
            else
                extElem1 = null;

            // Only an explicitly tagged, indefinite-length sequence has an end-of-contents marker
            // left to consume here.
            if (explicitTagging && decodeLength == Asn1Type.INDEFINITE_LENGTH)
                MatchTag (buffer, Asn1Tag.EOC);
        }

        /* Encode methods */

        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0, encodedLength;

            if (extElem1 != null) {
                encodedLength = extElem1.Encode (buffer, false);
                totalEncodedLength += encodedLength;
            }

            // Encoding mirrors decoding in reverse, iSubnetMaskLen first and u8sName last, because
            // the buffer fills from its end; the result reads name first. Each of these five
            // fields must be non-null, or Encode throws NullReferenceException.
            encodedLength = iSubnetMaskLen.Encode (buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sSubnetID.Encode (buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sPrefix.Encode (buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sEmergencyNumber.Encode (buffer, true);
            totalEncodedLength += encodedLength;
            encodedLength = u8sName.Encode (buffer, true);
            totalEncodedLength += encodedLength;

            // If the type was implicitly tagged, or if the ASN.1
            // value is universal, adjust the encoded length only.
            if (explicitTagging) {
                // Example: if the components and any extension take 40 bytes, the SEQUENCE tag and
                // a one-byte length add 2 and 42 is returned. With explicitTagging false the
                // caller gets 40 and writes its own tag.
                totalEncodedLength += buffer.EncodeTagAndLength
                    (Asn1Tag.SEQUENCE, totalEncodedLength);
            }

            return totalEncodedLength;
        }

        /* Print methods */

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            base.Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Print, unlike Encode, skips null fields, so it can show a partly filled value or one
            // whose decode stopped part way.
            if (u8sName != null) u8sName.Print(_out, "u8sName", _level+1);
            if (u8sEmergencyNumber != null) u8sEmergencyNumber.Print(_out, "u8sEmergencyNumber", _level+1);
            if (u8sPrefix != null) u8sPrefix.Print(_out, "u8sPrefix", _level+1);
            if (u8sSubnetID != null) u8sSubnetID.Print(_out, "u8sSubnetID", _level+1);
            if (iSubnetMaskLen != null) iSubnetMaskLen.Print(_out, "iSubnetMaskLen", _level+1);
            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
            base.Indent (_out, _level);
            _out.WriteLine("}");
        }

        /* Data Members */

        public Asn1UTF8String  u8sName;
        public Asn1UTF8String  u8sEmergencyNumber;
        public Asn1UTF8String  u8sPrefix;
        public Asn1UTF8String  u8sSubnetID;
        public Asn1Integer     iSubnetMaskLen;
        public Asn1OpenExt     extElem1;
    }
}
