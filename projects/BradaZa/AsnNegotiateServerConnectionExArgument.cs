/*
 * Represents a client's BER-encoded ASN.1 SEQUENCE for negotiating a server connection. It holds
 * five required components (an INTEGER protocol version, two UTF8Strings and two BOOLEANs), three
 * optional components under implicit context-specific tags [0], [1] and [2], and any trailing
 * extension elements. Decode reads them in that fixed order and collects leftovers into extElem1;
 * it throws when a required component is missing or a known one is out of place. Encode writes the
 * same components last-first into the encode buffer and prepends the SEQUENCE header. Print dumps
 * the set fields, and Decode resets all fields through Init first.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnNegotiateServerConnectionExArgument : Asn1Type
    {
        /// <summary>
        /// Required component. Decode throws Asn1MissingRequiredException when it is absent, and
        /// Encode dereferences this field and the next four without a null check, so all five must
        /// be set before encoding.
        /// </summary>
        public Asn1Integer iClientProtocolVersion;
        public Asn1UTF8String u8sClientDeviceId;
        public Asn1UTF8String u8sClientDeviceName;
        public Asn1Boolean bSoftphoneClient;
        public Asn1Boolean bProvideAVLine;
        /// <summary>
        /// Optional component encoded as [0]; it stays null when absent and Encode then skips it.
        /// </summary>
        public Asn1UTF8String u8sConnectionGUID;
        /// <summary>
        /// Optional component encoded as [1].
        /// </summary>
        public Asn1Boolean bAnonymousLogin;
        /// <summary>
        /// Optional component encoded as [2].
        /// </summary>
        public Asn1UTF8String u8sAnonymousHintData;
        /// <summary>
        /// Holds the elements that follow the known components so they can be re-encoded; it is
        /// null when there were none.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every field null, so the five required ones must be assigned before Encode is
        /// called.
        /// </summary>
        public AsnNegotiateServerConnectionExArgument()
        {
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        public AsnNegotiateServerConnectionExArgument(Asn1Integer iClientProtocolVersion_, Asn1UTF8String u8sClientDeviceId_, Asn1UTF8String u8sClientDeviceName_, Asn1Boolean bSoftphoneClient_, Asn1Boolean bProvideAVLine_, Asn1UTF8String u8sConnectionGUID_, Asn1Boolean bAnonymousLogin_, Asn1UTF8String u8sAnonymousHintData_)
        {
            iClientProtocolVersion = iClientProtocolVersion_;
            u8sClientDeviceId = u8sClientDeviceId_;
            u8sClientDeviceName = u8sClientDeviceName_;
            bSoftphoneClient = bSoftphoneClient_;
            bProvideAVLine = bProvideAVLine_;
            u8sConnectionGUID = u8sConnectionGUID_;
            bAnonymousLogin = bAnonymousLogin_;
            u8sAnonymousHintData = u8sAnonymousHintData_;
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        /// <summary>
        /// Sets only the required components; the three optional ones stay null and are left out of
        /// the encoding.
        /// </summary>
        public AsnNegotiateServerConnectionExArgument(Asn1Integer iClientProtocolVersion_, Asn1UTF8String u8sClientDeviceId_, Asn1UTF8String u8sClientDeviceName_, Asn1Boolean bSoftphoneClient_, Asn1Boolean bProvideAVLine_)
        {
            iClientProtocolVersion = iClientProtocolVersion_;
            u8sClientDeviceId = u8sClientDeviceId_;
            u8sClientDeviceName = u8sClientDeviceName_;
            bSoftphoneClient = bSoftphoneClient_;
            bProvideAVLine = bProvideAVLine_;
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        /// <summary>
        /// Wraps the plain values in new runtime objects; every optional component is set and will
        /// be encoded.
        /// </summary>
        public AsnNegotiateServerConnectionExArgument(long iClientProtocolVersion_, String u8sClientDeviceId_, String u8sClientDeviceName_, bool bSoftphoneClient_, bool bProvideAVLine_, String u8sConnectionGUID_, bool bAnonymousLogin_, String u8sAnonymousHintData_)
        {
            iClientProtocolVersion = new Asn1Integer(iClientProtocolVersion_);
            u8sClientDeviceId = new Asn1UTF8String(u8sClientDeviceId_);
            u8sClientDeviceName = new Asn1UTF8String(u8sClientDeviceName_);
            bSoftphoneClient = new Asn1Boolean(bSoftphoneClient_);
            bProvideAVLine = new Asn1Boolean(bProvideAVLine_);
            u8sConnectionGUID = new Asn1UTF8String(u8sConnectionGUID_);
            bAnonymousLogin = new Asn1Boolean(bAnonymousLogin_);
            u8sAnonymousHintData = new Asn1UTF8String(u8sAnonymousHintData_);
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        public AsnNegotiateServerConnectionExArgument(long iClientProtocolVersion_, String u8sClientDeviceId_, String u8sClientDeviceName_, bool bSoftphoneClient_, bool bProvideAVLine_)
        {
            iClientProtocolVersion = new Asn1Integer(iClientProtocolVersion_);
            u8sClientDeviceId = new Asn1UTF8String(u8sClientDeviceId_);
            u8sClientDeviceName = new Asn1UTF8String(u8sClientDeviceName_);
            bSoftphoneClient = new Asn1Boolean(bSoftphoneClient_);
            bProvideAVLine = new Asn1Boolean(bProvideAVLine_);
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        /// <summary>
        /// Clears every field so that a reused instance carries nothing over from an earlier
        /// decode.
        /// </summary>
        public  void  Init()
        {
            iClientProtocolVersion = null;
            u8sClientDeviceId = null;
            u8sClientDeviceName = null;
            bSoftphoneClient = null;
            bProvideAVLine = null;
            u8sConnectionGUID = null;
            bAnonymousLogin = null;
            u8sAnonymousHintData = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the SEQUENCE tag is matched and its length is used; otherwise
            // the caller supplies the length of a header it has already read.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // Universal primitive tags are checked in declaration order: 2 (INTEGER), 12
            // (UTF8String) twice, then 1 (BOOLEAN) twice. The two strings and the two booleans are
            // therefore told apart only by their position.
            if (seqContext.MatchElemTag(0,0,2,lenHolder,false))
            {
                iClientProtocolVersion = new Asn1Integer();
                iClientProtocolVersion.Decode(buffer, true, lenHolder.mValue);
            }
            else 
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (seqContext.MatchElemTag(0,0,12,lenHolder,false))
            {
                u8sClientDeviceId = new Asn1UTF8String();
                u8sClientDeviceId.Decode(buffer, true, lenHolder.mValue);
            }
            else 
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (seqContext.MatchElemTag(0,0,12,lenHolder,false))
            {
                u8sClientDeviceName = new Asn1UTF8String();
                u8sClientDeviceName.Decode(buffer, true, lenHolder.mValue);
            }
            else 
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (seqContext.MatchElemTag(0,0,1,lenHolder,false))
            {
                bSoftphoneClient = new Asn1Boolean();
                bSoftphoneClient.Decode(buffer, true, lenHolder.mValue);
            }
            else 
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            if (seqContext.MatchElemTag(0,0,1,lenHolder,false))
            {
                bProvideAVLine = new Asn1Boolean();
                bProvideAVLine.Decode(buffer, true, lenHolder.mValue);
            }
            else 
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Class 128 is context-specific. The tags [0], [1] and [2] replace the universal tags,
            // so each value is decoded with explicitTagging false and the length read here. Each
            // can be absent on its own: [0] missing with [2] present still decodes. If [2] arrives
            // before [0], however, [0] is left over and fails the order check below.
            if (seqContext.MatchElemTag(128,0,0,lenHolder,true))
            {
                u8sConnectionGUID = new Asn1UTF8String();
                u8sConnectionGUID.Decode(buffer, false, lenHolder.mValue);
            }

            if (seqContext.MatchElemTag(128,0,1,lenHolder,true))
            {
                bAnonymousLogin = new Asn1Boolean();
                bAnonymousLogin.Decode(buffer, false, lenHolder.mValue);
            }

            if (seqContext.MatchElemTag(128,0,2,lenHolder,true))
            {
                u8sAnonymousHintData = new Asn1UTF8String();
                u8sAnonymousHintData.Decode(buffer, false, lenHolder.mValue);
            }

            // Remaining content is rejected when its tag belongs to a known component; otherwise
            // it is collected as extensions.
            if (seqContext.Expired() == false)
            {
                Asn1Tag peekTag = buffer.PeekTag();
                if (peekTag.Equals(0,0,2) || 
                    peekTag.Equals(0,0,12) || 
                    peekTag.Equals(0,0,12) || 
                    peekTag.Equals(0,0,1) || 
                    peekTag.Equals(0,0,1) || 
                    peekTag.Equals(128,0,0) || 
                    peekTag.Equals(128,0,1) || 
                    peekTag.Equals(128,0,2))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // DecodeComponent reads one element per pass until the sequence length is used up.
                while (seqContext.Expired() == false)
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // When the length came back as -9999, the content is followed by an end-of-contents
            // tag, which is consumed here.
            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Components are written last-first because tags and headers are emitted after the bytes
        /// they precede. Each optional component is encoded without its universal tag and then
        /// given its context tag. For example, u8sConnectionGUID "xy" encodes 2 content bytes, and
        /// EncodeTagAndLength(128, 0, 0, 2) adds 80 02, so the component contributes 4 bytes.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLen = 0;
            int _tmpLen;

            if (extElem1 != null)
            {
                // Extension elements are written back as captured, with no extra tag.
                _tmpLen = extElem1.Encode(buffer, false);
                totalEncodedLen += _tmpLen;
            }

            if (u8sAnonymousHintData != null)
            {
                _tmpLen = u8sAnonymousHintData.Encode(buffer, false);
                totalEncodedLen += _tmpLen;
                totalEncodedLen += buffer.EncodeTagAndLength(128, 0, 2, _tmpLen);
            }

            if (bAnonymousLogin != null)
            {
                _tmpLen = bAnonymousLogin.Encode(buffer, false);
                totalEncodedLen += _tmpLen;
                totalEncodedLen += buffer.EncodeTagAndLength(128, 0, 1, _tmpLen);
            }

            if (u8sConnectionGUID != null)
            {
                _tmpLen = u8sConnectionGUID.Encode(buffer, false);
                totalEncodedLen += _tmpLen;
                totalEncodedLen += buffer.EncodeTagAndLength(128, 0, 0, _tmpLen);
            }

            // Required components carry their own universal tags (explicitTagging true); a null
            // field here throws NullReferenceException.
            _tmpLen = bProvideAVLine.Encode(buffer, true);
            totalEncodedLen += _tmpLen;
            _tmpLen = bSoftphoneClient.Encode(buffer, true);
            totalEncodedLen += _tmpLen;
            _tmpLen = u8sClientDeviceName.Encode(buffer, true);
            totalEncodedLen += _tmpLen;
            _tmpLen = u8sClientDeviceId.Encode(buffer, true);
            totalEncodedLen += _tmpLen;
            _tmpLen = iClientProtocolVersion.Encode(buffer, true);
            totalEncodedLen += _tmpLen;
            if (explicitTagging)
            {
                // The header covers every byte written above, and its own size is then added to
                // the returned length.
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        /// <summary>
        /// Writes the set fields one level deeper between the name line and a closing brace; unset
        /// optional fields and absent extensions are skipped.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (iClientProtocolVersion != null)
            {
                iClientProtocolVersion.Print(_out, "iClientProtocolVersion", _level + 1);
            }

            if (u8sClientDeviceId != null)
            {
                u8sClientDeviceId.Print(_out, "u8sClientDeviceId", _level + 1);
            }

            if (u8sClientDeviceName != null)
            {
                u8sClientDeviceName.Print(_out, "u8sClientDeviceName", _level + 1);
            }

            if (bSoftphoneClient != null)
            {
                bSoftphoneClient.Print(_out, "bSoftphoneClient", _level + 1);
            }

            if (bProvideAVLine != null)
            {
                bProvideAVLine.Print(_out, "bProvideAVLine", _level + 1);
            }

            if (u8sConnectionGUID != null)
            {
                u8sConnectionGUID.Print(_out, "u8sConnectionGUID", _level + 1);
            }

            if (bAnonymousLogin != null)
            {
                bAnonymousLogin.Print(_out, "bAnonymousLogin", _level + 1);
            }

            if (u8sAnonymousHintData != null)
            {
                u8sAnonymousHintData.Print(_out, "u8sAnonymousHintData", _level + 1);
            }

            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
