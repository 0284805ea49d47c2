using System;
using System.IO;                   // Required for TextWriter object
using Com.Garlabex.Asn1.Runtime;     // Required for ASN.1 runtime support

namespace BradaZa
{
    /// <summary>
    /// SEQUENCE with no root fields; its only content is whatever extension elements a peer sends,
    /// kept as raw encodings.
    /// </summary>
    public class AsnMgmtGetPhoneJournalSettingsArgument : Asn1Type
    {

        public Asn1OpenExt extElem1;

        public AsnMgmtGetPhoneJournalSettingsArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /**
         * Initialize a(n) AsnMgmtGetPhoneJournalSettingsArgument object.
         */
        public void Init()
        {
            extElem1 = null;
        } // Init

        /**
         * Decode a(n) AsnMgmtGetPhoneJournalSettingsArgument value using Basic Encoding Rules (BER).
         * <P>
         * @param buffer Buffer that contains the encoded value.
         * <P>
         * @return Nothing.
         * <P>
         * @exception Asn1Exception
         *   Thrown if a ASN.1 encode/decode error occurs.
         */
        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the outer SEQUENCE tag and length are read here; otherwise the
            // caller has already consumed them and passes the content length in.
            int seqSize = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : (implicitLength);
            IntHolder seqDecodeLen = new IntHolder();

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqSize);



            // No tag check is needed here because there is no root element to confuse with an
            // extension; an empty SEQUENCE leaves extElem1 null.
            if (!context.Expired())
            {
                extElem1 = new Asn1OpenExt();                      /* Open type extension */
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // -9999 is the size value for an indefinite length, which ends with an end-of-contents
            // marker that must be consumed here.
            if (explicitTagging && seqSize == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }

        }//end decode

        /**
         * Encode a(n) AsnMgmtGetPhoneJournalSettingsArgument value.
         * <P>
         * @param buffer Buffer to hold the encoded contents.
         * <P>
         * @return Number of encoded bytes.
         * <P>
         * @exception Asn1Exception
         *   Thrown if a ASN.1 encode/decode error occurs.
         */

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int encodedLen;

            // With no extensions nothing is written for the contents, so the result is an empty
            // SEQUENCE, or zero bytes without explicit tagging.
            if (extElem1 != null)
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }


            if (explicitTagging)
            {
                // The SEQUENCE length is the sum of the contents already written, so this must
                // come after them.
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;

        }//end encode

//*********************** Print *********************************
        /**
         * Print a(n) AsnMgmtGetPhoneJournalSettingsArgument value.
         * <P>
         * @param _out TextWriter to print data to.
         * @param _varName Variable name used when printing.
         * @param _level Indentation level for printing.
         */
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (extElem1 != null)
                (extElem1).Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
