/*
 * Turns a request carrying one required settings value, plus any extension elements, into a BER
 * SEQUENCE and back, and prints it. Decode resets the fields, requires a SEQUENCE-tagged settings
 * element first, rejects a repeat of that element, and stores the rest as extension data. Encode
 * writes extension data, then settings, then the header, and Print shows each non-null field one
 * level deeper.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
    public class AsnMgmtSetNotificationSettingsArgument : Asn1Type {
        public AsnMgmtNotificationSettings settings;
        public Asn1OpenExt extElem1;

        public AsnMgmtSetNotificationSettingsArgument() {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetNotificationSettingsArgument(AsnMgmtNotificationSettings settings_) {
            this.settings = settings_;
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

		public void Init() {
			settings = null;
			extElem1 = null;
		}

        /// <summary>
        /// explicitTagging says whether this value brings its own SEQUENCE tag; implicitLength is
        /// used only when explicitTagging is false.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength )
        {
            int totalLen = (explicitTagging)
                ? MatchTag (buffer, Asn1Tag.SEQUENCE)
                : implicitLength;

			Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalLen);
            IntHolder holder = new IntHolder ();

            if (context.MatchElemTag((short)(0),
                (short)32, 16, holder, false)) {
                settings = new AsnMgmtNotificationSettings ();
                settings.Decode(buffer, true, holder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            // Anything left after settings is treated as extension data, but only after checking
            // that it is not a repeated settings element.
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

            // Encode runs back to front: extension bytes first, then settings, then the header,
            // whose length is the running total. For example, 5 extension bytes and 12 settings
            // bytes give a header covering 17 bytes.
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

        /// <summary>
        /// Null fields are skipped, and each child prints one indent level deeper, between the
        /// opening line and the closing brace.
        /// </summary>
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
