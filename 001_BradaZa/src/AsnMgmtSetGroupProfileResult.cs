/*
 * Holds a required boolean followed by any extra components, and maps the value to and from a BER
 * SEQUENCE. Decode reads the outer tag only under explicit tagging, resets the fields, and
 * requires a universal BOOLEAN (tag 1) element first. Everything left after it goes into extElem1.
 * Encode writes extensions, then the boolean, then the optional header, back to front, and Print
 * dumps the fields that are set.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;


    public class AsnMgmtSetGroupProfileResult : Asn1Type
    {
        /// <summary>
        /// Required: Decode throws when the BOOLEAN is missing, and Encode uses it without a null
        /// check.
        /// </summary>
        public Asn1Boolean bSuccess;

        /// <summary>
        /// Holds raw trailing components from a decoded sequence; null when there were none.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtSetGroupProfileResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetGroupProfileResult(
            Asn1Boolean bSuccess_)
        {
            bSuccess = bSuccess_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Convenience form that wraps a plain bool in an Asn1Boolean.
        /// </summary>
        public AsnMgmtSetGroupProfileResult(
            bool bSuccess_)
        {
            bSuccess = new Asn1Boolean(bSuccess_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            bSuccess = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // The outer SEQUENCE tag is matched here only for explicit tagging; otherwise the
            // caller passes the content length.
            int implicitLength_ = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Resets the fields first, so a missing extension block leaves extElem1 null after a
            // reused decode.
            Init();

            { /* decode sequence header */
                Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, implicitLength_);
                IntHolder elemLen = new IntHolder();

                /* decode required element */
                if (seqContext.MatchElemTag((short)0, (short)0, 1, elemLen, false))
                {
                    bSuccess = new Asn1Boolean();
                    bSuccess.Decode(buffer, true, elemLen.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);

                /* decode optional element */
                if (!seqContext.Expired())
                {
                    Asn1Tag tag = buffer.PeekTag();
                    // A second BOOLEAN would duplicate the root element, so it raises a
                    // sequence-order error instead of being taken as an extension.
                    if (tag.Equals((short)0, (short)0, 1))
                    {
                        throw new Asn1SeqOrderException();
                    }

                    extElem1 = new Asn1OpenExt();

                    /* read all extensions */
                    while (!seqContext.Expired())
                    {
                        // Consumes one raw component per pass until the sequence context has no
                        // length left.
                        extElem1.DecodeComponent(buffer);
                    }
                }
                else
                    extElem1 = null;
            }
            // For an outer length of -9999 the closing end-of-contents tag is read here, and only
            // when this method matched the outer tag.
            if (explicitTagging && implicitLength_ == -9999)
            {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0, encodeLength_ = 0;

            /* encode elements */

            if (extElem1 != null)
            {
                // The buffer is built from the end, so the extensions written first end up after
                // the boolean on the wire.
                encodeLength_ = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
                encodedLength += encodeLength_;
            }

            // A BOOLEAN with its tag takes 3 bytes (tag, length 1, value), so a result without
            // extensions encodes to 5 bytes with the explicit SEQUENCE header.
            encodeLength_ = bSuccess.Encode(buffer, true);
            encodedLength += encodeLength_;

            if (explicitTagging)
            {
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            base.Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Null fields are omitted from the dump.
            if (bSuccess != null)
                bSuccess.Print(_out, "bSuccess", _level + 1);

            if (extElem1 != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);

            base.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
