namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    using System;
    using System.IO;

    /// <summary>
    /// ASN1 sequence class ASN1.AsnMgmtGetDatabaseManagerSettingsResult
    /// </summary>
    public class AsnMgmtGetDatabaseManagerSettingsResult : Asn1Type
    {

        /// <summary>
        /// Required; Encode dereferences it without a null check.
        /// </summary>
        public AsnMgmtDatabaseManagerSettings settings;
        /// <summary>
        /// Holds unrecognised trailing elements so they survive a decode and re-encode.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtGetDatabaseManagerSettingsResult()
        {
            // Registers the module runtime key, which the ASN1C runtime checks before encoding or
            // decoding.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// ASN1 sequence constructor
        /// </summary>
        public AsnMgmtGetDatabaseManagerSettingsResult(AsnMgmtDatabaseManagerSettings settings_)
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
            // With explicit tagging the SEQUENCE tag is read here; otherwise the caller passes the
            // length.
            int len = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext(buffer, len);
            IntHolder elemLen = new IntHolder();
            // The settings element must come first with a universal constructed SEQUENCE tag (32,
            // 16).
            if (subBuffer.MatchElemTag(0, 32, 16, elemLen, false))
            {
                settings = new AsnMgmtDatabaseManagerSettings();
                settings.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                // The settings element is mandatory.
                throw new Asn1MissingRequiredException(buffer);
            }
            if (subBuffer.Expired())
            {
                extElem1 = null;
            }
            else
            {
                Asn1Tag tmpTag = buffer.PeekTag();
                // A second settings tag is out of order, not an extension, so it is rejected.
                if ((tmpTag.Equals(0, 32, 16)))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!subBuffer.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            // -9999 marks an indefinite length, whose end-of-contents octets must be consumed
            // here.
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
            // Elements are written in reverse order because the buffer grows backwards.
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
