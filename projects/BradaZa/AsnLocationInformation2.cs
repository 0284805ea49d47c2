/*
 * Holds one record of 44 ASN.1-typed fields and converts it to and from BER as a SEQUENCE. Values
 * reach the fields in three ways: through either typed constructor, through direct assignment of
 * the public fields, or through Decode. Decode first clears everything with Init, then reads the
 * fields strictly in declaration order and throws at the first one that is absent or carries the
 * wrong tag. Encode walks the same fields in reverse and sums their lengths, so it can write the
 * SEQUENCE header after the contents. Trailing elements with unexpected tags are kept in extElem1
 * on decode and written again on encode. Print dumps whichever fields are non-null as an indented
 * tree.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// The class derives from Asn1Type and overrides Decode, Encode and Print, so it can be nested
    /// inside other ASN.1 types that call those members on it. ComVisible(false) keeps the type
    /// hidden from COM clients even if its assembly is exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public class AsnLocationInformation2 : Asn1Type
    {
        /// <summary>
        /// The two UTF8String fields open the wire sequence: Decode demands them first and Encode
        /// writes them last. Field declaration order matches the decode order exactly. Moving,
        /// adding or removing a field therefore needs matching edits in Decode, Encode, Print, Init
        /// and both constructors, or the wire layout and the object drift apart.
        /// </summary>
        public Asn1UTF8String u8sLocationID;
        public Asn1UTF8String u8sLocationCheckSum;
        /// <summary>
        /// Nine BOOLEAN fields follow in a run. They all share one universal tag, so Decode can
        /// tell them apart only by position. Values sent in a different order land silently in the
        /// wrong fields. A missing one surfaces only when the ninth boolean check meets the INTEGER
        /// that follows the run.
        /// </summary>
        public Asn1Boolean bUseVanity;
        public Asn1Boolean bShowExtendedSettings;
        public Asn1Boolean bUseTkSystem;
        public Asn1Boolean bUseAdvancedLCR;
        public Asn1Boolean bFixedNumberLenExtensionDTMFDialing;
        public Asn1Boolean bMultiLocationSupport;
        public Asn1Boolean bAutoCreateOtherLocationRules;
        public Asn1Boolean bAllowNumberSearchOtherLocations;
        public Asn1Boolean bShortenOtherLocationSCNumbersForDialing;
        /// <summary>
        /// Two INTEGER fields sit between the boolean run and the long run of UTF8String fields.
        /// The INTEGER tag is the only thing that separates the two runs during decoding.
        /// </summary>
        public Asn1Integer iCountryID;
        public Asn1Integer iLanguage;
        /// <summary>
        /// Fifteen UTF8String fields run from here through u8sTKAnschlussNr. Like the booleans,
        /// they are matched purely by position, because each carries the same universal tag 12.
        /// </summary>
        public Asn1UTF8String u8sCountryCode;
        public Asn1UTF8String u8sLocalPrefix;
        public Asn1UTF8String u8sNationalPrefix;
        public Asn1UTF8String u8sInternationalPrefix;
        public Asn1UTF8String u8sLocalDialingRule;
        public Asn1UTF8String u8sNationalDialingRule;
        public Asn1UTF8String u8sInternationalDialingRule;
        public Asn1UTF8String u8sCityCodeNoPrefix;
        public Asn1UTF8String u8sVanityNumbers;
        public Asn1UTF8String u8sTKLocalAccessCode;
        public Asn1UTF8String u8sTKLongDistanceAccessCode;
        public Asn1UTF8String u8sTKInternationalAccessCode;
        public Asn1UTF8String u8sTKPrivateAccessCode;
        public Asn1UTF8String u8sTKForwardingAccessCode;
        public Asn1UTF8String u8sTKAnschlussNr;
        public Asn1Integer iTKMinLenInternalNumbers;
        public Asn1Integer iTKMaxLenInternalNumbers;
        /// <summary>
        /// Eight fields of AsnNumberFormatRegExpressions2 and then projectPINRules all travel as
        /// constructed universal SEQUENCEs. Decode again distinguishes them only by their order.
        /// Each field holds a nested object whose own Decode, Encode and Print are called from this
        /// class.
        /// </summary>
        public AsnNumberFormatRegExpressions2 numberFormatInternal;
        public AsnNumberFormatRegExpressions2 numberFormatExternal;
        public AsnNumberFormatRegExpressions2 numberFormatAutomaticOtherLocationsDDItoSC;
        public AsnNumberFormatRegExpressions2 numberFormatAutomaticOtherLocationsSCtoDDI;
        public AsnNumberFormatRegExpressions2 numberFormatRegExpressListIn;
        public AsnNumberFormatRegExpressions2 numberFormatRegExpressListOut;
        public AsnNumberFormatRegExpressions2 numberFormatRegExpressListDial;
        public AsnNumberFormatRegExpressions2 numberFormatRegExpressListFinalDial;
        public AsnProjectPinRuleList projectPINRules;
        /// <summary>
        /// After the constructed block, the layout returns to primitive types: two UTF8Strings, an
        /// INTEGER and a final BOOLEAN. bNoLocalDialing is the last required component on the wire.
        /// </summary>
        public Asn1UTF8String u8sDDIRangeBegin;
        public Asn1UTF8String u8sDDIRangeEnd;
        public Asn1Integer iDialingNumberFormat;
        public Asn1Boolean bNoLocalDialing;
        /// <summary>
        /// No constructor parameter exists for this field. Only Decode fills it, and only with
        /// components that follow bNoLocalDialing and whose first tag is not one of the four types
        /// the required fields use. While it is null, Encode writes nothing for it and Print skips
        /// it.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Leaves all 44 fields null, so the object is ready for Decode. Calling Encode before
        /// every field except extElem1 has been assigned throws NullReferenceException at the first
        /// null field reached. That is bNoLocalDialing, because Encode works from the end of the
        /// sequence.
        /// </summary>
        public AsnLocationInformation2()
        {
            // Every constructor ends with this same SetKey call on the shared _rtkey value, so
            // instances start out alike however they are built.
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Stores each argument reference as given, with no null check and no copy. The caller and
        /// this object therefore share the same Asn1 instances, and a later change made through
        /// either one is seen by both. extElem1 has no parameter and stays null, so an object built
        /// here encodes without extension components.
        /// </summary>
        public AsnLocationInformation2(Asn1UTF8String u8sLocationID_, Asn1UTF8String u8sLocationCheckSum_, Asn1Boolean bUseVanity_, Asn1Boolean bShowExtendedSettings_, Asn1Boolean bUseTkSystem_, Asn1Boolean bUseAdvancedLCR_, Asn1Boolean bFixedNumberLenExtensionDTMFDialing_, Asn1Boolean bMultiLocationSupport_, Asn1Boolean bAutoCreateOtherLocationRules_, Asn1Boolean bAllowNumberSearchOtherLocations_, Asn1Boolean bShortenOtherLocationSCNumbersForDialing_, Asn1Integer iCountryID_, Asn1Integer iLanguage_, Asn1UTF8String u8sCountryCode_, Asn1UTF8String u8sLocalPrefix_, Asn1UTF8String u8sNationalPrefix_, Asn1UTF8String u8sInternationalPrefix_, Asn1UTF8String u8sLocalDialingRule_, Asn1UTF8String u8sNationalDialingRule_, Asn1UTF8String u8sInternationalDialingRule_, Asn1UTF8String u8sCityCodeNoPrefix_, Asn1UTF8String u8sVanityNumbers_, Asn1UTF8String u8sTKLocalAccessCode_, Asn1UTF8String u8sTKLongDistanceAccessCode_, Asn1UTF8String u8sTKInternationalAccessCode_, Asn1UTF8String u8sTKPrivateAccessCode_, Asn1UTF8String u8sTKForwardingAccessCode_, Asn1UTF8String u8sTKAnschlussNr_, Asn1Integer iTKMinLenInternalNumbers_, Asn1Integer iTKMaxLenInternalNumbers_, AsnNumberFormatRegExpressions2 numberFormatInternal_, AsnNumberFormatRegExpressions2 numberFormatExternal_, AsnNumberFormatRegExpressions2 numberFormatAutomaticOtherLocationsDDItoSC_, AsnNumberFormatRegExpressions2 numberFormatAutomaticOtherLocationsSCtoDDI_, AsnNumberFormatRegExpressions2 numberFormatRegExpressListIn_, AsnNumberFormatRegExpressions2 numberFormatRegExpressListOut_, AsnNumberFormatRegExpressions2 numberFormatRegExpressListDial_, AsnNumberFormatRegExpressions2 numberFormatRegExpressListFinalDial_, AsnProjectPinRuleList projectPINRules_, Asn1UTF8String u8sDDIRangeBegin_, Asn1UTF8String u8sDDIRangeEnd_, Asn1Integer iDialingNumberFormat_, Asn1Boolean bNoLocalDialing_)
        {
            this.u8sLocationID = u8sLocationID_;
            this.u8sLocationCheckSum = u8sLocationCheckSum_;
            this.bUseVanity = bUseVanity_;
            this.bShowExtendedSettings = bShowExtendedSettings_;
            this.bUseTkSystem = bUseTkSystem_;
            this.bUseAdvancedLCR = bUseAdvancedLCR_;
            this.bFixedNumberLenExtensionDTMFDialing = bFixedNumberLenExtensionDTMFDialing_;
            this.bMultiLocationSupport = bMultiLocationSupport_;
            this.bAutoCreateOtherLocationRules = bAutoCreateOtherLocationRules_;
            this.bAllowNumberSearchOtherLocations = bAllowNumberSearchOtherLocations_;
            this.bShortenOtherLocationSCNumbersForDialing = bShortenOtherLocationSCNumbersForDialing_;
            this.iCountryID = iCountryID_;
            this.iLanguage = iLanguage_;
            this.u8sCountryCode = u8sCountryCode_;
            this.u8sLocalPrefix = u8sLocalPrefix_;
            this.u8sNationalPrefix = u8sNationalPrefix_;
            this.u8sInternationalPrefix = u8sInternationalPrefix_;
            this.u8sLocalDialingRule = u8sLocalDialingRule_;
            this.u8sNationalDialingRule = u8sNationalDialingRule_;
            this.u8sInternationalDialingRule = u8sInternationalDialingRule_;
            this.u8sCityCodeNoPrefix = u8sCityCodeNoPrefix_;
            this.u8sVanityNumbers = u8sVanityNumbers_;
            this.u8sTKLocalAccessCode = u8sTKLocalAccessCode_;
            this.u8sTKLongDistanceAccessCode = u8sTKLongDistanceAccessCode_;
            this.u8sTKInternationalAccessCode = u8sTKInternationalAccessCode_;
            this.u8sTKPrivateAccessCode = u8sTKPrivateAccessCode_;
            this.u8sTKForwardingAccessCode = u8sTKForwardingAccessCode_;
            this.u8sTKAnschlussNr = u8sTKAnschlussNr_;
            this.iTKMinLenInternalNumbers = iTKMinLenInternalNumbers_;
            this.iTKMaxLenInternalNumbers = iTKMaxLenInternalNumbers_;
            this.numberFormatInternal = numberFormatInternal_;
            this.numberFormatExternal = numberFormatExternal_;
            this.numberFormatAutomaticOtherLocationsDDItoSC = numberFormatAutomaticOtherLocationsDDItoSC_;
            this.numberFormatAutomaticOtherLocationsSCtoDDI = numberFormatAutomaticOtherLocationsSCtoDDI_;
            this.numberFormatRegExpressListIn = numberFormatRegExpressListIn_;
            this.numberFormatRegExpressListOut = numberFormatRegExpressListOut_;
            this.numberFormatRegExpressListDial = numberFormatRegExpressListDial_;
            this.numberFormatRegExpressListFinalDial = numberFormatRegExpressListFinalDial_;
            this.projectPINRules = projectPINRules_;
            this.u8sDDIRangeBegin = u8sDDIRangeBegin_;
            this.u8sDDIRangeEnd = u8sDDIRangeEnd_;
            this.iDialingNumberFormat = iDialingNumberFormat_;
            this.bNoLocalDialing = bNoLocalDialing_;
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Wraps each string, bool and long argument in a fresh Asn1UTF8String, Asn1Boolean or
        /// Asn1Integer. The eight number-format objects and projectPINRules are stored by
        /// reference, exactly as in the other constructor. Parameters follow field declaration
        /// order, so two neighbouring arguments of one type, such as any of the nine bools, can be
        /// swapped at a call site without a compiler error.
        /// </summary>
        public AsnLocationInformation2(string u8sLocationID_, string u8sLocationCheckSum_, bool bUseVanity_, bool bShowExtendedSettings_, bool bUseTkSystem_, bool bUseAdvancedLCR_, bool bFixedNumberLenExtensionDTMFDialing_, bool bMultiLocationSupport_, bool bAutoCreateOtherLocationRules_, bool bAllowNumberSearchOtherLocations_, bool bShortenOtherLocationSCNumbersForDialing_, long iCountryID_, long iLanguage_, string u8sCountryCode_, string u8sLocalPrefix_, string u8sNationalPrefix_, string u8sInternationalPrefix_, string u8sLocalDialingRule_, string u8sNationalDialingRule_, string u8sInternationalDialingRule_, string u8sCityCodeNoPrefix_, string u8sVanityNumbers_, string u8sTKLocalAccessCode_, string u8sTKLongDistanceAccessCode_, string u8sTKInternationalAccessCode_, string u8sTKPrivateAccessCode_, string u8sTKForwardingAccessCode_, string u8sTKAnschlussNr_, long iTKMinLenInternalNumbers_, long iTKMaxLenInternalNumbers_, AsnNumberFormatRegExpressions2 numberFormatInternal_, AsnNumberFormatRegExpressions2 numberFormatExternal_, AsnNumberFormatRegExpressions2 numberFormatAutomaticOtherLocationsDDItoSC_, AsnNumberFormatRegExpressions2 numberFormatAutomaticOtherLocationsSCtoDDI_, AsnNumberFormatRegExpressions2 numberFormatRegExpressListIn_, AsnNumberFormatRegExpressions2 numberFormatRegExpressListOut_, AsnNumberFormatRegExpressions2 numberFormatRegExpressListDial_, AsnNumberFormatRegExpressions2 numberFormatRegExpressListFinalDial_, AsnProjectPinRuleList projectPINRules_, string u8sDDIRangeBegin_, string u8sDDIRangeEnd_, long iDialingNumberFormat_, bool bNoLocalDialing_)
        {
            this.u8sLocationID = new Asn1UTF8String(u8sLocationID_);
            this.u8sLocationCheckSum = new Asn1UTF8String(u8sLocationCheckSum_);
            this.bUseVanity = new Asn1Boolean(bUseVanity_);
            this.bShowExtendedSettings = new Asn1Boolean(bShowExtendedSettings_);
            this.bUseTkSystem = new Asn1Boolean(bUseTkSystem_);
            this.bUseAdvancedLCR = new Asn1Boolean(bUseAdvancedLCR_);
            this.bFixedNumberLenExtensionDTMFDialing = new Asn1Boolean(bFixedNumberLenExtensionDTMFDialing_);
            this.bMultiLocationSupport = new Asn1Boolean(bMultiLocationSupport_);
            this.bAutoCreateOtherLocationRules = new Asn1Boolean(bAutoCreateOtherLocationRules_);
            this.bAllowNumberSearchOtherLocations = new Asn1Boolean(bAllowNumberSearchOtherLocations_);
            this.bShortenOtherLocationSCNumbersForDialing = new Asn1Boolean(bShortenOtherLocationSCNumbersForDialing_);
            this.iCountryID = new Asn1Integer(iCountryID_);
            this.iLanguage = new Asn1Integer(iLanguage_);
            this.u8sCountryCode = new Asn1UTF8String(u8sCountryCode_);
            this.u8sLocalPrefix = new Asn1UTF8String(u8sLocalPrefix_);
            this.u8sNationalPrefix = new Asn1UTF8String(u8sNationalPrefix_);
            this.u8sInternationalPrefix = new Asn1UTF8String(u8sInternationalPrefix_);
            this.u8sLocalDialingRule = new Asn1UTF8String(u8sLocalDialingRule_);
            this.u8sNationalDialingRule = new Asn1UTF8String(u8sNationalDialingRule_);
            this.u8sInternationalDialingRule = new Asn1UTF8String(u8sInternationalDialingRule_);
            this.u8sCityCodeNoPrefix = new Asn1UTF8String(u8sCityCodeNoPrefix_);
            this.u8sVanityNumbers = new Asn1UTF8String(u8sVanityNumbers_);
            this.u8sTKLocalAccessCode = new Asn1UTF8String(u8sTKLocalAccessCode_);
            this.u8sTKLongDistanceAccessCode = new Asn1UTF8String(u8sTKLongDistanceAccessCode_);
            this.u8sTKInternationalAccessCode = new Asn1UTF8String(u8sTKInternationalAccessCode_);
            this.u8sTKPrivateAccessCode = new Asn1UTF8String(u8sTKPrivateAccessCode_);
            this.u8sTKForwardingAccessCode = new Asn1UTF8String(u8sTKForwardingAccessCode_);
            this.u8sTKAnschlussNr = new Asn1UTF8String(u8sTKAnschlussNr_);
            this.iTKMinLenInternalNumbers = new Asn1Integer(iTKMinLenInternalNumbers_);
            this.iTKMaxLenInternalNumbers = new Asn1Integer(iTKMaxLenInternalNumbers_);
            this.numberFormatInternal = numberFormatInternal_;
            this.numberFormatExternal = numberFormatExternal_;
            this.numberFormatAutomaticOtherLocationsDDItoSC = numberFormatAutomaticOtherLocationsDDItoSC_;
            this.numberFormatAutomaticOtherLocationsSCtoDDI = numberFormatAutomaticOtherLocationsSCtoDDI_;
            this.numberFormatRegExpressListIn = numberFormatRegExpressListIn_;
            this.numberFormatRegExpressListOut = numberFormatRegExpressListOut_;
            this.numberFormatRegExpressListDial = numberFormatRegExpressListDial_;
            this.numberFormatRegExpressListFinalDial = numberFormatRegExpressListFinalDial_;
            this.projectPINRules = projectPINRules_;
            this.u8sDDIRangeBegin = new Asn1UTF8String(u8sDDIRangeBegin_);
            this.u8sDDIRangeEnd = new Asn1UTF8String(u8sDDIRangeEnd_);
            this.iDialingNumberFormat = new Asn1Integer(iDialingNumberFormat_);
            this.bNoLocalDialing = new Asn1Boolean(bNoLocalDialing_);
            this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Resets every field, including extElem1, to null. Decode calls this before reading, so
        /// values from an earlier decode on the same instance cannot survive into the new result.
        /// After Init, Encode throws until the required fields are assigned again, while Print
        /// simply outputs the empty braces.
        /// </summary>
        public void Init()
        {
            this.u8sLocationID = null;
            this.u8sLocationCheckSum = null;
            this.bUseVanity = null;
            this.bShowExtendedSettings = null;
            this.bUseTkSystem = null;
            this.bUseAdvancedLCR = null;
            this.bFixedNumberLenExtensionDTMFDialing = null;
            this.bMultiLocationSupport = null;
            this.bAutoCreateOtherLocationRules = null;
            this.bAllowNumberSearchOtherLocations = null;
            this.bShortenOtherLocationSCNumbersForDialing = null;
            this.iCountryID = null;
            this.iLanguage = null;
            this.u8sCountryCode = null;
            this.u8sLocalPrefix = null;
            this.u8sNationalPrefix = null;
            this.u8sInternationalPrefix = null;
            this.u8sLocalDialingRule = null;
            this.u8sNationalDialingRule = null;
            this.u8sInternationalDialingRule = null;
            this.u8sCityCodeNoPrefix = null;
            this.u8sVanityNumbers = null;
            this.u8sTKLocalAccessCode = null;
            this.u8sTKLongDistanceAccessCode = null;
            this.u8sTKInternationalAccessCode = null;
            this.u8sTKPrivateAccessCode = null;
            this.u8sTKForwardingAccessCode = null;
            this.u8sTKAnschlussNr = null;
            this.iTKMinLenInternalNumbers = null;
            this.iTKMaxLenInternalNumbers = null;
            this.numberFormatInternal = null;
            this.numberFormatExternal = null;
            this.numberFormatAutomaticOtherLocationsDDItoSC = null;
            this.numberFormatAutomaticOtherLocationsSCtoDDI = null;
            this.numberFormatRegExpressListIn = null;
            this.numberFormatRegExpressListOut = null;
            this.numberFormatRegExpressListDial = null;
            this.numberFormatRegExpressListFinalDial = null;
            this.projectPINRules = null;
            this.u8sDDIRangeBegin = null;
            this.u8sDDIRangeEnd = null;
            this.iDialingNumberFormat = null;
            this.bNoLocalDialing = null;
            this.extElem1 = null;
        }

        /// <summary>
        /// Reads a SEQUENCE of 43 required components in fixed order, then an optional open
        /// extension. For each component, MatchElemTag compares the next tag with the expected
        /// class, form and number and fills lh. The new field object's Decode then receives
        /// lh.mValue. The first mismatch throws Asn1MissingRequiredException. Because Init ran
        /// first, a failed decode leaves the fields before the failure holding decoded values and
        /// the rest null.
        /// </summary>
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the outer SEQUENCE tag is matched here and the length it
            // yields bounds the contents. Without it, the caller's implicitLength plays that role.
            // Init follows this match, so the fields are cleared only after the outer tag has been
            // read.
            int matchedTagLength = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            this.Init();

            // bdc tracks the contents bounded by matchedTagLength, and its Expired check after the
            // last required field decides whether extension components remain. A single IntHolder
            // is reused for every component, so lh.mValue is meaningful only right after the
            // MatchElemTag call that set it.
            Asn1BerDecodeContext bdc = new Asn1BerDecodeContext(buffer, matchedTagLength);
            IntHolder lh = new IntHolder();

            // The tag arguments are class, form and number: 0, 0, 12 is a universal primitive
            // UTF8String, the type expected for u8sLocationID. There is no fallback branch, so
            // contents that are empty or start with any other tag fail at this first check before
            // any field is set.
            bool isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sLocationID = new Asn1UTF8String();
                this.u8sLocationID.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // The tag here is the same as for the previous field. The two strings are told apart
            // solely by order, so if a sender swaps them, the values are swapped in this object
            // rather than raising an error.
            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sLocationCheckSum = new Asn1UTF8String();
                this.u8sLocationCheckSum.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Universal BOOLEAN is tag 1. This is the first of nine consecutive boolean checks. If
            // a sender omits one, eight checks succeed and the ninth meets the INTEGER tag of
            // iCountryID and throws there. The exception is built from the buffer alone, so it
            // does not say which boolean was missing.
            isMatched = bdc.MatchElemTag(0, 0, 1, lh, false);
            if (isMatched)
            {
                this.bUseVanity = new Asn1Boolean();
                this.bUseVanity.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 1, lh, false);
            if (isMatched)
            {
                this.bShowExtendedSettings = new Asn1Boolean();
                this.bShowExtendedSettings.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 1, lh, false);
            if (isMatched)
            {
                this.bUseTkSystem = new Asn1Boolean();
                this.bUseTkSystem.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 1, lh, false);
            if (isMatched)
            {
                this.bUseAdvancedLCR = new Asn1Boolean();
                this.bUseAdvancedLCR.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 1, lh, false);
            if (isMatched)
            {
                this.bFixedNumberLenExtensionDTMFDialing = new Asn1Boolean();
                this.bFixedNumberLenExtensionDTMFDialing.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 1, lh, false);
            if (isMatched)
            {
                this.bMultiLocationSupport = new Asn1Boolean();
                this.bMultiLocationSupport.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 1, lh, false);
            if (isMatched)
            {
                this.bAutoCreateOtherLocationRules = new Asn1Boolean();
                this.bAutoCreateOtherLocationRules.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 1, lh, false);
            if (isMatched)
            {
                this.bAllowNumberSearchOtherLocations = new Asn1Boolean();
                this.bAllowNumberSearchOtherLocations.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 1, lh, false);
            if (isMatched)
            {
                this.bShortenOtherLocationSCNumbersForDialing = new Asn1Boolean();
                this.bShortenOtherLocationSCNumbersForDialing.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Universal INTEGER is tag 2, used here for iCountryID and iLanguage. The same tag
            // appears again for the iTKMinLenInternalNumbers and iTKMaxLenInternalNumbers pair and
            // for iDialingNumberFormat.
            isMatched = bdc.MatchElemTag(0, 0, 2, lh, false);
            if (isMatched)
            {
                this.iCountryID = new Asn1Integer();
                this.iCountryID.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 2, lh, false);
            if (isMatched)
            {
                this.iLanguage = new Asn1Integer();
                this.iLanguage.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // A run of fifteen tag-12 checks begins here, ending at u8sTKAnschlussNr. These checks
            // can only catch a component of a different type breaking into the run. Strings sent
            // in the wrong order pass without error, and a short run fails at the INTEGER check
            // that follows.
            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sCountryCode = new Asn1UTF8String();
                this.u8sCountryCode.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sLocalPrefix = new Asn1UTF8String();
                this.u8sLocalPrefix.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sNationalPrefix = new Asn1UTF8String();
                this.u8sNationalPrefix.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sInternationalPrefix = new Asn1UTF8String();
                this.u8sInternationalPrefix.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sLocalDialingRule = new Asn1UTF8String();
                this.u8sLocalDialingRule.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sNationalDialingRule = new Asn1UTF8String();
                this.u8sNationalDialingRule.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sInternationalDialingRule = new Asn1UTF8String();
                this.u8sInternationalDialingRule.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sCityCodeNoPrefix = new Asn1UTF8String();
                this.u8sCityCodeNoPrefix.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sVanityNumbers = new Asn1UTF8String();
                this.u8sVanityNumbers.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sTKLocalAccessCode = new Asn1UTF8String();
                this.u8sTKLocalAccessCode.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sTKLongDistanceAccessCode = new Asn1UTF8String();
                this.u8sTKLongDistanceAccessCode.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sTKInternationalAccessCode = new Asn1UTF8String();
                this.u8sTKInternationalAccessCode.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sTKPrivateAccessCode = new Asn1UTF8String();
                this.u8sTKPrivateAccessCode.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sTKForwardingAccessCode = new Asn1UTF8String();
                this.u8sTKForwardingAccessCode.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sTKAnschlussNr = new Asn1UTF8String();
                this.u8sTKAnschlussNr.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // These two INTEGERs close the block of primitive components. From the next check on,
            // every expected tag is a constructed SEQUENCE up to u8sDDIRangeBegin.
            isMatched = bdc.MatchElemTag(0, 0, 2, lh, false);
            if (isMatched)
            {
                this.iTKMinLenInternalNumbers = new Asn1Integer();
                this.iTKMinLenInternalNumbers.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 2, lh, false);
            if (isMatched)
            {
                this.iTKMaxLenInternalNumbers = new Asn1Integer();
                this.iTKMaxLenInternalNumbers.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // In 0, 32, 16, the first 0 is the universal class, 32 is the constructed-form bit and
            // 16 is the SEQUENCE number. The nested object's Decode receives explicitTagging true
            // and lh.mValue, the same call shape used for the primitive fields above.
            isMatched = bdc.MatchElemTag(0, 32, 16, lh, false);
            if (isMatched)
            {
                this.numberFormatInternal = new AsnNumberFormatRegExpressions2();
                this.numberFormatInternal.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 32, 16, lh, false);
            if (isMatched)
            {
                this.numberFormatExternal = new AsnNumberFormatRegExpressions2();
                this.numberFormatExternal.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 32, 16, lh, false);
            if (isMatched)
            {
                this.numberFormatAutomaticOtherLocationsDDItoSC = new AsnNumberFormatRegExpressions2();
                this.numberFormatAutomaticOtherLocationsDDItoSC.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 32, 16, lh, false);
            if (isMatched)
            {
                this.numberFormatAutomaticOtherLocationsSCtoDDI = new AsnNumberFormatRegExpressions2();
                this.numberFormatAutomaticOtherLocationsSCtoDDI.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // All eight number-format components share one type and one tag, so their position on
            // the wire alone decides which field receives which list.
            isMatched = bdc.MatchElemTag(0, 32, 16, lh, false);
            if (isMatched)
            {
                this.numberFormatRegExpressListIn = new AsnNumberFormatRegExpressions2();
                this.numberFormatRegExpressListIn.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 32, 16, lh, false);
            if (isMatched)
            {
                this.numberFormatRegExpressListOut = new AsnNumberFormatRegExpressions2();
                this.numberFormatRegExpressListOut.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 32, 16, lh, false);
            if (isMatched)
            {
                this.numberFormatRegExpressListDial = new AsnNumberFormatRegExpressions2();
                this.numberFormatRegExpressListDial.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 32, 16, lh, false);
            if (isMatched)
            {
                this.numberFormatRegExpressListFinalDial = new AsnNumberFormatRegExpressions2();
                this.numberFormatRegExpressListFinalDial.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // projectPINRules belongs to a different class but carries the same constructed
            // SEQUENCE tag as the number formats before it. If the earlier count of SEQUENCE
            // components is off by one, this check still passes and the wrong component is handed
            // to AsnProjectPinRuleList.Decode. Any failure then shows up later, not at this check.
            isMatched = bdc.MatchElemTag(0, 32, 16, lh, false);
            if (isMatched)
            {
                this.projectPINRules = new AsnProjectPinRuleList();
                this.projectPINRules.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Decoding returns to primitive UTF8String here. A leftover constructed SEQUENCE at
            // this point means one more arrived than the nine expected, and it fails this check.
            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sDDIRangeBegin = new Asn1UTF8String();
                this.u8sDDIRangeBegin.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            isMatched = bdc.MatchElemTag(0, 0, 12, lh, false);
            if (isMatched)
            {
                this.u8sDDIRangeEnd = new Asn1UTF8String();
                this.u8sDDIRangeEnd.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // iDialingNumberFormat is the last INTEGER in the fixed part and uses the same tag-2
            // check as the earlier integers.
            isMatched = bdc.MatchElemTag(0, 0, 2, lh, false);
            if (isMatched)
            {
                this.iDialingNumberFormat = new Asn1Integer();
                this.iDialingNumberFormat.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // bNoLocalDialing is the final required component. Once it is read, the fixed part of
            // the sequence is complete, and whatever remains inside the bounded contents is
            // handled as extension below.
            isMatched = bdc.MatchElemTag(0, 0, 1, lh, false);
            if (isMatched)
            {
                this.bNoLocalDialing = new Asn1Boolean();
                this.bNoLocalDialing.Decode(buffer, true, lh.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Expired reports whether the bounded contents are used up. When they are, extElem1 is
            // set to null, which Init has already done as well.
            if (!bdc.Expired())
            {
                // PeekTag is used only to inspect the leftover component's tag before deciding how
                // to handle it. DecodeComponent below then processes that same component.
                Asn1Tag tagId = buffer.PeekTag();
                // done is true when the leftover component carries any of the four tags the
                // required fields use. For example, a trailing INTEGER after bNoLocalDialing
                // throws Asn1SeqOrderException. A trailing OCTET STRING (universal tag 4) or any
                // context-specific tag passes on to extElem1 instead.
                bool done = tagId.Equals(0, 0, 12) || tagId.Equals(0, 0, 1) || tagId.Equals(0, 0, 2) || tagId.Equals(0, 32, 16);
                if (done)
                {
                    throw new Asn1SeqOrderException();
                }
                // A fresh Asn1OpenExt receives every remaining component, one call at a time,
                // until the contents are used up. Only the first leftover tag is compared against
                // the root types, so later components of any tag are accepted.
                this.extElem1 = new Asn1OpenExt();
                while (!bdc.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                this.extElem1 = null;
            }

            // Only when explicit tagging is used and the matched length equals -9999 does the
            // method read one more tag, the EOC tag, after all fields. Any other length ends the
            // decode without reading further.
            if (explicitTagging && matchedTagLength == -9999)
            {
                this.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the total number of bytes this call added to the buffer. Components are written
        /// in the exact reverse of Decode's reading order, from extElem1 down to u8sLocationID. The
        /// SEQUENCE header is written last, once the content length is known, which fits a buffer
        /// filled from its end toward its start so that the finished bytes read in Decode's order.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // totalEncodedLen accumulates each component's returned length. Without explicit
            // tagging it is the whole result; with explicit tagging, the header size is added at
            // the end.
            int totalEncodedLen = 0;

            // isDefinite just records whether extElem1 is set. The extension is written first so
            // that it ends up after bNoLocalDialing, where Decode looks for it. It is passed
            // explicitTagging false, unlike every other component.
            bool isDefinite = this.extElem1 != null;
            int len;
            if (isDefinite)
            {
                len = this.extElem1.Encode(buffer, false);
                totalEncodedLen += len;
            }
            // From here on, every field is dereferenced without a null check. A null field throws
            // NullReferenceException at its own call, after the fields behind it in wire order
            // have already been written to the buffer.
            len = this.bNoLocalDialing.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.iDialingNumberFormat.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sDDIRangeEnd.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sDDIRangeBegin.Encode(buffer, true);
            totalEncodedLen += len;
            // projectPINRules and the eight number-format objects delegate to their own Encode.
            // Each call's return value is added to the total, so the header length is right only
            // if every nested Encode reports all the bytes it wrote.
            len = this.projectPINRules.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.numberFormatRegExpressListFinalDial.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.numberFormatRegExpressListDial.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.numberFormatRegExpressListOut.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.numberFormatRegExpressListIn.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.numberFormatAutomaticOtherLocationsSCtoDDI.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.numberFormatAutomaticOtherLocationsDDItoSC.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.numberFormatExternal.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.numberFormatInternal.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.iTKMaxLenInternalNumbers.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.iTKMinLenInternalNumbers.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sTKAnschlussNr.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sTKForwardingAccessCode.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sTKPrivateAccessCode.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sTKInternationalAccessCode.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sTKLongDistanceAccessCode.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sTKLocalAccessCode.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sVanityNumbers.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sCityCodeNoPrefix.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sInternationalDialingRule.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sNationalDialingRule.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sLocalDialingRule.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sInternationalPrefix.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sNationalPrefix.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sLocalPrefix.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sCountryCode.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.iLanguage.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.iCountryID.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.bShortenOtherLocationSCNumbersForDialing.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.bAllowNumberSearchOtherLocations.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.bAutoCreateOtherLocationRules.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.bMultiLocationSupport.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.bFixedNumberLenExtensionDTMFDialing.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.bUseAdvancedLCR.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.bUseTkSystem.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.bShowExtendedSettings.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.bUseVanity.Encode(buffer, true);
            totalEncodedLen += len;
            len = this.u8sLocationCheckSum.Encode(buffer, true);
            totalEncodedLen += len;
            // u8sLocationID is written last, which places it first in the finished encoding and
            // matches the first MatchElemTag check in Decode.
            len = this.u8sLocationID.Encode(buffer, true);
            totalEncodedLen += len;

            // With explicit tagging, the SEQUENCE tag and the content length are added and their
            // size counted. For example, components totalling 300 bytes need a definite length of
            // three bytes in BER (one byte saying two follow, then the two), so with the one-byte
            // tag the method returns 304.
            if (explicitTagging)
            {
                totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }

            // Without explicit tagging, only the contents are counted, so a caller applying its
            // own implicit tag writes that tag and length itself.
            return totalEncodedLen;
        }

        /// <summary>
        /// Writes a readable tree: the variable name and an opening brace at _level, then each
        /// non-null field through its own Print at _level + 1 in declaration order, then a closing
        /// brace. Unlike Encode, it skips null fields, so it works on a freshly constructed,
        /// cleared or partly decoded object.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            // The label strings passed to each Print are plain literals. Nothing ties them to the
            // field identifiers, so renaming a field leaves its printed label unchanged unless the
            // literal is edited too.
            bool isNotNull = this.u8sLocationID != null;
            if (isNotNull)
            {
                this.u8sLocationID.Print(_out, "u8sLocationID", _level + 1);
            }

            isNotNull = this.u8sLocationCheckSum != null;
            if (isNotNull)
            {
                this.u8sLocationCheckSum.Print(_out, "u8sLocationCheckSum", _level + 1);
            }

            isNotNull = this.bUseVanity != null;
            if (isNotNull)
            {
                this.bUseVanity.Print(_out, "bUseVanity", _level + 1);
            }

            isNotNull = this.bShowExtendedSettings != null;
            if (isNotNull)
            {
                this.bShowExtendedSettings.Print(_out, "bShowExtendedSettings", _level + 1);
            }

            isNotNull = this.bUseTkSystem != null;
            if (isNotNull)
            {
                this.bUseTkSystem.Print(_out, "bUseTkSystem", _level + 1);
            }

            isNotNull = this.bUseAdvancedLCR != null;
            if (isNotNull)
            {
                this.bUseAdvancedLCR.Print(_out, "bUseAdvancedLCR", _level + 1);
            }

            isNotNull = this.bFixedNumberLenExtensionDTMFDialing != null;
            if (isNotNull)
            {
                this.bFixedNumberLenExtensionDTMFDialing.Print(_out, "bFixedNumberLenExtensionDTMFDialing", _level + 1);
            }

            isNotNull = this.bMultiLocationSupport != null;
            if (isNotNull)
            {
                this.bMultiLocationSupport.Print(_out, "bMultiLocationSupport", _level + 1);
            }

            isNotNull = this.bAutoCreateOtherLocationRules != null;
            if (isNotNull)
            {
                this.bAutoCreateOtherLocationRules.Print(_out, "bAutoCreateOtherLocationRules", _level + 1);
            }

            isNotNull = this.bAllowNumberSearchOtherLocations != null;
            if (isNotNull)
            {
                this.bAllowNumberSearchOtherLocations.Print(_out, "bAllowNumberSearchOtherLocations", _level + 1);
            }

            isNotNull = this.bShortenOtherLocationSCNumbersForDialing != null;
            if (isNotNull)
            {
                this.bShortenOtherLocationSCNumbersForDialing.Print(_out, "bShortenOtherLocationSCNumbersForDialing", _level + 1);
            }

            isNotNull = this.iCountryID != null;
            if (isNotNull)
            {
                this.iCountryID.Print(_out, "iCountryID", _level + 1);
            }

            isNotNull = this.iLanguage != null;
            if (isNotNull)
            {
                this.iLanguage.Print(_out, "iLanguage", _level + 1);
            }

            isNotNull = this.u8sCountryCode != null;
            if (isNotNull)
            {
                this.u8sCountryCode.Print(_out, "u8sCountryCode", _level + 1);
            }

            isNotNull = this.u8sLocalPrefix != null;
            if (isNotNull)
            {
                this.u8sLocalPrefix.Print(_out, "u8sLocalPrefix", _level + 1);
            }

            isNotNull = this.u8sNationalPrefix != null;
            if (isNotNull)
            {
                this.u8sNationalPrefix.Print(_out, "u8sNationalPrefix", _level + 1);
            }

            isNotNull = this.u8sInternationalPrefix != null;
            if (isNotNull)
            {
                this.u8sInternationalPrefix.Print(_out, "u8sInternationalPrefix", _level + 1);
            }

            isNotNull = this.u8sLocalDialingRule != null;
            if (isNotNull)
            {
                this.u8sLocalDialingRule.Print(_out, "u8sLocalDialingRule", _level + 1);
            }

            isNotNull = this.u8sNationalDialingRule != null;
            if (isNotNull)
            {
                this.u8sNationalDialingRule.Print(_out, "u8sNationalDialingRule", _level + 1);
            }

            isNotNull = this.u8sInternationalDialingRule != null;
            if (isNotNull)
            {
                this.u8sInternationalDialingRule.Print(_out, "u8sInternationalDialingRule", _level + 1);
            }

            isNotNull = this.u8sCityCodeNoPrefix != null;
            if (isNotNull)
            {
                this.u8sCityCodeNoPrefix.Print(_out, "u8sCityCodeNoPrefix", _level + 1);
            }

            isNotNull = this.u8sVanityNumbers != null;
            if (isNotNull)
            {
                this.u8sVanityNumbers.Print(_out, "u8sVanityNumbers", _level + 1);
            }

            isNotNull = this.u8sTKLocalAccessCode != null;
            if (isNotNull)
            {
                this.u8sTKLocalAccessCode.Print(_out, "u8sTKLocalAccessCode", _level + 1);
            }

            isNotNull = this.u8sTKLongDistanceAccessCode != null;
            if (isNotNull)
            {
                this.u8sTKLongDistanceAccessCode.Print(_out, "u8sTKLongDistanceAccessCode", _level + 1);
            }

            isNotNull = this.u8sTKInternationalAccessCode != null;
            if (isNotNull)
            {
                this.u8sTKInternationalAccessCode.Print(_out, "u8sTKInternationalAccessCode", _level + 1);
            }

            isNotNull = this.u8sTKPrivateAccessCode != null;
            if (isNotNull)
            {
                this.u8sTKPrivateAccessCode.Print(_out, "u8sTKPrivateAccessCode", _level + 1);
            }

            isNotNull = this.u8sTKForwardingAccessCode != null;
            if (isNotNull)
            {
                this.u8sTKForwardingAccessCode.Print(_out, "u8sTKForwardingAccessCode", _level + 1);
            }

            isNotNull = this.u8sTKAnschlussNr != null;
            if (isNotNull)
            {
                this.u8sTKAnschlussNr.Print(_out, "u8sTKAnschlussNr", _level + 1);
            }

            isNotNull = this.iTKMinLenInternalNumbers != null;
            if (isNotNull)
            {
                this.iTKMinLenInternalNumbers.Print(_out, "iTKMinLenInternalNumbers", _level + 1);
            }

            isNotNull = this.iTKMaxLenInternalNumbers != null;
            if (isNotNull)
            {
                this.iTKMaxLenInternalNumbers.Print(_out, "iTKMaxLenInternalNumbers", _level + 1);
            }

            // Nested objects receive _level + 1 as their starting level, so their own output is
            // indented one step further than this record's opening line.
            isNotNull = this.numberFormatInternal != null;
            if (isNotNull)
            {
                this.numberFormatInternal.Print(_out, "numberFormatInternal", _level + 1);
            }

            isNotNull = this.numberFormatExternal != null;
            if (isNotNull)
            {
                this.numberFormatExternal.Print(_out, "numberFormatExternal", _level + 1);
            }

            isNotNull = this.numberFormatAutomaticOtherLocationsDDItoSC != null;
            if (isNotNull)
            {
                this.numberFormatAutomaticOtherLocationsDDItoSC.Print(_out, "numberFormatAutomaticOtherLocationsDDItoSC", _level + 1);
            }

            isNotNull = this.numberFormatAutomaticOtherLocationsSCtoDDI != null;
            if (isNotNull)
            {
                this.numberFormatAutomaticOtherLocationsSCtoDDI.Print(_out, "numberFormatAutomaticOtherLocationsSCtoDDI", _level + 1);
            }

            isNotNull = this.numberFormatRegExpressListIn != null;
            if (isNotNull)
            {
                this.numberFormatRegExpressListIn.Print(_out, "numberFormatRegExpressListIn", _level + 1);
            }

            isNotNull = this.numberFormatRegExpressListOut != null;
            if (isNotNull)
            {
                this.numberFormatRegExpressListOut.Print(_out, "numberFormatRegExpressListOut", _level + 1);
            }

            isNotNull = this.numberFormatRegExpressListDial != null;
            if (isNotNull)
            {
                this.numberFormatRegExpressListDial.Print(_out, "numberFormatRegExpressListDial", _level + 1);
            }

            isNotNull = this.numberFormatRegExpressListFinalDial != null;
            if (isNotNull)
            {
                this.numberFormatRegExpressListFinalDial.Print(_out, "numberFormatRegExpressListFinalDial", _level + 1);
            }

            isNotNull = this.projectPINRules != null;
            if (isNotNull)
            {
                this.projectPINRules.Print(_out, "projectPINRules", _level + 1);
            }

            isNotNull = this.u8sDDIRangeBegin != null;
            if (isNotNull)
            {
                this.u8sDDIRangeBegin.Print(_out, "u8sDDIRangeBegin", _level + 1);
            }

            isNotNull = this.u8sDDIRangeEnd != null;
            if (isNotNull)
            {
                this.u8sDDIRangeEnd.Print(_out, "u8sDDIRangeEnd", _level + 1);
            }

            isNotNull = this.iDialingNumberFormat != null;
            if (isNotNull)
            {
                this.iDialingNumberFormat.Print(_out, "iDialingNumberFormat", _level + 1);
            }

            isNotNull = this.bNoLocalDialing != null;
            if (isNotNull)
            {
                this.bNoLocalDialing.Print(_out, "bNoLocalDialing", _level + 1);
            }

            // extElem1 is printed last, matching its position after bNoLocalDialing in the
            // encoding. It is null whenever Decode found no trailing components or the object came
            // from a constructor.
            isNotNull = this.extElem1 != null;
            if (isNotNull)
            {
                this.extElem1.Print(_out, "extElem1", _level + 1);
            }

            // The closing brace uses the original _level, so it lines up with the opening line
            // written at the start of Print.
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
