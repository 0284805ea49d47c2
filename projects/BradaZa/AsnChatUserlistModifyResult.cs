namespace BradaZa
{
    using System;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// ASN Sequence 'AsnChatUserlistModifyResult'
    /// </summary>
    [ComVisible(false)]
    public class AsnChatUserlistModifyResult : Asn1Type
    {
        /// <summary>
        /// Asn1Integer component 'iResult'
        /// Asn1Tag[2]: 
        ///     UNIVERSAL CLASS  0
        ///     PRIMITIVE FORM   2
        /// </summary>
        public Asn1Integer iResult;
        /// <summary>
        /// Asn1Integer component 'iConvSequenceID'
        /// Asn1Tag[2]: 
        ///     UNIVERSAL CLASS  0
        ///     PRIMITIVE FORM   2
        /// </summary>
        public Asn1Integer iConvSequenceID;
        /// <summary>
        /// Asn1UTF8String component 'u8sConversationID'
        /// Asn1Tag[2]: 
        ///     UNIVERSAL CLASS  0
        ///     PRIMITIVE FORM   12 (OPTIONAL)
        /// </summary>
        public Asn1UTF8String u8sConversationID;
        /// <summary>
        /// Asn1OpenExt component 'extElem1'
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AsnChatUserlistModifyResult()
        {
            // Every constructor sets the same runtime key before use.
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AsnChatUserlistModifyResult(Asn1Integer iResult_, Asn1Integer iConvSequenceID_, Asn1UTF8String u8sConversationID_)
        {
            this.iResult = iResult_;
            this.iConvSequenceID = iConvSequenceID_;
            this.u8sConversationID = u8sConversationID_;

            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AsnChatUserlistModifyResult(Asn1Integer iResult_, Asn1Integer iConvSequenceID_)
        {
            // These constructors leave the optional conversation ID null, so it is not written
            // when encoding.
            this.iResult = iResult_;
            this.iConvSequenceID = iConvSequenceID_;

            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AsnChatUserlistModifyResult(long iResult_, long iConvSequenceID_, string u8sConversationID_)
        {
            this.iResult = new Asn1Integer(iResult_);
            this.iConvSequenceID = new Asn1Integer(iConvSequenceID_);
            this.u8sConversationID = new Asn1UTF8String(u8sConversationID_);

            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AsnChatUserlistModifyResult(long iResult_, long iConvSequenceID_)
        {
            this.iResult = new Asn1Integer(iResult_);
            this.iConvSequenceID = new Asn1Integer(iConvSequenceID_);

            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Initialize the members of the class to a known state
        /// </summary>
        public void Init()
        {
            // Clears every field so that a reused instance carries no old optional or extension
            // values into a new decode.
            iResult = null;
            iConvSequenceID = null;
            u8sConversationID = null;
            extElem1 = null;
        }

        /// <summary>
        /// Decodes a 'AsnChatUserlistModifyResult' instance from a Asn1BerDecodeBuffer
        /// </summary>
        /// <param name="buffer">The decode buffer to decode this instance from</param>
        /// <param name="explicitTagging">whether the element is explicitly tagged or not</param>
        /// <param name="implicitLength">implicit length (used when tagging is implicit)</param>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Reads the SEQUENCE tag only when the tagging is explicit. Otherwise the caller
            // supplies the length.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            /* Decode iResult */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, lenHolder, false))
            {
                this.iResult = new Asn1Integer();
                iResult.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            /* Decode iConvSequenceID */
            if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, lenHolder, false))
            {
                this.iConvSequenceID = new Asn1Integer();
                iConvSequenceID.Decode(buffer, true, lenHolder.mValue);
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

            /* Check for extension elements */
            if (!(context.Expired()))
            {
                // A leftover INTEGER or UTF8String tag means a known component was duplicated or
                // out of place. It is rejected rather than read as an extension.
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2) || tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12))
                {
                    throw new Asn1SeqOrderException();
                }

                // Other leftover elements are collected as unknown extension content until the
                // SEQUENCE's length runs out.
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

            // The indefinite-length form ends with an end-of-contents marker that must be consumed
            // here.
            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Encodes this instance of 'AsnChatUserlistModifyResult' to a Asn1BerEncodeBuffer
        /// </summary>
        /// <param name="buffer">The encode buffer to encode this instance to</param>
        /// <param name="explicitTagging">whether to explicitly encode the Asn1Tag of this instance or not (needed when the encoded data is not intended to be decoded back into an instance of this type)</param>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Components are written in reverse because the encode buffer grows from the end
            // toward the front.
            int totalLen = 0;
            int len;

            /* Encode extElem1 */
            if (extElem1 != null)
            {
                len = extElem1.Encode(buffer, false);
                totalLen += len;
            }

            /* Encode u8sConversationID */
            if (u8sConversationID != null)
            {
                len = u8sConversationID.Encode(buffer, true);
                totalLen += len;
            }

            /* Encode iConvSequenceID */
            len = iConvSequenceID.Encode(buffer, true);
            totalLen += len;

            /* Encode iResult */
            len = iResult.Encode(buffer, true);
            totalLen += len;

            if (explicitTagging)
            {
                // The SEQUENCE header covers the summed length of everything encoded above.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        /// <summary>
        /// Prints this instance of 'AsnChatUserlistModifyResult' to a text file
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iResult != null)
            {
                iResult.Print(_out, "iResult", _level + 1);
            }

            if (iConvSequenceID != null)
            {
                iConvSequenceID.Print(_out, "iConvSequenceID", _level + 1);
            }

            if (u8sConversationID != null)
            {
                u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } /* AsnChatUserlistModifyResult */


}
