/*
 * Wraps a single required XMPP settings value, itself a constructed SEQUENCE, in an outer BER
 * SEQUENCE that can also carry extension components. Decode reads the inner settings by tag and
 * hands the rest to extElem1. Encode writes extension data first, then the settings, then the
 * optional header.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetXmppSettingsArgument : Asn1Type {

		public AsnMgmtSetXmppSettingsArgument () {
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Stores the reference as given; Encode dereferences settings, so a null value must be
		/// replaced before encoding.
		/// </summary>
		public AsnMgmtSetXmppSettingsArgument (AsnXMPPSettings settings_) {
			settings = settings_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

        public AsnXMPPSettings settings;

        public Asn1OpenExt extElem1 = null;

		public void Init()
        {
            settings = null;

	
            extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
            var _decodeContext = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();

            bool foundTag;
            // Tag 16 with the constructed flag 32 in the universal class identifies the nested
            // SEQUENCE, which AsnXMPPSettings decodes with its own explicit header.
            foundTag = _decodeContext.MatchElemTag(0, 32, 16, lenHolder, false);
            if (foundTag) {
                settings = new AsnXMPPSettings ();
			    settings.Decode (buffer, true, lenHolder.mValue);
            }
            else {
			    throw new Asn1MissingRequiredException(buffer);
            }
				
			


			if (!_decodeContext.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();
                // A second SEQUENCE after settings is rejected as out of order, so an extension
                // component with that tag cannot be stored in extElem1.
                if (tag.Equals(0, 32, 16))
					throw new Asn1SeqOrderException ();

                extElem1 = new Asn1OpenExt();
				while (!_decodeContext.Expired ()) {
					extElem1.DecodeComponent(buffer);				
				}
			}
			else {
				extElem1 = null;
			}
			// When MatchTag returned -9999, the contents are followed by an EOC tag, which is read
			// here.
			if (explicitTagging && (totalLength == -9999))
				MatchTag(buffer, Asn1Tag.EOC);

        }


		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLength = 0;
            int len = 0;

			if (extElem1 != null) {
				len = extElem1.Encode(buffer, false);
				totalLength += len;
			}
            len = settings.Encode(buffer, true);
            totalLength += len;

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
        }

		public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

            // Print skips null parts, so it also works on a partly decoded or default-constructed
            // object.
            if (settings != null)
                settings.Print(_out, "settings", _level + 1);


            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
