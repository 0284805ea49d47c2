/*
 * Holds one BER-encoded ASN.1 SEQUENCE of user manager settings and converts it to and from bytes
 * through the Com.Garlabex.Asn1 runtime. The constructors fill the public component fields, either
 * from runtime wrapper objects or from plain long, bool and string values that they wrap. Decode
 * clears every field with Init, then reads the components in a fixed order, and Encode writes them
 * back to front into the encode buffer. Thirty-two components are required, two are optional under
 * context tags [0] and [1], and any trailing unknown elements are kept in extElem1 so that Encode
 * can write them out again. Print dumps the populated fields as indented text.
 */
using System;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// Derives from the runtime's Asn1Type and overrides its Decode, Encode and Print. Each public
    /// field is one SEQUENCE component and can be set directly. A null field stands for an absent
    /// component only for the two optional components and extElem1; Encode expects every other
    /// field to be set.
    /// </summary>
    public class AsnUserManagerSettings : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        /// <summary>
        /// The Asn1Integer fields here and below use the universal INTEGER tag (2). Like every
        /// component from here through mapUserDefinedCustomFields, they are required: Decode throws
        /// if one is missing, and Encode calls them without a null check.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iUMSecurity;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iUMSelfInstall;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iComputerIsDomainMember;
        /// <summary>
        /// The Asn1UTF8String fields carry universal tag 12 (UTF8String). A null value here makes
        /// Encode throw, so set each of them before encoding.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sComputerDomainNT;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sComputerDomainFQ;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDomainController;
        /// <summary>
        /// Nested SEQUENCE component, matched in Decode by universal tag 16 with the constructed
        /// bit (0x20). The constructors assign the argument as given, not wrapped like the long,
        /// bool and string parameters.
        /// </summary>
        public AsnUserDynamicRights objGlobalUserRightDetails;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iShowAllUsersInAllMonitors;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iDisableAllMonitorConfiguration;
        /// <summary>
        /// The Asn1Boolean fields use universal tag 1 (BOOLEAN). All of them are required except
        /// bUseWebAppEnabled.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bAllJournalEntriesVisible;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iFeatures;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bDeleteJournalEntriesEnabled;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bAutoBindLinesForUsersPhoneNumbers;
        /// <summary>
        /// The presence domain list is a SEQUENCE-tagged component that UTF8StringList decodes
        /// itself. Decode requires its tag even when the list holds no entries, and Encode calls it
        /// unchecked, so an empty list must still be a non-null object.
        /// </summary>
        public UTF8StringList u8slistPresenceDomains;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sHomeServerIdentification;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bInternalChatDisabled;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iDeskShareAccess;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bPresenceDisabled;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bUserUserRightsDisabled;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bChatDatabaseDisabled;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bAVAudioDisabled;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bAVVideoDisabled;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bDeskshareFedDisabled;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bLoginByMobile;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bLoginOverInternet;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bEnableForAnonymousApi;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bProfilePageVisible;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bEnableUserdefinedCustomFields;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bEnableBinaryTransferSend;
        /// <summary>
        /// Custom field map: the last required SEQUENCE-tagged component before the optional [0]
        /// element. It carries the same tag as u8slistPresenceDomains and
        /// objGlobalUserRightDetails, so only its position tells it apart from them.
        /// </summary>
        public AsnStringPairList mapUserDefinedCustomFields;
        /// <summary>
        /// Optional: it travels under context tag [0] in place of its own SEQUENCE tag. The
        /// constructors that lack this parameter leave it null, and Encode then leaves the element
        /// out.
        /// </summary>
        public AsnUserDynamicRights objGlobalObserverGroupUserRightDetails;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bEnableTeamsIntegration;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bLoginOverInternetAllowDesktop;
        /// <summary>
        /// Optional: it is carried under context tag [1] as a primitive BOOLEAN without the
        /// universal tag. The two shorter constructors leave it null.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bUseWebAppEnabled;
        /// <summary>
        /// Collects elements found after the last known component, as an open extension. It is null
        /// when there were none. Encode writes it first so that it ends up last in the output.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        /// <summary>
        /// Leaves every component null, so fields must be assigned, or Decode called, before
        /// Encode. The SetKey call with _UC_Server_Access_Protocol_ManagementValues._rtkey ends
        /// every constructor in this class.
        /// </summary>
        public AsnUserManagerSettings()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Takes ready-made runtime objects for all thirty-four components and assigns each as
        /// given. Nothing is checked, so a null for a required component only shows up when Encode
        /// runs.
        /// </summary>
        public AsnUserManagerSettings(Com.Garlabex.Asn1.Runtime.Asn1Integer iUMSecurity_, Com.Garlabex.Asn1.Runtime.Asn1Integer iUMSelfInstall_, Com.Garlabex.Asn1.Runtime.Asn1Integer iComputerIsDomainMember_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sComputerDomainNT_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sComputerDomainFQ_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDomainController_, AsnUserDynamicRights objGlobalUserRightDetails_, Com.Garlabex.Asn1.Runtime.Asn1Integer iShowAllUsersInAllMonitors_, Com.Garlabex.Asn1.Runtime.Asn1Integer iDisableAllMonitorConfiguration_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bAllJournalEntriesVisible_, Com.Garlabex.Asn1.Runtime.Asn1Integer iFeatures_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bDeleteJournalEntriesEnabled_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bAutoBindLinesForUsersPhoneNumbers_, UTF8StringList u8slistPresenceDomains_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sHomeServerIdentification_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bInternalChatDisabled_, Com.Garlabex.Asn1.Runtime.Asn1Integer iDeskShareAccess_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bPresenceDisabled_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bUserUserRightsDisabled_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bChatDatabaseDisabled_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bAVAudioDisabled_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bAVVideoDisabled_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bDeskshareFedDisabled_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bLoginByMobile_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bLoginOverInternet_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bEnableForAnonymousApi_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bProfilePageVisible_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bEnableUserdefinedCustomFields_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bEnableBinaryTransferSend_, AsnStringPairList mapUserDefinedCustomFields_, AsnUserDynamicRights objGlobalObserverGroupUserRightDetails_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bEnableTeamsIntegration_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bLoginOverInternetAllowDesktop_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bUseWebAppEnabled_)
        {
            iUMSecurity = iUMSecurity_;
            iUMSelfInstall = iUMSelfInstall_;
            iComputerIsDomainMember = iComputerIsDomainMember_;
            u8sComputerDomainNT = u8sComputerDomainNT_;
            u8sComputerDomainFQ = u8sComputerDomainFQ_;
            u8sDomainController = u8sDomainController_;
            this.objGlobalUserRightDetails = objGlobalUserRightDetails_;
            this.iShowAllUsersInAllMonitors = iShowAllUsersInAllMonitors_;
            this.iDisableAllMonitorConfiguration = iDisableAllMonitorConfiguration_;
            this.bAllJournalEntriesVisible = bAllJournalEntriesVisible_;
            this.iFeatures = iFeatures_;
            this.bDeleteJournalEntriesEnabled = bDeleteJournalEntriesEnabled_;
            this.bAutoBindLinesForUsersPhoneNumbers = bAutoBindLinesForUsersPhoneNumbers_;
            this.u8slistPresenceDomains = u8slistPresenceDomains_;
            this.u8sHomeServerIdentification = u8sHomeServerIdentification_;
            this.bInternalChatDisabled = bInternalChatDisabled_;
            this.iDeskShareAccess = iDeskShareAccess_;
            this.bPresenceDisabled = bPresenceDisabled_;
            this.bUserUserRightsDisabled = bUserUserRightsDisabled_;
            this.bChatDatabaseDisabled = bChatDatabaseDisabled_;
            this.bAVAudioDisabled = bAVAudioDisabled_;
            this.bAVVideoDisabled = bAVVideoDisabled_;
            this.bDeskshareFedDisabled = bDeskshareFedDisabled_;
            this.bLoginByMobile = bLoginByMobile_;
            this.bLoginOverInternet = bLoginOverInternet_;
            this.bEnableForAnonymousApi = bEnableForAnonymousApi_;
            this.bProfilePageVisible = bProfilePageVisible_;
            this.bEnableUserdefinedCustomFields = bEnableUserdefinedCustomFields_;
            this.bEnableBinaryTransferSend = bEnableBinaryTransferSend_;
            this.mapUserDefinedCustomFields = mapUserDefinedCustomFields_;
            this.objGlobalObserverGroupUserRightDetails = objGlobalObserverGroupUserRightDetails_;
            this.bEnableTeamsIntegration = bEnableTeamsIntegration_;
            this.bLoginOverInternetAllowDesktop = bLoginOverInternetAllowDesktop_;
            this.bUseWebAppEnabled = bUseWebAppEnabled_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Same as the full constructor, minus objGlobalObserverGroupUserRightDetails and
        /// bUseWebAppEnabled, which stay null. Encode then omits the [0] and [1] elements, and
        /// decoding that output leaves both fields null again.
        /// </summary>
        public AsnUserManagerSettings(Com.Garlabex.Asn1.Runtime.Asn1Integer iUMSecurity_, Com.Garlabex.Asn1.Runtime.Asn1Integer iUMSelfInstall_, Com.Garlabex.Asn1.Runtime.Asn1Integer iComputerIsDomainMember_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sComputerDomainNT_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sComputerDomainFQ_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDomainController_, AsnUserDynamicRights objGlobalUserRightDetails_, Com.Garlabex.Asn1.Runtime.Asn1Integer iShowAllUsersInAllMonitors_, Com.Garlabex.Asn1.Runtime.Asn1Integer iDisableAllMonitorConfiguration_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bAllJournalEntriesVisible_, Com.Garlabex.Asn1.Runtime.Asn1Integer iFeatures_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bDeleteJournalEntriesEnabled_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bAutoBindLinesForUsersPhoneNumbers_, UTF8StringList u8slistPresenceDomains_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sHomeServerIdentification_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bInternalChatDisabled_, Com.Garlabex.Asn1.Runtime.Asn1Integer iDeskShareAccess_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bPresenceDisabled_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bUserUserRightsDisabled_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bChatDatabaseDisabled_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bAVAudioDisabled_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bAVVideoDisabled_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bDeskshareFedDisabled_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bLoginByMobile_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bLoginOverInternet_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bEnableForAnonymousApi_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bProfilePageVisible_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bEnableUserdefinedCustomFields_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bEnableBinaryTransferSend_, AsnStringPairList mapUserDefinedCustomFields_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bEnableTeamsIntegration_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bLoginOverInternetAllowDesktop_)
        {
            this.iUMSecurity = iUMSecurity_;
            this.iUMSelfInstall = iUMSelfInstall_;
            this.iComputerIsDomainMember = iComputerIsDomainMember_;
            this.u8sComputerDomainNT = u8sComputerDomainNT_;
            this.u8sComputerDomainFQ = u8sComputerDomainFQ_;
            this.u8sDomainController = u8sDomainController_;
            this.objGlobalUserRightDetails = objGlobalUserRightDetails_;
            this.iShowAllUsersInAllMonitors = iShowAllUsersInAllMonitors_;
            this.iDisableAllMonitorConfiguration = iDisableAllMonitorConfiguration_;
            this.bAllJournalEntriesVisible = bAllJournalEntriesVisible_;
            this.iFeatures = iFeatures_;
            this.bDeleteJournalEntriesEnabled = bDeleteJournalEntriesEnabled_;
            this.bAutoBindLinesForUsersPhoneNumbers = bAutoBindLinesForUsersPhoneNumbers_;
            this.u8slistPresenceDomains = u8slistPresenceDomains_;
            this.u8sHomeServerIdentification = u8sHomeServerIdentification_;
            this.bInternalChatDisabled = bInternalChatDisabled_;
            this.iDeskShareAccess = iDeskShareAccess_;
            this.bPresenceDisabled = bPresenceDisabled_;
            this.bUserUserRightsDisabled = bUserUserRightsDisabled_;
            this.bChatDatabaseDisabled = bChatDatabaseDisabled_;
            this.bAVAudioDisabled = bAVAudioDisabled_;
            this.bAVVideoDisabled = bAVVideoDisabled_;
            this.bDeskshareFedDisabled = bDeskshareFedDisabled_;
            this.bLoginByMobile = bLoginByMobile_;
            this.bLoginOverInternet = bLoginOverInternet_;
            this.bEnableForAnonymousApi = bEnableForAnonymousApi_;
            this.bProfilePageVisible = bProfilePageVisible_;
            this.bEnableUserdefinedCustomFields = bEnableUserdefinedCustomFields_;
            this.bEnableBinaryTransferSend = bEnableBinaryTransferSend_;
            this.mapUserDefinedCustomFields = mapUserDefinedCustomFields_;
            this.bEnableTeamsIntegration = bEnableTeamsIntegration_;
            this.bLoginOverInternetAllowDesktop = bLoginOverInternetAllowDesktop_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Each long, bool and string is wrapped in a new Asn1Integer, Asn1Boolean or
        /// Asn1UTF8String. The list, map and two rights objects are assigned as passed. Encode can
        /// then write all thirty-four components, provided those object-typed arguments are not
        /// null.
        /// </summary>
        public AsnUserManagerSettings(long iUMSecurity_, long iUMSelfInstall_, long iComputerIsDomainMember_, System.String u8sComputerDomainNT_, System.String u8sComputerDomainFQ_, System.String u8sDomainController_, AsnUserDynamicRights objGlobalUserRightDetails_, long iShowAllUsersInAllMonitors_, long iDisableAllMonitorConfiguration_, bool bAllJournalEntriesVisible_, long iFeatures_, bool bDeleteJournalEntriesEnabled_, bool bAutoBindLinesForUsersPhoneNumbers_, UTF8StringList u8slistPresenceDomains_, System.String u8sHomeServerIdentification_, bool bInternalChatDisabled_, long iDeskShareAccess_, bool bPresenceDisabled_, bool bUserUserRightsDisabled_, bool bChatDatabaseDisabled_, bool bAVAudioDisabled_, bool bAVVideoDisabled_, bool bDeskshareFedDisabled_, bool bLoginByMobile_, bool bLoginOverInternet_, bool bEnableForAnonymousApi_, bool bProfilePageVisible_, bool bEnableUserdefinedCustomFields_, bool bEnableBinaryTransferSend_, AsnStringPairList mapUserDefinedCustomFields_, AsnUserDynamicRights objGlobalObserverGroupUserRightDetails_, bool bEnableTeamsIntegration_, bool bLoginOverInternetAllowDesktop_, bool bUseWebAppEnabled_)
        {
            this.iUMSecurity = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iUMSecurity_);
            this.iUMSelfInstall = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iUMSelfInstall_);
            this.iComputerIsDomainMember = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iComputerIsDomainMember_);
            this.u8sComputerDomainNT = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sComputerDomainNT_);
            this.u8sComputerDomainFQ = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sComputerDomainFQ_);
            this.u8sDomainController = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDomainController_);
            this.objGlobalUserRightDetails = objGlobalUserRightDetails_;
            this.iShowAllUsersInAllMonitors = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iShowAllUsersInAllMonitors_);
            this.iDisableAllMonitorConfiguration = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iDisableAllMonitorConfiguration_);
            this.bAllJournalEntriesVisible = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bAllJournalEntriesVisible_);
            this.iFeatures = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iFeatures_);
            this.bDeleteJournalEntriesEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bDeleteJournalEntriesEnabled_);
            this.bAutoBindLinesForUsersPhoneNumbers = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bAutoBindLinesForUsersPhoneNumbers_);
            this.u8slistPresenceDomains = u8slistPresenceDomains_;
            this.u8sHomeServerIdentification = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sHomeServerIdentification_);
            this.bInternalChatDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bInternalChatDisabled_);
            this.iDeskShareAccess = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iDeskShareAccess_);
            this.bPresenceDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bPresenceDisabled_);
            this.bUserUserRightsDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bUserUserRightsDisabled_);
            this.bChatDatabaseDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bChatDatabaseDisabled_);
            this.bAVAudioDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bAVAudioDisabled_);
            this.bAVVideoDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bAVVideoDisabled_);
            this.bDeskshareFedDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bDeskshareFedDisabled_);
            this.bLoginByMobile = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bLoginByMobile_);
            this.bLoginOverInternet = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bLoginOverInternet_);
            this.bEnableForAnonymousApi = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bEnableForAnonymousApi_);
            this.bProfilePageVisible = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bProfilePageVisible_);
            this.bEnableUserdefinedCustomFields = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bEnableUserdefinedCustomFields_);
            this.bEnableBinaryTransferSend = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bEnableBinaryTransferSend_);
            this.mapUserDefinedCustomFields = mapUserDefinedCustomFields_;
            this.objGlobalObserverGroupUserRightDetails = objGlobalObserverGroupUserRightDetails_;
            this.bEnableTeamsIntegration = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bEnableTeamsIntegration_);
            this.bLoginOverInternetAllowDesktop = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bLoginOverInternetAllowDesktop_);
            this.bUseWebAppEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bUseWebAppEnabled_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Plain-value form without the two optional components, which stay null and are not
        /// encoded. For example, iFeatures_ = 5 becomes new Asn1Integer(5), which Encode writes as
        /// the INTEGER tag 2, length 1 and the content byte 5.
        /// </summary>
        public AsnUserManagerSettings(long iUMSecurity_, long iUMSelfInstall_, long iComputerIsDomainMember_, System.String u8sComputerDomainNT_, System.String u8sComputerDomainFQ_, System.String u8sDomainController_, AsnUserDynamicRights objGlobalUserRightDetails_, long iShowAllUsersInAllMonitors_, long iDisableAllMonitorConfiguration_, bool bAllJournalEntriesVisible_, long iFeatures_, bool bDeleteJournalEntriesEnabled_, bool bAutoBindLinesForUsersPhoneNumbers_, UTF8StringList u8slistPresenceDomains_, System.String u8sHomeServerIdentification_, bool bInternalChatDisabled_, long iDeskShareAccess_, bool bPresenceDisabled_, bool bUserUserRightsDisabled_, bool bChatDatabaseDisabled_, bool bAVAudioDisabled_, bool bAVVideoDisabled_, bool bDeskshareFedDisabled_, bool bLoginByMobile_, bool bLoginOverInternet_, bool bEnableForAnonymousApi_, bool bProfilePageVisible_, bool bEnableUserdefinedCustomFields_, bool bEnableBinaryTransferSend_, AsnStringPairList mapUserDefinedCustomFields_, bool bEnableTeamsIntegration_, bool bLoginOverInternetAllowDesktop_)
        {
            this.iUMSecurity = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iUMSecurity_);
            this.iUMSelfInstall = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iUMSelfInstall_);
            this.iComputerIsDomainMember = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iComputerIsDomainMember_);
            this.u8sComputerDomainNT = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sComputerDomainNT_);
            this.u8sComputerDomainFQ = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sComputerDomainFQ_);
            this.u8sDomainController = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDomainController_);
            this.objGlobalUserRightDetails = objGlobalUserRightDetails_;
            this.iShowAllUsersInAllMonitors = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iShowAllUsersInAllMonitors_);
            this.iDisableAllMonitorConfiguration = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iDisableAllMonitorConfiguration_);
            this.bAllJournalEntriesVisible = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bAllJournalEntriesVisible_);
            this.iFeatures = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iFeatures_);
            this.bDeleteJournalEntriesEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bDeleteJournalEntriesEnabled_);
            this.bAutoBindLinesForUsersPhoneNumbers = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bAutoBindLinesForUsersPhoneNumbers_);
            this.u8slistPresenceDomains = u8slistPresenceDomains_;
            this.u8sHomeServerIdentification = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sHomeServerIdentification_);
            this.bInternalChatDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bInternalChatDisabled_);
            this.iDeskShareAccess = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iDeskShareAccess_);
            this.bPresenceDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bPresenceDisabled_);
            this.bUserUserRightsDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bUserUserRightsDisabled_);
            this.bChatDatabaseDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bChatDatabaseDisabled_);
            this.bAVAudioDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bAVAudioDisabled_);
            this.bAVVideoDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bAVVideoDisabled_);
            this.bDeskshareFedDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bDeskshareFedDisabled_);
            this.bLoginByMobile = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bLoginByMobile_);
            this.bLoginOverInternet = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bLoginOverInternet_);
            this.bEnableForAnonymousApi = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bEnableForAnonymousApi_);
            this.bProfilePageVisible = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bProfilePageVisible_);
            this.bEnableUserdefinedCustomFields = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bEnableUserdefinedCustomFields_);
            this.bEnableBinaryTransferSend = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bEnableBinaryTransferSend_);
            this.mapUserDefinedCustomFields = mapUserDefinedCustomFields_;
            this.bEnableTeamsIntegration = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bEnableTeamsIntegration_);
            this.bLoginOverInternetAllowDesktop = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bLoginOverInternetAllowDesktop_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Resets all components and extElem1 to null. Decode calls it first, so an optional
        /// element or extension left from an earlier decode into the same object cannot survive
        /// when the new input lacks it.
        /// </summary>
        public void Init()
        {
            this.iUMSecurity = null;
            this.iUMSelfInstall = null;
            this.iComputerIsDomainMember = null;
            this.u8sComputerDomainNT = null;
            this.u8sComputerDomainFQ = null;
            this.u8sDomainController = null;
            this.objGlobalUserRightDetails = null;
            this.iShowAllUsersInAllMonitors = null;
            this.iDisableAllMonitorConfiguration = null;
            this.bAllJournalEntriesVisible = null;
            this.iFeatures = null;
            this.bDeleteJournalEntriesEnabled = null;
            this.bAutoBindLinesForUsersPhoneNumbers = null;
            this.u8slistPresenceDomains = null;
            this.u8sHomeServerIdentification = null;
            this.bInternalChatDisabled = null;
            this.iDeskShareAccess = null;
            this.bPresenceDisabled = null;
            this.bUserUserRightsDisabled = null;
            this.bChatDatabaseDisabled = null;
            this.bAVAudioDisabled = null;
            this.bAVVideoDisabled = null;
            this.bDeskshareFedDisabled = null;
            this.bLoginByMobile = null;
            this.bLoginOverInternet = null;
            this.bEnableForAnonymousApi = null;
            this.bProfilePageVisible = null;
            this.bEnableUserdefinedCustomFields = null;
            this.bEnableBinaryTransferSend = null;
            this.mapUserDefinedCustomFields = null;
            this.objGlobalObserverGroupUserRightDetails = null;
            this.bEnableTeamsIntegration = null;
            this.bLoginOverInternetAllowDesktop = null;
            this.bUseWebAppEnabled = null;
            this.extElem1 = null;
        }
        /// <summary>
        /// Reads one SEQUENCE in exactly the component order declared above. With explicitTagging
        /// true, the SEQUENCE tag and length are still in the buffer and are consumed here. With
        /// false, an enclosing type has already matched an implicit tag and passes the contents
        /// length in implicitLength. A required component whose tag is not next throws
        /// Asn1MissingRequiredException, and a known tag after the last component throws
        /// Asn1SeqOrderException.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // llen bounds how many contents bytes the decode context below may read. A value of
            // -9999 is treated at the end of this method as a SEQUENCE closed by an
            // end-of-contents marker.
            int llen = explicitTagging ? this.MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;


            // Must run before any component is read. Optional fields and extElem1 are assigned
            // only when present, so without this reset they could keep values from an earlier
            // input.
            Init();
            // The context tracks how much of the llen contents has been consumed. MatchElemTag
            // reads against it, and Expired reports when all of it is used, which drives the
            // extension handling near the end.
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, llen);
            // One holder is reused for every component. Each successful MatchElemTag stores that
            // element's length in mValue, and the Decode call right after it receives that length.
            Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();


            // Arguments are tag class, form and number: class 0x00 is universal, form 0x00 is
            // primitive, and number 2 is INTEGER. Each required component is then decoded with
            // explicitTagging true, and the two context-tagged ones further down with false.
            if (context.MatchElemTag((short)0x00, (short)0x00, 2, lenHolder, false))
            {
                iUMSecurity = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                iUMSecurity.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 2, lenHolder, false))
            {
                iUMSelfInstall = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                iUMSelfInstall.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 2, lenHolder, false))
            {
                iComputerIsDomainMember = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                iComputerIsDomainMember.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            // Universal tag 12 is UTF8String. The three domain strings follow the three integers,
            // all required, so an input that omits one throws here instead of shifting the
            // remaining values.
            if (context.MatchElemTag((short)0x00, (short)0x00, 12, lenHolder, false))
            {
                u8sComputerDomainNT = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sComputerDomainNT.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 12, lenHolder, false))
            {
                u8sComputerDomainFQ = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sComputerDomainFQ.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 12, lenHolder, false))
            {
                u8sDomainController = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sDomainController.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            // Form 0x20 (constructed) with number 0x10 (16) is the universal SEQUENCE tag, byte
            // 0x30 on the wire. AsnUserDynamicRights reads its own contents from here.
            if (context.MatchElemTag((short)0x00, (short)0x20, 0x10, lenHolder, false))
            {
                objGlobalUserRightDetails = new AsnUserDynamicRights();
                objGlobalUserRightDetails.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 2, lenHolder, false))
            {
                iShowAllUsersInAllMonitors = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                iShowAllUsersInAllMonitors.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 2, lenHolder, false))
            {
                iDisableAllMonitorConfiguration = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                iDisableAllMonitorConfiguration.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            // Number 1 is the universal BOOLEAN tag. From here to bEnableBinaryTransferSend the
            // flags use it, except that iFeatures and iDeskShareAccess are INTEGERs, the presence
            // domain list is a SEQUENCE and the home server identification is a UTF8String.
            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bAllJournalEntriesVisible = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bAllJournalEntriesVisible.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            // iFeatures is an INTEGER placed among the BOOLEAN flags. An input with a BOOLEAN in
            // this position fails with Asn1MissingRequiredException rather than being skipped.
            if (context.MatchElemTag((short)0x00, (short)0x00, 2, lenHolder, false))
            {
                iFeatures = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                iFeatures.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bDeleteJournalEntriesEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bDeleteJournalEntriesEnabled.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bAutoBindLinesForUsersPhoneNumbers = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bAutoBindLinesForUsersPhoneNumbers.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            // This uses the same SEQUENCE tag as objGlobalUserRightDetails; as with the integers
            // and strings, only the order tells the components apart.
            if (context.MatchElemTag((short)0x00, (short)0x20, 0x10, lenHolder, false))
            {
                u8slistPresenceDomains = new UTF8StringList();
                u8slistPresenceDomains.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 12, lenHolder, false))
            {
                u8sHomeServerIdentification = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sHomeServerIdentification.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bInternalChatDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bInternalChatDisabled.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 2, lenHolder, false))
            {
                iDeskShareAccess = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                iDeskShareAccess.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bPresenceDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bPresenceDisabled.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bUserUserRightsDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bUserUserRightsDisabled.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bChatDatabaseDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bChatDatabaseDisabled.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bAVAudioDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bAVAudioDisabled.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bAVVideoDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bAVVideoDisabled.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bDeskshareFedDisabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bDeskshareFedDisabled.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bLoginByMobile = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bLoginByMobile.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bLoginOverInternet = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bLoginOverInternet.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bEnableForAnonymousApi = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bEnableForAnonymousApi.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bProfilePageVisible = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bProfilePageVisible.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bEnableUserdefinedCustomFields = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bEnableUserdefinedCustomFields.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bEnableBinaryTransferSend = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bEnableBinaryTransferSend.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            // Last required component before the optional [0] element; UTF8StringList and
            // AsnStringPairList each decode their own entries.
            if (context.MatchElemTag((short)0x00, (short)0x20, 0x10, lenHolder, false))
            {
                mapUserDefinedCustomFields = new AsnStringPairList();
                mapUserDefinedCustomFields.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            // Class 0x80 is context-specific and form 0x20 is constructed, so this matches [0],
            // byte 0xA0. There is no else branch: when the next element has another tag, the field
            // stays null from Init and reading goes on with bEnableTeamsIntegration.
            if (context.MatchElemTag((short)0x80, (short)0x20, (short)0x00, lenHolder, true))
            {
                objGlobalObserverGroupUserRightDetails = new AsnUserDynamicRights();
                // explicitTagging is false because [0] took the place of the SEQUENCE tag. The
                // contents length from lenHolder is passed in instead.
                objGlobalObserverGroupUserRightDetails.Decode(buffer, false, lenHolder.mValue);

                // A length of -9999 means the [0] element was sent in indefinite form. Its
                // end-of-contents marker must be consumed here before the next component's tag can
                // be matched.
                if (lenHolder.mValue == -9999)
                {
                    MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
                }
            }

            // Two more required BOOLEANs follow the optional [0] element. They are matched whether
            // or not [0] was present.
            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bEnableTeamsIntegration = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bEnableTeamsIntegration.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            if (context.MatchElemTag((short)0x00, (short)0x00, 1, lenHolder, false))
            {
                bLoginOverInternetAllowDesktop = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                bLoginOverInternetAllowDesktop.Decode(buffer, true, lenHolder.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

            // Context class, primitive form, number 1: this is tag [1], byte 0x81, carrying a
            // BOOLEAN without its universal tag. If the tag is absent, the field stays null.
            if (context.MatchElemTag((short)0x80, (short)0x00, (short)0x01, lenHolder, true))
            {
                bUseWebAppEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                // Decoded with explicitTagging false, using the contents length from the tag
                // match. No end-of-contents check is needed, since a primitive BER element always
                // has a definite length.
                bUseWebAppEnabled.Decode(buffer, false, lenHolder.mValue);
            }

            // Bytes left inside the SEQUENCE after the last known component are treated as
            // extension elements. When none remain, extElem1 is set to null.
            if (!context.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag __ctag = buffer.PeekTag();
                // These are the six tags a known component can carry: INTEGER, UTF8String,
                // SEQUENCE, BOOLEAN, [0] constructed and [1] primitive. Meeting one here means a
                // known component came out of order or twice, for example a second [1] element
                // after bUseWebAppEnabled. That is rejected rather than kept as an extension.
                if ((__ctag.Equals(0x00, 0x0000, 2)) || (__ctag.Equals(0x00, 0x0000, 12)) || (__ctag.Equals(0x00, 0x0020, 16)) || (__ctag.Equals(0x00, 0x0000, 1)) || (__ctag.Equals(0x0080, 0x0020, 0x0000)) || (__ctag.Equals(0x0080, 0x0000, 1)))
                { throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException(); }

                // Only the first leftover tag is checked against the known list. Everything after
                // it is gathered into extElem1, one element per DecodeComponent call.
                extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                // Repeats until the context reports that all llen contents bytes are used.
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else extElem1 = null;

            // For an explicitly tagged SEQUENCE in indefinite form, the closing end-of-contents
            // marker follows the last element and is consumed here. With implicit tagging the
            // caller that matched the tag handles it, as this method does for [0].
            if (explicitTagging && llen == -9999)
            {
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// Writes the SEQUENCE into the buffer and returns the number of bytes added. Components
        /// are written from last to first, and the SEQUENCE header after its contents, so the
        /// buffer fills from the end toward the front. A new component must go into this chain at
        /// the mirror image of its place in Decode. Each required field is called without a check,
        /// so a null one throws NullReferenceException.
        /// </summary>
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // totalLen accumulates the contents length so far. llen holds the size of the most
            // recent component, which the context-tagged cases also need as the length in their
            // tag header.
            int totalLen = 0, llen;

            // Extension elements are written first because they come last in the SEQUENCE. Null
            // skips them.
            if ((System.Object)extElem1 != null)
            {
                llen = extElem1.Encode(buffer, false);
                totalLen += llen;
            }

            // Optional [1]: the BOOLEAN is written without its own tag (explicitTagging false),
            // then the context tag and length are placed in front of it.
            if ((System.Object)bUseWebAppEnabled != null)
            {
                llen = bUseWebAppEnabled.Encode(buffer, false);
                totalLen += llen;
                // The tag byte is 0x80 | 0x00 | 1 = 0x81. With a one-byte BOOLEAN content, llen is
                // 1, this header adds 2 bytes, and the component takes 3 bytes in all.
                totalLen += buffer.EncodeTagAndLength(0x80, (short)(0x00), (short)1, llen);
            }

            // Required components from here on are written with explicitTagging true, so each adds
            // its own universal tag and length. A BOOLEAN written this way takes 3 bytes: tag
            // 0x01, length 1 and the value byte.
            llen = bLoginOverInternetAllowDesktop.Encode(buffer, true);
            totalLen += llen;

            llen = bEnableTeamsIntegration.Encode(buffer, true);
            totalLen += llen;

            // Optional [0]: left out when null, which is how output from the shorter constructors
            // lacks it.
            if ((System.Object)objGlobalObserverGroupUserRightDetails != null)
            {
                llen = objGlobalObserverGroupUserRightDetails.Encode(buffer, false);
                totalLen += llen;
                // The tag byte is 0x80 | 0x20 | 0 = 0xA0, constructed. The length covers the
                // rights contents just written, whose own SEQUENCE tag was suppressed by encoding
                // with false.
                totalLen += buffer.EncodeTagAndLength(0x80, (short)0x20, (short)0x00, llen);
            }

            // The custom field map precedes the [0] element in the output, so here it is written
            // after it.
            llen = mapUserDefinedCustomFields.Encode(buffer, true);
            totalLen += llen;

            llen = bEnableBinaryTransferSend.Encode(buffer, true);
            totalLen += llen;

            llen = bEnableUserdefinedCustomFields.Encode(buffer, true);
            totalLen += llen;

            llen = bProfilePageVisible.Encode(buffer, true);
            totalLen += llen;

            llen = bEnableForAnonymousApi.Encode(buffer, true);
            totalLen += llen;

            llen = bLoginOverInternet.Encode(buffer, true);
            totalLen += llen;

            llen = bLoginByMobile.Encode(buffer, true);
            totalLen += llen;

            llen = bDeskshareFedDisabled.Encode(buffer, true);
            totalLen += llen;

            llen = bAVVideoDisabled.Encode(buffer, true);
            totalLen += llen;

            llen = bAVAudioDisabled.Encode(buffer, true);
            totalLen += llen;

            llen = bChatDatabaseDisabled.Encode(buffer, true);
            totalLen += llen;

            llen = bUserUserRightsDisabled.Encode(buffer, true);
            totalLen += llen;

            llen = bPresenceDisabled.Encode(buffer, true);
            totalLen += llen;

            llen = iDeskShareAccess.Encode(buffer, true);
            totalLen += llen;

            llen = bInternalChatDisabled.Encode(buffer, true);
            totalLen += llen;

            llen = u8sHomeServerIdentification.Encode(buffer, true);
            totalLen += llen;

            llen = u8slistPresenceDomains.Encode(buffer, true);
            totalLen += llen;

            llen = bAutoBindLinesForUsersPhoneNumbers.Encode(buffer, true);
            totalLen += llen;

            llen = bDeleteJournalEntriesEnabled.Encode(buffer, true);
            totalLen += llen;

            llen = iFeatures.Encode(buffer, true);
            totalLen += llen;

            llen = bAllJournalEntriesVisible.Encode(buffer, true);
            totalLen += llen;

            llen = iDisableAllMonitorConfiguration.Encode(buffer, true);
            totalLen += llen;

            llen = iShowAllUsersInAllMonitors.Encode(buffer, true);
            totalLen += llen;

            // This nested SEQUENCE is written with its own 0x30 tag, unlike
            // objGlobalObserverGroupUserRightDetails, which has the same type but travels under
            // [0].
            llen = objGlobalUserRightDetails.Encode(buffer, true);
            totalLen += llen;

            llen = u8sDomainController.Encode(buffer, true);
            totalLen += llen;

            llen = u8sComputerDomainFQ.Encode(buffer, true);
            totalLen += llen;

            llen = u8sComputerDomainNT.Encode(buffer, true);
            totalLen += llen;

            llen = iComputerIsDomainMember.Encode(buffer, true);
            totalLen += llen;

            llen = iUMSelfInstall.Encode(buffer, true);
            totalLen += llen;

            // iUMSecurity is the first component in Decode, so it is written last and ends up at
            // the front of the contents.
            llen = iUMSecurity.Encode(buffer, true);
            totalLen += llen;

            // The SEQUENCE header is added only for explicit tagging. A caller that uses an
            // implicit tag passes false and writes its own tag with totalLen as the length, as
            // this method does for [0] and [1].
            if (explicitTagging)
            {
                // The header length is totalLen before the header itself is counted. For example,
                // 100 bytes of contents with a 2-byte header (0x30, then 100 in short form) return
                // 102.
                totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
            }
            // The returned count includes the header when explicitTagging was true, so an
            // enclosing Encode can add it to its own total.
            return totalLen;
        }
        /// <summary>
        /// Writes a readable dump: the name and an opening brace at _level, each non-null component
        /// at _level + 1 through its own Print, and the closing brace back at _level. Unlike
        /// Encode, it checks every field for null, so it also works on a partly filled or freshly
        /// constructed object.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Components print in declaration order, which is also their wire order. Absent ones
            // produce no line.
            if ((System.Object)iUMSecurity != null) iUMSecurity.Print(_out, "iUMSecurity", _level + 1);
            if ((System.Object)iUMSelfInstall != null) iUMSelfInstall.Print(_out, "iUMSelfInstall", _level + 1);
            if ((System.Object)iComputerIsDomainMember != null) iComputerIsDomainMember.Print(_out, "iComputerIsDomainMember", _level + 1);
            if ((System.Object)u8sComputerDomainNT != null) u8sComputerDomainNT.Print(_out, "u8sComputerDomainNT", _level + 1);
            if ((System.Object)u8sComputerDomainFQ != null) u8sComputerDomainFQ.Print(_out, "u8sComputerDomainFQ", _level + 1);
            if ((System.Object)u8sDomainController != null) u8sDomainController.Print(_out, "u8sDomainController", _level + 1);
            if ((System.Object)objGlobalUserRightDetails != null) objGlobalUserRightDetails.Print(_out, "objGlobalUserRightDetails", _level + 1);
            if ((System.Object)iShowAllUsersInAllMonitors != null) iShowAllUsersInAllMonitors.Print(_out, "iShowAllUsersInAllMonitors", _level + 1);
            if ((System.Object)iDisableAllMonitorConfiguration != null) iDisableAllMonitorConfiguration.Print(_out, "iDisableAllMonitorConfiguration", _level + 1);
            if ((System.Object)bAllJournalEntriesVisible != null) bAllJournalEntriesVisible.Print(_out, "bAllJournalEntriesVisible", _level + 1);
            if ((System.Object)iFeatures != null) iFeatures.Print(_out, "iFeatures", _level + 1);
            if ((System.Object)bDeleteJournalEntriesEnabled != null) bDeleteJournalEntriesEnabled.Print(_out, "bDeleteJournalEntriesEnabled", _level + 1);
            if ((System.Object)bAutoBindLinesForUsersPhoneNumbers != null) bAutoBindLinesForUsersPhoneNumbers.Print(_out, "bAutoBindLinesForUsersPhoneNumbers", _level + 1);
            if ((System.Object)u8slistPresenceDomains != null) u8slistPresenceDomains.Print(_out, "u8slistPresenceDomains", _level + 1);
            if ((System.Object)u8sHomeServerIdentification != null) u8sHomeServerIdentification.Print(_out, "u8sHomeServerIdentification", _level + 1);
            if ((System.Object)bInternalChatDisabled != null) bInternalChatDisabled.Print(_out, "bInternalChatDisabled", _level + 1);
            if ((System.Object)iDeskShareAccess != null) iDeskShareAccess.Print(_out, "iDeskShareAccess", _level + 1);
            if ((System.Object)bPresenceDisabled != null) bPresenceDisabled.Print(_out, "bPresenceDisabled", _level + 1);
            if ((System.Object)bUserUserRightsDisabled != null) bUserUserRightsDisabled.Print(_out, "bUserUserRightsDisabled", _level + 1);
            if ((System.Object)bChatDatabaseDisabled != null) bChatDatabaseDisabled.Print(_out, "bChatDatabaseDisabled", _level + 1);
            if ((System.Object)bAVAudioDisabled != null) bAVAudioDisabled.Print(_out, "bAVAudioDisabled", _level + 1);
            if ((System.Object)bAVVideoDisabled != null) bAVVideoDisabled.Print(_out, "bAVVideoDisabled", _level + 1);
            if ((System.Object)bDeskshareFedDisabled != null) bDeskshareFedDisabled.Print(_out, "bDeskshareFedDisabled", _level + 1);
            if ((System.Object)bLoginByMobile != null) bLoginByMobile.Print(_out, "bLoginByMobile", _level + 1);
            if ((System.Object)bLoginOverInternet != null) bLoginOverInternet.Print(_out, "bLoginOverInternet", _level + 1);
            if ((System.Object)bEnableForAnonymousApi != null) bEnableForAnonymousApi.Print(_out, "bEnableForAnonymousApi", _level + 1);
            if ((System.Object)bProfilePageVisible != null) bProfilePageVisible.Print(_out, "bProfilePageVisible", _level + 1);
            if ((System.Object)bEnableUserdefinedCustomFields != null) bEnableUserdefinedCustomFields.Print(_out, "bEnableUserdefinedCustomFields", _level + 1);
            if ((System.Object)bEnableBinaryTransferSend != null) bEnableBinaryTransferSend.Print(_out, "bEnableBinaryTransferSend", _level + 1);
            if ((System.Object)mapUserDefinedCustomFields != null) mapUserDefinedCustomFields.Print(_out, "mapUserDefinedCustomFields", _level + 1);
            if ((System.Object)objGlobalObserverGroupUserRightDetails != null) objGlobalObserverGroupUserRightDetails.Print(_out, "objGlobalObserverGroupUserRightDetails", _level + 1);
            if ((System.Object)bEnableTeamsIntegration != null) bEnableTeamsIntegration.Print(_out, "bEnableTeamsIntegration", _level + 1);
            if ((System.Object)bLoginOverInternetAllowDesktop != null) bLoginOverInternetAllowDesktop.Print(_out, "bLoginOverInternetAllowDesktop", _level + 1);
            if ((System.Object)bUseWebAppEnabled != null) bUseWebAppEnabled.Print(_out, "bUseWebAppEnabled", _level + 1);
            // Extension elements kept by Decode print last, under the name extElem1.
            if ((System.Object)extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
