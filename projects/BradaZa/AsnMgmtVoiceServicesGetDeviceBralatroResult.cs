/*
 * Models a reply carrying a list of device records plus any unknown extension components, and
 * converts it to and from BER. Decode resets the fields with Init, requires the list as a
 * constructed SEQUENCE, then moves any leftover components into extElem1. Encode writes the
 * extensions and then the list. Print shows the set fields between braces.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using System.Runtime;
    using System.Runtime.InteropServices;

    using Com.Garlabex.Asn1.Runtime;

    [ComVisible(false)]
    public class AsnMgmtVoiceServicesGetDeviceBralatroResult : Asn1Type
    {
        /// <summary>
        /// Required in the encoding; its own type decodes and encodes the individual records.
        /// </summary>
        public AsnVoiceServicesDeviceBralatroList lstDeviceBralatro;
        public Asn1OpenExt extElem1;

        public AsnMgmtVoiceServicesGetDeviceBralatroResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtVoiceServicesGetDeviceBralatroResult(AsnVoiceServicesDeviceBralatroList lstDeviceBralatro_)
        {
            this.lstDeviceBralatro = lstDeviceBralatro_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            lstDeviceBralatro = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
                               bool   explicitTagging,
                               int    implicitLength)
        {
            int len = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context =
             new Asn1BerDecodeContext(buffer, len);

            IntHolder lenHolder = new IntHolder();

            // The list must come first, with the universal constructed SEQUENCE tag (class 0,
            // constructed 32, number 16); anything else raises Asn1MissingRequiredException.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
                lstDeviceBralatro = new AsnVoiceServicesDeviceBralatroList();
                lstDeviceBralatro.Decode(buffer, true, lenHolder.mValue);
            } else
                throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired()) {
                /* check for sequence order error */
                Asn1Tag peekTag = buffer.PeekTag();
 
                // A further SEQUENCE after the list would be a second list, so it is treated as an
                // order error rather than as extension data.
                if (peekTag.Equals(0, 32, 16)) {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                // Everything else up to the end of this value is collected as open extension
                // components.
                for (; !context.Expired(); ) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // When the outer length was -9999, the end-of-contents tag is read before returning.
            if (explicitTagging && len == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
                              bool   explicitTagging)
        {
            int totalLen = 0, len;

            // Extensions are optional and are written with explicit tagging off.
            if (extElem1 != null) {
                len = extElem1.Encode(buffer, false);
                totalLen += len;
            }

            // lstDeviceBralatro is written after the extensions because the buffer is filled back to
            // front; it must be non-null.
            len = lstDeviceBralatro.Encode(buffer, true);
            totalLen += len;

            if (explicitTagging) {
                // totalLen here is the content length placed in the header. For example,
                // extensions of 5 bytes and a list of 20 bytes give a content length of 25.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        public override void Print(TextWriter _out,
                                  string     _varName,
                                  int        _level)
        {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// The list prints one level deeper, under the name "lstDeviceBralatro".
			if (lstDeviceBralatro != null) {
				lstDeviceBralatro.Print(_out, "lstDeviceBralatro", _level + 1);
			}

			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}  /* end if (extElem1 != null) ... */

			Indent(_out, _level);
			_out.WriteLine("}");
        }

    }

}
