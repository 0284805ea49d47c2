/*
 * Holds one ASN.1 SEQUENCE value and converts it to and from BER. Eight required components with
 * universal tags come first, then six optional components with context tags [0] to [5], and last
 * any unrecognised extension elements, kept in extElem1. Decode clears the fields through Init and
 * then fills them in declaration order. Encode writes them in reverse order into the encode buffer
 * and adds the SEQUENCE header last. Print writes the non-null fields as an indented tree. A null
 * optional field means absent, and every required field must be non-null before Encode.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// The public fields are the SEQUENCE components in wire order. Callers read and write them
    /// directly, and Decode and Encode both work on them in place.
    /// </summary>
    public class AsnNegotiateServerConnectionExResult : Asn1Type
    {
        /// <summary>
        /// Fields down to u8sConnectionGUID are the required components. Decode throws
        /// Asn1MissingRequiredException if any of them is missing, and Encode uses each one without
        /// a null check.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iServerType;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iServerProtocolVersion;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iServerUMSecurityOption;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iServerTLSSecurityOption;
        public Com.Garlabex.Asn1.Runtime.Asn1OctetString sServerAuthentication;
        public AsnSystemTime stServerTime;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sProductVersion;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConnectionGUID;
        /// <summary>
        /// Fields from iOEM to u8sAnonymousUsername are optional and carry implicit context tags
        /// [0] to [5] in this order. Null means the component is left out on encode and was absent
        /// on decode.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iOEM;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iServerBusyTimeout;
        public UTF8StringList u8sPresenceDomains;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bPresenceServicesDisabled;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bUserUserRightsDisabled;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAnonymousUsername;
        /// <summary>
        /// Stores the elements that follow the known components on decode and writes them back
        /// unchanged on encode. It is null when there are none.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every component null, so the object must be filled by Decode or by setting the
        /// fields before Encode.
        /// </summary>
        public AsnNegotiateServerConnectionExResult()
        {
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        /// <summary>
        /// Takes already-built runtime objects and stores the references as given, including any
        /// nulls for the optional ones. extElem1 stays null.
        /// </summary>
        public AsnNegotiateServerConnectionExResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iServerType_, Com.Garlabex.Asn1.Runtime.Asn1Integer iServerProtocolVersion_, Com.Garlabex.Asn1.Runtime.Asn1Integer iServerUMSecurityOption_, Com.Garlabex.Asn1.Runtime.Asn1Integer iServerTLSSecurityOption_, Com.Garlabex.Asn1.Runtime.Asn1OctetString sServerAuthentication_, AsnSystemTime stServerTime_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sProductVersion_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConnectionGUID_, Com.Garlabex.Asn1.Runtime.Asn1Integer iOEM_, Com.Garlabex.Asn1.Runtime.Asn1Integer iServerBusyTimeout_, UTF8StringList u8sPresenceDomains_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bPresenceServicesDisabled_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bUserUserRightsDisabled_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAnonymousUsername_)
        {
            this.iServerType = iServerType_;
            this.iServerProtocolVersion = iServerProtocolVersion_;
            this.iServerUMSecurityOption = iServerUMSecurityOption_;
            this.iServerTLSSecurityOption = iServerTLSSecurityOption_;
            this.sServerAuthentication = sServerAuthentication_;
            this.stServerTime = stServerTime_;
            this.u8sProductVersion = u8sProductVersion_;
            this.u8sConnectionGUID = u8sConnectionGUID_;
            this.iOEM = iOEM_;
            this.iServerBusyTimeout = iServerBusyTimeout_;
            this.u8sPresenceDomains = u8sPresenceDomains_;
            this.bPresenceServicesDisabled = bPresenceServicesDisabled_;
            this.bUserUserRightsDisabled = bUserUserRightsDisabled_;
            this.u8sAnonymousUsername = u8sAnonymousUsername_;
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        /// <summary>
        /// Sets only the required components. The six optional fields stay null, so Encode leaves
        /// them out.
        /// </summary>
        public AsnNegotiateServerConnectionExResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iServerType_, Com.Garlabex.Asn1.Runtime.Asn1Integer iServerProtocolVersion_, Com.Garlabex.Asn1.Runtime.Asn1Integer iServerUMSecurityOption_, Com.Garlabex.Asn1.Runtime.Asn1Integer iServerTLSSecurityOption_, Com.Garlabex.Asn1.Runtime.Asn1OctetString sServerAuthentication_, AsnSystemTime stServerTime_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sProductVersion_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConnectionGUID_)
        {
            this.iServerType = iServerType_;
            this.iServerProtocolVersion = iServerProtocolVersion_;
            this.iServerUMSecurityOption = iServerUMSecurityOption_;
            this.iServerTLSSecurityOption = iServerTLSSecurityOption_;
            this.sServerAuthentication = sServerAuthentication_;
            this.stServerTime = stServerTime_;
            this.u8sProductVersion = u8sProductVersion_;
            this.u8sConnectionGUID = u8sConnectionGUID_;
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        /// <summary>
        /// Wraps plain values in new runtime objects, for example iOEM_ = 7 becomes new
        /// Asn1Integer(7). u8sPresenceDomains_ is stored as given, not wrapped. All optional
        /// components are therefore present when encoded, unless u8sPresenceDomains_ is null.
        /// </summary>
        public AsnNegotiateServerConnectionExResult(long iServerType_, long iServerProtocolVersion_, long iServerUMSecurityOption_, long iServerTLSSecurityOption_, byte[] sServerAuthentication_, double stServerTime_, string u8sProductVersion_, string u8sConnectionGUID_, long iOEM_, long iServerBusyTimeout_, UTF8StringList u8sPresenceDomains_, bool bPresenceServicesDisabled_, bool bUserUserRightsDisabled_, string u8sAnonymousUsername_)
        {
            this.iServerType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iServerType_);
            this.iServerProtocolVersion = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iServerProtocolVersion_);
            this.iServerUMSecurityOption = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iServerUMSecurityOption_);
            this.iServerTLSSecurityOption = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iServerTLSSecurityOption_);
            this.sServerAuthentication = new Com.Garlabex.Asn1.Runtime.Asn1OctetString(sServerAuthentication_);
            this.stServerTime = new AsnSystemTime(stServerTime_);
            this.u8sProductVersion = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sProductVersion_);
            this.u8sConnectionGUID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sConnectionGUID_);
            this.iOEM = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iOEM_);
            this.iServerBusyTimeout = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iServerBusyTimeout_);
            this.u8sPresenceDomains = u8sPresenceDomains_;
            this.bPresenceServicesDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bPresenceServicesDisabled_);
            this.bUserUserRightsDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bUserUserRightsDisabled_);
            this.u8sAnonymousUsername = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAnonymousUsername_);
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        /// <summary>
        /// The plain-value form of the required-only constructor. The optional components stay null
        /// and are omitted on encode.
        /// </summary>
        public AsnNegotiateServerConnectionExResult(long iServerType_, long iServerProtocolVersion_, long iServerUMSecurityOption_, long iServerTLSSecurityOption_, byte[] sServerAuthentication_, double stServerTime_, string u8sProductVersion_, string u8sConnectionGUID_)
        {
            this.iServerType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iServerType_);
            this.iServerProtocolVersion = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iServerProtocolVersion_);
            this.iServerUMSecurityOption = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iServerUMSecurityOption_);
            this.iServerTLSSecurityOption = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iServerTLSSecurityOption_);
            this.sServerAuthentication = new Com.Garlabex.Asn1.Runtime.Asn1OctetString(sServerAuthentication_);
            this.stServerTime = new AsnSystemTime(stServerTime_);
            this.u8sProductVersion = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sProductVersion_);
            this.u8sConnectionGUID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sConnectionGUID_);
            this.SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        /// <summary>
        /// Clears every field, extElem1 included, but does not call SetKey. Decode calls it first
        /// so that a reused instance keeps no components from an earlier value.
        /// </summary>
        public void Init()
        {
            this.iServerType = null;
            this.iServerProtocolVersion = null;
            this.iServerUMSecurityOption = null;
            this.iServerTLSSecurityOption = null;
            this.sServerAuthentication = null;
            this.stServerTime = null;
            this.u8sProductVersion = null;
            this.u8sConnectionGUID = null;
            this.iOEM = null;
            this.iServerBusyTimeout = null;
            this.u8sPresenceDomains = null;
            this.bPresenceServicesDisabled = null;
            this.bUserUserRightsDisabled = null;
            this.u8sAnonymousUsername = null;
            this.extElem1 = null;
        }

        /// <summary>
        /// Reads components strictly in declaration order. A required component that does not match
        /// at the current position throws. An optional one that does not match is simply skipped
        /// and stays null.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength_)
        {
            Com.Garlabex.Asn1.Runtime.Asn1Tag tag;
            // With explicit tagging the universal SEQUENCE tag is read here and its length is
            // used. Otherwise the caller has already consumed an outer tag and passes the length
            // in implicitLength_.
            int length = explicitTagging ? base.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength_;
            this.Init();
            // The context limits matching to this SEQUENCE's content, so Expired later tells
            // whether anything remains after the known components.
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, length);
            IntHolder tagLen = new IntHolder();
            // Required components match a universal-class (0), primitive tag: 2 is INTEGER, 4
            // OCTET STRING, 9 is used for stServerTime, and 12 is UTF8String. Decode is then
            // called with explicit tagging, so each element reads its own universal tag.
            if (context.MatchElemTag(0, 0, 2, tagLen, false))
            {
                this.iServerType = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iServerType.Decode(buffer, true, tagLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 2, tagLen, false))
            {
                this.iServerProtocolVersion = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iServerProtocolVersion.Decode(buffer, true, tagLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 2, tagLen, false))
            {
                this.iServerUMSecurityOption = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iServerUMSecurityOption.Decode(buffer, true, tagLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 2, tagLen, false))
            {
                this.iServerTLSSecurityOption = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iServerTLSSecurityOption.Decode(buffer, true, tagLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // sServerAuthentication must follow the four INTEGER components. If an INTEGER appears
            // here instead, the tag-4 match fails and the required-component exception is thrown.
            if (context.MatchElemTag(0, 0, 4, tagLen, false))
            {
                this.sServerAuthentication = new Com.Garlabex.Asn1.Runtime.Asn1OctetString();
                this.sServerAuthentication.Decode(buffer, true, tagLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // stServerTime is decoded by the AsnSystemTime type under universal tag 9, the same
            // type that the plain-value constructors build from a double.
            if (context.MatchElemTag(0, 0, 9, tagLen, false))
            {
                this.stServerTime = new AsnSystemTime();
                this.stServerTime.Decode(buffer, true, tagLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 12, tagLen, false))
            {
                this.u8sProductVersion = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sProductVersion.Decode(buffer, true, tagLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            if (context.MatchElemTag(0, 0, 12, tagLen, false))
            {
                this.u8sConnectionGUID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sConnectionGUID.Decode(buffer, true, tagLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Optional components use context class 0x80. Here the context tag replaces the
            // element's own tag, so each element is decoded with explicit tagging off and the
            // content length taken from tagLen.
            if (context.MatchElemTag(0x80, 0, 0, tagLen, true))
            {
                this.iOEM = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iOEM.Decode(buffer, false, tagLen.mValue);
            }
            if (context.MatchElemTag(0x80, 0, 1, tagLen, true))
            {
                this.iServerBusyTimeout = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                this.iServerBusyTimeout.Decode(buffer, false, tagLen.mValue);
            }
            // Tag [2] has the 0x20 constructed bit set because the presence-domain list holds
            // nested elements, unlike the primitive components around it.
            if (context.MatchElemTag(0x80, 0x20, 2, tagLen, true))
            {
                this.u8sPresenceDomains = new UTF8StringList();
                this.u8sPresenceDomains.Decode(buffer, false, tagLen.mValue);
                // When the matched length comes back as -9999, the list's content ends with an
                // end-of-contents marker, which must be consumed here. Otherwise the next
                // component match would see that marker instead of its own tag.
                if (tagLen.mValue == -9999)
                {
                    base.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
                }
            }
            if (context.MatchElemTag(0x80, 0, 3, tagLen, true))
            {
                this.bPresenceServicesDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                this.bPresenceServicesDisabled.Decode(buffer, false, tagLen.mValue);
            }
            if (context.MatchElemTag(0x80, 0, 4, tagLen, true))
            {
                this.bUserUserRightsDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                this.bUserUserRightsDisabled.Decode(buffer, false, tagLen.mValue);
            }
            if (context.MatchElemTag(0x80, 0, 5, tagLen, true))
            {
                this.u8sAnonymousUsername = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                this.u8sAnonymousUsername.Decode(buffer, false, tagLen.mValue);
            }
            // Content left after the last optional component is treated as extension data, but
            // only if it does not start with one of the known component tags.
            if (!context.Expired())
            {
                tag = buffer.PeekTag();
                // This checks every tag used by a known component. Finding one here means a
                // component is repeated or out of order, such as an [0] after [3], which the
                // sequential matching above could not accept. This is reported as a sequence-order
                // error rather than taken as an extension.
                if ((tag.Equals(0, 0, 2) || tag.Equals(0, 0, 4)) || ((tag.Equals(0, 0, 9) || tag.Equals(0, 0, 12)) || (tag.Equals(0x80, 0, 0) || tag.Equals(0x80, 0, 1))) || (tag.Equals(0x80, 0x20, 2) || tag.Equals(0x80, 0, 3) || tag.Equals(0x80, 0, 4) || tag.Equals(0x80, 0, 5)))
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }
                this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                // Collects all remaining elements up to the end of this SEQUENCE's content,
                // however many there are.
                while (!context.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                this.extElem1 = null;
            }
            // The outer SEQUENCE's own end-of-contents marker is read only when this method read
            // the SEQUENCE tag itself. With implicit tagging the caller handles the end of the
            // value.
            if (explicitTagging && (length == -9999))
            {
                base.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// The BER encode buffer is filled from the end backwards, so components are written last
        /// to first and the SEQUENCE header last of all. Each call adds the bytes it writes to
        /// totalLen, and the sum is returned.
        /// </summary>
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            int elemLen;
            // Extension elements go first because they come last on the wire. They are written as
            // stored, without an added tag.
            if (this.extElem1 != null)
            {
                elemLen = this.extElem1.Encode(buffer, false);
                totalLen += elemLen;
            }
            // An optional component is encoded without its own tag, and then the context tag and
            // length are prefixed. For example, a two-byte UTF-8 name gives 2 content bytes plus
            // the header 0x85 0x02, so totalLen grows by 4.
            if (this.u8sAnonymousUsername != null)
            {
                elemLen = this.u8sAnonymousUsername.Encode(buffer, false);
                totalLen += elemLen;
                totalLen += buffer.EncodeTagAndLength(0x80, 0, 5, elemLen);
            }
            if (this.bUserUserRightsDisabled != null)
            {
                elemLen = this.bUserUserRightsDisabled.Encode(buffer, false);
                totalLen += elemLen;
                totalLen += buffer.EncodeTagAndLength(0x80, 0, 4, elemLen);
            }
            if (this.bPresenceServicesDisabled != null)
            {
                elemLen = this.bPresenceServicesDisabled.Encode(buffer, false);
                totalLen += elemLen;
                totalLen += buffer.EncodeTagAndLength(0x80, 0, 3, elemLen);
            }
            // The list is written with the constructed [2] tag, 0x80 | 0x20, matching what Decode
            // expects for this component.
            if (this.u8sPresenceDomains != null)
            {
                elemLen = this.u8sPresenceDomains.Encode(buffer, false);
                totalLen += elemLen;
                totalLen += buffer.EncodeTagAndLength(0x80, 0x20, 2, elemLen);
            }
            if (this.iServerBusyTimeout != null)
            {
                elemLen = this.iServerBusyTimeout.Encode(buffer, false);
                totalLen += elemLen;
                totalLen += buffer.EncodeTagAndLength(0x80, 0, 1, elemLen);
            }
            if (this.iOEM != null)
            {
                elemLen = this.iOEM.Encode(buffer, false);
                totalLen += elemLen;
                totalLen += buffer.EncodeTagAndLength(0x80, 0, 0, elemLen);
            }
            // Required components are written with explicit tagging so each one adds its own
            // universal tag. A null required field fails here, not at a check of its own.
            elemLen = this.u8sConnectionGUID.Encode(buffer, true);
            totalLen += elemLen;
            elemLen = this.u8sProductVersion.Encode(buffer, true);
            totalLen += elemLen;
            elemLen = this.stServerTime.Encode(buffer, true);
            totalLen += elemLen;
            elemLen = this.sServerAuthentication.Encode(buffer, true);
            totalLen += elemLen;
            elemLen = this.iServerTLSSecurityOption.Encode(buffer, true);
            totalLen += elemLen;
            elemLen = this.iServerUMSecurityOption.Encode(buffer, true);
            totalLen += elemLen;
            elemLen = this.iServerProtocolVersion.Encode(buffer, true);
            totalLen += elemLen;
            elemLen = this.iServerType.Encode(buffer, true);
            totalLen += elemLen;
            // The SEQUENCE tag and the length of all content are added only for explicit tagging.
            // For example, 40 content bytes become 42 with the two-byte header. With implicit
            // tagging the caller supplies the outer tag and length.
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        /// <summary>
        /// Writes the variable name and an opening brace at _level, then each non-null component at
        /// _level + 1 in declaration order, and ends with a closing brace. Absent optional
        /// components produce no line.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.iServerType != null)
            {
                this.iServerType.Print(_out, "iServerType", _level + 1);
            }
            if (this.iServerProtocolVersion != null)
            {
                this.iServerProtocolVersion.Print(_out, "iServerProtocolVersion", _level + 1);
            }
            if (this.iServerUMSecurityOption != null)
            {
                this.iServerUMSecurityOption.Print(_out, "iServerUMSecurityOption", _level + 1);
            }
            if (this.iServerTLSSecurityOption != null)
            {
                this.iServerTLSSecurityOption.Print(_out, "iServerTLSSecurityOption", _level + 1);
            }
            if (this.sServerAuthentication != null)
            {
                this.sServerAuthentication.Print(_out, "sServerAuthentication", _level + 1);
            }
            if (this.stServerTime != null)
            {
                this.stServerTime.Print(_out, "stServerTime", _level + 1);
            }
            if (this.u8sProductVersion != null)
            {
                this.u8sProductVersion.Print(_out, "u8sProductVersion", _level + 1);
            }
            if (this.u8sConnectionGUID != null)
            {
                this.u8sConnectionGUID.Print(_out, "u8sConnectionGUID", _level + 1);
            }
            if (this.iOEM != null)
            {
                this.iOEM.Print(_out, "iOEM", _level + 1);
            }
            if (this.iServerBusyTimeout != null)
            {
                this.iServerBusyTimeout.Print(_out, "iServerBusyTimeout", _level + 1);
            }
            if (this.u8sPresenceDomains != null)
            {
                this.u8sPresenceDomains.Print(_out, "u8sPresenceDomains", _level + 1);
            }
            if (this.bPresenceServicesDisabled != null)
            {
                this.bPresenceServicesDisabled.Print(_out, "bPresenceServicesDisabled", _level + 1);
            }
            if (this.bUserUserRightsDisabled != null)
            {
                this.bUserUserRightsDisabled.Print(_out, "bUserUserRightsDisabled", _level + 1);
            }
            if (this.u8sAnonymousUsername != null)
            {
                this.u8sAnonymousUsername.Print(_out, "u8sAnonymousUsername", _level + 1);
            }
            // Extension elements are printed last, as one entry, and only when Decode collected
            // some or the field was set directly.
            if (this.extElem1 != null)
            {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
