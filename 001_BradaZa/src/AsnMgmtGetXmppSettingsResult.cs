/*
 * Models a BER-encoded ASN.1 SEQUENCE that holds one required XMPP settings element followed by
 * any unrecognized extension components. Decode clears the fields, reads the settings, then
 * collects remaining content into extElem1. Encode writes the same pieces in reverse order and
 * adds the SEQUENCE header only under explicit tagging.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
    public class AsnMgmtGetXmppSettingsResult
    : Asn1Type
    {
        /// <summary>
        /// Required: Encode calls it without a null check, so it must be set before encoding.
        /// </summary>
        public AsnXMPPSettings settings;
        /// <summary>
        /// Holds components beyond the known root; it stays null when none were decoded, and Encode
        /// skips it then.
        /// </summary>
        public Asn1OpenExt extElem1;
        public AsnMgmtGetXmppSettingsResult()
        {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public AsnMgmtGetXmppSettingsResult (
            AsnXMPPSettings settings_)
        {
            settings = settings_;
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public void Init()
        {
            settings = null;
            extElem1 = null;
        }


        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // With explicit tagging, the outer SEQUENCE tag is matched here and its length is
            // read; otherwise the caller supplies the length.
            int decodedLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            Asn1BerDecodeContext sequenceContext = new Asn1BerDecodeContext 
            (buffer, decodedLength);
            IntHolder elemLen = new IntHolder();

            // Settings must come first as a universal constructed tag 16, which is a SEQUENCE; any
            // other first element throws as missing.
            if (sequenceContext.MatchElemTag (0, (Asn1Tag.UNIVERSAL | Asn1Tag.CONSTRUCTED), 16, elemLen, false)) {
                settings = new AsnXMPPSettings (); 
                settings.Decode (buffer, true, elemLen.mValue); 
            }
            else
                throw new Asn1MissingRequiredException (buffer);

            if (!sequenceContext.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                // A second settings-shaped element is rejected as out of order rather than taken
                // as an extension.
                if (tag.Equals (0, (Asn1Tag.UNIVERSAL | Asn1Tag.CONSTRUCTED), 16))
                    throw new Asn1SeqOrderException();
                
                extElem1 = new Asn1OpenExt();
                while (! sequenceContext.Expired())
                    extElem1.DecodeComponent (buffer);
            }
            else extElem1 = null;

            // When the outer length came back as -9999, the closing EOC tag is consumed too.
            if (explicitTagging && decodedLength == -9999)
                MatchTag (buffer, Asn1Tag.EOC);
        }


        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) { 
            // Fields are encoded last-first, extension then settings, and their lengths are summed
            // so the header can carry the total.
            int encodedLength = 0; 
            int totalLength; 
            if (extElem1 != null) { 
                totalLength = extElem1.Encode (buffer, false); 
                encodedLength += totalLength;
            } 
            totalLength = settings.Encode (buffer, true); 
            encodedLength += totalLength;
            if (explicitTagging) { 
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength); 
            } 
            return encodedLength; 
        }


        public override void Print (TextWriter _out, string _varName, int _level) { 
            Indent (_out, _level); 
            _out.WriteLine (_varName + " {"); 
            if (settings != null) settings.Print (_out, "settings", _level + 1);
            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
            Indent (_out, _level); 
            _out.WriteLine ("}"); 
        }
    }
}
