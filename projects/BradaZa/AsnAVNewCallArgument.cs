/*
 * Maps one ASN.1 SEQUENCE to and from BER bytes: eight required components, four optional
 * context-tagged components and an extension area. Decode reads the components in declaration
 * order from a decode context bounded by the sequence length. It rejects a missing required item
 * or a known tag out of order, and gathers unknown trailing elements into extElem1. Encode writes
 * the same components in reverse order, each tag and length after its content, and adds the
 * SEQUENCE header last when explicit tagging is asked for. Print walks the fields in declaration
 * order and writes only those that are set.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    // Sequence - type 'AVNewCallArgument'
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnAVNewCallArgument : Asn1Type
    {
        /// <summary>
        /// Fields from here through u8sBody are required: Decode throws
        /// Asn1MissingRequiredException if any is absent, and Encode calls each without a null
        /// check, so all eight must be set before encoding.
        /// </summary>
        public AsnAVCallAndConnectionID callAndConnectionID;
        public Asn1UTF8String u8sCTIConnectionID;
        /// <summary>
        /// Carried as a universal INTEGER (tag 2); the constructors that take a long wrap the value
        /// directly.
        /// </summary>
        public Asn1Integer callType;
        public Asn1UTF8String u8sUriFrom;
        public Asn1UTF8String endpointIDFrom;
        public Asn1UTF8String u8sUriTo;
        public Asn1UTF8String u8sContentType;
        /// <summary>
        /// Universal OCTET STRING (tag 4), so byte content is kept as given rather than as UTF-8
        /// text.
        /// </summary>
        public Asn1OctetString u8sBody;
        /// <summary>
        /// Optional, sent under context tag [0] in constructed form; when null it is left out of
        /// the encoding.
        /// </summary>
        public AsnCtiNewCallParams newCallParams;
        /// <summary>
        /// Optional, context tag [1], primitive; the context tag replaces the UTF8String tag on the
        /// wire.
        /// </summary>
        public Asn1UTF8String u8sAssociatedTextChatConversationID;
        /// <summary>
        /// Optional, context tag [2], primitive.
        /// </summary>
        public Asn1UTF8String u8sCaps;
        /// <summary>
        /// Optional, context tag [3], constructed.
        /// </summary>
        public AsnOptionalParameters optionalParams;
        /// <summary>Extension Marker.</summary>
        public Asn1OpenExt extElem1;

        /// <summary>Constructor.</summary>
        public AsnAVNewCallArgument()
        {
            // Each constructor ends by setting this same key, so a constructor added here would
            // keep that step to match the others.
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>Constructor.</summary>
        public AsnAVNewCallArgument(AsnAVCallAndConnectionID callAndConnectionID_, Asn1UTF8String u8sCTIConnectionID_, Asn1Integer callType_, Asn1UTF8String u8sUriFrom_, Asn1UTF8String endpointIDFrom_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1OctetString u8sBody_, AsnCtiNewCallParams newCallParams_, Asn1UTF8String u8sAssociatedTextChatConversationID_, Asn1UTF8String u8sCaps_, AsnOptionalParameters optionalParams_)
        {
            // Stores the given objects as they are, nulls included; a null optional argument is
            // just omitted by Encode, while a null required argument makes Encode fail.
            this.callAndConnectionID = callAndConnectionID_;
            this.u8sCTIConnectionID = u8sCTIConnectionID_;
            this.callType = callType_;
            this.u8sUriFrom = u8sUriFrom_;
            this.endpointIDFrom = endpointIDFrom_;
            this.u8sUriTo = u8sUriTo_;
            this.u8sContentType = u8sContentType_;
            this.u8sBody = u8sBody_;
            this.newCallParams = newCallParams_;
            this.u8sAssociatedTextChatConversationID = u8sAssociatedTextChatConversationID_;
            this.u8sCaps = u8sCaps_;
            this.optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>Constructor.</summary>
        public AsnAVNewCallArgument(AsnAVCallAndConnectionID callAndConnectionID_, Asn1UTF8String u8sCTIConnectionID_, Asn1Integer callType_, Asn1UTF8String u8sUriFrom_, Asn1UTF8String endpointIDFrom_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1OctetString u8sBody_)
        {
            // Sets only the required components; the four optional fields and extElem1 stay null,
            // so Encode writes none of them.
            this.callAndConnectionID = callAndConnectionID_;
            this.u8sCTIConnectionID = u8sCTIConnectionID_;
            this.callType = callType_;
            this.u8sUriFrom = u8sUriFrom_;
            this.endpointIDFrom = endpointIDFrom_;
            this.u8sUriTo = u8sUriTo_;
            this.u8sContentType = u8sContentType_;
            this.u8sBody = u8sBody_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Wraps plain .NET values in runtime types. Every string becomes a new Asn1UTF8String, the
        /// optional ones included, so tags [1] and [2] are always encoded; only newCallParams and
        /// optionalParams can be skipped by passing null.
        /// </summary>
        public AsnAVNewCallArgument(AsnAVCallAndConnectionID callAndConnectionID_, string u8sCTIConnectionID_, long callType_, string u8sUriFrom_, string endpointIDFrom_, string u8sUriTo_, string u8sContentType_, byte[] u8sBody_, AsnCtiNewCallParams newCallParams_, string u8sAssociatedTextChatConversationID_, string u8sCaps_, AsnOptionalParameters optionalParams_)
        {
            this.callAndConnectionID = callAndConnectionID_;
            this.u8sCTIConnectionID = new Asn1UTF8String(u8sCTIConnectionID_);
            this.callType = new Asn1Integer(callType_);
            this.u8sUriFrom = new Asn1UTF8String(u8sUriFrom_);
            this.endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
            this.u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            this.u8sContentType = new Asn1UTF8String(u8sContentType_);
            this.u8sBody = new Asn1OctetString(u8sBody_);
            this.newCallParams = newCallParams_;
            this.u8sAssociatedTextChatConversationID = new Asn1UTF8String(u8sAssociatedTextChatConversationID_);
            this.u8sCaps = new Asn1UTF8String(u8sCaps_);
            this.optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Same wrapping for the required components only; the optional fields remain null.
        /// </summary>
        public AsnAVNewCallArgument(AsnAVCallAndConnectionID callAndConnectionID_, string u8sCTIConnectionID_, long callType_, string u8sUriFrom_, string endpointIDFrom_, string u8sUriTo_, string u8sContentType_, byte[] u8sBody_)
        {
            this.callAndConnectionID = callAndConnectionID_;
            this.u8sCTIConnectionID = new Asn1UTF8String(u8sCTIConnectionID_);
            this.callType = new Asn1Integer(callType_);
            this.u8sUriFrom = new Asn1UTF8String(u8sUriFrom_);
            this.endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
            this.u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            this.u8sContentType = new Asn1UTF8String(u8sContentType_);
            this.u8sBody = new Asn1OctetString(u8sBody_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }

        /// <summary>
        /// Clears every field, extElem1 included; Decode calls this first so that optional
        /// components absent from new input do not keep values from an earlier decode.
        /// </summary>
        public void Init()
        {
            this.callAndConnectionID = null;
            this.u8sCTIConnectionID = null;
            this.callType = null;
            this.u8sUriFrom = null;
            this.endpointIDFrom = null;
            this.u8sUriTo = null;
            this.u8sContentType = null;
            this.u8sBody = null;
            this.newCallParams = null;
            this.u8sAssociatedTextChatConversationID = null;
            this.u8sCaps = null;
            this.optionalParams = null;
            this.extElem1 = null;
        }

        /// <summary>Decoder</summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the outer SEQUENCE tag is read here and its length is used;
            // otherwise the caller has already consumed the tag and passes the content length.
            int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            // The context limits the element matching below to bytesDecoded and reports when this
            // sequence's content is used up.
            Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, bytesDecoded);
            IntHolder _lenHolder = new IntHolder();
            // Required components are matched strictly in declaration order with universal tags: a
            // constructed SEQUENCE (16), a UTF8String (12), an INTEGER (2), four more UTF8Strings,
            // then an OCTET STRING (4). Each is then decoded by its own Decode with the length
            // left in _lenHolder.
            bool _seqOrderOk = _context.MatchElemTag((short)0, (short)32, 16, _lenHolder, false);
            if (_seqOrderOk)
            {
                this.callAndConnectionID = new AsnAVCallAndConnectionID();
                this.callAndConnectionID.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                // Any required component that does not match where it is expected stops decoding
                // with this exception.
                throw new Asn1MissingRequiredException(buffer);
            }
            _seqOrderOk = _context.MatchElemTag((short)0, (short)0, 12, _lenHolder, false);
            if (_seqOrderOk)
            {
                this.u8sCTIConnectionID = new Asn1UTF8String();
                this.u8sCTIConnectionID.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            _seqOrderOk = _context.MatchElemTag((short)0, (short)0, 2, _lenHolder, false);
            if (_seqOrderOk)
            {
                this.callType = new Asn1Integer();
                this.callType.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            _seqOrderOk = _context.MatchElemTag((short)0, (short)0, 12, _lenHolder, false);
            if (_seqOrderOk)
            {
                this.u8sUriFrom = new Asn1UTF8String();
                this.u8sUriFrom.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            _seqOrderOk = _context.MatchElemTag((short)0, (short)0, 12, _lenHolder, false);
            if (_seqOrderOk)
            {
                this.endpointIDFrom = new Asn1UTF8String();
                this.endpointIDFrom.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            _seqOrderOk = _context.MatchElemTag((short)0, (short)0, 12, _lenHolder, false);
            if (_seqOrderOk)
            {
                this.u8sUriTo = new Asn1UTF8String();
                this.u8sUriTo.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            _seqOrderOk = _context.MatchElemTag((short)0, (short)0, 12, _lenHolder, false);
            if (_seqOrderOk)
            {
                this.u8sContentType = new Asn1UTF8String();
                this.u8sContentType.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            _seqOrderOk = _context.MatchElemTag((short)0, (short)0, 4, _lenHolder, false);
            if (_seqOrderOk)
            {
                this.u8sBody = new Asn1OctetString();
                this.u8sBody.Decode(buffer, true, _lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Optional components use context-specific tags [0] to [3] and are decoded with
            // implicit tagging, since the context tag stands in for the type's own tag; a miss
            // leaves the field null from Init.
            _seqOrderOk = _context.MatchElemTag((short)128, (short)32, 0, _lenHolder, true);
            if (_seqOrderOk)
            {
                this.newCallParams = new AsnCtiNewCallParams();
                this.newCallParams.Decode(buffer, false, _lenHolder.mValue);
                // A length of -9999 is returned for indefinite-length form. The closing
                // end-of-contents octets of this constructed element must be consumed here, or the
                // next match would see them.
                if (_lenHolder.mValue == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            // Primitive [1]: there is no end-of-contents check, unlike the constructed [0] and
            // [3].
            _seqOrderOk = _context.MatchElemTag((short)128, (short)0, 1, _lenHolder, true);
            if (_seqOrderOk)
            {
                this.u8sAssociatedTextChatConversationID = new Asn1UTF8String();
                this.u8sAssociatedTextChatConversationID.Decode(buffer, false, _lenHolder.mValue);
            }
            _seqOrderOk = _context.MatchElemTag((short)128, (short)0, 2, _lenHolder, true);
            if (_seqOrderOk)
            {
                this.u8sCaps = new Asn1UTF8String();
                this.u8sCaps.Decode(buffer, false, _lenHolder.mValue);
            }
            _seqOrderOk = _context.MatchElemTag((short)128, (short)32, 3, _lenHolder, true);
            if (_seqOrderOk)
            {
                this.optionalParams = new AsnOptionalParameters();
                this.optionalParams.Decode(buffer, false, _lenHolder.mValue);
                // Same end-of-contents handling as for [0].
                if (_lenHolder.mValue == -9999)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            // Content left after the known components is either a misplaced known component or
            // extension data.
            if (!_context.Expired())
            {
                Asn1Tag _peekTag = buffer.PeekTag();
                // Compares the next tag against every tag this type defines. A match, such as a
                // further UTF8String or a [1] after [3], means a known component is out of place,
                // which is a sequence order error.
                bool _seqExtMatched = _peekTag.Equals((short)0, (short)32, 16) || _peekTag.Equals((short)0, (short)0, 12) || _peekTag.Equals((short)0, (short)0, 2) || _peekTag.Equals((short)0, (short)0, 4) || _peekTag.Equals((short)128, (short)32, 0) || _peekTag.Equals((short)128, (short)0, 1) || _peekTag.Equals((short)128, (short)0, 2) || _peekTag.Equals((short)128, (short)32, 3);
                if (_seqExtMatched)
                {
                    throw new Asn1SeqOrderException();
                }
                else
                {
                    // Unknown elements are taken as extensions and gathered one after another
                    // until the sequence content is exhausted.
                    this.extElem1 = new Asn1OpenExt();
                    while (!_context.Expired())
                    {
                        extElem1.DecodeComponent(buffer);
                    }
                }
            }
            else
            {
                // Already null after Init; set again here for the case with no trailing content.
                extElem1 = null;
            }
            // When the outer sequence itself was indefinite-length, its end-of-contents marker
            // follows the last component and is consumed here.
            if (explicitTagging && (bytesDecoded == -9999))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>Encoder</summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The buffer is filled from the back, so components are written last to first and each
            // tag and length after its content. The running total becomes the length given to the
            // SEQUENCE header.
            int _aalen = 0;
            if (this.extElem1 != null)
            {
                // Extension data is written as held, without a wrapping tag.
                int _aalen1 = this.extElem1.Encode(buffer, false);
                _aalen += _aalen1;
            }
            if (this.optionalParams != null)
            {
                // The inner encode leaves out its own tag, and the [3] constructed tag with length
                // _aalen1 is then written in front of it. For example, 10 content bytes give
                // _aalen1 = 10, plus a 2-byte tag and short-form length, so _aalen grows by 12.
                int _aalen1 = this.optionalParams.Encode(buffer, false);
                _aalen += _aalen1;
                _aalen += buffer.EncodeTagAndLength((short)128, (short)32, 3, _aalen1);
            }
            if (this.u8sCaps != null)
            {
                int _aalen1 = this.u8sCaps.Encode(buffer, false);
                _aalen += _aalen1;
                _aalen += buffer.EncodeTagAndLength((short)128, (short)0, 2, _aalen1);
            }
            if (this.u8sAssociatedTextChatConversationID != null)
            {
                int _aalen1 = this.u8sAssociatedTextChatConversationID.Encode(buffer, false);
                _aalen += _aalen1;
                _aalen += buffer.EncodeTagAndLength((short)128, (short)0, 1, _aalen1);
            }
            if (this.newCallParams != null)
            {
                int _aalen1 = this.newCallParams.Encode(buffer, false);
                _aalen += _aalen1;
                _aalen += buffer.EncodeTagAndLength((short)128, (short)32, 0, _aalen1);
            }
            // Required components carry their own universal tags, so each is encoded with explicit
            // tagging and adds its full size.
            int tmpLen;
            tmpLen = this.u8sBody.Encode(buffer, true);
            _aalen += tmpLen;
            tmpLen = this.u8sContentType.Encode(buffer, true);
            _aalen += tmpLen;
            tmpLen = this.u8sUriTo.Encode(buffer, true);
            _aalen += tmpLen;
            tmpLen = this.endpointIDFrom.Encode(buffer, true);
            _aalen += tmpLen;
            tmpLen = this.u8sUriFrom.Encode(buffer, true);
            _aalen += tmpLen;
            tmpLen = this.callType.Encode(buffer, true);
            _aalen += tmpLen;
            tmpLen = this.u8sCTIConnectionID.Encode(buffer, true);
            _aalen += tmpLen;
            tmpLen = this.callAndConnectionID.Encode(buffer, true);
            _aalen += tmpLen;
            // Without explicit tagging the caller writes the outer tag itself, for example when
            // this type sits under an implicit context tag, and only the content length is
            // returned.
            if (explicitTagging)
            {
                _aalen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _aalen);
            }
            return _aalen;
        }

        /// <summary>Print.</summary>
        public override void Print(global::System.IO.TextWriter _out, string _varName, int _level)
        {
            // Output is an indented block: the name and opening brace at _level, each set field
            // one level deeper through its own Print, and a closing brace at _level.
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.callAndConnectionID != null)
            {
                callAndConnectionID.Print(_out, "callAndConnectionID", _level + 1);
            }
            if (this.u8sCTIConnectionID != null)
            {
                u8sCTIConnectionID.Print(_out, "u8sCTIConnectionID", _level + 1);
            }
            if (this.callType != null)
            {
                callType.Print(_out, "callType", _level + 1);
            }
            if (this.u8sUriFrom != null)
            {
                u8sUriFrom.Print(_out, "u8sUriFrom", _level + 1);
            }
            if (this.endpointIDFrom != null)
            {
                endpointIDFrom.Print(_out, "endpointIDFrom", _level + 1);
            }
            if (this.u8sUriTo != null)
            {
                u8sUriTo.Print(_out, "u8sUriTo", _level + 1);
            }
            if (this.u8sContentType != null)
            {
                u8sContentType.Print(_out, "u8sContentType", _level + 1);
            }
            if (this.u8sBody != null)
            {
                u8sBody.Print(_out, "u8sBody", _level + 1);
            }
            if (this.newCallParams != null)
            {
                newCallParams.Print(_out, "newCallParams", _level + 1);
            }
            if (this.u8sAssociatedTextChatConversationID != null)
            {
                u8sAssociatedTextChatConversationID.Print(_out, "u8sAssociatedTextChatConversationID", _level + 1);
            }
            if (this.u8sCaps != null)
            {
                u8sCaps.Print(_out, "u8sCaps", _level + 1);
            }
            if (this.optionalParams != null)
            {
                optionalParams.Print(_out, "optionalParams", _level + 1);
            }
            // extElem1 is set only when decoding found unknown trailing elements or a caller
            // assigned it.
            if (this.extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
} // end namespace BradaZa
