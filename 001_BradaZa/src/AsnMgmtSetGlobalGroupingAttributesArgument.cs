/*
 * Carries one required UTF-8 string plus any components that follow it, and maps the value to and
 * from a BER SEQUENCE. Decode reads the outer tag only under explicit tagging and resets the
 * fields. It then requires a universal primitive tag 12 (UTF8String) element and collects every
 * remaining component into extElem1. Encode writes extensions, then the string, then the optional
 * header, back to front, and Print dumps the fields that are set with indentation.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;


    public class AsnMgmtSetGlobalGroupingAttributesArgument : Asn1Type
    {
        /// <summary>
        /// Required: a missing UTF8String tag makes Decode throw, and Encode calls it without a
        /// null check.
        /// </summary>
        public Asn1UTF8String u8sGroupingAttributeSetGlobal;

        /// <summary>
        /// Non-null only after decoding a sequence that has components after the string.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtSetGlobalGroupingAttributesArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetGlobalGroupingAttributesArgument(
            Asn1UTF8String u8sGroupingAttributeSetGlobal_)
        {
            u8sGroupingAttributeSetGlobal = u8sGroupingAttributeSetGlobal_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Convenience form that wraps a plain .NET string in an Asn1UTF8String.
        /// </summary>
        public AsnMgmtSetGlobalGroupingAttributesArgument(
            string u8sGroupingAttributeSetGlobal_)
        {
            u8sGroupingAttributeSetGlobal = new Asn1UTF8String(u8sGroupingAttributeSetGlobal_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            u8sGroupingAttributeSetGlobal = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Explicit tagging means this method reads the SEQUENCE tag and takes its length;
            // otherwise the caller passes the already-known content length.
            int implicitLength_ = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Reset before decoding, so stale values from an earlier use cannot survive a decode
            // that omits extensions.
            Init();

            { /* decode sequence header */
                Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, implicitLength_);
                IntHolder elemLen = new IntHolder();

                /* decode required element */
                if (seqContext.MatchElemTag((short)0, (short)0, 12, elemLen, false))
                {
                    u8sGroupingAttributeSetGlobal = new Asn1UTF8String();
                    u8sGroupingAttributeSetGlobal.Decode(buffer, true, elemLen.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);

                /* decode optional element */
                if (!seqContext.Expired())
                {
                    Asn1Tag tag = buffer.PeekTag();
                    // A second UTF8String right after the first would repeat the root element, so
                    // it is treated as a sequence-order error rather than as an extension.
                    if (tag.Equals((short)0, (short)0, 12))
                    {
                        throw new Asn1SeqOrderException();
                    }

                    extElem1 = new Asn1OpenExt();

                    /* read all extensions */
                    while (!seqContext.Expired())
                    {
                        // Reads components one at a time, keeping them as raw data, until the
                        // context's length is exhausted.
                        extElem1.DecodeComponent(buffer);
                    }
                }
                else
                    extElem1 = null;
            }
            // -9999 marks content closed by an end-of-contents tag, which is matched here only
            // when the outer tag was matched in this call.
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
                // Extensions go into the buffer first because it is written from the end; on the
                // wire they follow the string.
                encodeLength_ = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
                encodedLength += encodeLength_;
            }

            // The string is encoded with its own UTF8String tag, so its return value already
            // includes that tag and length.
            encodeLength_ = u8sGroupingAttributeSetGlobal.Encode(buffer, true);
            encodedLength += encodeLength_;

            if (explicitTagging)
            {
                // The SEQUENCE header is written last and sized from the summed content; for
                // example, 15 content bytes make a 2-byte header and a total of 17.
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            base.Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Fields that are null are left out of the dump.
            if (u8sGroupingAttributeSetGlobal != null)
                u8sGroupingAttributeSetGlobal.Print(_out, "u8sGroupingAttributeSetGlobal", _level + 1);

            if (extElem1 != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);

            base.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
