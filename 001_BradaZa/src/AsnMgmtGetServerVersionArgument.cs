/*
 * Represents an argument with no defined components, carried as a BER SEQUENCE whose content, if
 * any, is kept as opaque extension elements. Decode takes its length from the SEQUENCE header or
 * from the caller, then reads every remaining element into extElem1. Encode reverses this and
 * prepends the header only for explicit tagging.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime; 

namespace BradaZa
{
    /**
	 * AsnMgmtGetServerVersionArgument 
	 */
    public class AsnMgmtGetServerVersionArgument : Asn1Type
    {
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtGetServerVersionArgument () {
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

            // With no content the loop never runs and extElem1 stays null, so Print then shows
            // only the empty braces.
            if (!context.Expired()) {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else extElem1 = null;

            // A -9999 length means the sequence ends with an end-of-contents tag, matched here
            // after the content.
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

            // Example: an empty argument returns 2 with explicit tagging, for the bytes 30 00, and
            // 0 without it.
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
