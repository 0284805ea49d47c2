/*
 * Represents a request argument that has no fixed fields, encoded as a BER SEQUENCE whose content
 * is kept only as unknown extension elements. Decode and Encode mirror each other: Decode drains
 * every remaining element into extElem1, and Encode writes them back and adds the SEQUENCE header
 * when tagging is explicit.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime; 

namespace BradaZa
{
    /**
	 * AsnMgmtGetRedisSettingsArgument 
	 */
    public class AsnMgmtGetRedisSettingsArgument : Asn1Type
    {
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtGetRedisSettingsArgument () {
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

            // Whatever arrives inside the sequence is accepted as an extension, since no element
            // is required. Empty content leaves extElem1 null.
            if (!context.Expired()) {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else extElem1 = null;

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

            // The header is added last because its length field needs the content size. With no
            // extensions this gives 30 00 and a return of 2.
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
