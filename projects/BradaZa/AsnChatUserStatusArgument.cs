namespace BradaZa
{
    using System;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// ASN Sequence 'AsnChatUserStatusArgument'
    /// </summary>
    [ComVisible(false)]
    public class AsnChatUserStatusArgument : Asn1Type
    {
        /// <summary>
        /// Asn1UTF8String component 'u8sConversationID'
        /// Asn1Tag[2]: 
        ///     UNIVERSAL CLASS  0
        ///     PRIMITIVE FORM   12
        /// </summary>
        public Asn1UTF8String u8sConversationID;
        /// <summary>
        /// Asn1UTF8String component 'u8sSenderURI'
        /// Asn1Tag[2]: 
        ///     UNIVERSAL CLASS  0
        ///     PRIMITIVE FORM   12
        /// </summary>
        public Asn1UTF8String u8sSenderURI;
        /// <summary>
        /// Asn1Boolean component 'bUserTyping'
        /// Asn1Tag[2]: 
        ///     CONTEXT CLASS    0
        ///     PRIMITIVE FORM   0 (OPTIONAL)
        /// </summary>
        public Asn1Boolean bUserTyping;
        /// <summary>
        /// Asn1OpenExt component 'extElem1'
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AsnChatUserStatusArgument()
        {
            // Every constructor sets the same runtime key before use.
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AsnChatUserStatusArgument(Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sSenderURI_, Asn1Boolean bUserTyping_)
        {
            this.u8sConversationID = u8sConversationID_;
            this.u8sSenderURI = u8sSenderURI_;
            this.bUserTyping = bUserTyping_;

            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AsnChatUserStatusArgument(Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sSenderURI_)
        {
            // These two-argument constructors leave bUserTyping null, so the typing flag is left
            // out of the encoding.
            this.u8sConversationID = u8sConversationID_;
            this.u8sSenderURI = u8sSenderURI_;

            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AsnChatUserStatusArgument(string u8sConversationID_, string u8sSenderURI_, bool bUserTyping_)
        {
            this.u8sConversationID = new Asn1UTF8String(u8sConversationID_);
            this.u8sSenderURI = new Asn1UTF8String(u8sSenderURI_);
            this.bUserTyping = new Asn1Boolean(bUserTyping_);

            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AsnChatUserStatusArgument(string u8sConversationID_, string u8sSenderURI_)
        {
            this.u8sConversationID = new Asn1UTF8String(u8sConversationID_);
            this.u8sSenderURI = new Asn1UTF8String(u8sSenderURI_);

            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Initialize the members of the class to a known state
        /// </summary>
        public void Init()
        {
            // Clears every field so that a reused instance keeps no typing flag or extension from
            // an earlier message.
            u8sConversationID = null;
            u8sSenderURI = null;
            bUserTyping = null;
            extElem1 = null;
        }

        /// <summary>
        /// Decodes a 'AsnChatUserStatusArgument' instance from a Asn1BerDecodeBuffer
        /// </summary>
        /// <param name="buffer">The decode buffer to decode this instance from</param>
        /// <param name="explicitTagging">whether the element is explicitly tagged or not</param>
        /// <param name="implicitLength">implicit length (used when tagging is implicit)</param>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Reads the SEQUENCE tag only for explicit tagging. Otherwise the caller passes the
            // length.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            /* Decode u8sConversationID */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
            {
                this.u8sConversationID = new Asn1UTF8String();
                u8sConversationID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            /* Decode u8sSenderURI */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
            {
                this.u8sSenderURI = new Asn1UTF8String();
                u8sSenderURI.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            /* Decode bUserTyping */
            if (context.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 0, lenHolder, true))
            {
                this.bUserTyping = new Asn1Boolean();
                // If the flag is absent it stays null, which is distinct from false.
                bUserTyping.Decode(buffer, false, lenHolder.mValue);
            }

            /* Check for extension elements */
            if (!(context.Expired()))
            {
                // A third UTF8String or a second context tag 0 is taken as a sequence-order error,
                // not as an extension.
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12) || tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 0))
                {
                    throw new Asn1SeqOrderException();
                }

                // Any other remaining elements are kept as unknown extension content up to the end
                // of the SEQUENCE.
                this.extElem1 = new Asn1OpenExt();
                while (!(context.Expired()))
                {  
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            // The indefinite-length form must be closed by reading the end-of-contents marker.
            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Encodes this instance of 'AsnChatUserStatusArgument' to a Asn1BerEncodeBuffer
        /// </summary>
        /// <param name="buffer">The encode buffer to encode this instance to</param>
        /// <param name="explicitTagging">whether to explicitly encode the Asn1Tag of this instance or not (needed when the encoded data is not intended to be decoded back into an instance of this type)</param>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Encoding runs last component first because the buffer fills from the end.
            int totalLen = 0;
            int len;

            /* Encode extElem1 */
            if (extElem1 != null)
            {
                len = extElem1.Encode(buffer, false);
                totalLen += len;
            }

            /* Encode bUserTyping */
            if (bUserTyping != null)
            {
                // The BOOLEAN contents are written untagged first, and then context tag 0 with
                // their length goes in front. For a one-byte value this gives 1 + 2 = 3 bytes.
                len = bUserTyping.Encode(buffer, false);
                totalLen += len;
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 0, len);
            }

            /* Encode u8sSenderURI */
            len = u8sSenderURI.Encode(buffer, true);
            totalLen += len;

            /* Encode u8sConversationID */
            len = u8sConversationID.Encode(buffer, true);
            totalLen += len;

            if (explicitTagging)
            {
                // The SEQUENCE header wraps the total of all the components written above.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        /// <summary>
        /// Prints this instance of 'AsnChatUserStatusArgument' to a text file
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sConversationID != null)
            {
                u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
            }

            if (u8sSenderURI != null)
            {
                u8sSenderURI.Print(_out, "u8sSenderURI", _level + 1);
            }

            if (bUserTyping != null)
            {
                bUserTyping.Print(_out, "bUserTyping", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } /* AsnChatUserStatusArgument */


}
