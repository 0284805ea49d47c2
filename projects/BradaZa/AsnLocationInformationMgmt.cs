/*
 * Holds a record of strings, integers, booleans, string lists and nested structures as the ASN.1
 * SEQUENCE documented on the class, and converts it to and from BER. Each of the 67 components
 * lives in its own public field as a runtime wrapper object. Constructors fill the fields either
 * from ready wrappers or from plain strings, longs and bools, and Init clears them all to null.
 * Decode reads every component in declared order, throws when one is absent, and collects any
 * trailing unknown elements into extElem1. Encode walks the same components in reverse and adds
 * the SEQUENCE header last, so every component field must be non-null before it runs; Print writes
 * an indented text dump that skips null fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using System.Runtime.InteropServices;



#pragma warning disable 162


namespace BradaZa {
/**
 * Class for <tt>AsnLocationInformationMgmt</tt> ASN.1 SEQUENCE type.
 * <p>
 * ASN.1 Source:<pre>
 * AsnLocationInformationMgmt ::= SEQUENCE
 * {
 *       u8sLocationCheckSum                          UTF8String
 *    ,  iCountryID                                   INTEGER
 *    ,  u8sCountryCode                               UTF8String
 *    ,  u8sLocalPrefix                               UTF8String
 *    ,  u8sNationalPrefix                            UTF8String
 *    ,  u8sInternationalPrefix                       UTF8String
 *    ,  u8sLocalDialingRule                          UTF8String
 *    ,  u8sNationalDialingRule                       UTF8String
 *    ,  u8sInternationalDialingRule                  UTF8String
 *    ,  u8sLocalDialingRuleHomePNALocal              UTF8String
 *    ,  u8sLocalDialingRuleHomePNAToll               UTF8String
 *    ,  u8sLocalDialingRuleForeignPNALocal           UTF8String
 *    ,  iLanguage                                    INTEGER
 *    ,  u8sCityCodeNoPrefix                          UTF8String
 *    ,  bNoLocalDialing                              BOOLEAN
 *    ,  u8sVanityNumbers                             UTF8String
 *    ,  bUseVanity                                   BOOLEAN
 *    ,  iRemoteTapiNumberFormat                      INTEGER
 *    ,  iRemoteTapiDialFormat                        INTEGER
 *    ,  iRemoteTapiLineNames                         INTEGER
 *    ,  iDialingNumberFormat                         INTEGER
 *    ,  bFixedNumberLenExtensionDTMFDialing          BOOLEAN
 *    ,  bMobileDeviceLocation                        BOOLEAN
 *    ,  bShowExtendedSettings                        BOOLEAN
 *    ,  bMultiLocationSupport                        BOOLEAN
 *    ,  bAutoCreateOtherLocationRules                BOOLEAN
 *    ,  bAllowNumberSearchOtherLocations             BOOLEAN
 *    ,  bShortenOtherLocationSCNumbersForDialing     BOOLEAN
 *    ,  bUseTkSystem                                 BOOLEAN
 *    ,  u8sTKAnschlussNr                             UTF8String
 *    ,  u8sDDIRangeBegin                             UTF8String
 *    ,  u8sDDIRangeEnd                               UTF8String
 *    ,  u8sTKLocalAccessCode                         UTF8String
 *    ,  u8sTKLongDistanceAccessCode                  UTF8String
 *    ,  u8sTKInternationalAccessCode                 UTF8String
 *    ,  u8sTKPrivateAccessCode                       UTF8String
 *    ,  u8sTKForwardingAccessCode                    UTF8String
 *    ,  iTKMinLenInternalNumbers                     INTEGER
 *    ,  iTKMaxLenInternalNumbers                     INTEGER
 *    ,  u8slistTKAkzListRemoveIn                     UTF8StringList
 *    ,  u8slistTKAkzListRemoveOut                    UTF8StringList
 *    ,  u8slistTKAkzListRemoveForwarding             UTF8StringList
 *    ,  iConnectedIDDealing                          INTEGER
 *    ,  u8slistTKAkzListRemoveConnectedIDIn          UTF8StringList
 *    ,  u8slistTKAkzListRemoveConnectedIDOut         UTF8StringList
 *    ,  numberFormatInternal                         AsnNumberFormatRegExpressionsMgmt
 *    ,  numberFormatExternal                         AsnNumberFormatRegExpressionsMgmt
 *    ,  numberFormatAutomaticOtherLocationsDDItoSC   AsnNumberFormatRegExpressionsMgmt
 *    ,  numberFormatAutomaticOtherLocationsSCtoDDI   AsnNumberFormatRegExpressionsMgmt
 *    ,  numberFormatRegExpressListIn                 AsnNumberFormatRegExpressionsMgmt
 *    ,  numberFormatRegExpressListOut                AsnNumberFormatRegExpressionsMgmt
 *    ,  numberFormatRegExpressListDial               AsnNumberFormatRegExpressionsMgmt
 *    ,  numberFormatRegExpressListFinalDial          AsnNumberFormatRegExpressionsMgmt
 *    ,  numberFormatRegExpressLinePhoneNumbers       AsnNumberFormatRegExpressionsMgmt
 *    ,  u8sLocationID                                UTF8String
 *    ,  iLocalDialingRuleHomePNAFlag                 INTEGER
 *    ,  u8slistLocalDialingRulesHomePNALocalCalls    UTF8StringList
 *    ,  u8slistLocalDialingRulesHomePNATollCalls     UTF8StringList
 *    ,  iLocalDialingRuleForeignPNAFlag              INTEGER
 *    ,  localDialingRuleForeignPNALocalCallItemList  AsnELocalDialingRuleForeignPNALocalCallItemList
 *    ,  bUseAdvancedLCR                              BOOLEAN
 *    ,  lCRProviderVector                            AsnELCRProviderList
 *    ,  lCRZoneList                                  AsnELCRZoneList
 *    ,  projectPINRules                              AsnProjectPinRuleList
 *    ,  bRulesSoftphoneEmergencyEnabled              BOOLEAN
 *    ,  bRulesSoftphoneEmergencyClientWarningEnabled BOOLEAN
 *    ,  rulesSoftphoneEmergency                      AsnRuleSoftphoneEmergencyMgmtListMgmt
 *    ,  ...
 * }
 * </pre>
 */
[ComVisible(false)]
public class AsnLocationInformationMgmt : Asn1Type {
  /// <summary>
  /// This is the first component in decode and print order and the last one Encode writes. Every
  /// field from here to rulesSoftphoneEmergency is required by Decode, so after a successful Decode
  /// none of them is null.
  /// </summary>
  public Asn1UTF8String u8sLocationCheckSum;
  /// <summary>
  /// INTEGER components are matched on universal tag 2 and UTF8String components on universal tag
  /// 12. Runs of the same type sit next to each other, so a component's position in the stream, not
  /// its tag, decides which field receives it.
  /// </summary>
  public Asn1Integer    iCountryID;
  public Asn1UTF8String u8sCountryCode;
  public Asn1UTF8String u8sLocalPrefix;
  public Asn1UTF8String u8sNationalPrefix;
  public Asn1UTF8String u8sInternationalPrefix;
  public Asn1UTF8String u8sLocalDialingRule;
  public Asn1UTF8String u8sNationalDialingRule;
  public Asn1UTF8String u8sInternationalDialingRule;
  public Asn1UTF8String u8sLocalDialingRuleHomePNALocal;
  public Asn1UTF8String u8sLocalDialingRuleHomePNAToll;
  public Asn1UTF8String u8sLocalDialingRuleForeignPNALocal;
  public Asn1Integer    iLanguage;
  public Asn1UTF8String u8sCityCodeNoPrefix;
  /// <summary>
  /// BOOLEAN components use universal tag 1. The second constructor takes them as Asn1Boolean
  /// objects, and the third wraps plain bool values in new Asn1Boolean instances.
  /// </summary>
  public Asn1Boolean    bNoLocalDialing;
  public Asn1UTF8String u8sVanityNumbers;
  public Asn1Boolean    bUseVanity;
  public Asn1Integer    iRemoteTapiNumberFormat;
  public Asn1Integer    iRemoteTapiDialFormat;
  public Asn1Integer    iRemoteTapiLineNames;
  public Asn1Integer    iDialingNumberFormat;
  public Asn1Boolean    bFixedNumberLenExtensionDTMFDialing;
  public Asn1Boolean    bMobileDeviceLocation;
  public Asn1Boolean    bShowExtendedSettings;
  public Asn1Boolean    bMultiLocationSupport;
  public Asn1Boolean    bAutoCreateOtherLocationRules;
  public Asn1Boolean    bAllowNumberSearchOtherLocations;
  public Asn1Boolean    bShortenOtherLocationSCNumbersForDialing;
  public Asn1Boolean    bUseTkSystem;
  public Asn1UTF8String u8sTKAnschlussNr;
  public Asn1UTF8String u8sDDIRangeBegin;
  public Asn1UTF8String u8sDDIRangeEnd;
  public Asn1UTF8String u8sTKLocalAccessCode;
  public Asn1UTF8String u8sTKLongDistanceAccessCode;
  public Asn1UTF8String u8sTKInternationalAccessCode;
  public Asn1UTF8String u8sTKPrivateAccessCode;
  public Asn1UTF8String u8sTKForwardingAccessCode;
  public Asn1Integer    iTKMinLenInternalNumbers;
  public Asn1Integer    iTKMaxLenInternalNumbers;
  /// <summary>
  /// The string-list and nested-structure fields from here on are all read by matching the
  /// constructed SEQUENCE tag (class 0, form 32, number 16). Their tags therefore cannot tell them
  /// apart; only their order in the stream assigns them. Neither value constructor wraps these
  /// fields; both store the objects passed in.
  /// </summary>
  public UTF8StringList u8slistTKAkzListRemoveIn;
  public UTF8StringList u8slistTKAkzListRemoveOut;
  public UTF8StringList u8slistTKAkzListRemoveForwarding;
  public Asn1Integer    iConnectedIDDealing;
  public UTF8StringList u8slistTKAkzListRemoveConnectedIDIn;
  public UTF8StringList u8slistTKAkzListRemoveConnectedIDOut;
  /// <summary>
  /// The nine AsnNumberFormatRegExpressionsMgmt fields share one type and one tag, and they are
  /// decoded, encoded and printed in a fixed order. Swapping two of them in Decode or in Encode
  /// would not cause an error, but it would quietly exchange their contents between the fields.
  /// </summary>
  public AsnNumberFormatRegExpressionsMgmt numberFormatInternal;
  public AsnNumberFormatRegExpressionsMgmt numberFormatExternal;
  public AsnNumberFormatRegExpressionsMgmt numberFormatAutomaticOtherLocationsDDItoSC;
  public AsnNumberFormatRegExpressionsMgmt numberFormatAutomaticOtherLocationsSCtoDDI;
  public AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListIn;
  public AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListOut;
  public AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListDial;
  public AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListFinalDial;
  public AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressLinePhoneNumbers;
  public Asn1UTF8String u8sLocationID;
  public Asn1Integer    iLocalDialingRuleHomePNAFlag;
  public UTF8StringList u8slistLocalDialingRulesHomePNALocalCalls;
  public UTF8StringList u8slistLocalDialingRulesHomePNATollCalls;
  public Asn1Integer    iLocalDialingRuleForeignPNAFlag;
  /// <summary>
  /// This list and the other nested list types below do their own decoding, encoding and printing.
  /// This class only calls them at their fixed position and passes the length or indent level
  /// along.
  /// </summary>
  public AsnELocalDialingRuleForeignPNALocalCallItemList localDialingRuleForeignPNALocalCallItemList;
  public Asn1Boolean    bUseAdvancedLCR;
  public AsnELCRProviderList lCRProviderVector;
  public AsnELCRZoneList lCRZoneList;
  public AsnProjectPinRuleList projectPINRules;
  public Asn1Boolean    bRulesSoftphoneEmergencyEnabled;
  public Asn1Boolean    bRulesSoftphoneEmergencyClientWarningEnabled;
  public AsnRuleSoftphoneEmergencyMgmtListMgmt rulesSoftphoneEmergency;

  /// <summary>
  /// Receives whatever elements follow the last known component when decoding, and stays null when
  /// there are none. Encode writes it only when it is non-null, and it goes ahead of the root
  /// components in the buffer so that it lands after them in the output.
  /// </summary>
  public Asn1OpenExt extElem1;

  /**
   * Constructor for <tt>AsnLocationInformationMgmt</tt> that initializes
   * values to default.
   */
  public AsnLocationInformationMgmt () {
    // Only SetKey runs here, with _UC_Server_Access_Protocol_ManagementValues._rtkey. Every
    // component field keeps its default of null, so a value built this way must be filled in
    // before Encode. Otherwise Encode throws at the first null field it reaches, which is
    // rulesSoftphoneEmergency.
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }


  /**
   * Constructor for <tt>AsnLocationInformationMgmt</tt> that takes
   * initial values for the values of this SEQUENCE.
   */
  public AsnLocationInformationMgmt (Asn1UTF8String u8sLocationCheckSum_, Asn1Integer iCountryID_, Asn1UTF8String u8sCountryCode_, Asn1UTF8String u8sLocalPrefix_, Asn1UTF8String u8sNationalPrefix_, Asn1UTF8String u8sInternationalPrefix_, Asn1UTF8String u8sLocalDialingRule_, Asn1UTF8String u8sNationalDialingRule_, Asn1UTF8String u8sInternationalDialingRule_, Asn1UTF8String u8sLocalDialingRuleHomePNALocal_, Asn1UTF8String u8sLocalDialingRuleHomePNAToll_, Asn1UTF8String u8sLocalDialingRuleForeignPNALocal_, Asn1Integer iLanguage_, Asn1UTF8String u8sCityCodeNoPrefix_, Asn1Boolean bNoLocalDialing_, Asn1UTF8String u8sVanityNumbers_, Asn1Boolean bUseVanity_, Asn1Integer iRemoteTapiNumberFormat_, Asn1Integer iRemoteTapiDialFormat_, Asn1Integer iRemoteTapiLineNames_, Asn1Integer iDialingNumberFormat_, Asn1Boolean bFixedNumberLenExtensionDTMFDialing_, Asn1Boolean bMobileDeviceLocation_, Asn1Boolean bShowExtendedSettings_, Asn1Boolean bMultiLocationSupport_, Asn1Boolean bAutoCreateOtherLocationRules_, Asn1Boolean bAllowNumberSearchOtherLocations_, Asn1Boolean bShortenOtherLocationSCNumbersForDialing_, Asn1Boolean bUseTkSystem_, Asn1UTF8String u8sTKAnschlussNr_, Asn1UTF8String u8sDDIRangeBegin_, Asn1UTF8String u8sDDIRangeEnd_, Asn1UTF8String u8sTKLocalAccessCode_, Asn1UTF8String u8sTKLongDistanceAccessCode_, Asn1UTF8String u8sTKInternationalAccessCode_, Asn1UTF8String u8sTKPrivateAccessCode_, Asn1UTF8String u8sTKForwardingAccessCode_, Asn1Integer iTKMinLenInternalNumbers_, Asn1Integer iTKMaxLenInternalNumbers_, UTF8StringList u8slistTKAkzListRemoveIn_, UTF8StringList u8slistTKAkzListRemoveOut_, UTF8StringList u8slistTKAkzListRemoveForwarding_, Asn1Integer iConnectedIDDealing_, UTF8StringList u8slistTKAkzListRemoveConnectedIDIn_, UTF8StringList u8slistTKAkzListRemoveConnectedIDOut_, AsnNumberFormatRegExpressionsMgmt numberFormatInternal_, AsnNumberFormatRegExpressionsMgmt numberFormatExternal_, AsnNumberFormatRegExpressionsMgmt numberFormatAutomaticOtherLocationsDDItoSC_, AsnNumberFormatRegExpressionsMgmt numberFormatAutomaticOtherLocationsSCtoDDI_, AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListIn_, AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListOut_, AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListDial_, AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListFinalDial_, AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressLinePhoneNumbers_, Asn1UTF8String u8sLocationID_, Asn1Integer iLocalDialingRuleHomePNAFlag_, UTF8StringList u8slistLocalDialingRulesHomePNALocalCalls_, UTF8StringList u8slistLocalDialingRulesHomePNATollCalls_, Asn1Integer iLocalDialingRuleForeignPNAFlag_, AsnELocalDialingRuleForeignPNALocalCallItemList localDialingRuleForeignPNALocalCallItemList_, Asn1Boolean bUseAdvancedLCR_, AsnELCRProviderList lCRProviderVector_, AsnELCRZoneList lCRZoneList_, AsnProjectPinRuleList projectPINRules_, Asn1Boolean bRulesSoftphoneEmergencyEnabled_, Asn1Boolean bRulesSoftphoneEmergencyClientWarningEnabled_, AsnRuleSoftphoneEmergencyMgmtListMgmt rulesSoftphoneEmergency_) {
    // Each argument reference is stored as it is, with no checks. A null argument leaves that
    // component null, and the caller and this object share the same wrapper instances, so changing
    // one afterwards changes what this value encodes.
    u8sLocationCheckSum = u8sLocationCheckSum_;
    iCountryID = iCountryID_;
    u8sCountryCode = u8sCountryCode_;
    u8sLocalPrefix = u8sLocalPrefix_;
    u8sNationalPrefix = u8sNationalPrefix_;
    u8sInternationalPrefix = u8sInternationalPrefix_;
    u8sLocalDialingRule = u8sLocalDialingRule_;
    u8sNationalDialingRule = u8sNationalDialingRule_;
    u8sInternationalDialingRule = u8sInternationalDialingRule_;
    u8sLocalDialingRuleHomePNALocal = u8sLocalDialingRuleHomePNALocal_;
    u8sLocalDialingRuleHomePNAToll = u8sLocalDialingRuleHomePNAToll_;
    u8sLocalDialingRuleForeignPNALocal = u8sLocalDialingRuleForeignPNALocal_;
    iLanguage = iLanguage_;
    u8sCityCodeNoPrefix = u8sCityCodeNoPrefix_;
    bNoLocalDialing = bNoLocalDialing_;
    u8sVanityNumbers = u8sVanityNumbers_;
    bUseVanity = bUseVanity_;
    iRemoteTapiNumberFormat = iRemoteTapiNumberFormat_;
    iRemoteTapiDialFormat = iRemoteTapiDialFormat_;
    iRemoteTapiLineNames = iRemoteTapiLineNames_;
    iDialingNumberFormat = iDialingNumberFormat_;
    bFixedNumberLenExtensionDTMFDialing = bFixedNumberLenExtensionDTMFDialing_;
    bMobileDeviceLocation = bMobileDeviceLocation_;
    bShowExtendedSettings = bShowExtendedSettings_;
    bMultiLocationSupport = bMultiLocationSupport_;
    bAutoCreateOtherLocationRules = bAutoCreateOtherLocationRules_;
    bAllowNumberSearchOtherLocations = bAllowNumberSearchOtherLocations_;
    bShortenOtherLocationSCNumbersForDialing = bShortenOtherLocationSCNumbersForDialing_;
    bUseTkSystem = bUseTkSystem_;
    u8sTKAnschlussNr = u8sTKAnschlussNr_;
    u8sDDIRangeBegin = u8sDDIRangeBegin_;
    u8sDDIRangeEnd = u8sDDIRangeEnd_;
    u8sTKLocalAccessCode = u8sTKLocalAccessCode_;
    u8sTKLongDistanceAccessCode = u8sTKLongDistanceAccessCode_;
    u8sTKInternationalAccessCode = u8sTKInternationalAccessCode_;
    u8sTKPrivateAccessCode = u8sTKPrivateAccessCode_;
    u8sTKForwardingAccessCode = u8sTKForwardingAccessCode_;
    iTKMinLenInternalNumbers = iTKMinLenInternalNumbers_;
    iTKMaxLenInternalNumbers = iTKMaxLenInternalNumbers_;
    u8slistTKAkzListRemoveIn = u8slistTKAkzListRemoveIn_;
    u8slistTKAkzListRemoveOut = u8slistTKAkzListRemoveOut_;
    u8slistTKAkzListRemoveForwarding = u8slistTKAkzListRemoveForwarding_;
    iConnectedIDDealing = iConnectedIDDealing_;
    u8slistTKAkzListRemoveConnectedIDIn = u8slistTKAkzListRemoveConnectedIDIn_;
    u8slistTKAkzListRemoveConnectedIDOut = u8slistTKAkzListRemoveConnectedIDOut_;
    numberFormatInternal = numberFormatInternal_;
    numberFormatExternal = numberFormatExternal_;
    numberFormatAutomaticOtherLocationsDDItoSC = numberFormatAutomaticOtherLocationsDDItoSC_;
    numberFormatAutomaticOtherLocationsSCtoDDI = numberFormatAutomaticOtherLocationsSCtoDDI_;
    numberFormatRegExpressListIn = numberFormatRegExpressListIn_;
    numberFormatRegExpressListOut = numberFormatRegExpressListOut_;
    numberFormatRegExpressListDial = numberFormatRegExpressListDial_;
    numberFormatRegExpressListFinalDial = numberFormatRegExpressListFinalDial_;
    numberFormatRegExpressLinePhoneNumbers = numberFormatRegExpressLinePhoneNumbers_;
    u8sLocationID = u8sLocationID_;
    iLocalDialingRuleHomePNAFlag = iLocalDialingRuleHomePNAFlag_;
    u8slistLocalDialingRulesHomePNALocalCalls = u8slistLocalDialingRulesHomePNALocalCalls_;
    u8slistLocalDialingRulesHomePNATollCalls = u8slistLocalDialingRulesHomePNATollCalls_;
    iLocalDialingRuleForeignPNAFlag = iLocalDialingRuleForeignPNAFlag_;
    localDialingRuleForeignPNALocalCallItemList = localDialingRuleForeignPNALocalCallItemList_;
    bUseAdvancedLCR = bUseAdvancedLCR_;
    lCRProviderVector = lCRProviderVector_;
    lCRZoneList = lCRZoneList_;
    projectPINRules = projectPINRules_;
    bRulesSoftphoneEmergencyEnabled = bRulesSoftphoneEmergencyEnabled_;
    bRulesSoftphoneEmergencyClientWarningEnabled = bRulesSoftphoneEmergencyClientWarningEnabled_;
    rulesSoftphoneEmergency = rulesSoftphoneEmergency_;

    // SetKey runs last in each constructor and takes the same argument in all three. Neither Init
    // nor Decode calls it, so clearing or re-decoding an object leaves this setting in place.
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }


  /**
   * Constructor for <tt>AsnLocationInformationMgmt</tt> that takes
   * primitive initial values for the values of this SEQUENCE.
   */
  public AsnLocationInformationMgmt (string u8sLocationCheckSum_, long iCountryID_, string u8sCountryCode_, string u8sLocalPrefix_, string u8sNationalPrefix_, string u8sInternationalPrefix_, string u8sLocalDialingRule_, string u8sNationalDialingRule_, string u8sInternationalDialingRule_, string u8sLocalDialingRuleHomePNALocal_, string u8sLocalDialingRuleHomePNAToll_, string u8sLocalDialingRuleForeignPNALocal_, long iLanguage_, string u8sCityCodeNoPrefix_, bool bNoLocalDialing_, string u8sVanityNumbers_, bool bUseVanity_, long iRemoteTapiNumberFormat_, long iRemoteTapiDialFormat_, long iRemoteTapiLineNames_, long iDialingNumberFormat_, bool bFixedNumberLenExtensionDTMFDialing_, bool bMobileDeviceLocation_, bool bShowExtendedSettings_, bool bMultiLocationSupport_, bool bAutoCreateOtherLocationRules_, bool bAllowNumberSearchOtherLocations_, bool bShortenOtherLocationSCNumbersForDialing_, bool bUseTkSystem_, string u8sTKAnschlussNr_, string u8sDDIRangeBegin_, string u8sDDIRangeEnd_, string u8sTKLocalAccessCode_, string u8sTKLongDistanceAccessCode_, string u8sTKInternationalAccessCode_, string u8sTKPrivateAccessCode_, string u8sTKForwardingAccessCode_, long iTKMinLenInternalNumbers_, long iTKMaxLenInternalNumbers_, UTF8StringList u8slistTKAkzListRemoveIn_, UTF8StringList u8slistTKAkzListRemoveOut_, UTF8StringList u8slistTKAkzListRemoveForwarding_, long iConnectedIDDealing_, UTF8StringList u8slistTKAkzListRemoveConnectedIDIn_, UTF8StringList u8slistTKAkzListRemoveConnectedIDOut_, AsnNumberFormatRegExpressionsMgmt numberFormatInternal_, AsnNumberFormatRegExpressionsMgmt numberFormatExternal_, AsnNumberFormatRegExpressionsMgmt numberFormatAutomaticOtherLocationsDDItoSC_, AsnNumberFormatRegExpressionsMgmt numberFormatAutomaticOtherLocationsSCtoDDI_, AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListIn_, AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListOut_, AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListDial_, AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListFinalDial_, AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressLinePhoneNumbers_, string u8sLocationID_, long iLocalDialingRuleHomePNAFlag_, UTF8StringList u8slistLocalDialingRulesHomePNALocalCalls_, UTF8StringList u8slistLocalDialingRulesHomePNATollCalls_, long iLocalDialingRuleForeignPNAFlag_, AsnELocalDialingRuleForeignPNALocalCallItemList localDialingRuleForeignPNALocalCallItemList_, bool bUseAdvancedLCR_, AsnELCRProviderList lCRProviderVector_, AsnELCRZoneList lCRZoneList_, AsnProjectPinRuleList projectPINRules_, bool bRulesSoftphoneEmergencyEnabled_, bool bRulesSoftphoneEmergencyClientWarningEnabled_, AsnRuleSoftphoneEmergencyMgmtListMgmt rulesSoftphoneEmergency_) {
    // Each string, long and bool is wrapped in a new runtime object, so those components are not
    // null after this constructor. For example, a long of 49 for iCountryID becomes an Asn1Integer
    // holding 49, which Encode later writes as tag 2, length 1 and the content byte 0x31.
    u8sLocationCheckSum = new Asn1UTF8String(u8sLocationCheckSum_);
    iCountryID = new Asn1Integer(iCountryID_);
    u8sCountryCode = new Asn1UTF8String(u8sCountryCode_);
    u8sLocalPrefix = new Asn1UTF8String(u8sLocalPrefix_);
    u8sNationalPrefix = new Asn1UTF8String(u8sNationalPrefix_);
    u8sInternationalPrefix = new Asn1UTF8String(u8sInternationalPrefix_);
    u8sLocalDialingRule = new Asn1UTF8String(u8sLocalDialingRule_);
    u8sNationalDialingRule = new Asn1UTF8String(u8sNationalDialingRule_);
    u8sInternationalDialingRule = new Asn1UTF8String(u8sInternationalDialingRule_);
    u8sLocalDialingRuleHomePNALocal = new Asn1UTF8String(u8sLocalDialingRuleHomePNALocal_);
    u8sLocalDialingRuleHomePNAToll = new Asn1UTF8String(u8sLocalDialingRuleHomePNAToll_);
    u8sLocalDialingRuleForeignPNALocal = new Asn1UTF8String(u8sLocalDialingRuleForeignPNALocal_);
    iLanguage = new Asn1Integer(iLanguage_);
    u8sCityCodeNoPrefix = new Asn1UTF8String(u8sCityCodeNoPrefix_);
    bNoLocalDialing = new Asn1Boolean(bNoLocalDialing_);
    u8sVanityNumbers = new Asn1UTF8String(u8sVanityNumbers_);
    bUseVanity = new Asn1Boolean(bUseVanity_);
    iRemoteTapiNumberFormat = new Asn1Integer(iRemoteTapiNumberFormat_);
    iRemoteTapiDialFormat = new Asn1Integer(iRemoteTapiDialFormat_);
    iRemoteTapiLineNames = new Asn1Integer(iRemoteTapiLineNames_);
    iDialingNumberFormat = new Asn1Integer(iDialingNumberFormat_);
    bFixedNumberLenExtensionDTMFDialing = new Asn1Boolean(bFixedNumberLenExtensionDTMFDialing_);
    bMobileDeviceLocation = new Asn1Boolean(bMobileDeviceLocation_);
    bShowExtendedSettings = new Asn1Boolean(bShowExtendedSettings_);
    bMultiLocationSupport = new Asn1Boolean(bMultiLocationSupport_);
    bAutoCreateOtherLocationRules = new Asn1Boolean(bAutoCreateOtherLocationRules_);
    bAllowNumberSearchOtherLocations = new Asn1Boolean(bAllowNumberSearchOtherLocations_);
    bShortenOtherLocationSCNumbersForDialing = new Asn1Boolean(bShortenOtherLocationSCNumbersForDialing_);
    bUseTkSystem = new Asn1Boolean(bUseTkSystem_);
    u8sTKAnschlussNr = new Asn1UTF8String(u8sTKAnschlussNr_);
    u8sDDIRangeBegin = new Asn1UTF8String(u8sDDIRangeBegin_);
    u8sDDIRangeEnd = new Asn1UTF8String(u8sDDIRangeEnd_);
    u8sTKLocalAccessCode = new Asn1UTF8String(u8sTKLocalAccessCode_);
    u8sTKLongDistanceAccessCode = new Asn1UTF8String(u8sTKLongDistanceAccessCode_);
    u8sTKInternationalAccessCode = new Asn1UTF8String(u8sTKInternationalAccessCode_);
    u8sTKPrivateAccessCode = new Asn1UTF8String(u8sTKPrivateAccessCode_);
    u8sTKForwardingAccessCode = new Asn1UTF8String(u8sTKForwardingAccessCode_);
    iTKMinLenInternalNumbers = new Asn1Integer(iTKMinLenInternalNumbers_);
    iTKMaxLenInternalNumbers = new Asn1Integer(iTKMaxLenInternalNumbers_);
    // List and nested-structure parameters are not wrapped but stored as given. Unlike the
    // primitive-typed components, these can still be null after this constructor, and Encode would
    // then throw when it reaches them.
    u8slistTKAkzListRemoveIn = u8slistTKAkzListRemoveIn_;
    u8slistTKAkzListRemoveOut = u8slistTKAkzListRemoveOut_;
    u8slistTKAkzListRemoveForwarding = u8slistTKAkzListRemoveForwarding_;
    iConnectedIDDealing = new Asn1Integer(iConnectedIDDealing_);
    u8slistTKAkzListRemoveConnectedIDIn = u8slistTKAkzListRemoveConnectedIDIn_;
    u8slistTKAkzListRemoveConnectedIDOut = u8slistTKAkzListRemoveConnectedIDOut_;
    numberFormatInternal = numberFormatInternal_;
    numberFormatExternal = numberFormatExternal_;
    numberFormatAutomaticOtherLocationsDDItoSC = numberFormatAutomaticOtherLocationsDDItoSC_;
    numberFormatAutomaticOtherLocationsSCtoDDI = numberFormatAutomaticOtherLocationsSCtoDDI_;
    numberFormatRegExpressListIn = numberFormatRegExpressListIn_;
    numberFormatRegExpressListOut = numberFormatRegExpressListOut_;
    numberFormatRegExpressListDial = numberFormatRegExpressListDial_;
    numberFormatRegExpressListFinalDial = numberFormatRegExpressListFinalDial_;
    numberFormatRegExpressLinePhoneNumbers = numberFormatRegExpressLinePhoneNumbers_;
    u8sLocationID = new Asn1UTF8String(u8sLocationID_);
    iLocalDialingRuleHomePNAFlag = new Asn1Integer(iLocalDialingRuleHomePNAFlag_);
    u8slistLocalDialingRulesHomePNALocalCalls = u8slistLocalDialingRulesHomePNALocalCalls_;
    u8slistLocalDialingRulesHomePNATollCalls = u8slistLocalDialingRulesHomePNATollCalls_;
    iLocalDialingRuleForeignPNAFlag = new Asn1Integer(iLocalDialingRuleForeignPNAFlag_);
    localDialingRuleForeignPNALocalCallItemList = localDialingRuleForeignPNALocalCallItemList_;
    bUseAdvancedLCR = new Asn1Boolean(bUseAdvancedLCR_);
    lCRProviderVector = lCRProviderVector_;
    lCRZoneList = lCRZoneList_;
    projectPINRules = projectPINRules_;
    bRulesSoftphoneEmergencyEnabled = new Asn1Boolean(bRulesSoftphoneEmergencyEnabled_);
    bRulesSoftphoneEmergencyClientWarningEnabled = new Asn1Boolean(bRulesSoftphoneEmergencyClientWarningEnabled_);
    rulesSoftphoneEmergency = rulesSoftphoneEmergency_;

    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }


  /**
   * Method to initialize the variables of this <tt>Sequence</tt>
   * or <tt>Set</tt> class to null.
   */
  public void Init () {
    // Sets every component and extElem1 to null and leaves the SetKey setting alone. Decode calls
    // this first so that nothing from an earlier decode of the same object survives. Encode on a
    // value cleared this way throws at the first null component.
    u8sLocationCheckSum = null;
    iCountryID = null;
    u8sCountryCode = null;
    u8sLocalPrefix = null;
    u8sNationalPrefix = null;
    u8sInternationalPrefix = null;
    u8sLocalDialingRule = null;
    u8sNationalDialingRule = null;
    u8sInternationalDialingRule = null;
    u8sLocalDialingRuleHomePNALocal = null;
    u8sLocalDialingRuleHomePNAToll = null;
    u8sLocalDialingRuleForeignPNALocal = null;
    iLanguage = null;
    u8sCityCodeNoPrefix = null;
    bNoLocalDialing = null;
    u8sVanityNumbers = null;
    bUseVanity = null;
    iRemoteTapiNumberFormat = null;
    iRemoteTapiDialFormat = null;
    iRemoteTapiLineNames = null;
    iDialingNumberFormat = null;
    bFixedNumberLenExtensionDTMFDialing = null;
    bMobileDeviceLocation = null;
    bShowExtendedSettings = null;
    bMultiLocationSupport = null;
    bAutoCreateOtherLocationRules = null;
    bAllowNumberSearchOtherLocations = null;
    bShortenOtherLocationSCNumbersForDialing = null;
    bUseTkSystem = null;
    u8sTKAnschlussNr = null;
    u8sDDIRangeBegin = null;
    u8sDDIRangeEnd = null;
    u8sTKLocalAccessCode = null;
    u8sTKLongDistanceAccessCode = null;
    u8sTKInternationalAccessCode = null;
    u8sTKPrivateAccessCode = null;
    u8sTKForwardingAccessCode = null;
    iTKMinLenInternalNumbers = null;
    iTKMaxLenInternalNumbers = null;
    u8slistTKAkzListRemoveIn = null;
    u8slistTKAkzListRemoveOut = null;
    u8slistTKAkzListRemoveForwarding = null;
    iConnectedIDDealing = null;
    u8slistTKAkzListRemoveConnectedIDIn = null;
    u8slistTKAkzListRemoveConnectedIDOut = null;
    numberFormatInternal = null;
    numberFormatExternal = null;
    numberFormatAutomaticOtherLocationsDDItoSC = null;
    numberFormatAutomaticOtherLocationsSCtoDDI = null;
    numberFormatRegExpressListIn = null;
    numberFormatRegExpressListOut = null;
    numberFormatRegExpressListDial = null;
    numberFormatRegExpressListFinalDial = null;
    numberFormatRegExpressLinePhoneNumbers = null;
    u8sLocationID = null;
    iLocalDialingRuleHomePNAFlag = null;
    u8slistLocalDialingRulesHomePNALocalCalls = null;
    u8slistLocalDialingRulesHomePNATollCalls = null;
    iLocalDialingRuleForeignPNAFlag = null;
    localDialingRuleForeignPNALocalCallItemList = null;
    bUseAdvancedLCR = null;
    lCRProviderVector = null;
    lCRZoneList = null;
    projectPINRules = null;
    bRulesSoftphoneEmergencyEnabled = null;
    bRulesSoftphoneEmergencyClientWarningEnabled = null;
    rulesSoftphoneEmergency = null;

        // extElem1 has to be cleared here as well. If Decode throws before it reaches the
        // extension step, extElem1 would otherwise keep elements from an earlier decode next to
        // the new, partly read components.
        extElem1 = null;
  }

  /**
   * Method to decode a <tt>AsnLocationInformationMgmt</tt> type using
   * Basic Encoding Rules (BER).
   */
  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // With explicitTagging true, the SEQUENCE tag and its length are matched here and seqLen is
    // that length. Otherwise the caller has already consumed the tag and passes the content length
    // in as implicitLength. The child decodes below all pass true, so each nested value reads its
    // own tag in the same way.
    int seqLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    // Clearing the fields before reading means that a failed decode leaves the fields read so far
    // set and all later ones null, never mixed with values from before.
    Init ();
    // The context is given seqLen so that it can track the end of this SEQUENCE's content. Expired
    // relies on it below to tell root components and trailing extensions apart from whatever
    // follows in the buffer.
    Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqLen);
    // One holder serves every component. Each successful MatchElemTag stores that element's length
    // in mValue, and the value is handed straight to the matching child Decode as its length
    // argument.
    IntHolder lenHolder = new IntHolder();

    // The arguments are tag class, form and number: class 0 is universal, form 0 is primitive and
    // number 12 is UTF8String. The false given here, together with the true passed to the child
    // Decode, lets the child read its own tag and length, the same convention this method's first
    // line follows.
    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sLocationCheckSum = new Asn1UTF8String ();
      u8sLocationCheckSum.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    // Universal tag 2 is INTEGER. Every component is required, so if the next element does not
    // carry the expected tag, Asn1MissingRequiredException is thrown and no later component is
    // read.
    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iCountryID = new Asn1Integer ();
      iCountryID.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sCountryCode = new Asn1UTF8String ();
      u8sCountryCode.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    // Ten UTF8Strings run from u8sCountryCode to u8sLocalDialingRuleForeignPNALocal. If a sender
    // left out u8sLocalPrefix, the nine strings after it would each shift up one field:
    // u8sLocalPrefix would get the national prefix value and so on. The exception would come only
    // at u8sLocalDialingRuleForeignPNALocal, where the INTEGER tag of iLanguage shows up instead
    // of tag 12.
    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sLocalPrefix = new Asn1UTF8String ();
      u8sLocalPrefix.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sNationalPrefix = new Asn1UTF8String ();
      u8sNationalPrefix.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sInternationalPrefix = new Asn1UTF8String ();
      u8sInternationalPrefix.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sLocalDialingRule = new Asn1UTF8String ();
      u8sLocalDialingRule.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sNationalDialingRule = new Asn1UTF8String ();
      u8sNationalDialingRule.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sInternationalDialingRule = new Asn1UTF8String ();
      u8sInternationalDialingRule.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sLocalDialingRuleHomePNALocal = new Asn1UTF8String ();
      u8sLocalDialingRuleHomePNALocal.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sLocalDialingRuleHomePNAToll = new Asn1UTF8String ();
      u8sLocalDialingRuleHomePNAToll.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    // This is the last string of that run. The INTEGER that follows is the first point where a
    // wrong number of strings in the run turns into a tag mismatch.
    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sLocalDialingRuleForeignPNALocal = new Asn1UTF8String ();
      u8sLocalDialingRuleForeignPNALocal.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iLanguage = new Asn1Integer ();
      iLanguage.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sCityCodeNoPrefix = new Asn1UTF8String ();
      u8sCityCodeNoPrefix.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    // Universal tag 1 is BOOLEAN. From u8sCityCodeNoPrefix to bUseVanity, strings and booleans
    // alternate. If bNoLocalDialing were missing, the string tag of u8sVanityNumbers would arrive
    // here and cause an immediate exception.
    if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
      bNoLocalDialing = new Asn1Boolean ();
      bNoLocalDialing.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sVanityNumbers = new Asn1UTF8String ();
      u8sVanityNumbers.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
      bUseVanity = new Asn1Boolean ();
      bUseVanity.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    // Four INTEGER components follow in a row, through iDialingNumberFormat. As with the string
    // runs, one that is dropped or added within the run is detected only when the first BOOLEAN
    // after it arrives.
    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iRemoteTapiNumberFormat = new Asn1Integer ();
      iRemoteTapiNumberFormat.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iRemoteTapiDialFormat = new Asn1Integer ();
      iRemoteTapiDialFormat.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iRemoteTapiLineNames = new Asn1Integer ();
      iRemoteTapiLineNames.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iDialingNumberFormat = new Asn1Integer ();
      iDialingNumberFormat.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    // Eight BOOLEAN components follow in a row, through bUseTkSystem. If one is dropped, the rest
    // shift up, and the error appears only when the UTF8String tag of u8sTKAnschlussNr arrives
    // where the eighth BOOLEAN was expected.
    if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
      bFixedNumberLenExtensionDTMFDialing = new Asn1Boolean ();
      bFixedNumberLenExtensionDTMFDialing.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
      bMobileDeviceLocation = new Asn1Boolean ();
      bMobileDeviceLocation.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
      bShowExtendedSettings = new Asn1Boolean ();
      bShowExtendedSettings.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
      bMultiLocationSupport = new Asn1Boolean ();
      bMultiLocationSupport.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
      bAutoCreateOtherLocationRules = new Asn1Boolean ();
      bAutoCreateOtherLocationRules.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
      bAllowNumberSearchOtherLocations = new Asn1Boolean ();
      bAllowNumberSearchOtherLocations.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
      bShortenOtherLocationSCNumbersForDialing = new Asn1Boolean ();
      bShortenOtherLocationSCNumbersForDialing.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
      bUseTkSystem = new Asn1Boolean ();
      bUseTkSystem.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    // Eight UTF8String components run from here to u8sTKForwardingAccessCode. They are kept in the
    // order read, and each value is stored exactly as its nested Decode produces it.
    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sTKAnschlussNr = new Asn1UTF8String ();
      u8sTKAnschlussNr.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sDDIRangeBegin = new Asn1UTF8String ();
      u8sDDIRangeBegin.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sDDIRangeEnd = new Asn1UTF8String ();
      u8sDDIRangeEnd.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sTKLocalAccessCode = new Asn1UTF8String ();
      u8sTKLocalAccessCode.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sTKLongDistanceAccessCode = new Asn1UTF8String ();
      u8sTKLongDistanceAccessCode.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sTKInternationalAccessCode = new Asn1UTF8String ();
      u8sTKInternationalAccessCode.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sTKPrivateAccessCode = new Asn1UTF8String ();
      u8sTKPrivateAccessCode.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sTKForwardingAccessCode = new Asn1UTF8String ();
      u8sTKForwardingAccessCode.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    // The minimum and the maximum are read as two separate INTEGERs. This method does not compare
    // them, so any pair of values is accepted.
    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iTKMinLenInternalNumbers = new Asn1Integer ();
      iTKMinLenInternalNumbers.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iTKMaxLenInternalNumbers = new Asn1Integer ();
      iTKMaxLenInternalNumbers.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    // Class 0, form 32 (constructed) and number 16 make up the universal SEQUENCE tag, which BER
    // also uses for SEQUENCE OF. The UTF8StringList receives the matched length and decodes the
    // elements inside it.
    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      u8slistTKAkzListRemoveIn = new UTF8StringList ();
      u8slistTKAkzListRemoveIn.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      u8slistTKAkzListRemoveOut = new UTF8StringList ();
      u8slistTKAkzListRemoveOut.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      u8slistTKAkzListRemoveForwarding = new UTF8StringList ();
      u8slistTKAkzListRemoveForwarding.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    // iConnectedIDDealing is the only primitive component between the first three string lists and
    // the next two. Its INTEGER tag is therefore the one check in this stretch that turns a
    // missing or extra list into a tag mismatch.
    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iConnectedIDDealing = new Asn1Integer ();
      iConnectedIDDealing.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      u8slistTKAkzListRemoveConnectedIDIn = new UTF8StringList ();
      u8slistTKAkzListRemoveConnectedIDIn.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      u8slistTKAkzListRemoveConnectedIDOut = new UTF8StringList ();
      u8slistTKAkzListRemoveConnectedIDOut.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    // From u8slistTKAkzListRemoveConnectedIDIn through numberFormatRegExpressLinePhoneNumbers,
    // eleven components in a row share the SEQUENCE tag. If one is omitted or reordered, the
    // nested decoders here read data meant for a neighbouring field, and unless one of them
    // rejects those contents, the first tag check that can catch it is at u8sLocationID.
    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      numberFormatInternal = new AsnNumberFormatRegExpressionsMgmt ();
      numberFormatInternal.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      numberFormatExternal = new AsnNumberFormatRegExpressionsMgmt ();
      numberFormatExternal.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      numberFormatAutomaticOtherLocationsDDItoSC = new AsnNumberFormatRegExpressionsMgmt ();
      numberFormatAutomaticOtherLocationsDDItoSC.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      numberFormatAutomaticOtherLocationsSCtoDDI = new AsnNumberFormatRegExpressionsMgmt ();
      numberFormatAutomaticOtherLocationsSCtoDDI.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      numberFormatRegExpressListIn = new AsnNumberFormatRegExpressionsMgmt ();
      numberFormatRegExpressListIn.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      numberFormatRegExpressListOut = new AsnNumberFormatRegExpressionsMgmt ();
      numberFormatRegExpressListOut.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      numberFormatRegExpressListDial = new AsnNumberFormatRegExpressionsMgmt ();
      numberFormatRegExpressListDial.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      numberFormatRegExpressListFinalDial = new AsnNumberFormatRegExpressionsMgmt ();
      numberFormatRegExpressListFinalDial.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      numberFormatRegExpressLinePhoneNumbers = new AsnNumberFormatRegExpressionsMgmt ();
      numberFormatRegExpressLinePhoneNumbers.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
      u8sLocationID = new Asn1UTF8String ();
      u8sLocationID.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    // Both flag INTEGERs, this one and iLocalDialingRuleForeignPNAFlag, are read as plain numbers.
    // Their values do not affect which of the following components Decode expects.
    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iLocalDialingRuleHomePNAFlag = new Asn1Integer ();
      iLocalDialingRuleHomePNAFlag.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      u8slistLocalDialingRulesHomePNALocalCalls = new UTF8StringList ();
      u8slistLocalDialingRulesHomePNALocalCalls.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      u8slistLocalDialingRulesHomePNATollCalls = new UTF8StringList ();
      u8slistLocalDialingRulesHomePNATollCalls.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
      iLocalDialingRuleForeignPNAFlag = new Asn1Integer ();
      iLocalDialingRuleForeignPNAFlag.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      localDialingRuleForeignPNALocalCallItemList = new AsnELocalDialingRuleForeignPNALocalCallItemList ();
      localDialingRuleForeignPNALocalCallItemList.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    // bUseAdvancedLCR is followed by three nested lists that all carry the SEQUENCE tag. The
    // BOOLEAN bRulesSoftphoneEmergencyEnabled after them is where a miscount among those three
    // would first show up.
    if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
      bUseAdvancedLCR = new Asn1Boolean ();
      bUseAdvancedLCR.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      lCRProviderVector = new AsnELCRProviderList ();
      lCRProviderVector.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      lCRZoneList = new AsnELCRZoneList ();
      lCRZoneList.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      projectPINRules = new AsnProjectPinRuleList ();
      projectPINRules.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
      bRulesSoftphoneEmergencyEnabled = new Asn1Boolean ();
      bRulesSoftphoneEmergencyEnabled.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    if (context.MatchElemTag (0, 0, 1, lenHolder, false)) {
      bRulesSoftphoneEmergencyClientWarningEnabled = new Asn1Boolean ();
      bRulesSoftphoneEmergencyClientWarningEnabled.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);


    // This is the last root component. Once it is decoded, any content still left within seqLen
    // can only be extension elements.
    if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
      rulesSoftphoneEmergency = new AsnRuleSoftphoneEmergencyMgmtListMgmt ();
      rulesSoftphoneEmergency.Decode (buffer, true, lenHolder.mValue);
    }
    else throw new Asn1MissingRequiredException (buffer);




    // A value from a sender that uses exactly these components leaves no content here, and
    // extElem1 ends up null through the else branch.
    if (!context.Expired ()) {
      // The tag is only inspected at this point. The element itself is read in full by
      // DecodeComponent in the loop below if it is accepted.
      Asn1Tag tag = buffer.PeekTag ();
      // These four are exactly the tags used by the root components: UTF8String, INTEGER, BOOLEAN
      // and constructed SEQUENCE. A first trailing element with any of them is rejected as out of
      // order rather than kept as an extension. For example, a surplus BOOLEAN after
      // rulesSoftphoneEmergency raises Asn1SeqOrderException, while an element tagged
      // context-specific [0] is accepted.
      if (tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2) || tag.Equals(0, 0, 1) || tag.Equals(0, 32, 16))
         throw new Asn1SeqOrderException ();

      // A single Asn1OpenExt gathers all trailing elements, and the loop below adds them one at a
      // time until the SEQUENCE content is used up.
      extElem1 = new Asn1OpenExt ();
      // Only the first trailing element's tag is checked above. Every element after it is handed
      // to DecodeComponent whatever its tag.
      while (!context.Expired()) {
          extElem1.DecodeComponent (buffer);
      }
    }
    else extElem1 = null;


    // Only an explicitly tagged value whose seqLen is -9999 finishes by matching an
    // end-of-contents tag here. Values passed in with implicitLength, or with any other length,
    // end without this step.
    if (explicitTagging && seqLen == -9999) MatchTag(buffer, Asn1Tag.EOC);
  }

  /**
   * Method to encode a <tt>AsnLocationInformationMgmt</tt> type using
   * Basic Encoding Rules (BER).
   */
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      // Encoding fills the buffer from its end toward its start, so each call here puts its bytes
      // in front of those already written. That is why the last component is written first and the
      // SEQUENCE header last. totLen keeps the running byte count of the content, which the header
      // needs as its length.
      int totLen=0, llen;

      // Extension elements are written first so that they end up after all root components, which
      // is where Decode expects to find them.
      if (extElem1 != null) {
        // Unlike the root components, which are all encoded with true, the open extension is
        // passed false here.
        llen = extElem1.Encode (buffer, false);
        totLen += llen;
      }

      // Each root component is encoded with explicitTagging true, so it writes its own universal
      // tag and length, the counterpart of the tag each MatchElemTag in Decode expects. No field
      // is checked for null, so a null component from here on throws NullReferenceException, and
      // the bytes written before it are left in the buffer.
      llen = rulesSoftphoneEmergency.Encode (buffer, true);
      totLen += llen;

      llen = bRulesSoftphoneEmergencyClientWarningEnabled.Encode (buffer, true);
      totLen += llen;

      llen = bRulesSoftphoneEmergencyEnabled.Encode (buffer, true);
      totLen += llen;

      llen = projectPINRules.Encode (buffer, true);
      totLen += llen;

      llen = lCRZoneList.Encode (buffer, true);
      totLen += llen;

      llen = lCRProviderVector.Encode (buffer, true);
      totLen += llen;

      llen = bUseAdvancedLCR.Encode (buffer, true);
      totLen += llen;

      llen = localDialingRuleForeignPNALocalCallItemList.Encode (buffer, true);
      totLen += llen;

      llen = iLocalDialingRuleForeignPNAFlag.Encode (buffer, true);
      totLen += llen;

      llen = u8slistLocalDialingRulesHomePNATollCalls.Encode (buffer, true);
      totLen += llen;

      llen = u8slistLocalDialingRulesHomePNALocalCalls.Encode (buffer, true);
      totLen += llen;

      llen = iLocalDialingRuleHomePNAFlag.Encode (buffer, true);
      totLen += llen;

      llen = u8sLocationID.Encode (buffer, true);
      totLen += llen;

      // The nine number-format structures are written from numberFormatRegExpressLinePhoneNumbers
      // back to numberFormatInternal, the reverse of Decode. They share one tag, so only this
      // mirrored order lets Decode put each one back into the same field.
      llen = numberFormatRegExpressLinePhoneNumbers.Encode (buffer, true);
      totLen += llen;

      llen = numberFormatRegExpressListFinalDial.Encode (buffer, true);
      totLen += llen;

      llen = numberFormatRegExpressListDial.Encode (buffer, true);
      totLen += llen;

      llen = numberFormatRegExpressListOut.Encode (buffer, true);
      totLen += llen;

      llen = numberFormatRegExpressListIn.Encode (buffer, true);
      totLen += llen;

      llen = numberFormatAutomaticOtherLocationsSCtoDDI.Encode (buffer, true);
      totLen += llen;

      llen = numberFormatAutomaticOtherLocationsDDItoSC.Encode (buffer, true);
      totLen += llen;

      llen = numberFormatExternal.Encode (buffer, true);
      totLen += llen;

      llen = numberFormatInternal.Encode (buffer, true);
      totLen += llen;

      llen = u8slistTKAkzListRemoveConnectedIDOut.Encode (buffer, true);
      totLen += llen;

      llen = u8slistTKAkzListRemoveConnectedIDIn.Encode (buffer, true);
      totLen += llen;

      llen = iConnectedIDDealing.Encode (buffer, true);
      totLen += llen;

      llen = u8slistTKAkzListRemoveForwarding.Encode (buffer, true);
      totLen += llen;

      llen = u8slistTKAkzListRemoveOut.Encode (buffer, true);
      totLen += llen;

      llen = u8slistTKAkzListRemoveIn.Encode (buffer, true);
      totLen += llen;

      // Because of the reverse fill, iTKMaxLenInternalNumbers is written before
      // iTKMinLenInternalNumbers. In the output, the minimum therefore comes first, as Decode
      // reads it.
      llen = iTKMaxLenInternalNumbers.Encode (buffer, true);
      totLen += llen;

      llen = iTKMinLenInternalNumbers.Encode (buffer, true);
      totLen += llen;

      llen = u8sTKForwardingAccessCode.Encode (buffer, true);
      totLen += llen;

      llen = u8sTKPrivateAccessCode.Encode (buffer, true);
      totLen += llen;

      llen = u8sTKInternationalAccessCode.Encode (buffer, true);
      totLen += llen;

      llen = u8sTKLongDistanceAccessCode.Encode (buffer, true);
      totLen += llen;

      llen = u8sTKLocalAccessCode.Encode (buffer, true);
      totLen += llen;

      llen = u8sDDIRangeEnd.Encode (buffer, true);
      totLen += llen;

      llen = u8sDDIRangeBegin.Encode (buffer, true);
      totLen += llen;

      llen = u8sTKAnschlussNr.Encode (buffer, true);
      totLen += llen;

      llen = bUseTkSystem.Encode (buffer, true);
      totLen += llen;

      llen = bShortenOtherLocationSCNumbersForDialing.Encode (buffer, true);
      totLen += llen;

      llen = bAllowNumberSearchOtherLocations.Encode (buffer, true);
      totLen += llen;

      llen = bAutoCreateOtherLocationRules.Encode (buffer, true);
      totLen += llen;

      llen = bMultiLocationSupport.Encode (buffer, true);
      totLen += llen;

      llen = bShowExtendedSettings.Encode (buffer, true);
      totLen += llen;

      llen = bMobileDeviceLocation.Encode (buffer, true);
      totLen += llen;

      llen = bFixedNumberLenExtensionDTMFDialing.Encode (buffer, true);
      totLen += llen;

      llen = iDialingNumberFormat.Encode (buffer, true);
      totLen += llen;

      llen = iRemoteTapiLineNames.Encode (buffer, true);
      totLen += llen;

      llen = iRemoteTapiDialFormat.Encode (buffer, true);
      totLen += llen;

      llen = iRemoteTapiNumberFormat.Encode (buffer, true);
      totLen += llen;

      llen = bUseVanity.Encode (buffer, true);
      totLen += llen;

      llen = u8sVanityNumbers.Encode (buffer, true);
      totLen += llen;

      llen = bNoLocalDialing.Encode (buffer, true);
      totLen += llen;

      llen = u8sCityCodeNoPrefix.Encode (buffer, true);
      totLen += llen;

      llen = iLanguage.Encode (buffer, true);
      totLen += llen;

      llen = u8sLocalDialingRuleForeignPNALocal.Encode (buffer, true);
      totLen += llen;

      llen = u8sLocalDialingRuleHomePNAToll.Encode (buffer, true);
      totLen += llen;

      llen = u8sLocalDialingRuleHomePNALocal.Encode (buffer, true);
      totLen += llen;

      llen = u8sInternationalDialingRule.Encode (buffer, true);
      totLen += llen;

      llen = u8sNationalDialingRule.Encode (buffer, true);
      totLen += llen;

      llen = u8sLocalDialingRule.Encode (buffer, true);
      totLen += llen;

      llen = u8sInternationalPrefix.Encode (buffer, true);
      totLen += llen;

      llen = u8sNationalPrefix.Encode (buffer, true);
      totLen += llen;

      llen = u8sLocalPrefix.Encode (buffer, true);
      totLen += llen;

      llen = u8sCountryCode.Encode (buffer, true);
      totLen += llen;

      llen = iCountryID.Encode (buffer, true);
      totLen += llen;

      // u8sLocationCheckSum comes first in the output and is therefore encoded last. A
      // two-character ASCII value adds 4 bytes to totLen: tag 12, length 2 and two content bytes.
      llen = u8sLocationCheckSum.Encode (buffer, true);
      totLen += llen;

      // When explicitTagging is false, only the content is written and the caller supplies the
      // tag, mirroring the implicitLength path in Decode. For example, 200 bytes of content
      // written with a definite length get tag 0x30 and length bytes 0x81 0xC8, so 203 is
      // returned.
      if (explicitTagging) totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
      // The returned count covers everything this call wrote, including the header when there is
      // one. A parent can add it to its own running total the same way this method adds each llen.
      return totLen;
  }

  /**
   * Prints a <tt>AsnLocationInformationMgmt</tt> value.
   */
  public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
      // Writes the name and an opening brace at the given indent level, then each non-null
      // component with _level + 1 under its field name. For example, Print(w, "loc", 0) on a
      // freshly decoded value prints the line "loc {", then all 67 components one level in, then
      // "}".
      Indent(_out, _level); _out.WriteLine(_varName + " {");

      // The null checks let this print a partly filled value, such as one from the default
      // constructor or one left by a failed Decode, which Encode could not handle.
      if (u8sLocationCheckSum != null)
         u8sLocationCheckSum.Print (_out, "u8sLocationCheckSum", _level + 1);

      if (iCountryID != null)
         iCountryID.Print (_out, "iCountryID", _level + 1);

      if (u8sCountryCode != null)
         u8sCountryCode.Print (_out, "u8sCountryCode", _level + 1);

      if (u8sLocalPrefix != null)
         u8sLocalPrefix.Print (_out, "u8sLocalPrefix", _level + 1);

      if (u8sNationalPrefix != null)
         u8sNationalPrefix.Print (_out, "u8sNationalPrefix", _level + 1);

      if (u8sInternationalPrefix != null)
         u8sInternationalPrefix.Print (_out, "u8sInternationalPrefix", _level + 1);

      if (u8sLocalDialingRule != null)
         u8sLocalDialingRule.Print (_out, "u8sLocalDialingRule", _level + 1);

      if (u8sNationalDialingRule != null)
         u8sNationalDialingRule.Print (_out, "u8sNationalDialingRule", _level + 1);

      if (u8sInternationalDialingRule != null)
         u8sInternationalDialingRule.Print (_out, "u8sInternationalDialingRule", _level + 1);

      if (u8sLocalDialingRuleHomePNALocal != null)
         u8sLocalDialingRuleHomePNALocal.Print (_out, "u8sLocalDialingRuleHomePNALocal", _level + 1);

      if (u8sLocalDialingRuleHomePNAToll != null)
         u8sLocalDialingRuleHomePNAToll.Print (_out, "u8sLocalDialingRuleHomePNAToll", _level + 1);

      if (u8sLocalDialingRuleForeignPNALocal != null)
         u8sLocalDialingRuleForeignPNALocal.Print (_out, "u8sLocalDialingRuleForeignPNALocal", _level + 1);

      if (iLanguage != null)
         iLanguage.Print (_out, "iLanguage", _level + 1);

      if (u8sCityCodeNoPrefix != null)
         u8sCityCodeNoPrefix.Print (_out, "u8sCityCodeNoPrefix", _level + 1);

      if (bNoLocalDialing != null)
         bNoLocalDialing.Print (_out, "bNoLocalDialing", _level + 1);

      if (u8sVanityNumbers != null)
         u8sVanityNumbers.Print (_out, "u8sVanityNumbers", _level + 1);

      if (bUseVanity != null)
         bUseVanity.Print (_out, "bUseVanity", _level + 1);

      if (iRemoteTapiNumberFormat != null)
         iRemoteTapiNumberFormat.Print (_out, "iRemoteTapiNumberFormat", _level + 1);

      if (iRemoteTapiDialFormat != null)
         iRemoteTapiDialFormat.Print (_out, "iRemoteTapiDialFormat", _level + 1);

      if (iRemoteTapiLineNames != null)
         iRemoteTapiLineNames.Print (_out, "iRemoteTapiLineNames", _level + 1);

      if (iDialingNumberFormat != null)
         iDialingNumberFormat.Print (_out, "iDialingNumberFormat", _level + 1);

      if (bFixedNumberLenExtensionDTMFDialing != null)
         bFixedNumberLenExtensionDTMFDialing.Print (_out, "bFixedNumberLenExtensionDTMFDialing", _level + 1);

      if (bMobileDeviceLocation != null)
         bMobileDeviceLocation.Print (_out, "bMobileDeviceLocation", _level + 1);

      if (bShowExtendedSettings != null)
         bShowExtendedSettings.Print (_out, "bShowExtendedSettings", _level + 1);

      if (bMultiLocationSupport != null)
         bMultiLocationSupport.Print (_out, "bMultiLocationSupport", _level + 1);

      if (bAutoCreateOtherLocationRules != null)
         bAutoCreateOtherLocationRules.Print (_out, "bAutoCreateOtherLocationRules", _level + 1);

      if (bAllowNumberSearchOtherLocations != null)
         bAllowNumberSearchOtherLocations.Print (_out, "bAllowNumberSearchOtherLocations", _level + 1);

      if (bShortenOtherLocationSCNumbersForDialing != null)
         bShortenOtherLocationSCNumbersForDialing.Print (_out, "bShortenOtherLocationSCNumbersForDialing", _level + 1);

      if (bUseTkSystem != null)
         bUseTkSystem.Print (_out, "bUseTkSystem", _level + 1);

      if (u8sTKAnschlussNr != null)
         u8sTKAnschlussNr.Print (_out, "u8sTKAnschlussNr", _level + 1);

      if (u8sDDIRangeBegin != null)
         u8sDDIRangeBegin.Print (_out, "u8sDDIRangeBegin", _level + 1);

      if (u8sDDIRangeEnd != null)
         u8sDDIRangeEnd.Print (_out, "u8sDDIRangeEnd", _level + 1);

      if (u8sTKLocalAccessCode != null)
         u8sTKLocalAccessCode.Print (_out, "u8sTKLocalAccessCode", _level + 1);

      if (u8sTKLongDistanceAccessCode != null)
         u8sTKLongDistanceAccessCode.Print (_out, "u8sTKLongDistanceAccessCode", _level + 1);

      if (u8sTKInternationalAccessCode != null)
         u8sTKInternationalAccessCode.Print (_out, "u8sTKInternationalAccessCode", _level + 1);

      if (u8sTKPrivateAccessCode != null)
         u8sTKPrivateAccessCode.Print (_out, "u8sTKPrivateAccessCode", _level + 1);

      if (u8sTKForwardingAccessCode != null)
         u8sTKForwardingAccessCode.Print (_out, "u8sTKForwardingAccessCode", _level + 1);

      if (iTKMinLenInternalNumbers != null)
         iTKMinLenInternalNumbers.Print (_out, "iTKMinLenInternalNumbers", _level + 1);

      if (iTKMaxLenInternalNumbers != null)
         iTKMaxLenInternalNumbers.Print (_out, "iTKMaxLenInternalNumbers", _level + 1);

      // Nested lists and structures get the same _level + 1 as the primitive components and take
      // care of the layout of their own contents.
      if (u8slistTKAkzListRemoveIn != null)
         u8slistTKAkzListRemoveIn.Print (_out, "u8slistTKAkzListRemoveIn", _level + 1);

      if (u8slistTKAkzListRemoveOut != null)
         u8slistTKAkzListRemoveOut.Print (_out, "u8slistTKAkzListRemoveOut", _level + 1);

      if (u8slistTKAkzListRemoveForwarding != null)
         u8slistTKAkzListRemoveForwarding.Print (_out, "u8slistTKAkzListRemoveForwarding", _level + 1);

      if (iConnectedIDDealing != null)
         iConnectedIDDealing.Print (_out, "iConnectedIDDealing", _level + 1);

      if (u8slistTKAkzListRemoveConnectedIDIn != null)
         u8slistTKAkzListRemoveConnectedIDIn.Print (_out, "u8slistTKAkzListRemoveConnectedIDIn", _level + 1);

      if (u8slistTKAkzListRemoveConnectedIDOut != null)
         u8slistTKAkzListRemoveConnectedIDOut.Print (_out, "u8slistTKAkzListRemoveConnectedIDOut", _level + 1);

      if (numberFormatInternal != null)
         numberFormatInternal.Print (_out, "numberFormatInternal", _level + 1);

      if (numberFormatExternal != null)
         numberFormatExternal.Print (_out, "numberFormatExternal", _level + 1);

      if (numberFormatAutomaticOtherLocationsDDItoSC != null)
         numberFormatAutomaticOtherLocationsDDItoSC.Print (_out, "numberFormatAutomaticOtherLocationsDDItoSC", _level + 1);

      if (numberFormatAutomaticOtherLocationsSCtoDDI != null)
         numberFormatAutomaticOtherLocationsSCtoDDI.Print (_out, "numberFormatAutomaticOtherLocationsSCtoDDI", _level + 1);

      if (numberFormatRegExpressListIn != null)
         numberFormatRegExpressListIn.Print (_out, "numberFormatRegExpressListIn", _level + 1);

      if (numberFormatRegExpressListOut != null)
         numberFormatRegExpressListOut.Print (_out, "numberFormatRegExpressListOut", _level + 1);

      if (numberFormatRegExpressListDial != null)
         numberFormatRegExpressListDial.Print (_out, "numberFormatRegExpressListDial", _level + 1);

      if (numberFormatRegExpressListFinalDial != null)
         numberFormatRegExpressListFinalDial.Print (_out, "numberFormatRegExpressListFinalDial", _level + 1);

      if (numberFormatRegExpressLinePhoneNumbers != null)
         numberFormatRegExpressLinePhoneNumbers.Print (_out, "numberFormatRegExpressLinePhoneNumbers", _level + 1);

      if (u8sLocationID != null)
         u8sLocationID.Print (_out, "u8sLocationID", _level + 1);

      if (iLocalDialingRuleHomePNAFlag != null)
         iLocalDialingRuleHomePNAFlag.Print (_out, "iLocalDialingRuleHomePNAFlag", _level + 1);

      if (u8slistLocalDialingRulesHomePNALocalCalls != null)
         u8slistLocalDialingRulesHomePNALocalCalls.Print (_out, "u8slistLocalDialingRulesHomePNALocalCalls", _level + 1);

      if (u8slistLocalDialingRulesHomePNATollCalls != null)
         u8slistLocalDialingRulesHomePNATollCalls.Print (_out, "u8slistLocalDialingRulesHomePNATollCalls", _level + 1);

      if (iLocalDialingRuleForeignPNAFlag != null)
         iLocalDialingRuleForeignPNAFlag.Print (_out, "iLocalDialingRuleForeignPNAFlag", _level + 1);

      if (localDialingRuleForeignPNALocalCallItemList != null)
         localDialingRuleForeignPNALocalCallItemList.Print (_out, "localDialingRuleForeignPNALocalCallItemList", _level + 1);

      if (bUseAdvancedLCR != null)
         bUseAdvancedLCR.Print (_out, "bUseAdvancedLCR", _level + 1);

      if (lCRProviderVector != null)
         lCRProviderVector.Print (_out, "lCRProviderVector", _level + 1);

      if (lCRZoneList != null)
         lCRZoneList.Print (_out, "lCRZoneList", _level + 1);

      if (projectPINRules != null)
         projectPINRules.Print (_out, "projectPINRules", _level + 1);

      if (bRulesSoftphoneEmergencyEnabled != null)
         bRulesSoftphoneEmergencyEnabled.Print (_out, "bRulesSoftphoneEmergencyEnabled", _level + 1);

      if (bRulesSoftphoneEmergencyClientWarningEnabled != null)
         bRulesSoftphoneEmergencyClientWarningEnabled.Print (_out, "bRulesSoftphoneEmergencyClientWarningEnabled", _level + 1);

      if (rulesSoftphoneEmergency != null)
         rulesSoftphoneEmergency.Print (_out, "rulesSoftphoneEmergency", _level + 1);

      // extElem1 is printed last, matching its place after the root components in the encoding. It
      // appears only when Decode found trailing elements or a caller set it.
      if (extElem1 != null)
         extElem1.Print (_out, "extElem1", _level + 1);

      // The closing brace uses the same indent as the opening line, so nested dumps line up.
      Indent(_out, _level); _out.WriteLine("}");
  }
}

}
