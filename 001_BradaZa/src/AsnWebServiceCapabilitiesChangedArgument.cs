/*
 * Converts the argument of a capabilities-changed notification to and from BER. The argument is a
 * SEQUENCE whose only named field is an optional list of capabilities, followed by any
 * unrecognised components kept in extElem1. The list is handled by AsnWebServiceCapabilitiesList,
 * which in turn decodes and encodes each AsnWebServiceCapabilities entry. Print nests the list
 * inside this value's braces.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnWebServiceCapabilitiesChangedArgument : Asn1Type {

        public AsnWebServiceCapabilitiesList capabilities;
        public Asn1OpenExt extElem1;

        public AsnWebServiceCapabilitiesChangedArgument () {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// extElem1 stays null, so only the list and the SEQUENCE header are encoded.
        /// </summary>
        public AsnWebServiceCapabilitiesChangedArgument
        (AsnWebServiceCapabilitiesList capabilities_) {
            this.capabilities = capabilities_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Run at the start of Decode, so a reused instance drops the list and extensions from a
        /// previous decode.
        /// </summary>
        public void Init() {

            this.capabilities = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool
        explicitTagging, int implicitLength) {
            int totalLength;
            IntHolder elemLen = new IntHolder();
            Asn1BerDecodeContext _aContext;
            // With explicit tagging the outer SEQUENCE tag is matched here; otherwise the caller
            // passes the content length.
            totalLength =
                explicitTagging ? MatchTag(buffer,
                                                             Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            _aContext = new Asn1BerDecodeContext(buffer, totalLength);
            // The list is optional: it is read only when the next tag is a universal constructed
            // SEQUENCE, and its absence is not an error.
            if (_aContext.MatchElemTag((short)0, (short)32, 16,
                                      elemLen, false)) {
                capabilities = new AsnWebServiceCapabilitiesList();
                capabilities.Decode(buffer, true, elemLen.mValue);
            }
            // Since the only named field is a SEQUENCE, another SEQUENCE tag here means the list
            // appeared twice and is rejected; any other tag begins the extensions.
            if (!_aContext.Expired()) {
                Asn1Tag _tag = buffer.PeekTag();
                if (_tag.Equals((short)0, (short)32, 16)) {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (!_aContext.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            } else extElem1 = null;
            // When the length came back as -9999, the closing end-of-contents tag is consumed so
            // the buffer ends after this value.
            if ((explicitTagging) && (totalLength == -9999)) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool
        explicitTagging) {
            int totalLength = 0;
            int encodedLength;
            if (extElem1 != null) {
                encodedLength = ((Asn1Type)extElem1).Encode(buffer, false);
                totalLength += encodedLength;
            }
            // An absent list writes nothing. An argument with no list and no extensions encodes,
            // with explicit tagging, as an empty SEQUENCE: one tag byte and a zero length byte, 2
            // bytes in all.
            if (capabilities != null) {
                encodedLength = capabilities.Encode(buffer, true);
                totalLength += encodedLength;
            }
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
            if (capabilities != null)
                capabilities.Print(_out, "capabilities", _level + 1);
            if (extElem1 != null)
                ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
