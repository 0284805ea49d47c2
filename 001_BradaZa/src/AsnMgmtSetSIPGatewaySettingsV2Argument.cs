/*
 * Converts an optional set of SIP gateway settings changes to and from a BER SEQUENCE. Each of the
 * ten named fields uses its own context-specific tag number, from 0 to 9, and is null when absent.
 * Any unknown elements that follow tag [9] are kept, unparsed, in extElem1. Decode first clears
 * every field through Init and then reads the fields in ascending tag order. Encode visits the
 * fields in reverse order because the buffer fills backwards, and Print writes a nested text dump.
 */
using Com.Garlabex.Asn1.Runtime;

using NLoggerLib;

using System;


using System.IO;


using PFactory;

namespace BradaZa {
    public class AsnMgmtSetSIPGatewaySettingsV2Argument : Asn1Type {

        /// <summary>
        /// Every named field is optional. A null field is left out of Encode and Print, and Decode
        /// leaves a field null when its tag is not present.
        /// </summary>
        public AsnSIPGatewayUASettingsList uaSettingsAdded;

        public AsnSIPGatewayUASettingsList uaSettingsChanged;

        public UTF8StringList uaSettingsRemoved;

        public Asn1Integer iNetworkInterfacesEnabled;

        public AsnListenInterfaceDescriptionList networkInterfaces;

        public Asn1Integer iUsePublicIP;

        public Asn1Integer iPublicPort;

        public Asn1UTF8String u8sPublicIP;

        public Asn1Integer iRegistrarEnabled;

        public Asn1UTF8String u8sSipServerCertHash;

        /// <summary>
        /// Holds all elements that come after tag [9] inside the sequence. Encode writes them back
        /// after the known fields.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// All fields start as null, and a later Decode or direct assignment fills them.
        /// </summary>
        public AsnMgmtSetSIPGatewaySettingsV2Argument() {

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Stores the given runtime objects as they are. Any of them may be null to leave that
        /// element out of the encoding.
        /// </summary>
        public AsnMgmtSetSIPGatewaySettingsV2Argument(AsnSIPGatewayUASettingsList uaSettingsAdded_, AsnSIPGatewayUASettingsList uaSettingsChanged_, UTF8StringList uaSettingsRemoved_, Asn1Integer iNetworkInterfacesEnabled_, AsnListenInterfaceDescriptionList networkInterfaces_, Asn1Integer iUsePublicIP_, Asn1Integer iPublicPort_, Asn1UTF8String u8sPublicIP_, Asn1Integer iRegistrarEnabled_, Asn1UTF8String u8sSipServerCertHash_) {

            this.uaSettingsAdded = uaSettingsAdded_;

            this.uaSettingsChanged = uaSettingsChanged_;

            this.uaSettingsRemoved = uaSettingsRemoved_;

            this.iNetworkInterfacesEnabled = iNetworkInterfacesEnabled_;

            this.networkInterfaces = networkInterfaces_;

            this.iUsePublicIP = iUsePublicIP_;

            this.iPublicPort = iPublicPort_;

            this.u8sPublicIP = u8sPublicIP_;

            this.iRegistrarEnabled = iRegistrarEnabled_;

            this.u8sSipServerCertHash = u8sSipServerCertHash_;

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Wraps the six plain number and string values in new runtime objects, so these elements
        /// are non-null and always encoded. The four list arguments are stored as given.
        /// </summary>
        public AsnMgmtSetSIPGatewaySettingsV2Argument(AsnSIPGatewayUASettingsList uaSettingsAdded_, AsnSIPGatewayUASettingsList uaSettingsChanged_, UTF8StringList uaSettingsRemoved_, System.Int64 iNetworkInterfacesEnabled_, AsnListenInterfaceDescriptionList networkInterfaces_, System.Int64 iUsePublicIP_, System.Int64 iPublicPort_, System.String u8sPublicIP_, System.Int64 iRegistrarEnabled_, System.String u8sSipServerCertHash_) {

            this.uaSettingsAdded = uaSettingsAdded_;

            this.uaSettingsChanged = uaSettingsChanged_;

            this.uaSettingsRemoved = uaSettingsRemoved_;

            this.iNetworkInterfacesEnabled = new Asn1Integer(iNetworkInterfacesEnabled_);

            this.networkInterfaces = networkInterfaces_;

            this.iUsePublicIP = new Asn1Integer(iUsePublicIP_);

            this.iPublicPort = new Asn1Integer(iPublicPort_);

            this.u8sPublicIP = new Asn1UTF8String(u8sPublicIP_);

            this.iRegistrarEnabled = new Asn1Integer(iRegistrarEnabled_);

            this.u8sSipServerCertHash = new Asn1UTF8String(u8sSipServerCertHash_);

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears every field, extElem1 included, so that a Decode on a reused object keeps nothing
        /// from an earlier message.
        /// </summary>
        public void Init() {

            this.uaSettingsAdded = null;

            this.uaSettingsChanged = null;

            this.uaSettingsRemoved = null;

            this.iNetworkInterfacesEnabled = null;

            this.networkInterfaces = null;

            this.iUsePublicIP = null;

            this.iPublicPort = null;

            this.u8sPublicIP = null;

            this.iRegistrarEnabled = null;

            this.u8sSipServerCertHash = null;

            this.extElem1 = null;

        }

        public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength) {

            // With explicit tagging, the universal SEQUENCE tag is read here and its length is
            // used. Otherwise the caller has already read an implicit tag and passes that length
            // in.
            int vlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            this.Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, vlen);

            // One holder is reused for every element. It receives the content length of whichever
            // tag just matched.
            IntHolder lenHolder = new IntHolder();

            // Class 128 is context-specific and form 32 marks a constructed element. The list
            // decodes with implicit tagging and the matched length, so tag [0] replaces the list's
            // own SEQUENCE tag.
            if (context.MatchElemTag(128, 32, 0, lenHolder, true)) {

                this.uaSettingsAdded = new AsnSIPGatewayUASettingsList();

                this.uaSettingsAdded.Decode(buffer, false, lenHolder.mValue);

                // A length of -9999 is paired here with a trailing end-of-contents tag. That tag
                // must be consumed before the next field's tag can be matched.
                if (lenHolder.mValue == -9999) {

                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            if (context.MatchElemTag(128, 32, 1, lenHolder, true)) {

                this.uaSettingsChanged = new AsnSIPGatewayUASettingsList();

                this.uaSettingsChanged.Decode(buffer, false, lenHolder.mValue);

                if (lenHolder.mValue == -9999) {

                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            if (context.MatchElemTag(128, 32, 2, lenHolder, true)) {

                this.uaSettingsRemoved = new UTF8StringList();

                this.uaSettingsRemoved.Decode(buffer, false, lenHolder.mValue);

                if (lenHolder.mValue == -9999) {

                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            // Form 0 is primitive, so the integer's value bytes follow tag [3] directly and no
            // end-of-contents check is needed.
            if (context.MatchElemTag(128, 0, 3, lenHolder, true)) {

                this.iNetworkInterfacesEnabled = new Asn1Integer();

                this.iNetworkInterfacesEnabled.Decode(buffer, false, lenHolder.mValue);
            }

            if (context.MatchElemTag(128, 32, 4, lenHolder, true)) {

                this.networkInterfaces = new AsnListenInterfaceDescriptionList();

                this.networkInterfaces.Decode(buffer, false, lenHolder.mValue);

                if (lenHolder.mValue == -9999) {

                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }

            if (context.MatchElemTag(128, 0, 5, lenHolder, true)) {

                this.iUsePublicIP = new Asn1Integer();

                this.iUsePublicIP.Decode(buffer, false, lenHolder.mValue);
            }

            if (context.MatchElemTag(128, 0, 6, lenHolder, true)) {

                this.iPublicPort = new Asn1Integer();

                this.iPublicPort.Decode(buffer, false, lenHolder.mValue);
            }

            if (context.MatchElemTag(128, 0, 7, lenHolder, true)) {

                this.u8sPublicIP = new Asn1UTF8String();

                this.u8sPublicIP.Decode(buffer, false, lenHolder.mValue);
            }

            if (context.MatchElemTag(128, 0, 8, lenHolder, true)) {

                this.iRegistrarEnabled = new Asn1Integer();

                this.iRegistrarEnabled.Decode(buffer, false, lenHolder.mValue);
            }

            if (context.MatchElemTag(128, 0, 9, lenHolder, true)) {

                this.u8sSipServerCertHash = new Asn1UTF8String();

                this.u8sSipServerCertHash.Decode(buffer, false, lenHolder.mValue);
            }

            // Bytes still left after tag [9] are either a known field out of order or unknown
            // extension elements.
            if (context.Expired() == false) {

                Asn1Tag tag = buffer.PeekTag();

                // A known tag here means a field came after one with a higher number. For example,
                // input [5] then [2] decodes [5] at its step, leaves [2] unread, and throws at
                // this point.
                if (tag.Equals(128, 32, 0) || tag.Equals(128, 32, 1) || tag.Equals(128, 32, 2) || tag.Equals(128, 0, 3) || tag.Equals(128, 32, 4) || tag.Equals(128, 0, 5) || tag.Equals(128, 0, 6) || tag.Equals(128, 0, 7) || tag.Equals(128, 0, 8) || tag.Equals(128, 0, 9)) {

                    throw new Asn1SeqOrderException();
                }

                // The remaining components are collected one per loop pass until the sequence's
                // content is used up.
                extElem1 = new Asn1OpenExt();

                while (context.Expired() == false) {

                    extElem1.DecodeComponent(buffer);
                }
            }
            else {

                extElem1 = null;
            }

            // The outer end-of-contents tag is read only when this call read the outer SEQUENCE
            // tag itself. With implicit tagging the caller matches it, as the field blocks above
            // do.
            if (explicitTagging && vlen == -9999) {

                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the number of bytes written. Each content is written before its tag and length,
        /// so the buffer fills from the end toward the start. Fields are therefore visited from
        /// extElem1 back to [0] so they come out in ascending order.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

            int vlen = 0;

            int ret;

            if (extElem1 != null) {

                ret = extElem1.Encode(buffer, false);

                vlen += ret;
            }

            if (u8sSipServerCertHash != null) {

                ret = u8sSipServerCertHash.Encode(buffer, false);

                vlen += ret;

                // ret counts only the content, while vlen gets both the content and the header
                // added.
                vlen += buffer.EncodeTagAndLength(128, 0, 9, ret);
            }

            if (iRegistrarEnabled != null) {

                ret = iRegistrarEnabled.Encode(buffer, false);

                vlen += ret;

                // Example: iRegistrarEnabled = 1 gives ret = 1. The one-byte tag [8] and the
                // one-byte length then add 2, so vlen grows by 3.
                vlen += buffer.EncodeTagAndLength(128, 0, 8, ret);
            }

            if (u8sPublicIP != null) {

                ret = u8sPublicIP.Encode(buffer, false);

                vlen += ret;

                vlen += buffer.EncodeTagAndLength(128, 0, 7, ret);
            }

            if (iPublicPort != null) {

                ret = iPublicPort.Encode(buffer, false);

                vlen += ret;

                vlen += buffer.EncodeTagAndLength(128, 0, 6, ret);
            }

            if (iUsePublicIP != null) {

                ret = iUsePublicIP.Encode(buffer, false);

                vlen += ret;

                vlen += buffer.EncodeTagAndLength(128, 0, 5, ret);
            }

            if (networkInterfaces != null) {

                ret = networkInterfaces.Encode(buffer, false);

                vlen += ret;

                // Class, form and number for each field must match the values Decode checks, or
                // the output would not be recognised at that field's step.
                vlen += buffer.EncodeTagAndLength(128, 32, 4, ret);
            }

            if (iNetworkInterfacesEnabled != null) {

                ret = iNetworkInterfacesEnabled.Encode(buffer, false);

                vlen += ret;

                vlen += buffer.EncodeTagAndLength(128, 0, 3, ret);
            }

            if (uaSettingsRemoved != null) {

                ret = uaSettingsRemoved.Encode(buffer, false);

                vlen += ret;

                vlen += buffer.EncodeTagAndLength(128, 32, 2, ret);
            }

            if (uaSettingsChanged != null) {

                ret = uaSettingsChanged.Encode(buffer, false);

                vlen += ret;

                vlen += buffer.EncodeTagAndLength(128, 32, 1, ret);
            }

            if (uaSettingsAdded != null) {

                ret = uaSettingsAdded.Encode(buffer, false);

                vlen += ret;

                vlen += buffer.EncodeTagAndLength(128, 32, 0, ret);
            }

            // Wraps all fields in a universal SEQUENCE header whose length is the sum so far. vlen
            // then includes that header too.
            if (explicitTagging) {

                vlen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, vlen);
            }

            return vlen;
        }

        /// <summary>
        /// Writes a braced block at _level and each present field one level deeper. Absent fields
        /// are skipped rather than printed.
        /// </summary>
        public override void Print(TextWriter _out, String _varName, int _level) {

            Indent(_out, _level);

            _out.WriteLine(_varName + " {");

            if (uaSettingsAdded != null) this.uaSettingsAdded.Print(_out, "uaSettingsAdded", _level + 1);

            if (uaSettingsChanged != null) this.uaSettingsChanged.Print(_out, "uaSettingsChanged", _level + 1);

            if (uaSettingsRemoved != null) this.uaSettingsRemoved.Print(_out, "uaSettingsRemoved", _level + 1);

            if (iNetworkInterfacesEnabled != null) this.iNetworkInterfacesEnabled.Print(_out, "iNetworkInterfacesEnabled", _level + 1);

            if (networkInterfaces != null) this.networkInterfaces.Print(_out, "networkInterfaces", _level + 1);

            if (iUsePublicIP != null) this.iUsePublicIP.Print(_out, "iUsePublicIP", _level + 1);

            if (iPublicPort != null) this.iPublicPort.Print(_out, "iPublicPort", _level + 1);

            if (u8sPublicIP != null) this.u8sPublicIP.Print(_out, "u8sPublicIP", _level + 1);

            if (iRegistrarEnabled != null) this.iRegistrarEnabled.Print(_out, "iRegistrarEnabled", _level + 1);

            if (u8sSipServerCertHash != null) this.u8sSipServerCertHash.Print(_out, "u8sSipServerCertHash", _level + 1);

            if (extElem1 != null) this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);

            _out.WriteLine("}");
        }
    }
}
