/*
 * Carries one required list of string pairs plus any components that follow it, and converts the
 * value to and from a BER SEQUENCE. Decode matches the outer tag only under explicit tagging and
 * clears both fields. It then requires a constructed SEQUENCE-tagged list and stores all remaining
 * components in extElem1. Encode writes extensions, the list, and then the optional header in
 * reverse order, and Print writes an indented dump of the fields that are set.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;


    public class AsnMgmtSetLicenseGenuineStatusArgument : Asn1Type
    {
        /// <summary>
        /// Required: a missing SEQUENCE tag makes Decode throw, and Encode dereferences it without
        /// a null check.
        /// </summary>
        public AsnStringPairList genuineInfos;

        /// <summary>
        /// Null when the decoded sequence ends right after the list; otherwise it holds the
        /// remaining components as raw data.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtSetLicenseGenuineStatusArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetLicenseGenuineStatusArgument(
            AsnStringPairList genuineInfos_)
        {
            genuineInfos = genuineInfos_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            genuineInfos = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging this call reads the SEQUENCE tag and its length; without it,
            // implicitLength is the content length already read by the caller.
            int implicitLength_ = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clears earlier values first, so fields that are absent from this encoding come out
            // null.
            Init();

            { /* decode sequence header */
                Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, implicitLength_);
                IntHolder elemLen = new IntHolder();

                /* decode required element */
                if (seqContext.MatchElemTag((short)0, (short)32, 16, elemLen, false))
                {
                    // The list is decoded with its own SEQUENCE tag (explicitTagging true),
                    // because MatchElemTag only checked the tag and gave the length.
                    genuineInfos = new AsnStringPairList();
                    genuineInfos.Decode(buffer, true, elemLen.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);

                /* decode optional element */
                if (!seqContext.Expired())
                {
                    Asn1Tag tag = buffer.PeekTag();
                    // Another SEQUENCE here would repeat the list element, so it is rejected as
                    // out of order rather than taken as an extension.
                    if (tag.Equals((short)0, (short)32, 16))
                    {
                        throw new Asn1SeqOrderException();
                    }

                    extElem1 = new Asn1OpenExt();

                    /* read all extensions */
                    while (!seqContext.Expired())
                    {
                        // Remaining components are appended one by one until the context's length
                        // is exhausted.
                        extElem1.DecodeComponent(buffer);
                    }
                }
                else
                    extElem1 = null;
            }
            // An outer length of -9999 means an end-of-contents tag closes the sequence; it is
            // consumed only when this method matched the outer tag.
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
                // Extensions are written first into the back-filled buffer, so in the output they
                // come after the list.
                encodeLength_ = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
                encodedLength += encodeLength_;
            }

            encodeLength_ = genuineInfos.Encode(buffer, true);
            encodedLength += encodeLength_;

            if (explicitTagging)
            {
                // The SEQUENCE header is sized from the summed content; for example, 200 content
                // bytes need a 3-byte header (0x30 0x81 0xC8) and give a total of 203.
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            base.Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Only non-null fields are printed.
            if (genuineInfos != null)
                genuineInfos.Print(_out, "genuineInfos", _level + 1);

            if (extElem1 != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);

            base.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
