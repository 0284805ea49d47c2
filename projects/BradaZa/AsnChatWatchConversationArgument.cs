namespace BradaZa
{
    using System;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// ASN Sequence 'AsnChatWatchConversationArgument'
    /// </summary>
    [ComVisible(false)]
    public class AsnChatWatchConversationArgument : Asn1Type
    {
        /// <summary>
        /// Asn1Integer component 'iWatchMode'
        /// Asn1Tag[2]: 
        ///     UNIVERSAL CLASS  0
        ///     PRIMITIVE FORM   2
        /// </summary>
        public Asn1Integer iWatchMode;
        /// <summary>
        /// Asn1UTF8String component 'u8sConversationID'
        /// Asn1Tag[2]: 
        ///     UNIVERSAL CLASS  0
        ///     PRIMITIVE FORM   12
        /// </summary>
        public Asn1UTF8String u8sConversationID;
        /// <summary>
        /// Asn1Integer component 'iConvSequenceID'
        /// Asn1Tag[2]: 
        ///     CONTEXT CLASS    0
        ///     PRIMITIVE FORM   0 (OPTIONAL)
        /// </summary>
        public Asn1Integer iConvSequenceID;
        /// <summary>
        /// Asn1Integer component 'iMaxEvents'
        /// Asn1Tag[2]: 
        ///     CONTEXT CLASS    0
        ///     PRIMITIVE FORM   1 (OPTIONAL)
        /// </summary>
        public Asn1Integer iMaxEvents;
        /// <summary>
        /// Asn1UTF8String component 'u8sEventListCrossRefID'
        /// Asn1Tag[2]: 
        ///     CONTEXT CLASS    0
        ///     PRIMITIVE FORM   2 (OPTIONAL)
        /// </summary>
        public Asn1UTF8String u8sEventListCrossRefID;
        /// <summary>
        /// Asn1OpenExt component 'extElem1'
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AsnChatWatchConversationArgument()
        {
            // Every constructor sets the same runtime key before use.
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AsnChatWatchConversationArgument(Asn1Integer iWatchMode_, Asn1UTF8String u8sConversationID_, Asn1Integer iConvSequenceID_, Asn1Integer iMaxEvents_, Asn1UTF8String u8sEventListCrossRefID_)
        {
            this.iWatchMode = iWatchMode_;
            this.u8sConversationID = u8sConversationID_;
            this.iConvSequenceID = iConvSequenceID_;
            this.iMaxEvents = iMaxEvents_;
            this.u8sEventListCrossRefID = u8sEventListCrossRefID_;

            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AsnChatWatchConversationArgument(Asn1Integer iWatchMode_, Asn1UTF8String u8sConversationID_)
        {
            // The short constructors leave all three optional fields null, so none of them is
            // encoded.
            this.iWatchMode = iWatchMode_;
            this.u8sConversationID = u8sConversationID_;

            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AsnChatWatchConversationArgument(long iWatchMode_, string u8sConversationID_, long iConvSequenceID_, long iMaxEvents_, string u8sEventListCrossRefID_)
        {
            // This constructor always sets all three optional fields. The long and string values
            // cannot express "absent", so an absent field needs the short constructor or a field
            // set to null afterwards.
            this.iWatchMode = new Asn1Integer(iWatchMode_);
            this.u8sConversationID = new Asn1UTF8String(u8sConversationID_);
            this.iConvSequenceID = new Asn1Integer(iConvSequenceID_);
            this.iMaxEvents = new Asn1Integer(iMaxEvents_);
            this.u8sEventListCrossRefID = new Asn1UTF8String(u8sEventListCrossRefID_);

            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AsnChatWatchConversationArgument(long iWatchMode_, string u8sConversationID_)
        {
            this.iWatchMode = new Asn1Integer(iWatchMode_);
            this.u8sConversationID = new Asn1UTF8String(u8sConversationID_);

            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Initialize the members of the class to a known state
        /// </summary>
        public void Init()
        {
            // Clears every field so that optional values from an earlier decode cannot survive
            // into a new one.
            iWatchMode = null;
            u8sConversationID = null;
            iConvSequenceID = null;
            iMaxEvents = null;
            u8sEventListCrossRefID = null;
            extElem1 = null;
        }

        /// <summary>
        /// Decodes a 'AsnChatWatchConversationArgument' instance from a Asn1BerDecodeBuffer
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

            /* Decode iWatchMode */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, lenHolder, false))
            {
                this.iWatchMode = new Asn1Integer();
                iWatchMode.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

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

            /* Decode iConvSequenceID */
            if (context.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 0, lenHolder, true))
            {
                this.iConvSequenceID = new Asn1Integer();
                iConvSequenceID.Decode(buffer, false, lenHolder.mValue);
            }

            /* Decode iMaxEvents */
            if (context.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 1, lenHolder, true))
            {
                this.iMaxEvents = new Asn1Integer();
                iMaxEvents.Decode(buffer, false, lenHolder.mValue);
            }

            /* Decode u8sEventListCrossRefID */
            if (context.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 2, lenHolder, true))
            {
                this.u8sEventListCrossRefID = new Asn1UTF8String();
                u8sEventListCrossRefID.Decode(buffer, false, lenHolder.mValue);
            }

            /* Check for extension elements */
            if (!(context.Expired()))
            {
                // A leftover tag that matches any known component, universal or context 0 to 2, is
                // treated as a duplicate or misordered component and rejected.
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2) || tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12) || tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 0) || tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 1) || tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 2))
                {
                    throw new Asn1SeqOrderException();
                }

                // Any other remaining elements are collected as unknown extension content until
                // the SEQUENCE ends.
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

            // An indefinite-length SEQUENCE ends with an end-of-contents marker, which is read
            // here.
            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Encodes this instance of 'AsnChatWatchConversationArgument' to a Asn1BerEncodeBuffer
        /// </summary>
        /// <param name="buffer">The encode buffer to encode this instance to</param>
        /// <param name="explicitTagging">whether to explicitly encode the Asn1Tag of this instance or not (needed when the encoded data is not intended to be decoded back into an instance of this type)</param>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Components are written in reverse, extension first and iWatchMode last, because the
            // encode buffer grows toward the front.
            int totalLen = 0;
            int len;

            /* Encode extElem1 */
            if (extElem1 != null)
            {
                len = extElem1.Encode(buffer, false);
                totalLen += len;
            }

            /* Encode u8sEventListCrossRefID */
            if (u8sEventListCrossRefID != null)
            {
                // Each optional field writes its untagged contents first and then puts its context
                // tag and length in front. Their lengths are added twice, for the contents and for
                // the header.
                len = u8sEventListCrossRefID.Encode(buffer, false);
                totalLen += len;
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 2, len);
            }

            /* Encode iMaxEvents */
            if (iMaxEvents != null)
            {
                len = iMaxEvents.Encode(buffer, false);
                totalLen += len;
                // For example, iMaxEvents = 50 gives one content byte plus a two-byte tag and
                // length, adding 3 to the total.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 1, len);
            }

            /* Encode iConvSequenceID */
            if (iConvSequenceID != null)
            {
                len = iConvSequenceID.Encode(buffer, false);
                totalLen += len;
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 0, len);
            }

            /* Encode u8sConversationID */
            len = u8sConversationID.Encode(buffer, true);
            totalLen += len;

            /* Encode iWatchMode */
            len = iWatchMode.Encode(buffer, true);
            totalLen += len;

            if (explicitTagging)
            {
                // The SEQUENCE header covers the summed length of all the components written
                // above.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        /// <summary>
        /// Prints this instance of 'AsnChatWatchConversationArgument' to a text file
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iWatchMode != null)
            {
                iWatchMode.Print(_out, "iWatchMode", _level + 1);
            }

            if (u8sConversationID != null)
            {
                u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
            }

            if (iConvSequenceID != null)
            {
                iConvSequenceID.Print(_out, "iConvSequenceID", _level + 1);
            }

            if (iMaxEvents != null)
            {
                iMaxEvents.Print(_out, "iMaxEvents", _level + 1);
            }

            if (u8sEventListCrossRefID != null)
            {
                u8sEventListCrossRefID.Print(_out, "u8sEventListCrossRefID", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } /* AsnChatWatchConversationArgument */


}
