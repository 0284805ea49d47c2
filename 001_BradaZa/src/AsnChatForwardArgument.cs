/*
 * Carries a request to forward a conversation and converts it to and from BER as an ASN.1
 * SEQUENCE. The request holds a conversation ID, a forwarding URI, a list of target URIs, a
 * message text and a cross-reference ID. Every known field is required. Decode reads them strictly
 * in that order and throws Asn1MissingRequiredException at the first one that is absent. Encode
 * writes them back last to first with no null checks. Decode begins with Init, so no field
 * survives from a previous use, and unrecognised trailing components go into extElem1.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    public class AsnChatForwardArgument : Asn1Type
    {
        public Asn1UTF8String u8sConversationID;
        public Asn1UTF8String u8sForwardURI;
        /// <summary>
        /// A SEQUENCE of strings and the only constructed component. Both constructors store it as
        /// given.
        /// </summary>
        public UTF8StringList u8sForwardToURIs;
        public Asn1UTF8String u8sMessage;
        public Asn1UTF8String u8sEventCrossRefID;
        /// <summary>
        /// Stays null unless Decode finds trailing components or a caller assigns it directly.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnChatForwardArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public AsnChatForwardArgument(Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sForwardURI_,
                                                UTF8StringList u8sForwardToURIs_, Asn1UTF8String u8sMessage_, Asn1UTF8String u8sEventCrossRefID_)
        {
            u8sConversationID = u8sConversationID_;
            u8sForwardURI = u8sForwardURI_;
            u8sForwardToURIs = u8sForwardToURIs_;
            u8sMessage = u8sMessage_;
            u8sEventCrossRefID = u8sEventCrossRefID_;

            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Wraps each String in a new Asn1UTF8String; the list is passed through unchanged.
        /// </summary>
        public AsnChatForwardArgument(String u8sConversationID_, String u8sForwardURI_,
                                                UTF8StringList u8sForwardToURIs_, String u8sMessage_, String u8sEventCrossRefID_)
        {
            u8sConversationID = new Asn1UTF8String(u8sConversationID_);
            u8sForwardURI = new Asn1UTF8String(u8sForwardURI_);
            u8sForwardToURIs = u8sForwardToURIs_;
            u8sMessage = new Asn1UTF8String(u8sMessage_);
            u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);

            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Clears every field before a decode so that stale values cannot mix with the new input.
        /// </summary>
        public void Init()
        {
            u8sConversationID = null;
            u8sForwardURI = null;
            u8sForwardToURIs = null;
            u8sMessage = null;
            u8sEventCrossRefID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging,
                                              int implicitLength)
        {
            int len = (explicitTagging) ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder len_ref = new IntHolder();

            // Four of the five fields share the UTF8String tag, so they are matched purely by
            // position. A missing string shifts the later strings into the wrong fields.
            if (context.MatchElemTag(0, 0, 12, len_ref, false))
            {
                u8sConversationID = new Asn1UTF8String();
                u8sConversationID.Decode(buffer, true, len_ref.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, len_ref, false))
            {
                u8sForwardURI = new Asn1UTF8String();
                u8sForwardURI.Decode(buffer, true, len_ref.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Example: a conversation ID, a URI and then a UTF8String where the list should be
            // fails here with Asn1MissingRequiredException.
            if (context.MatchElemTag(0, 32, 16, len_ref, false))
            {
                u8sForwardToURIs = new UTF8StringList();
                u8sForwardToURIs.Decode(buffer, true, len_ref.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, len_ref, false))
            {
                u8sMessage = new Asn1UTF8String();
                u8sMessage.Decode(buffer, true, len_ref.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 12, len_ref, false))
            {
                u8sEventCrossRefID = new Asn1UTF8String();
                u8sEventCrossRefID.Decode(buffer, true, len_ref.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            Asn1Tag tag;

            if (!context.Expired())
            {
                tag = buffer.PeekTag();

                // A further UTF8String or SEQUENCE after all five slots is treated as out of
                // order, not as an extension.
                if (tag.Equals(0, 0, 12) || tag.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            // An indefinite length requires the end-of-contents marker to be read.
            if (explicitTagging && len == Asn1Null.Asn1IndefiniteLength)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the total bytes written, including the SEQUENCE header when explicitTagging is
        /// true. Fields go last to first so the header can be sized from the content total.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            int totalEncodedLen = 0;
            int encodedLen;

            if (extElem1 != null)
            {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLen;
            }

            // All five fields are encoded without null checks, so any null one throws
            // NullReferenceException.
            encodedLen = u8sEventCrossRefID.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sMessage.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sForwardToURIs.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sForwardURI.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sConversationID.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                                                           totalEncodedLen);
            }

            return totalEncodedLen;
        }

        /// <summary>
        /// Fields that are null are left out of the dump, and nested values are indented one more
        /// level.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sConversationID != null) u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
            if (u8sForwardURI != null) u8sForwardURI.Print(_out, "u8sForwardURI", _level + 1);
            if (u8sForwardToURIs != null) u8sForwardToURIs.Print(_out, "u8sForwardToURIs", _level + 1);
            if (u8sMessage != null) u8sMessage.Print(_out, "u8sMessage", _level + 1);
            if (u8sEventCrossRefID != null) u8sEventCrossRefID.Print(_out, "u8sEventCrossRefID", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
