/*
 * Two BER codecs for SEQUENCE values that end in an open extension, each with five required
 * universal-tagged fields followed by optional context-tagged fields. Decode clears every field
 * with Init and then reads the SEQUENCE contents in a fixed order through one
 * Asn1BerDecodeContext. It throws when a required field is missing or a known tag turns up out of
 * place, and gathers any other trailing components into extElem1. Encode writes the same fields in
 * reverse, extension first and call ID last, adding each context tag after its contents and the
 * SEQUENCE header last when explicitTagging is set. Print writes an indented, brace-delimited dump
 * of whichever fields are set.
 */
namespace BradaZa {

    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Holds the root fields up to context tag [6] plus an open extension; the field order below is
    /// the wire order that Decode expects and Encode reproduces.
    /// </summary>
    public class AsnAVCallMessageArgument : Asn1Type {



        /// <summary>
        /// Required and first of four universal UTF8String fields (tag 12), three of them back to
        /// back. The decoder tells them apart only by position, so their order in Decode and the
        /// reversed order in Encode must stay in step or values would silently swap.
        /// </summary>
        public Asn1UTF8String u8sCallID;

        public Asn1UTF8String endpointIDTo;

        public Asn1UTF8String endpointIDFrom;

        /// <summary>
        /// Required universal INTEGER (tag 2), sitting between the third and fourth UTF8String
        /// fields.
        /// </summary>
        public Asn1Integer messageType;

        public Asn1UTF8String u8sUriTo;

        /// <summary>
        /// Optional, carried under context tag [0] in primitive form; null when absent.
        /// </summary>
        public Asn1UTF8String u8sContentType;

        /// <summary>
        /// Optional octet string under context tag [1]; the Ex class below carries this field as a
        /// UTF8String instead.
        /// </summary>
        public Asn1OctetString u8sBody;

        /// <summary>
        /// Optional, constructed, under context tag [2]; this class only matches or adds the outer
        /// tag, and the element's own Decode and Encode handle its contents.
        /// </summary>
        public AsnAVCallMessageICE iceCandidate;

        /// <summary>
        /// Optional, primitive, under context tag [3].
        /// </summary>
        public Asn1UTF8String u8sConnectedNumberSC;

        /// <summary>
        /// Optional, constructed, under context tag [4].
        /// </summary>
        public AsnNetDatabaseContact asnConnectedContact;

        /// <summary>
        /// Optional, primitive, under context tag [5].
        /// </summary>
        public Asn1UTF8String u8sRedirectingNumberSC;

        /// <summary>
        /// Optional, constructed, under context tag [6].
        /// </summary>
        public AsnNetDatabaseContact asnRedirectingContact;

        /// <summary>
        /// Every component found after the last known field, kept so that Encode can write it back;
        /// null when the contents end at or before [6].
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnAVCallMessageArgument() {
            // Leaves all fields null, so the five required fields must be assigned before Encode
            // is called.
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Takes every root field except the extension; a null optional argument is left out by
        /// Encode, while a null required argument makes Encode fail.
        /// </summary>
        public AsnAVCallMessageArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1Integer messageType_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1OctetString u8sBody_, AsnAVCallMessageICE iceCandidate_, Asn1UTF8String u8sConnectedNumberSC_, AsnNetDatabaseContact asnConnectedContact_, Asn1UTF8String u8sRedirectingNumberSC_, AsnNetDatabaseContact asnRedirectingContact_) {
            this.u8sCallID = u8sCallID_;
            this.endpointIDTo = endpointIDTo_;
            this.endpointIDFrom = endpointIDFrom_;
            this.messageType = messageType_;
            this.u8sUriTo = u8sUriTo_;
            this.u8sContentType = u8sContentType_;
            this.u8sBody = u8sBody_;
            this.iceCandidate = iceCandidate_;
            this.u8sConnectedNumberSC = u8sConnectedNumberSC_;
            this.asnConnectedContact = asnConnectedContact_;
            this.u8sRedirectingNumberSC = u8sRedirectingNumberSC_;
            this.asnRedirectingContact = asnRedirectingContact_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Sets only the required fields, so the encoding carries no context-tagged elements.
        /// </summary>
        public AsnAVCallMessageArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1Integer messageType_, Asn1UTF8String u8sUriTo_) {
            this.u8sCallID = u8sCallID_;
            this.endpointIDTo = endpointIDTo_;
            this.endpointIDFrom = endpointIDFrom_;
            this.messageType = messageType_;
            this.u8sUriTo = u8sUriTo_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Wraps plain values in ASN.1 objects and stores the two contacts and iceCandidate as
        /// given. Each string and the byte array is wrapped with new, so those optional fields are
        /// never null afterward and Encode always emits [0], [1], [3] and [5]; use the Asn1 object
        /// overload to leave them out.
        /// </summary>
        public AsnAVCallMessageArgument(System.String u8sCallID_, System.String endpointIDTo_, System.String endpointIDFrom_, System.Int64 messageType_, System.String u8sUriTo_, System.String u8sContentType_, System.Byte[] u8sBody_, AsnAVCallMessageICE iceCandidate_, System.String u8sConnectedNumberSC_, AsnNetDatabaseContact asnConnectedContact_, System.String u8sRedirectingNumberSC_, AsnNetDatabaseContact asnRedirectingContact_) {
            this.u8sCallID = new Asn1UTF8String(u8sCallID_);
            this.endpointIDTo = new Asn1UTF8String(endpointIDTo_);
            this.endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
            this.messageType = new Asn1Integer(messageType_);
            this.u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            this.u8sContentType = new Asn1UTF8String(u8sContentType_);
            this.u8sBody = new Asn1OctetString(u8sBody_);
            this.iceCandidate = iceCandidate_;
            this.u8sConnectedNumberSC = new Asn1UTF8String(u8sConnectedNumberSC_);
            this.asnConnectedContact = asnConnectedContact_;
            this.u8sRedirectingNumberSC = new Asn1UTF8String(u8sRedirectingNumberSC_);
            this.asnRedirectingContact = asnRedirectingContact_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Plain-value form that sets only the required fields, so no optional element is encoded.
        /// </summary>
        public AsnAVCallMessageArgument(System.String u8sCallID_, System.String endpointIDTo_, System.String endpointIDFrom_, System.Int64 messageType_, System.String u8sUriTo_) {
            this.u8sCallID = new Asn1UTF8String(u8sCallID_);
            this.endpointIDTo = new Asn1UTF8String(endpointIDTo_);
            this.endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
            this.messageType = new Asn1Integer(messageType_);
            this.u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Resets every field, extElem1 included, so that decoding into a reused instance does not
        /// keep optional fields from an earlier message.
        /// </summary>
        public void Init() {
            u8sCallID = null;
            endpointIDTo = null;
            endpointIDFrom = null;
            messageType = null;
            u8sUriTo = null;
            u8sContentType = null;
            u8sBody = null;
            iceCandidate = null;
            u8sConnectedNumberSC = null;
            asnConnectedContact = null;
            u8sRedirectingNumberSC = null;
            asnRedirectingContact = null;
            extElem1 = null;
        }
        /// <summary>
        /// With explicitTagging true, the SEQUENCE tag is matched here and its length bounds the
        /// contents. With false, the tag was handled by the caller, whose length arrives in
        /// implicitLength.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, System.Boolean explicitTagging, System.Int32 implicitLength) {
            System.Int32 tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Must run before matching, because fields absent from this encoding are simply not
            // assigned below and would otherwise keep old values.
            Init();

            // The context bounds the SEQUENCE contents; MatchElemTag tests the next element
            // against an expected class, form and number and fills lenHolder, while Expired
            // reports when the contents are used up.
            Asn1BerDecodeContext seqDecContext = new Asn1BerDecodeContext(buffer, tlvByteCount);
            IntHolder lenHolder = new IntHolder();
            // Universal fields are decoded with explicitTagging true, paired with false as the
            // last MatchElemTag argument; context-tagged fields below use the opposite pairing and
            // take their length from lenHolder.
            if (seqDecContext.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sCallID = new Asn1UTF8String();
                u8sCallID.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                // A missing required field aborts the decode, and fields already decoded stay set
                // on the instance.
                throw new Asn1MissingRequiredException(buffer);
            }

            if (seqDecContext.MatchElemTag(0, 0, 12, lenHolder, false)) {
                endpointIDTo = new Asn1UTF8String();
                endpointIDTo.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (seqDecContext.MatchElemTag(0, 0, 12, lenHolder, false)) {
                endpointIDFrom = new Asn1UTF8String();
                endpointIDFrom.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Tag 2 is INTEGER. A fourth UTF8String in this place fails the match and throws, even
            // though the same tag was valid just before.
            if (seqDecContext.MatchElemTag(0, 0, 2, lenHolder, false)) {
                messageType = new Asn1Integer();
                messageType.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (seqDecContext.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sUriTo = new Asn1UTF8String();
                u8sUriTo.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Optional fields are tried in tag order [0] to [6]; a tag that does not match leaves
            // the field null and the next candidate is tried.
            if (seqDecContext.MatchElemTag(128, 0, 0, lenHolder, true)) {
                u8sContentType = new Asn1UTF8String();
                u8sContentType.Decode(buffer, false, lenHolder.mValue);
            }

            if (seqDecContext.MatchElemTag(128, 0, 1, lenHolder, true)) {
                u8sBody = new Asn1OctetString();
                u8sBody.Decode(buffer, false, lenHolder.mValue);
            }

            // The 32 in the form argument means constructed, so only a constructed [2] matches
            // here.
            if (seqDecContext.MatchElemTag(128, 32, 2, lenHolder, true)) {
                iceCandidate = new AsnAVCallMessageICE();
                iceCandidate.Decode(buffer, false, lenHolder.mValue);
                // -9999 in the length holder means the element ends with an end-of-contents tag
                // rather than a byte count; that tag is consumed here so the next match starts at
                // the following element.
                if (lenHolder.mValue == -9999) {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            if (seqDecContext.MatchElemTag(128, 0, 3, lenHolder, true)) {
                u8sConnectedNumberSC = new Asn1UTF8String();
                u8sConnectedNumberSC.Decode(buffer, false, lenHolder.mValue);
            }

            if (seqDecContext.MatchElemTag(128, 32, 4, lenHolder, true)) {
                asnConnectedContact = new AsnNetDatabaseContact();
                asnConnectedContact.Decode(buffer, false, lenHolder.mValue);
                if (lenHolder.mValue == -9999) {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            if (seqDecContext.MatchElemTag(128, 0, 5, lenHolder, true)) {
                u8sRedirectingNumberSC = new Asn1UTF8String();
                u8sRedirectingNumberSC.Decode(buffer, false, lenHolder.mValue);
            }

            if (seqDecContext.MatchElemTag(128, 32, 6, lenHolder, true)) {
                asnRedirectingContact = new AsnNetDatabaseContact();
                asnRedirectingContact.Decode(buffer, false, lenHolder.mValue);
                if (lenHolder.mValue == -9999) {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            // ExtElem1
            if (!seqDecContext.Expired()) {
                // Anything left after [6] is first checked against every known tag. Seeing one
                // means a known field arrived out of order or twice, for example a second [3]
                // after [5], which raises Asn1SeqOrderException.
                Asn1Tag sTag = buffer.PeekTag();
                if (sTag.Equals(0, 0, 12) || sTag.Equals(0, 0, 2) || sTag.Equals(128, 0, 0) || sTag.Equals(128, 0, 1) || sTag.Equals(128, 32, 2) || sTag.Equals(128, 0, 3) || sTag.Equals(128, 32, 4) || sTag.Equals(128, 0, 5) || sTag.Equals(128, 32, 6)) {
                    throw new Asn1SeqOrderException();
                }
                else {
                    // Any other tag, for example [7], starts the extension, and every remaining
                    // component up to the end of the contents is collected into extElem1 in order.
                    extElem1 = new Asn1OpenExt();
                    while (!seqDecContext.Expired()) {
                        extElem1.DecodeComponent(buffer);
                    }
                }
            }
            else
                extElem1 = null;

            // With explicit tagging and an indefinite SEQUENCE length (-9999), the closing
            // end-of-contents tag belongs to this element and is consumed here.
            if (explicitTagging && tlvByteCount == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Each tag and length is written after its contents, so fields are written last to first
        /// while the buffer grows toward its front, and the finished bytes read in declaration
        /// order. Returns the total bytes added, including the SEQUENCE header when explicitTagging
        /// is true.
        /// </summary>
        public override System.Int32 Encode(Asn1BerEncodeBuffer buffer, System.Boolean explicitTagging) {
            System.Int32 encodedLength = 0;
            System.Int32 tmpLength;


            if (extElem1 != null) {
                // Extension components are written back as they were collected, with no tag added.
                tmpLength = extElem1.Encode(buffer, false);
                encodedLength += tmpLength;
            }

            if (asnRedirectingContact != null) {
                // Context-tagged fields encode their contents with explicitTagging false, then the
                // [n] tag and content length are placed in front; encodedLength counts both parts.
                tmpLength = asnRedirectingContact.Encode(buffer, false);
                encodedLength += tmpLength;
                encodedLength += buffer.EncodeTagAndLength(128, 32, 6, tmpLength);
            }

            if (u8sRedirectingNumberSC != null) {
                tmpLength = u8sRedirectingNumberSC.Encode(buffer, false);
                encodedLength += tmpLength;
                encodedLength += buffer.EncodeTagAndLength(128, 0, 5, tmpLength);
            }

            if (asnConnectedContact != null) {
                tmpLength = asnConnectedContact.Encode(buffer, false);
                encodedLength += tmpLength;
                encodedLength += buffer.EncodeTagAndLength(128, 32, 4, tmpLength);
            }

            if (u8sConnectedNumberSC != null) {
                tmpLength = u8sConnectedNumberSC.Encode(buffer, false);
                encodedLength += tmpLength;
                encodedLength += buffer.EncodeTagAndLength(128, 0, 3, tmpLength);
            }

            if (iceCandidate != null) {
                tmpLength = iceCandidate.Encode(buffer, false);
                encodedLength += tmpLength;
                encodedLength += buffer.EncodeTagAndLength(128, 32, 2, tmpLength);
            }

            if (u8sBody != null) {
                tmpLength = u8sBody.Encode(buffer, false);
                encodedLength += tmpLength;
                encodedLength += buffer.EncodeTagAndLength(128, 0, 1, tmpLength);
            }

            if (u8sContentType != null) {
                tmpLength = u8sContentType.Encode(buffer, false);
                encodedLength += tmpLength;
                encodedLength += buffer.EncodeTagAndLength(128, 0, 0, tmpLength);
            }

            // Required fields carry their own universal tags and are used without null checks, so
            // a null here throws NullReferenceException.
            tmpLength = u8sUriTo.Encode(buffer, true);
            encodedLength += tmpLength;

            tmpLength = messageType.Encode(buffer, true);
            encodedLength += tmpLength;

            tmpLength = endpointIDFrom.Encode(buffer, true);
            encodedLength += tmpLength;

            tmpLength = endpointIDTo.Encode(buffer, true);
            encodedLength += tmpLength;

            tmpLength = u8sCallID.Encode(buffer, true);
            encodedLength += tmpLength;

            if (explicitTagging) {
                // Example: 40 bytes of contents get a SEQUENCE tag and a one-byte short-form
                // length, so 42 is returned; without explicit tagging, 40 is returned and the
                // caller adds its own tag.
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }

        /// <summary>
        /// Writes the name and an opening brace at _level, then each non-null field one level
        /// deeper in declaration order; unset fields are skipped rather than printed as empty.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sCallID != null) u8sCallID.Print(_out, "u8sCallID", _level + 1);
            if (endpointIDTo != null) endpointIDTo.Print(_out, "endpointIDTo", _level + 1);
            if (endpointIDFrom != null) endpointIDFrom.Print(_out, "endpointIDFrom", _level + 1);
            if (messageType != null) messageType.Print(_out, "messageType", _level + 1);
            if (u8sUriTo != null) u8sUriTo.Print(_out, "u8sUriTo", _level + 1);
            if (u8sContentType != null) u8sContentType.Print(_out, "u8sContentType", _level + 1);
            if (u8sBody != null) u8sBody.Print(_out, "u8sBody", _level + 1);
            if (iceCandidate != null) iceCandidate.Print(_out, "iceCandidate", _level + 1);
            if (u8sConnectedNumberSC != null) u8sConnectedNumberSC.Print(_out, "u8sConnectedNumberSC", _level + 1);
            if (asnConnectedContact != null) asnConnectedContact.Print(_out, "asnConnectedContact", _level + 1);
            if (u8sRedirectingNumberSC != null) u8sRedirectingNumberSC.Print(_out, "u8sRedirectingNumberSC", _level + 1);
            if (asnRedirectingContact != null) asnRedirectingContact.Print(_out, "asnRedirectingContact", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }

    } // AsnAVCallMessageArgument

    /// <summary>
    /// Shares the required fields and tags [0] to [2] with AsnAVCallMessageArgument, but u8sBody is
    /// a UTF8String, iceCandidate is AsnAVCallMessageICEEx, and there are no [3] to [6] fields.
    /// </summary>
    public class AsnAVCallMessageExArgument : Asn1Type {



        public Asn1UTF8String u8sCallID;

        public Asn1UTF8String endpointIDTo;

        public Asn1UTF8String endpointIDFrom;

        public Asn1Integer messageType;

        public Asn1UTF8String u8sUriTo;

        public Asn1UTF8String u8sContentType;

        /// <summary>
        /// Optional UTF8String under context tag [1], unlike the octet string used by the other
        /// class.
        /// </summary>
        public Asn1UTF8String u8sBody;

        /// <summary>
        /// Optional, constructed, under context tag [2], decoded by AsnAVCallMessageICEEx.
        /// </summary>
        public AsnAVCallMessageICEEx iceCandidate;
        /// <summary>
        /// Collects every component after [2], so tags [3] to [6] from the larger argument type end
        /// up here.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnAVCallMessageExArgument() {
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Takes all root fields; null optional arguments are omitted by Encode.
        /// </summary>
        public AsnAVCallMessageExArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1Integer messageType_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1UTF8String u8sBody_, AsnAVCallMessageICEEx iceCandidate_) {
            this.u8sCallID = u8sCallID_;
            this.endpointIDTo = endpointIDTo_;
            this.endpointIDFrom = endpointIDFrom_;
            this.messageType = messageType_;
            this.u8sUriTo = u8sUriTo_;
            this.u8sContentType = u8sContentType_;
            this.u8sBody = u8sBody_;
            this.iceCandidate = iceCandidate_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Sets only the required fields, producing an encoding with no context-tagged elements.
        /// </summary>
        public AsnAVCallMessageExArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1Integer messageType_, Asn1UTF8String u8sUriTo_) {
            this.u8sCallID = u8sCallID_;
            this.endpointIDTo = endpointIDTo_;
            this.endpointIDFrom = endpointIDFrom_;
            this.messageType = messageType_;
            this.u8sUriTo = u8sUriTo_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Wraps plain values with new, so u8sContentType and u8sBody are never null afterward and
        /// Encode always emits [0] and [1].
        /// </summary>
        public AsnAVCallMessageExArgument(System.String u8sCallID_, System.String endpointIDTo_, System.String endpointIDFrom_, System.Int64 messageType_, System.String u8sUriTo_, System.String u8sContentType_, System.String u8sBody_, AsnAVCallMessageICEEx iceCandidate_) {
            this.u8sCallID = new Asn1UTF8String(u8sCallID_);
            this.endpointIDTo = new Asn1UTF8String(endpointIDTo_);
            this.endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
            this.messageType = new Asn1Integer(messageType_);
            this.u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            this.u8sContentType = new Asn1UTF8String(u8sContentType_);
            this.u8sBody = new Asn1UTF8String(u8sBody_);
            this.iceCandidate = iceCandidate_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Plain-value form that sets only the required fields.
        /// </summary>
        public AsnAVCallMessageExArgument(System.String u8sCallID_, System.String endpointIDTo_, System.String endpointIDFrom_, System.Int64 messageType_, System.String u8sUriTo_) {
            this.u8sCallID = new Asn1UTF8String(u8sCallID_);
            this.endpointIDTo = new Asn1UTF8String(endpointIDTo_);
            this.endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
            this.messageType = new Asn1Integer(messageType_);
            this.u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Clears every field before a decode, so a reused instance carries nothing over.
        /// </summary>
        public void Init() {
            u8sCallID = null;
            endpointIDTo = null;
            endpointIDFrom = null;
            messageType = null;
            u8sUriTo = null;
            u8sContentType = null;
            u8sBody = null;
            iceCandidate = null;
            extElem1 = null;
        }
        /// <summary>
        /// Follows the same matching order and tagging pairings as AsnAVCallMessageArgument.Decode,
        /// stopping the known fields at [2].
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, System.Boolean explicitTagging, System.Int32 implicitLength) {
            System.Int32 tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

            Asn1BerDecodeContext seqDecContext = new Asn1BerDecodeContext(buffer, tlvByteCount);
            IntHolder lenHolder = new IntHolder();
            if (seqDecContext.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sCallID = new Asn1UTF8String();
                u8sCallID.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (seqDecContext.MatchElemTag(0, 0, 12, lenHolder, false)) {
                endpointIDTo = new Asn1UTF8String();
                endpointIDTo.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (seqDecContext.MatchElemTag(0, 0, 12, lenHolder, false)) {
                endpointIDFrom = new Asn1UTF8String();
                endpointIDFrom.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (seqDecContext.MatchElemTag(0, 0, 2, lenHolder, false)) {
                messageType = new Asn1Integer();
                messageType.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (seqDecContext.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sUriTo = new Asn1UTF8String();
                u8sUriTo.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (seqDecContext.MatchElemTag(128, 0, 0, lenHolder, true)) {
                u8sContentType = new Asn1UTF8String();
                u8sContentType.Decode(buffer, false, lenHolder.mValue);
            }

            if (seqDecContext.MatchElemTag(128, 0, 1, lenHolder, true)) {
                u8sBody = new Asn1UTF8String();
                u8sBody.Decode(buffer, false, lenHolder.mValue);
            }

            if (seqDecContext.MatchElemTag(128, 32, 2, lenHolder, true)) {
                iceCandidate = new AsnAVCallMessageICEEx();
                iceCandidate.Decode(buffer, false, lenHolder.mValue);
                // -9999 means the constructed element ends with an end-of-contents tag, which is
                // consumed here.
                if (lenHolder.mValue == -9999) {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            // ExtElem1
            if (!seqDecContext.Expired()) {
                Asn1Tag sTag = buffer.PeekTag();
                // Only this class's own tags count as out of order; a [3], for example, passes
                // this test and starts the extension.
                if (sTag.Equals(0, 0, 12) || sTag.Equals(0, 0, 2) || sTag.Equals(128, 0, 0) || sTag.Equals(128, 0, 1) || sTag.Equals(128, 32, 2)) {
                    throw new Asn1SeqOrderException();
                }
                else {
                    // Every remaining component up to the end of the contents goes into extElem1.
                    extElem1 = new Asn1OpenExt();
                    while (!seqDecContext.Expired()) {
                        extElem1.DecodeComponent(buffer);
                    }
                }
            }
            else
                extElem1 = null;

            // Consumes the end-of-contents tag of an indefinite-length SEQUENCE that this call
            // matched itself.
            if (explicitTagging && tlvByteCount == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Writes fields last to first, prepending each context tag after its contents, and returns
        /// the total bytes added.
        /// </summary>
        public override System.Int32 Encode(Asn1BerEncodeBuffer buffer, System.Boolean explicitTagging) {
            System.Int32 encodedLength = 0;
            System.Int32 tmpLength;


            if (extElem1 != null) {
                tmpLength = extElem1.Encode(buffer, false);
                encodedLength += tmpLength;
            }

            if (iceCandidate != null) {
                tmpLength = iceCandidate.Encode(buffer, false);
                encodedLength += tmpLength;
                encodedLength += buffer.EncodeTagAndLength(128, 32, 2, tmpLength);
            }

            if (u8sBody != null) {
                tmpLength = u8sBody.Encode(buffer, false);
                encodedLength += tmpLength;
                encodedLength += buffer.EncodeTagAndLength(128, 0, 1, tmpLength);
            }

            if (u8sContentType != null) {
                tmpLength = u8sContentType.Encode(buffer, false);
                encodedLength += tmpLength;
                encodedLength += buffer.EncodeTagAndLength(128, 0, 0, tmpLength);
            }

            // Required fields are used without null checks and must be set before encoding.
            tmpLength = u8sUriTo.Encode(buffer, true);
            encodedLength += tmpLength;

            tmpLength = messageType.Encode(buffer, true);
            encodedLength += tmpLength;

            tmpLength = endpointIDFrom.Encode(buffer, true);
            encodedLength += tmpLength;

            tmpLength = endpointIDTo.Encode(buffer, true);
            encodedLength += tmpLength;

            tmpLength = u8sCallID.Encode(buffer, true);
            encodedLength += tmpLength;

            if (explicitTagging) {
                // Wraps the accumulated contents in a SEQUENCE header only when the caller asks
                // for explicit tagging.
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }

        /// <summary>
        /// Prints each non-null field one level deeper than the enclosing braces.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sCallID != null) u8sCallID.Print(_out, "u8sCallID", _level + 1);
            if (endpointIDTo != null) endpointIDTo.Print(_out, "endpointIDTo", _level + 1);
            if (endpointIDFrom != null) endpointIDFrom.Print(_out, "endpointIDFrom", _level + 1);
            if (messageType != null) messageType.Print(_out, "messageType", _level + 1);
            if (u8sUriTo != null) u8sUriTo.Print(_out, "u8sUriTo", _level + 1);
            if (u8sContentType != null) u8sContentType.Print(_out, "u8sContentType", _level + 1);
            if (u8sBody != null) u8sBody.Print(_out, "u8sBody", _level + 1);
            if (iceCandidate != null) iceCandidate.Print(_out, "iceCandidate", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }

    } // AsnAVCallMessageExArgument

}
