/*
 * Holds one reply value, a required integer count followed by any unknown trailing elements, and
 * moves it to and from BER. Decode requires the integer first, rejects a second integer in the
 * extension position and gathers what follows into extElem1 until the sequence ends. Encode writes
 * extensions, then the integer, then the SEQUENCE header. Print gives an indented dump of the
 * fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMgmtGetGroupsResult : Asn1Type
    {
        /// <summary>
        /// Read as the first element; Encode uses it without a null check, so it must be set before
        /// encoding.
        /// </summary>
        public Asn1Integer iNumberOfGroups;

        public Asn1OpenExt extElem1;

        /*
         *  class constructors
         */

        public AsnMgmtGetGroupsResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetGroupsResult
        (Asn1Integer iNumberOfGroups_)
        {
            iNumberOfGroups = iNumberOfGroups_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetGroupsResult
        (System.Int64 iNumberOfGroups_)
        {
            // Wraps the 64-bit value in an Asn1Integer; a later Decode replaces this object with a
            // new one.
            iNumberOfGroups = new Asn1Integer(iNumberOfGroups_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            iNumberOfGroups = null;
            extElem1 = null;
        }

        public override void Decode
        (/*final*/ Asn1BerDecodeBuffer buffer,
         bool explicitTagging, int implicitLength)
        {
            int llen = explicitTagging ? MatchTag(buffer,
                    Asn1Tag.SEQUENCE): implicitLength;

            // Reset so that a reused instance carries nothing over from an earlier decode.
            Init();

            Asn1BerDecodeContext context =
                    new Asn1BerDecodeContext(buffer, llen);

            IntHolder llen1 = new IntHolder();
            // Class 0, form 0, number 2 is the universal INTEGER tag; if the first element carries
            // another tag, decoding throws.
            bool isTagMatched = context.MatchElemTag(0, 0, 2, llen1, false);
            if (isTagMatched) {
                iNumberOfGroups = new Asn1Integer();
                iNumberOfGroups.Decode(buffer, true, llen1.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                // A second INTEGER where extensions start is treated as a misordered element.
                if (tag.Equals(0, 0, 2)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Loops until the content length of the sequence is consumed, adding each element
                // to extElem1.
                while(!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }

            // If explicit tagging gave a length of -9999, the closing end-of-contents tag is read
            // here.
            if (explicitTagging && (llen == -9999)) MatchTag(buffer, Asn1Tag.EOC);
        }

        public override int Encode
        (/*final*/ Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int llen = 0;

            // Extensions go first because parts are written in reverse of the order Decode reads
            // them.
            if (extElem1 != null)
            {
                int llen1 = extElem1.Encode(buffer, (bool)false);
                llen += llen1;
            }

            int llen2 = iNumberOfGroups.Encode(buffer, true);
            llen += llen2;

            if (explicitTagging) {
                // Example: the count 5 encodes as 3 bytes (tag, length, one content byte); the
                // header adds 2, so Encode returns 5.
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

            // Each set field prints one level deeper between the braces.
            if (iNumberOfGroups != null)
            {
                iNumberOfGroups.Print(_out, "iNumberOfGroups", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
