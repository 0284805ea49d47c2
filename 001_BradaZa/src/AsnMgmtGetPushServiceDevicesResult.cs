/*
 * Carries one required UTF8String cross-reference ID in an extensible BER SEQUENCE, followed by
 * optional unknown extension elements. Decode resets the fields, reads the ID, then gathers the
 * rest of the sequence into extElem1. Encode writes the parts back to front and prepends the
 * SEQUENCE header when tagging is explicit. Print dumps the non-null fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime; 

namespace BradaZa
{
    /**
	 * AsnMgmtGetPushServiceDevicesResult 
	 */
    public class AsnMgmtGetPushServiceDevicesResult : Asn1Type
    {
        /// <summary>
        /// Required: Encode dereferences it, so it must be set before encoding. The String
        /// constructor wraps its argument in a new Asn1UTF8String.
        /// </summary>
        public Asn1UTF8String u8sCrossRefID;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtGetPushServiceDevicesResult () {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetPushServiceDevicesResult (Asn1UTF8String u8sCrossRefID_) {
            this.u8sCrossRefID = u8sCrossRefID_;
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetPushServiceDevicesResult (String u8sCrossRefID_) {
            this.u8sCrossRefID = new Asn1UTF8String (u8sCrossRefID_);
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /**
		 * Initialize variables of this type.
		 */
        public void Init()
        {
            u8sCrossRefID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int decodeLength = explicitTagging ?
                 MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, decodeLength);

            IntHolder lenHolder = new IntHolder();
            // Tag 0/0/12 is a universal primitive UTF8String. The ID must come first, otherwise
            // decoding throws a missing-required exception.
            if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
                u8sCrossRefID = new Asn1UTF8String();
                u8sCrossRefID.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException (buffer);

            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();

                // A second UTF8String directly after the ID is rejected as an out-of-order
                // duplicate rather than taken as an extension.
                if (tag.Equals (0, 0, 12))
                    throw new Asn1SeqOrderException ();
                extElem1 = new Asn1OpenExt ();
                while (!context.Expired ()) {	
                    extElem1.DecodeComponent (buffer);
                }
            }
            else  extElem1 = null;

            if (explicitTagging && decodeLength == -9999) {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodedLength;

            // Written before the ID because the buffer fills back to front, so the extensions land
            // after it on the wire.
            if (extElem1 != null) {
                encodedLength = extElem1.Encode (buffer, false);
                totalLength += encodedLength;
            }

            // Example: ID "abc" encodes as 0C 03 61 62 63, which is 5 bytes. With explicit tagging
            // the header 30 05 adds 2, so the method returns 7.
            encodedLength = u8sCrossRefID.Encode (buffer, true);
            totalLength += encodedLength;

            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        public override void Print (TextWriter _out, String _varName, int _level)
        {
            Indent (_out, _level);
            _out.WriteLine (_varName + " {");
            if (u8sCrossRefID != null) u8sCrossRefID.Print (_out, "u8sCrossRefID", _level + 1);
            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
