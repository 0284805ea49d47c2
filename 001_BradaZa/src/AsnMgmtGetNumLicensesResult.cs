using System;
using System.IO;                   // Required for TextWriter object
using Com.Garlabex.Asn1.Runtime;     // Required for ASN.1 runtime support

namespace BradaZa
{
    /// <summary>
    /// SEQUENCE of one required INTEGER followed by any number of extension elements, which are
    /// kept as raw encodings and written back unchanged.
    /// </summary>
    public class AsnMgmtGetNumLicensesResult : Asn1Type
    {
        public Asn1Integer iNumLicenses;

        public Asn1OpenExt extElem1;

        public AsnMgmtGetNumLicensesResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtGetNumLicensesResult(Asn1Integer iNumLicenses_)
        {
            iNumLicenses = iNumLicenses_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Convenience form that wraps a plain number, so callers need not build the Asn1Integer
        /// themselves.
        /// </summary>
        public AsnMgmtGetNumLicensesResult(long iNumLicenses_)
        {
            iNumLicenses = new Asn1Integer(iNumLicenses_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }


        /**
         * Initialize a(n) AsnMgmtGetNumLicensesResult object.
         */
        public void Init()
        {
            iNumLicenses = null;
            extElem1 = null;
        } // Init

        /**
         * Decode a(n) AsnMgmtGetNumLicensesResult value using Basic Encoding Rules (BER).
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

            // Clearing first means a failed decode never leaves values from an earlier decode
            // mixed with new ones.
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqSize);


            // Class 0, form 0 (primitive), id 2 is the universal INTEGER tag; any other first
            // element fails as a missing required element.
            if (context.MatchElemTag(0, 0, 2, seqDecodeLen, false))
            {
                iNumLicenses = new Asn1Integer();
                iNumLicenses.Decode(buffer, true, seqDecodeLen.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A second INTEGER here would be a repeated root element rather than an extension,
                // so it is rejected instead of being absorbed as unknown data.
                if (tag.Equals(0, 0, 2))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();                      /* Open type extension */
                // Every remaining element up to the end of this SEQUENCE is kept, so unknown
                // additions from a newer peer survive a decode and re-encode.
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
         * Encode a(n) AsnMgmtGetNumLicensesResult value.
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

            // BER encode buffers fill from the end, so fields are written last to first:
            // extensions before the count, and the outer tag after both.
            if (extElem1 != null)
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            // Required field; encoding with it null throws, although Print tolerates null.
            encodedLen = iNumLicenses.Encode(buffer, true);
            totalEncodedLen += encodedLen;


            if (explicitTagging)
            {
                // The SEQUENCE length is the sum of the contents already written, so this must
                // come after every field.
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            return totalEncodedLen;

        }//end encode

//*********************** Print *********************************
        /**
         * Print a(n) AsnMgmtGetNumLicensesResult value.
         * <P>
         * @param _out TextWriter to print data to.
         * @param _varName Variable name used when printing.
         * @param _level Indentation level for printing.
         */
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iNumLicenses != null)
                (iNumLicenses).Print(_out, "iNumLicenses", _level + 1);

            if (extElem1 != null)
                (extElem1).Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
