namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    using System;
    using System.IO;

    /// <summary>
    /// ASN1 sequence class ASN1.AsnMgmtGetDBManSettingsArgument
    /// </summary>
    public class AsnMgmtGetDBManSettingsArgument : Asn1Type
    {

        /// <summary>
        /// Required; Encode dereferences it without a null check, so set it before encoding.
        /// </summary>
        public AsnMgmtDBManSettings settings;
        /// <summary>
        /// Unknown trailing elements are kept here so a re-encode reproduces them.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtGetDBManSettingsArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// ASN1 sequence constructor
        /// </summary>
        public AsnMgmtGetDBManSettingsArgument(AsnMgmtDBManSettings settings_)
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
            // Resets the fields so a decode that fails leaves no stale data.
            Init();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext(buffer, len);
            IntHolder elemLen = new IntHolder();
            // The settings element must come first, tagged as a universal constructed SEQUENCE.
            if (subBuffer.MatchElemTag(0, 32, 16, elemLen, false))
            {
                settings = new AsnMgmtDBManSettings();
                settings.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (subBuffer.Expired())
            {
                extElem1 = null;
            }
            else
            {
                Asn1Tag tmpTag = buffer.PeekTag();
                // A repeated settings tag is out of order rather than an extension.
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
            // -9999 marks an indefinite length, whose end-of-contents octets are consumed here.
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
            // Written in reverse order because the encode buffer fills from the end.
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
