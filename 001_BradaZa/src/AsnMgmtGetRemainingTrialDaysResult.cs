/*
 * Holds a required INTEGER count of remaining days in an extensible BER SEQUENCE. Decode clears
 * the fields, reads the integer as the first element and collects any trailing elements into
 * extElem1. Encode writes extensions and then the integer back to front and prepends the SEQUENCE
 * header under explicit tagging. Print shows the non-null fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime; 

namespace BradaZa
{
    /**
	 * AsnMgmtGetRemainingTrialDaysResult 
	 */
    public class AsnMgmtGetRemainingTrialDaysResult : Asn1Type
    {
        /// <summary>
        /// Required: Encode calls it without a null check. The long constructor wraps its argument
        /// in a new Asn1Integer.
        /// </summary>
        public Asn1Integer iRemainingTestDays;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtGetRemainingTrialDaysResult () {
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetRemainingTrialDaysResult (Asn1Integer iRemainingTestDays_) {
            this.iRemainingTestDays = iRemainingTestDays_;
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetRemainingTrialDaysResult (long iRemainingTestDays_) {
            this.iRemainingTestDays = new Asn1Integer (iRemainingTestDays_);
            SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /**
		 * Initialize variables of this type.
		 */
        public void Init()
        {
            iRemainingTestDays = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int decodeLength = explicitTagging ?
                 MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, decodeLength);

            IntHolder lenHolder = new IntHolder();
            // Tag 0/0/2 is a universal INTEGER. Its absence at the start of the content throws a
            // missing-required exception.
            if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
                iRemainingTestDays = new Asn1Integer();
                iRemainingTestDays.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException (buffer);

            // Anything left in the sequence after the integer becomes extension data. If nothing
            // is left, extElem1 stays null.
            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();

                // An INTEGER in the extension position would be a duplicate of the required field,
                // so it is refused as out of order.
                if (tag.Equals (0, 0, 2))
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

            if (extElem1 != null) {
                encodedLength = extElem1.Encode(buffer, false);
                totalLength += encodedLength;
            }

            // Example: value 5 encodes as 02 01 05, which is 3 bytes. Explicit tagging adds the
            // header 30 03, so with no extensions Encode returns 5.
            encodedLength = iRemainingTestDays.Encode(buffer, true);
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
            if (iRemainingTestDays != null) iRemainingTestDays.Print (_out, "iRemainingTestDays", _level + 1);
            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
            Indent (_out, _level);
            _out.WriteLine ("}");
        }
    }
}
