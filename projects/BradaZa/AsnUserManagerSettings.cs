/*
 * Holds one settings record as a BER-encoded ASN.1 SEQUENCE and converts it between objects and
 * bytes. Decode first clears the object with Init. It then reads the elements strictly in
 * declaration order, throws when a required one is missing, takes the two context-tagged optional
 * ones when present, and gathers unknown trailing elements into extElem1. Encode walks the same
 * elements from last to first, so the message is built from its end toward its start, and it wraps
 * the total in a SEQUENCE header when asked. Print dumps the non-null fields as an indented tree,
 * and the constructors fill the fields from runtime wrapper objects or from plain long, string and
 * bool values.
 */
namespace BradaZa {
  using System;
  using Com.Garlabex.Asn1.Runtime;

  /// <summary>
  /// Keeps this type out of COM interop, so only .NET code can use it.
  /// </summary>
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public class AsnUserManagerSettings : Com.Garlabex.Asn1.Runtime.Asn1Type {
    /// <summary>
    /// Leaves every element null. A caller must set each required element, or call Decode, before
    /// Encode, because Encode dereferences the required fields without checking for null.
    /// </summary>
    public AsnUserManagerSettings() {
      // Every constructor makes this same SetKey call with the shared _rtkey value, so an instance
      // is keyed the same way whichever overload built it.
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    /// <summary>
    /// Universal INTEGER (tag 2), required. Decode throws Asn1MissingRequiredException when the
    /// first element of the SEQUENCE is not an INTEGER.
    /// </summary>
    public Asn1Integer iUMSecurity;
    public Asn1Integer iUMSelfInstall;
    public Asn1Integer iComputerIsDomainMember;
    /// <summary>
    /// Universal UTF8String (tag 12), required, as are the two string fields after it.
    /// </summary>
    public Asn1UTF8String u8sComputerDomainNT;
    public Asn1UTF8String u8sComputerDomainFQ;
    public Asn1UTF8String u8sDomainController;
    /// <summary>
    /// Nested constructed SEQUENCE (universal tag 16) that AsnUserDynamicRights decodes and encodes
    /// itself. It is required here, unlike objGlobalObserverGroupUserRightDetails of the same type.
    /// </summary>
    public AsnUserDynamicRights objGlobalUserRightDetails;
    public Asn1Integer iShowAllUsersInAllMonitors;
    public Asn1Integer iDisableAllMonitorConfiguration;
    /// <summary>
    /// Universal BOOLEAN (tag 1), required. The eighteen required BOOLEAN fields are told apart
    /// only by their order.
    /// </summary>
    public Asn1Boolean bAllJournalEntriesVisible;
    public Asn1Integer iFeatures;
    public Asn1Boolean bDeleteJournalEntriesEnabled;
    public Asn1Boolean bAutoBindLinesForUsersPhoneNumbers;
    /// <summary>
    /// List type matched by the constructed SEQUENCE tag 16. It is required, so even an empty list
    /// must appear on the wire with its own tag and length.
    /// </summary>
    public UTF8StringList u8slistPresenceDomains;
    public Asn1UTF8String u8sHomeServerIdentification;
    public Asn1Boolean bInternalChatDisabled;
    public Asn1Integer iDeskShareAccess;
    public Asn1Boolean bPresenceDisabled;
    public Asn1Boolean bUserUserRightsDisabled;
    public Asn1Boolean bChatDatabaseDisabled;
    public Asn1Boolean bAVAudioDisabled;
    public Asn1Boolean bAVVideoDisabled;
    public Asn1Boolean bDeskshareFedDisabled;
    public Asn1Boolean bLoginByMobile;
    public Asn1Boolean bLoginOverInternet;
    public Asn1Boolean bEnableForAnonymousApi;
    public Asn1Boolean bProfilePageVisible;
    public Asn1Boolean bEnableUserdefinedCustomFields;
    public Asn1Boolean bEnableBinaryTransferSend;
    /// <summary>
    /// Also matched by the constructed SEQUENCE tag 16, and also required.
    /// </summary>
    public AsnStringPairList mapUserDefinedCustomFields;
    /// <summary>
    /// Optional element carried under the context-specific tag [0] (class 128, constructed), which
    /// replaces its SEQUENCE tag. Null means absent, and Encode then writes nothing for it.
    /// </summary>
    public AsnUserDynamicRights objGlobalObserverGroupUserRightDetails;
    public Asn1Boolean bEnableTeamsIntegration;
    public Asn1Boolean bLoginOverInternetAllowDesktop;
    /// <summary>
    /// Optional BOOLEAN carried under the context-specific tag [1] (class 128, primitive) in place
    /// of the universal BOOLEAN tag. Null means absent.
    /// </summary>
    public Asn1Boolean bUseWebAppEnabled;
    /// <summary>
    /// Holds any elements found after the last known one, so a record carrying trailing elements
    /// unknown to this class still decodes. Encode writes them first, which puts them last on the
    /// wire. The field is null when there were none.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Stores each argument reference as given, so later changes to a passed wrapper object show up
    /// in this record. extElem1 stays null, so Encode emits no extension elements for an object
    /// built here.
    /// </summary>
    public AsnUserManagerSettings(
      Asn1Integer iUMSecurity_,
      Asn1Integer iUMSelfInstall_,
      Asn1Integer iComputerIsDomainMember_,
      Asn1UTF8String u8sComputerDomainNT_,
      Asn1UTF8String u8sComputerDomainFQ_,
      Asn1UTF8String u8sDomainController_,
      AsnUserDynamicRights objGlobalUserRightDetails_,
      Asn1Integer iShowAllUsersInAllMonitors_,
      Asn1Integer iDisableAllMonitorConfiguration_,
      Asn1Boolean bAllJournalEntriesVisible_,
      Asn1Integer iFeatures_,
      Asn1Boolean bDeleteJournalEntriesEnabled_,
      Asn1Boolean bAutoBindLinesForUsersPhoneNumbers_,
      UTF8StringList u8slistPresenceDomains_,
      Asn1UTF8String u8sHomeServerIdentification_,
      Asn1Boolean bInternalChatDisabled_,
      Asn1Integer iDeskShareAccess_,
      Asn1Boolean bPresenceDisabled_,
      Asn1Boolean bUserUserRightsDisabled_,
      Asn1Boolean bChatDatabaseDisabled_,
      Asn1Boolean bAVAudioDisabled_,
      Asn1Boolean bAVVideoDisabled_,
      Asn1Boolean bDeskshareFedDisabled_,
      Asn1Boolean bLoginByMobile_,
      Asn1Boolean bLoginOverInternet_,
      Asn1Boolean bEnableForAnonymousApi_,
      Asn1Boolean bProfilePageVisible_,
      Asn1Boolean bEnableUserdefinedCustomFields_,
      Asn1Boolean bEnableBinaryTransferSend_,
      AsnStringPairList mapUserDefinedCustomFields_,
      AsnUserDynamicRights objGlobalObserverGroupUserRightDetails_,
      Asn1Boolean bEnableTeamsIntegration_,
      Asn1Boolean bLoginOverInternetAllowDesktop_,
      Asn1Boolean bUseWebAppEnabled_
    ) {
      iUMSecurity = iUMSecurity_;
      iUMSelfInstall = iUMSelfInstall_;
      iComputerIsDomainMember = iComputerIsDomainMember_;
      u8sComputerDomainNT = u8sComputerDomainNT_;
      u8sComputerDomainFQ = u8sComputerDomainFQ_;
      u8sDomainController = u8sDomainController_;
      objGlobalUserRightDetails = objGlobalUserRightDetails_;
      iShowAllUsersInAllMonitors = iShowAllUsersInAllMonitors_;
      iDisableAllMonitorConfiguration = iDisableAllMonitorConfiguration_;
      bAllJournalEntriesVisible = bAllJournalEntriesVisible_;
      iFeatures = iFeatures_;
      bDeleteJournalEntriesEnabled = bDeleteJournalEntriesEnabled_;
      bAutoBindLinesForUsersPhoneNumbers = bAutoBindLinesForUsersPhoneNumbers_;
      u8slistPresenceDomains = u8slistPresenceDomains_;
      u8sHomeServerIdentification = u8sHomeServerIdentification_;
      bInternalChatDisabled = bInternalChatDisabled_;
      iDeskShareAccess = iDeskShareAccess_;
      bPresenceDisabled = bPresenceDisabled_;
      bUserUserRightsDisabled = bUserUserRightsDisabled_;
      bChatDatabaseDisabled = bChatDatabaseDisabled_;
      bAVAudioDisabled = bAVAudioDisabled_;
      bAVVideoDisabled = bAVVideoDisabled_;
      bDeskshareFedDisabled = bDeskshareFedDisabled_;
      bLoginByMobile = bLoginByMobile_;
      bLoginOverInternet = bLoginOverInternet_;
      bEnableForAnonymousApi = bEnableForAnonymousApi_;
      bProfilePageVisible = bProfilePageVisible_;
      bEnableUserdefinedCustomFields = bEnableUserdefinedCustomFields_;
      bEnableBinaryTransferSend = bEnableBinaryTransferSend_;
      mapUserDefinedCustomFields = mapUserDefinedCustomFields_;
      objGlobalObserverGroupUserRightDetails = objGlobalObserverGroupUserRightDetails_;
      bEnableTeamsIntegration = bEnableTeamsIntegration_;
      bLoginOverInternetAllowDesktop = bLoginOverInternetAllowDesktop_;
      bUseWebAppEnabled = bUseWebAppEnabled_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    /// <summary>
    /// Same as the previous overload without objGlobalObserverGroupUserRightDetails and
    /// bUseWebAppEnabled, which stay null. Encode then leaves out the [0] and [1] elements, and a
    /// record built here decodes with both fields still null.
    /// </summary>
    public AsnUserManagerSettings(
      Asn1Integer iUMSecurity_,
      Asn1Integer iUMSelfInstall_,
      Asn1Integer iComputerIsDomainMember_,
      Asn1UTF8String u8sComputerDomainNT_,
      Asn1UTF8String u8sComputerDomainFQ_,
      Asn1UTF8String u8sDomainController_,
      AsnUserDynamicRights objGlobalUserRightDetails_,
      Asn1Integer iShowAllUsersInAllMonitors_,
      Asn1Integer iDisableAllMonitorConfiguration_,
      Asn1Boolean bAllJournalEntriesVisible_,
      Asn1Integer iFeatures_,
      Asn1Boolean bDeleteJournalEntriesEnabled_,
      Asn1Boolean bAutoBindLinesForUsersPhoneNumbers_,
      UTF8StringList u8slistPresenceDomains_,
      Asn1UTF8String u8sHomeServerIdentification_,
      Asn1Boolean bInternalChatDisabled_,
      Asn1Integer iDeskShareAccess_,
      Asn1Boolean bPresenceDisabled_,
      Asn1Boolean bUserUserRightsDisabled_,
      Asn1Boolean bChatDatabaseDisabled_,
      Asn1Boolean bAVAudioDisabled_,
      Asn1Boolean bAVVideoDisabled_,
      Asn1Boolean bDeskshareFedDisabled_,
      Asn1Boolean bLoginByMobile_,
      Asn1Boolean bLoginOverInternet_,
      Asn1Boolean bEnableForAnonymousApi_,
      Asn1Boolean bProfilePageVisible_,
      Asn1Boolean bEnableUserdefinedCustomFields_,
      Asn1Boolean bEnableBinaryTransferSend_,
      AsnStringPairList mapUserDefinedCustomFields_,
      Asn1Boolean bEnableTeamsIntegration_,
      Asn1Boolean bLoginOverInternetAllowDesktop_
    ) {
      iUMSecurity = iUMSecurity_;
      iUMSelfInstall = iUMSelfInstall_;
      iComputerIsDomainMember = iComputerIsDomainMember_;
      u8sComputerDomainNT = u8sComputerDomainNT_;
      u8sComputerDomainFQ = u8sComputerDomainFQ_;
      u8sDomainController = u8sDomainController_;
      objGlobalUserRightDetails = objGlobalUserRightDetails_;
      iShowAllUsersInAllMonitors = iShowAllUsersInAllMonitors_;
      iDisableAllMonitorConfiguration = iDisableAllMonitorConfiguration_;
      bAllJournalEntriesVisible = bAllJournalEntriesVisible_;
      iFeatures = iFeatures_;
      bDeleteJournalEntriesEnabled = bDeleteJournalEntriesEnabled_;
      bAutoBindLinesForUsersPhoneNumbers = bAutoBindLinesForUsersPhoneNumbers_;
      u8slistPresenceDomains = u8slistPresenceDomains_;
      u8sHomeServerIdentification = u8sHomeServerIdentification_;
      bInternalChatDisabled = bInternalChatDisabled_;
      iDeskShareAccess = iDeskShareAccess_;
      bPresenceDisabled = bPresenceDisabled_;
      bUserUserRightsDisabled = bUserUserRightsDisabled_;
      bChatDatabaseDisabled = bChatDatabaseDisabled_;
      bAVAudioDisabled = bAVAudioDisabled_;
      bAVVideoDisabled = bAVVideoDisabled_;
      bDeskshareFedDisabled = bDeskshareFedDisabled_;
      bLoginByMobile = bLoginByMobile_;
      bLoginOverInternet = bLoginOverInternet_;
      bEnableForAnonymousApi = bEnableForAnonymousApi_;
      bProfilePageVisible = bProfilePageVisible_;
      bEnableUserdefinedCustomFields = bEnableUserdefinedCustomFields_;
      bEnableBinaryTransferSend = bEnableBinaryTransferSend_;
      mapUserDefinedCustomFields = mapUserDefinedCustomFields_;
      // bEnableTeamsIntegration follows mapUserDefinedCustomFields directly here because the
      // optional [0] element that sits between them on the wire is the one left unset.
      bEnableTeamsIntegration = bEnableTeamsIntegration_;
      bLoginOverInternetAllowDesktop = bLoginOverInternetAllowDesktop_;
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    /// <summary>
    /// Wraps each long, string and bool in a new runtime object, while the nested rights, the
    /// string list and the string-pair map are stored as passed. For example, passing iFeatures_ =
    /// 5 stores a new Asn1Integer holding 5.
    /// </summary>
    public AsnUserManagerSettings(
      long iUMSecurity_,
      long iUMSelfInstall_,
      long iComputerIsDomainMember_,
      string u8sComputerDomainNT_,
      string u8sComputerDomainFQ_,
      string u8sDomainController_,
      AsnUserDynamicRights objGlobalUserRightDetails_,
      long iShowAllUsersInAllMonitors_,
      long iDisableAllMonitorConfiguration_,
      bool bAllJournalEntriesVisible_,
      long iFeatures_,
      bool bDeleteJournalEntriesEnabled_,
      bool bAutoBindLinesForUsersPhoneNumbers_,
      UTF8StringList u8slistPresenceDomains_,
      string u8sHomeServerIdentification_,
      bool bInternalChatDisabled_,
      long iDeskShareAccess_,
      bool bPresenceDisabled_,
      bool bUserUserRightsDisabled_,
      bool bChatDatabaseDisabled_,
      bool bAVAudioDisabled_,
      bool bAVVideoDisabled_,
      bool bDeskshareFedDisabled_,
      bool bLoginByMobile_,
      bool bLoginOverInternet_,
      bool bEnableForAnonymousApi_,
      bool bProfilePageVisible_,
      bool bEnableUserdefinedCustomFields_,
      bool bEnableBinaryTransferSend_,
      AsnStringPairList mapUserDefinedCustomFields_,
      AsnUserDynamicRights objGlobalObserverGroupUserRightDetails_,
      bool bEnableTeamsIntegration_,
      bool bLoginOverInternetAllowDesktop_,
      bool bUseWebAppEnabled_
    ) {
      iUMSecurity = new Asn1Integer(iUMSecurity_);
      iUMSelfInstall = new Asn1Integer(iUMSelfInstall_);
      iComputerIsDomainMember = new Asn1Integer(iComputerIsDomainMember_);
      // Each string becomes its own new Asn1UTF8String object rather than sharing a wrapper with
      // the caller.
      u8sComputerDomainNT = new Asn1UTF8String(u8sComputerDomainNT_);
      u8sComputerDomainFQ = new Asn1UTF8String(u8sComputerDomainFQ_);
      u8sDomainController = new Asn1UTF8String(u8sDomainController_);
      // Stored by reference, not wrapped. A null here makes Encode throw when it reaches this
      // required element.
      objGlobalUserRightDetails = objGlobalUserRightDetails_;
      iShowAllUsersInAllMonitors = new Asn1Integer(iShowAllUsersInAllMonitors_);
      iDisableAllMonitorConfiguration = new Asn1Integer(iDisableAllMonitorConfiguration_);
      bAllJournalEntriesVisible = new Asn1Boolean(bAllJournalEntriesVisible_);
      iFeatures = new Asn1Integer(iFeatures_);
      bDeleteJournalEntriesEnabled = new Asn1Boolean(bDeleteJournalEntriesEnabled_);
      bAutoBindLinesForUsersPhoneNumbers = new Asn1Boolean(bAutoBindLinesForUsersPhoneNumbers_);
      // Also stored by reference, and it must be non-null before Encode because the element is
      // required.
      u8slistPresenceDomains = u8slistPresenceDomains_;
      u8sHomeServerIdentification = new Asn1UTF8String(u8sHomeServerIdentification_);
      bInternalChatDisabled = new Asn1Boolean(bInternalChatDisabled_);
      iDeskShareAccess = new Asn1Integer(iDeskShareAccess_);
      bPresenceDisabled = new Asn1Boolean(bPresenceDisabled_);
      bUserUserRightsDisabled = new Asn1Boolean(bUserUserRightsDisabled_);
      bChatDatabaseDisabled = new Asn1Boolean(bChatDatabaseDisabled_);
      bAVAudioDisabled = new Asn1Boolean(bAVAudioDisabled_);
      bAVVideoDisabled = new Asn1Boolean(bAVVideoDisabled_);
      bDeskshareFedDisabled = new Asn1Boolean(bDeskshareFedDisabled_);
      bLoginByMobile = new Asn1Boolean(bLoginByMobile_);
      bLoginOverInternet = new Asn1Boolean(bLoginOverInternet_);
      bEnableForAnonymousApi = new Asn1Boolean(bEnableForAnonymousApi_);
      bProfilePageVisible = new Asn1Boolean(bProfilePageVisible_);
      bEnableUserdefinedCustomFields = new Asn1Boolean(bEnableUserdefinedCustomFields_);
      bEnableBinaryTransferSend = new Asn1Boolean(bEnableBinaryTransferSend_);
      mapUserDefinedCustomFields = mapUserDefinedCustomFields_;
      // Optional: passing null here is allowed and makes Encode omit the [0] element.
      objGlobalObserverGroupUserRightDetails = objGlobalObserverGroupUserRightDetails_;
      bEnableTeamsIntegration = new Asn1Boolean(bEnableTeamsIntegration_);
      bLoginOverInternetAllowDesktop = new Asn1Boolean(bLoginOverInternetAllowDesktop_);
      bUseWebAppEnabled = new Asn1Boolean(bUseWebAppEnabled_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    /// <summary>
    /// Primitive-value form without the two optional elements, mirroring the second overload. Both
    /// stay null and are left out when encoding.
    /// </summary>
    public AsnUserManagerSettings(
      long iUMSecurity_,
      long iUMSelfInstall_,
      long iComputerIsDomainMember_,
      string u8sComputerDomainNT_,
      string u8sComputerDomainFQ_,
      string u8sDomainController_,
      AsnUserDynamicRights objGlobalUserRightDetails_,
      long iShowAllUsersInAllMonitors_,
      long iDisableAllMonitorConfiguration_,
      bool bAllJournalEntriesVisible_,
      long iFeatures_,
      bool bDeleteJournalEntriesEnabled_,
      bool bAutoBindLinesForUsersPhoneNumbers_,
      UTF8StringList u8slistPresenceDomains_,
      string u8sHomeServerIdentification_,
      bool bInternalChatDisabled_,
      long iDeskShareAccess_,
      bool bPresenceDisabled_,
      bool bUserUserRightsDisabled_,
      bool bChatDatabaseDisabled_,
      bool bAVAudioDisabled_,
      bool bAVVideoDisabled_,
      bool bDeskshareFedDisabled_,
      bool bLoginByMobile_,
      bool bLoginOverInternet_,
      bool bEnableForAnonymousApi_,
      bool bProfilePageVisible_,
      bool bEnableUserdefinedCustomFields_,
      bool bEnableBinaryTransferSend_,
      AsnStringPairList mapUserDefinedCustomFields_,
      bool bEnableTeamsIntegration_,
      bool bLoginOverInternetAllowDesktop_
    ) {
      iUMSecurity = new Asn1Integer(iUMSecurity_);
      iUMSelfInstall = new Asn1Integer(iUMSelfInstall_);
      iComputerIsDomainMember = new Asn1Integer(iComputerIsDomainMember_);
      u8sComputerDomainNT = new Asn1UTF8String(u8sComputerDomainNT_);
      u8sComputerDomainFQ = new Asn1UTF8String(u8sComputerDomainFQ_);
      u8sDomainController = new Asn1UTF8String(u8sDomainController_);
      objGlobalUserRightDetails = objGlobalUserRightDetails_;
      iShowAllUsersInAllMonitors = new Asn1Integer(iShowAllUsersInAllMonitors_);
      iDisableAllMonitorConfiguration = new Asn1Integer(iDisableAllMonitorConfiguration_);
      bAllJournalEntriesVisible = new Asn1Boolean(bAllJournalEntriesVisible_);
      iFeatures = new Asn1Integer(iFeatures_);
      bDeleteJournalEntriesEnabled = new Asn1Boolean(bDeleteJournalEntriesEnabled_);
      bAutoBindLinesForUsersPhoneNumbers = new Asn1Boolean(bAutoBindLinesForUsersPhoneNumbers_);
      u8slistPresenceDomains = u8slistPresenceDomains_;
      u8sHomeServerIdentification = new Asn1UTF8String(u8sHomeServerIdentification_);
      bInternalChatDisabled = new Asn1Boolean(bInternalChatDisabled_);
      iDeskShareAccess = new Asn1Integer(iDeskShareAccess_);
      bPresenceDisabled = new Asn1Boolean(bPresenceDisabled_);
      bUserUserRightsDisabled = new Asn1Boolean(bUserUserRightsDisabled_);
      bChatDatabaseDisabled = new Asn1Boolean(bChatDatabaseDisabled_);
      bAVAudioDisabled = new Asn1Boolean(bAVAudioDisabled_);
      bAVVideoDisabled = new Asn1Boolean(bAVVideoDisabled_);
      bDeskshareFedDisabled = new Asn1Boolean(bDeskshareFedDisabled_);
      bLoginByMobile = new Asn1Boolean(bLoginByMobile_);
      bLoginOverInternet = new Asn1Boolean(bLoginOverInternet_);
      bEnableForAnonymousApi = new Asn1Boolean(bEnableForAnonymousApi_);
      bProfilePageVisible = new Asn1Boolean(bProfilePageVisible_);
      bEnableUserdefinedCustomFields = new Asn1Boolean(bEnableUserdefinedCustomFields_);
      bEnableBinaryTransferSend = new Asn1Boolean(bEnableBinaryTransferSend_);
      mapUserDefinedCustomFields = mapUserDefinedCustomFields_;
      bEnableTeamsIntegration = new Asn1Boolean(bEnableTeamsIntegration_);
      bLoginOverInternetAllowDesktop = new Asn1Boolean(bLoginOverInternetAllowDesktop_);
      SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Resets every element, extElem1 included, to null. Decode calls this first so values from an
    /// earlier decode on the same instance cannot survive. If the previous message carried the
    /// optional [1] element and the next does not, bUseWebAppEnabled ends up null instead of
    /// keeping the old value.
    /// </summary>
    public void Init() {
      iUMSecurity = null;
      iUMSelfInstall = null;
      iComputerIsDomainMember = null;
      u8sComputerDomainNT = null;
      u8sComputerDomainFQ = null;
      u8sDomainController = null;
      objGlobalUserRightDetails = null;
      iShowAllUsersInAllMonitors = null;
      iDisableAllMonitorConfiguration = null;
      bAllJournalEntriesVisible = null;
      iFeatures = null;
      bDeleteJournalEntriesEnabled = null;
      bAutoBindLinesForUsersPhoneNumbers = null;
      u8slistPresenceDomains = null;
      u8sHomeServerIdentification = null;
      bInternalChatDisabled = null;
      iDeskShareAccess = null;
      bPresenceDisabled = null;
      bUserUserRightsDisabled = null;
      bChatDatabaseDisabled = null;
      bAVAudioDisabled = null;
      bAVVideoDisabled = null;
      bDeskshareFedDisabled = null;
      bLoginByMobile = null;
      bLoginOverInternet = null;
      bEnableForAnonymousApi = null;
      bProfilePageVisible = null;
      bEnableUserdefinedCustomFields = null;
      bEnableBinaryTransferSend = null;
      mapUserDefinedCustomFields = null;
      objGlobalObserverGroupUserRightDetails = null;
      bEnableTeamsIntegration = null;
      bLoginOverInternetAllowDesktop = null;
      bUseWebAppEnabled = null;
      extElem1 = null;
    }

    /// <summary>
    /// Reads one record from buffer. With explicitTagging true it matches the SEQUENCE tag itself
    /// and takes the length from it. Otherwise the caller has already consumed the tag and passes
    /// the content length in implicitLength. A required element that is missing or out of place
    /// stops decoding with Asn1MissingRequiredException, leaving the fields read so far set and the
    /// rest null.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int explicitLength;
      if (explicitTagging) {
        // MatchTag consumes the SEQUENCE tag and length and returns the content length, which may
        // be Asn1Tag.EOC_LENGTH for an indefinite-length encoding, as the end of this method
        // expects.
        explicitLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
      } else {
        explicitLength = implicitLength;
      }
      // Must run before any element is read, because the optional branches below only assign on a
      // match and never reset a field themselves.
      Init();

      // The context bounds element matching to this SEQUENCE's contents, so Expired turns true at
      // its end instead of the loop reading into whatever follows in the buffer.
      Asn1BerDecodeContext Decode_CONTEXT = new Asn1BerDecodeContext(buffer, explicitLength);
      // One holder is reused for every element. Each successful MatchElemTag overwrites mValue
      // with that element's length, so the value must be used right after the match it belongs to.
      IntHolder Decode_TMPVALUE = new IntHolder();
      // The arguments are tag class, form and number, so (0, 0, 2) is a universal primitive
      // INTEGER. A false last argument is paired with decoding the element with explicitTagging
      // true, so the element's own Decode handles its universal tag.
      if (Decode_CONTEXT.MatchElemTag(0, 0, 2, Decode_TMPVALUE, false)) {
        iUMSecurity = new Asn1Integer();
        iUMSecurity.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 2, Decode_TMPVALUE, false)) {
        iUMSelfInstall = new Asn1Integer();
        iUMSelfInstall.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 2, Decode_TMPVALUE, false)) {
        iComputerIsDomainMember = new Asn1Integer();
        iComputerIsDomainMember.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      // (0, 0, 12) is a universal primitive UTF8String.
      if (Decode_CONTEXT.MatchElemTag(0, 0, 12, Decode_TMPVALUE, false)) {
        u8sComputerDomainNT = new Asn1UTF8String();
        u8sComputerDomainNT.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 12, Decode_TMPVALUE, false)) {
        u8sComputerDomainFQ = new Asn1UTF8String();
        u8sComputerDomainFQ.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 12, Decode_TMPVALUE, false)) {
        u8sDomainController = new Asn1UTF8String();
        u8sDomainController.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      // (0, 32, 16): form 32 marks a constructed encoding and number 16 is SEQUENCE.
      // AsnUserDynamicRights and both list types are matched by this same tag.
      if (Decode_CONTEXT.MatchElemTag(0, 32, 16, Decode_TMPVALUE, false)) {
        objGlobalUserRightDetails = new AsnUserDynamicRights();
        objGlobalUserRightDetails.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 2, Decode_TMPVALUE, false)) {
        iShowAllUsersInAllMonitors = new Asn1Integer();
        iShowAllUsersInAllMonitors.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 2, Decode_TMPVALUE, false)) {
        iDisableAllMonitorConfiguration = new Asn1Integer();
        iDisableAllMonitorConfiguration.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      // (0, 0, 1) is a universal BOOLEAN.
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bAllJournalEntriesVisible = new Asn1Boolean();
        bAllJournalEntriesVisible.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 2, Decode_TMPVALUE, false)) {
        iFeatures = new Asn1Integer();
        iFeatures.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bDeleteJournalEntriesEnabled = new Asn1Boolean();
        bDeleteJournalEntriesEnabled.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bAutoBindLinesForUsersPhoneNumbers = new Asn1Boolean();
        bAutoBindLinesForUsersPhoneNumbers.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      // The presence-domain list carries the same constructed SEQUENCE tag as
      // objGlobalUserRightDetails and mapUserDefinedCustomFields, so only position separates them.
      if (Decode_CONTEXT.MatchElemTag(0, 32, 16, Decode_TMPVALUE, false)) {
        u8slistPresenceDomains = new UTF8StringList();
        u8slistPresenceDomains.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 12, Decode_TMPVALUE, false)) {
        u8sHomeServerIdentification = new Asn1UTF8String();
        u8sHomeServerIdentification.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bInternalChatDisabled = new Asn1Boolean();
        bInternalChatDisabled.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 2, Decode_TMPVALUE, false)) {
        iDeskShareAccess = new Asn1Integer();
        iDeskShareAccess.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      // This starts twelve BOOLEANs in a row, ending with bEnableBinaryTransferSend. If one of
      // them is missing on the wire, the next BOOLEAN is read in its place and every later value
      // shifts by one. The error surfaces only at bEnableBinaryTransferSend, whose match then
      // meets the SEQUENCE tag of mapUserDefinedCustomFields and throws.
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bPresenceDisabled = new Asn1Boolean();
        bPresenceDisabled.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bUserUserRightsDisabled = new Asn1Boolean();
        bUserUserRightsDisabled.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bChatDatabaseDisabled = new Asn1Boolean();
        bChatDatabaseDisabled.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bAVAudioDisabled = new Asn1Boolean();
        bAVAudioDisabled.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bAVVideoDisabled = new Asn1Boolean();
        bAVVideoDisabled.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bDeskshareFedDisabled = new Asn1Boolean();
        bDeskshareFedDisabled.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bLoginByMobile = new Asn1Boolean();
        bLoginByMobile.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bLoginOverInternet = new Asn1Boolean();
        bLoginOverInternet.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bEnableForAnonymousApi = new Asn1Boolean();
        bEnableForAnonymousApi.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bProfilePageVisible = new Asn1Boolean();
        bProfilePageVisible.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bEnableUserdefinedCustomFields = new Asn1Boolean();
        bEnableUserdefinedCustomFields.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bEnableBinaryTransferSend = new Asn1Boolean();
        bEnableBinaryTransferSend.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 32, 16, Decode_TMPVALUE, false)) {
        mapUserDefinedCustomFields = new AsnStringPairList();
        mapUserDefinedCustomFields.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      // Optional [0]: class 128 is context-specific and form 32 is constructed. With true as the
      // last argument the context tag stands in for the SEQUENCE tag, so the element is decoded
      // with explicitTagging false and the matched length passed in. There is no else branch: when
      // the next tag is not [0], the field stays null from Init and decoding moves on to
      // bEnableTeamsIntegration.
      if (Decode_CONTEXT.MatchElemTag(128, 32, 0, Decode_TMPVALUE, true)) {
        objGlobalObserverGroupUserRightDetails = new AsnUserDynamicRights();
        objGlobalObserverGroupUserRightDetails.Decode(buffer, false, Decode_TMPVALUE.mValue);
        // The element was decoded with explicitTagging false, and this class's own Decode matches
        // the end-of-contents marker only when explicitTagging is true. So the marker after an
        // indefinite-length [0] element is matched here, before the next BOOLEAN is looked for.
        if (Decode_TMPVALUE.mValue == Asn1Tag.EOC_LENGTH) {
          MatchTag(buffer, Asn1Tag.EOC);
        }
      }
      
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bEnableTeamsIntegration = new Asn1Boolean();
        bEnableTeamsIntegration.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      if (Decode_CONTEXT.MatchElemTag(0, 0, 1, Decode_TMPVALUE, false)) {
        bLoginOverInternetAllowDesktop = new Asn1Boolean();
        bLoginOverInternetAllowDesktop.Decode(buffer, true, Decode_TMPVALUE.mValue);
      }
      else { 
        throw new Asn1MissingRequiredException(buffer);
      }
      // Optional [1]: context-specific class 128, primitive form 0, number 1, with the BOOLEAN
      // content decoded without its universal tag. No end-of-contents check follows, because a BER
      // primitive encoding always has a definite length.
      if (Decode_CONTEXT.MatchElemTag(128, 0, 1, Decode_TMPVALUE, true)) {
        bUseWebAppEnabled = new Asn1Boolean();
        bUseWebAppEnabled.Decode(buffer, false, Decode_TMPVALUE.mValue);
      }
      // Anything still left in the SEQUENCE after the last known element is either an ordering
      // error or an extension.
      if (!Decode_CONTEXT.Expired()) {
        Asn1Tag TagPeek = buffer.PeekTag();
        // A leftover element whose tag matches a tag used above (INTEGER, UTF8String, SEQUENCE,
        // BOOLEAN, [0] or [1]) means the elements arrived out of order or repeated, and
        // Asn1SeqOrderException is thrown. For example, a trailing extra BOOLEAN throws, while a
        // trailing context tag [2] passes this check and goes into extElem1.
        if (TagPeek.Equals(0, 0, 2) ||
            TagPeek.Equals(0, 0, 12) ||
            TagPeek.Equals(0, 32, 16) ||
            TagPeek.Equals(0, 0, 1) ||
            TagPeek.Equals(128, 32, 0) ||
            TagPeek.Equals(128, 0, 1)) {          
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        // Keeps decoding components until the contents are used up, so every remaining element,
        // whatever its tag, is collected into the one extElem1 object.
        while (!Decode_CONTEXT.Expired()) {
          extElem1.DecodeComponent(buffer);
        };
      }
      else {
        extElem1 = null;
      }
      // An indefinite-length SEQUENCE ends with an end-of-contents marker. It is consumed here
      // only when this method read the opening tag itself; otherwise the caller that read the tag
      // also handles the marker.
      if (explicitTagging && (explicitLength == Asn1Tag.EOC_LENGTH)) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }

    /// <summary>
    /// Returns the number of bytes written. Elements are written last to first, with each tag and
    /// length written after its contents, so the buffer fills from the end of the message toward
    /// its start and each header's length is known when it is written. Every required field must be
    /// non-null, since those fields are encoded without a null check.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int Encode_TAGname2len = 0;
      int size;
      // The extension elements go in first so they end up last on the wire, after every known
      // element, which is where Decode looks for them.
      if (extElem1 != null) {
        size = extElem1.Encode(buffer, false);
        Encode_TAGname2len += size;
      }
      // Encoded with explicitTagging false so only the BOOLEAN content goes out, then the [1] tag
      // and length are written in front of it. For a set value, one content byte plus one tag byte
      // and one length byte adds 3 to the total.
      if (bUseWebAppEnabled != null) {
        size = bUseWebAppEnabled.Encode(buffer, false);
        Encode_TAGname2len += size;
        Encode_TAGname2len += buffer.EncodeTagAndLength(128, 0, 1, size);
      }
      // From here on every element is required and writes its own universal tag (explicitTagging
      // true). A null field throws here rather than producing a record that Decode would reject
      // with Asn1MissingRequiredException.
      size = bLoginOverInternetAllowDesktop.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = bEnableTeamsIntegration.Encode(buffer, true);
      Encode_TAGname2len += size;
      // Same pattern as [1]: the contents without the SEQUENCE tag, then the constructed [0] tag
      // (class 128, form 32) with the content size as its length. A null field writes nothing and
      // adds nothing.
      if (objGlobalObserverGroupUserRightDetails != null) {
        size = objGlobalObserverGroupUserRightDetails.Encode(buffer, false);
        Encode_TAGname2len += size;
        Encode_TAGname2len += buffer.EncodeTagAndLength(128, 32, 0, size);
      }
      size = mapUserDefinedCustomFields.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = bEnableBinaryTransferSend.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = bEnableUserdefinedCustomFields.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = bProfilePageVisible.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = bEnableForAnonymousApi.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = bLoginOverInternet.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = bLoginByMobile.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = bDeskshareFedDisabled.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = bAVVideoDisabled.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = bAVAudioDisabled.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = bChatDatabaseDisabled.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = bUserUserRightsDisabled.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = bPresenceDisabled.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = iDeskShareAccess.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = bInternalChatDisabled.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = u8sHomeServerIdentification.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = u8slistPresenceDomains.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = bAutoBindLinesForUsersPhoneNumbers.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = bDeleteJournalEntriesEnabled.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = iFeatures.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = bAllJournalEntriesVisible.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = iDisableAllMonitorConfiguration.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = iShowAllUsersInAllMonitors.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = objGlobalUserRightDetails.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = u8sDomainController.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = u8sComputerDomainFQ.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = u8sComputerDomainNT.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = iComputerIsDomainMember.Encode(buffer, true);
      Encode_TAGname2len += size;
      size = iUMSelfInstall.Encode(buffer, true);
      Encode_TAGname2len += size;
      // The first element on the wire is written last, just before the optional SEQUENCE header.
      size = iUMSecurity.Encode(buffer, true);
      Encode_TAGname2len += size;

      if (explicitTagging) {
        // Wraps the accumulated content length in a SEQUENCE header and adds the header's size.
        // For 200 content bytes, BER's definite form needs one tag byte and two length bytes
        // because 200 is above 127, so 203 is returned. With explicitTagging false the caller
        // writes its own tag, as this method does for [0] and [1].
        Encode_TAGname2len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, Encode_TAGname2len);
      }
      return Encode_TAGname2len;
    }

    /// <summary>
    /// Writes the record as a brace-delimited block at indentation _level, with each present
    /// element one level deeper under its field name. Null fields, such as absent optional elements
    /// or everything after Init, are skipped rather than printed as empty.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      // Unlike Encode, even required fields are null-checked here, so Print works on a partly
      // filled or partly decoded object.
      if (iUMSecurity != null) {
        iUMSecurity.Print(_out, "iUMSecurity", _level + 1);
      }
      if (iUMSelfInstall != null) {
        iUMSelfInstall.Print(_out, "iUMSelfInstall", _level + 1);
      }
      if (iComputerIsDomainMember != null) {
        iComputerIsDomainMember.Print(_out, "iComputerIsDomainMember", _level + 1);
      }
      if (u8sComputerDomainNT != null) {
        u8sComputerDomainNT.Print(_out, "u8sComputerDomainNT", _level + 1);
      }
      if (u8sComputerDomainFQ != null) {
        u8sComputerDomainFQ.Print(_out, "u8sComputerDomainFQ", _level + 1);
      }
      if (u8sDomainController != null) {
        u8sDomainController.Print(_out, "u8sDomainController", _level + 1);
      }
      if (objGlobalUserRightDetails != null) {
        objGlobalUserRightDetails.Print(_out, "objGlobalUserRightDetails", _level + 1);
      }
      if (iShowAllUsersInAllMonitors != null) {
        iShowAllUsersInAllMonitors.Print(_out, "iShowAllUsersInAllMonitors", _level + 1);
      }
      if (iDisableAllMonitorConfiguration != null) {
        iDisableAllMonitorConfiguration.Print(_out, "iDisableAllMonitorConfiguration", _level + 1);
      }
      if (bAllJournalEntriesVisible != null) {
        bAllJournalEntriesVisible.Print(_out, "bAllJournalEntriesVisible", _level + 1);
      }
      if (iFeatures != null) {
        iFeatures.Print(_out, "iFeatures", _level + 1);
      }
      if (bDeleteJournalEntriesEnabled != null) {
        bDeleteJournalEntriesEnabled.Print(_out, "bDeleteJournalEntriesEnabled", _level + 1);
      }
      if (bAutoBindLinesForUsersPhoneNumbers != null) {
        bAutoBindLinesForUsersPhoneNumbers.Print(_out, "bAutoBindLinesForUsersPhoneNumbers", _level + 1);
      }
      if (u8slistPresenceDomains != null) {
        u8slistPresenceDomains.Print(_out, "u8slistPresenceDomains", _level + 1);
      }
      if (u8sHomeServerIdentification != null) {
        u8sHomeServerIdentification.Print(_out, "u8sHomeServerIdentification", _level + 1);
      }
      if (bInternalChatDisabled != null) {
        bInternalChatDisabled.Print(_out, "bInternalChatDisabled", _level + 1);
      }
      if (iDeskShareAccess != null) {
        iDeskShareAccess.Print(_out, "iDeskShareAccess", _level + 1);
      }
      if (bPresenceDisabled != null) {
        bPresenceDisabled.Print(_out, "bPresenceDisabled", _level + 1);
      }
      if (bUserUserRightsDisabled != null) {
        bUserUserRightsDisabled.Print(_out, "bUserUserRightsDisabled", _level + 1);
      }
      if (bChatDatabaseDisabled != null) {
        bChatDatabaseDisabled.Print(_out, "bChatDatabaseDisabled", _level + 1);
      }
      if (bAVAudioDisabled != null) {
        bAVAudioDisabled.Print(_out, "bAVAudioDisabled", _level + 1);
      }
      if (bAVVideoDisabled != null) {
        bAVVideoDisabled.Print(_out, "bAVVideoDisabled", _level + 1);
      }
      if (bDeskshareFedDisabled != null) {
        bDeskshareFedDisabled.Print(_out, "bDeskshareFedDisabled", _level + 1);
      }
      if (bLoginByMobile != null) {
        bLoginByMobile.Print(_out, "bLoginByMobile", _level + 1);
      }
      if (bLoginOverInternet != null) {
        bLoginOverInternet.Print(_out, "bLoginOverInternet", _level + 1);
      }
      if (bEnableForAnonymousApi != null) {
        bEnableForAnonymousApi.Print(_out, "bEnableForAnonymousApi", _level + 1);
      }
      if (bProfilePageVisible != null) {
        bProfilePageVisible.Print(_out, "bProfilePageVisible", _level + 1);
      }
      if (bEnableUserdefinedCustomFields != null) {
        bEnableUserdefinedCustomFields.Print(_out, "bEnableUserdefinedCustomFields", _level + 1);
      }
      if (bEnableBinaryTransferSend != null) {
        bEnableBinaryTransferSend.Print(_out, "bEnableBinaryTransferSend", _level + 1);
      }
      if (mapUserDefinedCustomFields != null) {
        mapUserDefinedCustomFields.Print(_out, "mapUserDefinedCustomFields", _level + 1);
      }
      if (objGlobalObserverGroupUserRightDetails != null) {
        objGlobalObserverGroupUserRightDetails.Print(_out, "objGlobalObserverGroupUserRightDetails", _level + 1);
      }
      if (bEnableTeamsIntegration != null) {
        bEnableTeamsIntegration.Print(_out, "bEnableTeamsIntegration", _level + 1);
      }
      if (bLoginOverInternetAllowDesktop != null) {
        bLoginOverInternetAllowDesktop.Print(_out, "bLoginOverInternetAllowDesktop", _level + 1);
      }
      // bUseWebAppEnabled and extElem1 appear only when a decoded record carried the [1] element
      // or trailing extensions, or when a caller set them.
      if (bUseWebAppEnabled != null) {
        bUseWebAppEnabled.Print(_out, "bUseWebAppEnabled", _level + 1);
      }
      if (extElem1 != null) {
        extElem1.Print(_out, "extElem1", _level + 1);
      }
      // The closing brace goes at the same indentation as the opening line, so nested records
      // printed at _level + 1 line up inside it.
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  };

} //end namespace BradaZa
