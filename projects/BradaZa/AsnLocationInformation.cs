/*
 * Holds one location record as a BER-encoded ASN.1 SEQUENCE of 33 components: UTF8String and
 * INTEGER values, SEQUENCE-typed lists, one optional parameter block, and a holder for unknown
 * trailing extension elements. The constructors fill the public fields either from runtime objects
 * or from plain string and long values, and each one finishes with the same SetKey call. Decode
 * first clears every field through Init, then reads the components strictly in declaration order,
 * throwing on any missing required one and gathering leftover elements into extElem1. Encode
 * writes the same components in reverse order and sums their lengths, while Print walks them
 * forward to produce an indented dump.
 */
using System.Runtime.InteropServices;

namespace BradaZa
{
    /// <summary>
    /// ComVisible(false) keeps this public class hidden from COM clients, even when the assembly as
    /// a whole is marked COM-visible.
    /// </summary>
    [ComVisible(false)]
    public class AsnLocationInformation : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        /// <summary>
        /// Leaves every component null, which is the state Decode expects before it overwrites
        /// them. An instance built this way cannot go to Encode until all 32 required fields are
        /// set, because Encode dereferences each of them without a null check.
        /// </summary>
        public AsnLocationInformation()
        {
            // Every constructor in this class ends with this identical SetKey call on the shared
            // _rtkey value, so a new constructor added here should end the same way.
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        /// <summary>
        /// Takes already-built runtime values for all 33 components and stores the references as
        /// given. The record therefore shares those objects with the caller, and later changes the
        /// caller makes to them show up in what Encode writes. Passing null for any argument other
        /// than optionalParams_ leaves a required field unset, and Encode then fails with a
        /// NullReferenceException. A null optionalParams_ only means that component is left out of
        /// the encoding.
        /// </summary>
        public AsnLocationInformation(
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocationID_,
                  Com.Garlabex.Asn1.Runtime.Asn1Integer iCountryID_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCountryCode_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalPrefix_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sNationalPrefix_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sInternationalPrefix_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalDialingRule_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sNationalDialingRule_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sInternationalDialingRule_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCityCodeNoPrefix_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sVanityNumbers_,
                  Com.Garlabex.Asn1.Runtime.Asn1Integer iUseVanity_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAddressStreet_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAddressZIPCode_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAddressCity_,
                  Com.Garlabex.Asn1.Runtime.Asn1Integer iUseTkSystem_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKLocalAccessCode_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKLongDistanceAccessCode_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKInternationalAccessCode_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKPrivateAccessCode_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKAnschlussNr_,
                  Com.Garlabex.Asn1.Runtime.Asn1Integer iTKMaxLenInternalNumbers_,
                  UTF8StringList u8slistTKAkzListRemoveIn_,
                  UTF8StringList u8slistTKAkzListRemoveOut_,
                  UTF8StringList u8slistTKAkzListRemoveForwarding_,
                  UTF8StringList u8slistTKDetectInternalRules_,
                  UTF8StringList u8slistTKDetectExternalRules_,
                  Com.Garlabex.Asn1.Runtime.Asn1Integer iUseAdvancedLCR_,
                  AsnNumberFormatRegExpressList numberFormatRegExpressListIn_,
                  AsnNumberFormatRegExpressList numberFormatRegExpressListOut_,
                  AsnNumberFormatRegExpressList numberFormatRegExpressListDial_,
                  AsnProjectPinRuleList projectPINRules_,
                  AsnOptionalParameters optionalParams_)
        {
            // The assignments run in the same schema order that Decode reads and Print writes,
            // which makes a dropped or swapped line easy to spot when comparing the three.
            u8sLocationID = u8sLocationID_;
            iCountryID = iCountryID_;
            u8sCountryCode = u8sCountryCode_;
            u8sLocalPrefix = u8sLocalPrefix_;
            u8sNationalPrefix = u8sNationalPrefix_;
            u8sInternationalPrefix = u8sInternationalPrefix_;
            u8sLocalDialingRule = u8sLocalDialingRule_;
            u8sNationalDialingRule = u8sNationalDialingRule_;
            u8sInternationalDialingRule = u8sInternationalDialingRule_;
            u8sCityCodeNoPrefix = u8sCityCodeNoPrefix_;
            u8sVanityNumbers = u8sVanityNumbers_;
            iUseVanity = iUseVanity_;
            u8sAddressStreet = u8sAddressStreet_;
            u8sAddressZIPCode = u8sAddressZIPCode_;
            u8sAddressCity = u8sAddressCity_;
            iUseTkSystem = iUseTkSystem_;
            u8sTKLocalAccessCode = u8sTKLocalAccessCode_;
            u8sTKLongDistanceAccessCode = u8sTKLongDistanceAccessCode_;
            u8sTKInternationalAccessCode = u8sTKInternationalAccessCode_;
            u8sTKPrivateAccessCode = u8sTKPrivateAccessCode_;
            u8sTKAnschlussNr = u8sTKAnschlussNr_;
            iTKMaxLenInternalNumbers = iTKMaxLenInternalNumbers_;
            u8slistTKAkzListRemoveIn = u8slistTKAkzListRemoveIn_;
            u8slistTKAkzListRemoveOut = u8slistTKAkzListRemoveOut_;
            u8slistTKAkzListRemoveForwarding = u8slistTKAkzListRemoveForwarding_;
            u8slistTKDetectInternalRules = u8slistTKDetectInternalRules_;
            u8slistTKDetectExternalRules = u8slistTKDetectExternalRules_;
            iUseAdvancedLCR = iUseAdvancedLCR_;
            numberFormatRegExpressListIn = numberFormatRegExpressListIn_;
            numberFormatRegExpressListOut = numberFormatRegExpressListOut_;
            numberFormatRegExpressListDial = numberFormatRegExpressListDial_;
            projectPINRules = projectPINRules_;
            // optionalParams is the only component whose null value Encode tolerates. The
            // 32-argument overloads never assign it, so it keeps its default null there.
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        /// <summary>
        /// Same as the constructor above but without optionalParams_. That field keeps its default
        /// null and Encode omits it. extElem1 is not assigned either, so no extension elements are
        /// written for a record built this way.
        /// </summary>
        public AsnLocationInformation(
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocationID_,
                  Com.Garlabex.Asn1.Runtime.Asn1Integer iCountryID_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCountryCode_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalPrefix_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sNationalPrefix_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sInternationalPrefix_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalDialingRule_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sNationalDialingRule_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sInternationalDialingRule_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCityCodeNoPrefix_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sVanityNumbers_,
                  Com.Garlabex.Asn1.Runtime.Asn1Integer iUseVanity_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAddressStreet_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAddressZIPCode_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAddressCity_,
                  Com.Garlabex.Asn1.Runtime.Asn1Integer iUseTkSystem_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKLocalAccessCode_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKLongDistanceAccessCode_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKInternationalAccessCode_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKPrivateAccessCode_,
                  Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKAnschlussNr_,
                  Com.Garlabex.Asn1.Runtime.Asn1Integer iTKMaxLenInternalNumbers_,
                  UTF8StringList u8slistTKAkzListRemoveIn_,
                  UTF8StringList u8slistTKAkzListRemoveOut_,
                  UTF8StringList u8slistTKAkzListRemoveForwarding_,
                  UTF8StringList u8slistTKDetectInternalRules_,
                  UTF8StringList u8slistTKDetectExternalRules_,
                  Com.Garlabex.Asn1.Runtime.Asn1Integer iUseAdvancedLCR_,
                  AsnNumberFormatRegExpressList numberFormatRegExpressListIn_,
                  AsnNumberFormatRegExpressList numberFormatRegExpressListOut_,
                  AsnNumberFormatRegExpressList numberFormatRegExpressListDial_,
                  AsnProjectPinRuleList projectPINRules_)
        {
            // Each argument is stored by reference, just as in the 33-argument overload. None is
            // copied or checked for null.
            u8sLocationID = u8sLocationID_;
            iCountryID = iCountryID_;
            u8sCountryCode = u8sCountryCode_;
            u8sLocalPrefix = u8sLocalPrefix_;
            u8sNationalPrefix = u8sNationalPrefix_;
            u8sInternationalPrefix = u8sInternationalPrefix_;
            u8sLocalDialingRule = u8sLocalDialingRule_;
            u8sNationalDialingRule = u8sNationalDialingRule_;
            u8sInternationalDialingRule = u8sInternationalDialingRule_;
            u8sCityCodeNoPrefix = u8sCityCodeNoPrefix_;
            u8sVanityNumbers = u8sVanityNumbers_;
            iUseVanity = iUseVanity_;
            u8sAddressStreet = u8sAddressStreet_;
            u8sAddressZIPCode = u8sAddressZIPCode_;
            u8sAddressCity = u8sAddressCity_;
            iUseTkSystem = iUseTkSystem_;
            u8sTKLocalAccessCode = u8sTKLocalAccessCode_;
            u8sTKLongDistanceAccessCode = u8sTKLongDistanceAccessCode_;
            u8sTKInternationalAccessCode = u8sTKInternationalAccessCode_;
            u8sTKPrivateAccessCode = u8sTKPrivateAccessCode_;
            u8sTKAnschlussNr = u8sTKAnschlussNr_;
            iTKMaxLenInternalNumbers = iTKMaxLenInternalNumbers_;
            u8slistTKAkzListRemoveIn = u8slistTKAkzListRemoveIn_;
            u8slistTKAkzListRemoveOut = u8slistTKAkzListRemoveOut_;
            u8slistTKAkzListRemoveForwarding = u8slistTKAkzListRemoveForwarding_;
            u8slistTKDetectInternalRules = u8slistTKDetectInternalRules_;
            u8slistTKDetectExternalRules = u8slistTKDetectExternalRules_;
            iUseAdvancedLCR = iUseAdvancedLCR_;
            numberFormatRegExpressListIn = numberFormatRegExpressListIn_;
            numberFormatRegExpressListOut = numberFormatRegExpressListOut_;
            numberFormatRegExpressListDial = numberFormatRegExpressListDial_;
            // projectPINRules is the last component this overload sets. Encode and Print then find
            // both optionalParams and extElem1 null and skip them.
            projectPINRules = projectPINRules_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        /// <summary>
        /// Convenience overload taking plain .NET values. Each string is wrapped in a new
        /// Asn1UTF8String and each long in a new Asn1Integer, so those fields get fresh runtime
        /// objects that are not shared with the caller. The five UTF8StringList arguments, the
        /// three AsnNumberFormatRegExpressList arguments, projectPINRules_ and optionalParams_ are
        /// not wrapped; they are stored by reference exactly as in the runtime-object constructor.
        /// </summary>
        public AsnLocationInformation(
                  string u8sLocationID_,
                  long iCountryID_,
                  string u8sCountryCode_,
                  string u8sLocalPrefix_,
                  string u8sNationalPrefix_,
                  string u8sInternationalPrefix_,
                  string u8sLocalDialingRule_,
                  string u8sNationalDialingRule_,
                  string u8sInternationalDialingRule_,
                  string u8sCityCodeNoPrefix_,
                  string u8sVanityNumbers_,
                  long iUseVanity_,
                  string u8sAddressStreet_,
                  string u8sAddressZIPCode_,
                  string u8sAddressCity_,
                  long iUseTkSystem_,
                  string u8sTKLocalAccessCode_,
                  string u8sTKLongDistanceAccessCode_,
                  string u8sTKInternationalAccessCode_,
                  string u8sTKPrivateAccessCode_,
                  string u8sTKAnschlussNr_,
                  long iTKMaxLenInternalNumbers_,
                  UTF8StringList u8slistTKAkzListRemoveIn_,
                  UTF8StringList u8slistTKAkzListRemoveOut_,
                  UTF8StringList u8slistTKAkzListRemoveForwarding_,
                  UTF8StringList u8slistTKDetectInternalRules_,
                  UTF8StringList u8slistTKDetectExternalRules_,
                  long iUseAdvancedLCR_,
                  AsnNumberFormatRegExpressList numberFormatRegExpressListIn_,
                  AsnNumberFormatRegExpressList numberFormatRegExpressListOut_,
                  AsnNumberFormatRegExpressList numberFormatRegExpressListDial_,
                  AsnProjectPinRuleList projectPINRules_,
                  AsnOptionalParameters optionalParams_)
        {
            u8sLocationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLocationID_);
            // Worked example: iCountryID_ = 300 becomes an Asn1Integer holding 300. Under BER its
            // content is the two bytes 0x01 0x2C, so with tag 0x02 and length 0x02 the element
            // later takes four bytes in Encode.
            iCountryID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iCountryID_);
            u8sCountryCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCountryCode_);
            u8sLocalPrefix = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLocalPrefix_);
            u8sNationalPrefix = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sNationalPrefix_);
            u8sInternationalPrefix = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sInternationalPrefix_);
            u8sLocalDialingRule = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLocalDialingRule_);
            u8sNationalDialingRule = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sNationalDialingRule_);
            u8sInternationalDialingRule = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sInternationalDialingRule_);
            u8sCityCodeNoPrefix = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCityCodeNoPrefix_);
            u8sVanityNumbers = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sVanityNumbers_);
            iUseVanity = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iUseVanity_);
            u8sAddressStreet = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAddressStreet_);
            u8sAddressZIPCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAddressZIPCode_);
            u8sAddressCity = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAddressCity_);
            iUseTkSystem = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iUseTkSystem_);
            u8sTKLocalAccessCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTKLocalAccessCode_);
            u8sTKLongDistanceAccessCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTKLongDistanceAccessCode_);
            u8sTKInternationalAccessCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTKInternationalAccessCode_);
            u8sTKPrivateAccessCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTKPrivateAccessCode_);
            u8sTKAnschlussNr = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTKAnschlussNr_);
            iTKMaxLenInternalNumbers = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iTKMaxLenInternalNumbers_);
            // The list arguments skip wrapping because they are already runtime list types. The
            // caller's instances become this record's components and must not be null when Encode
            // runs.
            u8slistTKAkzListRemoveIn = u8slistTKAkzListRemoveIn_;
            u8slistTKAkzListRemoveOut = u8slistTKAkzListRemoveOut_;
            u8slistTKAkzListRemoveForwarding = u8slistTKAkzListRemoveForwarding_;
            u8slistTKDetectInternalRules = u8slistTKDetectInternalRules_;
            u8slistTKDetectExternalRules = u8slistTKDetectExternalRules_;
            // Like iUseVanity, iUseTkSystem and iTKMaxLenInternalNumbers, this long is wrapped
            // into an Asn1Integer, even though on the wire it sits between the string lists and
            // the number-format lists.
            iUseAdvancedLCR = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iUseAdvancedLCR_);
            numberFormatRegExpressListIn = numberFormatRegExpressListIn_;
            numberFormatRegExpressListOut = numberFormatRegExpressListOut_;
            numberFormatRegExpressListDial = numberFormatRegExpressListDial_;
            projectPINRules = projectPINRules_;
            // optionalParams_ is stored unchanged, so passing null here has the same effect as
            // calling the 32-argument string overload.
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        /// <summary>
        /// String-and-long overload without optionalParams_. That field stays null, so Encode omits
        /// it and Print skips it.
        /// </summary>
        public AsnLocationInformation(
                  string u8sLocationID_,
                  long iCountryID_,
                  string u8sCountryCode_,
                  string u8sLocalPrefix_,
                  string u8sNationalPrefix_,
                  string u8sInternationalPrefix_,
                  string u8sLocalDialingRule_,
                  string u8sNationalDialingRule_,
                  string u8sInternationalDialingRule_,
                  string u8sCityCodeNoPrefix_,
                  string u8sVanityNumbers_,
                  long iUseVanity_,
                  string u8sAddressStreet_,
                  string u8sAddressZIPCode_,
                  string u8sAddressCity_,
                  long iUseTkSystem_,
                  string u8sTKLocalAccessCode_,
                  string u8sTKLongDistanceAccessCode_,
                  string u8sTKInternationalAccessCode_,
                  string u8sTKPrivateAccessCode_,
                  string u8sTKAnschlussNr_,
                  long iTKMaxLenInternalNumbers_,
                  UTF8StringList u8slistTKAkzListRemoveIn_,
                  UTF8StringList u8slistTKAkzListRemoveOut_,
                  UTF8StringList u8slistTKAkzListRemoveForwarding_,
                  UTF8StringList u8slistTKDetectInternalRules_,
                  UTF8StringList u8slistTKDetectExternalRules_,
                  long iUseAdvancedLCR_,
                  AsnNumberFormatRegExpressList numberFormatRegExpressListIn_,
                  AsnNumberFormatRegExpressList numberFormatRegExpressListOut_,
                  AsnNumberFormatRegExpressList numberFormatRegExpressListDial_,
                  AsnProjectPinRuleList projectPINRules_)
        {
            // Wrapping here is identical to the 33-argument string overload: every string and long
            // gets a new runtime object, and every list argument is kept by reference.
            u8sLocationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLocationID_);
            iCountryID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iCountryID_);
            u8sCountryCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCountryCode_);
            u8sLocalPrefix = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLocalPrefix_);
            u8sNationalPrefix = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sNationalPrefix_);
            u8sInternationalPrefix = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sInternationalPrefix_);
            u8sLocalDialingRule = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLocalDialingRule_);
            u8sNationalDialingRule = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sNationalDialingRule_);
            u8sInternationalDialingRule = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sInternationalDialingRule_);
            u8sCityCodeNoPrefix = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCityCodeNoPrefix_);
            u8sVanityNumbers = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sVanityNumbers_);
            iUseVanity = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iUseVanity_);
            u8sAddressStreet = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAddressStreet_);
            u8sAddressZIPCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAddressZIPCode_);
            u8sAddressCity = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAddressCity_);
            iUseTkSystem = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iUseTkSystem_);
            u8sTKLocalAccessCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTKLocalAccessCode_);
            u8sTKLongDistanceAccessCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTKLongDistanceAccessCode_);
            u8sTKInternationalAccessCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTKInternationalAccessCode_);
            u8sTKPrivateAccessCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTKPrivateAccessCode_);
            u8sTKAnschlussNr = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sTKAnschlussNr_);
            iTKMaxLenInternalNumbers = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iTKMaxLenInternalNumbers_);
            u8slistTKAkzListRemoveIn = u8slistTKAkzListRemoveIn_;
            u8slistTKAkzListRemoveOut = u8slistTKAkzListRemoveOut_;
            u8slistTKAkzListRemoveForwarding = u8slistTKAkzListRemoveForwarding_;
            u8slistTKDetectInternalRules = u8slistTKDetectInternalRules_;
            u8slistTKDetectExternalRules = u8slistTKDetectExternalRules_;
            iUseAdvancedLCR = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iUseAdvancedLCR_);
            numberFormatRegExpressListIn = numberFormatRegExpressListIn_;
            numberFormatRegExpressListOut = numberFormatRegExpressListOut_;
            numberFormatRegExpressListDial = numberFormatRegExpressListDial_;
            projectPINRules = projectPINRules_;
            // Ends with the same SetKey call as every other constructor, after all 32 required
            // fields have been assigned.
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
        /// <summary>
        /// Resets all 34 fields, meaning the 33 components plus extElem1, to null, so a reused
        /// instance carries nothing over from earlier contents. Decode calls it before reading
        /// anything. If decoding then throws, the fields read before the failure keep their new
        /// values and every later one stays null. A caller that catches that exception must not
        /// treat the object as complete.
        /// </summary>
        public void Init()
        {
            u8sLocationID = null;
            iCountryID = null;
            u8sCountryCode = null;
            u8sLocalPrefix = null;
            u8sNationalPrefix = null;
            u8sInternationalPrefix = null;
            u8sLocalDialingRule = null;
            u8sNationalDialingRule = null;
            u8sInternationalDialingRule = null;
            u8sCityCodeNoPrefix = null;
            u8sVanityNumbers = null;
            iUseVanity = null;
            u8sAddressStreet = null;
            u8sAddressZIPCode = null;
            u8sAddressCity = null;
            iUseTkSystem = null;
            u8sTKLocalAccessCode = null;
            u8sTKLongDistanceAccessCode = null;
            u8sTKInternationalAccessCode = null;
            u8sTKPrivateAccessCode = null;
            u8sTKAnschlussNr = null;
            iTKMaxLenInternalNumbers = null;
            u8slistTKAkzListRemoveIn = null;
            u8slistTKAkzListRemoveOut = null;
            u8slistTKAkzListRemoveForwarding = null;
            u8slistTKDetectInternalRules = null;
            u8slistTKDetectExternalRules = null;
            iUseAdvancedLCR = null;
            numberFormatRegExpressListIn = null;
            numberFormatRegExpressListOut = null;
            numberFormatRegExpressListDial = null;
            projectPINRules = null;
            optionalParams = null;
            // Clearing extElem1 matters when Init is called directly. Encode emits any non-null
            // extElem1, so a leftover one would be written again after new field values are set.
            extElem1 = null;
        }
        /// <summary>
        /// Reads the SEQUENCE content from buffer. With explicitTagging true, this method matches
        /// the SEQUENCE tag itself and reads its length from the stream. With false, the caller has
        /// already consumed an implicit tag and passes the content length in implicitLength.
        /// Components must appear in exactly the declared order, because each match checks only the
        /// next element. The decode context tracks totalLength bytes of content so that Expired can
        /// report when they are used up.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength;
            // MatchTag returns the length read after the SEQUENCE tag. The end of this method
            // compares that value against -9999 to decide whether an EOC tag must still be
            // consumed.
            totalLength = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
            // Init must run before any component is read, so that components absent from this
            // encoding, such as optionalParams or extElem1, end up null rather than left over from
            // earlier contents.
            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext ctxt = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
            // A single IntHolder is reused for every match. Each MatchElemTag call fills it, and
            // its mValue is then handed to the matched component's Decode.
            Com.Garlabex.Asn1.Runtime.IntHolder elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder();
            bool hasField;
            // The tag arguments are class 0 (universal), form 0x00 (primitive) and number 0x0c,
            // the UTF8String tag. INTEGER matches below use number 0x02, and list components use
            // form 0x20 (constructed) with number 0x10, the SEQUENCE tag.
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sLocationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                // The component decodes its content using the length reported by the match. Every
                // component in this method is decoded with the explicitTagging flag set to true.
                u8sLocationID.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                // A required component that does not match ends decoding at once with this
                // exception, so nothing after it is read.
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // iCountryID is the first INTEGER. If a UTF8String appears here instead, the input is
            // out of step and the same missing-required exception is raised.
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x02, elemLen, false);
            if (hasField)
            {
                iCountryID = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                iCountryID.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // Matching checks only the tag type, and most neighbours share the UTF8String tag. If
            // u8sCountryCode were absent from the input, each following string would shift into
            // the previous field, and the nine string fields from here through u8sVanityNumbers
            // would receive only eight strings. The missing-required exception would then be
            // raised at u8sVanityNumbers, where the INTEGER for iUseVanity is found instead.
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sCountryCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sCountryCode.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sLocalPrefix = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sLocalPrefix.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sNationalPrefix = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sNationalPrefix.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sInternationalPrefix = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sInternationalPrefix.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sLocalDialingRule = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sLocalDialingRule.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sNationalDialingRule = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sNationalDialingRule.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sInternationalDialingRule = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sInternationalDialingRule.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sCityCodeNoPrefix = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sCityCodeNoPrefix.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // u8sVanityNumbers is the last string before an INTEGER, so a shortfall of strings
            // earlier in this run surfaces at this match.
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sVanityNumbers = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sVanityNumbers.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // iUseVanity is an INTEGER between two UTF8String runs, so it acts as a checkpoint.
            // One extra string before it makes this match fail, and one missing string makes the
            // u8sVanityNumbers match fail.
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x02, elemLen, false);
            if (hasField)
            {
                iUseVanity = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                iUseVanity.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sAddressStreet = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sAddressStreet.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sAddressZIPCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sAddressZIPCode.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // u8sAddressCity closes the three address strings. One string too few in that group
            // makes the following INTEGER arrive here and fail.
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sAddressCity = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sAddressCity.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // iUseTkSystem is the second INTEGER checkpoint. A surplus string in the address group
            // is rejected here.
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x02, elemLen, false);
            if (hasField)
            {
                iUseTkSystem = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                iUseTkSystem.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sTKLocalAccessCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sTKLocalAccessCode.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sTKLongDistanceAccessCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sTKLongDistanceAccessCode.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sTKInternationalAccessCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sTKInternationalAccessCode.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sTKPrivateAccessCode = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sTKPrivateAccessCode.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x0c, elemLen, false);
            if (hasField)
            {
                u8sTKAnschlussNr = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sTKAnschlussNr.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // iTKMaxLenInternalNumbers is the last INTEGER before the five lists. A string in its
            // place, for example a sixth access-code string, fails here.
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x02, elemLen, false);
            if (hasField)
            {
                iTKMaxLenInternalNumbers = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                iTKMaxLenInternalNumbers.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // The five UTF8StringList components all carry the universal SEQUENCE tag, so they are
            // told apart only by their order. If two lists were swapped in the input, they would
            // decode without error but each would land in the other's field.
            hasField = ctxt.MatchElemTag(0, (short)0x20, (short)0x10, elemLen, false);
            if (hasField)
            {
                u8slistTKAkzListRemoveIn = new UTF8StringList();
                u8slistTKAkzListRemoveIn.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x20, (short)0x10, elemLen, false);
            if (hasField)
            {
                u8slistTKAkzListRemoveOut = new UTF8StringList();
                u8slistTKAkzListRemoveOut.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x20, (short)0x10, elemLen, false);
            if (hasField)
            {
                u8slistTKAkzListRemoveForwarding = new UTF8StringList();
                u8slistTKAkzListRemoveForwarding.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x20, (short)0x10, elemLen, false);
            if (hasField)
            {
                u8slistTKDetectInternalRules = new UTF8StringList();
                u8slistTKDetectInternalRules.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // u8slistTKDetectExternalRules is the fifth list. If the input holds only four lists,
            // the INTEGER for iUseAdvancedLCR reaches this match and it fails.
            hasField = ctxt.MatchElemTag(0, (short)0x20, (short)0x10, elemLen, false);
            if (hasField)
            {
                u8slistTKDetectExternalRules = new UTF8StringList();
                u8slistTKDetectExternalRules.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // This INTEGER separates the string lists from the number-format lists, so a sixth
            // SEQUENCE before it is rejected here.
            hasField = ctxt.MatchElemTag(0, (short)0x00, (short)0x02, elemLen, false);
            if (hasField)
            {
                iUseAdvancedLCR = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                iUseAdvancedLCR.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // numberFormatRegExpressListIn, Out and Dial, projectPINRules and optionalParams all
            // share the SEQUENCE tag as well, so their meaning comes solely from their position.
            hasField = ctxt.MatchElemTag(0, (short)0x20, (short)0x10, elemLen, false);
            if (hasField)
            {
                numberFormatRegExpressListIn = new AsnNumberFormatRegExpressList();
                numberFormatRegExpressListIn.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x20, (short)0x10, elemLen, false);
            if (hasField)
            {
                numberFormatRegExpressListOut = new AsnNumberFormatRegExpressList();
                numberFormatRegExpressListOut.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            hasField = ctxt.MatchElemTag(0, (short)0x20, (short)0x10, elemLen, false);
            if (hasField)
            {
                numberFormatRegExpressListDial = new AsnNumberFormatRegExpressList();
                numberFormatRegExpressListDial.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // projectPINRules is the last required component. After it, only the optional block
            // and extension elements may follow.
            hasField = ctxt.MatchElemTag(0, (short)0x20, (short)0x10, elemLen, false);
            if (hasField)
            {
                projectPINRules = new AsnProjectPinRuleList();
                projectPINRules.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            }
            // optionalParams is the only component here with no else branch. If the next element
            // is not a SEQUENCE, the field stays null from Init and decoding carries on.
            hasField = ctxt.MatchElemTag(0, (short)0x20, (short)0x10, elemLen, false);
            if (hasField)
            {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode(buffer, true, elemLen.mValue);
            }
            // Any content left in the sequence after the known components is handled as extension
            // elements, but only after checking that it does not look like a root component.
            if (!ctxt.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag tag;
                // PeekTag examines the next tag before anything is consumed, so the check below
                // runs before the extension holder reads the element.
                tag = buffer.PeekTag();
                bool isInRootTagRange;
                // A leftover element carrying a UTF8String, INTEGER or SEQUENCE tag is treated as
                // a root component out of place rather than as an extension, because every root
                // type uses one of those three tags. For example, a second parameter SEQUENCE
                // after optionalParams fails here with Asn1SeqOrderException. Only the first
                // leftover tag is tested this way.
                isInRootTagRange = (tag.Equals(0, (short)0x00, (short)0x0c) || tag.Equals(0, (short)0x00, (short)0x02) || tag.Equals(0, (short)0x20, (short)0x10));
                if (isInRootTagRange == true)
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }
                // All remaining elements go into one Asn1OpenExt, with DecodeComponent called
                // repeatedly until the context reports the content used up. They are kept so that
                // Encode can write them back out.
                extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                for (; !ctxt.Expired(); )
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                // With no leftover content, extElem1 is null, so a decode followed by an encode
                // adds no extension bytes.
                extElem1 = null;
            }
            bool isCSeqAtEnd;
            // The closing EOC tag is consumed only when this method matched the SEQUENCE tag
            // itself and the returned length was -9999. With implicit tagging, no EOC is read
            // here.
            isCSeqAtEnd = explicitTagging && totalLength == -9999;
            if (isCSeqAtEnd == true)
            {
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// Writes the record into buffer and returns the number of bytes added, including tag and
        /// length when explicitTagging is true. Components are emitted last to first: extension
        /// elements, then optionalParams, then the required fields down to u8sLocationID. The
        /// SEQUENCE header comes after all of them, so the content length is known before the
        /// header is written. This reversed order mirrors Decode and must be kept in step with it.
        /// Every required field must be non-null.
        /// </summary>
        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int tmpLength;
            bool hasOpenExt;
            // extElem1 is written with explicitTagging false, while every named component below is
            // written with true.
            hasOpenExt = extElem1 != null;
            if (hasOpenExt == true)
            {
                tmpLength = extElem1.Encode(buffer, false);
                totalLength += tmpLength;
            }
            bool hasField;
            // optionalParams is the only named component tested for null. When it is absent it
            // contributes zero bytes, and a later Decode of this output leaves it null.
            hasField = optionalParams != null;
            if (hasField == true)
            {
                tmpLength = optionalParams.Encode(buffer, true);
                totalLength += tmpLength;
            }
            // From here on, each call returns its byte count, which is added into totalLength. A
            // null field at any of these calls throws NullReferenceException before the header is
            // written.
            tmpLength = projectPINRules.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = numberFormatRegExpressListDial.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = numberFormatRegExpressListOut.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = numberFormatRegExpressListIn.Encode(buffer, true);
            totalLength += tmpLength;
            // Worked example: an Asn1Integer holding 1 takes three bytes under BER (tag 0x02,
            // length 0x01 and one content byte), so tmpLength is 3 in that case.
            tmpLength = iUseAdvancedLCR.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8slistTKDetectExternalRules.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8slistTKDetectInternalRules.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8slistTKAkzListRemoveForwarding.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8slistTKAkzListRemoveOut.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8slistTKAkzListRemoveIn.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = iTKMaxLenInternalNumbers.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8sTKAnschlussNr.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8sTKPrivateAccessCode.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8sTKInternationalAccessCode.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8sTKLongDistanceAccessCode.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8sTKLocalAccessCode.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = iUseTkSystem.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8sAddressCity.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8sAddressZIPCode.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8sAddressStreet.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = iUseVanity.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8sVanityNumbers.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8sCityCodeNoPrefix.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8sInternationalDialingRule.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8sNationalDialingRule.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8sLocalDialingRule.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8sInternationalPrefix.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8sNationalPrefix.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8sLocalPrefix.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = u8sCountryCode.Encode(buffer, true);
            totalLength += tmpLength;
            tmpLength = iCountryID.Encode(buffer, true);
            totalLength += tmpLength;
            // u8sLocationID is written last so that, mirroring Decode, it ends up as the first
            // element. For a string such as "AB", BER gives tag 0x0c, length 0x02 and two content
            // bytes, so four bytes are added.
            tmpLength = u8sLocationID.Encode(buffer, true);
            totalLength += tmpLength;
            // Without explicit tagging, the return value is only the content length, and no
            // SEQUENCE header is written here.
            if (explicitTagging)
            {
                // The header adds its own byte count. With 200 content bytes, definite-length BER
                // needs tag 0x30 plus the two length bytes 0x81 0xC8, so 3 is added and 203 is
                // returned.
                totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }
        /// <summary>
        /// Writes a readable dump. The variable name and an opening brace go at _level, each
        /// non-null component at _level + 1 under its field name, and a closing brace back at
        /// _level. Null fields are skipped rather than printed, so a partly built or half-decoded
        /// record prints without error and simply shows fewer lines. For example, a record from a
        /// 32-argument constructor never lists optionalParams or extElem1.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            bool hasField;
            // Components print in declaration order, the same order in which Decode reads them
            // from the input.
            hasField = u8sLocationID != null;
            if (hasField == true)
            {
                // Each child receives its own field name and _level + 1, so its nested content is
                // indented one step further.
                u8sLocationID.Print(_out, "u8sLocationID", _level + 1);
            }
            hasField = iCountryID != null;
            if (hasField == true)
            {
                iCountryID.Print(_out, "iCountryID", _level + 1);
            }
            hasField = u8sCountryCode != null;
            if (hasField == true)
            {
                u8sCountryCode.Print(_out, "u8sCountryCode", _level + 1);
            }
            hasField = u8sLocalPrefix != null;
            if (hasField == true)
            {
                u8sLocalPrefix.Print(_out, "u8sLocalPrefix", _level + 1);
            }
            hasField = u8sNationalPrefix != null;
            if (hasField == true)
            {
                u8sNationalPrefix.Print(_out, "u8sNationalPrefix", _level + 1);
            }
            hasField = u8sInternationalPrefix != null;
            if (hasField == true)
            {
                u8sInternationalPrefix.Print(_out, "u8sInternationalPrefix", _level + 1);
            }
            hasField = u8sLocalDialingRule != null;
            if (hasField == true)
            {
                u8sLocalDialingRule.Print(_out, "u8sLocalDialingRule", _level + 1);
            }
            hasField = u8sNationalDialingRule != null;
            if (hasField == true)
            {
                u8sNationalDialingRule.Print(_out, "u8sNationalDialingRule", _level + 1);
            }
            hasField = u8sInternationalDialingRule != null;
            if (hasField == true)
            {
                u8sInternationalDialingRule.Print(_out, "u8sInternationalDialingRule", _level + 1);
            }
            hasField = u8sCityCodeNoPrefix != null;
            if (hasField == true)
            {
                u8sCityCodeNoPrefix.Print(_out, "u8sCityCodeNoPrefix", _level + 1);
            }
            hasField = u8sVanityNumbers != null;
            if (hasField == true)
            {
                u8sVanityNumbers.Print(_out, "u8sVanityNumbers", _level + 1);
            }
            hasField = iUseVanity != null;
            if (hasField == true)
            {
                iUseVanity.Print(_out, "iUseVanity", _level + 1);
            }
            hasField = u8sAddressStreet != null;
            if (hasField == true)
            {
                u8sAddressStreet.Print(_out, "u8sAddressStreet", _level + 1);
            }
            hasField = u8sAddressZIPCode != null;
            if (hasField == true)
            {
                u8sAddressZIPCode.Print(_out, "u8sAddressZIPCode", _level + 1);
            }
            hasField = u8sAddressCity != null;
            if (hasField == true)
            {
                u8sAddressCity.Print(_out, "u8sAddressCity", _level + 1);
            }
            hasField = iUseTkSystem != null;
            if (hasField == true)
            {
                iUseTkSystem.Print(_out, "iUseTkSystem", _level + 1);
            }
            hasField = u8sTKLocalAccessCode != null;
            if (hasField == true)
            {
                u8sTKLocalAccessCode.Print(_out, "u8sTKLocalAccessCode", _level + 1);
            }
            hasField = u8sTKLongDistanceAccessCode != null;
            if (hasField == true)
            {
                u8sTKLongDistanceAccessCode.Print(_out, "u8sTKLongDistanceAccessCode", _level + 1);
            }
            hasField = u8sTKInternationalAccessCode != null;
            if (hasField == true)
            {
                u8sTKInternationalAccessCode.Print(_out, "u8sTKInternationalAccessCode", _level + 1);
            }
            hasField = u8sTKPrivateAccessCode != null;
            if (hasField == true)
            {
                u8sTKPrivateAccessCode.Print(_out, "u8sTKPrivateAccessCode", _level + 1);
            }
            hasField = u8sTKAnschlussNr != null;
            if (hasField == true)
            {
                u8sTKAnschlussNr.Print(_out, "u8sTKAnschlussNr", _level + 1);
            }
            hasField = iTKMaxLenInternalNumbers != null;
            if (hasField == true)
            {
                iTKMaxLenInternalNumbers.Print(_out, "iTKMaxLenInternalNumbers", _level + 1);
            }
            hasField = u8slistTKAkzListRemoveIn != null;
            if (hasField == true)
            {
                u8slistTKAkzListRemoveIn.Print(_out, "u8slistTKAkzListRemoveIn", _level + 1);
            }
            hasField = u8slistTKAkzListRemoveOut != null;
            if (hasField == true)
            {
                u8slistTKAkzListRemoveOut.Print(_out, "u8slistTKAkzListRemoveOut", _level + 1);
            }
            hasField = u8slistTKAkzListRemoveForwarding != null;
            if (hasField == true)
            {
                u8slistTKAkzListRemoveForwarding.Print(_out, "u8slistTKAkzListRemoveForwarding", _level + 1);
            }
            hasField = u8slistTKDetectInternalRules != null;
            if (hasField == true)
            {
                u8slistTKDetectInternalRules.Print(_out, "u8slistTKDetectInternalRules", _level + 1);
            }
            hasField = u8slistTKDetectExternalRules != null;
            if (hasField == true)
            {
                u8slistTKDetectExternalRules.Print(_out, "u8slistTKDetectExternalRules", _level + 1);
            }
            hasField = iUseAdvancedLCR != null;
            if (hasField == true)
            {
                iUseAdvancedLCR.Print(_out, "iUseAdvancedLCR", _level + 1);
            }
            hasField = numberFormatRegExpressListIn != null;
            if (hasField == true)
            {
                // The three number-format lists print under their own names, which is the only way
                // to tell them apart in the dump, since they share one type.
                numberFormatRegExpressListIn.Print(_out, "numberFormatRegExpressListIn", _level + 1);
            }
            hasField = numberFormatRegExpressListOut != null;
            if (hasField == true)
            {
                numberFormatRegExpressListOut.Print(_out, "numberFormatRegExpressListOut", _level + 1);
            }
            hasField = numberFormatRegExpressListDial != null;
            if (hasField == true)
            {
                numberFormatRegExpressListDial.Print(_out, "numberFormatRegExpressListDial", _level + 1);
            }
            hasField = projectPINRules != null;
            if (hasField == true)
            {
                projectPINRules.Print(_out, "projectPINRules", _level + 1);
            }
            hasField = optionalParams != null;
            if (hasField == true)
            {
                optionalParams.Print(_out, "optionalParams", _level + 1);
            }
            // extElem1 is printed with the same nesting as the named components, so unknown
            // extension content still shows up in the dump.
            hasField = extElem1 != null;
            if (hasField == true)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            // The closing brace returns to _level. Print(w, "loc", 0) writes "loc {" at depth 0,
            // its children at depth 1, any list contents at depth 2, and "}" at depth 0.
            Indent(_out, _level);
            _out.WriteLine("}");
        }
        /// <summary>
        /// Public component fields in schema order. Decode fills them in this order, Print reads
        /// them in this order and Encode writes them in reverse. Each of the first 32 must be
        /// non-null for Encode to succeed.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocationID;
        /// <summary>
        /// Matched only against a universal INTEGER element. The string-and-long constructors
        /// create it from a long.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iCountryID;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCountryCode;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalPrefix;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sNationalPrefix;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sInternationalPrefix;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalDialingRule;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sNationalDialingRule;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sInternationalDialingRule;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCityCodeNoPrefix;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sVanityNumbers;
        /// <summary>
        /// iUseVanity and iUseTkSystem sit between UTF8String fields, which lets the tag checks in
        /// Decode catch a surplus or missing string near them.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iUseVanity;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAddressStreet;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAddressZIPCode;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAddressCity;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iUseTkSystem;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKLocalAccessCode;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKLongDistanceAccessCode;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKInternationalAccessCode;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKPrivateAccessCode;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKAnschlussNr;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iTKMaxLenInternalNumbers;
        /// <summary>
        /// The five UTF8StringList fields and the SEQUENCE-typed fields after them all share the
        /// universal SEQUENCE tag in the encoding.
        /// </summary>
        public UTF8StringList u8slistTKAkzListRemoveIn;
        public UTF8StringList u8slistTKAkzListRemoveOut;
        public UTF8StringList u8slistTKAkzListRemoveForwarding;
        public UTF8StringList u8slistTKDetectInternalRules;
        public UTF8StringList u8slistTKDetectExternalRules;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iUseAdvancedLCR;
        public AsnNumberFormatRegExpressList numberFormatRegExpressListIn;
        public AsnNumberFormatRegExpressList numberFormatRegExpressListOut;
        public AsnNumberFormatRegExpressList numberFormatRegExpressListDial;
        public AsnProjectPinRuleList projectPINRules;
        /// <summary>
        /// Optional: null means the element is absent. Decode sets it only when a SEQUENCE element
        /// follows projectPINRules, and Encode skips it when null.
        /// </summary>
        public AsnOptionalParameters optionalParams;
        /// <summary>
        /// Holds any elements found after optionalParams that do not carry a root-component tag.
        /// Init, the no-leftover branch of Decode and every constructor leave it null, and Encode
        /// writes it back when it is set.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
    }
}
