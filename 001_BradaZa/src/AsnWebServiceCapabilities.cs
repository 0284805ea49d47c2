/*
 * Converts one service capability to and from BER. A capability is a SEQUENCE of a required
 * UTF8String type, an optional UTF8String value and an optional INTEGER value, plus unrecognised
 * trailing components kept in extElem1. Because the type and the value share the universal
 * UTF8String tag, Decode assigns them by position. Encode writes the extension, the integer and
 * the value before the type, so the back-to-front buffer ends in declared order, and it skips any
 * optional field that is null.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnWebServiceCapabilities : Asn1Type {

        public Asn1UTF8String u8sType;
        public Asn1UTF8String u8sValue;
        public Asn1Integer iValue;
        public Asn1OpenExt extElem1;

        public AsnWebServiceCapabilities () {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnWebServiceCapabilities
        (Asn1UTF8String u8sType_, Asn1UTF8String u8sValue_,
         Asn1Integer iValue_) {
            this.u8sType = u8sType_;
            this.u8sValue = u8sValue_;
            this.iValue = iValue_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Sets only the required type; u8sValue and iValue stay null and are left out of the
        /// encoding.
        /// </summary>
        public AsnWebServiceCapabilities
        (Asn1UTF8String u8sType_) {
            this.u8sType = u8sType_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Wraps plain strings and a long in runtime types; extElem1 stays null, so no extension is
        /// written.
        /// </summary>
        public AsnWebServiceCapabilities
        (String u8sType_, String u8sValue_, long iValue_) {
            u8sType = new Asn1UTF8String(u8sType_);
            u8sValue = new Asn1UTF8String(u8sValue_);
            iValue = new Asn1Integer(iValue_);
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// String form of the type-only constructor; both optional values stay null.
        /// </summary>
        public AsnWebServiceCapabilities
        (String u8sType_) {
            u8sType = new Asn1UTF8String(u8sType_);
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first, so optional fields absent from the new input do not keep values
        /// from an earlier decode.
        /// </summary>
        public void Init() {

            this.u8sType = null;
            this.u8sValue = null;
            this.iValue = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool
        explicitTagging, int implicitLength) {
            int totalLength;
            IntHolder elemLen = new IntHolder();
            Asn1BerDecodeContext _aContext;
            totalLength = explicitTagging ? MatchTag(buffer,
                                                             Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            _aContext = new Asn1BerDecodeContext(buffer, totalLength);
            // The type is required and must be the first UTF8String (class 0, primitive, number
            // 12).
            if (_aContext.MatchElemTag((short)0, (short)0, 12,
                                       elemLen, false)) {
                u8sType = new Asn1UTF8String();
                ((Asn1Type)u8sType).Decode(buffer, true,
                                           elemLen.mValue);
            } else throw new Asn1MissingRequiredException(buffer);
            // A second UTF8String right after the type becomes u8sValue. For a body holding
            // UTF8String "x" and then INTEGER 5, this match fails on the INTEGER tag, so u8sValue
            // stays null and iValue becomes 5.
            if (_aContext.MatchElemTag((short)0, (short)0, 12,
                                       elemLen, false)) {
                u8sValue = new Asn1UTF8String();
                ((Asn1Type)u8sValue).Decode(buffer, true,
                                            elemLen.mValue);
            }
            if (_aContext.MatchElemTag((short)0, (short)0, 2,
                                       elemLen, false)) {
                iValue = new Asn1Integer();
                ((Asn1Type)iValue).Decode(buffer, true,
                                          elemLen.mValue);
            }
            // A further UTF8String or INTEGER at this point can only repeat a named field and is
            // rejected; any other tag starts the extensions.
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
            // When the length came back as -9999, the end-of-contents tag closing the sequence is
            // consumed here.
            if ((explicitTagging) && (totalLength == -9999)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool
        explicitTagging) {
            int totalLength = 0;
            int encodedLength;
            if (extElem1 != null) {
                encodedLength = ((Asn1Type)extElem1).Encode(buffer,
                                false);
                totalLength += encodedLength;
            }
            // Optional fields are written only when set, each with its own universal header, so a
            // null field adds no bytes.
            if (iValue != null) {
                encodedLength = ((Asn1Type)iValue).Encode(buffer,
                                true);
                totalLength += encodedLength;
            }
            if (u8sValue != null) {
                encodedLength = ((Asn1Type)u8sValue).Encode
                                    (buffer, true);
                totalLength += encodedLength;
            }
            // u8sType is required and always written, last, so it lands first in the output.
            encodedLength = ((Asn1Type)u8sType).Encode
                                (buffer, true);
            totalLength += encodedLength;
            // The SEQUENCE header is written only with explicit tagging, and its length counts
            // every component above.
            if (explicitTagging) {
                totalLength += buffer.EncodeTagAndLength
                                   (Asn1Tag.SEQUENCE, totalLength);
            }
            return (totalLength);
        }

        public override void Print(TextWriter _out, String _varName, int
                                   _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sType != null)
                ((Asn1Type)u8sType).Print(_out, "u8sType", _level + 1);
            if (u8sValue != null)
                ((Asn1Type)u8sValue).Print(_out, "u8sValue",
                                           _level + 1);
            if (iValue != null)
                ((Asn1Type)iValue).Print(_out, "iValue", _level +
                                         1);
            if (extElem1 != null)
                ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
