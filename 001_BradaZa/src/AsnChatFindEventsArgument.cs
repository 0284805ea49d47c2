/*
 * Holds the fields of a chat event search request and converts them to and from BER as an ASN.1
 * SEQUENCE. Decode reads the fields in wire order: the required search string and maximum count,
 * then the optional offset and conversation ID. Any further trailing components go into extElem1.
 * Encode writes the same components in reverse and adds the SEQUENCE header when explicit tagging
 * is asked for. Decode starts by calling Init, so an instance can be decoded into more than once.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    public class AsnChatFindEventsArgument : Asn1Type
    {

        public Asn1UTF8String u8sSearchString;
        public Asn1Integer iMaxEvents;
        /// <summary>
        /// Optional. The two-argument constructors leave it null, and Encode then omits it.
        /// </summary>
        public Asn1Integer iOffset;
        public Asn1UTF8String u8sConversationID;
        /// <summary>
        /// Collects unknown trailing components. No constructor sets it, so it is filled only by
        /// Decode or by direct assignment.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnChatFindEventsArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public AsnChatFindEventsArgument(Asn1UTF8String u8sSearchString_, Asn1Integer iMaxEvents_, Asn1Integer iOffset_, Asn1UTF8String u8sConversationID_)
        {
            u8sSearchString = u8sSearchString_;
            iMaxEvents = iMaxEvents_;
            iOffset = iOffset_;
            u8sConversationID = u8sConversationID_;

            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public AsnChatFindEventsArgument(Asn1UTF8String u8sSearchString_, Asn1Integer iMaxEvents_)
        {
            u8sSearchString = u8sSearchString_;
            iMaxEvents = iMaxEvents_;

            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public AsnChatFindEventsArgument(String u8sSearchString_, long iMaxEvents_, long iOffset_, String u8sConversationID_)
        {
            u8sSearchString = new Asn1UTF8String(u8sSearchString_);
            iMaxEvents = new Asn1Integer(iMaxEvents_);
            iOffset = new Asn1Integer(iOffset_);
            u8sConversationID = new Asn1UTF8String(u8sConversationID_);

            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public AsnChatFindEventsArgument(String u8sSearchString_, long iMaxEvents_)
        {
            u8sSearchString = new Asn1UTF8String(u8sSearchString_);
            iMaxEvents = new Asn1Integer(iMaxEvents_);

            SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Nulls every field so that a reused instance keeps nothing from an earlier decode;
        /// optional fields absent from the new input stay null.
        /// </summary>
        public void Init()
        {
            u8sSearchString = null;
            iMaxEvents = null;
            iOffset = null;
            u8sConversationID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging,
                                              int implicitLength)
        {
            // With explicit tagging, the SEQUENCE tag is read here and its content length is used.
            // Otherwise the caller has already read the tag and passes the length in.
            int len = (explicitTagging) ?
                MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder len_ref = new IntHolder();

            if (context.MatchElemTag(0, 0, 12, len_ref, false))
            {
                u8sSearchString = new Asn1UTF8String();
                u8sSearchString.Decode(buffer, true, len_ref.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag(0, 0, 2, len_ref, false))
            {
                iMaxEvents = new Asn1Integer();
                iMaxEvents.Decode(buffer, true, len_ref.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Optional INTEGER. If the next element is a UTF8String, the tag test fails and
            // iOffset stays null; that string is then taken as u8sConversationID below. Example:
            // search string, INTEGER 20, UTF8String "c" decodes with iOffset null and the
            // conversation ID set to "c".
            if (context.MatchElemTag(0, 0, 2, len_ref, false))
            {
                iOffset = new Asn1Integer();
                iOffset.Decode(buffer, true, len_ref.mValue);
            }

            if (context.MatchElemTag(0, 0, 12, len_ref, false))
            {
                u8sConversationID = new Asn1UTF8String();
                u8sConversationID.Decode(buffer, true, len_ref.mValue);
            }

            Asn1Tag tag;

            if (!context.Expired())
            {
                tag = buffer.PeekTag();

                // A UTF8String or INTEGER here matches no free slot, so it is rejected as out of
                // order rather than kept as an extension.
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

            // An indefinite-length encoding ends with end-of-contents octets, which must be read
            // so the buffer ends up past this SEQUENCE.
            if (explicitTagging && len == Asn1Null.Asn1IndefiniteLength)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the number of bytes written. Components go in reverse of their decode order, and
        /// the header comes last so its length can be taken from the content total.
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

            if (u8sConversationID != null)
            {
                encodedLen = u8sConversationID.Encode(buffer, true);
                totalEncodedLen += encodedLen;
            }

            if (iOffset != null)
            {
                encodedLen = iOffset.Encode(buffer, true);
                totalEncodedLen += encodedLen;
            }

            // Required fields are encoded without a null check, so both must be set; a null one
            // throws NullReferenceException.
            encodedLen = iMaxEvents.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            encodedLen = u8sSearchString.Encode(buffer, true);
            totalEncodedLen += encodedLen;

            // Example: 10 bytes of contents gain a two-byte header (a tag byte and a short-form
            // length byte), so 12 is returned.
            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                                                           totalEncodedLen);
            }

            return totalEncodedLen;
        }

        /// <summary>
        /// Null fields are skipped, and nested values print one level deeper.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sSearchString != null) u8sSearchString.Print(_out, "u8sSearchString", _level + 1);
            if (iMaxEvents != null) iMaxEvents.Print(_out, "iMaxEvents", _level + 1);
            if (iOffset != null) iOffset.Print(_out, "iOffset", _level + 1);
            if (u8sConversationID != null) u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
