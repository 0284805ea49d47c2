/*
 * Carries one required AsnMgmtProxySettings element in an extensible BER SEQUENCE. Decode calls
 * Init, reads the required element, then collects everything left within the sequence length into
 * extElem1. Encode writes the same parts back to front, extension first, and prepends the SEQUENCE
 * header last when tagging is explicit. Print dumps the non-null fields with indentation.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime; 

namespace BradaZa
{
    /**
	 * AsnMgmtGetProxySettingsResult 
	 */
    public class AsnMgmtGetProxySettingsResult : Asn1Type
    {
        /// <summary>
        /// Required: Encode dereferences it, so it must be set first. The parameterless constructor
        /// and Init leave it null.
        /// </summary>
        public AsnMgmtProxySettings settings;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtGetProxySettingsResult () {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetProxySettingsResult (AsnMgmtProxySettings settings_) {
            this.settings = settings_;
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /**
		 * Initialize variables of this type.
		 */
        public void Init()
        {
            settings = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int decodeLength = explicitTagging ?
                 MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, decodeLength);

            IntHolder lenHolder = new IntHolder();
            // Tag 0/32/16 is a universal constructed SEQUENCE. Any other first element means the
            // required field is missing, and decoding throws.
            if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
                settings = new AsnMgmtProxySettings();
                settings.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException (buffer);

            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();

                // A second SEQUENCE right after settings is rejected as an out-of-order duplicate
                // instead of being kept as an extension.
                if (tag.Equals (0, 32, 16))
                    throw new Asn1SeqOrderException ();
                extElem1 = new Asn1OpenExt ();
                while (!context.Expired ()) {	
                    extElem1.DecodeComponent (buffer);
                }
            }
            else  extElem1 = null;

            // A length of -9999 means the sequence is closed by an end-of-contents tag, which must
            // be consumed so the buffer position lands after it.
            if (explicitTagging && decodeLength == -9999) {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodedLength;

            if (extElem1 != null) {
                encodedLength = extElem1.Encode (buffer, false);
                totalLength += encodedLength;
            }

            encodedLength = settings.Encode (buffer, true);
            totalLength += encodedLength;

            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        public override void Print (TextWriter _out, String _varName, int _level)
        {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if (settings != null) settings.Print (_out, "settings", _level + 1);
            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
