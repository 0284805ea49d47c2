/*
 * Holds one request value, a required integer count followed by any unknown trailing elements, and
 * moves it to and from BER. Decode requires the integer first, treats a second integer as out of
 * order and gathers the other trailing elements into extElem1 until the sequence ends. Encode
 * writes extensions, then the integer, then the SEQUENCE header, the reverse of decode order.
 * Print dumps whichever fields are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtGetLicenseArgument : Asn1Type
    {
        /// <summary>
        /// Read as the first element; Encode calls it unchecked, so a null value throws there.
        /// </summary>
        public Asn1Integer iCount;

        public Asn1OpenExt extElem1;

        /*
         *  class constructors
         */

        public AsnMgmtGetLicenseArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetLicenseArgument
        (Asn1Integer iCount_)
        {
            iCount = iCount_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetLicenseArgument
        (System.Int64 iCount_)
        {
            // Wraps the 64-bit value in an Asn1Integer for encoding.
            iCount = new Asn1Integer(iCount_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            iCount = null;
            extElem1 = null;
        }

        public override void Decode
        (/*final*/ Asn1BerDecodeBuffer buffer,
         bool explicitTagging, int implicitLength)
        {
            int llen = explicitTagging ? MatchTag(buffer,
                    Asn1Tag.SEQUENCE): implicitLength;

            // Reset so that decoding into a reused instance leaves no stale extension elements
            // behind.
            Init();

            Asn1BerDecodeContext context =
                    new Asn1BerDecodeContext(buffer, llen);

            IntHolder llen1 = new IntHolder();
            // Only a universal INTEGER tag (number 2) is accepted as the first element; anything
            // else throws.
            bool isTagMatched = context.MatchElemTag(0, 0, 2, llen1, false);
            if (isTagMatched) {
                iCount = new Asn1Integer();
                iCount.Decode(buffer, true, llen1.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                // A second INTEGER where extensions start is refused rather than kept as an
                // extension.
                if (tag.Equals(0, 0, 2)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while(!context.Expired()) {
                    // Loops until the content of the sequence is consumed, collecting every
                    // remaining element.
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }

            // A -9999 length under explicit tagging is closed by an end-of-contents tag, matched
            // here.
            if (explicitTagging && (llen == -9999)) MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode
        (/*final*/ Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int llen = 0;

            // Extension elements are encoded first because parts go out in reverse order.
            if (extElem1 != null)
            {
                int llen1 = extElem1.Encode(buffer, (bool)false);
                llen += llen1;
            }

            int llen2 = iCount.Encode(buffer, true);
            llen += llen2;

            if (explicitTagging) {
                // Example: a count of 0 takes 3 bytes (tag, length, one content byte), the header
                // adds 2, so 5 is returned.
                llen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, llen);
            }

            return llen;
        }

        public override void Print
        (/*final*/ System.IO.TextWriter _out,
         string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Null fields are skipped; set ones print one level deeper.
            if (iCount != null)
            {
                iCount.Print(_out, "iCount", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
