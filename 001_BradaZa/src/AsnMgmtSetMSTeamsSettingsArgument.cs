/*
 * Converts a request holding one required settings value, plus any trailing extension elements, to
 * and from a BER SEQUENCE, and prints it as indented text. Decode clears the fields, reads
 * settings, and then collects everything left in the SEQUENCE into extElem1. Encode writes the
 * same parts in reverse order, extension data first, then settings, then the SEQUENCE header.
 * Print walks the fields in declaration order. Encode needs settings to be set, while Decode fills
 * it itself.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnMgmtSetMSTeamsSettingsArgument : Asn1Type {
        public AsnMSTeamsSettings settings;
        public Asn1OpenExt extElem1;

        public AsnMgmtSetMSTeamsSettingsArgument() {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetMSTeamsSettingsArgument(AsnMSTeamsSettings settings_) {
            this.settings = settings_;
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

		/// <summary>
		/// Clears both fields so that a decode into a reused instance starts empty, and no value
		/// from an earlier decode is left behind if decoding stops with an exception.
		/// </summary>
		public void Init() {
			settings = null;
			extElem1 = null;
		}

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength )
        {
            // With explicit tagging the SEQUENCE tag is read here and its length is returned.
            // Otherwise an enclosing type has already read the tag and passes the length in as
            // implicitLength.
            int totalLen = (explicitTagging)
                ? MatchTag (buffer, Asn1Tag.SEQUENCE)
                : implicitLength;

			Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLen);
            IntHolder holder = new IntHolder ();

            // The single root element must carry universal class, constructed form, tag 16, the
            // SEQUENCE tag. Any other tag, or no element at all, counts as a missing required
            // field.
            if (context.MatchElemTag((short)(0),
                (short)32, 16, holder, false)) {
                settings = new AsnMSTeamsSettings ();
                settings.Decode(buffer, true, holder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            if (context.Expired() == false) {
                /* Optional extension marker present */
                Asn1Tag extTag2 = buffer.PeekTag();
                /* See if extension present */
                    if (extTag2.Equals((short)(0),
                        (short)32, 16)) {
                            // A second element with the root element's own tag is not treated as
                            // an extension: it is out of order, so it is refused.
                            throw new Asn1SeqOrderException();
                    }

                /* Decode fragmented open type */
                extElem1 = new Asn1OpenExt ();
                while (context.Expired () == false) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            if (explicitTagging && totalLen == -9999)
            {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalBytes = 0;
            int encodeLen;

            if (extElem1 != null)
            {
                encodeLen = extElem1.Encode(buffer, false);
                totalBytes += encodeLen;
            }

            encodeLen = settings.Encode(buffer, true);
            totalBytes += encodeLen;

            if (explicitTagging)
            {
                totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
            }

            return totalBytes;
        }

        public override void Print(System.IO.TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (settings != null)
                settings.Print(_out, "settings", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
