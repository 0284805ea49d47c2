/*
 * Encodes and decodes a BER SEQUENCE that holds one required settings element followed by optional
 * extension elements. Decode rejects input that lacks the settings element and keeps anything
 * after it in extElem1. Encode writes the extensions and then the settings into a backward-filling
 * buffer, and adds the outer header only with explicit tagging.
 */
using Com.Garlabex.Asn1.Runtime;

using NLoggerLib;

using System;


using System.IO;


using PFactory;

namespace BradaZa {
    public class AsnMgmtSetSTUNandTURNSettingsArgument : Asn1Type {

        /// <summary>
        /// This field is required. Decode throws if it is absent, and Encode uses it without a null
        /// check, so it must be set before encoding.
        /// </summary>
        public AsnAVStunOrTurnSettings settings;

        public Asn1OpenExt extElem1;

        public AsnMgmtSetSTUNandTURNSettingsArgument() {

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetSTUNandTURNSettingsArgument(AsnAVStunOrTurnSettings settings_) {

            this.settings = settings_;

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init() {

            this.settings = null;

            this.extElem1 = null;

        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength) {

            int vlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            this.Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, vlen);

            IntHolder lenHolder = new IntHolder();

            // Class 0, form 32 and number 16 make up the universal SEQUENCE tag, so this element
            // carries no context tag. It is decoded with explicit tagging, matching the way Encode
            // writes it.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {

                this.settings = new AsnAVStunOrTurnSettings();

                this.settings.Decode(buffer, true, lenHolder.mValue);
            }
            else {

                // A missing first element fails the whole decode instead of leaving settings null.
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.Expired() == false) {

                Asn1Tag tag = buffer.PeekTag();

                // A second SEQUENCE at this point is rejected as out of order rather than kept as
                // an extension. Extension elements must therefore use other tags.
                if (tag.Equals(0, 32, 16)) {

                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                while (context.Expired() == false) {

                    extElem1.DecodeComponent(buffer);
                }
            }
            else {

                extElem1 = null;
            }

            if (explicitTagging && vlen == -9999) {

                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

            int vlen = 0;

            int ret;

            if (extElem1 != null) {

                ret = extElem1.Encode(buffer, false);

                vlen += ret;
            }

            // Encoding with explicit tagging makes settings write its own SEQUENCE header, and ret
            // already counts it. This method adds no extra tag for it.
            ret = this.settings.Encode(buffer, true);

            vlen += ret;

            if (explicitTagging) {

                vlen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, vlen);
            }

            return vlen;
        }

        public override void Print(TextWriter _out, String _varName, int _level) {

            Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            if (settings != null) this.settings.Print(_out, "settings", _level + 1);

            if (extElem1 != null) this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);

            _out.WriteLine("}");
        }
    }
}
