/*
 * Converts a new-call message between its field objects and an ASN.1 BER SEQUENCE, and prints it
 * as indented text. Eight required fields come first, each under its own universal tag, then four
 * optional fields under implicit context tags [0] to [3], then any extension elements, which are
 * kept opaque in extElem1. Decode reads the fields in that order and resets every field first, so
 * absent optional fields end up null. Encode writes the fields in reverse, because each tag and
 * length is written after its content, which means the buffer fills from the end. The constructors
 * only store or wrap values and set the runtime key.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// ASN1 name: NewCallArgument
    /// </summary>
    public class AsnAVNewCallArgument : Asn1Type
    {
        /// <summary>
        /// Required, with tag UNIVERSAL 16 (constructed). Encode calls it without a null check, as
        /// it does for the other seven required fields, so all eight must be set before encoding.
        /// </summary>
        public AsnAVCallAndConnectionID callAndConnectionID;

        public Asn1UTF8String u8sCTIConnectionID;

        /// <summary>
        /// Required and carried as an ASN.1 INTEGER (UNIVERSAL 2); the plain-value constructors
        /// wrap a long into it.
        /// </summary>
        public Asn1Integer callType;

        public Asn1UTF8String u8sUriFrom;

        public Asn1UTF8String endpointIDFrom;

        public Asn1UTF8String u8sUriTo;

        public Asn1UTF8String u8sContentType;

        /// <summary>
        /// Required, with tag UNIVERSAL 4, and holds raw bytes rather than text, unlike the
        /// UTF8String fields around it.
        /// </summary>
        public Asn1OctetString u8sBody;

        /// <summary>
        /// Optional, with tag [0] constructed; the context tag replaces this type's own tag, so it
        /// is decoded and encoded with explicitTagging false.
        /// </summary>
        public AsnCtiNewCallParams newCallParams;

        /// <summary>
        /// Optional, with tag [1] primitive; null means it is left out of the encoding.
        /// </summary>
        public Asn1UTF8String u8sAssociatedTextChatConversationID;

        public Asn1UTF8String u8sCaps;

        /// <summary>
        /// Optional, with tag [3] constructed, and handled like newCallParams.
        /// </summary>
        public AsnOptionalParameters optionalParams;

        /// <summary>
        /// Holds the elements found after [3] that match no known tag, so they survive a decode and
        /// encode round trip; null when there are none.
        /// </summary>
        public Asn1OpenExt extElem1;


        /// <summary>
        /// Leaves all fields null for Decode to fill; like every other constructor here, it ends by
        /// calling SetKey with the same key.
        /// </summary>
        public AsnAVNewCallArgument()
            : base()
        {
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Stores the given wrapper objects by reference; any optional argument passed as null is
        /// omitted by Encode.
        /// </summary>
        public AsnAVNewCallArgument(
            AsnAVCallAndConnectionID callAndConnectionID_,
            Asn1UTF8String u8sCTIConnectionID_,
            Asn1Integer callType_,
            Asn1UTF8String u8sUriFrom_,
            Asn1UTF8String endpointIDFrom_,
            Asn1UTF8String u8sUriTo_,
            Asn1UTF8String u8sContentType_,
            Asn1OctetString u8sBody_,
            AsnCtiNewCallParams newCallParams_,
            Asn1UTF8String u8sAssociatedTextChatConversationID_,
            Asn1UTF8String u8sCaps_,
            AsnOptionalParameters optionalParams_
        )
            : base()
        {
            callAndConnectionID = callAndConnectionID_;
            u8sCTIConnectionID = u8sCTIConnectionID_;
            callType = callType_;
            u8sUriFrom = u8sUriFrom_;
            endpointIDFrom = endpointIDFrom_;
            u8sUriTo = u8sUriTo_;
            u8sContentType = u8sContentType_;
            u8sBody = u8sBody_;
            newCallParams = newCallParams_;
            u8sAssociatedTextChatConversationID = u8sAssociatedTextChatConversationID_;
            u8sCaps = u8sCaps_;
            optionalParams = optionalParams_;

            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Sets only the eight required fields, so the four optional fields and extElem1 stay null
        /// and Encode writes none of them.
        /// </summary>
        public AsnAVNewCallArgument(
            AsnAVCallAndConnectionID callAndConnectionID_,
            Asn1UTF8String u8sCTIConnectionID_,
            Asn1Integer callType_,
            Asn1UTF8String u8sUriFrom_,
            Asn1UTF8String endpointIDFrom_,
            Asn1UTF8String u8sUriTo_,
            Asn1UTF8String u8sContentType_,
            Asn1OctetString u8sBody_
        )
            : base()
        {
            callAndConnectionID = callAndConnectionID_;
            u8sCTIConnectionID = u8sCTIConnectionID_;
            callType = callType_;
            u8sUriFrom = u8sUriFrom_;
            endpointIDFrom = endpointIDFrom_;
            u8sUriTo = u8sUriTo_;
            u8sContentType = u8sContentType_;
            u8sBody = u8sBody_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Wraps each plain value in a new runtime object. The optional strings for [1] and [2] are
        /// always wrapped here, so those fields are non-null and Encode writes them. newCallParams
        /// and optionalParams are stored as given and may be null.
        /// </summary>
        public AsnAVNewCallArgument(
            AsnAVCallAndConnectionID callAndConnectionID_,
            string u8sCTIConnectionID_,
            long callType_,
            string u8sUriFrom_,
            string endpointIDFrom_,
            string u8sUriTo_,
            string u8sContentType_,
            byte[] u8sBody_,
            AsnCtiNewCallParams newCallParams_,
            string u8sAssociatedTextChatConversationID_,
            string u8sCaps_,
            AsnOptionalParameters optionalParams_
        )
            : base()
        {
            callAndConnectionID = callAndConnectionID_;
            u8sCTIConnectionID = new Asn1UTF8String(u8sCTIConnectionID_);
            callType = new Asn1Integer(callType_);
            u8sUriFrom = new Asn1UTF8String(u8sUriFrom_);
            endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
            u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            u8sContentType = new Asn1UTF8String(u8sContentType_);
            u8sBody = new Asn1OctetString(u8sBody_);
            newCallParams = newCallParams_;
            u8sAssociatedTextChatConversationID = new Asn1UTF8String(u8sAssociatedTextChatConversationID_);
            u8sCaps = new Asn1UTF8String(u8sCaps_);
            optionalParams = optionalParams_;

            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Same as the plain-value constructor above, but for the required fields only; the
        /// optional fields stay null.
        /// </summary>
        public AsnAVNewCallArgument(
            AsnAVCallAndConnectionID callAndConnectionID_,
            string u8sCTIConnectionID_,
            long callType_,
            string u8sUriFrom_,
            string endpointIDFrom_,
            string u8sUriTo_,
            string u8sContentType_,
            byte[] u8sBody_
        )
            : base()
        {
            callAndConnectionID = callAndConnectionID_;
            u8sCTIConnectionID = new Asn1UTF8String(u8sCTIConnectionID_);
            callType = new Asn1Integer(callType_);
            u8sUriFrom = new Asn1UTF8String(u8sUriFrom_);
            endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
            u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            u8sContentType = new Asn1UTF8String(u8sContentType_);
            u8sBody = new Asn1OctetString(u8sBody_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Clears every field, including extElem1, so a reused instance keeps nothing from an
        /// earlier decode.
        /// </summary>
        public void Init()
        {
            callAndConnectionID = null;
            u8sCTIConnectionID = null;
            callType = null;
            u8sUriFrom = null;
            endpointIDFrom = null;
            u8sUriTo = null;
            u8sContentType = null;
            u8sBody = null;
            newCallParams = null;
            u8sAssociatedTextChatConversationID = null;
            u8sCaps = null;
            optionalParams = null;

            extElem1 = null;

        }

        /// <summary>
        /// With explicitTagging true, this method reads the SEQUENCE tag and its length itself.
        /// With false, the caller has already consumed the tag and passes the content length in
        /// implicitLength.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // seqTagLen is -9999 for an indefinite-length encoding; the same marker is checked at
            // the end to consume the closing end-of-contents octets.
            int seqTagLen = explicitTagging ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clearing first is what makes a missing optional element read as null after decoding.
            Init();

            // The context limits the element matching to this sequence's contents, so Expired
            // reports when all of its bytes have been read.
            Asn1BerDecodeContext context =
                new Asn1BerDecodeContext(buffer, seqTagLen);

            // One holder is reused for every element; each successful MatchElemTag puts that
            // element's length in it.
            IntHolder lenHolder = new IntHolder();

            /* decode callAndConnectionID (tag = UNIVERSAL 16) */
            if (context.MatchElemTag(0, 0x20, 16, lenHolder, false))
            {
                // MatchElemTag is called with false for each required element and true for each
                // optional one. When a required tag does not match at its position, the else
                // branch throws Asn1MissingRequiredException, so the eight required elements must
                // arrive in exactly this order.
                callAndConnectionID = new AsnAVCallAndConnectionID();
                callAndConnectionID.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            /* decode u8sCTIConnectionID (tag = UNIVERSAL 12) */
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sCTIConnectionID = new Asn1UTF8String();
                u8sCTIConnectionID.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            /* decode callType (tag = UNIVERSAL 2) */
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                callType = new Asn1Integer();
                callType.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            /* decode u8sUriFrom (tag = UNIVERSAL 12) */
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sUriFrom = new Asn1UTF8String();
                u8sUriFrom.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            /* decode endpointIDFrom (tag = UNIVERSAL 12) */
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                endpointIDFrom = new Asn1UTF8String();
                endpointIDFrom.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            /* decode u8sUriTo (tag = UNIVERSAL 12) */
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sUriTo = new Asn1UTF8String();
                u8sUriTo.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            /* decode u8sContentType (tag = UNIVERSAL 12) */
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sContentType = new Asn1UTF8String();
                u8sContentType.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            /* decode u8sBody (tag = UNIVERSAL 4) */
            if (context.MatchElemTag(0, 0, 4, lenHolder, false))
            {
                u8sBody = new Asn1OctetString();
                u8sBody.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Asn1MissingRequiredException(buffer);

            /* decode newCallParams (tag = CONTEXT 0) */
            if (context.MatchElemTag(0x80, 0x20, 0, lenHolder, true))
            {
                // The element arrives under [0] instead of its own tag, so Decode gets
                // explicitTagging false and the length taken from the [0] header.
                newCallParams = new AsnCtiNewCallParams();
                newCallParams.Decode(buffer, false, lenHolder.mValue);
                // A [0] element with indefinite length ends with its own end-of-contents marker,
                // which is matched here right after the contents.
                if (lenHolder.mValue == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            /* decode u8sAssociatedTextChatConversationID (tag = CONTEXT 1) */
            if (context.MatchElemTag(0x80, 0, 1, lenHolder, true))
            {
                // Tag [1] is primitive because a UTF8String is decoded with implicit tagging and
                // its length comes from lenHolder.
                u8sAssociatedTextChatConversationID = new Asn1UTF8String();
                u8sAssociatedTextChatConversationID.Decode(buffer, false, lenHolder.mValue);
            }

            /* decode u8sCaps (tag = CONTEXT 2) */
            if (context.MatchElemTag(0x80, 0, 2, lenHolder, true))
            {
                u8sCaps = new Asn1UTF8String();
                u8sCaps.Decode(buffer, false, lenHolder.mValue);
            }

            /* decode optionalParams (tag = CONTEXT 3) */
            if (context.MatchElemTag(0x80, 0x20, 3, lenHolder, true))
            {
                // Handled the same as [0], including consuming the end-of-contents marker when the
                // length is indefinite.
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, false, lenHolder.mValue);
                if (lenHolder.mValue == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            // Anything left once [3] has been tried is either an out-of-order known element or an
            // extension.
            if (!(context.Expired()))
            {
                Asn1Tag tag = buffer.PeekTag();
                // A known tag at this point means an element is out of place. For example, if [2]
                // arrives before [1], the [1] match fails, [2] is decoded, and the leftover [1]
                // then reaches this check and throws Asn1SeqOrderException.
                if (
                    (tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.CONSTRUCTED, 16)) ||
                    (tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12)) ||
                    (tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 2)) ||
                    (tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 4)) ||
                    (tag.Equals(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.CONSTRUCTED, 0)) ||
                    (tag.Equals(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 1)) ||
                    (tag.Equals(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 2)) ||
                    (tag.Equals(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.CONSTRUCTED, 3))
                )
                {
                    throw new Asn1SeqOrderException();
                }
                // Every remaining element up to the end of the sequence is added to extElem1
                // unparsed.
                extElem1 = new Asn1OpenExt();
                /* decode sequence of extension components */
                while (!(context.Expired()))
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            /* match end of sequence if indefinite length encoding was used */
            if (explicitTagging && seqTagLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }

            return;
        }
        /// <summary>
        /// Returns the number of bytes written. Because the buffer fills from the end, the last
        /// element is written first and the SEQUENCE header last.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            int encodeLength;
            /* encode extElem1 if present */
            if (extElem1 != null)
            {
                // Written first so that the extension elements end up after [3] in the output.
                encodeLength = extElem1.Encode(buffer, false);

                totalLen += encodeLength;

            }

            /* encode optionalParams optionally (tag 3)*/
            if (optionalParams != null)
            {
                // The contents are encoded without their own tag, and then the [3] constructed tag
                // and length are written before them. For example, 10 content bytes plus a 2-byte
                // short-form header add 12 to totalLen.
                encodeLength = optionalParams.Encode(buffer, false);

                totalLen += encodeLength;

                totalLen += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.CONSTRUCTED, 3, encodeLength);
            }
            /* encode u8sCaps optionally (tag 2)*/
            if (u8sCaps != null)
            {
                // Tag [2] is primitive and is written after the string's contents, so it lands in
                // front of them in the buffer.
                encodeLength = u8sCaps.Encode(buffer, false);

                totalLen += encodeLength;

                totalLen += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 2, encodeLength);
            }
            /* encode u8sAssociatedTextChatConversationID optionally (tag 1)*/
            if (u8sAssociatedTextChatConversationID != null)
            {
                encodeLength = u8sAssociatedTextChatConversationID.Encode(buffer, false);

                totalLen += encodeLength;

                totalLen += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 1, encodeLength);
            }
            /* encode newCallParams optionally (tag 0)*/
            if (newCallParams != null)
            {
                // Written last among the optional fields so that [0] lands first, directly after
                // u8sBody in the output.
                encodeLength = newCallParams.Encode(buffer, false);

                totalLen += encodeLength;

                totalLen += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.CONSTRUCTED, 0, encodeLength);
            }

            {
                /* encode u8sBody (UNIVERSAL-4) */
                encodeLength = u8sBody.Encode(buffer, true);

                // The required fields are encoded with explicitTagging true, so each writes its
                // own universal tag. They go in reverse order, body first, so that
                // callAndConnectionID comes first in the output. A null required field throws
                // NullReferenceException here.
                totalLen += encodeLength;

                /* encode u8sContentType (UNIVERSAL-12) */
                encodeLength = u8sContentType.Encode(buffer, true);

                totalLen += encodeLength;

                /* encode u8sUriTo (UNIVERSAL-12) */
                encodeLength = u8sUriTo.Encode(buffer, true);

                totalLen += encodeLength;

                /* encode endpointIDFrom (UNIVERSAL-12) */
                encodeLength = endpointIDFrom.Encode(buffer, true);

                totalLen += encodeLength;

                /* encode u8sUriFrom (UNIVERSAL-12) */
                encodeLength = u8sUriFrom.Encode(buffer, true);

                totalLen += encodeLength;

                /* encode callType (UNIVERSAL-2) */
                encodeLength = callType.Encode(buffer, true);

                totalLen += encodeLength;

                /* encode u8sCTIConnectionID (UNIVERSAL-12) */
                encodeLength = u8sCTIConnectionID.Encode(buffer, true);

                totalLen += encodeLength;

                /* encode callAndConnectionID (UNIVERSAL-16) */
                encodeLength = callAndConnectionID.Encode(buffer, true);

                // totalLen now counts every content byte of the sequence, which is the length the
                // SEQUENCE header must carry.
                totalLen += encodeLength;


            }


            // With explicitTagging false, no header is written and the caller adds its own tag, as
            // this class does for newCallParams and optionalParams.
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        /// <summary>
        /// Prints the variable name and an opening brace at _level, then each non-null field one
        /// level deeper in declaration order, then the closing brace.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");

            if (callAndConnectionID != null)
                callAndConnectionID.Print(_out, "callAndConnectionID", _level + 1);

            if (u8sCTIConnectionID != null)
                u8sCTIConnectionID.Print(_out, "u8sCTIConnectionID", _level + 1);

            if (callType != null)
                callType.Print(_out, "callType", _level + 1);

            if (u8sUriFrom != null)
                u8sUriFrom.Print(_out, "u8sUriFrom", _level + 1);

            if (endpointIDFrom != null)
                endpointIDFrom.Print(_out, "endpointIDFrom", _level + 1);

            if (u8sUriTo != null)
                u8sUriTo.Print(_out, "u8sUriTo", _level + 1);

            if (u8sContentType != null)
                u8sContentType.Print(_out, "u8sContentType", _level + 1);

            if (u8sBody != null)
                u8sBody.Print(_out, "u8sBody", _level + 1);

            if (newCallParams != null)
                newCallParams.Print(_out, "newCallParams", _level + 1);

            if (u8sAssociatedTextChatConversationID != null)
                u8sAssociatedTextChatConversationID.Print(_out, "u8sAssociatedTextChatConversationID", _level + 1);

            if (u8sCaps != null)
                u8sCaps.Print(_out, "u8sCaps", _level + 1);

            if (optionalParams != null)
                optionalParams.Print(_out, "optionalParams", _level + 1);


            // The extension elements are printed only when decoding found some or the field was
            // set directly.
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
