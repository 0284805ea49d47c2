/*
 * Holds one reply value, a required integer user count followed by any unknown trailing elements,
 * and moves it to and from BER. Decode requires the integer as the first element, refuses a second
 * integer where extensions begin and gathers the rest into extElem1. Encode writes those parts in
 * reverse, extensions then the integer, and adds the SEQUENCE header last. Print writes an
 * indented dump of the set fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtGetHasCurrentVersionLicensesResult : Asn1Type
    {
        /// <summary>
        /// Required: Decode throws without it, and Encode dereferences it unchecked.
        /// </summary>
        public Asn1Integer iNumUsers;

        public Asn1OpenExt extElem1;

        /*
         *  class constructors
         */

        public AsnMgmtGetHasCurrentVersionLicensesResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetHasCurrentVersionLicensesResult
        (Asn1Integer iNumUsers_)
        {
            iNumUsers = iNumUsers_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetHasCurrentVersionLicensesResult
        (System.Int64 iNumUsers_)
        {
            // The 64-bit value is wrapped in an Asn1Integer; a later Decode swaps in a fresh
            // object.
            iNumUsers = new Asn1Integer(iNumUsers_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            iNumUsers = null;
            extElem1 = null;
        }

        public override void Decode
        (/*final*/ Asn1BerDecodeBuffer buffer,
         bool explicitTagging, int implicitLength)
        {
            int llen = explicitTagging ? MatchTag(buffer,
                    Asn1Tag.SEQUENCE): implicitLength;

            // Reset first so a reused instance starts the decode with empty fields.
            Init();

            Asn1BerDecodeContext context =
                    new Asn1BerDecodeContext(buffer, llen);

            IntHolder llen1 = new IntHolder();
            // The first element must carry the universal INTEGER tag (class 0, form 0, number 2);
            // otherwise a missing-required error is thrown.
            bool isTagMatched = context.MatchElemTag(0, 0, 2, llen1, false);
            if (isTagMatched) {
                iNumUsers = new Asn1Integer();
                iNumUsers.Decode(buffer, true, llen1.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                // A repeated INTEGER in the extension position is rejected as out of order.
                if (tag.Equals(0, 0, 2)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while(!context.Expired()) {
                    // Keeps reading elements into extElem1 until the sequence's content length is
                    // used up.
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }

            // Under explicit tagging, a length of -9999 means a trailing end-of-contents tag must
            // still be read, and it is matched here.
            if (explicitTagging && (llen == -9999)) MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode
        (/*final*/ Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int llen = 0;

            // Extension elements are written first since Encode works in reverse of decode order.
            if (extElem1 != null)
            {
                int llen1 = extElem1.Encode(buffer, (bool)false);
                llen += llen1;
            }

            int llen2 = iNumUsers.Encode(buffer, true);
            llen += llen2;

            if (explicitTagging) {
                // Example: a count of 300 takes 4 bytes (tag, length, two content bytes); the
                // header adds 2, so Encode returns 6.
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

            // Fields left null are skipped, so a partly filled value still prints.
            if (iNumUsers != null)
            {
                iNumUsers.Print(_out, "iNumUsers", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
