/*
 * Encodes and decodes a BER SEQUENCE whose one required element is a list of UTF-8 strings,
 * followed by optional extension elements kept unparsed in extElem1. Decode fails when the list is
 * missing and rejects a second SEQUENCE after it. Encode writes the extensions first and then the
 * list, so the output order is list, then extensions.
 */
using Com.Garlabex.Asn1.Runtime;

using NLoggerLib;

using System;


using System.IO;


using PFactory;

namespace BradaZa {
    public class AsnMgmtSetSoftwareProfilesArgument : Asn1Type {

        /// <summary>
        /// This field is required. Decode throws when it is absent, and Encode calls it without a
        /// null check, so it must be assigned before encoding.
        /// </summary>
        public UTF8StringList u8slistSoftwareProfilesAsXML;

        public Asn1OpenExt extElem1;

        public AsnMgmtSetSoftwareProfilesArgument() {

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetSoftwareProfilesArgument(UTF8StringList u8slistSoftwareProfilesAsXML_) {

            this.u8slistSoftwareProfilesAsXML = u8slistSoftwareProfilesAsXML_;

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init() {

            this.u8slistSoftwareProfilesAsXML = null;

            this.extElem1 = null;

        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength) {

            int vlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            this.Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, vlen);

            IntHolder lenHolder = new IntHolder();

            // The list sits under the universal SEQUENCE tag (class 0, constructed, number 16)
            // rather than a context tag. It is decoded with explicit tagging, the same form Encode
            // writes.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {

                this.u8slistSoftwareProfilesAsXML = new UTF8StringList();

                this.u8slistSoftwareProfilesAsXML.Decode(buffer, true, lenHolder.mValue);
            }
            else {

                // Without the list, decoding stops here, and neither the list nor any extensions
                // are kept.
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.Expired() == false) {

                Asn1Tag tag = buffer.PeekTag();

                // Any further SEQUENCE tag counts as an ordering error and is not accepted as an
                // extension.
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

            // Extensions are written first into the backward-filling buffer, so they end up after
            // the list in the output.
            if (extElem1 != null) {

                ret = extElem1.Encode(buffer, false);

                vlen += ret;
            }

            // With explicit tagging the list writes its own SEQUENCE header, so ret already counts
            // it.
            ret = u8slistSoftwareProfilesAsXML.Encode(buffer, true);

            vlen += ret;

            if (explicitTagging) {

                vlen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, vlen);
            }

            return vlen;
        }

        public override void Print(TextWriter _out, String _varName, int _level) {

            Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            // Only present fields are printed, one level deeper than the enclosing braces.
            if (u8slistSoftwareProfilesAsXML != null) this.u8slistSoftwareProfilesAsXML.Print(_out, "u8slistSoftwareProfilesAsXML", _level + 1);

            if (extElem1 != null) this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);

            _out.WriteLine("}");
        }
    }
}
