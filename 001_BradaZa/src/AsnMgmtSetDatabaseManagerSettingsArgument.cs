/*
 * Wraps one required database-manager settings element, together with any components that follow
 * it, as a BER SEQUENCE. Decode matches the outer tag only under explicit tagging, resets both
 * fields, and insists on a constructed SEQUENCE-tagged settings element. Everything left in the
 * sequence after that element goes into extElem1. Encode rebuilds the value in reverse order
 * because the buffer grows from the end, and Print writes a nested text dump of the fields that
 * are present.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;


    public class AsnMgmtSetDatabaseManagerSettingsArgument : Asn1Type
    {
        /// <summary>
        /// Must be non-null before Encode, which dereferences it directly; a decoded value always
        /// has it, since its absence throws Asn1MissingRequiredException.
        /// </summary>
        public AsnMgmtDatabaseManagerSettings settings;

        /// <summary>
        /// Null when nothing follows settings in the decoded sequence; otherwise it holds those
        /// components undecoded for re-encoding.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtSetDatabaseManagerSettingsArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetDatabaseManagerSettingsArgument(
            AsnMgmtDatabaseManagerSettings settings_)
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
            // When explicitTagging is false the SEQUENCE tag was already read by the caller, and
            // implicitLength is the content length to decode.
            int implicitLength_ = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Resets both fields first, so a reused instance carries no extension data from a
            // previous decode.
            Init();

            { /* decode sequence header */
                Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, implicitLength_);
                IntHolder elemLen = new IntHolder();

                /* decode required element */
                if (seqContext.MatchElemTag((short)0, (short)32, 16, elemLen, false))
                {
                    settings = new AsnMgmtDatabaseManagerSettings();
                    settings.Decode(buffer, true, elemLen.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);

                /* decode optional element */
                if (!seqContext.Expired())
                {
                    Asn1Tag tag = buffer.PeekTag();
                    // Only the root element's tag is checked: a second SEQUENCE here counts as a
                    // misplaced root element, while any other tag starts the extension block.
                    if (tag.Equals((short)0, (short)32, 16))
                    {
                        throw new Asn1SeqOrderException();
                    }

                    extElem1 = new Asn1OpenExt();

                    /* read all extensions */
                    while (!seqContext.Expired())
                    {
                        // Every remaining component, whatever its tag, is appended until the
                        // sequence length is used up.
                        extElem1.DecodeComponent(buffer);
                    }
                }
                else
                    extElem1 = null;
            }
            // -9999 stands for content terminated by an end-of-contents marker, which must be read
            // off when this method owns the outer tag; otherwise the caller handles it.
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
                // Reverse order is needed because the encode buffer prepends: extensions first,
                // then settings, so settings precede the extensions in the output.
                encodeLength_ = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
                encodedLength += encodeLength_;
            }

            encodeLength_ = settings.Encode(buffer, true);
            encodedLength += encodeLength_;

            if (explicitTagging)
            {
                // The returned count includes this header; for example, 40 content bytes plus a
                // 2-byte SEQUENCE header return 42.
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            base.Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Printing tolerates null fields and simply omits them.
            if (settings != null)
                settings.Print(_out, "settings", _level + 1);

            if (extElem1 != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);

            base.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
