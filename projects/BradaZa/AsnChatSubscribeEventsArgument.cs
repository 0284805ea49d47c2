/*
 * Carries the argument for subscribing to chat events and converts it to and from a BER SEQUENCE.
 * A required universal BOOLEAN, bReceiveChatEvents, comes first. Five optional fields follow under
 * context-specific tags [0] to [4] in implicit form, then any unknown extension elements kept in
 * extElem1. Decode reads the fields in that order and leaves absent optionals null, while Encode
 * writes only the non-null optionals, in reverse order. The one-argument constructors set only the
 * required flag.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnChatSubscribeEventsArgument : Asn1Type
    {
        public Asn1Boolean bReceiveChatEvents;
        public Asn1Integer iLastKnownGlobTransactionID;
        public Asn1Integer iMaxEvents;
        public Asn1UTF8String u8sEventListCrossRefID;
        public AsnOptionalParameters optionalParams;
        public Asn1Boolean bSupportReactions;
        public Asn1OpenExt extElem1;

        public AsnChatSubscribeEventsArgument() {
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Assigns the given objects to the fields. Passing null for an optional field leaves it
        /// out of the encoding.
        /// </summary>
        public AsnChatSubscribeEventsArgument(Asn1Boolean bReceiveChatEvents_, Asn1Integer iLastKnownGlobTransactionID_, Asn1Integer iMaxEvents_, Asn1UTF8String u8sEventListCrossRefID_, AsnOptionalParameters optionalParams_, Asn1Boolean bSupportReactions_) {
            bReceiveChatEvents = bReceiveChatEvents_;
            iLastKnownGlobTransactionID = iLastKnownGlobTransactionID_;
            iMaxEvents = iMaxEvents_;
            u8sEventListCrossRefID = u8sEventListCrossRefID_;
            optionalParams = optionalParams_;
            bSupportReactions = bSupportReactions_;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        public AsnChatSubscribeEventsArgument(Asn1Boolean bReceiveChatEvents_) {
            bReceiveChatEvents = bReceiveChatEvents_;
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Wraps plain values in new ASN.1 objects, so all optional fields except optionalParams
        /// end up non-null and are encoded. optionalParams is stored as passed and may be null.
        /// </summary>
        public AsnChatSubscribeEventsArgument(System.Boolean bReceiveChatEvents_, System.Int64 iLastKnownGlobTransactionID_, System.Int64 iMaxEvents_, System.String u8sEventListCrossRefID_, AsnOptionalParameters optionalParams_, System.Boolean bSupportReactions_) {
            bReceiveChatEvents = new Asn1Boolean(bReceiveChatEvents_);
            iLastKnownGlobTransactionID = new Asn1Integer(iLastKnownGlobTransactionID_);
            iMaxEvents = new Asn1Integer(iMaxEvents_);
            u8sEventListCrossRefID = new Asn1UTF8String(u8sEventListCrossRefID_);
            optionalParams = optionalParams_;
            bSupportReactions = new Asn1Boolean(bSupportReactions_);
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Leaves every optional field null, so Encode then writes only the BOOLEAN plus any
        /// header.
        /// </summary>
        public AsnChatSubscribeEventsArgument(System.Boolean bReceiveChatEvents_) {
            bReceiveChatEvents = new Asn1Boolean(bReceiveChatEvents_);
            this.SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
        }

        /// <summary>
        /// Decode calls this first. Because each optional field below is only assigned when its tag
        /// is found, the reset is what keeps an absent field null.
        /// </summary>
        public void Init() {
            bReceiveChatEvents = null;
            iLastKnownGlobTransactionID = null;
            iMaxEvents = null;
            u8sEventListCrossRefID = null;
            optionalParams = null;
            bSupportReactions = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // bytesDecoded is the contents length, read from the SEQUENCE header under explicit
            // tagging or passed in by the caller otherwise.
            int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                : implicitLength;


            Init();

            Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, bytesDecoded);
            IntHolder _lenHolder = new IntHolder();

            // bReceiveChatEvents is required and uses universal tag 0x1 (BOOLEAN). Without it,
            // decoding stops with Asn1MissingRequiredException.
            if (_context.MatchElemTag(0, 0, 0x1, _lenHolder, false)) {
                bReceiveChatEvents = new Asn1Boolean();
                bReceiveChatEvents.Decode(buffer, true, _lenHolder.mValue);
            } else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Class 128 is context-specific, and the implicit tag replaces the INTEGER tag. That
            // is why the value is decoded with explicitTagging false, using the length already
            // read into _lenHolder. Each optional field is tried once in tag order, and a missing
            // one is simply skipped.
            if (_context.MatchElemTag(128, 0, 0x0, _lenHolder, true)) {
                iLastKnownGlobTransactionID = new Asn1Integer();
                iLastKnownGlobTransactionID.Decode(buffer, false, _lenHolder.mValue);
            } 

            if (_context.MatchElemTag(128, 0, 0x1, _lenHolder, true)) {
                iMaxEvents = new Asn1Integer();
                iMaxEvents.Decode(buffer, false, _lenHolder.mValue);
            } 

            if (_context.MatchElemTag(128, 0, 0x2, _lenHolder, true)) {
                u8sEventListCrossRefID = new Asn1UTF8String();
                u8sEventListCrossRefID.Decode(buffer, false, _lenHolder.mValue);
            } 

            // Tag [3] carries the constructed flag 32, matching a structured value. When its
            // length equals -9999, an EOC tag is expected after its contents and is consumed here
            // before tag [4] is tried.
            if (_context.MatchElemTag(128, 32, 0x3, _lenHolder, true)) {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, false, _lenHolder.mValue);
                if (_lenHolder.mValue == -9999) {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            } 

            if (_context.MatchElemTag(128, 0, 0x4, _lenHolder, true)) {
                bSupportReactions = new Asn1Boolean();
                bSupportReactions.Decode(buffer, false, _lenHolder.mValue);
            } 

            // A tag of any known field at this point means a field arrived out of order or twice,
            // so Asn1SeqOrderException is thrown rather than treating it as an extension.
            if (!_context.Expired()) {
                Asn1Tag _peekTag = buffer.PeekTag();
                if (_peekTag.Equals(0, 0, 0x1) || _peekTag.Equals(128, 0, 0x0) || _peekTag.Equals(128, 0, 0x1) || _peekTag.Equals(128, 0, 0x2) || _peekTag.Equals(128, 32, 0x3) || _peekTag.Equals(128, 0, 0x4)){
                    throw new Asn1SeqOrderException();
                }
                // All remaining elements, whatever their tags, are collected into extElem1 until
                // the context length runs out.
                extElem1 = new Asn1OpenExt();
                while (!_context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else {
                extElem1 = null;
            }

            if (explicitTagging && bytesDecoded == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Encoding runs from the last field to the first. For each optional field, the contents
        /// are written first and then its context tag and length, and both byte counts are added to
        /// the total.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int bytesEncoded = 0;
            int lenbytes;

            if (extElem1 != null) {
                lenbytes=extElem1.Encode(buffer, false);
                bytesEncoded += lenbytes;

            }

            // For example, bSupportReactions set to true gives one content byte followed by tag
            // 0x84 and length 1, so bytesEncoded grows by 3.
            if (bSupportReactions != null) {
                lenbytes=bSupportReactions.Encode(buffer,false); bytesEncoded+=lenbytes;
                bytesEncoded+=buffer.EncodeTagAndLength(128, 0, 0x4, lenbytes);
            }

            // optionalParams keeps the constructed flag 32 in its tag, matching what Decode
            // expects at [3].
            if (optionalParams != null) {
                lenbytes=optionalParams.Encode(buffer,false);
                bytesEncoded+=lenbytes;
                bytesEncoded+=buffer.EncodeTagAndLength(128, 32, 0x3, lenbytes);
            }

            if (u8sEventListCrossRefID != null) {
                lenbytes=u8sEventListCrossRefID.Encode(buffer,false);
                bytesEncoded+=lenbytes;
                bytesEncoded+=buffer.EncodeTagAndLength(128, 0, 0x2, lenbytes);
            }

            if (iMaxEvents != null) {
                lenbytes=iMaxEvents.Encode(buffer,false);
                bytesEncoded+=lenbytes;
                bytesEncoded+=buffer.EncodeTagAndLength(128, 0, 0x1, lenbytes);
            }

            if (iLastKnownGlobTransactionID != null) {
                lenbytes=iLastKnownGlobTransactionID.Encode(buffer,false);
                bytesEncoded+=lenbytes;
                bytesEncoded+=buffer.EncodeTagAndLength(128, 0, 0x0, lenbytes);
            }

                // The required flag is written last, so it ends up first, carrying its own
                // universal BOOLEAN tag. It is not null-checked and must be set before Encode.
                lenbytes = bReceiveChatEvents.Encode(buffer, true);
                bytesEncoded += lenbytes;




            if (explicitTagging) {
                bytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bytesEncoded);
            }

            return bytesEncoded;
        }

        /// <summary>
        /// Fields print in declaration order, and optional ones left null are omitted.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (bReceiveChatEvents != null) {
                bReceiveChatEvents.Print(_out, "bReceiveChatEvents", _level + 1);
            }

            if (iLastKnownGlobTransactionID != null) {
                iLastKnownGlobTransactionID.Print(_out, "iLastKnownGlobTransactionID", _level + 1);
            }

            if (iMaxEvents != null) {
                iMaxEvents.Print(_out, "iMaxEvents", _level + 1);
            }

            if (u8sEventListCrossRefID != null) {
                u8sEventListCrossRefID.Print(_out, "u8sEventListCrossRefID", _level + 1);
            }

            if (optionalParams != null) {
                optionalParams.Print(_out, "optionalParams", _level + 1);
            }

            if (bSupportReactions != null) {
                bSupportReactions.Print(_out, "bSupportReactions", _level + 1);
            }

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
