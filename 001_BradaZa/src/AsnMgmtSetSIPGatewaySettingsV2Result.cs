/*
 * Encodes and decodes a BER SEQUENCE that has no named fields. Any content inside it is kept,
 * unparsed, in extElem1 and written back by Encode.
 */
using Com.Garlabex.Asn1.Runtime;

using NLoggerLib;

using System;


using System.IO;


using PFactory;

namespace BradaZa {
    public class AsnMgmtSetSIPGatewaySettingsV2Result : Asn1Type {

        public Asn1OpenExt extElem1;

        public AsnMgmtSetSIPGatewaySettingsV2Result() {

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init() {

            this.extElem1 = null;

        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength) {

            int vlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            this.Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, vlen);

            IntHolder lenHolder = new IntHolder();

            // There are no known tags to check, so all content is treated as extension elements.
            // An empty sequence leaves extElem1 null.
            if (context.Expired() == false) {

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

            // Even with no content, explicit tagging writes a SEQUENCE tag and a zero length. That
            // is two bytes, so the method returns 2.
            if (explicitTagging) {

                vlen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, vlen);
            }

            return vlen;
        }

        public override void Print(TextWriter _out, String _varName, int _level) {

            Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            if (extElem1 != null) this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);

            _out.WriteLine("}");
        }
    }
}
