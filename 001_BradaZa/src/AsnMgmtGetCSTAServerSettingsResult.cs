namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    using System;
    using System.IO;

    /// <summary>
    /// ASN1 sequence class ASN1.AsnMgmtGetCSTAServerSettingsResult
    /// </summary>
    public class AsnMgmtGetCSTAServerSettingsResult : Asn1Type
    {

        /// <summary>
        /// Required element; Encode calls it without a null check, so it must be set before
        /// encoding.
        /// </summary>
        public AsnCSTAServerSettings settings;
        /// <summary>
        /// Unknown trailing elements from a newer peer are kept here so they survive a decode and
        /// re-encode.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtGetCSTAServerSettingsResult()
        {
            // Every instance registers the module runtime key; the ASN1C runtime checks it before
            // encoding or decoding.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// ASN1 sequence constructor
        /// </summary>
        public AsnMgmtGetCSTAServerSettingsResult(AsnCSTAServerSettings settings_)
        {
            settings = settings_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears the sequence elements
        /// </summary>
        public void Init()
        {
            settings = null;
            extElem1 = null;
        }

        /// <summary>
        /// ASN1 sequence decode method 
        /// </summary>
        /// <param name="buffer">BER encoded message buffer</param>
        /// <param name="explicitTagging">Whether or not there is a tag to decode for
        /// explicitly tagged types</param>
        /// <param name="implicitLength">For implicitly tagged types this value contains
        /// the length of the type value</param>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the SEQUENCE tag is read here and its length returned;
            // otherwise the caller has already read the tag and passes the length in.
            int len = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Clears all fields first, so nothing from an earlier decode survives if this one
            // throws.
            Init();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext(buffer, len);
            IntHolder elemLen = new IntHolder();
            // Matches a universal constructed SEQUENCE tag (class 0, form 32, id 16), the tag of
            // the settings element.
            if (subBuffer.MatchElemTag(0, 32, 16, elemLen, false))
            {
                settings = new AsnCSTAServerSettings();
                settings.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                // The settings element is mandatory, so a missing or different first tag fails the
                // whole decode.
                throw new Asn1MissingRequiredException(buffer);
            }
            if (subBuffer.Expired())
            {
                extElem1 = null;
            }
            else
            {
                // Whatever follows the required element counts as extension data, unless it
                // repeats a known tag.
                Asn1Tag tmpTag = buffer.PeekTag();
                if ((tmpTag.Equals(0, 32, 16)))
                {
                    // A second settings tag here means a known element is out of place, not an
                    // extension, so it is rejected.
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!subBuffer.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            // -9999 marks an indefinite length, so the closing end-of-contents octets must be
            // consumed as well.
            if ((explicitTagging) && (len == -9999))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// ASN1 sequence encode method 
        /// </summary>
        /// <param name="buffer">BER encoded message buffer</param>
        /// <param name="explicitTagging">Whether or not to encode a tag for explicitly
        /// tagged types</param>
        /// <returns>Length of encoded data</returns>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int len = 0;
            int encodeLen;
            // The BER encode buffer fills from the end backwards, so the last element (the
            // extension) is written first and the tag and length last.
            if (extElem1 != null)
            {
                encodeLen = extElem1.Encode(buffer, false);
                len = len + encodeLen;
            }
            encodeLen = settings.Encode(buffer, true);
            len = len + encodeLen;
            if (explicitTagging)
            {
                len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, len);
            }
            return len;
        }

        /// <summary>
        /// ASN1 Print sequence value method
        /// </summary>
        /// <param name="_out">Output stream</param>
        /// <param name="_varName">Line header text</param>
        /// <param name="_level">Line indenting factor for pretty output</param>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            this.Indent(_out, _level);
            _out.WriteLine((_varName + " {"));
            if (settings != null) settings.Print(_out, "settings", (_level + 1));
            if (extElem1 != null) extElem1.Print(_out, "extElem1", (_level + 1));
            this.Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
