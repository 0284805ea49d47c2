/*
 * Holds one location's settings record as an ASN.1 SEQUENCE of 43 required components plus an
 * optional open extension, and converts it to and from BER with the Asn1 runtime. Decode clears
 * the object with Init, then reads the components in one fixed order, checking only each one's
 * universal tag, so a value's field is decided by its position. Anything after the last required
 * component is kept in extElem1. Encode writes the same components in reverse order, extension
 * first, and adds the SEQUENCE header when tagging is explicit; it needs every required field to
 * be non-null. Print dumps the non-null fields as an indented tree.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using NLog;
using IxmeRen;
namespace BradaZa {
/// <summary>
/// Every field is public and can be replaced at any time. The wire layout is set only by the order
/// of steps inside Decode and Encode, not by the order the fields are declared in, so changing the
/// layout means editing both methods in mirror image.
/// </summary>
public class AsnLocationInformation2 : Asn1Type {

	/// <summary>
	/// First component on the wire. Decode expects a UTF8String tag (universal 12) here and throws
	/// Asn1MissingRequiredException if the first element carries any other tag.
	/// </summary>
	public Asn1UTF8String u8sLocationID;

	/// <summary>
	/// Shares the UTF8String tag with u8sLocationID, so only its position as the second element
	/// tells the two apart.
	/// </summary>
	public Asn1UTF8String u8sLocationCheckSum;

	/// <summary>
	/// First of nine consecutive BOOLEAN components (universal tag 1), running through
	/// bShortenOtherLocationSCNumbersForDialing. Decode assigns them strictly by position.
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
	/// iCountryID and iLanguage are two consecutive INTEGER components (universal tag 2). The
	/// convenience constructor builds them from long values.
	/// </summary>
	public Asn1Integer iCountryID;

	public Asn1Integer iLanguage;

	/// <summary>
	/// First of fifteen consecutive UTF8String components, ending at u8sTKAnschlussNr.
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

	/// <summary>
	/// With iTKMaxLenInternalNumbers, the two INTEGER components that close the long string run.
	/// They are the first tag change Decode meets after u8sCountryCode.
	/// </summary>
	public Asn1Integer iTKMinLenInternalNumbers;

	public Asn1Integer iTKMaxLenInternalNumbers;

	/// <summary>
	/// First of eight nested AsnNumberFormatRegExpressions2 components in a row. Decode matches
	/// each by the constructed SEQUENCE tag and passes its content to that type's own Decode.
	/// </summary>
	public AsnNumberFormatRegExpressions2 numberFormatInternal;

	public AsnNumberFormatRegExpressions2 numberFormatExternal;

	public AsnNumberFormatRegExpressions2 numberFormatAutomaticOtherLocationsDDItoSC;

	public AsnNumberFormatRegExpressions2 numberFormatAutomaticOtherLocationsSCtoDDI;

	public AsnNumberFormatRegExpressions2 numberFormatRegExpressListIn;

	public AsnNumberFormatRegExpressions2 numberFormatRegExpressListOut;

	public AsnNumberFormatRegExpressions2 numberFormatRegExpressListDial;

	public AsnNumberFormatRegExpressions2 numberFormatRegExpressListFinalDial;

	/// <summary>
	/// Matched by the same constructed tag 16 as the eight number-format sequences, so on the wire
	/// it follows them and is told apart from them only by position.
	/// </summary>
	public AsnProjectPinRuleList projectPINRules;

	/// <summary>
	/// With u8sDDIRangeEnd, two UTF8String components after the nested sequences, where Decode
	/// returns to primitive tags.
	/// </summary>
	public Asn1UTF8String u8sDDIRangeBegin;

	public Asn1UTF8String u8sDDIRangeEnd;

	/// <summary>
	/// With bNoLocalDialing, one of the last two of the 43 required components. Anything after them
	/// counts as extension data.
	/// </summary>
	public Asn1Integer iDialingNumberFormat;

	public Asn1Boolean bNoLocalDialing;

	/// <summary>
	/// Holds every element that follows bNoLocalDialing in a decoded SEQUENCE, and is null when
	/// there were none. No constructor sets it, so only Decode or direct assignment fills it.
	/// Encode writes it back when present, so unknown trailing elements survive a decode-encode
	/// round trip.
	/// </summary>
	public Asn1OpenExt extElem1;

	/// <summary>
	/// Leaves every component null, which suits an instance that Decode is about to fill. Calling
	/// Encode before the fields are set throws NullReferenceException at the first required field
	/// it reaches, bNoLocalDialing.
	/// </summary>
	public AsnLocationInformation2 () {
		// All three constructors end with this same SetKey call, so every instance carries the
		// same key whichever way it is built.
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// Stores the given ASN.1 objects by reference, without copying them, so any later change a
	/// caller makes to one of them also shows up in this record. A null argument is accepted here
	/// and only fails later, when Encode reaches that field; Print just skips it.
	/// </summary>
	public AsnLocationInformation2 (Asn1UTF8String u8sLocationID_, Asn1UTF8String u8sLocationCheckSum_, Asn1Boolean bUseVanity_, Asn1Boolean bShowExtendedSettings_, Asn1Boolean bUseTkSystem_, Asn1Boolean bUseAdvancedLCR_, Asn1Boolean bFixedNumberLenExtensionDTMFDialing_, Asn1Boolean bMultiLocationSupport_, Asn1Boolean bAutoCreateOtherLocationRules_, Asn1Boolean bAllowNumberSearchOtherLocations_, Asn1Boolean bShortenOtherLocationSCNumbersForDialing_, Asn1Integer iCountryID_, Asn1Integer iLanguage_, Asn1UTF8String u8sCountryCode_, Asn1UTF8String u8sLocalPrefix_, Asn1UTF8String u8sNationalPrefix_, Asn1UTF8String u8sInternationalPrefix_, Asn1UTF8String u8sLocalDialingRule_, Asn1UTF8String u8sNationalDialingRule_, Asn1UTF8String u8sInternationalDialingRule_, Asn1UTF8String u8sCityCodeNoPrefix_, Asn1UTF8String u8sVanityNumbers_, Asn1UTF8String u8sTKLocalAccessCode_, Asn1UTF8String u8sTKLongDistanceAccessCode_, Asn1UTF8String u8sTKInternationalAccessCode_, Asn1UTF8String u8sTKPrivateAccessCode_, Asn1UTF8String u8sTKForwardingAccessCode_, Asn1UTF8String u8sTKAnschlussNr_, Asn1Integer iTKMinLenInternalNumbers_, Asn1Integer iTKMaxLenInternalNumbers_, AsnNumberFormatRegExpressions2 numberFormatInternal_, AsnNumberFormatRegExpressions2 numberFormatExternal_, AsnNumberFormatRegExpressions2 numberFormatAutomaticOtherLocationsDDItoSC_, AsnNumberFormatRegExpressions2 numberFormatAutomaticOtherLocationsSCtoDDI_, AsnNumberFormatRegExpressions2 numberFormatRegExpressListIn_, AsnNumberFormatRegExpressions2 numberFormatRegExpressListOut_, AsnNumberFormatRegExpressions2 numberFormatRegExpressListDial_, AsnNumberFormatRegExpressions2 numberFormatRegExpressListFinalDial_, AsnProjectPinRuleList projectPINRules_, Asn1UTF8String u8sDDIRangeBegin_, Asn1UTF8String u8sDDIRangeEnd_, Asn1Integer iDialingNumberFormat_, Asn1Boolean bNoLocalDialing_) {
		u8sLocationID = u8sLocationID_;
		u8sLocationCheckSum = u8sLocationCheckSum_;
		bUseVanity = bUseVanity_;
		bShowExtendedSettings = bShowExtendedSettings_;
		bUseTkSystem = bUseTkSystem_;
		bUseAdvancedLCR = bUseAdvancedLCR_;
		bFixedNumberLenExtensionDTMFDialing = bFixedNumberLenExtensionDTMFDialing_;
		bMultiLocationSupport = bMultiLocationSupport_;
		bAutoCreateOtherLocationRules = bAutoCreateOtherLocationRules_;
		bAllowNumberSearchOtherLocations = bAllowNumberSearchOtherLocations_;
		bShortenOtherLocationSCNumbersForDialing = bShortenOtherLocationSCNumbersForDialing_;
		iCountryID = iCountryID_;
		iLanguage = iLanguage_;
		u8sCountryCode = u8sCountryCode_;
		u8sLocalPrefix = u8sLocalPrefix_;
		u8sNationalPrefix = u8sNationalPrefix_;
		u8sInternationalPrefix = u8sInternationalPrefix_;
		u8sLocalDialingRule = u8sLocalDialingRule_;
		u8sNationalDialingRule = u8sNationalDialingRule_;
		u8sInternationalDialingRule = u8sInternationalDialingRule_;
		u8sCityCodeNoPrefix = u8sCityCodeNoPrefix_;
		u8sVanityNumbers = u8sVanityNumbers_;
		u8sTKLocalAccessCode = u8sTKLocalAccessCode_;
		u8sTKLongDistanceAccessCode = u8sTKLongDistanceAccessCode_;
		u8sTKInternationalAccessCode = u8sTKInternationalAccessCode_;
		u8sTKPrivateAccessCode = u8sTKPrivateAccessCode_;
		u8sTKForwardingAccessCode = u8sTKForwardingAccessCode_;
		u8sTKAnschlussNr = u8sTKAnschlussNr_;
		iTKMinLenInternalNumbers = iTKMinLenInternalNumbers_;
		iTKMaxLenInternalNumbers = iTKMaxLenInternalNumbers_;
		numberFormatInternal = numberFormatInternal_;
		numberFormatExternal = numberFormatExternal_;
		numberFormatAutomaticOtherLocationsDDItoSC = numberFormatAutomaticOtherLocationsDDItoSC_;
		numberFormatAutomaticOtherLocationsSCtoDDI = numberFormatAutomaticOtherLocationsSCtoDDI_;
		numberFormatRegExpressListIn = numberFormatRegExpressListIn_;
		numberFormatRegExpressListOut = numberFormatRegExpressListOut_;
		numberFormatRegExpressListDial = numberFormatRegExpressListDial_;
		numberFormatRegExpressListFinalDial = numberFormatRegExpressListFinalDial_;
		projectPINRules = projectPINRules_;
		u8sDDIRangeBegin = u8sDDIRangeBegin_;
		u8sDDIRangeEnd = u8sDDIRangeEnd_;
		iDialingNumberFormat = iDialingNumberFormat_;
		bNoLocalDialing = bNoLocalDialing_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// Wraps plain .NET values in newly made ASN.1 objects, so the string, boolean and integer
	/// components belong to this record alone, and the integers arrive as long. The eight
	/// number-format sequences and the PIN rule list are not wrapped: they are stored by reference
	/// as passed.
	/// </summary>
	public AsnLocationInformation2 (String u8sLocationID_, String u8sLocationCheckSum_, Boolean bUseVanity_, Boolean bShowExtendedSettings_, Boolean bUseTkSystem_, Boolean bUseAdvancedLCR_, Boolean bFixedNumberLenExtensionDTMFDialing_, Boolean bMultiLocationSupport_, Boolean bAutoCreateOtherLocationRules_, Boolean bAllowNumberSearchOtherLocations_, Boolean bShortenOtherLocationSCNumbersForDialing_, long iCountryID_, long iLanguage_, String u8sCountryCode_, String u8sLocalPrefix_, String u8sNationalPrefix_, String u8sInternationalPrefix_, String u8sLocalDialingRule_, String u8sNationalDialingRule_, String u8sInternationalDialingRule_, String u8sCityCodeNoPrefix_, String u8sVanityNumbers_, String u8sTKLocalAccessCode_, String u8sTKLongDistanceAccessCode_, String u8sTKInternationalAccessCode_, String u8sTKPrivateAccessCode_, String u8sTKForwardingAccessCode_, String u8sTKAnschlussNr_, long iTKMinLenInternalNumbers_, long iTKMaxLenInternalNumbers_, AsnNumberFormatRegExpressions2 numberFormatInternal_, AsnNumberFormatRegExpressions2 numberFormatExternal_, AsnNumberFormatRegExpressions2 numberFormatAutomaticOtherLocationsDDItoSC_, AsnNumberFormatRegExpressions2 numberFormatAutomaticOtherLocationsSCtoDDI_, AsnNumberFormatRegExpressions2 numberFormatRegExpressListIn_, AsnNumberFormatRegExpressions2 numberFormatRegExpressListOut_, AsnNumberFormatRegExpressions2 numberFormatRegExpressListDial_, AsnNumberFormatRegExpressions2 numberFormatRegExpressListFinalDial_, AsnProjectPinRuleList projectPINRules_, String u8sDDIRangeBegin_, String u8sDDIRangeEnd_, long iDialingNumberFormat_, Boolean bNoLocalDialing_) {
		u8sLocationID = new Asn1UTF8String(u8sLocationID_);
		u8sLocationCheckSum = new Asn1UTF8String(u8sLocationCheckSum_);
		bUseVanity = new Asn1Boolean(bUseVanity_);
		bShowExtendedSettings = new Asn1Boolean(bShowExtendedSettings_);
		bUseTkSystem = new Asn1Boolean(bUseTkSystem_);
		bUseAdvancedLCR = new Asn1Boolean(bUseAdvancedLCR_);
		bFixedNumberLenExtensionDTMFDialing = new Asn1Boolean(bFixedNumberLenExtensionDTMFDialing_);
		bMultiLocationSupport = new Asn1Boolean(bMultiLocationSupport_);
		bAutoCreateOtherLocationRules = new Asn1Boolean(bAutoCreateOtherLocationRules_);
		bAllowNumberSearchOtherLocations = new Asn1Boolean(bAllowNumberSearchOtherLocations_);
		bShortenOtherLocationSCNumbersForDialing = new Asn1Boolean(bShortenOtherLocationSCNumbersForDialing_);
		iCountryID = new Asn1Integer(iCountryID_);
		iLanguage = new Asn1Integer(iLanguage_);
		u8sCountryCode = new Asn1UTF8String(u8sCountryCode_);
		u8sLocalPrefix = new Asn1UTF8String(u8sLocalPrefix_);
		u8sNationalPrefix = new Asn1UTF8String(u8sNationalPrefix_);
		u8sInternationalPrefix = new Asn1UTF8String(u8sInternationalPrefix_);
		u8sLocalDialingRule = new Asn1UTF8String(u8sLocalDialingRule_);
		u8sNationalDialingRule = new Asn1UTF8String(u8sNationalDialingRule_);
		u8sInternationalDialingRule = new Asn1UTF8String(u8sInternationalDialingRule_);
		u8sCityCodeNoPrefix = new Asn1UTF8String(u8sCityCodeNoPrefix_);
		u8sVanityNumbers = new Asn1UTF8String(u8sVanityNumbers_);
		u8sTKLocalAccessCode = new Asn1UTF8String(u8sTKLocalAccessCode_);
		u8sTKLongDistanceAccessCode = new Asn1UTF8String(u8sTKLongDistanceAccessCode_);
		u8sTKInternationalAccessCode = new Asn1UTF8String(u8sTKInternationalAccessCode_);
		u8sTKPrivateAccessCode = new Asn1UTF8String(u8sTKPrivateAccessCode_);
		u8sTKForwardingAccessCode = new Asn1UTF8String(u8sTKForwardingAccessCode_);
		u8sTKAnschlussNr = new Asn1UTF8String(u8sTKAnschlussNr_);
		iTKMinLenInternalNumbers = new Asn1Integer(iTKMinLenInternalNumbers_);
		iTKMaxLenInternalNumbers = new Asn1Integer(iTKMaxLenInternalNumbers_);
		// Nested values are neither wrapped nor copied. A null passed for any of them is kept and
		// would make Encode throw when it reaches that component.
		numberFormatInternal = numberFormatInternal_;
		numberFormatExternal = numberFormatExternal_;
		numberFormatAutomaticOtherLocationsDDItoSC = numberFormatAutomaticOtherLocationsDDItoSC_;
		numberFormatAutomaticOtherLocationsSCtoDDI = numberFormatAutomaticOtherLocationsSCtoDDI_;
		numberFormatRegExpressListIn = numberFormatRegExpressListIn_;
		numberFormatRegExpressListOut = numberFormatRegExpressListOut_;
		numberFormatRegExpressListDial = numberFormatRegExpressListDial_;
		numberFormatRegExpressListFinalDial = numberFormatRegExpressListFinalDial_;
		projectPINRules = projectPINRules_;
		u8sDDIRangeBegin = new Asn1UTF8String(u8sDDIRangeBegin_);
		u8sDDIRangeEnd = new Asn1UTF8String(u8sDDIRangeEnd_);
		iDialingNumberFormat = new Asn1Integer(iDialingNumberFormat_);
		bNoLocalDialing = new Asn1Boolean(bNoLocalDialing_);
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// Sets all 44 fields to null, the extension included. Decode calls it first so that no value
	/// from an earlier decode survives if the new one throws partway. After Init alone the object
	/// cannot be encoded until every required field is set again.
	/// </summary>
	public void Init () {
		u8sLocationID = null;
		u8sLocationCheckSum = null;
		bUseVanity = null;
		bShowExtendedSettings = null;
		bUseTkSystem = null;
		bUseAdvancedLCR = null;
		bFixedNumberLenExtensionDTMFDialing = null;
		bMultiLocationSupport = null;
		bAutoCreateOtherLocationRules = null;
		bAllowNumberSearchOtherLocations = null;
		bShortenOtherLocationSCNumbersForDialing = null;
		iCountryID = null;
		iLanguage = null;
		u8sCountryCode = null;
		u8sLocalPrefix = null;
		u8sNationalPrefix = null;
		u8sInternationalPrefix = null;
		u8sLocalDialingRule = null;
		u8sNationalDialingRule = null;
		u8sInternationalDialingRule = null;
		u8sCityCodeNoPrefix = null;
		u8sVanityNumbers = null;
		u8sTKLocalAccessCode = null;
		u8sTKLongDistanceAccessCode = null;
		u8sTKInternationalAccessCode = null;
		u8sTKPrivateAccessCode = null;
		u8sTKForwardingAccessCode = null;
		u8sTKAnschlussNr = null;
		iTKMinLenInternalNumbers = null;
		iTKMaxLenInternalNumbers = null;
		numberFormatInternal = null;
		numberFormatExternal = null;
		numberFormatAutomaticOtherLocationsDDItoSC = null;
		numberFormatAutomaticOtherLocationsSCtoDDI = null;
		numberFormatRegExpressListIn = null;
		numberFormatRegExpressListOut = null;
		numberFormatRegExpressListDial = null;
		numberFormatRegExpressListFinalDial = null;
		projectPINRules = null;
		u8sDDIRangeBegin = null;
		u8sDDIRangeEnd = null;
		iDialingNumberFormat = null;
		bNoLocalDialing = null;
		extElem1 = null;
	}

	/// <summary>
	/// Reads one SEQUENCE from buffer into this object. With explicitTagging true it consumes the
	/// SEQUENCE tag and length itself. Otherwise the caller has already read the tag and passes the
	/// content length as implicitLength. If a required component is absent or out of place,
	/// Asn1MissingRequiredException is thrown, leaving the fields before it filled and the rest
	/// null.
	/// </summary>
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		// MatchTag matches the outer SEQUENCE tag and returns its content length. If it throws on
		// a wrong tag, that happens before Init, so the old field values stay in place. A result
		// of -9999 is the case the final step treats as ending in end-of-contents octets.
		int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		// The context bounds component reads to this SEQUENCE's content, so that Expired below can
		// tell when all of it has been consumed.
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, content_length);
		// One length holder serves every component. Each MatchElemTag call overwrites mValue with
		// the length of the element it just matched, and that length goes straight into the
		// element's Decode.
		IntHolder lenHolder = new IntHolder();
		// Each step tests the next element against a single universal tag, here class 0,
		// primitive, number 12 (UTF8String). The child Decode is then called with explicitTagging
		// true, so it handles its own tag before reading the value.
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sLocationID = new Asn1UTF8String();
			u8sLocationID.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		// Same tag as the step before. If the location ID were omitted, its checksum would be read
		// into u8sLocationID, and this step would then meet a BOOLEAN tag and throw.
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sLocationCheckSum = new Asn1UTF8String();
			u8sLocationCheckSum.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		// BOOLEAN is universal tag 1. The nine boolean steps run back to back, and each throws if
		// its slot holds another type.
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 1, lenHolder, false)) {
			bUseVanity = new Asn1Boolean();
			bUseVanity.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 1, lenHolder, false)) {
			bShowExtendedSettings = new Asn1Boolean();
			bShowExtendedSettings.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 1, lenHolder, false)) {
			bUseTkSystem = new Asn1Boolean();
			bUseTkSystem.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 1, lenHolder, false)) {
			bUseAdvancedLCR = new Asn1Boolean();
			bUseAdvancedLCR.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 1, lenHolder, false)) {
			bFixedNumberLenExtensionDTMFDialing = new Asn1Boolean();
			bFixedNumberLenExtensionDTMFDialing.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 1, lenHolder, false)) {
			bMultiLocationSupport = new Asn1Boolean();
			bMultiLocationSupport.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 1, lenHolder, false)) {
			bAutoCreateOtherLocationRules = new Asn1Boolean();
			bAutoCreateOtherLocationRules.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 1, lenHolder, false)) {
			bAllowNumberSearchOtherLocations = new Asn1Boolean();
			bAllowNumberSearchOtherLocations.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 1, lenHolder, false)) {
			bShortenOtherLocationSCNumbersForDialing = new Asn1Boolean();
			bShortenOtherLocationSCNumbersForDialing.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		// INTEGER is universal tag 2. This and the next step fill the two integers that sit
		// between the booleans and the string run.
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 2, lenHolder, false)) {
			iCountryID = new Asn1Integer();
			iCountryID.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 2, lenHolder, false)) {
			iLanguage = new Asn1Integer();
			iLanguage.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		// Start of fifteen string steps that all match the same tag. An omitted string is not
		// caught at the gap. For example, if u8sLocalPrefix were left out, u8sLocalPrefix would
		// receive the national prefix, every later string would slide one field earlier, and the
		// error would only come at u8sTKAnschlussNr.
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sCountryCode = new Asn1UTF8String();
			u8sCountryCode.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sLocalPrefix = new Asn1UTF8String();
			u8sLocalPrefix.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sNationalPrefix = new Asn1UTF8String();
			u8sNationalPrefix.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sInternationalPrefix = new Asn1UTF8String();
			u8sInternationalPrefix.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sLocalDialingRule = new Asn1UTF8String();
			u8sLocalDialingRule.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sNationalDialingRule = new Asn1UTF8String();
			u8sNationalDialingRule.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sInternationalDialingRule = new Asn1UTF8String();
			u8sInternationalDialingRule.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sCityCodeNoPrefix = new Asn1UTF8String();
			u8sCityCodeNoPrefix.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sVanityNumbers = new Asn1UTF8String();
			u8sVanityNumbers.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sTKLocalAccessCode = new Asn1UTF8String();
			u8sTKLocalAccessCode.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sTKLongDistanceAccessCode = new Asn1UTF8String();
			u8sTKLongDistanceAccessCode.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sTKInternationalAccessCode = new Asn1UTF8String();
			u8sTKInternationalAccessCode.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sTKPrivateAccessCode = new Asn1UTF8String();
			u8sTKPrivateAccessCode.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sTKForwardingAccessCode = new Asn1UTF8String();
			u8sTKForwardingAccessCode.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		// Last slot of the string run. If any string above was omitted, this step meets the
		// INTEGER of iTKMinLenInternalNumbers instead and throws Asn1MissingRequiredException.
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sTKAnschlussNr = new Asn1UTF8String();
			u8sTKAnschlussNr.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		// The return to tag 2 here is what ends the run of fifteen string slots.
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 2, lenHolder, false)) {
			iTKMinLenInternalNumbers = new Asn1Integer();
			iTKMinLenInternalNumbers.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 2, lenHolder, false)) {
			iTKMaxLenInternalNumbers = new Asn1Integer();
			iTKMaxLenInternalNumbers.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		// Nested components use the constructed form (Asn1Tag.CONS) of universal tag 16, SEQUENCE.
		// The length passed on covers the whole nested structure, which the nested type's own
		// Decode walks.
		if (context.MatchElemTag(0, Asn1Tag.CONS, 16, lenHolder, false)) {
			numberFormatInternal = new AsnNumberFormatRegExpressions2();
			numberFormatInternal.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.CONS, 16, lenHolder, false)) {
			numberFormatExternal = new AsnNumberFormatRegExpressions2();
			numberFormatExternal.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.CONS, 16, lenHolder, false)) {
			numberFormatAutomaticOtherLocationsDDItoSC = new AsnNumberFormatRegExpressions2();
			numberFormatAutomaticOtherLocationsDDItoSC.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.CONS, 16, lenHolder, false)) {
			numberFormatAutomaticOtherLocationsSCtoDDI = new AsnNumberFormatRegExpressions2();
			numberFormatAutomaticOtherLocationsSCtoDDI.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.CONS, 16, lenHolder, false)) {
			numberFormatRegExpressListIn = new AsnNumberFormatRegExpressions2();
			numberFormatRegExpressListIn.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.CONS, 16, lenHolder, false)) {
			numberFormatRegExpressListOut = new AsnNumberFormatRegExpressions2();
			numberFormatRegExpressListOut.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.CONS, 16, lenHolder, false)) {
			numberFormatRegExpressListDial = new AsnNumberFormatRegExpressions2();
			numberFormatRegExpressListDial.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.CONS, 16, lenHolder, false)) {
			numberFormatRegExpressListFinalDial = new AsnNumberFormatRegExpressions2();
			numberFormatRegExpressListFinalDial.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		// Shares tag 16 with the eight sequences before it. If one number-format sequence were
		// omitted, each later one would move one slot earlier. The PIN list's bytes would then go
		// to numberFormatRegExpressListFinalDial's decoder, and this step would meet a UTF8String
		// tag and throw.
		if (context.MatchElemTag(0, Asn1Tag.CONS, 16, lenHolder, false)) {
			projectPINRules = new AsnProjectPinRuleList();
			projectPINRules.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		// Back to primitive UTF8String. The two range strings are again told apart only by their
		// order.
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sDDIRangeBegin = new Asn1UTF8String();
			u8sDDIRangeBegin.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 12, lenHolder, false)) {
			u8sDDIRangeEnd = new Asn1UTF8String();
			u8sDDIRangeEnd.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 2, lenHolder, false)) {
			iDialingNumberFormat = new Asn1Integer();
			iDialingNumberFormat.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		// Last required component. After it, only extension elements may follow.
		if (context.MatchElemTag(0, Asn1Tag.PRIM, 1, lenHolder, false)) {
			bNoLocalDialing = new Asn1Boolean();
			bNoLocalDialing.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		// Content left over after the 43 required components is treated as extension data.
		if (!context.Expired()) {
			// Only the first leftover element's tag is inspected. Elements after it are collected
			// below whatever their tag.
			Asn1Tag lastTag = buffer.PeekTag();
			// A first leftover element that carries a tag used by the required components
			// (UTF8String, BOOLEAN, INTEGER or constructed SEQUENCE) is rejected as an ordering
			// error rather than stored. For example, a 44th UTF8String at the end raises
			// Asn1SeqOrderException.
			if (lastTag.Equals(0, Asn1Tag.PRIM, 12) || lastTag.Equals(0, Asn1Tag.PRIM, 1) || lastTag.Equals(0, Asn1Tag.PRIM, 2) || lastTag.Equals(0, Asn1Tag.CONS, 16))
				throw new Asn1SeqOrderException();

			// Every remaining component is stored, in order, in one open-extension holder until
			// the SEQUENCE content runs out.
			extElem1 = new Asn1OpenExt();
			while (!context.Expired())
				extElem1.DecodeComponent(buffer);
		}
		else
			extElem1 = null;
		// When MatchTag returned -9999, the content ends with end-of-contents octets. They must be
		// consumed here, or they would be left in the buffer for whatever is read next. With
		// implicit tagging this step is skipped and the caller is left to handle them.
		if (explicitTagging && content_length == -9999) {
			MatchTag(buffer, Asn1Tag.EOC); // end-of-contents octets
		}
	}

	/// <summary>
	/// Writes the SEQUENCE into buffer and returns the number of bytes written. Components go from
	/// last to first, and the header comes after their total is known. This yields the declared
	/// order because the BER encode buffer fills from its end toward its start, so this sequence
	/// must stay the exact reverse of Decode. If a required field is null, its Encode call throws
	/// NullReferenceException, aborting with part of the record already written.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		// totalLength accumulates the content length that the SEQUENCE header needs; encodedLength
		// only carries each call's result.
		int totalLength = 0, encodedLength;
		// The extension is written first so that it lands last in the output, after
		// bNoLocalDialing, which is where Decode looks for it.
		if (extElem1 != null) {
			// Passed false, so the collected extension elements are written as they stand, without
			// an added tag around them.
			encodedLength = extElem1.Encode(buffer, false);
			totalLength += encodedLength;
		}
		// Required components are encoded with explicitTagging true, so each writes its own
		// universal tag. That tag is what Decode's MatchElemTag checks for each slot.
		encodedLength = bNoLocalDialing.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = iDialingNumberFormat.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sDDIRangeEnd.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sDDIRangeBegin.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = projectPINRules.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = numberFormatRegExpressListFinalDial.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = numberFormatRegExpressListDial.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = numberFormatRegExpressListOut.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = numberFormatRegExpressListIn.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = numberFormatAutomaticOtherLocationsSCtoDDI.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = numberFormatAutomaticOtherLocationsDDItoSC.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = numberFormatExternal.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = numberFormatInternal.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = iTKMaxLenInternalNumbers.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = iTKMinLenInternalNumbers.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sTKAnschlussNr.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sTKForwardingAccessCode.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sTKPrivateAccessCode.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sTKInternationalAccessCode.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sTKLongDistanceAccessCode.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sTKLocalAccessCode.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sVanityNumbers.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sCityCodeNoPrefix.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sInternationalDialingRule.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sNationalDialingRule.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sLocalDialingRule.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sInternationalPrefix.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sNationalPrefix.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sLocalPrefix.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sCountryCode.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = iLanguage.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = iCountryID.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = bShortenOtherLocationSCNumbersForDialing.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = bAllowNumberSearchOtherLocations.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = bAutoCreateOtherLocationRules.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = bMultiLocationSupport.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = bFixedNumberLenExtensionDTMFDialing.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = bUseAdvancedLCR.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = bUseTkSystem.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = bShowExtendedSettings.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = bUseVanity.Encode(buffer, true);
		totalLength += encodedLength;
		encodedLength = u8sLocationCheckSum.Encode(buffer, true);
		totalLength += encodedLength;
		// The first component is written last, which places it at the front of the content.
		encodedLength = u8sLocationID.Encode(buffer, true);
		totalLength += encodedLength;
		// With explicitTagging false, only the content is written and the caller supplies the
		// outer tag. This mirrors Decode's implicitLength path.
		if (explicitTagging) {
			// The header length is added to the total, so the return value covers tag, length and
			// content. For example, 200 bytes of content get a one-byte SEQUENCE tag plus a
			// two-byte long-form length (0x81, 200), and 203 is returned.
			totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
		}
		// Callers embedding this record in a larger structure add this count to their own running
		// total.
		return totalLength;
	}

	/// <summary>
	/// Writes a readable tree: the name and an opening brace at _level, then each non-null field
	/// one level deeper under its own field name, then the closing brace. Null fields are skipped,
	/// so an object fresh from Init prints only the two brace lines.
	/// </summary>
	public override void Print (TextWriter _out, String _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		// Fields print in Decode's wire order, not in the reversed order Encode uses.
		if (u8sLocationID != null) u8sLocationID.Print(_out, "u8sLocationID", _level + 1);
		if (u8sLocationCheckSum != null) u8sLocationCheckSum.Print(_out, "u8sLocationCheckSum", _level + 1);
		if (bUseVanity != null) bUseVanity.Print(_out, "bUseVanity", _level + 1);
		if (bShowExtendedSettings != null) bShowExtendedSettings.Print(_out, "bShowExtendedSettings", _level + 1);
		if (bUseTkSystem != null) bUseTkSystem.Print(_out, "bUseTkSystem", _level + 1);
		if (bUseAdvancedLCR != null) bUseAdvancedLCR.Print(_out, "bUseAdvancedLCR", _level + 1);
		if (bFixedNumberLenExtensionDTMFDialing != null) bFixedNumberLenExtensionDTMFDialing.Print(_out, "bFixedNumberLenExtensionDTMFDialing", _level + 1);
		if (bMultiLocationSupport != null) bMultiLocationSupport.Print(_out, "bMultiLocationSupport", _level + 1);
		if (bAutoCreateOtherLocationRules != null) bAutoCreateOtherLocationRules.Print(_out, "bAutoCreateOtherLocationRules", _level + 1);
		if (bAllowNumberSearchOtherLocations != null) bAllowNumberSearchOtherLocations.Print(_out, "bAllowNumberSearchOtherLocations", _level + 1);
		if (bShortenOtherLocationSCNumbersForDialing != null) bShortenOtherLocationSCNumbersForDialing.Print(_out, "bShortenOtherLocationSCNumbersForDialing", _level + 1);
		if (iCountryID != null) iCountryID.Print(_out, "iCountryID", _level + 1);
		if (iLanguage != null) iLanguage.Print(_out, "iLanguage", _level + 1);
		if (u8sCountryCode != null) u8sCountryCode.Print(_out, "u8sCountryCode", _level + 1);
		if (u8sLocalPrefix != null) u8sLocalPrefix.Print(_out, "u8sLocalPrefix", _level + 1);
		if (u8sNationalPrefix != null) u8sNationalPrefix.Print(_out, "u8sNationalPrefix", _level + 1);
		if (u8sInternationalPrefix != null) u8sInternationalPrefix.Print(_out, "u8sInternationalPrefix", _level + 1);
		if (u8sLocalDialingRule != null) u8sLocalDialingRule.Print(_out, "u8sLocalDialingRule", _level + 1);
		if (u8sNationalDialingRule != null) u8sNationalDialingRule.Print(_out, "u8sNationalDialingRule", _level + 1);
		if (u8sInternationalDialingRule != null) u8sInternationalDialingRule.Print(_out, "u8sInternationalDialingRule", _level + 1);
		if (u8sCityCodeNoPrefix != null) u8sCityCodeNoPrefix.Print(_out, "u8sCityCodeNoPrefix", _level + 1);
		if (u8sVanityNumbers != null) u8sVanityNumbers.Print(_out, "u8sVanityNumbers", _level + 1);
		if (u8sTKLocalAccessCode != null) u8sTKLocalAccessCode.Print(_out, "u8sTKLocalAccessCode", _level + 1);
		if (u8sTKLongDistanceAccessCode != null) u8sTKLongDistanceAccessCode.Print(_out, "u8sTKLongDistanceAccessCode", _level + 1);
		if (u8sTKInternationalAccessCode != null) u8sTKInternationalAccessCode.Print(_out, "u8sTKInternationalAccessCode", _level + 1);
		if (u8sTKPrivateAccessCode != null) u8sTKPrivateAccessCode.Print(_out, "u8sTKPrivateAccessCode", _level + 1);
		if (u8sTKForwardingAccessCode != null) u8sTKForwardingAccessCode.Print(_out, "u8sTKForwardingAccessCode", _level + 1);
		if (u8sTKAnschlussNr != null) u8sTKAnschlussNr.Print(_out, "u8sTKAnschlussNr", _level + 1);
		if (iTKMinLenInternalNumbers != null) iTKMinLenInternalNumbers.Print(_out, "iTKMinLenInternalNumbers", _level + 1);
		if (iTKMaxLenInternalNumbers != null) iTKMaxLenInternalNumbers.Print(_out, "iTKMaxLenInternalNumbers", _level + 1);
		// Nested sequences print their own members at deeper levels, because each receives _level
		// + 1 and indents from there.
		if (numberFormatInternal != null) numberFormatInternal.Print(_out, "numberFormatInternal", _level + 1);
		if (numberFormatExternal != null) numberFormatExternal.Print(_out, "numberFormatExternal", _level + 1);
		if (numberFormatAutomaticOtherLocationsDDItoSC != null) numberFormatAutomaticOtherLocationsDDItoSC.Print(_out, "numberFormatAutomaticOtherLocationsDDItoSC", _level + 1);
		if (numberFormatAutomaticOtherLocationsSCtoDDI != null) numberFormatAutomaticOtherLocationsSCtoDDI.Print(_out, "numberFormatAutomaticOtherLocationsSCtoDDI", _level + 1);
		if (numberFormatRegExpressListIn != null) numberFormatRegExpressListIn.Print(_out, "numberFormatRegExpressListIn", _level + 1);
		if (numberFormatRegExpressListOut != null) numberFormatRegExpressListOut.Print(_out, "numberFormatRegExpressListOut", _level + 1);
		if (numberFormatRegExpressListDial != null) numberFormatRegExpressListDial.Print(_out, "numberFormatRegExpressListDial", _level + 1);
		if (numberFormatRegExpressListFinalDial != null) numberFormatRegExpressListFinalDial.Print(_out, "numberFormatRegExpressListFinalDial", _level + 1);
		if (projectPINRules != null) projectPINRules.Print(_out, "projectPINRules", _level + 1);
		if (u8sDDIRangeBegin != null) u8sDDIRangeBegin.Print(_out, "u8sDDIRangeBegin", _level + 1);
		if (u8sDDIRangeEnd != null) u8sDDIRangeEnd.Print(_out, "u8sDDIRangeEnd", _level + 1);
		if (iDialingNumberFormat != null) iDialingNumberFormat.Print(_out, "iDialingNumberFormat", _level + 1);
		if (bNoLocalDialing != null) bNoLocalDialing.Print(_out, "bNoLocalDialing", _level + 1);
		// The extension, when present, prints after all required fields, which is also where it
		// sits on the wire.
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
		// The closing brace returns to the caller's level, so nested records line up with their
		// opening line.
		Indent(_out, _level);
		_out.WriteLine("}");
	}

}
}
