/*
 * Holds one required settings element plus any components that follow it, and converts the whole
 * value to and from a BER SEQUENCE. Decode takes the outer SEQUENCE tag only when tagging is
 * explicit, clears both fields, and requires a constructed universal tag 16 (SEQUENCE) element for
 * settings. It then gathers every remaining component into extElem1. Encode writes the same parts
 * back to front and adds the outer header last. Print dumps whichever fields are set as an
 * indented block.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;


    public class AsnMgmtSetCSTAServerSettingsArgument : Asn1Type
    {
        /// <summary>
        /// Required: Decode throws Asn1MissingRequiredException when its tag is missing, and Encode
        /// uses it without a null check, so it must be set before encoding.
        /// </summary>
        public AsnCSTAServerSettings settings;

        /// <summary>
        /// Stays null unless the decoded sequence had components after settings; they are kept as
        /// raw components and written back by Encode.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtSetCSTAServerSettingsArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetCSTAServerSettingsArgument(
            AsnCSTAServerSettings settings_)
        {
            settings = settings_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            settings = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the outer SEQUENCE tag is matched here and its length is used;
            // otherwise the caller has already consumed the tag and passes the content length in.
            int implicitLength_ = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clears values left from an earlier decode, so a sequence without trailing components
            // leaves extElem1 null.
            Init();

            { /* decode sequence header */
                Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, implicitLength_);
                IntHolder elemLen = new IntHolder();

                /* decode required element */
                if (seqContext.MatchElemTag((short)0, (short)32, 16, elemLen, false))
                {
                    settings = new AsnCSTAServerSettings();
                    settings.Decode(buffer, true, elemLen.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);

                /* decode optional element */
                if (!seqContext.Expired())
                {
                    // Content remains after settings; a second SEQUENCE-tagged element here would
                    // repeat the root element rather than extend it, so it is rejected as out of
                    // order.
                    Asn1Tag tag = buffer.PeekTag();
                    if (tag.Equals((short)0, (short)32, 16))
                    {
                        throw new Asn1SeqOrderException();
                    }

                    extElem1 = new Asn1OpenExt();

                    /* read all extensions */
                    while (!seqContext.Expired())
                    {
                        // Each call consumes one whole component; the loop runs until the sequence
                        // context reports its length used up.
                        extElem1.DecodeComponent(buffer);
                    }
                }
                else
                    extElem1 = null;
            }
            // A length of -9999 means the content ends with an end-of-contents tag instead of a
            // byte count, and that tag is consumed here only when this method matched the outer
            // tag itself.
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
                // The buffer is filled back to front, so extensions are written first and come out
                // last on the wire. They get no added tag because each one already carries its
                // own.
                encodeLength_ = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
                encodedLength += encodeLength_;
            }

            encodeLength_ = settings.Encode(buffer, true);
            encodedLength += encodeLength_;

            if (explicitTagging)
            {
                // The header covers the summed content; for example, 12 content bytes give a
                // 2-byte header (0x30 0x0C) and a return value of 14.
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            base.Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Null fields are skipped, so a partly built value can still be printed.
            if (settings != null)
                settings.Print(_out, "settings", _level + 1);

            if (extElem1 != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);

            base.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
