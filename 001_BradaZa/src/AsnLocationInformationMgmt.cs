/*
 * Maps one location-settings record to an ASN.1 BER SEQUENCE and back. The class keeps every
 * element as a public field of an ASN.1 runtime type. Decode fills those fields from a buffer,
 * Encode writes them out, and Print dumps them as an indented tree. All three walk the same fixed
 * element order, so a field's place in the class is also its place on the wire: Decode reads front
 * to back and Encode writes back to front. Decode calls Init first, so a failed parse leaves the
 * later fields null, and unknown trailing elements are carried through a decode and re-encode in
 * extElem1.
 */
using System;
/// <summary>
/// class AsnLocationInformationMgmt 
/// </summary>
namespace BradaZa {
    using Com.Garlabex.Asn1.Runtime;


    /// <summary>
    /// Every named field is a required SEQUENCE element. No element is OPTIONAL, so Decode throws
    /// when any one is absent, and Encode dereferences each one without a null check. Only extElem1
    /// may be null when encoding.
    /// </summary>
    public class AsnLocationInformationMgmt: Com.Garlabex.Asn1.Runtime.Asn1Type {
        /// <summary>
        /// First element on the wire. Decode matches it with the runtime's UTF8String tag constant,
        /// while the later string fields pass the literal 12, which is the same universal tag
        /// number. Nothing but position tells these string elements apart.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocationCheckSum;
        /// <summary>
        /// Universal tag 2 (INTEGER). The primitive-argument constructor takes it as a long and
        /// wraps it in a new Asn1Integer.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iCountryID;
        /// <summary>
        /// zum Land zugeh. Code (z.B. IT)
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCountryCode;
        /// <summary>
        /// Part of the unbroken run of tag-12 strings that goes from u8sCountryCode to
        /// u8sLocalDialingRuleForeignPNALocal. Moving a field inside this run changes which value
        /// lands in which field, with no decode error to show it.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalPrefix;
        /// <summary>
        /// Empfehlung : erste                             Ziffer der LocalPrefix
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sNationalPrefix;
        /// <summary>
        /// Empfehlung : erste + zweite Ziffer der                             LocalPrefix
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sInternationalPrefix;
        /// <summary>
        /// Vorwahl/Landestelefonsystem Regel
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalDialingRule;
        /// <summary>
        /// Vorwahl/Landestelefonsystem Regel
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sNationalDialingRule;
        /// <summary>
        /// Vorwahl/Landestelefonsystem Regel
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sInternationalDialingRule;
        /// <summary>
        /// The three PNA rule strings are single UTF8String elements between
        /// u8sInternationalDialingRule and iLanguage. They are separate from the list fields
        /// u8slistLocalDialingRulesHomePNALocalCalls and u8slistLocalDialingRulesHomePNATollCalls,
        /// which sit much later in the element order.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalDialingRuleHomePNALocal;
        /// <summary>
        /// Read right after u8sLocalDialingRuleHomePNALocal and before
        /// u8sLocalDialingRuleForeignPNALocal. Encode visits these three in the reverse of that
        /// order, so the bytes still come out in declaration order.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalDialingRuleHomePNAToll;
        /// <summary>
        /// Last string of the tag-12 run that starts at u8sCountryCode. The next element,
        /// iLanguage, is the first one with a different tag, and that is where a shifted or missing
        /// string in the run makes Decode throw.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalDialingRuleForeignPNALocal;
        /// <summary>
        /// Die eingestellte Sprache fuer das Lokation
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iLanguage;
        /// <summary>
        /// Held as a UTF8String rather than a number. Its characters are encoded exactly as given,
        /// so any leading zeros in the value survive a round trip.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCityCodeNoPrefix;
        /// <summary>
        /// BOOLEAN element, universal tag 1. In the primitive-argument constructor, a plain bool is
        /// wrapped in a new Asn1Boolean.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bNoLocalDialing;
        /// <summary>
        /// String companion to bUseVanity. The two are adjacent in every method of the class, with
        /// the string first on the wire.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sVanityNumbers;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bUseVanity;
        /// <summary>
        /// First of four INTEGER elements in a row, ending at iDialingNumberFormat. This class
        /// applies no range check to them, so any long passed to the primitive constructor is
        /// stored and encoded as given.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iRemoteTapiNumberFormat;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iRemoteTapiDialFormat;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iRemoteTapiLineNames;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iDialingNumberFormat;
        /// <summary>
        /// Start of a run of eight BOOLEAN elements ending at bUseTkSystem. As with the strings,
        /// only position distinguishes them on the wire. Reordering these declarations without
        /// reordering the Decode steps, the Encode calls and the Print lines swaps values between
        /// flags instead of failing.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bFixedNumberLenExtensionDTMFDialing;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bMobileDeviceLocation;
        /// <summary>
        /// Stored and encoded like any other flag. No method here reads its value, so it has no
        /// effect on how the other elements are decoded or encoded.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bShowExtendedSettings;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bMultiLocationSupport;
        /// <summary>
        /// The other-location flags that follow are independent of bMultiLocationSupport as far as
        /// this class goes. All of them are always present on the wire, whatever the others hold.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bAutoCreateOtherLocationRules;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bAllowNumberSearchOtherLocations;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bShortenOtherLocationSCNumbersForDialing;
        /// <summary>
        /// Last flag before the block of strings for the main number, the DDI range and the access
        /// codes. Decode expects tag 12 right after it.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bUseTkSystem;
        /// <summary>
        /// Hauptnummer
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKAnschlussNr;
        /// <summary>
        /// DDI Bereich von/bis  (zum Zuweisen der DDI-Nummern an die QAPI Devices)
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDDIRangeBegin;
        /// <summary>
        /// Paired with u8sDDIRangeBegin, and both are plain strings. The class accepts any two
        /// values, in either order.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDDIRangeEnd;
        /// <summary>
        /// Vorwahl far
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKLocalAccessCode;
        /// <summary>
        /// Fernvorwahl far
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKLongDistanceAccessCode;
        /// <summary>
        /// Intern. Vorwahl far
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKInternationalAccessCode;
        /// <summary>
        /// Amt-Amt Vorwahl far
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKPrivateAccessCode;
        /// <summary>
        /// Amtskennziffer ins interne/private Netz
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKForwardingAccessCode;
        /// <summary>
        /// interne Nummer Min Lange
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iTKMinLenInternalNumbers;
        /// <summary>
        /// interne Nummer Max Lange (fuer AMT-AMT Vorwahl  #1#5109 -> 3)
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iTKMaxLenInternalNumbers;
        /// <summary>
        /// AKZ: ins interne Netz /Amtskennziffer zum internen Telefonsystem
        /// </summary>
        public UTF8StringList u8slistTKAkzListRemoveIn;
        /// <summary>
        /// AKZ: ins oeffentliche Netz /Amtskennziffer zum oeffentlichen Telefonsystem
        /// </summary>
        public UTF8StringList u8slistTKAkzListRemoveOut;
        /// <summary>
        /// AKZ: WeiterleitungsNummern ins interne Netz
        /// </summary>
        public UTF8StringList u8slistTKAkzListRemoveForwarding;
        /// <summary>
        /// 1 = entferne nur internen Amtskennziffer; 2 = entferne nur 
        /// externen  Amtskennziffer;
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iConnectedIDDealing;
        /// <summary>
        /// AKZ: von dem internen Netz /Amtskennziffer von dem  internen Telefonsystem
        /// </summary>
        public UTF8StringList u8slistTKAkzListRemoveConnectedIDIn;
        /// <summary>
        /// AKZ: von dem öffentlichen Netz /Amtskennziffer von dem  öffentlichen Telefonsystem
        /// </summary>
        public UTF8StringList u8slistTKAkzListRemoveConnectedIDOut;
        /// <summary>
        /// This and the fields down to numberFormatRegExpressLinePhoneNumbers are structured
        /// elements of one type, each decoded and encoded by that type's own methods. Both value
        /// constructors store the object reference that is passed in, so the caller and this record
        /// share the same instance.
        /// </summary>
        public AsnNumberFormatRegExpressionsMgmt numberFormatInternal;
        /// <summary>
        /// Sits right after numberFormatInternal. Since both have the same type and the same
        /// constructed SEQUENCE tag, swapping them in an encoding goes unnoticed by Decode.
        /// </summary>
        public AsnNumberFormatRegExpressionsMgmt numberFormatExternal;
        /// <summary>
        /// The DDItoSC and SCtoDDI elements come as a pair, DDItoSC first. Encode writes SCtoDDI
        /// before DDItoSC in its backward pass, which is what keeps that order in the output.
        /// </summary>
        public AsnNumberFormatRegExpressionsMgmt numberFormatAutomaticOtherLocationsDDItoSC;
        public AsnNumberFormatRegExpressionsMgmt numberFormatAutomaticOtherLocationsSCtoDDI;
        /// <summary>
        /// The In, Out, Dial and FinalDial lists are four distinct elements that are told apart
        /// only by order. Decode reads In first, and Encode reaches FinalDial before Dial in its
        /// backward pass.
        /// </summary>
        public AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListIn;
        public AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListOut;
        public AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListDial;
        public AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListFinalDial;
        /// <summary>
        /// Regular expression list for DID (DirectIn)-, DDI (Direct-Dialing-In) and 
        /// MSN (Multiple Subscriber Number) with or without area code to match CallerId with line phone number 
        /// </summary>
        public AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressLinePhoneNumbers;
        /// <summary>
        /// UTF8String read after the whole number-format block and before the home-PNA flag. The
        /// primitive constructor wraps a C# string here, as it does for the other string
        /// parameters.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocationID;
        /// <summary>
        /// The INTEGER flag and the two lists after it are independent elements. This class does
        /// not tie the flag's value to whether the lists hold entries, and all three are always
        /// encoded.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iLocalDialingRuleHomePNAFlag;
        /// <summary>
        /// SEQUENCE OF strings, matched in constructed form. In Decode, 32 is the constructed bit
        /// of a BER identifier octet, 0x20. Both value constructors keep the list object that is
        /// passed in rather than a copy.
        /// </summary>
        public UTF8StringList u8slistLocalDialingRulesHomePNALocalCalls;
        public UTF8StringList u8slistLocalDialingRulesHomePNATollCalls;
        /// <summary>
        /// Same arrangement as the home-PNA part: an INTEGER flag followed by a constructed list
        /// element, all required.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iLocalDialingRuleForeignPNAFlag;
        /// <summary>
        /// Constructed element decoded by its own type's Decode, right after
        /// iLocalDialingRuleForeignPNAFlag and before bUseAdvancedLCR.
        /// </summary>
        public AsnELocalDialingRuleForeignPNALocalCallItemList localDialingRuleForeignPNALocalCallItemList;
        /// <summary>
        /// Wenn False, dann wird BasicLCR verwendet
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bUseAdvancedLCR;
        /// <summary>
        /// Read right after bUseAdvancedLCR. lCRProviderVector and lCRZoneList are both held and
        /// encoded whatever that flag's value is, so changing the flag does not drop either list
        /// from the encoding.
        /// </summary>
        public AsnELCRProviderList lCRProviderVector;
        public AsnELCRZoneList lCRZoneList;
        /// <summary>
        /// Constructed element decoded by AsnProjectPinRuleList's own Decode. It sits between the
        /// LCR lists and the softphone emergency flags.
        /// </summary>
        public AsnProjectPinRuleList projectPINRules;
        /// <summary>
        /// The two BOOLEAN flags come before rulesSoftphoneEmergency on the wire. Nothing in this
        /// class links their values to that list's contents.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bRulesSoftphoneEmergencyEnabled;
        public Com.Garlabex.Asn1.Runtime.Asn1Boolean bRulesSoftphoneEmergencyClientWarningEnabled;
        /// <summary>
        /// Last required element. After it, Decode only checks whether bytes remain in the
        /// SEQUENCE.
        /// </summary>
        public AsnRuleSoftphoneEmergencyMgmtListMgmt rulesSoftphoneEmergency;
        /// <summary>
        /// Holds any elements Decode finds after rulesSoftphoneEmergency, and Encode writes them
        /// back after the root elements. Null means none were found. No constructor sets it, and
        /// Init and Decode reset it.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        /// <summary>
        /// Leaves every element null and only sets the key. Decode, or direct field assignment,
        /// must fill every element except extElem1 before Encode, which dereferences each one.
        /// </summary>
        public AsnLocationInformationMgmt () {
            // All three constructors end with the same SetKey call, so an object carries the same
            // key however it was built.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Stores each runtime object by reference, with no null checks. A null argument is
        /// accepted here and only fails later, when Encode reaches that field. extElem1 is not a
        /// parameter and stays null.
        /// </summary>
        public AsnLocationInformationMgmt ( 
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocationCheckSum_,
              Com.Garlabex.Asn1.Runtime.Asn1Integer iCountryID_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCountryCode_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalPrefix_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sNationalPrefix_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sInternationalPrefix_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalDialingRule_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sNationalDialingRule_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sInternationalDialingRule_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalDialingRuleHomePNALocal_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalDialingRuleHomePNAToll_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalDialingRuleForeignPNALocal_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Integer iLanguage_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCityCodeNoPrefix_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Boolean bNoLocalDialing_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sVanityNumbers_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Boolean bUseVanity_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Integer iRemoteTapiNumberFormat_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Integer iRemoteTapiDialFormat_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Integer iRemoteTapiLineNames_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Integer iDialingNumberFormat_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Boolean bFixedNumberLenExtensionDTMFDialing_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Boolean bMobileDeviceLocation_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Boolean bShowExtendedSettings_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Boolean bMultiLocationSupport_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Boolean bAutoCreateOtherLocationRules_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Boolean bAllowNumberSearchOtherLocations_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Boolean bShortenOtherLocationSCNumbersForDialing_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Boolean bUseTkSystem_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKAnschlussNr_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDDIRangeBegin_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDDIRangeEnd_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKLocalAccessCode_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKLongDistanceAccessCode_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKInternationalAccessCode_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKPrivateAccessCode_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKForwardingAccessCode_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Integer iTKMinLenInternalNumbers_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Integer iTKMaxLenInternalNumbers_ ,
              UTF8StringList u8slistTKAkzListRemoveIn_ ,
              UTF8StringList u8slistTKAkzListRemoveOut_ ,
              UTF8StringList u8slistTKAkzListRemoveForwarding_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Integer iConnectedIDDealing_ ,
              UTF8StringList u8slistTKAkzListRemoveConnectedIDIn_ ,
              UTF8StringList u8slistTKAkzListRemoveConnectedIDOut_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatInternal_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatExternal_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatAutomaticOtherLocationsDDItoSC_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatAutomaticOtherLocationsSCtoDDI_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListIn_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListOut_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListDial_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListFinalDial_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressLinePhoneNumbers_ ,
              Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocationID_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Integer iLocalDialingRuleHomePNAFlag_ ,
              UTF8StringList u8slistLocalDialingRulesHomePNALocalCalls_ ,
              UTF8StringList u8slistLocalDialingRulesHomePNATollCalls_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Integer iLocalDialingRuleForeignPNAFlag_ ,
              AsnELocalDialingRuleForeignPNALocalCallItemList localDialingRuleForeignPNALocalCallItemList_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Boolean bUseAdvancedLCR_ ,
              AsnELCRProviderList lCRProviderVector_ ,
              AsnELCRZoneList lCRZoneList_ ,
              AsnProjectPinRuleList projectPINRules_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Boolean bRulesSoftphoneEmergencyEnabled_ ,
              Com.Garlabex.Asn1.Runtime.Asn1Boolean bRulesSoftphoneEmergencyClientWarningEnabled_ ,
              AsnRuleSoftphoneEmergencyMgmtListMgmt rulesSoftphoneEmergency_  
        ) {
            // The assignments follow wire order, though the order here has no effect: nothing is
            // encoded until Encode runs.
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
            // SetKey runs after all fields are assigned, the same as in the other two
            // constructors.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Wraps strings, longs and bools in new runtime objects, so every scalar field is non-null
        /// after this constructor. List and structured arguments are stored as passed and may still
        /// be null, which Encode does not allow.
        /// </summary>
        public AsnLocationInformationMgmt ( 
              string u8sLocationCheckSum_,
              long iCountryID_ ,
              string u8sCountryCode_ ,
              string u8sLocalPrefix_ ,
              string u8sNationalPrefix_ ,
              string u8sInternationalPrefix_ ,
              string u8sLocalDialingRule_ ,
              string u8sNationalDialingRule_ ,
              string u8sInternationalDialingRule_ ,
              string u8sLocalDialingRuleHomePNALocal_ ,
              string u8sLocalDialingRuleHomePNAToll_ ,
              string u8sLocalDialingRuleForeignPNALocal_ ,
              long iLanguage_ ,
              string u8sCityCodeNoPrefix_ ,
              bool bNoLocalDialing_ ,
              string u8sVanityNumbers_ ,
              bool bUseVanity_ ,
              long iRemoteTapiNumberFormat_ ,
              long iRemoteTapiDialFormat_ ,
              long iRemoteTapiLineNames_ ,
              long iDialingNumberFormat_ ,
              bool bFixedNumberLenExtensionDTMFDialing_ ,
              bool bMobileDeviceLocation_ ,
              bool bShowExtendedSettings_ ,
              bool bMultiLocationSupport_ ,
              bool bAutoCreateOtherLocationRules_ ,
              bool bAllowNumberSearchOtherLocations_ ,
              bool bShortenOtherLocationSCNumbersForDialing_ ,
              bool bUseTkSystem_ ,
              string u8sTKAnschlussNr_ ,
              string u8sDDIRangeBegin_ ,
              string u8sDDIRangeEnd_ ,
              string u8sTKLocalAccessCode_ ,
              string u8sTKLongDistanceAccessCode_ ,
              string u8sTKInternationalAccessCode_ ,
              string u8sTKPrivateAccessCode_ ,
              string u8sTKForwardingAccessCode_ ,
              long iTKMinLenInternalNumbers_ ,
              long iTKMaxLenInternalNumbers_ ,
              UTF8StringList u8slistTKAkzListRemoveIn_ ,
              UTF8StringList u8slistTKAkzListRemoveOut_ ,
              UTF8StringList u8slistTKAkzListRemoveForwarding_ ,
              long iConnectedIDDealing_ ,
              UTF8StringList u8slistTKAkzListRemoveConnectedIDIn_ ,
              UTF8StringList u8slistTKAkzListRemoveConnectedIDOut_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatInternal_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatExternal_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatAutomaticOtherLocationsDDItoSC_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatAutomaticOtherLocationsSCtoDDI_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListIn_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListOut_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListDial_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressListFinalDial_ ,
              AsnNumberFormatRegExpressionsMgmt numberFormatRegExpressLinePhoneNumbers_ ,
              string u8sLocationID_ ,
              long iLocalDialingRuleHomePNAFlag_ ,
              UTF8StringList u8slistLocalDialingRulesHomePNALocalCalls_ ,
              UTF8StringList u8slistLocalDialingRulesHomePNATollCalls_ ,
              long iLocalDialingRuleForeignPNAFlag_ ,
              AsnELocalDialingRuleForeignPNALocalCallItemList localDialingRuleForeignPNALocalCallItemList_ ,
              bool bUseAdvancedLCR_ ,
              AsnELCRProviderList lCRProviderVector_ ,
              AsnELCRZoneList lCRZoneList_ ,
              AsnProjectPinRuleList projectPINRules_ ,
              bool bRulesSoftphoneEmergencyEnabled_ ,
              bool bRulesSoftphoneEmergencyClientWarningEnabled_ ,
              AsnRuleSoftphoneEmergencyMgmtListMgmt rulesSoftphoneEmergency_  
        ) {
            // Each string argument becomes the value of a new Asn1UTF8String. The argument is
            // passed to that constructor as is, without trimming or checking.
            u8sLocationCheckSum = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLocationCheckSum_);
            // A long becomes an Asn1Integer. For example, a country id of 49 encodes in three
            // bytes: tag 0x02, length 0x01 and the content byte 0x31.
            iCountryID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iCountryID_);
            u8sCountryCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCountryCode_);
            u8sLocalPrefix = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLocalPrefix_);
            u8sNationalPrefix = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sNationalPrefix_);
            u8sInternationalPrefix = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sInternationalPrefix_);
            u8sLocalDialingRule = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLocalDialingRule_);
            u8sNationalDialingRule = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sNationalDialingRule_);
            u8sInternationalDialingRule = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sInternationalDialingRule_);
            u8sLocalDialingRuleHomePNALocal = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLocalDialingRuleHomePNALocal_);
            u8sLocalDialingRuleHomePNAToll = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLocalDialingRuleHomePNAToll_);
            u8sLocalDialingRuleForeignPNALocal = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLocalDialingRuleForeignPNALocal_);
            iLanguage = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iLanguage_);
            u8sCityCodeNoPrefix = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCityCodeNoPrefix_);
            // A bool becomes an Asn1Boolean. When encoded, each flag takes three bytes: tag 0x01,
            // length 0x01 and one content byte.
            bNoLocalDialing = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bNoLocalDialing_);
            u8sVanityNumbers = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sVanityNumbers_);
            bUseVanity = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bUseVanity_);
            iRemoteTapiNumberFormat = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iRemoteTapiNumberFormat_);
            iRemoteTapiDialFormat = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iRemoteTapiDialFormat_);
            iRemoteTapiLineNames = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iRemoteTapiLineNames_);
            iDialingNumberFormat = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iDialingNumberFormat_);
            bFixedNumberLenExtensionDTMFDialing = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bFixedNumberLenExtensionDTMFDialing_);
            bMobileDeviceLocation = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bMobileDeviceLocation_);
            bShowExtendedSettings = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bShowExtendedSettings_);
            bMultiLocationSupport = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bMultiLocationSupport_);
            bAutoCreateOtherLocationRules = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bAutoCreateOtherLocationRules_);
            bAllowNumberSearchOtherLocations = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bAllowNumberSearchOtherLocations_);
            bShortenOtherLocationSCNumbersForDialing = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bShortenOtherLocationSCNumbersForDialing_);
            bUseTkSystem = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bUseTkSystem_);
            u8sTKAnschlussNr = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTKAnschlussNr_);
            u8sDDIRangeBegin = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDDIRangeBegin_);
            u8sDDIRangeEnd = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDDIRangeEnd_);
            u8sTKLocalAccessCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTKLocalAccessCode_);
            u8sTKLongDistanceAccessCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTKLongDistanceAccessCode_);
            u8sTKInternationalAccessCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTKInternationalAccessCode_);
            u8sTKPrivateAccessCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTKPrivateAccessCode_);
            u8sTKForwardingAccessCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTKForwardingAccessCode_);
            iTKMinLenInternalNumbers = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iTKMinLenInternalNumbers_);
            iTKMaxLenInternalNumbers = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iTKMaxLenInternalNumbers_);
            // List and structured arguments are neither wrapped nor copied. The record keeps the
            // caller's object, so later changes the caller makes to that list appear in the next
            // Encode.
            u8slistTKAkzListRemoveIn = u8slistTKAkzListRemoveIn_;
            u8slistTKAkzListRemoveOut = u8slistTKAkzListRemoveOut_;
            u8slistTKAkzListRemoveForwarding = u8slistTKAkzListRemoveForwarding_;
            // iConnectedIDDealing sits between the TK lists, so this line wraps a long while the
            // lines on either side store references.
            iConnectedIDDealing = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iConnectedIDDealing_);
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
            // u8sLocationID gets a new wrapper, while the lists on the following lines keep the
            // caller's references.
            u8sLocationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLocationID_);
            iLocalDialingRuleHomePNAFlag = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iLocalDialingRuleHomePNAFlag_);
            u8slistLocalDialingRulesHomePNALocalCalls = u8slistLocalDialingRulesHomePNALocalCalls_;
            u8slistLocalDialingRulesHomePNATollCalls = u8slistLocalDialingRulesHomePNATollCalls_;
            iLocalDialingRuleForeignPNAFlag = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iLocalDialingRuleForeignPNAFlag_);
            localDialingRuleForeignPNALocalCallItemList = localDialingRuleForeignPNALocalCallItemList_;
            bUseAdvancedLCR = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bUseAdvancedLCR_);
            lCRProviderVector = lCRProviderVector_;
            lCRZoneList = lCRZoneList_;
            projectPINRules = projectPINRules_;
            bRulesSoftphoneEmergencyEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bRulesSoftphoneEmergencyEnabled_);
            bRulesSoftphoneEmergencyClientWarningEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bRulesSoftphoneEmergencyClientWarningEnabled_);
            rulesSoftphoneEmergency = rulesSoftphoneEmergency_;
            // Same SetKey call as the other constructors, made after every field is set.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Resets every field to null, extElem1 included, and leaves the key alone. Decode calls it
        /// before reading. If a parse stops part way with an exception, the fields after the
        /// failing element are null instead of holding values from an earlier decode of the same
        /// object.
        /// </summary>
        public void Init () {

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
            extElem1 = null;
        }
        /// <summary>
        /// Reads the elements in declaration order, one match-then-decode step per field.
        /// explicitTagging true means the SEQUENCE tag and length are still in the buffer and are
        /// read here. False means the caller has already consumed them and passes the content
        /// length as implicitLength.
        /// </summary>
        public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // MatchTag returns the SEQUENCE content length, or the indefinite-length marker that
            // the check at the end of this method looks for.
            int total_len = explicitTagging ?
                MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) :
                implicitLength;

             // Clears old values before any read, so the object holds only what this call parses.
             Init();

            // The context limits element matching to total_len bytes from the current position.
            // That limit is what lets Expired() below tell whether the SEQUENCE has more content.
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext s_context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, total_len);

            // One holder shared by every MatchElemTag call. Each successful match overwrites
            // mValue with the length of the element just found, and that length is handed straight
            // to the element's Decode.
            Com.Garlabex.Asn1.Runtime.IntHolder l_len = new Com.Garlabex.Asn1.Runtime.IntHolder();

                // Every step has this shape: MatchElemTag checks the expected class, form and tag
                // number at the current position. On success a new field object decodes itself;
                // otherwise Asn1MissingRequiredException ends the parse. Here class 0 is universal
                // and form 0 is primitive.
                if (s_context.MatchElemTag ((short)0,(short)0,Com.Garlabex.Asn1.Runtime.Asn1Tag.UTF8STRING,l_len,false)) {
                    u8sLocationCheckSum = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sLocationCheckSum.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // Tag number 2 is the universal INTEGER tag.
                if (s_context.MatchElemTag ((short)0,(short)0,2,l_len,false)) {
                    iCountryID = new  Com.Garlabex.Asn1.Runtime.Asn1Integer();
                    iCountryID.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // Tag 12 is the universal UTF8String tag, the same value as the constant used
                // above. Because a run of strings shares it, a match checks the element's type
                // only, not which field it belongs to.
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sCountryCode = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sCountryCode.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // Suppose an encoding left out u8sLocalPrefix. This step would take the national
                // prefix bytes and each later string would shift up one slot. The exception would
                // then fire at the u8sLocalDialingRuleForeignPNALocal step, where iLanguage's
                // INTEGER appears in place of tag 12.
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sLocalPrefix = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sLocalPrefix.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sNationalPrefix = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sNationalPrefix.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // Still inside the string run. A value is checked only for its tag here; the
                // element's own Decode reads its content.
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sInternationalPrefix = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sInternationalPrefix.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sLocalDialingRule = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sLocalDialingRule.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sNationalDialingRule = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sNationalDialingRule.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sInternationalDialingRule = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sInternationalDialingRule.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // The PNA rule strings are decoded the same way as the prefixes, and each receives
                // the length found by its own match.
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sLocalDialingRuleHomePNALocal = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sLocalDialingRuleHomePNALocal.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sLocalDialingRuleHomePNAToll = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sLocalDialingRuleHomePNAToll.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sLocalDialingRuleForeignPNALocal = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sLocalDialingRuleForeignPNALocal.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // First non-string after the run. iLanguage's tag 2 is what detects a shifted or
                // short string run.
                if (s_context.MatchElemTag ((short)0,(short)0,2,l_len,false)) {
                    iLanguage = new  Com.Garlabex.Asn1.Runtime.Asn1Integer();
                    iLanguage.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // Back to tag 12 for a single string between two elements of other types, so an
                // error here points straight at this field.
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sCityCodeNoPrefix = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sCityCodeNoPrefix.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // Tag number 1 is the universal BOOLEAN tag.
                if (s_context.MatchElemTag ((short)0,(short)0,1,l_len,false)) {
                    bNoLocalDialing = new  Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                    bNoLocalDialing.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // A single string between two BOOLEAN steps. A missing bNoLocalDialing would make
                // this step see tag 12 where it expects 1 and report this one as missing.
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sVanityNumbers = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sVanityNumbers.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,1,l_len,false)) {
                    bUseVanity = new  Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                    bUseVanity.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // Four INTEGER steps in a row. If one were missing, the shift would surface at
                // iDialingNumberFormat, where the first BOOLEAN's tag 1 stands in place of tag 2.
                if (s_context.MatchElemTag ((short)0,(short)0,2,l_len,false)) {
                    iRemoteTapiNumberFormat = new  Com.Garlabex.Asn1.Runtime.Asn1Integer();
                    iRemoteTapiNumberFormat.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,2,l_len,false)) {
                    iRemoteTapiDialFormat = new  Com.Garlabex.Asn1.Runtime.Asn1Integer();
                    iRemoteTapiDialFormat.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,2,l_len,false)) {
                    iRemoteTapiLineNames = new  Com.Garlabex.Asn1.Runtime.Asn1Integer();
                    iRemoteTapiLineNames.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,2,l_len,false)) {
                    iDialingNumberFormat = new  Com.Garlabex.Asn1.Runtime.Asn1Integer();
                    iDialingNumberFormat.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // Eight BOOLEAN steps through bUseTkSystem. A missing flag shows up as an
                // exception at the bUseTkSystem step, where the next element's tag 12 appears
                // instead.
                if (s_context.MatchElemTag ((short)0,(short)0,1,l_len,false)) {
                    bFixedNumberLenExtensionDTMFDialing = new  Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                    bFixedNumberLenExtensionDTMFDialing.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,1,l_len,false)) {
                    bMobileDeviceLocation = new  Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                    bMobileDeviceLocation.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,1,l_len,false)) {
                    bShowExtendedSettings = new  Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                    bShowExtendedSettings.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,1,l_len,false)) {
                    bMultiLocationSupport = new  Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                    bMultiLocationSupport.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,1,l_len,false)) {
                    bAutoCreateOtherLocationRules = new  Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                    bAutoCreateOtherLocationRules.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,1,l_len,false)) {
                    bAllowNumberSearchOtherLocations = new  Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                    bAllowNumberSearchOtherLocations.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,1,l_len,false)) {
                    bShortenOtherLocationSCNumbersForDialing = new  Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                    bShortenOtherLocationSCNumbersForDialing.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,1,l_len,false)) {
                    bUseTkSystem = new  Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                    bUseTkSystem.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // Run of strings from the main number through the forwarding access code. Any
                // missing one is reported at the u8sTKForwardingAccessCode step, where an INTEGER
                // then appears.
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sTKAnschlussNr = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sTKAnschlussNr.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sDDIRangeBegin = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sDDIRangeBegin.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sDDIRangeEnd = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sDDIRangeEnd.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sTKLocalAccessCode = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sTKLocalAccessCode.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sTKLongDistanceAccessCode = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sTKLongDistanceAccessCode.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sTKInternationalAccessCode = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sTKInternationalAccessCode.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sTKPrivateAccessCode = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sTKPrivateAccessCode.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sTKForwardingAccessCode = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sTKForwardingAccessCode.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // Minimum and maximum lengths are decoded independently. Decode accepts any pair
                // of values.
                if (s_context.MatchElemTag ((short)0,(short)0,2,l_len,false)) {
                    iTKMinLenInternalNumbers = new  Com.Garlabex.Asn1.Runtime.Asn1Integer();
                    iTKMinLenInternalNumbers.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,2,l_len,false)) {
                    iTKMaxLenInternalNumbers = new  Com.Garlabex.Asn1.Runtime.Asn1Integer();
                    iTKMaxLenInternalNumbers.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // Form 32 sets the constructed bit, 0x20. SEQUENCE and SEQUENCE OF elements are
                // always constructed, so list and structured fields are matched with it. Each then
                // decodes its own content from the length found.
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    u8slistTKAkzListRemoveIn = new  UTF8StringList();
                    u8slistTKAkzListRemoveIn.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    u8slistTKAkzListRemoveOut = new  UTF8StringList();
                    u8slistTKAkzListRemoveOut.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    u8slistTKAkzListRemoveForwarding = new  UTF8StringList();
                    u8slistTKAkzListRemoveForwarding.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // The only primitive element among the five TK lists. Its tag 2 is what separates
                // the first three lists from the last two.
                if (s_context.MatchElemTag ((short)0,(short)0,2,l_len,false)) {
                    iConnectedIDDealing = new  Com.Garlabex.Asn1.Runtime.Asn1Integer();
                    iConnectedIDDealing.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    u8slistTKAkzListRemoveConnectedIDIn = new  UTF8StringList();
                    u8slistTKAkzListRemoveConnectedIDIn.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    u8slistTKAkzListRemoveConnectedIDOut = new  UTF8StringList();
                    u8slistTKAkzListRemoveConnectedIDOut.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // Nine number-format elements follow, all with the same constructed SEQUENCE tag,
                // so their identity again rests on order alone. A surplus or missing one surfaces
                // only at u8sLocationID or beyond.
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    numberFormatInternal = new  AsnNumberFormatRegExpressionsMgmt();
                    numberFormatInternal.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    numberFormatExternal = new  AsnNumberFormatRegExpressionsMgmt();
                    numberFormatExternal.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    numberFormatAutomaticOtherLocationsDDItoSC = new  AsnNumberFormatRegExpressionsMgmt();
                    numberFormatAutomaticOtherLocationsDDItoSC.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    numberFormatAutomaticOtherLocationsSCtoDDI = new  AsnNumberFormatRegExpressionsMgmt();
                    numberFormatAutomaticOtherLocationsSCtoDDI.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // The regular-expression lists are decoded in the order In, Out, Dial, FinalDial,
                // LinePhoneNumbers, which Encode mirrors in reverse.
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    numberFormatRegExpressListIn = new  AsnNumberFormatRegExpressionsMgmt();
                    numberFormatRegExpressListIn.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    numberFormatRegExpressListOut = new  AsnNumberFormatRegExpressionsMgmt();
                    numberFormatRegExpressListOut.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    numberFormatRegExpressListDial = new  AsnNumberFormatRegExpressionsMgmt();
                    numberFormatRegExpressListDial.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    numberFormatRegExpressListFinalDial = new  AsnNumberFormatRegExpressionsMgmt();
                    numberFormatRegExpressListFinalDial.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    numberFormatRegExpressLinePhoneNumbers = new  AsnNumberFormatRegExpressionsMgmt();
                    numberFormatRegExpressLinePhoneNumbers.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // If the number-format block were one element short, u8sLocationID's string would
                // sit where numberFormatRegExpressLinePhoneNumbers is expected, and the exception
                // would come from that step.
                if (s_context.MatchElemTag ((short)0,(short)0,12,l_len,false)) {
                    u8sLocationID = new  Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                    u8sLocationID.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,2,l_len,false)) {
                    iLocalDialingRuleHomePNAFlag = new  Com.Garlabex.Asn1.Runtime.Asn1Integer();
                    iLocalDialingRuleHomePNAFlag.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // The two home-PNA lists share the constructed SEQUENCE tag, so the order local
                // calls, then toll calls, must hold in every encoding.
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    u8slistLocalDialingRulesHomePNALocalCalls = new  UTF8StringList();
                    u8slistLocalDialingRulesHomePNALocalCalls.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    u8slistLocalDialingRulesHomePNATollCalls = new  UTF8StringList();
                    u8slistLocalDialingRulesHomePNATollCalls.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,2,l_len,false)) {
                    iLocalDialingRuleForeignPNAFlag = new  Com.Garlabex.Asn1.Runtime.Asn1Integer();
                    iLocalDialingRuleForeignPNAFlag.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    localDialingRuleForeignPNALocalCallItemList = new  AsnELocalDialingRuleForeignPNALocalCallItemList();
                    localDialingRuleForeignPNALocalCallItemList.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // The LCR flag is read before the two LCR lists, but its value does not change
                // which steps follow.
                if (s_context.MatchElemTag ((short)0,(short)0,1,l_len,false)) {
                    bUseAdvancedLCR = new  Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                    bUseAdvancedLCR.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    lCRProviderVector = new  AsnELCRProviderList();
                    lCRProviderVector.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    lCRZoneList = new  AsnELCRZoneList();
                    lCRZoneList.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // PIN rules come after the LCR zone list. A missing zone list would show here as
                // an error one step later, because the PIN rules element would have been read into
                // the zone list field instead.
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    projectPINRules = new  AsnProjectPinRuleList();
                    projectPINRules.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,1,l_len,false)) {
                    bRulesSoftphoneEmergencyEnabled = new  Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                    bRulesSoftphoneEmergencyEnabled.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                if (s_context.MatchElemTag ((short)0,(short)0,1,l_len,false)) {
                    bRulesSoftphoneEmergencyClientWarningEnabled = new  Com.Garlabex.Asn1.Runtime.Asn1Boolean();
                    bRulesSoftphoneEmergencyClientWarningEnabled.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
                // Last required element. Once it is decoded, the root part of the SEQUENCE is
                // complete.
                if (s_context.MatchElemTag ((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,l_len,false)) {
                    rulesSoftphoneEmergency = new  AsnRuleSoftphoneEmergencyMgmtListMgmt();
                    rulesSoftphoneEmergency.Decode(buffer, true, l_len.mValue);
            }else throw   new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);


            // Bytes left in the SEQUENCE after the last required element are either extension
            // additions or a root-type element out of place.
            if (!s_context.Expired()) {
                Com.Garlabex.Asn1.Runtime.Asn1Tag next_tag = buffer.PeekTag ();
                // A leftover element with one of the four tag kinds used by root elements
                // (UTF8String, INTEGER, BOOLEAN or constructed SEQUENCE) is rejected with
                // Asn1SeqOrderException rather than kept as an extension. Any other tag, such as a
                // context-specific one, falls through to extension handling.
                if (next_tag.Equals((short)0,(short)0,Com.Garlabex.Asn1.Runtime.Asn1Tag.UTF8STRING) ||
                    next_tag.Equals((short)0,(short)0,2) ||
                    next_tag.Equals((short)0,(short)0,1) ||
                    next_tag.Equals((short)0,(short)32,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE))
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();


            // Created only when content remains, so extElem1 stays null for an encoding that ends
            // with rulesSoftphoneEmergency.
            extElem1 = new Asn1OpenExt ();
                    // Each DecodeComponent call reads one element into the open extension, and the
                    // loop runs until the context's byte budget is spent.
                    while (!s_context.Expired())
                        extElem1.DecodeComponent (buffer);
            }
            else extElem1 = null;
            // An indefinite-length SEQUENCE ends with end-of-contents octets instead of a stated
            // length. When this method read the outer tag itself, it must also consume that
            // terminator. Under implicit tagging the caller owns the outer tag and its terminator.
            if (explicitTagging && total_len == Asn1Const.ASN1_INDEFINITE_LEN) {
                MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// Returns the number of bytes written. The encode buffer is filled from the end toward the
        /// front, so elements are encoded last to first. u8sLocationCheckSum is encoded last and
        /// lands first in the output, in the order Decode reads.
        /// </summary>
        public override int  Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Running sum of element sizes. It becomes the SEQUENCE content length for the header
            // written at the end.
            int total_len = 0;

            int encode_len;
            // extElem1 is the only element allowed to be null. It is written with explicitTagging
            // false, so no extra tag wraps the extension elements, and it is written first so it
            // ends up after every root element.
            if (extElem1 != null) {
                encode_len = extElem1.Encode (buffer, false);
                total_len += encode_len;
            }

            // From here on every field is dereferenced without a null check. A record built with
            // the parameterless constructor and not fully filled throws NullReferenceException at
            // the first null field in this backward order.
            encode_len = rulesSoftphoneEmergency.Encode (buffer, true);
            total_len += encode_len;

            // Each element is encoded with explicitTagging true, so it writes its own tag and
            // length. For example, a true flag adds three bytes to total_len.
            encode_len = bRulesSoftphoneEmergencyClientWarningEnabled.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = bRulesSoftphoneEmergencyEnabled.Encode ( buffer, true);
            total_len += encode_len;


            // Structured elements return their full encoded size, header included, so their
            // contribution adds straight onto total_len like the primitives'.
            encode_len = projectPINRules.Encode (buffer, true);
            total_len += encode_len;

            encode_len = lCRZoneList.Encode (buffer, true);
            total_len += encode_len;

            // The provider list is written after the zone list in code, which puts it before the
            // zone list in the output, as Decode expects.
            encode_len = lCRProviderVector.Encode (buffer, true);
            total_len += encode_len;

            encode_len = bUseAdvancedLCR.Encode ( buffer, true);
            total_len += encode_len;

            // The foreign-PNA list goes out whatever iLocalDialingRuleForeignPNAFlag holds.
            encode_len = localDialingRuleForeignPNALocalCallItemList.Encode (buffer, true);
            total_len += encode_len;

            encode_len = iLocalDialingRuleForeignPNAFlag.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8slistLocalDialingRulesHomePNATollCalls.Encode (buffer, true);
            total_len += encode_len;

            encode_len = u8slistLocalDialingRulesHomePNALocalCalls.Encode (buffer, true);
            total_len += encode_len;

            encode_len = iLocalDialingRuleHomePNAFlag.Encode ( buffer, true);
            total_len += encode_len;

            // Written after the home-PNA flag in code, which puts it before that flag in the
            // output.
            encode_len = u8sLocationID.Encode ( buffer, true);
            total_len += encode_len;


            // The number-format block is written from numberFormatRegExpressLinePhoneNumbers back
            // to numberFormatInternal, mirroring the Decode steps.
            encode_len = numberFormatRegExpressLinePhoneNumbers.Encode (buffer, true);
            total_len += encode_len;

            encode_len = numberFormatRegExpressListFinalDial.Encode (buffer, true);
            total_len += encode_len;

            encode_len = numberFormatRegExpressListDial.Encode (buffer, true);
            total_len += encode_len;

            encode_len = numberFormatRegExpressListOut.Encode (buffer, true);
            total_len += encode_len;

            encode_len = numberFormatRegExpressListIn.Encode (buffer, true);
            total_len += encode_len;


            encode_len = numberFormatAutomaticOtherLocationsSCtoDDI.Encode (buffer, true);
            total_len += encode_len;

            encode_len = numberFormatAutomaticOtherLocationsDDItoSC.Encode (buffer, true);
            total_len += encode_len;

            encode_len = numberFormatExternal.Encode (buffer, true);
            total_len += encode_len;

            encode_len = numberFormatInternal.Encode (buffer, true);
            total_len += encode_len;

            // The connected-ID lists and iConnectedIDDealing are written in reverse, which gives
            // the wire order of In, Out, Forwarding, the INTEGER, then the two connected-ID lists.
            encode_len = u8slistTKAkzListRemoveConnectedIDOut.Encode (buffer, true);
            total_len += encode_len;

            encode_len = u8slistTKAkzListRemoveConnectedIDIn.Encode (buffer, true);
            total_len += encode_len;

            encode_len = iConnectedIDDealing.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8slistTKAkzListRemoveForwarding.Encode (buffer, true);
            total_len += encode_len;

            encode_len = u8slistTKAkzListRemoveOut.Encode (buffer, true);
            total_len += encode_len;

            encode_len = u8slistTKAkzListRemoveIn.Encode (buffer, true);
            total_len += encode_len;

            // Max before min in code, so min precedes max on the wire. Both are small INTEGERs; a
            // value up to 127 costs three bytes.
            encode_len = iTKMaxLenInternalNumbers.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = iTKMinLenInternalNumbers.Encode ( buffer, true);
            total_len += encode_len;


            // Access-code strings, in the mirror of Decode's string run. A one-character code such
            // as "0" costs three bytes: tag 12, length 1 and one content byte.
            encode_len = u8sTKForwardingAccessCode.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sTKPrivateAccessCode.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sTKInternationalAccessCode.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sTKLongDistanceAccessCode.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sTKLocalAccessCode.Encode ( buffer, true);
            total_len += encode_len;


            // End is written before begin in code, so begin precedes end on the wire.
            encode_len = u8sDDIRangeEnd.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sDDIRangeBegin.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sTKAnschlussNr.Encode ( buffer, true);
            total_len += encode_len;

            // The eight flags are written from bUseTkSystem back to
            // bFixedNumberLenExtensionDTMFDialing, three bytes each, so the run adds 24 bytes to
            // total_len.
            encode_len = bUseTkSystem.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = bShortenOtherLocationSCNumbersForDialing.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = bAllowNumberSearchOtherLocations.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = bAutoCreateOtherLocationRules.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = bMultiLocationSupport.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = bShowExtendedSettings.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = bMobileDeviceLocation.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = bFixedNumberLenExtensionDTMFDialing.Encode ( buffer, true);
            total_len += encode_len;

            // The four INTEGERs follow the same backward order, from iDialingNumberFormat to
            // iRemoteTapiNumberFormat.
            encode_len = iDialingNumberFormat.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = iRemoteTapiLineNames.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = iRemoteTapiDialFormat.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = iRemoteTapiNumberFormat.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = bUseVanity.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sVanityNumbers.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = bNoLocalDialing.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sCityCodeNoPrefix.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = iLanguage.Encode ( buffer, true);
            total_len += encode_len;

            // The tag-12 run is written from u8sLocalDialingRuleForeignPNALocal back to
            // u8sCountryCode. An empty string still costs two bytes, its tag and a zero length.
            encode_len = u8sLocalDialingRuleForeignPNALocal.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sLocalDialingRuleHomePNAToll.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sLocalDialingRuleHomePNALocal.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sInternationalDialingRule.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sNationalDialingRule.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sLocalDialingRule.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sInternationalPrefix.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sNationalPrefix.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sLocalPrefix.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sCountryCode.Encode ( buffer, true);
            total_len += encode_len;

            // iCountryID and then u8sLocationCheckSum are written last, so they are the first two
            // elements in the output.
            encode_len = iCountryID.Encode ( buffer, true);
            total_len += encode_len;

            encode_len = u8sLocationCheckSum.Encode ( buffer, true);
            total_len += encode_len;

            // The SEQUENCE header wraps the content only when explicit tagging is requested. Its
            // size is added so the return value covers header and content. In BER's definite form,
            // content under 128 bytes takes a two-byte header, and content of 300 bytes takes
            // four: tag 0x30, 0x82 and two length bytes.
            if (explicitTagging) {
                total_len += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, total_len);
            }

            // With explicitTagging false, the caller gets only the content length and must write
            // the tag and length itself.
            return total_len;
        }
        /// <summary>
        /// Writes a readable dump: the name and an opening brace at the given indent, one nested
        /// block per non-null field at level + 1, then a closing brace. Unlike Encode, it tolerates
        /// null fields, so it can show a record left partly filled by a failed Decode.
        /// </summary>
        public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
        {

            Indent (_out, _level);
            _out.WriteLine ( _varName + " {");

            // Field labels are literal strings. Renaming a field does not update them, so they
            // must be changed alongside to keep the dump matching the code.
            if (u8sLocationCheckSum != null) u8sLocationCheckSum.Print (_out, "u8sLocationCheckSum", _level + 1);
            if (iCountryID != null) iCountryID.Print (_out, "iCountryID", _level + 1);
            if (u8sCountryCode != null) u8sCountryCode.Print (_out, "u8sCountryCode", _level + 1);
            if (u8sLocalPrefix != null) u8sLocalPrefix.Print (_out, "u8sLocalPrefix", _level + 1);
            if (u8sNationalPrefix != null) u8sNationalPrefix.Print (_out, "u8sNationalPrefix", _level + 1);
            if (u8sInternationalPrefix != null) u8sInternationalPrefix.Print (_out, "u8sInternationalPrefix", _level + 1);
            if (u8sLocalDialingRule != null) u8sLocalDialingRule.Print (_out, "u8sLocalDialingRule", _level + 1);
            if (u8sNationalDialingRule != null) u8sNationalDialingRule.Print (_out, "u8sNationalDialingRule", _level + 1);
            if (u8sInternationalDialingRule != null) u8sInternationalDialingRule.Print (_out, "u8sInternationalDialingRule", _level + 1);
            if (u8sLocalDialingRuleHomePNALocal != null) u8sLocalDialingRuleHomePNALocal.Print (_out, "u8sLocalDialingRuleHomePNALocal", _level + 1);
            if (u8sLocalDialingRuleHomePNAToll != null) u8sLocalDialingRuleHomePNAToll.Print (_out, "u8sLocalDialingRuleHomePNAToll", _level + 1);
            if (u8sLocalDialingRuleForeignPNALocal != null) u8sLocalDialingRuleForeignPNALocal.Print (_out, "u8sLocalDialingRuleForeignPNALocal", _level + 1);
            if (iLanguage != null) iLanguage.Print (_out, "iLanguage", _level + 1);
            if (u8sCityCodeNoPrefix != null) u8sCityCodeNoPrefix.Print (_out, "u8sCityCodeNoPrefix", _level + 1);
            if (bNoLocalDialing != null) bNoLocalDialing.Print (_out, "bNoLocalDialing", _level + 1);
            if (u8sVanityNumbers != null) u8sVanityNumbers.Print (_out, "u8sVanityNumbers", _level + 1);
            if (bUseVanity != null) bUseVanity.Print (_out, "bUseVanity", _level + 1);
            if (iRemoteTapiNumberFormat != null) iRemoteTapiNumberFormat.Print (_out, "iRemoteTapiNumberFormat", _level + 1);
            if (iRemoteTapiDialFormat != null) iRemoteTapiDialFormat.Print (_out, "iRemoteTapiDialFormat", _level + 1);
            if (iRemoteTapiLineNames != null) iRemoteTapiLineNames.Print (_out, "iRemoteTapiLineNames", _level + 1);
            if (iDialingNumberFormat != null) iDialingNumberFormat.Print (_out, "iDialingNumberFormat", _level + 1);
            if (bFixedNumberLenExtensionDTMFDialing != null) bFixedNumberLenExtensionDTMFDialing.Print (_out, "bFixedNumberLenExtensionDTMFDialing", _level + 1);
            if (bMobileDeviceLocation != null) bMobileDeviceLocation.Print (_out, "bMobileDeviceLocation", _level + 1);
            if (bShowExtendedSettings != null) bShowExtendedSettings.Print (_out, "bShowExtendedSettings", _level + 1);
            if (bMultiLocationSupport != null) bMultiLocationSupport.Print (_out, "bMultiLocationSupport", _level + 1);
            if (bAutoCreateOtherLocationRules != null) bAutoCreateOtherLocationRules.Print (_out, "bAutoCreateOtherLocationRules", _level + 1);
            if (bAllowNumberSearchOtherLocations != null) bAllowNumberSearchOtherLocations.Print (_out, "bAllowNumberSearchOtherLocations", _level + 1);
            if (bShortenOtherLocationSCNumbersForDialing != null) bShortenOtherLocationSCNumbersForDialing.Print (_out, "bShortenOtherLocationSCNumbersForDialing", _level + 1);
            if (bUseTkSystem != null) bUseTkSystem.Print (_out, "bUseTkSystem", _level + 1);
            if (u8sTKAnschlussNr != null) u8sTKAnschlussNr.Print (_out, "u8sTKAnschlussNr", _level + 1);
            if (u8sDDIRangeBegin != null) u8sDDIRangeBegin.Print (_out, "u8sDDIRangeBegin", _level + 1);
            if (u8sDDIRangeEnd != null) u8sDDIRangeEnd.Print (_out, "u8sDDIRangeEnd", _level + 1);
            if (u8sTKLocalAccessCode != null) u8sTKLocalAccessCode.Print (_out, "u8sTKLocalAccessCode", _level + 1);
            if (u8sTKLongDistanceAccessCode != null) u8sTKLongDistanceAccessCode.Print (_out, "u8sTKLongDistanceAccessCode", _level + 1);
            if (u8sTKInternationalAccessCode != null) u8sTKInternationalAccessCode.Print (_out, "u8sTKInternationalAccessCode", _level + 1);
            if (u8sTKPrivateAccessCode != null) u8sTKPrivateAccessCode.Print (_out, "u8sTKPrivateAccessCode", _level + 1);
            if (u8sTKForwardingAccessCode != null) u8sTKForwardingAccessCode.Print (_out, "u8sTKForwardingAccessCode", _level + 1);
            if (iTKMinLenInternalNumbers != null) iTKMinLenInternalNumbers.Print (_out, "iTKMinLenInternalNumbers", _level + 1);
            if (iTKMaxLenInternalNumbers != null) iTKMaxLenInternalNumbers.Print (_out, "iTKMaxLenInternalNumbers", _level + 1);
            // List and structured fields print through their own Print at the deeper level, so
            // their contents nest one step further in.
            if (u8slistTKAkzListRemoveIn != null) u8slistTKAkzListRemoveIn.Print (_out, "u8slistTKAkzListRemoveIn", _level + 1);
            if (u8slistTKAkzListRemoveOut != null) u8slistTKAkzListRemoveOut.Print (_out, "u8slistTKAkzListRemoveOut", _level + 1);
            if (u8slistTKAkzListRemoveForwarding != null) u8slistTKAkzListRemoveForwarding.Print (_out, "u8slistTKAkzListRemoveForwarding", _level + 1);
            if (iConnectedIDDealing != null) iConnectedIDDealing.Print (_out, "iConnectedIDDealing", _level + 1);
            if (u8slistTKAkzListRemoveConnectedIDIn != null) u8slistTKAkzListRemoveConnectedIDIn.Print (_out, "u8slistTKAkzListRemoveConnectedIDIn", _level + 1);
            if (u8slistTKAkzListRemoveConnectedIDOut != null) u8slistTKAkzListRemoveConnectedIDOut.Print (_out, "u8slistTKAkzListRemoveConnectedIDOut", _level + 1);
            if (numberFormatInternal != null) numberFormatInternal.Print (_out, "numberFormatInternal", _level + 1);
            if (numberFormatExternal != null) numberFormatExternal.Print (_out, "numberFormatExternal", _level + 1);
            if (numberFormatAutomaticOtherLocationsDDItoSC != null) numberFormatAutomaticOtherLocationsDDItoSC.Print (_out, "numberFormatAutomaticOtherLocationsDDItoSC", _level + 1);
            if (numberFormatAutomaticOtherLocationsSCtoDDI != null) numberFormatAutomaticOtherLocationsSCtoDDI.Print (_out, "numberFormatAutomaticOtherLocationsSCtoDDI", _level + 1);
            if (numberFormatRegExpressListIn != null) numberFormatRegExpressListIn.Print (_out, "numberFormatRegExpressListIn", _level + 1);
            if (numberFormatRegExpressListOut != null) numberFormatRegExpressListOut.Print (_out, "numberFormatRegExpressListOut", _level + 1);
            if (numberFormatRegExpressListDial != null) numberFormatRegExpressListDial.Print (_out, "numberFormatRegExpressListDial", _level + 1);
            if (numberFormatRegExpressListFinalDial != null) numberFormatRegExpressListFinalDial.Print (_out, "numberFormatRegExpressListFinalDial", _level + 1);
            if (numberFormatRegExpressLinePhoneNumbers != null) numberFormatRegExpressLinePhoneNumbers.Print (_out, "numberFormatRegExpressLinePhoneNumbers", _level + 1);
            if (u8sLocationID != null) u8sLocationID.Print (_out, "u8sLocationID", _level + 1);
            if (iLocalDialingRuleHomePNAFlag != null) iLocalDialingRuleHomePNAFlag.Print (_out, "iLocalDialingRuleHomePNAFlag", _level + 1);
            if (u8slistLocalDialingRulesHomePNALocalCalls != null) u8slistLocalDialingRulesHomePNALocalCalls.Print (_out, "u8slistLocalDialingRulesHomePNALocalCalls", _level + 1);
            if (u8slistLocalDialingRulesHomePNATollCalls != null) u8slistLocalDialingRulesHomePNATollCalls.Print (_out, "u8slistLocalDialingRulesHomePNATollCalls", _level + 1);
            if (iLocalDialingRuleForeignPNAFlag != null) iLocalDialingRuleForeignPNAFlag.Print (_out, "iLocalDialingRuleForeignPNAFlag", _level + 1);
            if (localDialingRuleForeignPNALocalCallItemList != null) localDialingRuleForeignPNALocalCallItemList.Print (_out, "localDialingRuleForeignPNALocalCallItemList", _level + 1);
            if (bUseAdvancedLCR != null) bUseAdvancedLCR.Print (_out, "bUseAdvancedLCR", _level + 1);
            if (lCRProviderVector != null) lCRProviderVector.Print (_out, "lCRProviderVector", _level + 1);
            if (lCRZoneList != null) lCRZoneList.Print (_out, "lCRZoneList", _level + 1);
            if (projectPINRules != null) projectPINRules.Print (_out, "projectPINRules", _level + 1);
            if (bRulesSoftphoneEmergencyEnabled != null) bRulesSoftphoneEmergencyEnabled.Print (_out, "bRulesSoftphoneEmergencyEnabled", _level + 1);
            if (bRulesSoftphoneEmergencyClientWarningEnabled != null) bRulesSoftphoneEmergencyClientWarningEnabled.Print (_out, "bRulesSoftphoneEmergencyClientWarningEnabled", _level + 1);
            if (rulesSoftphoneEmergency != null) rulesSoftphoneEmergency.Print (_out, "rulesSoftphoneEmergency", _level + 1);
            // extElem1 prints last, after the root elements, matching where it sits on the wire.
            if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
            // The closing brace goes at the same indent as the header line, so nested records line
            // up.
            Indent (_out, _level);
            _out.WriteLine("}");

        }

    }

}
