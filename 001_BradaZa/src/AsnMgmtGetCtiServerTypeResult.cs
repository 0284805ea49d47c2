namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    using System;
    using System.IO;

    /// <summary>
    /// ASN1 sequence class ASN1.AsnMgmtGetCtiServerTypeResult
    /// </summary>
    public class AsnMgmtGetCtiServerTypeResult : Asn1Type
    {

        /// <summary>
        /// Required; Encode dereferences it without a null check.
        /// </summary>
        public AsnMgmtUCServerType iServerType;
        /// <summary>
        /// Required; Encode dereferences it without a null check.
        /// </summary>
        public Asn1Integer iServerFeatures;
        public Asn1OpenExt extElem1;

        public AsnMgmtGetCtiServerTypeResult()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// ASN1 sequence constructor
        /// </summary>
        public AsnMgmtGetCtiServerTypeResult(AsnMgmtUCServerType iServerType_, Asn1Integer iServerFeatures_)
        {
            iServerType = iServerType_;
            iServerFeatures = iServerFeatures_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// ASN1 sequence constructor
        /// </summary>
        public AsnMgmtGetCtiServerTypeResult(int iServerType_, long iServerFeatures_)
        {
            // Wraps plain values, for example (1, 5) gives an enumerated value of 1 and an INTEGER
            // of 5.
            iServerType = new AsnMgmtUCServerType(iServerType_);
            iServerFeatures = new Asn1Integer(iServerFeatures_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears the sequence elements
        /// </summary>
        public void Init()
        {
            iServerType = null;
            iServerFeatures = null;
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
            // Resets all fields, so a decode that fails leaves no stale values behind.
            Init();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext(buffer, len);
            IntHolder elemLen = new IntHolder();
            // The first element must carry the universal ENUMERATED tag (id 10); anything else is
            // a missing required element.
            if (subBuffer.MatchElemTag(0, 0, 10, elemLen, false))
            {
                iServerType = new AsnMgmtUCServerType();
                iServerType.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // The INTEGER (id 2) must come directly after the server type; elements are matched
            // only in this order.
            if (subBuffer.MatchElemTag(0, 0, 2, elemLen, false))
            {
                iServerFeatures = new Asn1Integer();
                iServerFeatures.Decode(buffer, true, elemLen.mValue);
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
                // A repeat of either known tag after both required elements is out of order, not
                // an extension.
                if ((tmpTag.Equals(0, 0, 10)) || (tmpTag.Equals(0, 0, 2)))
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
            // The buffer is written from the end backwards, so elements go in reverse: extension,
            // features, then type.
            if (extElem1 != null)
            {
                encodeLen = extElem1.Encode(buffer, false);
                len = len + encodeLen;
            }
            encodeLen = iServerFeatures.Encode(buffer, true);
            len = len + encodeLen;
            encodeLen = iServerType.Encode(buffer, true);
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
            if (iServerType != null) iServerType.Print(_out, "iServerType", (_level + 1));
            if (iServerFeatures != null) iServerFeatures.Print(_out, "iServerFeatures", (_level + 1));
            if (extElem1 != null) extElem1.Print(_out, "extElem1", (_level + 1));
            this.Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
