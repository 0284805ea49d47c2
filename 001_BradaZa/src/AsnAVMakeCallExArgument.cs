/*
 * Models one ASN.1 SEQUENCE of call-setup data and converts it to and from BER. Decode reads five
 * required universal-tagged elements, then six optional context-tagged ones, then gathers any
 * remaining elements into an open extension. Encode writes the same components in reverse order,
 * and Print dumps them as an indented tree. The fields are the only shared state: Decode clears
 * them through Init before filling them, Encode and Print read them, and a null field stands for
 * an absent optional element. Constructors only assign fields, so an instance built with a shorter
 * overload encodes without its optional parts.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    public class AsnAVMakeCallExArgument : Asn1Type
    {
        /// <summary>
        /// Required element, read and written as a universal INTEGER (tag 2). Encode dereferences
        /// it without a null check, as it does the four required strings below.
        /// </summary>
        public Asn1Integer callType;
        /// <summary>
        /// The first of four required UTF8String elements (universal tag 12). Because they share
        /// one tag, only their position in the sequence tells them apart.
        /// </summary>
        public Asn1UTF8String u8sUriFrom;
        public Asn1UTF8String u8sUriTo;
        public Asn1UTF8String u8sContentType;
        public Asn1UTF8String u8sBody;
        /// <summary>
        /// Optional element [0], constructed. Null means it is left out of the encoding.
        /// </summary>
        public AsnCtiNewCallParams newCallParams;
        /// <summary>
        /// Optional element [1]. This field and the next four carry context tags [1] through [5] in
        /// declaration order, and each is left out of the encoding when null.
        /// </summary>
        public Asn1UTF8String u8sAssociatedTextChatConversationID;
        public Asn1UTF8String u8sCaps;
        public Asn1Boolean bIsPublicCall;
        public Asn1Boolean bIsRemoteControlCallOut;
        public Asn1Boolean bIsRemoteControlCallIn;
        /// <summary>
        /// Holds trailing elements whose tags are not part of this sequence. Decode sets it to null
        /// when nothing follows the last known element.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every field null. Decode can fill such an instance, but Encode on it fails at the
        /// first required field it dereferences.
        /// </summary>
        public AsnAVMakeCallExArgument()
        {
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
            return;
        }

        /// <summary>
        /// Stores the given wrapper references as they are. The extension stays null.
        /// </summary>
        public AsnAVMakeCallExArgument(Asn1Integer callType_, Asn1UTF8String u8sUriFrom_, Asn1UTF8String u8sUriTo_,
                                       Asn1UTF8String u8sContentType_, Asn1UTF8String u8sBody_,
                                       AsnCtiNewCallParams newCallParams_, Asn1UTF8String u8sAssociatedTextChatConversationID_,
                                       Asn1UTF8String u8sCaps_, Asn1Boolean bIsPublicCall_,
                                       Asn1Boolean bIsRemoteControlCallOut_, Asn1Boolean bIsRemoteControlCallIn_)
        {
            callType = callType_;
            u8sUriFrom = u8sUriFrom_;
            u8sUriTo = u8sUriTo_;
            u8sContentType = u8sContentType_;
            u8sBody = u8sBody_;
            newCallParams = newCallParams_;
            u8sAssociatedTextChatConversationID = u8sAssociatedTextChatConversationID_;
            u8sCaps = u8sCaps_;
            bIsPublicCall = bIsPublicCall_;
            bIsRemoteControlCallOut = bIsRemoteControlCallOut_;
            bIsRemoteControlCallIn = bIsRemoteControlCallIn_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
            return;
        }

        /// <summary>
        /// Sets only the five required elements, so the optional ones and extElem1 stay null and
        /// Encode omits them.
        /// </summary>
        public AsnAVMakeCallExArgument(Asn1Integer callType_, Asn1UTF8String u8sUriFrom_, Asn1UTF8String u8sUriTo_,
                                       Asn1UTF8String u8sContentType_, Asn1UTF8String u8sBody_)
        {
            callType = callType_;
            u8sUriFrom = u8sUriFrom_;
            u8sUriTo = u8sUriTo_;
            u8sContentType = u8sContentType_;
            u8sBody = u8sBody_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
            return;
        }

        /// <summary>
        /// Wraps plain values in new runtime objects. newCallParams is stored as passed, so a null
        /// there omits element [0]. Every string and Boolean argument yields a non-null wrapper, so
        /// those elements are always present in the encoding.
        /// </summary>
        public AsnAVMakeCallExArgument(long callType_, String u8sUriFrom_, String u8sUriTo_,
                                       String u8sContentType_, String u8sBody_,
                                       AsnCtiNewCallParams newCallParams_, String u8sAssociatedTextChatConversationID_,
                                       String u8sCaps_, Boolean bIsPublicCall_,
                                       Boolean bIsRemoteControlCallOut_, Boolean bIsRemoteControlCallIn_)
        {
            callType = new Asn1Integer(callType_);
            u8sUriFrom = new Asn1UTF8String(u8sUriFrom_);
            u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            u8sContentType = new Asn1UTF8String(u8sContentType_);
            u8sBody = new Asn1UTF8String(u8sBody_);
            newCallParams = newCallParams_;
            u8sAssociatedTextChatConversationID = new Asn1UTF8String(u8sAssociatedTextChatConversationID_);
            u8sCaps = new Asn1UTF8String(u8sCaps_);
            bIsPublicCall = new Asn1Boolean(bIsPublicCall_);
            bIsRemoteControlCallOut = new Asn1Boolean(bIsRemoteControlCallOut_);
            bIsRemoteControlCallIn = new Asn1Boolean(bIsRemoteControlCallIn_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
            return;
        }

        public AsnAVMakeCallExArgument(long callType_, String u8sUriFrom_, String u8sUriTo_,
                                       String u8sContentType_, String u8sBody_)
        {
            callType = new Asn1Integer(callType_);
            u8sUriFrom = new Asn1UTF8String(u8sUriFrom_);
            u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            u8sContentType = new Asn1UTF8String(u8sContentType_);
            u8sBody = new Asn1UTF8String(u8sBody_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
            return;
        }

        /// <summary>
        /// Resets every field to null. Decode calls it first so that optional elements missing from
        /// the input do not keep values from an earlier use of the same instance.
        /// </summary>
        public void Init()
        {
            callType = null;
            u8sUriFrom = null;
            u8sUriTo = null;
            u8sContentType = null;
            u8sBody = null;
            newCallParams = null;
            u8sAssociatedTextChatConversationID = null;
            u8sCaps = null;
            bIsPublicCall = null;
            bIsRemoteControlCallOut = null;
            bIsRemoteControlCallIn = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging,
                                    int implicitLength)
        {
            int totalLen;

            // With explicit tagging the outer SEQUENCE tag is matched here and its length
            // returned. Otherwise the caller has already dealt with the tag and passes the length
            // in.
            totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();
            // The context tracks how much of totalLen is left, which lets the optional matches and
            // the extension loop below stop at the end of this sequence.
            Asn1BerDecodeContext seqBC = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder introlen = new IntHolder();

            // Required elements are matched in fixed order, and a mismatch throws
            // Asn1MissingRequiredException, so the content must begin with an INTEGER.
            if (seqBC.MatchElemTag(0, 0, 2, introlen, false) == true)
            {
                callType = new Asn1Integer();
                callType.Decode(buffer, true, introlen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // The next three matches use the same tag 12. The first UTF8String becomes u8sUriFrom,
            // the second u8sUriTo, and so on, so reordering these blocks would swap the fields
            // without any error.
            if (seqBC.MatchElemTag(0, 0, 12, introlen, false) == true)
            {
                u8sUriFrom = new Asn1UTF8String();
                u8sUriFrom.Decode(buffer, true, introlen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (seqBC.MatchElemTag(0, 0, 12, introlen, false) == true)
            {
                u8sUriTo = new Asn1UTF8String();
                u8sUriTo.Decode(buffer, true, introlen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (seqBC.MatchElemTag(0, 0, 12, introlen, false) == true)
            {
                u8sContentType = new Asn1UTF8String();
                u8sContentType.Decode(buffer, true, introlen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (seqBC.MatchElemTag(0, 0, 12, introlen, false) == true)
            {
                u8sBody = new Asn1UTF8String();
                u8sBody.Decode(buffer, true, introlen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // For optional elements a missing tag just leaves the field null. They must appear in
            // ascending order [0] to [5]. If [1] shows up after [3], it is not matched here and is
            // rejected by the order check below.
            if (seqBC.MatchElemTag(128, 32, 0, introlen, true) == true)
            {
                newCallParams = new AsnCtiNewCallParams();
                // The context tag takes the place of the type's own tag, so the content is decoded
                // with explicit tagging off, using the length from the match.
                newCallParams.Decode(buffer, false, introlen.mValue);
                // When the match reports -9999 as the length, an end-of-contents tag follows the
                // content and is consumed here before the next element is read.
                if (introlen.mValue == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            if (seqBC.MatchElemTag(128, 0, 1, introlen, true) == true)
            {
                u8sAssociatedTextChatConversationID = new Asn1UTF8String();
                u8sAssociatedTextChatConversationID.Decode(buffer, false, introlen.mValue);
            }

            if (seqBC.MatchElemTag(128, 0, 2, introlen, true) == true)
            {
                u8sCaps = new Asn1UTF8String();
                u8sCaps.Decode(buffer, false, introlen.mValue);
            }

            if (seqBC.MatchElemTag(128, 0, 3, introlen, true) == true)
            {
                bIsPublicCall = new Asn1Boolean();
                bIsPublicCall.Decode(buffer, false, introlen.mValue);
            }

            if (seqBC.MatchElemTag(128, 0, 4, introlen, true) == true)
            {
                bIsRemoteControlCallOut = new Asn1Boolean();
                bIsRemoteControlCallOut.Decode(buffer, false, introlen.mValue);
            }

            if (seqBC.MatchElemTag(128, 0, 5, introlen, true) == true)
            {
                bIsRemoteControlCallIn = new Asn1Boolean();
                bIsRemoteControlCallIn.Decode(buffer, false, introlen.mValue);
            }

            // Whatever remains inside the sequence after element [5] is handled here. A known tag
            // means an element out of order and is rejected; an unknown one starts the extension.
            if (!seqBC.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                if ((tag.Equals(0, 0, 2))
                        || (tag.Equals(0, 0, 12))
                        || (tag.Equals(128, 32, 0))
                        || (tag.Equals(128, 0, 1))
                        || (tag.Equals(128, 0, 2))
                        || (tag.Equals(128, 0, 3))
                        || (tag.Equals(128, 0, 4))
                        || (tag.Equals(128, 0, 5)))
                {
                    throw new Asn1SeqOrderException();
                }
                // Only the first leftover tag is checked. Every later component is appended to
                // extElem1 whatever its tag, until the context is used up.
                extElem1 = new Asn1OpenExt();
                while (!seqBC.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            // An outer sequence whose length came back as -9999 is closed by an end-of-contents
            // tag. It is consumed only when this method matched the outer tag itself.
            if (explicitTagging && totalLen == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the number of bytes written. Components go in reverse of their decode order, and
        /// each tag and length goes after its content, which fits a buffer filled from its end. The
        /// running sum is what the SEQUENCE header at the bottom needs.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
        {
            int totalLen = 0;
            int len;

            // Extension components are written first, so they land after all known elements, where
            // Decode looks for them.
            if (extElem1 != null)
            {
                len = extElem1.Encode(buffer, false);
                totalLen += len;
            }

            if (bIsRemoteControlCallIn != null)
            {
                // The content is encoded without its own tag, then context tag [5] and the length
                // len are placed in front of it. For a Boolean with one content byte, len is 1 and
                // the short tag-and-length header adds 2, so totalLen grows by 3.
                len = bIsRemoteControlCallIn.Encode(buffer, false);
                totalLen += len;
                totalLen += buffer.EncodeTagAndLength(128, 0, 5, len);
            }

            if (bIsRemoteControlCallOut != null)
            {
                len = bIsRemoteControlCallOut.Encode(buffer, false);
                totalLen += len;
                totalLen += buffer.EncodeTagAndLength(128, 0, 4, len);
            }

            if (bIsPublicCall != null)
            {
                len = bIsPublicCall.Encode(buffer, false);
                totalLen += len;
                totalLen += buffer.EncodeTagAndLength(128, 0, 3, len);
            }

            if (u8sCaps != null)
            {
                len = u8sCaps.Encode(buffer, false);
                totalLen += len;
                totalLen += buffer.EncodeTagAndLength(128, 0, 2, len);
            }

            if (u8sAssociatedTextChatConversationID != null)
            {
                len = u8sAssociatedTextChatConversationID.Encode(buffer, false);
                totalLen += len;
                totalLen += buffer.EncodeTagAndLength(128, 0, 1, len);
            }

            if (newCallParams != null)
            {
                len = newCallParams.Encode(buffer, false);
                totalLen += len;
                // Form 32 marks [0] as constructed, matching the tag Decode looks for.
                totalLen += buffer.EncodeTagAndLength(128, 32, 0, len);
            }

            // Required elements keep their universal tags and are not checked for null, so each
            // must be set before Encode is called.
            len = u8sBody.Encode(buffer, true);
            totalLen += len;

            len = u8sContentType.Encode(buffer, true);
            totalLen += len;

            len = u8sUriTo.Encode(buffer, true);
            totalLen += len;

            len = u8sUriFrom.Encode(buffer, true);
            totalLen += len;

            len = callType.Encode(buffer, true);
            totalLen += len;

            // Without explicit tagging only the content is written, and any outer tag the caller
            // adds must carry the returned length.
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        /// <summary>
        /// Writes the name and an opening brace at _level, each set field one level deeper, then
        /// the closing brace. Null fields, including absent optional ones, are skipped.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (callType != null)
                callType.Print(_out, "callType", _level + 1);
            if (u8sUriFrom != null)
                u8sUriFrom.Print(_out, "u8sUriFrom", _level + 1);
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
            if (bIsPublicCall != null)
                bIsPublicCall.Print(_out, "bIsPublicCall", _level + 1);
            if (bIsRemoteControlCallOut != null)
                bIsRemoteControlCallOut.Print(_out, "bIsRemoteControlCallOut", _level + 1);
            if (bIsRemoteControlCallIn != null)
                bIsRemoteControlCallIn.Print(_out, "bIsRemoteControlCallIn", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }

}
