/*
 * Converts one ICE server entry to and from BER. The entry is a SEQUENCE of a required list of URL
 * strings, an optional username under context tag [0], an optional credential under context tag
 * [1], and any unrecognised trailing components, which are kept in extElem1. Decode reads the
 * named fields in that order, rejects a known tag that shows up after its slot, and gathers
 * whatever remains as extensions. Encode writes the fields back last-to-first, because each header
 * is written after the content it measures. Print dumps the non-null fields as an indented tree.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnWebIceServer : Asn1Type {

        public UTF8StringList urls;
        public Asn1UTF8String username;
        public Asn1UTF8String credential;
        /// <summary>
        /// Holds trailing components this type does not name, so they survive a decode followed by
        /// an encode; it is null when none were present.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnWebIceServer () {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnWebIceServer (
            UTF8StringList urls_,
            Asn1UTF8String username_,
            Asn1UTF8String credential_
        ) {
            this.urls = urls_;
            this.username = username_;
            this.credential = credential_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Leaves username and credential null, so Encode leaves both optional fields out of the
        /// output.
        /// </summary>
        public AsnWebIceServer (
            UTF8StringList urls_
        ) {
            this.urls = urls_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Wraps plain strings in UTF8String values; extElem1 stays null, so no extension bytes are
        /// written.
        /// </summary>
        public AsnWebIceServer(
            UTF8StringList urls_,
            String username_,
            String credential_
        ) {
            urls = urls_;
            username = new Asn1UTF8String(username_);
            credential = new Asn1UTF8String(credential_);
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first, so an instance reused for a second decode keeps no optional
        /// field or extension from the previous one.
        /// </summary>
        public void Init() {

            this.urls = null;
            this.username = null;
            this.credential = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool
        explicitTagging, int implicitLength) {
            int totalLength;
            IntHolder elemLen = new IntHolder();
            Asn1BerDecodeContext _aContext;
            // With explicit tagging, the outer SEQUENCE tag is matched here and its length is
            // read; otherwise the caller has already consumed the tag and passes the length in.
            totalLength =
                explicitTagging ? MatchTag(buffer,
                                                             Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            _aContext = new Asn1BerDecodeContext(buffer, totalLength);
            // urls is required: the next element must be a universal constructed SEQUENCE (class
            // 0, form 32, number 16), or decoding fails.
            if (_aContext.MatchElemTag((short)0, (short)32, 16,
                                      elemLen, false)) {
                urls = new UTF8StringList();
                ((Asn1Type)urls).Decode(buffer, true, elemLen.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            // username and credential carry implicit context tags [0] and [1] (class 128,
            // primitive), so their content is decoded with no UTF8String header of its own.
            if (_aContext.MatchElemTag((short)128, (short)0, 0,
                                      elemLen, true)) {
                username = new Asn1UTF8String();
                ((Asn1Type)username).Decode(buffer, false,
                                                     elemLen.mValue);
            }
            if (_aContext.MatchElemTag((short)128, (short)0, 1,
                                      elemLen, true)) {
                credential = new Asn1UTF8String();
                ((Asn1Type)credential).Decode(buffer, false,
                                                     elemLen.mValue);
            }
            // Bytes left after the named fields are extensions. A tag equal to one of the three
            // named fields means a field arrived out of order or twice, and it is rejected before
            // anything is stored.
            if (!_aContext.Expired()) {
                Asn1Tag _tag = buffer.PeekTag();
                if ((_tag.Equals((short)0, (short)32, 16)) ||
                    (_tag.Equals((short)128, (short)0, 0)) ||
                    (_tag.Equals((short)128, (short)0, 1))) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!_aContext.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else extElem1 = null;
            // When the length came back as -9999, the sequence is closed by an end-of-contents
            // tag, which must be consumed so the buffer sits just after this value.
            if ((explicitTagging) && (totalLength == -9999)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool
        explicitTagging) {
            int totalLength = 0;
            int encodedLength;
            // Components are written last-to-first, and each header after its content, so the
            // buffer fills back to front and the bytes read in declared order.
            if (extElem1 != null) {
                encodedLength = ((Asn1Type)extElem1).Encode(buffer, false);
                totalLength += encodedLength;
            }
            if (credential != null) {
                encodedLength = ((Asn1Type)credential).Encode(buffer,
                                                              false);
                totalLength += encodedLength;
                // The implicit [1] header takes the place of the universal one. For a two-byte
                // credential the content is 2 bytes, and the tag byte plus the length byte bring
                // the total to 4.
                totalLength += buffer.EncodeTagAndLength((short)128, (short)0,
                                                         1, encodedLength);
            }
            if (username != null) {
                encodedLength = ((Asn1Type)username).Encode(buffer,
                                                            false);
                totalLength += encodedLength;
                totalLength += buffer.EncodeTagAndLength((short)128, (short)0,
                                                         0, encodedLength);
            }
            // urls is required and is always written, with its own SEQUENCE header, last, so it
            // lands first in the output.
            encodedLength = urls.Encode(buffer, true);
            totalLength += encodedLength;
            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                                                         totalLength);
            }
            return (totalLength);
        }

        public override void Print(TextWriter _out, String _varName, int
        _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // Nested fields print one level deeper than the opening brace; null fields are
            // skipped.
            if (urls != null)
                urls.Print(_out, "urls", _level + 1);
            if (username != null)
                ((Asn1Type)username).Print(_out, "username", _level + 1);
            if (credential != null)
                ((Asn1Type)credential).Print(_out, "credential",
                                             _level + 1);
            if (extElem1 != null)
                ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
