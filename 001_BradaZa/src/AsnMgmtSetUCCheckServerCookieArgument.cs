/*
 * Encodes and decodes a BER SEQUENCE with one required UTF-8 string followed by optional extension
 * elements. Decode reads the string under its universal tag, fails if it is missing and keeps
 * anything after it in extElem1. Encode writes the extensions and then the string into a
 * backward-filling buffer, and adds the SEQUENCE header only with explicit tagging.
 */
using Com.Garlabex.Asn1.Runtime;

using NLoggerLib;

using System;


using System.IO;


using PFactory;

namespace BradaZa {
    public class AsnMgmtSetUCCheckServerCookieArgument : Asn1Type {

        public Asn1UTF8String u8sCookie;

        public Asn1OpenExt extElem1;

        public AsnMgmtSetUCCheckServerCookieArgument() {

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetUCCheckServerCookieArgument(Asn1UTF8String u8sCookie_) {

            this.u8sCookie = u8sCookie_;

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wrapping the plain string makes u8sCookie non-null, so Encode can write it.
        /// </summary>
        public AsnMgmtSetUCCheckServerCookieArgument(System.String u8sCookie_) {

            this.u8sCookie = new Asn1UTF8String(u8sCookie_);

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init() {

            this.u8sCookie = null;

            this.extElem1 = null;

        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength) {

            int vlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            this.Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, vlen);

            IntHolder lenHolder = new IntHolder();

            // Class 0, primitive form 0 and number 12 make up the universal UTF8String tag. The
            // string carries this tag itself rather than a context tag.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {

                this.u8sCookie = new Asn1UTF8String();

                this.u8sCookie.Decode(buffer, true, lenHolder.mValue);
            }
            else {

                // An input without the string fails here, so u8sCookie is never left null by a
                // successful decode.
                throw new Asn1MissingRequiredException(buffer);
            }

            if (context.Expired() == false) {

                Asn1Tag tag = buffer.PeekTag();

                // A second UTF8String at this point is an ordering error, not an extension.
                if (tag.Equals(0, 0, 12)) {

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

            // The outer end-of-contents tag is read only when this call also read the outer
            // SEQUENCE tag.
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

            // The string writes its own tag and length. For example, a four-character ASCII cookie
            // gives 4 content bytes plus 2 header bytes, so ret is 6. Explicit tagging then adds 2
            // more bytes for the SEQUENCE header, making 8.
            ret = this.u8sCookie.Encode(buffer, true);

            vlen += ret;

            if (explicitTagging) {

                vlen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, vlen);
            }

            return vlen;
        }

        public override void Print(TextWriter _out, String _varName, int _level) {

            Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            if (u8sCookie != null) this.u8sCookie.Print(_out, "u8sCookie", _level + 1);

            if (extElem1 != null) this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);

            _out.WriteLine("}");
        }
    }
}
