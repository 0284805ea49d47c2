/*
 * Converts the status of one listening interface to and from BER. The status is a SEQUENCE of two
 * required UTF8Strings, an interface identifier and a type, then a required INTEGER status, plus
 * any unrecognised trailing components kept in extElem1. All three named fields use their
 * universal tags, so Decode tells them apart only by position and fails if any is missing. Encode
 * writes the extension first and the identifier last, so the back-to-front buffer reads in
 * declared order. Print shows the non-null fields as an indented tree.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnWebListenInterfaceStatus : Asn1Type {

        public Asn1UTF8String u8sInterfaceGUID;
        public Asn1UTF8String u8sType;
        public Asn1Integer listenStatus;
        /// <summary>
        /// Raw trailing components past listenStatus; they are kept so that re-encoding preserves
        /// them.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnWebListenInterfaceStatus () {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnWebListenInterfaceStatus
        (Asn1UTF8String u8sInterfaceGUID_,
         Asn1UTF8String u8sType_, Asn1Integer listenStatus_) {
            this.u8sInterfaceGUID = u8sInterfaceGUID_;
            this.u8sType = u8sType_;
            this.listenStatus = listenStatus_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Wraps plain strings and a long in runtime types; extElem1 stays null.
        /// </summary>
        public AsnWebListenInterfaceStatus
            (String u8sInterfaceGUID_, String u8sType_, long listenStatus_) {
            u8sInterfaceGUID = new Asn1UTF8String(u8sInterfaceGUID_);
            u8sType = new Asn1UTF8String(u8sType_);
            listenStatus = new Asn1Integer(listenStatus_);
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Clears all four fields; Decode runs it before reading so nothing from an earlier decode
        /// remains.
        /// </summary>
        public void Init() {

            this.u8sInterfaceGUID = null;
            this.u8sType = null;
            this.listenStatus = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer,
                                    bool explicitTagging, int implicitLength) {
            int totalLength;
            IntHolder elemLen = new IntHolder();
            Asn1BerDecodeContext _aContext;
            // With explicit tagging the SEQUENCE tag is matched here; without it, the caller
            // supplies the content length.
            totalLength = explicitTagging ? MatchTag(buffer,
                                                             Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            _aContext = new Asn1BerDecodeContext(buffer, totalLength);
            // Both strings share the universal UTF8String tag (class 0, primitive, number 12). The
            // first match is taken as the identifier and the second as the type; if either is
            // missing, decoding throws.
            if (_aContext.MatchElemTag((short)0, (short)0, 12,
                                       elemLen, false)) {
                u8sInterfaceGUID = new Asn1UTF8String();
                ((Asn1Type)u8sInterfaceGUID).Decode(buffer, true,
                                                    elemLen.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            if (_aContext.MatchElemTag((short)0, (short)0, 12,
                                       elemLen, false)) {
                u8sType = new Asn1UTF8String();
                ((Asn1Type)u8sType).Decode(buffer, true,
                                           elemLen.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            // The status must follow as a universal INTEGER (number 2), or decoding throws.
            if (_aContext.MatchElemTag((short)0, (short)0, 2,
                                       elemLen, false)) {
                listenStatus = new Asn1Integer();
                ((Asn1Type)listenStatus).Decode(buffer, true,
                                                elemLen.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            // Anything left over is an extension, unless its tag is UTF8String or INTEGER; that
            // would be a fourth copy of a named field, and it is rejected as out of order.
            if (!_aContext.Expired()) {
                Asn1Tag _tag = buffer.PeekTag();
                if ((_tag.Equals((short)0, (short)0, 12)) ||
                        (_tag.Equals((short)0, (short)0, 2))) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!_aContext.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else extElem1 = null;
            // When the length came back as -9999, the closing end-of-contents tag is consumed so
            // the buffer ends up after this value.
            if ((explicitTagging) && (totalLength == -9999)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer,
                                   bool explicitTagging) {
            int totalLength = 0;
            int encodedLength;
            // The extension goes in first because the buffer fills from the back, leaving it last
            // in the output.
            if (extElem1 != null) {
                encodedLength = ((Asn1Type)extElem1).Encode(buffer,
                                false);
                totalLength += encodedLength;
            }
            // All three named fields are required and always encoded, each with its own universal
            // header. listenStatus comes before u8sType and u8sInterfaceGUID so the finished bytes
            // keep declared order.
            encodedLength = ((Asn1Type)listenStatus).Encode
                                (buffer, true);
            totalLength += encodedLength;
            encodedLength = ((Asn1Type)u8sType).Encode
                                (buffer, true);
            totalLength += encodedLength;
            encodedLength = ((Asn1Type)u8sInterfaceGUID).Encode
                                (buffer, true);
            totalLength += encodedLength;
            // The SEQUENCE header is added only when the caller wants explicit tagging, and its
            // length covers everything written above.
            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength
                                   (Asn1Tag.SEQUENCE, totalLength);
            }
            return (totalLength);
        }

        public override void Print(TextWriter _out, String _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sInterfaceGUID != null)
                ((Asn1Type)u8sInterfaceGUID).Print(_out,
                                                   "u8sInterfaceGUID", _level + 1);
            if (u8sType != null)
                ((Asn1Type)u8sType).Print(_out, "u8sType", _level + 1);
            if (listenStatus != null)
                ((Asn1Type)listenStatus).Print(_out, "listenStatus",
                                               _level + 1);
            if (extElem1 != null)
                ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
