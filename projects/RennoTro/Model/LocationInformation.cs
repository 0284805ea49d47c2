/*
 * Builds a plain data object holding one location's dialing setup, address and rule lists from a
 * BradaZa.AsnGetLocationInformationResult message. The internal constructor does all the work in
 * one pass. String fields go through IxmeRen.Common.Asn1ToString, integer fields are copied from
 * their mValue into long fields, and the five string lists go through
 * Common.Asn1StringListToArray. The three number-format lists and the project PIN rules go through
 * the two private converters, which wrap each message element in a model object in array order.
 * After construction every field is public and can be changed by callers, and the class adds no
 * other behavior.
 */
using System.Collections.Generic;

namespace RennoTro.Model
{
    /// <summary>
    /// Dialing and address settings for one location: prefixes, dialing rules, vanity numbers, PBX
    /// access codes, number-format rules and project PIN rules.
    /// </summary>
    public class LocationInformation
    {
        public string sLocationID;
        public long lCountryID;
        public string sCountryCode;
        public string sLocalPrefix;
        public string sNationalPrefix;
        public string sInternationalPrefix;
        public string sLocalDialingRule;
        public string sNationalDialingRule;
        public string sInternationalDialingRule;
        public string sCityCodeNoPrefix;
        public string sVanityNumbers;
        /// <summary>
        /// lUseVanity, lUseTkSystem and lUseAdvancedLCR are kept as raw long values, and nothing in
        /// this class checks them against any range.
        /// </summary>
        public long lUseVanity;
        public string sAddressStreet;
        public string sAddressZIPCode;
        public string sAddressCity;
        public long lUseTkSystem;
        public string sTKLocalAccessCode;
        public string sTKLongDistanceAccessCode;
        public string sTKInternationalAccessCode;
        public string sTKpublicAccessCode;
        public string sTKAnschlussNr;
        /// <summary>
        /// No bounds check is made when this is set, so zero or negative values from the message
        /// pass through unchanged.
        /// </summary>
        public long lTKMaxLenInternalNumbers;
        public List<string> slistTKAkzListRemoveIn;
        public List<string> slistTKAkzListRemoveOut;
        public List<string> slistTKAkzListRemoveForwarding;
        public List<string> slistTKDetectInternalRules;
        public List<string> slistTKDetectExternalRules;
        public long lUseAdvancedLCR;

        /// <summary>
        /// These three lists are never null once the constructor has run, because the converter
        /// always returns a new list. For example, an incoming list with no elements array gives
        /// Count 0.
        /// </summary>
        public List<NumberFormatRegExpression> numberFormatRegExpressListIn;
        public List<NumberFormatRegExpression> numberFormatRegExpressListOut;
        public List<NumberFormatRegExpression> numberFormatRegExpressListDial;

        /// <summary>
        /// A null list or a null elements array gives an empty list, never null.
        /// </summary>
        private List<ProjectPinRule> ConvertAsnProjectPinRuleList(BradaZa.AsnProjectPinRuleList asnPinRules)
        {
            // A new list is made on every call, so the returned list shares no instance with any
            // other field, and changing it affects nothing else.
            List<ProjectPinRule> projectPinRules = new List<ProjectPinRule>();
            if ((null != asnPinRules) && (null != asnPinRules.elements))
            {
                BradaZa.AsnProjectPinRule[] pinRules = asnPinRules.elements;
                // Elements are wrapped in array order, so three message rules give a three-item
                // list in the same order. An empty elements array gives the same empty result as a
                // null one.
                foreach (BradaZa.AsnProjectPinRule asnRule in pinRules)
                {
                    projectPinRules.Add(new ProjectPinRule(asnRule));
                }
            }
            return projectPinRules;
        }

        /// <summary>
        /// A null list or a null elements array gives an empty list, so callers can loop over all
        /// three number-format lists without checking them.
        /// </summary>
        private List<NumberFormatRegExpression> ConvertAsnNumberFormatRegExpressList(BradaZa.AsnNumberFormatRegExpressList asnNumberFormatRegExpressList)
        {
            // This follows the same pattern as the PIN rule converter: one
            // NumberFormatRegExpression per message element, in array order, so two incoming rules
            // yield items at index 0 and 1.
            List<NumberFormatRegExpression> regExpressionList = new List<NumberFormatRegExpression>();
            if ((null != asnNumberFormatRegExpressList) && (null != asnNumberFormatRegExpressList.elements))
            {
                BradaZa.AsnNumberFormatRegExpression[] asnRegExpressList = asnNumberFormatRegExpressList.elements;
                foreach (BradaZa.AsnNumberFormatRegExpression asnRule in asnRegExpressList)
                {
                    regExpressionList.Add(new NumberFormatRegExpression(asnRule));
                }
            }
            // The caller owns the returned list, and the constructor stores it directly in a
            // public field.
            return regExpressionList;
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this list already exists while
        /// the other fields are set. The constructor then replaces it with the converted rules.
        /// </summary>
        public List<ProjectPinRule> projectPINRules = new List<global::RennoTro.Model.ProjectPinRule>();

        /// <summary>
        /// Integer fields are read straight from their mValue, so each one must be present in the
        /// message.
        /// </summary>
        internal LocationInformation(BradaZa.AsnGetLocationInformationResult asnLocationInformation)
        {
            // asnLocationInformation itself must not be null, or this first access throws a
            // NullReferenceException before any field is set.
            this.sLocationID = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sLocationID);
            this.lCountryID = asnLocationInformation.iCountryID.mValue;
            this.sCountryCode = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sCountryCode);
            this.sLocalPrefix = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sLocalPrefix);
            this.sNationalPrefix = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sNationalPrefix);
            this.sInternationalPrefix = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sInternationalPrefix);
            this.sLocalDialingRule = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sLocalDialingRule);
            this.sNationalDialingRule = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sNationalDialingRule);
            this.sInternationalDialingRule = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sInternationalDialingRule);
            this.sCityCodeNoPrefix = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sCityCodeNoPrefix);
            this.sVanityNumbers = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sVanityNumbers);
            // The value is stored unchanged, and any meaning of particular numbers is left to the
            // code that reads the field.
            this.lUseVanity = asnLocationInformation.iUseVanity.mValue;
            this.sAddressStreet = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sAddressStreet);
            this.sAddressZIPCode = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sAddressZIPCode);
            this.sAddressCity = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sAddressCity);
            this.lUseTkSystem = asnLocationInformation.iUseTkSystem.mValue;
            this.sTKLocalAccessCode = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sTKLocalAccessCode);
            this.sTKLongDistanceAccessCode = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sTKLongDistanceAccessCode);
            this.sTKInternationalAccessCode = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sTKInternationalAccessCode);
            this.sTKpublicAccessCode = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sTKPrivateAccessCode);
            this.sTKAnschlussNr = IxmeRen.Common.Asn1ToString(asnLocationInformation.u8sTKAnschlussNr);
            this.lTKMaxLenInternalNumbers = asnLocationInformation.iTKMaxLenInternalNumbers.mValue;
            this.lUseAdvancedLCR = asnLocationInformation.iUseAdvancedLCR.mValue;
            // These five string lists take whatever the shared helper returns, and that may differ
            // from the empty lists the private converters give.
            this.slistTKAkzListRemoveIn = Common.Asn1StringListToArray(asnLocationInformation.u8slistTKAkzListRemoveIn);
            // Each list is converted on its own, so a missing list in the message affects only its
            // own field.
            this.slistTKAkzListRemoveOut = Common.Asn1StringListToArray(asnLocationInformation.u8slistTKAkzListRemoveOut);
            this.slistTKAkzListRemoveForwarding = Common.Asn1StringListToArray(asnLocationInformation.u8slistTKAkzListRemoveForwarding);
            this.slistTKDetectInternalRules = Common.Asn1StringListToArray(asnLocationInformation.u8slistTKDetectInternalRules);
            this.slistTKDetectExternalRules = Common.Asn1StringListToArray(asnLocationInformation.u8slistTKDetectExternalRules);

            // Incoming, outgoing and dial number-format rules are kept in separate lists, each
            // converted independently.
            this.numberFormatRegExpressListIn = this.ConvertAsnNumberFormatRegExpressList(asnLocationInformation.numberFormatRegExpressListIn);
            this.numberFormatRegExpressListOut = this.ConvertAsnNumberFormatRegExpressList(asnLocationInformation.numberFormatRegExpressListOut);
            // The order of these three calls does not matter, because each one reads a different
            // message field and writes a different field.
            this.numberFormatRegExpressListDial = this.ConvertAsnNumberFormatRegExpressList(asnLocationInformation.numberFormatRegExpressListDial);

            // This replaces the field's initial empty list, and the result is still never null.
            this.projectPINRules = this.ConvertAsnProjectPinRuleList(asnLocationInformation.projectPINRules);

        }
    }
}
