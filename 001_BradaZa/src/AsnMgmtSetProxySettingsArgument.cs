/*
 * Converts a request carrying one required settings value and optional extension elements to and
 * from a BER SEQUENCE, and prints it. Decode resets the fields, reads the SEQUENCE-tagged settings
 * element, refuses a repeat of it, and stores the remaining elements in extElem1. Encode works
 * backwards from the extension data through settings to the header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnMgmtSetProxySettingsArgument : Asn1Type {
        public AsnMgmtProxySettings settings;
        public Asn1OpenExt extElem1;

        public AsnMgmtSetProxySettingsArgument() {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetProxySettingsArgument(AsnMgmtProxySettings settings_) {
            this.settings = settings_;
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

		/// <summary>
		/// Resetting both fields first means a decode that throws part way through leaves null
		/// fields, not leftovers from an earlier value.
		/// </summary>
		public void Init() {
			settings = null;
			extElem1 = null;
		}

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength )
        {
            // With explicitTagging set, the SEQUENCE tag must be present and its length comes from
            // it. Otherwise the length handed in by the caller is trusted as the size of the
            // contents.
            int totalLen = (explicitTagging)
                ? MatchTag (buffer, Asn1Tag.SEQUENCE)
                : implicitLength;

			Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLen);
            IntHolder holder = new IntHolder ();

            if (context.MatchElemTag((short)(0),
                (short)32, 16, holder, false)) {
                settings = new AsnMgmtProxySettings ();
                settings.Decode(buffer, true, holder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Data left after settings is kept as extension elements, unless it begins with
            // another SEQUENCE tag, which would be a repeated root element.
            if (context.Expired() == false) {
                /* Optional extension marker present */
                Asn1Tag extTag2 = buffer.PeekTag();
                /* See if extension present */
                    if (extTag2.Equals((short)(0),
                        (short)32, 16)) {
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

            // settings must be set before encoding, as it is dereferenced directly; true makes it
            // write its own SEQUENCE tag.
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
