namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    using System;
    using System.IO;

    /// <summary>
    /// ASN1 sequence class ASN1.AsnMgmtGetGroupAgentPublicPresenceArgument
    /// </summary>
    public class AsnMgmtGetGroupAgentPublicPresenceArgument : Asn1Type
    {

        /// <summary>
        /// Required; Encode dereferences it without a null check, so a group name must be set.
        /// </summary>
        public Asn1UTF8String u8sGroupName;
        /// <summary>
        /// Unknown trailing elements are kept so they survive a decode and re-encode.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnMgmtGetGroupAgentPublicPresenceArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// ASN1 sequence constructor
        /// </summary>
        public AsnMgmtGetGroupAgentPublicPresenceArgument(Asn1UTF8String u8sGroupName_)
        {
            u8sGroupName = u8sGroupName_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// ASN1 sequence constructor
        /// </summary>
        public AsnMgmtGetGroupAgentPublicPresenceArgument(String u8sGroupName_)
        {
            // Wraps a plain string as a UTF8String value.
            u8sGroupName = new Asn1UTF8String(u8sGroupName_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears the sequence elements
        /// </summary>
        public void Init()
        {
            u8sGroupName = null;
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
            // Clears the fields so a decode that fails leaves nothing from an earlier message.
            Init();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext(buffer, len);
            IntHolder elemLen = new IntHolder();
            // The group name must come first with the universal UTF8String tag (id 12).
            if (subBuffer.MatchElemTag(0, 0, 12, elemLen, false))
            {
                u8sGroupName = new Asn1UTF8String();
                u8sGroupName.Decode(buffer, true, elemLen.mValue);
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
                // A second UTF8String tag is out of order, not an extension, so it is rejected.
                if ((tmpTag.Equals(0, 0, 12)))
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
            // The buffer fills backwards, so the extension is written before the group name.
            if (extElem1 != null)
            {
                encodeLen = extElem1.Encode(buffer, false);
                len = len + encodeLen;
            }
            encodeLen = u8sGroupName.Encode(buffer, true);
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
            if (u8sGroupName != null) u8sGroupName.Print(_out, "u8sGroupName", (_level + 1));
            if (extElem1 != null) extElem1.Print(_out, "extElem1", (_level + 1));
            this.Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
