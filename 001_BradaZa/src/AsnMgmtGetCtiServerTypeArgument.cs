namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    /// <summary>
    /// ASN1 sequence class ASN1.AsnMgmtGetCtiServerTypeArgument
    /// </summary>
    public class AsnMgmtGetCtiServerTypeArgument : Asn1Type
    {

        public Asn1OpenExt extElem1;

        /// <summary>
        /// The ASN1C runtime checks this key before it will encode or decode.
        /// </summary>
        public AsnMgmtGetCtiServerTypeArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Clears the sequence elements
        /// </summary>
        public void Init()
        {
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
            // otherwise the caller passes the length.
            int len = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext(buffer, len);
            IntHolder elemLen = new IntHolder();
            // The sequence has no required elements, so an empty body is valid and leaves extElem1
            // null.
            if (subBuffer.Expired())
            {
                extElem1 = null;
            }
            else
            {
                // Every element present is an unknown extension and is kept so it can be
                // re-encoded.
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
            // An empty argument encodes as a bare SEQUENCE with length 0 (or as zero bytes without
            // explicit tagging).
            if (extElem1 != null)
            {
                int encodeLen = extElem1.Encode(buffer, false);
                len = len + encodeLen;
            }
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
            if (extElem1 != null) extElem1.Print(_out, "extElem1", (_level + 1));
            this.Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
