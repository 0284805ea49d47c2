/*
 * Builds a publicly writable snapshot of one location's dialing configuration from an ASN.1
 * location object. The internal constructor copies every scalar member straight across, turning
 * ASN.1 strings into .NET strings through Common.Asn1ToString and reading booleans and integers
 * from their mValue. It then fills the eight number-format rule lists and the project PIN rule
 * list through two private converters. Both converters always return a new list, empty when the
 * source or its element array is missing, so these list fields are not null once construction
 * finishes. The dialing number format is kept as a long and exposed as an enum through a casting
 * property over that same field.
 */
using BradaZa;
using IxmeRen;
using System;
using System.Collections.Generic;

namespace RennoTro.Model
{
    /// <summary>
    /// Keeper of several settings regarding dialing around a telephone location
    /// </summary>
    public class LocationInformation2
    {
        /// <summary>
        /// The fields are public and unchecked, so callers may overwrite any of them after
        /// construction without the object noticing.
        /// </summary>
        public string sLocationID;
        public string sLocationCheckSum;
        public bool bUseVanity;
        public bool bShowExtendedSettings;
        public bool bUseTkSystem;
        public bool bUseAdvancedLCR;
        public bool bFixedNumberLenExtensionDTMFDialing;
        public bool bMultiLocationSupport;
        public bool bAutoCreateOtherLocationRules;
        public bool bAllowNumberSearchOtherLocations;
        public bool bShortenOtherLocationSCNumbersForDialing;
        public long lCountryID;
        public long lLanguage;
        public string sCountryCode;
        public string sLocalPrefix;
        public string sNationalPrefix;
        public string sInternationalPrefix;
        public string sLocalDialingRule;
        public string sNationalDialingRule;
        public string sInternationalDialingRule;
        public string sCityCodeNoPrefix;
        public string sVanityNumbers;
        public string sTKLocalAccessCode;
        public string sTKLongDistanceAccessCode;
        public string sTKInternationalAccessCode;
        public string sTKPrivateAccessCode;
        public string sTKForwardingAccessCode;
        public string sTKAnschlussNr;
        public long lTKMinLenInternalNumbers;
        public long lTKMaxLenInternalNumbers;
        public List<NumberFormatRegExpression2> numberFormatInternal;
        public List<NumberFormatRegExpression2> numberFormatExternal;
        public List<NumberFormatRegExpression2> numberFormatAutomaticOtherLocationsDDItoSC;
        public List<NumberFormatRegExpression2> numberFormatAutomaticOtherLocationsSCtoDDI;
        public List<NumberFormatRegExpression2> numberFormatRegExpressListIn;
        public List<NumberFormatRegExpression2> numberFormatRegExpressListOut;
        public List<NumberFormatRegExpression2> numberFormatRegExpressListDial;
        public List<NumberFormatRegExpression2> numberFormatRegExpressListFinalDial;
        public List<ProjectPinRule> projectPINRules;
        public string sDDIRangeBegin;
        public string sDDIRangeEnd;
        /// <summary>
        /// Raw backing value for eDialingNumberFormat: the constructor fills this field, and the
        /// enum property reads and writes it, so the two views can never disagree.
        /// </summary>
        public long lDialingNumberFormat;
        public bool bNoLocalDialing;

        public E_TAPI_DIALNUMBER_FORMAT eDialingNumberFormat
        {
            get
            {
                // The cast does no range check, so a stored number that E_TAPI_DIALNUMBER_FORMAT
                // does not define comes back as an unnamed enum value instead of throwing.
                return (E_TAPI_DIALNUMBER_FORMAT)lDialingNumberFormat;
            }
            set
            {
                // Storing the enum's underlying number keeps the long field as the single source
                // that the constructor also writes.
                lDialingNumberFormat = (long)value;
            }
        }

        internal LocationInformation2(AsnLocationInformation2 asnObject)
        {
            // Checking first means a null source fails with an ArgumentNullException that names
            // the parameter, before any field is assigned, rather than with a
            // NullReferenceException partway through.
            if (asnObject == null)
            {
                throw new ArgumentNullException("asnObject", "AsnLocationInformation2 is null");
            }

            sLocationID = Common.Asn1ToString(asnObject.u8sLocationID);
            sLocationCheckSum = Common.Asn1ToString(asnObject.u8sLocationCheckSum);
            // Boolean and integer members are read through mValue with no null guard, so each of
            // these ASN.1 members has to be present in the source object.
            bUseVanity = asnObject.bUseVanity.mValue;
            bShowExtendedSettings = asnObject.bShowExtendedSettings.mValue;
            bUseTkSystem = asnObject.bUseTkSystem.mValue;
            bUseAdvancedLCR = asnObject.bUseAdvancedLCR.mValue;
            bFixedNumberLenExtensionDTMFDialing = asnObject.bFixedNumberLenExtensionDTMFDialing.mValue;
            bMultiLocationSupport = asnObject.bMultiLocationSupport.mValue;
            bAutoCreateOtherLocationRules = asnObject.bAutoCreateOtherLocationRules.mValue;
            bAllowNumberSearchOtherLocations = asnObject.bAllowNumberSearchOtherLocations.mValue;
            bShortenOtherLocationSCNumbersForDialing = asnObject.bShortenOtherLocationSCNumbersForDialing.mValue;
            // The ASN.1 integer values widen into long fields here; no narrowing or range check
            // takes place.
            lCountryID = asnObject.iCountryID.mValue;
            lLanguage = asnObject.iLanguage.mValue;
            sCountryCode = Common.Asn1ToString(asnObject.u8sCountryCode);
            sLocalPrefix = Common.Asn1ToString(asnObject.u8sLocalPrefix);
            sLocalDialingRule = Common.Asn1ToString(asnObject.u8sLocalDialingRule);
            sNationalPrefix = Common.Asn1ToString(asnObject.u8sNationalPrefix);
            sNationalDialingRule = Common.Asn1ToString(asnObject.u8sNationalDialingRule);
            sInternationalPrefix = Common.Asn1ToString(asnObject.u8sInternationalPrefix);
            sInternationalDialingRule = Common.Asn1ToString(asnObject.u8sInternationalDialingRule);
            sCityCodeNoPrefix = Common.Asn1ToString(asnObject.u8sCityCodeNoPrefix);
            sVanityNumbers = Common.Asn1ToString(asnObject.u8sVanityNumbers);
            sTKLocalAccessCode = Common.Asn1ToString(asnObject.u8sTKLocalAccessCode);
            sTKLongDistanceAccessCode = Common.Asn1ToString(asnObject.u8sTKLongDistanceAccessCode);
            sTKInternationalAccessCode = Common.Asn1ToString(asnObject.u8sTKInternationalAccessCode);
            sTKPrivateAccessCode = Common.Asn1ToString(asnObject.u8sTKPrivateAccessCode);
            sTKForwardingAccessCode = Common.Asn1ToString(asnObject.u8sTKForwardingAccessCode);
            sTKAnschlussNr = Common.Asn1ToString(asnObject.u8sTKAnschlussNr);
            lTKMinLenInternalNumbers = asnObject.iTKMinLenInternalNumbers.mValue;
            lTKMaxLenInternalNumbers = asnObject.iTKMaxLenInternalNumbers.mValue;
            // Each of the eight lists is built separately with its own new list and new items, so
            // editing one list changes neither the others nor the source object's arrays.
            this.numberFormatInternal = ConvertAsnNumberFormatRegExpressionList2(asnObject.numberFormatInternal);
            this.numberFormatExternal = ConvertAsnNumberFormatRegExpressionList2(asnObject.numberFormatExternal);
            this.numberFormatAutomaticOtherLocationsDDItoSC = ConvertAsnNumberFormatRegExpressionList2(asnObject.numberFormatAutomaticOtherLocationsDDItoSC);
            this.numberFormatAutomaticOtherLocationsSCtoDDI = ConvertAsnNumberFormatRegExpressionList2(asnObject.numberFormatAutomaticOtherLocationsSCtoDDI);
            this.numberFormatRegExpressListIn = ConvertAsnNumberFormatRegExpressionList2(asnObject.numberFormatRegExpressListIn);
            this.numberFormatRegExpressListOut = ConvertAsnNumberFormatRegExpressionList2(asnObject.numberFormatRegExpressListOut);
            this.numberFormatRegExpressListDial = ConvertAsnNumberFormatRegExpressionList2(asnObject.numberFormatRegExpressListDial);
            this.numberFormatRegExpressListFinalDial = ConvertAsnNumberFormatRegExpressionList2(asnObject.numberFormatRegExpressListFinalDial);
            // PIN rules take a different converter because their ASN.1 list keeps elements
            // directly, without the extra formatRules level used by the format lists.
            projectPINRules = ConvertAsnProjectPinRuleList(asnObject.projectPINRules);
            sDDIRangeBegin = Common.Asn1ToString(asnObject.u8sDDIRangeBegin);
            sDDIRangeEnd = Common.Asn1ToString(asnObject.u8sDDIRangeEnd);
            // The number is kept as received; interpreting it is left to eDialingNumberFormat.
            lDialingNumberFormat = asnObject.iDialingNumberFormat.mValue;
            bNoLocalDialing = asnObject.bNoLocalDialing.mValue;
        }

        /// <summary>
        /// Both null cases share one condition: a missing list object or a missing element array
        /// yields an empty list. Otherwise one ProjectPinRule is created per element, in source
        /// order.
        /// </summary>
        private List<ProjectPinRule> ConvertAsnProjectPinRuleList(AsnProjectPinRuleList asn1PinRulesObject)
        {
            List<ProjectPinRule> returnList = new List<ProjectPinRule>();

            if (asn1PinRulesObject != null && asn1PinRulesObject.elements != null)
            {
                foreach (var item in asn1PinRulesObject.elements)
                {
                    returnList.Add(new ProjectPinRule(item));
                }
            }

            return returnList;
        }

        /// <summary>
        /// Format rules sit one level deeper, under formatRules, so the three guards below check
        /// the container, formatRules and its elements in turn. Example: a present container whose
        /// formatRules is null returns at the second guard with a count of 0.
        /// </summary>
        private List<NumberFormatRegExpression2> ConvertAsnNumberFormatRegExpressionList2(AsnNumberFormatRegExpressions2 asn1ObjectList)
        {
            List<NumberFormatRegExpression2> returnList = new List<NumberFormatRegExpression2>();

            if (asn1ObjectList == null)
            {
                return returnList;
            }

            if (asn1ObjectList.formatRules == null)
            {
                return returnList;
            }

            if (asn1ObjectList.formatRules.elements == null)
            {
                return returnList;
            }

            // Elements are converted in source order, so the resulting list keeps the rule order
            // the server sent.
            foreach (AsnNumberFormatRegExpression2 item in asn1ObjectList.formatRules.elements)
            {
                returnList.Add(new NumberFormatRegExpression2(item));
            }

            return returnList;
        }
    }
}
