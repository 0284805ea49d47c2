/*
 * Holds one location record (identifiers, dialing prefixes and rules, address, a set of settings
 * whose names begin with TK, and nested rule lists) as an ASN.1 SEQUENCE, and converts it to and
 * from BER through the Garlabex runtime. Decode reads the elements in a fixed order and rejects
 * the data if any required one is missing. Only optionalParams may be absent, and any unknown
 * trailing elements are kept as an open extension. Encode writes the same elements in reverse
 * field order into a buffer that builds the output back to front, so the bytes come out in the
 * order Decode expects. Every element is a public field that the constructors, Init, Decode,
 * Encode and Print all read or write directly.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
/// <summary>
/// Sequence type with thirty-two required elements, one optional element (optionalParams) and an
/// extension holder (extElem1); the declaration order of the fields below matches the wire order
/// used by Decode.
/// </summary>
public class AsnLocationInformation : Com.Garlabex.Asn1.Runtime.Asn1Type {
   /// <summary>
   /// Empty constructor for use before Decode; it leaves every field null, so Encode must not be
   /// called until the required fields have been filled.
   /// </summary>
   public AsnLocationInformation() {
      // Every constructor ends with this same SetKey call, so each instance carries the runtime
      // key whatever way it was built.
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }
   /// <summary>
   /// Stores the ASN.1 wrapper objects exactly as passed, with no copying or validation; a null
   /// argument for a required element is accepted here but makes Encode fail later, while a null
   /// optionalParams_ only causes that element to be left out of the encoding.
   /// </summary>
   public AsnLocationInformation(Asn1UTF8String u8sLocationID_, Asn1Integer iCountryID_, Asn1UTF8String u8sCountryCode_, Asn1UTF8String u8sLocalPrefix_, Asn1UTF8String u8sNationalPrefix_, Asn1UTF8String u8sInternationalPrefix_, Asn1UTF8String u8sLocalDialingRule_, Asn1UTF8String u8sNationalDialingRule_, Asn1UTF8String u8sInternationalDialingRule_, Asn1UTF8String u8sCityCodeNoPrefix_, Asn1UTF8String u8sVanityNumbers_, Asn1Integer iUseVanity_, Asn1UTF8String u8sAddressStreet_, Asn1UTF8String u8sAddressZIPCode_, Asn1UTF8String u8sAddressCity_, Asn1Integer iUseTkSystem_, Asn1UTF8String u8sTKLocalAccessCode_, Asn1UTF8String u8sTKLongDistanceAccessCode_, Asn1UTF8String u8sTKInternationalAccessCode_, Asn1UTF8String u8sTKPrivateAccessCode_, Asn1UTF8String u8sTKAnschlussNr_, Asn1Integer iTKMaxLenInternalNumbers_, UTF8StringList u8slistTKAkzListRemoveIn_, UTF8StringList u8slistTKAkzListRemoveOut_, UTF8StringList u8slistTKAkzListRemoveForwarding_, UTF8StringList u8slistTKDetectInternalRules_, UTF8StringList u8slistTKDetectExternalRules_, Asn1Integer iUseAdvancedLCR_, AsnNumberFormatRegExpressList numberFormatRegExpressListIn_, AsnNumberFormatRegExpressList numberFormatRegExpressListOut_, AsnNumberFormatRegExpressList numberFormatRegExpressListDial_, AsnProjectPinRuleList projectPINRules_, AsnOptionalParameters optionalParams_) {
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
      optionalParams = optionalParams_;
      // Set after the field assignments, as in all four constructors, so the key call sees a fully
      // populated object.
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }

   /// <summary>
   /// Same as the constructor above but without optionalParams, which stays null; Encode then skips
   /// it and the encoded sequence ends after projectPINRules, unless extElem1 is set later.
   /// </summary>
   public AsnLocationInformation(Asn1UTF8String u8sLocationID_, Asn1Integer iCountryID_, Asn1UTF8String u8sCountryCode_, Asn1UTF8String u8sLocalPrefix_, Asn1UTF8String u8sNationalPrefix_, Asn1UTF8String u8sInternationalPrefix_, Asn1UTF8String u8sLocalDialingRule_, Asn1UTF8String u8sNationalDialingRule_, Asn1UTF8String u8sInternationalDialingRule_, Asn1UTF8String u8sCityCodeNoPrefix_, Asn1UTF8String u8sVanityNumbers_, Asn1Integer iUseVanity_, Asn1UTF8String u8sAddressStreet_, Asn1UTF8String u8sAddressZIPCode_, Asn1UTF8String u8sAddressCity_, Asn1Integer iUseTkSystem_, Asn1UTF8String u8sTKLocalAccessCode_, Asn1UTF8String u8sTKLongDistanceAccessCode_, Asn1UTF8String u8sTKInternationalAccessCode_, Asn1UTF8String u8sTKPrivateAccessCode_, Asn1UTF8String u8sTKAnschlussNr_, Asn1Integer iTKMaxLenInternalNumbers_, UTF8StringList u8slistTKAkzListRemoveIn_, UTF8StringList u8slistTKAkzListRemoveOut_, UTF8StringList u8slistTKAkzListRemoveForwarding_, UTF8StringList u8slistTKDetectInternalRules_, UTF8StringList u8slistTKDetectExternalRules_, Asn1Integer iUseAdvancedLCR_, AsnNumberFormatRegExpressList numberFormatRegExpressListIn_, AsnNumberFormatRegExpressList numberFormatRegExpressListOut_, AsnNumberFormatRegExpressList numberFormatRegExpressListDial_, AsnProjectPinRuleList projectPINRules_) {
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
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }

   /// <summary>
   /// Convenience overload that takes plain .NET strings and longs for the scalar elements and
   /// wraps each one in a new Asn1UTF8String or Asn1Integer; the list and nested-rule arguments are
   /// not wrapped and are stored as the caller's own objects, so later changes to them show up in
   /// this record.
   /// </summary>
   public AsnLocationInformation(String u8sLocationID_, long iCountryID_, String u8sCountryCode_, String u8sLocalPrefix_, String u8sNationalPrefix_, String u8sInternationalPrefix_, String u8sLocalDialingRule_, String u8sNationalDialingRule_, String u8sInternationalDialingRule_, String u8sCityCodeNoPrefix_, String u8sVanityNumbers_, long iUseVanity_, String u8sAddressStreet_, String u8sAddressZIPCode_, String u8sAddressCity_, long iUseTkSystem_, String u8sTKLocalAccessCode_, String u8sTKLongDistanceAccessCode_, String u8sTKInternationalAccessCode_, String u8sTKPrivateAccessCode_, String u8sTKAnschlussNr_, long iTKMaxLenInternalNumbers_, UTF8StringList u8slistTKAkzListRemoveIn_, UTF8StringList u8slistTKAkzListRemoveOut_, UTF8StringList u8slistTKAkzListRemoveForwarding_, UTF8StringList u8slistTKDetectInternalRules_, UTF8StringList u8slistTKDetectExternalRules_, long iUseAdvancedLCR_, AsnNumberFormatRegExpressList numberFormatRegExpressListIn_, AsnNumberFormatRegExpressList numberFormatRegExpressListOut_, AsnNumberFormatRegExpressList numberFormatRegExpressListDial_, AsnProjectPinRuleList projectPINRules_, AsnOptionalParameters optionalParams_) {
      // Each scalar gets its own fresh wrapper, so the caller's string or long is not shared with
      // this object after construction.
      u8sLocationID = new Asn1UTF8String (u8sLocationID_);
      iCountryID = new Asn1Integer (iCountryID_);
      u8sCountryCode = new Asn1UTF8String (u8sCountryCode_);
      u8sLocalPrefix = new Asn1UTF8String (u8sLocalPrefix_);
      u8sNationalPrefix = new Asn1UTF8String (u8sNationalPrefix_);
      u8sInternationalPrefix = new Asn1UTF8String (u8sInternationalPrefix_);
      u8sLocalDialingRule = new Asn1UTF8String (u8sLocalDialingRule_);
      u8sNationalDialingRule = new Asn1UTF8String (u8sNationalDialingRule_);
      u8sInternationalDialingRule = new Asn1UTF8String (u8sInternationalDialingRule_);
      u8sCityCodeNoPrefix = new Asn1UTF8String (u8sCityCodeNoPrefix_);
      u8sVanityNumbers = new Asn1UTF8String (u8sVanityNumbers_);
      iUseVanity = new Asn1Integer (iUseVanity_);
      u8sAddressStreet = new Asn1UTF8String (u8sAddressStreet_);
      u8sAddressZIPCode = new Asn1UTF8String (u8sAddressZIPCode_);
      u8sAddressCity = new Asn1UTF8String (u8sAddressCity_);
      iUseTkSystem = new Asn1Integer (iUseTkSystem_);
      u8sTKLocalAccessCode = new Asn1UTF8String (u8sTKLocalAccessCode_);
      u8sTKLongDistanceAccessCode = new Asn1UTF8String (u8sTKLongDistanceAccessCode_);
      u8sTKInternationalAccessCode = new Asn1UTF8String (u8sTKInternationalAccessCode_);
      u8sTKPrivateAccessCode = new Asn1UTF8String (u8sTKPrivateAccessCode_);
      u8sTKAnschlussNr = new Asn1UTF8String (u8sTKAnschlussNr_);
      iTKMaxLenInternalNumbers = new Asn1Integer (iTKMaxLenInternalNumbers_);
      // Lists are assigned by reference, unlike the scalars above; a null list is stored as null
      // and would stop Encode.
      u8slistTKAkzListRemoveIn = u8slistTKAkzListRemoveIn_;
      u8slistTKAkzListRemoveOut = u8slistTKAkzListRemoveOut_;
      u8slistTKAkzListRemoveForwarding = u8slistTKAkzListRemoveForwarding_;
      u8slistTKDetectInternalRules = u8slistTKDetectInternalRules_;
      u8slistTKDetectExternalRules = u8slistTKDetectExternalRules_;
      // Fifth and last numeric element; like iCountryID, iUseVanity, iUseTkSystem and
      // iTKMaxLenInternalNumbers, it is converted from long into an Asn1Integer here.
      iUseAdvancedLCR = new Asn1Integer (iUseAdvancedLCR_);
      numberFormatRegExpressListIn = numberFormatRegExpressListIn_;
      numberFormatRegExpressListOut = numberFormatRegExpressListOut_;
      numberFormatRegExpressListDial = numberFormatRegExpressListDial_;
      projectPINRules = projectPINRules_;
      optionalParams = optionalParams_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }

   /// <summary>
   /// Primitive-argument overload without optionalParams; it leaves optionalParams null, which is
   /// allowed because it is the only element that Decode treats as optional.
   /// </summary>
   public AsnLocationInformation(String u8sLocationID_, long iCountryID_, String u8sCountryCode_, String u8sLocalPrefix_, String u8sNationalPrefix_, String u8sInternationalPrefix_, String u8sLocalDialingRule_, String u8sNationalDialingRule_, String u8sInternationalDialingRule_, String u8sCityCodeNoPrefix_, String u8sVanityNumbers_, long iUseVanity_, String u8sAddressStreet_, String u8sAddressZIPCode_, String u8sAddressCity_, long iUseTkSystem_, String u8sTKLocalAccessCode_, String u8sTKLongDistanceAccessCode_, String u8sTKInternationalAccessCode_, String u8sTKPrivateAccessCode_, String u8sTKAnschlussNr_, long iTKMaxLenInternalNumbers_, UTF8StringList u8slistTKAkzListRemoveIn_, UTF8StringList u8slistTKAkzListRemoveOut_, UTF8StringList u8slistTKAkzListRemoveForwarding_, UTF8StringList u8slistTKDetectInternalRules_, UTF8StringList u8slistTKDetectExternalRules_, long iUseAdvancedLCR_, AsnNumberFormatRegExpressList numberFormatRegExpressListIn_, AsnNumberFormatRegExpressList numberFormatRegExpressListOut_, AsnNumberFormatRegExpressList numberFormatRegExpressListDial_, AsnProjectPinRuleList projectPINRules_) {
      u8sLocationID = new Asn1UTF8String (u8sLocationID_);
      iCountryID = new Asn1Integer (iCountryID_);
      u8sCountryCode = new Asn1UTF8String (u8sCountryCode_);
      u8sLocalPrefix = new Asn1UTF8String (u8sLocalPrefix_);
      u8sNationalPrefix = new Asn1UTF8String (u8sNationalPrefix_);
      u8sInternationalPrefix = new Asn1UTF8String (u8sInternationalPrefix_);
      u8sLocalDialingRule = new Asn1UTF8String (u8sLocalDialingRule_);
      u8sNationalDialingRule = new Asn1UTF8String (u8sNationalDialingRule_);
      u8sInternationalDialingRule = new Asn1UTF8String (u8sInternationalDialingRule_);
      u8sCityCodeNoPrefix = new Asn1UTF8String (u8sCityCodeNoPrefix_);
      u8sVanityNumbers = new Asn1UTF8String (u8sVanityNumbers_);
      iUseVanity = new Asn1Integer (iUseVanity_);
      u8sAddressStreet = new Asn1UTF8String (u8sAddressStreet_);
      u8sAddressZIPCode = new Asn1UTF8String (u8sAddressZIPCode_);
      u8sAddressCity = new Asn1UTF8String (u8sAddressCity_);
      iUseTkSystem = new Asn1Integer (iUseTkSystem_);
      u8sTKLocalAccessCode = new Asn1UTF8String (u8sTKLocalAccessCode_);
      u8sTKLongDistanceAccessCode = new Asn1UTF8String (u8sTKLongDistanceAccessCode_);
      u8sTKInternationalAccessCode = new Asn1UTF8String (u8sTKInternationalAccessCode_);
      u8sTKPrivateAccessCode = new Asn1UTF8String (u8sTKPrivateAccessCode_);
      u8sTKAnschlussNr = new Asn1UTF8String (u8sTKAnschlussNr_);
      iTKMaxLenInternalNumbers = new Asn1Integer (iTKMaxLenInternalNumbers_);
      u8slistTKAkzListRemoveIn = u8slistTKAkzListRemoveIn_;
      u8slistTKAkzListRemoveOut = u8slistTKAkzListRemoveOut_;
      u8slistTKAkzListRemoveForwarding = u8slistTKAkzListRemoveForwarding_;
      u8slistTKDetectInternalRules = u8slistTKDetectInternalRules_;
      u8slistTKDetectExternalRules = u8slistTKDetectExternalRules_;
      iUseAdvancedLCR = new Asn1Integer (iUseAdvancedLCR_);
      numberFormatRegExpressListIn = numberFormatRegExpressListIn_;
      numberFormatRegExpressListOut = numberFormatRegExpressListOut_;
      numberFormatRegExpressListDial = numberFormatRegExpressListDial_;
      projectPINRules = projectPINRules_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }

   /**
    * Initialize all fields to default values
    * (Call for new object to be sent to Encode if you don't
    * go through constructor or Decode)
    */

   public void Init() {
      // Resets every element to null, including the extension holder; Decode calls this first so
      // values from an earlier decode can't survive into a new one when an element is missing or
      // the data is shorter.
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
      // Clearing extElem1 matters because Encode writes it whenever it is non-null; a stale
      // extension would otherwise be re-encoded.
      extElem1 = null;
   }

   /**
    * Decode
    */

   public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      // With explicit tagging the outer SEQUENCE tag is read here and its length becomes the limit
      // for the decode context; with implicit tagging the caller has already read the tag and
      // passes the content length in implicitLength.
      int bufferStart = explicitTagging ?
         MatchTag(buffer, Asn1Tag.SEQUENCE) :
         implicitLength;
      // Init must come after the outer tag is matched and before any element is read, so that a
      // decode that throws midway leaves only the fields reached so far set.
      Init();
      // The context tracks how many bytes of the sequence content remain, starting from
      // bufferStart; Expired() later tells whether the elements read so far used up the whole
      // length.
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufferStart);
      // One IntHolder is reused for every element: each MatchElemTag call overwrites mValue with
      // the length of the element it just matched.
      IntHolder lenHolder = new IntHolder();
      // Universal class, primitive form, tag 12 (UTF8String). The child is decoded with
      // explicitTagging true, so it handles its own tag as this class's Decode does at its start,
      // and lenHolder.mValue is passed through as the implicit length argument.
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sLocationID = new Asn1UTF8String();
         u8sLocationID.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      // Tag 2 is the INTEGER tag; iCountryID must come right after the location ID string or the
      // data is rejected.
      if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
         iCountryID = new Asn1Integer();
         iCountryID.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      // Elements are matched strictly in sequence: the string tag is the same for many
      // neighbouring fields, so a missing or reordered string element cannot be spotted here and
      // gets read into the wrong field until a type mismatch or a missing required element stops
      // the decode.
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sCountryCode = new Asn1UTF8String();
         u8sCountryCode.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sLocalPrefix = new Asn1UTF8String();
         u8sLocalPrefix.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sNationalPrefix = new Asn1UTF8String();
         u8sNationalPrefix.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sInternationalPrefix = new Asn1UTF8String();
         u8sInternationalPrefix.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sLocalDialingRule = new Asn1UTF8String();
         u8sLocalDialingRule.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sNationalDialingRule = new Asn1UTF8String();
         u8sNationalDialingRule.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sInternationalDialingRule = new Asn1UTF8String();
         u8sInternationalDialingRule.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sCityCodeNoPrefix = new Asn1UTF8String();
         u8sCityCodeNoPrefix.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sVanityNumbers = new Asn1UTF8String();
         u8sVanityNumbers.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      // A UTF8String found where this INTEGER is expected fails the tag match and throws
      // Asn1MissingRequiredException, which is how a missing element usually shows up.
      if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
         iUseVanity = new Asn1Integer();
         iUseVanity.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sAddressStreet = new Asn1UTF8String();
         u8sAddressStreet.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sAddressZIPCode = new Asn1UTF8String();
         u8sAddressZIPCode.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sAddressCity = new Asn1UTF8String();
         u8sAddressCity.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      // Each integer flag or count goes through the same path: match tag 2, create a new
      // Asn1Integer, decode it, or throw if absent.
      if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
         iUseTkSystem = new Asn1Integer();
         iUseTkSystem.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sTKLocalAccessCode = new Asn1UTF8String();
         u8sTKLocalAccessCode.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sTKLongDistanceAccessCode = new Asn1UTF8String();
         u8sTKLongDistanceAccessCode.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sTKInternationalAccessCode = new Asn1UTF8String();
         u8sTKInternationalAccessCode.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sTKPrivateAccessCode = new Asn1UTF8String();
         u8sTKPrivateAccessCode.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
         u8sTKAnschlussNr = new Asn1UTF8String();
         u8sTKAnschlussNr.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
         iTKMaxLenInternalNumbers = new Asn1Integer();
         iTKMaxLenInternalNumbers.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      // Form bit 32 with tag 16 is a constructed SEQUENCE; all five UTF8StringList elements, the
      // three regular-expression lists, projectPINRules and optionalParams share this tag, so only
      // their position tells them apart.
      if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
         u8slistTKAkzListRemoveIn = new UTF8StringList();
         u8slistTKAkzListRemoveIn.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
         u8slistTKAkzListRemoveOut = new UTF8StringList();
         u8slistTKAkzListRemoveOut.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
         u8slistTKAkzListRemoveForwarding = new UTF8StringList();
         u8slistTKAkzListRemoveForwarding.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
         u8slistTKDetectInternalRules = new UTF8StringList();
         u8slistTKDetectInternalRules.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
         u8slistTKDetectExternalRules = new UTF8StringList();
         u8slistTKDetectExternalRules.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      // Back to an INTEGER between the string lists and the regular-expression lists; a SEQUENCE
      // here would throw.
      if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
         iUseAdvancedLCR = new Asn1Integer();
         iUseAdvancedLCR.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      // The three AsnNumberFormatRegExpressList elements are read in the order In, Out, Dial,
      // matching their field order and the reverse order used in Encode.
      if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
         numberFormatRegExpressListIn = new AsnNumberFormatRegExpressList();
         numberFormatRegExpressListIn.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
         numberFormatRegExpressListOut = new AsnNumberFormatRegExpressList();
         numberFormatRegExpressListOut.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
         numberFormatRegExpressListDial = new AsnNumberFormatRegExpressList();
         numberFormatRegExpressListDial.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      // Last required element; everything after it is either optionalParams or extension data.
      if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
         projectPINRules = new AsnProjectPinRuleList();
         projectPINRules.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);
      // The only element without an else-throw: when the next tag is not a constructed SEQUENCE,
      // optionalParams stays null from Init and decoding goes on to the extension check.
      if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
         optionalParams = new AsnOptionalParameters();
         optionalParams.Decode(buffer, true, lenHolder.mValue);
      }
      // Content left over after the known elements is either out-of-order data or extension
      // elements added by a later schema.
      if (! context.Expired()) {
         // PeekTag looks at the next tag without consuming it, so the loop below can still decode
         // that element as part of the extension.
         Asn1Tag lookaheadTag = buffer.PeekTag();
         // A leftover element with a UTF8String, INTEGER or SEQUENCE tag has the same type as a
         // known element, so it is rejected as out of order instead of being swallowed as an
         // extension; for example a second optionalParams SEQUENCE throws here.
         if (lookaheadTag.Equals(0, 0, 12) ||
            lookaheadTag.Equals(0, 0, 2) ||
            lookaheadTag.Equals(0, 32, 16) || 
            false) {
            throw new Asn1SeqOrderException();
         }
         // Any other tag starts the extension area; all remaining elements up to the end of the
         // sequence are collected in one Asn1OpenExt.
         extElem1 = new Asn1OpenExt();
         // The loop stops when the context reports the sequence length used up, so every trailing
         // component is kept, in the order read.
         while (! context.Expired()) {
            extElem1.DecodeComponent(buffer);
         }
      }
      else extElem1 = null;
      // When the outer MatchTag returned the -9999 marker, the sequence is closed by an
      // end-of-contents tag that must be consumed here so the caller's buffer is positioned after
      // this value.
      if (explicitTagging && bufferStart == -9999) {
         MatchTag(buffer, Asn1Tag.EOC);
      }
   }
   /**
    * Encode
    */

   public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      // Running total of bytes written, returned to the caller so an enclosing type can add it
      // into its own length.
      int totalLength = 0;
      int len;
      // Elements are written last to first because the SEQUENCE tag and length are written after
      // them and must still end up in front; the buffer is filled from the end toward the start,
      // so the reverse call order puts u8sLocationID first in the bytes.
      if (extElem1 != null) {
         // Extension components are written with explicitTagging false because each one is stored
         // together with its own tag and length.
         len = extElem1.Encode(buffer, false);
         totalLength += len;
      }
      // optionalParams is the only element checked for null; skipping it here mirrors Decode,
      // which leaves it null when absent.
      if (optionalParams != null) {
         len = optionalParams.Encode(buffer, true);
         totalLength += len;
      }
      // From here on every required field is dereferenced without a check, so all of them must be
      // set, whether by a constructor, Decode or direct assignment, before Encode is called.
      len = projectPINRules.Encode(buffer, true);
      totalLength += len;
      len = numberFormatRegExpressListDial.Encode(buffer, true);
      totalLength += len;
      len = numberFormatRegExpressListOut.Encode(buffer, true);
      totalLength += len;
      len = numberFormatRegExpressListIn.Encode(buffer, true);
      totalLength += len;
      len = iUseAdvancedLCR.Encode(buffer, true);
      totalLength += len;
      len = u8slistTKDetectExternalRules.Encode(buffer, true);
      totalLength += len;
      len = u8slistTKDetectInternalRules.Encode(buffer, true);
      totalLength += len;
      len = u8slistTKAkzListRemoveForwarding.Encode(buffer, true);
      totalLength += len;
      len = u8slistTKAkzListRemoveOut.Encode(buffer, true);
      totalLength += len;
      len = u8slistTKAkzListRemoveIn.Encode(buffer, true);
      totalLength += len;
      len = iTKMaxLenInternalNumbers.Encode(buffer, true);
      totalLength += len;
      len = u8sTKAnschlussNr.Encode(buffer, true);
      totalLength += len;
      len = u8sTKPrivateAccessCode.Encode(buffer, true);
      totalLength += len;
      len = u8sTKInternationalAccessCode.Encode(buffer, true);
      totalLength += len;
      len = u8sTKLongDistanceAccessCode.Encode(buffer, true);
      totalLength += len;
      len = u8sTKLocalAccessCode.Encode(buffer, true);
      totalLength += len;
      len = iUseTkSystem.Encode(buffer, true);
      totalLength += len;
      len = u8sAddressCity.Encode(buffer, true);
      totalLength += len;
      len = u8sAddressZIPCode.Encode(buffer, true);
      totalLength += len;
      len = u8sAddressStreet.Encode(buffer, true);
      totalLength += len;
      len = iUseVanity.Encode(buffer, true);
      totalLength += len;
      len = u8sVanityNumbers.Encode(buffer, true);
      totalLength += len;
      len = u8sCityCodeNoPrefix.Encode(buffer, true);
      totalLength += len;
      len = u8sInternationalDialingRule.Encode(buffer, true);
      totalLength += len;
      len = u8sNationalDialingRule.Encode(buffer, true);
      totalLength += len;
      len = u8sLocalDialingRule.Encode(buffer, true);
      totalLength += len;
      len = u8sInternationalPrefix.Encode(buffer, true);
      totalLength += len;
      len = u8sNationalPrefix.Encode(buffer, true);
      totalLength += len;
      len = u8sLocalPrefix.Encode(buffer, true);
      totalLength += len;
      len = u8sCountryCode.Encode(buffer, true);
      totalLength += len;
      len = iCountryID.Encode(buffer, true);
      totalLength += len;
      // u8sLocationID is encoded last so that it appears first in the output, matching the first
      // element Decode expects.
      len = u8sLocationID.Encode(buffer, true);
      totalLength += len;
      // With explicit tagging the SEQUENCE tag and length are added around the content; for
      // example, 300 content bytes need a one-byte tag plus a three-byte long-form length, giving
      // 304. With implicit tagging only the content is written and the caller supplies its own
      // tag.
      if (explicitTagging) {
         totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }
      // The returned count covers everything this call added to the buffer, including the outer
      // tag and length when explicitTagging is true.
      return totalLength;
   }
   /**
    * Print to text writer
    */

   public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
      // Output is a nested block: the variable name and an opening brace at this level, then each
      // set element one level deeper, then a closing brace.
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      // Null fields are skipped rather than printed, so a partly built or partly decoded object
      // can still be printed; the labels are the field names as written.
      if (u8sLocationID != null)
         u8sLocationID.Print(_out, "u8sLocationID", _level + 1);
      if (iCountryID != null)
         iCountryID.Print(_out, "iCountryID", _level + 1);
      if (u8sCountryCode != null)
         u8sCountryCode.Print(_out, "u8sCountryCode", _level + 1);
      if (u8sLocalPrefix != null)
         u8sLocalPrefix.Print(_out, "u8sLocalPrefix", _level + 1);
      if (u8sNationalPrefix != null)
         u8sNationalPrefix.Print(_out, "u8sNationalPrefix", _level + 1);
      if (u8sInternationalPrefix != null)
         u8sInternationalPrefix.Print(_out, "u8sInternationalPrefix", _level + 1);
      if (u8sLocalDialingRule != null)
         u8sLocalDialingRule.Print(_out, "u8sLocalDialingRule", _level + 1);
      if (u8sNationalDialingRule != null)
         u8sNationalDialingRule.Print(_out, "u8sNationalDialingRule", _level + 1);
      if (u8sInternationalDialingRule != null)
         u8sInternationalDialingRule.Print(_out, "u8sInternationalDialingRule", _level + 1);
      if (u8sCityCodeNoPrefix != null)
         u8sCityCodeNoPrefix.Print(_out, "u8sCityCodeNoPrefix", _level + 1);
      if (u8sVanityNumbers != null)
         u8sVanityNumbers.Print(_out, "u8sVanityNumbers", _level + 1);
      if (iUseVanity != null)
         iUseVanity.Print(_out, "iUseVanity", _level + 1);
      if (u8sAddressStreet != null)
         u8sAddressStreet.Print(_out, "u8sAddressStreet", _level + 1);
      if (u8sAddressZIPCode != null)
         u8sAddressZIPCode.Print(_out, "u8sAddressZIPCode", _level + 1);
      if (u8sAddressCity != null)
         u8sAddressCity.Print(_out, "u8sAddressCity", _level + 1);
      if (iUseTkSystem != null)
         iUseTkSystem.Print(_out, "iUseTkSystem", _level + 1);
      if (u8sTKLocalAccessCode != null)
         u8sTKLocalAccessCode.Print(_out, "u8sTKLocalAccessCode", _level + 1);
      if (u8sTKLongDistanceAccessCode != null)
         u8sTKLongDistanceAccessCode.Print(_out, "u8sTKLongDistanceAccessCode", _level + 1);
      if (u8sTKInternationalAccessCode != null)
         u8sTKInternationalAccessCode.Print(_out, "u8sTKInternationalAccessCode", _level + 1);
      if (u8sTKPrivateAccessCode != null)
         u8sTKPrivateAccessCode.Print(_out, "u8sTKPrivateAccessCode", _level + 1);
      if (u8sTKAnschlussNr != null)
         u8sTKAnschlussNr.Print(_out, "u8sTKAnschlussNr", _level + 1);
      if (iTKMaxLenInternalNumbers != null)
         iTKMaxLenInternalNumbers.Print(_out, "iTKMaxLenInternalNumbers", _level + 1);
      if (u8slistTKAkzListRemoveIn != null)
         u8slistTKAkzListRemoveIn.Print(_out, "u8slistTKAkzListRemoveIn", _level + 1);
      if (u8slistTKAkzListRemoveOut != null)
         u8slistTKAkzListRemoveOut.Print(_out, "u8slistTKAkzListRemoveOut", _level + 1);
      if (u8slistTKAkzListRemoveForwarding != null)
         u8slistTKAkzListRemoveForwarding.Print(_out, "u8slistTKAkzListRemoveForwarding", _level + 1);
      if (u8slistTKDetectInternalRules != null)
         u8slistTKDetectInternalRules.Print(_out, "u8slistTKDetectInternalRules", _level + 1);
      if (u8slistTKDetectExternalRules != null)
         u8slistTKDetectExternalRules.Print(_out, "u8slistTKDetectExternalRules", _level + 1);
      if (iUseAdvancedLCR != null)
         iUseAdvancedLCR.Print(_out, "iUseAdvancedLCR", _level + 1);
      if (numberFormatRegExpressListIn != null)
         numberFormatRegExpressListIn.Print(_out, "numberFormatRegExpressListIn", _level + 1);
      if (numberFormatRegExpressListOut != null)
         numberFormatRegExpressListOut.Print(_out, "numberFormatRegExpressListOut", _level + 1);
      if (numberFormatRegExpressListDial != null)
         numberFormatRegExpressListDial.Print(_out, "numberFormatRegExpressListDial", _level + 1);
      if (projectPINRules != null)
         projectPINRules.Print(_out, "projectPINRules", _level + 1);
      // optionalParams prints only when present, in the same place it sits in the encoding.
      if (optionalParams != null)
         optionalParams.Print(_out, "optionalParams", _level + 1);
      // Extension data from Decode prints last, after all known elements.
      if (extElem1 != null)
         extElem1.Print(_out, "extElem1", _level + 1);
      // The closing brace is indented to the same level as the opening line so nested records line
      // up.
      Indent(_out, _level);
      _out.WriteLine("}");
   }

   /// <summary>
   /// First element on the wire and the first one Decode requires; the fields from here down are
   /// declared in wire order.
   /// </summary>
   public Asn1UTF8String u8sLocationID;
   public Asn1Integer iCountryID;
   public Asn1UTF8String u8sCountryCode;
   public Asn1UTF8String u8sLocalPrefix;
   public Asn1UTF8String u8sNationalPrefix;
   public Asn1UTF8String u8sInternationalPrefix;
   public Asn1UTF8String u8sLocalDialingRule;
   public Asn1UTF8String u8sNationalDialingRule;
   public Asn1UTF8String u8sInternationalDialingRule;
   public Asn1UTF8String u8sCityCodeNoPrefix;
   public Asn1UTF8String u8sVanityNumbers;
   /// <summary>
   /// Integer element that sits between two groups of string elements; Decode requires it right
   /// after u8sVanityNumbers.
   /// </summary>
   public Asn1Integer iUseVanity;
   public Asn1UTF8String u8sAddressStreet;
   public Asn1UTF8String u8sAddressZIPCode;
   public Asn1UTF8String u8sAddressCity;
   public Asn1Integer iUseTkSystem;
   public Asn1UTF8String u8sTKLocalAccessCode;
   public Asn1UTF8String u8sTKLongDistanceAccessCode;
   public Asn1UTF8String u8sTKInternationalAccessCode;
   public Asn1UTF8String u8sTKPrivateAccessCode;
   public Asn1UTF8String u8sTKAnschlussNr;
   /// <summary>
   /// Last scalar element before the block of five string lists; in Decode it is the final INTEGER
   /// read before the first SEQUENCE tag.
   /// </summary>
   public Asn1Integer iTKMaxLenInternalNumbers;
   /// <summary>
   /// The first of five UTF8StringList elements that all share the SEQUENCE tag, so their relative
   /// order is the only thing that keeps them apart when decoding.
   /// </summary>
   public UTF8StringList u8slistTKAkzListRemoveIn;
   public UTF8StringList u8slistTKAkzListRemoveOut;
   public UTF8StringList u8slistTKAkzListRemoveForwarding;
   public UTF8StringList u8slistTKDetectInternalRules;
   public UTF8StringList u8slistTKDetectExternalRules;
   public Asn1Integer iUseAdvancedLCR;
   /// <summary>
   /// The first of three regular-expression lists that are decoded and encoded as whole
   /// sub-sequences by their own types.
   /// </summary>
   public AsnNumberFormatRegExpressList numberFormatRegExpressListIn;
   public AsnNumberFormatRegExpressList numberFormatRegExpressListOut;
   public AsnNumberFormatRegExpressList numberFormatRegExpressListDial;
   /// <summary>
   /// Last required element; Encode writes it without a null check.
   /// </summary>
   public AsnProjectPinRuleList projectPINRules;
   /// <summary>
   /// Optional element: null means it is left out of the encoding, and Decode leaves it null when
   /// the next tag is not a SEQUENCE.
   /// </summary>
   public AsnOptionalParameters optionalParams;
   /// <summary>
   /// Holds any trailing elements that are not part of the known sequence; Decode fills it only
   /// when content remains after the known elements, Encode writes it back unchanged, and Init
   /// clears it.
   /// </summary>
   public Asn1OpenExt extElem1;
}
}
