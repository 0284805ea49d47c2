namespace BradaZa
{
    using System;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// ASN Sequence 'AsnChatUserlistModifyArgument'
    /// </summary>
    [ComVisible(false)]
    public class AsnChatUserlistModifyArgument : Asn1Type
    {
        /// <summary>
        /// Asn1UTF8String component 'u8sConversationID'
        /// Asn1Tag[2]: 
        ///     UNIVERSAL CLASS  0
        ///     PRIMITIVE FORM   12
        /// </summary>
        public Asn1UTF8String u8sConversationID;
        /// <summary>
        /// Asn1Integer component 'iChatUserlistModify'
        /// Asn1Tag[2]: 
        ///     UNIVERSAL CLASS  0
        ///     PRIMITIVE FORM   2
        /// </summary>
        public Asn1Integer iChatUserlistModify;
        /// <summary>
        /// UTF8StringList component 'u8sUserURIs'
        /// Asn1Tag[2]: 
        ///     UNIVERSAL CLASS  0
        ///     CONSTRUCTED FORM 16
        /// </summary>
        public UTF8StringList u8sUserURIs;
        /// <summary>
        /// Asn1UTF8String component 'u8sEventCrossRefID'
        /// Asn1Tag[2]: 
        ///     UNIVERSAL CLASS  0
        ///     PRIMITIVE FORM   12
        /// </summary>
        public Asn1UTF8String u8sEventCrossRefID;
        /// <summary>
        /// Asn1OpenExt component 'extElem1'
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AsnChatUserlistModifyArgument()
        {
            // Every constructor sets the same runtime key before the instance encodes or decodes,
            // so a new constructor must set it as well.
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AsnChatUserlistModifyArgument(Asn1UTF8String u8sConversationID_, Asn1Integer iChatUserlistModify_, UTF8StringList u8sUserURIs_, Asn1UTF8String u8sEventCrossRefID_)
        {
            // This constructor stores the given objects as they are and does not check them for
            // null; Encode needs all four set.
            this.u8sConversationID = u8sConversationID_;
            this.iChatUserlistModify = iChatUserlistModify_;
            this.u8sUserURIs = u8sUserURIs_;
            this.u8sEventCrossRefID = u8sEventCrossRefID_;

            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AsnChatUserlistModifyArgument(string u8sConversationID_, long iChatUserlistModify_, UTF8StringList u8sUserURIs_, string u8sEventCrossRefID_)
        {
            // The string and long values are wrapped in new ASN.1 objects. The user list is stored
            // as passed in.
            this.u8sConversationID = new Asn1UTF8String(u8sConversationID_);
            this.iChatUserlistModify = new Asn1Integer(iChatUserlistModify_);
            this.u8sUserURIs = u8sUserURIs_;
            this.u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);

            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Initialize the members of the class to a known state
        /// </summary>
        public void Init()
        {
            // Clears every field, including the extension holder, so that a decode into a reused
            // instance keeps nothing from the previous message.
            u8sConversationID = null;
            iChatUserlistModify = null;
            u8sUserURIs = null;
            u8sEventCrossRefID = null;
            extElem1 = null;
        }

        /// <summary>
        /// Decodes a 'AsnChatUserlistModifyArgument' instance from a Asn1BerDecodeBuffer
        /// </summary>
        /// <param name="buffer">The decode buffer to decode this instance from</param>
        /// <param name="explicitTagging">whether the element is explicitly tagged or not</param>
        /// <param name="implicitLength">implicit length (used when tagging is implicit)</param>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the outer SEQUENCE tag is read here and its length is used.
            // Otherwise the caller has already read the tag and passes the length in.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            // The context limits component matching to this SEQUENCE's length, so Expired()
            // becomes true once its content has all been read.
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

            /* Decode iChatUserlistModify */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, lenHolder, false))
            {
                this.iChatUserlistModify = new Asn1Integer();
                iChatUserlistModify.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            /* Decode u8sUserURIs */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, lenHolder, false))
            {
                this.u8sUserURIs = new UTF8StringList();
                u8sUserURIs.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            /* Decode u8sEventCrossRefID */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false))
            {
                this.u8sEventCrossRefID = new Asn1UTF8String();
                u8sEventCrossRefID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            /* Check for extension elements */
            if (!(context.Expired()))
            {
                // Leftover data whose tag equals one of the known components means a component was
                // repeated or out of order, not an extension. It is rejected rather than kept as
                // unknown content.
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12) || tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2) || tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                // Any other leftover elements are kept as unknown extension content until the
                // SEQUENCE ends, so a peer's newer message can still be read.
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

            // This length is the runtime's marker for an indefinite-length SEQUENCE. That form
            // ends with an end-of-contents tag, which must be read here.
            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Encodes this instance of 'AsnChatUserlistModifyArgument' to a Asn1BerEncodeBuffer
        /// </summary>
        /// <param name="buffer">The encode buffer to encode this instance to</param>
        /// <param name="explicitTagging">whether to explicitly encode the Asn1Tag of this instance or not (needed when the encoded data is not intended to be decoded back into an instance of this type)</param>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The BER encode buffer fills from the end toward the front, so components are written
            // last to first. The extension goes first here so that it lands after the known
            // components.
            int totalLen = 0;
            int len;

            /* Encode extElem1 */
            if (extElem1 != null)
            {
                len = extElem1.Encode(buffer, false);
                totalLen += len;
            }

            /* Encode u8sEventCrossRefID */
            len = u8sEventCrossRefID.Encode(buffer, true);
            totalLen += len;

            /* Encode u8sUserURIs */
            len = u8sUserURIs.Encode(buffer, true);
            totalLen += len;

            /* Encode iChatUserlistModify */
            len = iChatUserlistModify.Encode(buffer, true);
            totalLen += len;

            /* Encode u8sConversationID */
            len = u8sConversationID.Encode(buffer, true);
            totalLen += len;

            if (explicitTagging)
            {
                // The SEQUENCE header uses the summed length of the contents written above. For
                // example, 3 + 5 + 20 + 10 content bytes give a header over 38 bytes.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        /// <summary>
        /// Prints this instance of 'AsnChatUserlistModifyArgument' to a text file
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            // Null fields are skipped, so a partly filled instance still prints without failing.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sConversationID != null)
            {
                u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
            }

            if (iChatUserlistModify != null)
            {
                iChatUserlistModify.Print(_out, "iChatUserlistModify", _level + 1);
            }

            if (u8sUserURIs != null)
            {
                u8sUserURIs.Print(_out, "u8sUserURIs", _level + 1);
            }

            if (u8sEventCrossRefID != null)
            {
                u8sEventCrossRefID.Print(_out, "u8sEventCrossRefID", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } /* AsnChatUserlistModifyArgument */


}
