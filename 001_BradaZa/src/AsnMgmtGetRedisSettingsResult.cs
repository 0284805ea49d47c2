/*
 * Wraps a required AsnMgmtRedisSettings value in an extensible BER SEQUENCE. Decode clears the
 * fields with Init, decodes the settings as the first element, and keeps any later elements in
 * extElem1. Encode emits extensions first and settings second because the encode buffer fills back
 * to front, then adds the SEQUENCE header for explicit tagging. Print writes each non-null field
 * one indent level deeper.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime; 

namespace BradaZa
{
    /**
	 * AsnMgmtGetRedisSettingsResult 
	 */
    public class AsnMgmtGetRedisSettingsResult : Asn1Type
    {
        /// <summary>
        /// Must be non-null before Encode, which calls it directly. Decode either sets it or
        /// throws.
        /// </summary>
        public AsnMgmtRedisSettings settings;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtGetRedisSettingsResult () {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetRedisSettingsResult (AsnMgmtRedisSettings settings_) {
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
            // The settings must be the first element, tagged as a universal constructed SEQUENCE
            // (0/32/16). Otherwise a missing-required exception is thrown.
            if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
                settings = new AsnMgmtRedisSettings();
                settings.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException (buffer);

            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();

                // Another SEQUENCE in the extension position is taken as a repeated settings
                // element and refused with a sequence-order exception.
                if (tag.Equals (0, 32, 16))
                    throw new Asn1SeqOrderException ();
                extElem1 = new Asn1OpenExt ();
                while (!context.Expired ()) {	
                    extElem1.DecodeComponent (buffer);
                }
            }
            else  extElem1 = null;

            // Only an explicitly tagged sequence of length -9999 ends with an end-of-contents tag.
            // Matching it leaves the buffer just past this value.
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
