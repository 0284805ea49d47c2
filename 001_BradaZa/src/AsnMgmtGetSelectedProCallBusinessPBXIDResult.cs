/*
 * Encodes and decodes a result holding one required INTEGER, iPBXID, inside an extensible BER
 * SEQUENCE. Decode resets both fields, requires the integer as the first element, and collects any
 * later elements into extElem1. Encode writes in reverse, extensions then the integer, and adds
 * the SEQUENCE header when tagging is explicit. Print renders the non-null fields as an indented
 * block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime; 

namespace BradaZa
{
    /**
	 * AsnMgmtGetSelectedProCallBusinessPBXIDResult 
	 */
    public class AsnMgmtGetSelectedProCallBusinessPBXIDResult : Asn1Type
    {
        /// <summary>
        /// Must be set before Encode. The parameterless constructor and Init leave it null, while
        /// Decode either sets it or throws.
        /// </summary>
        public Asn1Integer iPBXID;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtGetSelectedProCallBusinessPBXIDResult () {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetSelectedProCallBusinessPBXIDResult (Asn1Integer iPBXID_) {
            this.iPBXID = iPBXID_;
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetSelectedProCallBusinessPBXIDResult (long iPBXID_) {
            this.iPBXID = new Asn1Integer (iPBXID_);
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /**
		 * Initialize variables of this type.
		 */
        public void Init()
        {
            iPBXID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int decodeLength = explicitTagging ?
                 MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, decodeLength);

            IntHolder lenHolder = new IntHolder();
            // The first element must carry the universal INTEGER tag 0/0/2, or decoding fails with
            // a missing-required exception.
            if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
                iPBXID = new Asn1Integer();
                iPBXID.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException (buffer);

            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();

                // A second INTEGER after iPBXID is rejected as an out-of-order duplicate rather
                // than kept as an extension.
                if (tag.Equals (0, 0, 2))
                    throw new Asn1SeqOrderException ();
                extElem1 = new Asn1OpenExt ();
                while (!context.Expired ()) {	
                    extElem1.DecodeComponent (buffer);
                }
            }
            else  extElem1 = null;

            // For a -9999 length the content is closed by an end-of-contents tag that must be
            // consumed here.
            if (explicitTagging && decodeLength == -9999) {
                MatchTag (buffer, Asn1Tag.EOC);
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

            // Example: iPBXID 300 encodes as 02 02 01 2C, which is 4 bytes. With the header 30 04
            // the explicit result is 6.
            encodedLength = iPBXID.Encode(buffer, true);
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
            if (iPBXID != null) iPBXID.Print (_out, "iPBXID", _level + 1);
            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
