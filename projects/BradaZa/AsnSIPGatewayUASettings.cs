/*
 * Holds one ASN.1 SEQUENCE of SIP gateway user-agent settings, converts it to and from BER bytes,
 * and prints it as an indented tree. Twenty-eight members are required. Four trailing members are
 * optional and travel under context-specific tags [0] to [3]. Any elements after those are kept as
 * raw extension data in extElem1. Decode first clears every field through Init, then matches
 * members strictly in declaration order and throws when a required one is missing. Encode walks
 * the same members last to first, wraps them in a SEQUENCE tag unless tagging is implicit, and
 * expects every required member to be non-null.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// Derives from Asn1Type and overrides its Decode, Encode and Print. ComVisible(false) keeps
    /// the class from being exposed to COM clients.
    /// </summary>
    [ComVisible(false)]
    public class AsnSIPGatewayUASettings:Asn1Type
    {
        /// <summary>
        /// Sentinel that length values are compared against to detect the BER indefinite-length
        /// form. When a length equals it, the contents end with an end-of-contents marker that has
        /// to be consumed with MatchTag(buffer, Asn1Tag.EOC).
        /// </summary>
        private const int IndefiniteLength = -9999;

        /// <summary>
        /// First required member, matched as a universal INTEGER: class 0, primitive form 0, tag
        /// number 2, identifier octet 0x02.
        /// </summary>
        public Asn1Integer iGatewayModel;

        /// <summary>
        /// Second required INTEGER with the same 0x02 tag as the member before it, so only its
        /// position in the sequence tells the two apart.
        /// </summary>
        public Asn1Integer iGatewayType;

        /// <summary>
        /// Required list, matched by the universal constructed SEQUENCE tag: class 0, form 32,
        /// number 16, octet 0x30. Its element format is handled by the list type's own Decode and
        /// Encode.
        /// </summary>
        public AsnSIPGatewaySettingsRegisteredUserList registeredUsers;

        /// <summary>
        /// Required universal BOOLEAN, tag number 1, octet 0x01.
        /// </summary>
        public Asn1Boolean bTrunkRegistration;

        /// <summary>
        /// Required universal UTF8String, tag number 12, octet 0x0C. Every Asn1UTF8String member in
        /// this class uses this same tag.
        /// </summary>
        public Asn1UTF8String u8sRegistrar;

        public Asn1Integer iRegistrarPort;

        public Asn1UTF8String u8sSTUNServer;

        public Asn1UTF8String u8sDomainRealm;

        public Asn1Integer iRegisterInterval;

        public Asn1Integer iConnectionType;

        public Asn1UTF8String u8sLocalInterfaceGUID;

        public Asn1UTF8String u8sLineGroupName;

        public Asn1Boolean bDoRegister;

        public Asn1UTF8String u8sMediaGatewayName;

        public Asn1Integer iMediaMode;

        /// <summary>
        /// Required list of integers, matched like every other list-valued root member by the
        /// SEQUENCE tag 0x30 rather than by anything specific to its contents.
        /// </summary>
        public SEQInteger ilistAudioCodecs;

        public Asn1Integer iPBXProperties;

        public Asn1Integer iPCAPTrace;

        public UTF8StringList u8slistPCAPTraceLines;

        public AsnMgmtCtiFeatureCodeList objFeatureCodes;

        public AsnStringPairList customProps;

        public Asn1Integer iRegisterDelay;

        public Asn1Integer iPBXTransferProperties;

        public Asn1Integer iRegisterNatRefreshInterval;

        public Asn1Integer iProvider;

        public Asn1Integer iMinPorts;

        public Asn1Integer iMaxPorts;

        /// <summary>
        /// Last required member. Every member declared after it may be absent from an encoding and
        /// then stays null.
        /// </summary>
        public Asn1Integer iNoEarlyMedia;

        /// <summary>
        /// Optional. Sent under context tag [0] in primitive form (octet 0x80), which stands in
        /// place of the BOOLEAN tag.
        /// </summary>
        public Asn1Boolean bRegisteredUsersSendChanges;

        /// <summary>
        /// Optional list under context tag [1] in constructed form (class 128 plus form 32, octet
        /// 0xA1), which replaces the list's own SEQUENCE tag.
        /// </summary>
        public AsnSIPGatewaySettingsRegisteredUserList registeredUsersAdded;

        /// <summary>
        /// Optional list under context tag [2], constructed (octet 0xA2). It has the same type as
        /// registeredUsersAdded and registeredUsers.
        /// </summary>
        public AsnSIPGatewaySettingsRegisteredUserList registeredUsersChanged;

        /// <summary>
        /// Optional string list under context tag [3], constructed (octet 0xA3).
        /// </summary>
        public UTF8StringList registeredUsersRemoved;

        /// <summary>
        /// Raw elements that follow the four optional members in an incoming encoding. Decode
        /// creates it only when such trailing data exists, and Encode writes it back behind all
        /// other members.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves every member null. A caller must assign all 28 required members before calling
        /// Encode, while Decode assigns them itself.
        /// </summary>
        public AsnSIPGatewayUASettings ():
            base()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Takes every member except extElem1 as ready-made ASN.1 objects and stores the references
        /// as given, with no null check. A null passed for a required member is accepted here but
        /// is dereferenced later by Encode.
        /// </summary>
        public AsnSIPGatewayUASettings (
            Asn1Integer iGatewayModel_, Asn1Integer iGatewayType_, 
            AsnSIPGatewaySettingsRegisteredUserList registeredUsers_, 
            Asn1Boolean bTrunkRegistration_, Asn1UTF8String u8sRegistrar_, 
            Asn1Integer iRegistrarPort_, Asn1UTF8String u8sSTUNServer_, 
            Asn1UTF8String u8sDomainRealm_, Asn1Integer iRegisterInterval_, 
            Asn1Integer iConnectionType_, Asn1UTF8String u8sLocalInterfaceGUID_, 
            Asn1UTF8String u8sLineGroupName_, Asn1Boolean bDoRegister_, 
            Asn1UTF8String u8sMediaGatewayName_, Asn1Integer iMediaMode_, 
            SEQInteger ilistAudioCodecs_, Asn1Integer iPBXProperties_, 
            Asn1Integer iPCAPTrace_, UTF8StringList u8slistPCAPTraceLines_, 
            AsnMgmtCtiFeatureCodeList objFeatureCodes_, AsnStringPairList customProps_, 
            Asn1Integer iRegisterDelay_, Asn1Integer iPBXTransferProperties_, 
            Asn1Integer iRegisterNatRefreshInterval_, Asn1Integer iProvider_, 
            Asn1Integer iMinPorts_, Asn1Integer iMaxPorts_, Asn1Integer iNoEarlyMedia_, 
            Asn1Boolean bRegisteredUsersSendChanges_, 
            AsnSIPGatewaySettingsRegisteredUserList registeredUsersAdded_, 
            AsnSIPGatewaySettingsRegisteredUserList registeredUsersChanged_, 
            UTF8StringList registeredUsersRemoved_):
            base()
        {
            this.iGatewayModel = iGatewayModel_;
            this.iGatewayType = iGatewayType_;
            this.registeredUsers = registeredUsers_;
            this.bTrunkRegistration = bTrunkRegistration_;
            this.u8sRegistrar = u8sRegistrar_;
            this.iRegistrarPort = iRegistrarPort_;
            this.u8sSTUNServer = u8sSTUNServer_;
            this.u8sDomainRealm = u8sDomainRealm_;
            this.iRegisterInterval = iRegisterInterval_;
            this.iConnectionType = iConnectionType_;
            this.u8sLocalInterfaceGUID = u8sLocalInterfaceGUID_;
            this.u8sLineGroupName = u8sLineGroupName_;
            this.bDoRegister = bDoRegister_;
            this.u8sMediaGatewayName = u8sMediaGatewayName_;
            this.iMediaMode = iMediaMode_;
            this.ilistAudioCodecs = ilistAudioCodecs_;
            this.iPBXProperties = iPBXProperties_;
            this.iPCAPTrace = iPCAPTrace_;
            this.u8slistPCAPTraceLines = u8slistPCAPTraceLines_;
            this.objFeatureCodes = objFeatureCodes_;
            this.customProps = customProps_;
            this.iRegisterDelay = iRegisterDelay_;
            this.iPBXTransferProperties = iPBXTransferProperties_;
            this.iRegisterNatRefreshInterval = iRegisterNatRefreshInterval_;
            this.iProvider = iProvider_;
            this.iMinPorts = iMinPorts_;
            this.iMaxPorts = iMaxPorts_;
            this.iNoEarlyMedia = iNoEarlyMedia_;
            this.bRegisteredUsersSendChanges = bRegisteredUsersSendChanges_;
            this.registeredUsersAdded = registeredUsersAdded_;
            this.registeredUsersChanged = registeredUsersChanged_;
            this.registeredUsersRemoved = registeredUsersRemoved_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Same as the object overload above but without the four optional members. Those stay
        /// null, so Encode omits them and Print skips them.
        /// </summary>
        public AsnSIPGatewayUASettings (
            Asn1Integer iGatewayModel_, Asn1Integer iGatewayType_, 
            AsnSIPGatewaySettingsRegisteredUserList registeredUsers_, 
            Asn1Boolean bTrunkRegistration_, Asn1UTF8String u8sRegistrar_, 
            Asn1Integer iRegistrarPort_, Asn1UTF8String u8sSTUNServer_, 
            Asn1UTF8String u8sDomainRealm_, Asn1Integer iRegisterInterval_, 
            Asn1Integer iConnectionType_, Asn1UTF8String u8sLocalInterfaceGUID_, 
            Asn1UTF8String u8sLineGroupName_, Asn1Boolean bDoRegister_, 
            Asn1UTF8String u8sMediaGatewayName_, Asn1Integer iMediaMode_, 
            SEQInteger ilistAudioCodecs_, Asn1Integer iPBXProperties_, 
            Asn1Integer iPCAPTrace_, UTF8StringList u8slistPCAPTraceLines_, 
            AsnMgmtCtiFeatureCodeList objFeatureCodes_, AsnStringPairList customProps_, 
            Asn1Integer iRegisterDelay_, Asn1Integer iPBXTransferProperties_, 
            Asn1Integer iRegisterNatRefreshInterval_, Asn1Integer iProvider_, 
            Asn1Integer iMinPorts_, Asn1Integer iMaxPorts_, Asn1Integer iNoEarlyMedia_):
            base()
        {
            this.iGatewayModel = iGatewayModel_;
            this.iGatewayType = iGatewayType_;
            this.registeredUsers = registeredUsers_;
            this.bTrunkRegistration = bTrunkRegistration_;
            this.u8sRegistrar = u8sRegistrar_;
            this.iRegistrarPort = iRegistrarPort_;
            this.u8sSTUNServer = u8sSTUNServer_;
            this.u8sDomainRealm = u8sDomainRealm_;
            this.iRegisterInterval = iRegisterInterval_;
            this.iConnectionType = iConnectionType_;
            this.u8sLocalInterfaceGUID = u8sLocalInterfaceGUID_;
            this.u8sLineGroupName = u8sLineGroupName_;
            this.bDoRegister = bDoRegister_;
            this.u8sMediaGatewayName = u8sMediaGatewayName_;
            this.iMediaMode = iMediaMode_;
            this.ilistAudioCodecs = ilistAudioCodecs_;
            this.iPBXProperties = iPBXProperties_;
            this.iPCAPTrace = iPCAPTrace_;
            this.u8slistPCAPTraceLines = u8slistPCAPTraceLines_;
            this.objFeatureCodes = objFeatureCodes_;
            this.customProps = customProps_;
            this.iRegisterDelay = iRegisterDelay_;
            this.iPBXTransferProperties = iPBXTransferProperties_;
            this.iRegisterNatRefreshInterval = iRegisterNatRefreshInterval_;
            this.iProvider = iProvider_;
            this.iMinPorts = iMinPorts_;
            this.iMaxPorts = iMaxPorts_;
            this.iNoEarlyMedia = iNoEarlyMedia_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Builds the members from plain long, bool and string values, wrapping each one in a new
        /// Asn1Integer, Asn1Boolean or Asn1UTF8String. List-valued members are not wrapped and are
        /// stored as the references passed in.
        /// </summary>
        public AsnSIPGatewayUASettings (
            long iGatewayModel_, long iGatewayType_, 
            AsnSIPGatewaySettingsRegisteredUserList registeredUsers_, 
            bool bTrunkRegistration_, string u8sRegistrar_, 
            long iRegistrarPort_, string u8sSTUNServer_, 
            string u8sDomainRealm_, long iRegisterInterval_, 
            long iConnectionType_, string u8sLocalInterfaceGUID_, 
            string u8sLineGroupName_, bool bDoRegister_, 
            string u8sMediaGatewayName_, long iMediaMode_, 
            SEQInteger ilistAudioCodecs_, long iPBXProperties_, 
            long iPCAPTrace_, UTF8StringList u8slistPCAPTraceLines_, 
            AsnMgmtCtiFeatureCodeList objFeatureCodes_, AsnStringPairList customProps_, 
            long iRegisterDelay_, long iPBXTransferProperties_, 
            long iRegisterNatRefreshInterval_, long iProvider_, 
            long iMinPorts_, long iMaxPorts_, long iNoEarlyMedia_, 
            bool bRegisteredUsersSendChanges_, 
            AsnSIPGatewaySettingsRegisteredUserList registeredUsersAdded_, 
            AsnSIPGatewaySettingsRegisteredUserList registeredUsersChanged_, 
            UTF8StringList registeredUsersRemoved_):
            base()
        {
            // The wrapped scalars are new objects built from value-type longs, bools and immutable
            // strings, so later changes to the caller's variables cannot reach these members.
            this.iGatewayModel = new Asn1Integer(iGatewayModel_);
            this.iGatewayType = new Asn1Integer(iGatewayType_);
            // List arguments are stored by reference, so this object and the caller share the same
            // list object rather than separate copies.
            this.registeredUsers = registeredUsers_;
            this.bTrunkRegistration = new Asn1Boolean(bTrunkRegistration_);
            this.u8sRegistrar = new Asn1UTF8String(u8sRegistrar_);
            this.iRegistrarPort = new Asn1Integer(iRegistrarPort_);
            this.u8sSTUNServer = new Asn1UTF8String(u8sSTUNServer_);
            this.u8sDomainRealm = new Asn1UTF8String(u8sDomainRealm_);
            this.iRegisterInterval = new Asn1Integer(iRegisterInterval_);
            this.iConnectionType = new Asn1Integer(iConnectionType_);
            this.u8sLocalInterfaceGUID = new Asn1UTF8String(u8sLocalInterfaceGUID_);
            this.u8sLineGroupName = new Asn1UTF8String(u8sLineGroupName_);
            this.bDoRegister = new Asn1Boolean(bDoRegister_);
            this.u8sMediaGatewayName = new Asn1UTF8String(u8sMediaGatewayName_);
            this.iMediaMode = new Asn1Integer(iMediaMode_);
            this.ilistAudioCodecs = ilistAudioCodecs_;
            this.iPBXProperties = new Asn1Integer(iPBXProperties_);
            this.iPCAPTrace = new Asn1Integer(iPCAPTrace_);
            this.u8slistPCAPTraceLines = u8slistPCAPTraceLines_;
            this.objFeatureCodes = objFeatureCodes_;
            this.customProps = customProps_;
            this.iRegisterDelay = new Asn1Integer(iRegisterDelay_);
            this.iPBXTransferProperties = new Asn1Integer(iPBXTransferProperties_);
            this.iRegisterNatRefreshInterval = new Asn1Integer(iRegisterNatRefreshInterval_);
            this.iProvider = new Asn1Integer(iProvider_);
            this.iMinPorts = new Asn1Integer(iMinPorts_);
            this.iMaxPorts = new Asn1Integer(iMaxPorts_);
            this.iNoEarlyMedia = new Asn1Integer(iNoEarlyMedia_);
            this.bRegisteredUsersSendChanges = new Asn1Boolean(bRegisteredUsersSendChanges_);
            this.registeredUsersAdded = registeredUsersAdded_;
            this.registeredUsersChanged = registeredUsersChanged_;
            this.registeredUsersRemoved = registeredUsersRemoved_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Plain-value form without the four optional members. They remain null, so an encoding
        /// made from this object carries only the 28 required members.
        /// </summary>
        public AsnSIPGatewayUASettings (
            long iGatewayModel_, long iGatewayType_, 
            AsnSIPGatewaySettingsRegisteredUserList registeredUsers_, 
            bool bTrunkRegistration_, string u8sRegistrar_, 
            long iRegistrarPort_, string u8sSTUNServer_, 
            string u8sDomainRealm_, long iRegisterInterval_, 
            long iConnectionType_, string u8sLocalInterfaceGUID_, 
            string u8sLineGroupName_, bool bDoRegister_, 
            string u8sMediaGatewayName_, long iMediaMode_, 
            SEQInteger ilistAudioCodecs_, long iPBXProperties_, 
            long iPCAPTrace_, UTF8StringList u8slistPCAPTraceLines_, 
            AsnMgmtCtiFeatureCodeList objFeatureCodes_, AsnStringPairList customProps_, 
            long iRegisterDelay_, long iPBXTransferProperties_, 
            long iRegisterNatRefreshInterval_, long iProvider_, 
            long iMinPorts_, long iMaxPorts_, long iNoEarlyMedia_):
            base()
        {
            this.iGatewayModel = new Asn1Integer(iGatewayModel_);
            this.iGatewayType = new Asn1Integer(iGatewayType_);
            this.registeredUsers = registeredUsers_;
            this.bTrunkRegistration = new Asn1Boolean(bTrunkRegistration_);
            this.u8sRegistrar = new Asn1UTF8String(u8sRegistrar_);
            this.iRegistrarPort = new Asn1Integer(iRegistrarPort_);
            this.u8sSTUNServer = new Asn1UTF8String(u8sSTUNServer_);
            this.u8sDomainRealm = new Asn1UTF8String(u8sDomainRealm_);
            this.iRegisterInterval = new Asn1Integer(iRegisterInterval_);
            this.iConnectionType = new Asn1Integer(iConnectionType_);
            this.u8sLocalInterfaceGUID = new Asn1UTF8String(u8sLocalInterfaceGUID_);
            this.u8sLineGroupName = new Asn1UTF8String(u8sLineGroupName_);
            this.bDoRegister = new Asn1Boolean(bDoRegister_);
            this.u8sMediaGatewayName = new Asn1UTF8String(u8sMediaGatewayName_);
            this.iMediaMode = new Asn1Integer(iMediaMode_);
            this.ilistAudioCodecs = ilistAudioCodecs_;
            this.iPBXProperties = new Asn1Integer(iPBXProperties_);
            this.iPCAPTrace = new Asn1Integer(iPCAPTrace_);
            this.u8slistPCAPTraceLines = u8slistPCAPTraceLines_;
            this.objFeatureCodes = objFeatureCodes_;
            this.customProps = customProps_;
            this.iRegisterDelay = new Asn1Integer(iRegisterDelay_);
            this.iPBXTransferProperties = new Asn1Integer(iPBXTransferProperties_);
            this.iRegisterNatRefreshInterval = new Asn1Integer(iRegisterNatRefreshInterval_);
            this.iProvider = new Asn1Integer(iProvider_);
            this.iMinPorts = new Asn1Integer(iMinPorts_);
            this.iMaxPorts = new Asn1Integer(iMaxPorts_);
            this.iNoEarlyMedia = new Asn1Integer(iNoEarlyMedia_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Resets all 33 fields to null, extElem1 included, so an instance can be decoded again
        /// without keeping any value from an earlier decode.
        /// </summary>
        public void Init ()
        {
            this.iGatewayModel = null;
            this.iGatewayType = null;
            this.registeredUsers = null;
            this.bTrunkRegistration = null;
            this.u8sRegistrar = null;
            this.iRegistrarPort = null;
            this.u8sSTUNServer = null;
            this.u8sDomainRealm = null;
            this.iRegisterInterval = null;
            this.iConnectionType = null;
            this.u8sLocalInterfaceGUID = null;
            this.u8sLineGroupName = null;
            this.bDoRegister = null;
            this.u8sMediaGatewayName = null;
            this.iMediaMode = null;
            this.ilistAudioCodecs = null;
            this.iPBXProperties = null;
            this.iPCAPTrace = null;
            this.u8slistPCAPTraceLines = null;
            this.objFeatureCodes = null;
            this.customProps = null;
            this.iRegisterDelay = null;
            this.iPBXTransferProperties = null;
            this.iRegisterNatRefreshInterval = null;
            this.iProvider = null;
            this.iMinPorts = null;
            this.iMaxPorts = null;
            this.iNoEarlyMedia = null;
            this.bRegisteredUsersSendChanges = null;
            this.registeredUsersAdded = null;
            this.registeredUsersChanged = null;
            this.registeredUsersRemoved = null;
            this.extElem1 = null;
        }

        /// <summary>
        /// Reads this SEQUENCE from BER. With explicitTagging the SEQUENCE tag and its length are
        /// matched here. Otherwise the caller has already matched an outer tag and passes its
        /// content length as implicitLength.
        /// </summary>
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // seqDecl is the length of the SEQUENCE contents, or IndefiniteLength when they end
            // with an end-of-contents marker. The decode context below uses it to know where the
            // members stop.
            int seqDecl = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : 
                         implicitLength;

            // Cleared first so that an optional member or extension left from a previous decode
            // cannot remain when it is absent from this input.
            Init();

            // Tracks how much of the seqDecl contents has been read. It is later asked through
            // Expired() whether the contents are used up.
            Asn1BerDecodeContext context = 
               new Asn1BerDecodeContext(buffer, seqDecl);
            // Shared by every MatchElemTag call. Each successful match leaves in mValue the length
            // of the element just found, which the following Decode call uses.
            IntHolder lenVal = new IntHolder();

            // Each required member is matched by its universal tag, then decoded with
            // explicitTagging true and the length found. A missing tag throws
            // Asn1MissingRequiredException. Because several members share a tag, these blocks must
            // stay in exactly the member order of the encoding.
            bool memberPresent_iGatewayModel = 
                context.MatchElemTag((short)0, (short)0, 2, lenVal, false)
            ;
            if (memberPresent_iGatewayModel)
            {
                this.iGatewayModel = new Asn1Integer();
                this.iGatewayModel.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                // A missing required member fails the whole decode. Fields filled before this
                // point remain set on the object, and the rest stay null from Init.
                throw new Asn1MissingRequiredException(buffer);
            }

            // Uses the same 0x02 tag as iGatewayModel. If only one INTEGER precedes the list, that
            // INTEGER is taken as iGatewayModel, and the missing-member exception is thrown here
            // because the next tag is 0x30.
            bool memberPresent_iGatewayType = 
                context.MatchElemTag((short)0, (short)0, 2, lenVal, false)
            ;
            if (memberPresent_iGatewayType)
            {
                this.iGatewayType = new Asn1Integer();
                this.iGatewayType.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Constructed SEQUENCE tag 0x30. The list decodes its own elements within the
            // lenVal.mValue bytes that were found.
            bool memberPresent_registeredUsers = 
                context.MatchElemTag((short)0, (short)32, 16, lenVal, false)
            ;
            if (memberPresent_registeredUsers)
            {
                this.registeredUsers = new AsnSIPGatewaySettingsRegisteredUserList();
                this.registeredUsers.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // BOOLEAN tag 0x01. Decoding the value is left to Asn1Boolean.
            bool memberPresent_bTrunkRegistration = 
                context.MatchElemTag((short)0, (short)0, 1, lenVal, false)
            ;
            if (memberPresent_bTrunkRegistration)
            {
                this.bTrunkRegistration = new Asn1Boolean();
                this.bTrunkRegistration.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // First of six UTF8String members with tag 0x0C. It and the ones that follow, such as
            // u8sSTUNServer and u8sDomainRealm, are told apart only by position.
            bool memberPresent_u8sRegistrar = 
                context.MatchElemTag((short)0, (short)0, 12, lenVal, false)
            ;
            if (memberPresent_u8sRegistrar)
            {
                this.u8sRegistrar = new Asn1UTF8String();
                this.u8sRegistrar.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_iRegistrarPort = 
                context.MatchElemTag((short)0, (short)0, 2, lenVal, false)
            ;
            if (memberPresent_iRegistrarPort)
            {
                this.iRegistrarPort = new Asn1Integer();
                this.iRegistrarPort.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Same 0x0C tag as u8sRegistrar. A missing registrar string would be caught here only
            // when the next element is not also a UTF8String, because the INTEGER port sits
            // between them.
            bool memberPresent_u8sSTUNServer = 
                context.MatchElemTag((short)0, (short)0, 12, lenVal, false)
            ;
            if (memberPresent_u8sSTUNServer)
            {
                this.u8sSTUNServer = new Asn1UTF8String();
                this.u8sSTUNServer.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_u8sDomainRealm = 
                context.MatchElemTag((short)0, (short)0, 12, lenVal, false)
            ;
            if (memberPresent_u8sDomainRealm)
            {
                this.u8sDomainRealm = new Asn1UTF8String();
                this.u8sDomainRealm.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Two INTEGER members in a row. A single INTEGER here would be stored as
            // iRegisterInterval, and the failure would surface at iConnectionType.
            bool memberPresent_iRegisterInterval = 
                context.MatchElemTag((short)0, (short)0, 2, lenVal, false)
            ;
            if (memberPresent_iRegisterInterval)
            {
                this.iRegisterInterval = new Asn1Integer();
                this.iRegisterInterval.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_iConnectionType = 
                context.MatchElemTag((short)0, (short)0, 2, lenVal, false)
            ;
            if (memberPresent_iConnectionType)
            {
                this.iConnectionType = new Asn1Integer();
                this.iConnectionType.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_u8sLocalInterfaceGUID = 
                context.MatchElemTag((short)0, (short)0, 12, lenVal, false)
            ;
            if (memberPresent_u8sLocalInterfaceGUID)
            {
                this.u8sLocalInterfaceGUID = new Asn1UTF8String();
                this.u8sLocalInterfaceGUID.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_u8sLineGroupName = 
                context.MatchElemTag((short)0, (short)0, 12, lenVal, false)
            ;
            if (memberPresent_u8sLineGroupName)
            {
                this.u8sLineGroupName = new Asn1UTF8String();
                this.u8sLineGroupName.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Second BOOLEAN member. The root has only two BOOLEAN members, bTrunkRegistration and
            // this one.
            bool memberPresent_bDoRegister = 
                context.MatchElemTag((short)0, (short)0, 1, lenVal, false)
            ;
            if (memberPresent_bDoRegister)
            {
                this.bDoRegister = new Asn1Boolean();
                this.bDoRegister.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_u8sMediaGatewayName = 
                context.MatchElemTag((short)0, (short)0, 12, lenVal, false)
            ;
            if (memberPresent_u8sMediaGatewayName)
            {
                this.u8sMediaGatewayName = new Asn1UTF8String();
                this.u8sMediaGatewayName.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_iMediaMode = 
                context.MatchElemTag((short)0, (short)0, 2, lenVal, false)
            ;
            if (memberPresent_iMediaMode)
            {
                this.iMediaMode = new Asn1Integer();
                this.iMediaMode.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // ilistAudioCodecs, u8slistPCAPTraceLines, objFeatureCodes and customProps all use the
            // SEQUENCE tag 0x30. Their tags alone cannot catch two of them being swapped on the
            // wire; only the element decoding of each list type can.
            bool memberPresent_ilistAudioCodecs = 
                context.MatchElemTag((short)0, (short)32, 16, lenVal, false)
            ;
            if (memberPresent_ilistAudioCodecs)
            {
                this.ilistAudioCodecs = new SEQInteger();
                this.ilistAudioCodecs.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_iPBXProperties = 
                context.MatchElemTag((short)0, (short)0, 2, lenVal, false)
            ;
            if (memberPresent_iPBXProperties)
            {
                this.iPBXProperties = new Asn1Integer();
                this.iPBXProperties.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_iPCAPTrace = 
                context.MatchElemTag((short)0, (short)0, 2, lenVal, false)
            ;
            if (memberPresent_iPCAPTrace)
            {
                this.iPCAPTrace = new Asn1Integer();
                this.iPCAPTrace.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_u8slistPCAPTraceLines = 
                context.MatchElemTag((short)0, (short)32, 16, lenVal, false)
            ;
            if (memberPresent_u8slistPCAPTraceLines)
            {
                this.u8slistPCAPTraceLines = new UTF8StringList();
                this.u8slistPCAPTraceLines.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_objFeatureCodes = 
                context.MatchElemTag((short)0, (short)32, 16, lenVal, false)
            ;
            if (memberPresent_objFeatureCodes)
            {
                this.objFeatureCodes = new AsnMgmtCtiFeatureCodeList();
                this.objFeatureCodes.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_customProps = 
                context.MatchElemTag((short)0, (short)32, 16, lenVal, false)
            ;
            if (memberPresent_customProps)
            {
                this.customProps = new AsnStringPairList();
                this.customProps.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Seven INTEGER members follow in a row, from iRegisterDelay to iNoEarlyMedia. If one
            // is missing, the six present values fill the first six fields and the exception is
            // raised at iNoEarlyMedia, not at the member that was actually absent.
            bool memberPresent_iRegisterDelay = 
                context.MatchElemTag((short)0, (short)0, 2, lenVal, false)
            ;
            if (memberPresent_iRegisterDelay)
            {
                this.iRegisterDelay = new Asn1Integer();
                this.iRegisterDelay.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_iPBXTransferProperties = 
                context.MatchElemTag((short)0, (short)0, 2, lenVal, false)
            ;
            if (memberPresent_iPBXTransferProperties)
            {
                this.iPBXTransferProperties = new Asn1Integer();
                this.iPBXTransferProperties.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_iRegisterNatRefreshInterval = 
                context.MatchElemTag((short)0, (short)0, 2, lenVal, false)
            ;
            if (memberPresent_iRegisterNatRefreshInterval)
            {
                this.iRegisterNatRefreshInterval = new Asn1Integer();
                this.iRegisterNatRefreshInterval.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_iProvider = 
                context.MatchElemTag((short)0, (short)0, 2, lenVal, false)
            ;
            if (memberPresent_iProvider)
            {
                this.iProvider = new Asn1Integer();
                this.iProvider.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_iMinPorts = 
                context.MatchElemTag((short)0, (short)0, 2, lenVal, false)
            ;
            if (memberPresent_iMinPorts)
            {
                this.iMinPorts = new Asn1Integer();
                this.iMinPorts.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_iMaxPorts = 
                context.MatchElemTag((short)0, (short)0, 2, lenVal, false)
            ;
            if (memberPresent_iMaxPorts)
            {
                this.iMaxPorts = new Asn1Integer();
                this.iMaxPorts.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            bool memberPresent_iNoEarlyMedia = 
                context.MatchElemTag((short)0, (short)0, 2, lenVal, false)
            ;
            if (memberPresent_iNoEarlyMedia)
            {
                this.iNoEarlyMedia = new Asn1Integer();
                this.iNoEarlyMedia.Decode(buffer, true, lenVal.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Optional members start here. They are matched by context-specific tags with the
            // final argument true, and when absent the field simply stays null from Init.
            bool memberPresent_bRegisteredUsersSendChanges = 
                context.MatchElemTag((short)128, (short)0, 0, lenVal, true)
            ;
            if (memberPresent_bRegisteredUsersSendChanges)
            {
                this.bRegisteredUsersSendChanges = new Asn1Boolean();
                // Decoded with explicitTagging false because tag [0] stands in for the BOOLEAN
                // tag, so only the lenVal.mValue content bytes are read. No end-of-contents check
                // follows, because BER gives a primitive encoding a definite length.
                this.bRegisteredUsersSendChanges.Decode(buffer, false, lenVal.mValue);
            }

            // Tag [1] constructed (0xA1) holds the list contents directly. They are decoded
            // without a SEQUENCE tag of their own.
            bool memberPresent_registeredUsersAdded = 
                context.MatchElemTag((short)128, (short)32, 1, lenVal, true)
            ;
            if (memberPresent_registeredUsersAdded)
            {
                this.registeredUsersAdded = new AsnSIPGatewaySettingsRegisteredUserList();
                this.registeredUsersAdded.Decode(buffer, false, lenVal.mValue);
                // A constructed encoding may use the indefinite form. Its contents then end with
                // an end-of-contents marker, which this method owns under implicit tagging and
                // must consume before matching the next tag.
                if (lenVal.mValue == IndefiniteLength)
                   MatchTag(buffer, Asn1Tag.EOC);
            }

            // Tag [2] constructed (0xA2), handled the same way as registeredUsersAdded, including
            // the end-of-contents check.
            bool memberPresent_registeredUsersChanged = 
                context.MatchElemTag((short)128, (short)32, 2, lenVal, true)
            ;
            if (memberPresent_registeredUsersChanged)
            {
                this.registeredUsersChanged = new AsnSIPGatewaySettingsRegisteredUserList();
                this.registeredUsersChanged.Decode(buffer, false, lenVal.mValue);
                if (lenVal.mValue == IndefiniteLength)
                   MatchTag(buffer, Asn1Tag.EOC);
            }

            // Tag [3] constructed (0xA3), decoded as a string list, with the same end-of-contents
            // handling.
            bool memberPresent_registeredUsersRemoved = 
                context.MatchElemTag((short)128, (short)32, 3, lenVal, true)
            ;
            if (memberPresent_registeredUsersRemoved)
            {
                this.registeredUsersRemoved = new UTF8StringList();
                this.registeredUsersRemoved.Decode(buffer, false, lenVal.mValue);
                if (lenVal.mValue == IndefiniteLength)
                   MatchTag(buffer, Asn1Tag.EOC);
            }

            // Bytes left in the SEQUENCE after the last known member are treated as extensions,
            // unless they start like a known member.
            if (!context.Expired())
            {
                Asn1Tag lookaheadTag = buffer.PeekTag();
                // Any of the eight tags used by root members means a known member appears out of
                // place, such as a further INTEGER 0x02 after iNoEarlyMedia or a [1] after [3].
                // That is rejected as a sequence-order error. As a result, an extension element
                // can never start with one of these tags.
                if (lookaheadTag.Equals((short)0, (short)0, 2) || 
                   lookaheadTag.Equals((short)0, (short)32, 16) || 
                   lookaheadTag.Equals((short)0, (short)0, 1) || 
                   lookaheadTag.Equals((short)0, (short)0, 12) || 
                   lookaheadTag.Equals((short)128, (short)0, 0) || 
                   lookaheadTag.Equals((short)128, (short)32, 1) || 
                   lookaheadTag.Equals((short)128, (short)32, 2) || 
                   lookaheadTag.Equals((short)128, (short)32, 3))
                {
                   throw new Asn1SeqOrderException();
                }

                // All remaining elements are collected into one Asn1OpenExt by repeated
                // DecodeComponent calls until the context reports the contents used up.
                this.extElem1 = new Asn1OpenExt();
                for (int i = 1; !context.Expired(); i++)
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                // With no trailing data extElem1 stays null, so a later Encode writes nothing for
                // it.
                this.extElem1 = null;
            }

            // The closing end-of-contents marker is consumed only when this method matched the
            // SEQUENCE tag itself. With implicit tagging and indefinite length the caller owns
            // that marker, as this method does for its own optional members above.
            if (explicitTagging && seqDecl == IndefiniteLength)
               MatchTag(buffer, Asn1Tag.EOC);
        }

        /// <summary>
        /// Writes the SEQUENCE to BER and returns the number of bytes written. Members go in last
        /// to first, and each tag-and-length is emitted after the content it covers, which matches
        /// a buffer that fills from the back so the result reads first to last. Every required
        /// member must be non-null, or a NullReferenceException is thrown.
        /// </summary>
        public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Running sum of bytes written. It must include every tag and length byte so that the
            // outer SEQUENCE length comes out right.
            int totalEncodedLen = 0;
            int encodedLength;

            // Extension data belongs at the very end of the encoding, so under the last-to-first
            // order it is handled before everything else.
            if (this.extElem1 != null)
            {
                encodedLength = this.extElem1.Encode(buffer, false);
                totalEncodedLen += encodedLength;
            }

            // Optional members are written only when non-null, in reverse tag order [3], [2], [1],
            // [0], so they read [0] to [3] in the output as Decode expects.
            if (this.registeredUsersRemoved != null)
            {
                // Content is encoded without its own SEQUENCE tag, because tag [3] replaces it.
                encodedLength = this.registeredUsersRemoved.Encode(
                  buffer, false
                );
                totalEncodedLen += encodedLength;

                // Puts the [3] constructed tag and the content length in front of the content. For
                // example, 10 content bytes get identifier 0xA3 and one length byte 0x0A, so this
                // call returns 2 and the member adds 12 to totalEncodedLen.
                totalEncodedLen += buffer.EncodeTagAndLength(
                   (short)128,
                   (short)32, 3, encodedLength
                );
            }

            if (this.registeredUsersChanged != null)
            {
                encodedLength = this.registeredUsersChanged.Encode(
                  buffer, false
                );
                totalEncodedLen += encodedLength;

                totalEncodedLen += buffer.EncodeTagAndLength(
                   (short)128,
                   (short)32, 2, encodedLength
                );
            }

            if (this.registeredUsersAdded != null)
            {
                encodedLength = this.registeredUsersAdded.Encode(buffer, false);
                totalEncodedLen += encodedLength;

                totalEncodedLen += buffer.EncodeTagAndLength(
                   (short)128,
                   (short)32, 1, encodedLength
                );
            }

            // Primitive tag [0] (0x80) wraps the bare BOOLEAN content, mirroring the Decode path
            // that reads it with explicitTagging false.
            if (this.bRegisteredUsersSendChanges != null)
            {
                encodedLength = this.bRegisteredUsersSendChanges.Encode(buffer, false);
                totalEncodedLen += encodedLength;

                totalEncodedLen += buffer.EncodeTagAndLength(
                   (short)128,
                   (short)0, 0, encodedLength
                );
            }

            // From here on, required members are encoded with their own universal tags
            // (explicitTagging true). Their returned lengths are added with nothing else, so each
            // length must already include its tag and length bytes. None is null-checked.
            encodedLength = this.iNoEarlyMedia.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.iMaxPorts.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.iMinPorts.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.iProvider.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.iRegisterNatRefreshInterval.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.iPBXTransferProperties.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.iRegisterDelay.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            // Each of these four list members writes its own SEQUENCE tag 0x30 and length,
            // matching the tag Decode looks for.
            encodedLength = this.customProps.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.objFeatureCodes.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.u8slistPCAPTraceLines.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.iPCAPTrace.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.iPBXProperties.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.ilistAudioCodecs.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.iMediaMode.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.u8sMediaGatewayName.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.bDoRegister.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.u8sLineGroupName.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.u8sLocalInterfaceGUID.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.iConnectionType.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.iRegisterInterval.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.u8sDomainRealm.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.u8sSTUNServer.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.iRegistrarPort.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.u8sRegistrar.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.bTrunkRegistration.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            // registeredUsers uses the universal SEQUENCE tag here, unlike registeredUsersAdded
            // and registeredUsersChanged, which have the same type but go under [1] and [2].
            encodedLength = this.registeredUsers.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            encodedLength = this.iGatewayType.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            // iGatewayModel is written last so that it is the first member in the output, where
            // Decode looks for it.
            encodedLength = this.iGatewayModel.Encode(buffer, true);
            totalEncodedLen += encodedLength;

            // Under implicit tagging the caller writes its own tag over the returned length.
            // Otherwise the universal SEQUENCE tag is added here. For example, 200 bytes of
            // members need the long length form 0x81 0xC8, so this adds 3 bytes (0x30 0x81 0xC8)
            // and the method returns 203.
            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(
                    Asn1Tag.SEQUENCE, totalEncodedLen);
            }
            // The returned total covers everything this call wrote, so an enclosing encoder can
            // add it to its own running length.
            return totalEncodedLen;
        }

        /// <summary>
        /// Prints a readable tree: the name and an opening brace at _level, each non-null member
        /// one level deeper under its field name, then the closing brace at _level again.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Every member is null-checked, so a partly filled object still prints without error,
            // for example after a failed decode or after the parameterless constructor. Absent
            // members are left out.
            if (this.iGatewayModel != null)
            {
                this.iGatewayModel.Print(_out, "iGatewayModel", _level + 1);
            }

            if (this.iGatewayType != null)
            {
                this.iGatewayType.Print(_out, "iGatewayType", _level + 1);
            }

            if (this.registeredUsers != null)
            {
                this.registeredUsers.Print(_out, "registeredUsers", _level + 1);
            }

            if (this.bTrunkRegistration != null)
            {
                this.bTrunkRegistration.Print(_out, "bTrunkRegistration", _level + 1);
            }

            if (this.u8sRegistrar != null)
            {
                this.u8sRegistrar.Print(_out, "u8sRegistrar", _level + 1);
            }

            if (this.iRegistrarPort != null)
            {
                this.iRegistrarPort.Print(_out, "iRegistrarPort", _level + 1);
            }

            if (this.u8sSTUNServer != null)
            {
                this.u8sSTUNServer.Print(_out, "u8sSTUNServer", _level + 1);
            }

            if (this.u8sDomainRealm != null)
            {
                this.u8sDomainRealm.Print(_out, "u8sDomainRealm", _level + 1);
            }

            if (this.iRegisterInterval != null)
            {
                this.iRegisterInterval.Print(_out, "iRegisterInterval", _level + 1);
            }

            if (this.iConnectionType != null)
            {
                this.iConnectionType.Print(_out, "iConnectionType", _level + 1);
            }

            if (this.u8sLocalInterfaceGUID != null)
            {
                this.u8sLocalInterfaceGUID.Print(_out, "u8sLocalInterfaceGUID", _level + 1);
            }

            if (this.u8sLineGroupName != null)
            {
                this.u8sLineGroupName.Print(_out, "u8sLineGroupName", _level + 1);
            }

            if (this.bDoRegister != null)
            {
                this.bDoRegister.Print(_out, "bDoRegister", _level + 1);
            }

            if (this.u8sMediaGatewayName != null)
            {
                this.u8sMediaGatewayName.Print(_out, "u8sMediaGatewayName", _level + 1);
            }

            if (this.iMediaMode != null)
            {
                this.iMediaMode.Print(_out, "iMediaMode", _level + 1);
            }

            if (this.ilistAudioCodecs != null)
            {
                this.ilistAudioCodecs.Print(_out, "ilistAudioCodecs", _level + 1);
            }

            if (this.iPBXProperties != null)
            {
                this.iPBXProperties.Print(_out, "iPBXProperties", _level + 1);
            }

            if (this.iPCAPTrace != null)
            {
                this.iPCAPTrace.Print(_out, "iPCAPTrace", _level + 1);
            }

            if (this.u8slistPCAPTraceLines != null)
            {
                this.u8slistPCAPTraceLines.Print(_out, "u8slistPCAPTraceLines", _level + 1);
            }

            if (this.objFeatureCodes != null)
            {
                this.objFeatureCodes.Print(_out, "objFeatureCodes", _level + 1);
            }

            if (this.customProps != null)
            {
                this.customProps.Print(_out, "customProps", _level + 1);
            }

            if (this.iRegisterDelay != null)
            {
                this.iRegisterDelay.Print(_out, "iRegisterDelay", _level + 1);
            }

            if (this.iPBXTransferProperties != null)
            {
                this.iPBXTransferProperties.Print(_out, "iPBXTransferProperties", _level + 1);
            }

            if (this.iRegisterNatRefreshInterval != null)
            {
                this.iRegisterNatRefreshInterval.Print(_out, "iRegisterNatRefreshInterval", _level + 1);
            }

            if (this.iProvider != null)
            {
                this.iProvider.Print(_out, "iProvider", _level + 1);
            }

            if (this.iMinPorts != null)
            {
                this.iMinPorts.Print(_out, "iMinPorts", _level + 1);
            }

            if (this.iMaxPorts != null)
            {
                this.iMaxPorts.Print(_out, "iMaxPorts", _level + 1);
            }

            if (this.iNoEarlyMedia != null)
            {
                this.iNoEarlyMedia.Print(_out, "iNoEarlyMedia", _level + 1);
            }

            // The four optional members and extElem1 appear only when present, in the same order
            // Decode reads them.
            if (this.bRegisteredUsersSendChanges != null)
            {
                this.bRegisteredUsersSendChanges.Print(_out, "bRegisteredUsersSendChanges", _level + 1);
            }

            if (this.registeredUsersAdded != null)
            {
                this.registeredUsersAdded.Print(_out, "registeredUsersAdded", _level + 1);
            }

            if (this.registeredUsersChanged != null)
            {
                this.registeredUsersChanged.Print(_out, "registeredUsersChanged", _level + 1);
            }

            if (this.registeredUsersRemoved != null)
            {
                this.registeredUsersRemoved.Print(_out, "registeredUsersRemoved", _level + 1);
            }

            if (this.extElem1 != null)
            {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }

            // Closing brace at the caller's indent level, matching the opening line.
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } /* End of AsnSIPGatewayUASettings */
}
