/*
 * Represents an argument with no fixed fields: a BER SEQUENCE whose whole content, if any, is kept
 * as unknown extension elements in extElem1. Decode reads the header or takes the given implicit
 * length, then drains the content. Encode writes the extensions and, with explicit tagging,
 * prepends the SEQUENCE header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime; 

namespace BradaZa
{
    /**
	 * AsnMgmtGetPushServiceDevicesArgument 
	 */
    public class AsnMgmtGetPushServiceDevicesArgument : Asn1Type
    {
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtGetPushServiceDevicesArgument () {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /**
	     * Initialize variables of this type.
	     */
        public void Init()
        {
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int decodeLength = explicitTagging ?
                 MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, decodeLength);
            IntHolder lenHolder = new IntHolder();

            // An empty sequence leaves extElem1 null. For input 30 00 the length is 0, the context
            // is expired at once and nothing is read.
            if (!context.Expired()) {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else extElem1 = null;

            // The -9999 length case ends with an end-of-contents tag that must still be consumed.
            if (explicitTagging && decodeLength == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodedLength;

            if (extElem1 != null) {
                encodedLength = extElem1.Encode(buffer, false);
                totalLength += encodedLength;
            }

            // Example: with no extensions and explicit tagging, only the header 30 00 is written
            // and the method returns 2.
            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        public override void Print (TextWriter _out, String _varName, int _level)
        {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
