/*
 * Holds a request to forward one message to a destination and converts it to and from BER as an
 * ASN.1 SEQUENCE. The message is identified by its source conversation ID and sequence number, the
 * destination is given as a choice type, and the request also carries a cross-reference ID. Decode
 * clears the instance with Init and requires those four fields in that order. Any remaining
 * components go into extElem1. Encode writes the fields back last to first and adds the SEQUENCE
 * header under explicit tagging.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    public class AsnChatForwardMessageArgument : Asn1Type
    {
        public Asn1UTF8String u8sSourceConversationID;
        public Asn1Integer iSourceSequenceID;
        /// <summary>
        /// A choice told apart by context-specific tags [0] and [1]. Decode recognises it by
        /// peeking at the tag instead of calling MatchElemTag.
        /// </summary>
        public AsnConversationIDChoice asnForwardDestinationIDChoice;
        public Asn1UTF8String u8sEventCrossRefID;
        public Asn1OpenExt extElem1;

        public AsnChatForwardMessageArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public AsnChatForwardMessageArgument(Asn1UTF8String u8sSourceConversationID_, Asn1Integer iSourceSequenceID_,
                                                AsnConversationIDChoice asnForwardDestinationIDChoice_, Asn1UTF8String u8sEventCrossRefID_)
        {
            u8sSourceConversationID = u8sSourceConversationID_;
            iSourceSequenceID = iSourceSequenceID_;
            asnForwardDestinationIDChoice = asnForwardDestinationIDChoice_;
            u8sEventCrossRefID = u8sEventCrossRefID_;

            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Wraps the two strings and the number in runtime types; the destination choice is stored
        /// as given.
        /// </summary>
        public AsnChatForwardMessageArgument(String u8sSourceConversationID_, long iSourceSequenceID_,
                                                AsnConversationIDChoice asnForwardDestinationIDChoice_, String u8sEventCrossRefID_)
        {
            u8sSourceConversationID = new Asn1UTF8String(u8sSourceConversationID_);
            iSourceSequenceID = new Asn1Integer(iSourceSequenceID_);
            asnForwardDestinationIDChoice = asnForwardDestinationIDChoice_;
            u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);

            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Nulls all fields so that Decode starts from an empty state each time.
        /// </summary>
        public void Init()
        {
            u8sSourceConversationID = null;
            iSourceSequenceID = null;
            asnForwardDestinationIDChoice = null;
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

            if (context.MatchElemTag(0, 0, 12, len_ref, false))
            {
                u8sSourceConversationID = new Asn1UTF8String();
                u8sSourceConversationID.Decode(buffer, true, len_ref.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 2, len_ref, false))
            {
                iSourceSequenceID = new Asn1Integer();
                iSourceSequenceID.Decode(buffer, true, len_ref.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // The destination has no universal tag. The next tag is peeked and must be
            // context-specific [0] or [1] (class 128, primitive). Any other tag, or no remaining
            // content, means the required destination is missing.
            Asn1Tag tag;

            if (!context.Expired())
            {
                tag = buffer.PeekTag();

                if (tag.Equals(128, 0, 0) ||
                                    tag.Equals(128, 0, 1))
                {
                    // The tag stays in the buffer, and the choice's own Decode is called with
                    // explicit tagging so that it reads the tag itself.
                    asnForwardDestinationIDChoice = new AsnConversationIDChoice();
                    asnForwardDestinationIDChoice.Decode(buffer, true, len_ref.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // The cross-reference ID follows the destination and is required.
            if (context.MatchElemTag(0, 0, 12, len_ref, false))
            {
                u8sEventCrossRefID = new Asn1UTF8String();
                u8sEventCrossRefID.Decode(buffer, true, len_ref.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Anything after the four fields is an extension, unless it is a UTF8String or an
            // INTEGER, which is reported as out of order.
            if (!context.Expired())
            {
                tag = buffer.PeekTag();

                if (tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2))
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

            // Reads the end-of-contents octets that close an indefinite-length SEQUENCE.
            if (explicitTagging && len == Asn1Null.Asn1IndefiniteLength)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the number of bytes written. Every field is encoded without a null check, so all
        /// four must be set, including the destination choice.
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

            encodedLen = u8sEventCrossRefID.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            // The choice writes its own tag. Decode reads back only [0] or [1].
            encodedLen = asnForwardDestinationIDChoice.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = iSourceSequenceID.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sSourceConversationID.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                                                           totalEncodedLen);
            }

            return totalEncodedLen;
        }

        /// <summary>
        /// Prints only the fields that are set, indented one level below the variable name.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sSourceConversationID != null) u8sSourceConversationID.Print(_out, "u8sSourceConversationID", _level + 1);
            if (iSourceSequenceID != null) iSourceSequenceID.Print(_out, "iSourceSequenceID", _level + 1);
            if (asnForwardDestinationIDChoice != null) asnForwardDestinationIDChoice.Print(_out, "asnForwardDestinationIDChoice", _level + 1);
            if (u8sEventCrossRefID != null) u8sEventCrossRefID.Print(_out, "u8sEventCrossRefID", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
