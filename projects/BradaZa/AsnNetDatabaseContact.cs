/*
 * Converts a contact record to and from a BER-encoded ASN.1 SEQUENCE in which every member is
 * optional and carries a context tag: 53 UTF-8 text members at [0] to [52], a constructed list at
 * [53], a boolean and two integers at [54] to [56], a constructed parameter block at [57], and any
 * unknown trailing elements. A null field means the member is absent, and Encode and Print skip
 * it. Decode clears all fields with Init, then reads members in ascending tag order and rejects a
 * known tag that arrives late. Encode writes members in descending order into a buffer filled from
 * the back, so the output reads in ascending order.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{


/// <summary>
/// Hides this type from COM clients; managed callers are not affected.
/// </summary>
[ComVisible(false)]
public class AsnNetDatabaseContact : Asn1Type
{
  /// <summary>
  /// Fifty-three optional UTF-8 members, declared in the same order as their context tags [0]
  /// through [52]. Null means the member is absent, so Encode omits it and Print skips it. Decode
  /// creates an object only for a member whose tag is actually present, so a reader can tell an
  /// absent member (null) from one sent as an empty string.
  /// </summary>
  public Asn1UTF8String u8sFound, u8sDatabaseName, u8sEntryIDDB, 
    u8sEntryIDStore, u8sEntryID, u8sCtiServerUserName, u8sDisplayName, 
    u8sFirstName, u8sLastName, u8sJobTitle, u8sCompany, u8sDepartment, 
    u8sOfficeRoomNumber, u8sCustomerID, u8sBusinessAddressStreet, 
    u8sBusinessAddressPostalCode, u8sBusinessAddressCity, u8sBusinessAddressState, 
    u8sBusinessAddressCountry, u8sPrivateAddressStreet, u8sPrivateAddressPostalCode, 
    u8sPrivateAddressCity, u8sPrivateAddressState, u8sPrivateAddressCountry, 
    u8sOtherAddressStreet, u8sOtherAddressPostalCode, u8sOtherAddressCity, 
    u8sOtherAddressState, u8sOtherAddressCountry, u8sEMail, u8sEMail2, 
    u8sEMail3, u8sSIPAddress, u8sWebPageURL, u8sPhoneBusiness, u8sPhoneBusiness2, 
    u8sCompanyMainTelephoneNumber, u8sAssistantTelephoneNumber, u8sPhoneHome, 
    u8sPhoneHome2, u8sPrimaryTelephoneNumber, u8sPhoneMobile, u8sCarTelephoneNumber, 
    u8sRadioTelephoneNumber, u8sPagerTelephoneNumber, u8sOtherTelephoneNumber, 
    u8sCallbackTelephoneNumber, u8sISDNTelephoneNumber, u8sTTYTTDTelephoneNumber, 
    u8sFaxBusiness, u8sFaxHome, u8sBody, u8sDirectWebLink;
  /// <summary>
  /// Constructed member [53]. Its tag carries the constructed bit 0x20, unlike the primitive
  /// members around it. When it arrives with indefinite length, Decode must also consume the
  /// end-of-contents marker after it.
  /// </summary>
  public AsnStringPairList customFields;
  /// <summary>
  /// Member [54]; null means absent, not false.
  /// </summary>
  public Asn1Boolean bValid;
  /// <summary>
  /// Members [55] and [56]. The string-based constructor builds them from long values, and the
  /// other constructor takes them as already-wrapped objects.
  /// </summary>
  public Asn1Integer iPrivateContact, iCtiServerUser;
  /// <summary>
  /// Constructed member [57], the last tagged member. It is handled like customFields, including
  /// the end-of-contents step after an indefinite-length encoding.
  /// </summary>
  public AsnOptionalParameters optionalParams;
  /// <summary>
  /// Holds every element that follows the known members inside the sequence, decoded one component
  /// at a time. Encode writes it into the back-filled buffer first, so it lands after all tagged
  /// members, with no wrapping tag of its own. No constructor sets it.
  /// </summary>
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Leaves every member null, so until fields are assigned or Decode fills them the instance
  /// encodes as an empty sequence. Every constructor passes the same _rtkey value from
  /// _UC_Server_Access_Protocol_CommonValues to SetKey.
  /// </summary>
  public AsnNetDatabaseContact() {SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);}
  /// <summary>
  /// Stores each argument reference as given, without wrapping or copying, and passing null for any
  /// member leaves that member absent. Because the objects are shared with the caller, changing one
  /// of them after construction also changes what this instance encodes. extElem1 is not a
  /// parameter and stays null.
  /// </summary>
  public AsnNetDatabaseContact(Asn1UTF8String u8sFound_, Asn1UTF8String u8sDatabaseName_, Asn1UTF8String u8sEntryIDDB_, Asn1UTF8String u8sEntryIDStore_, Asn1UTF8String u8sEntryID_, Asn1UTF8String u8sCtiServerUserName_, Asn1UTF8String u8sDisplayName_, Asn1UTF8String u8sFirstName_, Asn1UTF8String u8sLastName_, Asn1UTF8String u8sJobTitle_, Asn1UTF8String u8sCompany_, Asn1UTF8String u8sDepartment_, Asn1UTF8String u8sOfficeRoomNumber_, Asn1UTF8String u8sCustomerID_, Asn1UTF8String u8sBusinessAddressStreet_, Asn1UTF8String u8sBusinessAddressPostalCode_, Asn1UTF8String u8sBusinessAddressCity_, Asn1UTF8String u8sBusinessAddressState_, Asn1UTF8String u8sBusinessAddressCountry_, Asn1UTF8String u8sPrivateAddressStreet_, Asn1UTF8String u8sPrivateAddressPostalCode_, Asn1UTF8String u8sPrivateAddressCity_, Asn1UTF8String u8sPrivateAddressState_, Asn1UTF8String u8sPrivateAddressCountry_, Asn1UTF8String u8sOtherAddressStreet_, Asn1UTF8String u8sOtherAddressPostalCode_, Asn1UTF8String u8sOtherAddressCity_, Asn1UTF8String u8sOtherAddressState_, Asn1UTF8String u8sOtherAddressCountry_, Asn1UTF8String u8sEMail_, Asn1UTF8String u8sEMail2_, Asn1UTF8String u8sEMail3_, Asn1UTF8String u8sSIPAddress_, Asn1UTF8String u8sWebPageURL_, Asn1UTF8String u8sPhoneBusiness_, Asn1UTF8String u8sPhoneBusiness2_, Asn1UTF8String u8sCompanyMainTelephoneNumber_, Asn1UTF8String u8sAssistantTelephoneNumber_, Asn1UTF8String u8sPhoneHome_, Asn1UTF8String u8sPhoneHome2_, Asn1UTF8String u8sPrimaryTelephoneNumber_, Asn1UTF8String u8sPhoneMobile_, Asn1UTF8String u8sCarTelephoneNumber_, Asn1UTF8String u8sRadioTelephoneNumber_, Asn1UTF8String u8sPagerTelephoneNumber_, Asn1UTF8String u8sOtherTelephoneNumber_, Asn1UTF8String u8sCallbackTelephoneNumber_, Asn1UTF8String u8sISDNTelephoneNumber_, Asn1UTF8String u8sTTYTTDTelephoneNumber_, Asn1UTF8String u8sFaxBusiness_, Asn1UTF8String u8sFaxHome_, Asn1UTF8String u8sBody_, Asn1UTF8String u8sDirectWebLink_, AsnStringPairList customFields_, Asn1Boolean bValid_, Asn1Integer iPrivateContact_, Asn1Integer iCtiServerUser_, AsnOptionalParameters optionalParams_) {
    u8sFound = u8sFound_;
    u8sDatabaseName = u8sDatabaseName_;
    u8sEntryIDDB = u8sEntryIDDB_;
    u8sEntryIDStore = u8sEntryIDStore_;
    u8sEntryID = u8sEntryID_;
    u8sCtiServerUserName = u8sCtiServerUserName_;
    u8sDisplayName = u8sDisplayName_;
    u8sFirstName = u8sFirstName_;
    u8sLastName = u8sLastName_;
    u8sJobTitle = u8sJobTitle_;
    u8sCompany = u8sCompany_;
    u8sDepartment = u8sDepartment_;
    u8sOfficeRoomNumber = u8sOfficeRoomNumber_;
    u8sCustomerID = u8sCustomerID_;
    u8sBusinessAddressStreet = u8sBusinessAddressStreet_;
    u8sBusinessAddressPostalCode = u8sBusinessAddressPostalCode_;
    u8sBusinessAddressCity = u8sBusinessAddressCity_;
    u8sBusinessAddressState = u8sBusinessAddressState_;
    u8sBusinessAddressCountry = u8sBusinessAddressCountry_;
    u8sPrivateAddressStreet = u8sPrivateAddressStreet_;
    u8sPrivateAddressPostalCode = u8sPrivateAddressPostalCode_;
    u8sPrivateAddressCity = u8sPrivateAddressCity_;
    u8sPrivateAddressState = u8sPrivateAddressState_;
    u8sPrivateAddressCountry = u8sPrivateAddressCountry_;
    u8sOtherAddressStreet = u8sOtherAddressStreet_;
    u8sOtherAddressPostalCode = u8sOtherAddressPostalCode_;
    u8sOtherAddressCity = u8sOtherAddressCity_;
    u8sOtherAddressState = u8sOtherAddressState_;
    u8sOtherAddressCountry = u8sOtherAddressCountry_;
    u8sEMail = u8sEMail_;
    u8sEMail2 = u8sEMail2_;
    u8sEMail3 = u8sEMail3_;
    u8sSIPAddress = u8sSIPAddress_;
    u8sWebPageURL = u8sWebPageURL_;
    u8sPhoneBusiness = u8sPhoneBusiness_;
    u8sPhoneBusiness2 = u8sPhoneBusiness2_;
    u8sCompanyMainTelephoneNumber = u8sCompanyMainTelephoneNumber_;
    u8sAssistantTelephoneNumber = u8sAssistantTelephoneNumber_;
    u8sPhoneHome = u8sPhoneHome_;
    u8sPhoneHome2 = u8sPhoneHome2_;
    u8sPrimaryTelephoneNumber = u8sPrimaryTelephoneNumber_;
    u8sPhoneMobile = u8sPhoneMobile_;
    u8sCarTelephoneNumber = u8sCarTelephoneNumber_;
    u8sRadioTelephoneNumber = u8sRadioTelephoneNumber_;
    u8sPagerTelephoneNumber = u8sPagerTelephoneNumber_;
    u8sOtherTelephoneNumber = u8sOtherTelephoneNumber_;
    u8sCallbackTelephoneNumber = u8sCallbackTelephoneNumber_;
    u8sISDNTelephoneNumber = u8sISDNTelephoneNumber_;
    u8sTTYTTDTelephoneNumber = u8sTTYTTDTelephoneNumber_;
    u8sFaxBusiness = u8sFaxBusiness_;
    u8sFaxHome = u8sFaxHome_;
    u8sBody = u8sBody_;
    u8sDirectWebLink = u8sDirectWebLink_;
    customFields = customFields_;
    bValid = bValid_;
    iPrivateContact = iPrivateContact_;
    iCtiServerUser = iCtiServerUser_;
    this.optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
  }
  /// <summary>
  /// Overload that wraps each plain value in a fresh runtime object. Unlike the overload above,
  /// every string member, bValid, iPrivateContact and iCtiServerUser end up non-null, so Encode
  /// always writes them, even for an empty string, false or zero. Only customFields and
  /// optionalParams can still be left absent, by passing null.
  /// </summary>
  public AsnNetDatabaseContact(
      string u8sFound_, string u8sDatabaseName_, string u8sEntryIDDB_, 
      string u8sEntryIDStore_, string u8sEntryID_, string u8sCtiServerUserName_, 
      string u8sDisplayName_, string u8sFirstName_, string u8sLastName_, 
      string u8sJobTitle_, string u8sCompany_, string u8sDepartment_, 
      string u8sOfficeRoomNumber_, string u8sCustomerID_, 
      string u8sBusinessAddressStreet_, string u8sBusinessAddressPostalCode_, 
      string u8sBusinessAddressCity_, string u8sBusinessAddressState_, 
      string u8sBusinessAddressCountry_, string u8sPrivateAddressStreet_, 
      string u8sPrivateAddressPostalCode_, string u8sPrivateAddressCity_, 
      string u8sPrivateAddressState_, string u8sPrivateAddressCountry_, 
      string u8sOtherAddressStreet_, string u8sOtherAddressPostalCode_, 
      string u8sOtherAddressCity_, string u8sOtherAddressState_, 
      string u8sOtherAddressCountry_, string u8sEMail_, string u8sEMail2_, 
      string u8sEMail3_, string u8sSIPAddress_, string u8sWebPageURL_, 
      string u8sPhoneBusiness_, string u8sPhoneBusiness2_, 
      string u8sCompanyMainTelephoneNumber_, string u8sAssistantTelephoneNumber_, 
      string u8sPhoneHome_, string u8sPhoneHome2_, string u8sPrimaryTelephoneNumber_, 
      string u8sPhoneMobile_, string u8sCarTelephoneNumber_, 
      string u8sRadioTelephoneNumber_, string u8sPagerTelephoneNumber_, 
      string u8sOtherTelephoneNumber_, string u8sCallbackTelephoneNumber_, 
      string u8sISDNTelephoneNumber_, string u8sTTYTTDTelephoneNumber_, 
      string u8sFaxBusiness_, string u8sFaxHome_, string u8sBody_, 
      string u8sDirectWebLink_, AsnStringPairList customFields_, bool bValid_, 
      long iPrivateContact_, long iCtiServerUser_, 
      AsnOptionalParameters optionalParams_) 
  {
    // A new wrapper is built whatever the argument holds, so a null or empty argument does not
    // make this member absent.
    u8sFound = new Asn1UTF8String(u8sFound_);
    u8sDatabaseName = new Asn1UTF8String(u8sDatabaseName_);
    u8sEntryIDDB = new Asn1UTF8String(u8sEntryIDDB_);
    u8sEntryIDStore = new Asn1UTF8String(u8sEntryIDStore_);
    u8sEntryID = new Asn1UTF8String(u8sEntryID_);
    u8sCtiServerUserName = new Asn1UTF8String(u8sCtiServerUserName_);
    u8sDisplayName = new Asn1UTF8String(u8sDisplayName_);
    u8sFirstName = new Asn1UTF8String(u8sFirstName_);
    u8sLastName = new Asn1UTF8String(u8sLastName_);
    u8sJobTitle = new Asn1UTF8String(u8sJobTitle_);
    u8sCompany = new Asn1UTF8String(u8sCompany_);
    u8sDepartment = new Asn1UTF8String(u8sDepartment_);
    u8sOfficeRoomNumber = new Asn1UTF8String(u8sOfficeRoomNumber_);
    u8sCustomerID = new Asn1UTF8String(u8sCustomerID_);
    u8sBusinessAddressStreet = new Asn1UTF8String(u8sBusinessAddressStreet_);
    u8sBusinessAddressPostalCode = new Asn1UTF8String(u8sBusinessAddressPostalCode_
      );
    u8sBusinessAddressCity = new Asn1UTF8String(u8sBusinessAddressCity_);
    u8sBusinessAddressState = new Asn1UTF8String(u8sBusinessAddressState_);
    u8sBusinessAddressCountry = new Asn1UTF8String(u8sBusinessAddressCountry_);
    u8sPrivateAddressStreet = new Asn1UTF8String(u8sPrivateAddressStreet_);
    u8sPrivateAddressPostalCode = new Asn1UTF8String(u8sPrivateAddressPostalCode_);
    u8sPrivateAddressCity = new Asn1UTF8String(u8sPrivateAddressCity_);
    u8sPrivateAddressState = new Asn1UTF8String(u8sPrivateAddressState_);
    u8sPrivateAddressCountry = new Asn1UTF8String(u8sPrivateAddressCountry_);
    u8sOtherAddressStreet = new Asn1UTF8String(u8sOtherAddressStreet_);
    u8sOtherAddressPostalCode = new Asn1UTF8String(u8sOtherAddressPostalCode_);
    u8sOtherAddressCity = new Asn1UTF8String(u8sOtherAddressCity_);
    u8sOtherAddressState = new Asn1UTF8String(u8sOtherAddressState_);
    u8sOtherAddressCountry = new Asn1UTF8String(u8sOtherAddressCountry_);
    u8sEMail = new Asn1UTF8String(u8sEMail_);
    u8sEMail2 = new Asn1UTF8String(u8sEMail2_);
    u8sEMail3 = new Asn1UTF8String(u8sEMail3_);
    u8sSIPAddress = new Asn1UTF8String(u8sSIPAddress_);
    u8sWebPageURL = new Asn1UTF8String(u8sWebPageURL_);
    u8sPhoneBusiness = new Asn1UTF8String(u8sPhoneBusiness_);
    u8sPhoneBusiness2 = new Asn1UTF8String(u8sPhoneBusiness2_);
    u8sCompanyMainTelephoneNumber = new Asn1UTF8String(u8sCompanyMainTelephoneNumber_
      );
    u8sAssistantTelephoneNumber = new Asn1UTF8String(u8sAssistantTelephoneNumber_);
    u8sPhoneHome = new Asn1UTF8String(u8sPhoneHome_);
    u8sPhoneHome2 = new Asn1UTF8String(u8sPhoneHome2_);
    u8sPrimaryTelephoneNumber = new Asn1UTF8String(u8sPrimaryTelephoneNumber_);
    u8sPhoneMobile = new Asn1UTF8String(u8sPhoneMobile_);
    u8sCarTelephoneNumber = new Asn1UTF8String(u8sCarTelephoneNumber_);
    u8sRadioTelephoneNumber = new Asn1UTF8String(u8sRadioTelephoneNumber_);
    u8sPagerTelephoneNumber = new Asn1UTF8String(u8sPagerTelephoneNumber_);
    u8sOtherTelephoneNumber = new Asn1UTF8String(u8sOtherTelephoneNumber_);
    u8sCallbackTelephoneNumber = new Asn1UTF8String(u8sCallbackTelephoneNumber_);
    u8sISDNTelephoneNumber = new Asn1UTF8String(u8sISDNTelephoneNumber_);
    u8sTTYTTDTelephoneNumber = new Asn1UTF8String(u8sTTYTTDTelephoneNumber_);
    u8sFaxBusiness = new Asn1UTF8String(u8sFaxBusiness_);
    u8sFaxHome = new Asn1UTF8String(u8sFaxHome_);
    u8sBody = new Asn1UTF8String(u8sBody_);
    u8sDirectWebLink = new Asn1UTF8String(u8sDirectWebLink_);
    // The list is not wrapped: the caller's object is stored and shared, and null leaves [53]
    // absent.
    customFields = customFields_;
    // A false flag is still encoded as a present [54] member, whose content is a single byte.
    bValid = new Asn1Boolean(bValid_);
    // The long is wrapped as is. BER writes an integer in the fewest two's-complement bytes, so 0
    // or 1 takes one content byte and 200 takes two (0x00 0xC8), because the leading 0x00 keeps
    // the sign bit clear.
    iPrivateContact = new Asn1Integer(iPrivateContact_);
    iCtiServerUser = new Asn1Integer(iCtiServerUser_);
    // The parameter block is stored as given and shared with the caller; null leaves [57] absent.
    this.optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
  }
  /// <summary>
  /// Clears every member, extElem1 included, back to absent. Decode calls it before reading, so
  /// values from an earlier decode or from a constructor are not carried into the new result, and a
  /// member missing from the input reads back as null.
  /// </summary>
  public void Init() 
  {
    u8sFound = null;
    u8sDatabaseName = null;
    u8sEntryIDDB = null;
    u8sEntryIDStore = null;
    u8sEntryID = null;
    u8sCtiServerUserName = null;
    u8sDisplayName = null;
    u8sFirstName = null;
    u8sLastName = null;
    u8sJobTitle = null;
    u8sCompany = null;
    u8sDepartment = null;
    u8sOfficeRoomNumber = null;
    u8sCustomerID = null;
    u8sBusinessAddressStreet = null;
    u8sBusinessAddressPostalCode = null;
    u8sBusinessAddressCity = null;
    u8sBusinessAddressState = null;
    u8sBusinessAddressCountry = null;
    u8sPrivateAddressStreet = null;
    u8sPrivateAddressPostalCode = null;
    u8sPrivateAddressCity = null;
    u8sPrivateAddressState = null;
    u8sPrivateAddressCountry = null;
    u8sOtherAddressStreet = null;
    u8sOtherAddressPostalCode = null;
    u8sOtherAddressCity = null;
    u8sOtherAddressState = null;
    u8sOtherAddressCountry = null;
    u8sEMail = null;
    u8sEMail2 = null;
    u8sEMail3 = null;
    u8sSIPAddress = null;
    u8sWebPageURL = null;
    u8sPhoneBusiness = null;
    u8sPhoneBusiness2 = null;
    u8sCompanyMainTelephoneNumber = null;
    u8sAssistantTelephoneNumber = null;
    u8sPhoneHome = null;
    u8sPhoneHome2 = null;
    u8sPrimaryTelephoneNumber = null;
    u8sPhoneMobile = null;
    u8sCarTelephoneNumber = null;
    u8sRadioTelephoneNumber = null;
    u8sPagerTelephoneNumber = null;
    u8sOtherTelephoneNumber = null;
    u8sCallbackTelephoneNumber = null;
    u8sISDNTelephoneNumber = null;
    u8sTTYTTDTelephoneNumber = null;
    u8sFaxBusiness = null;
    u8sFaxHome = null;
    u8sBody = null;
    u8sDirectWebLink = null;
    customFields = null;
    bValid = null;
    iPrivateContact = null;
    iCtiServerUser = null;
    optionalParams = null;
    // Clearing extElem1 as well means decoding input without extensions does not keep elements
    // from a previous decode.
    extElem1 = null;
  }
  /// <summary>
  /// Reads one instance from BER data. With explicitTagging the universal SEQUENCE tag and its
  /// length are read here; otherwise the outer tag has already been consumed and implicitLength
  /// gives the content length. Members are matched strictly in ascending tag order, and each absent
  /// one stays null. Whatever is left afterwards either raises Asn1SeqOrderException or becomes
  /// extElem1.
  /// </summary>
  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, 
      int implicitLength) 
  {
    // len is the content length of the sequence. A value of -9999 means the sequence has no
    // definite length and ends with an end-of-contents marker, which is checked at the end of this
    // method.
    int len = explicitTagging ? 
      MatchTag(buffer, Asn1Tag.SEQUENCE) : 
      implicitLength;

    // Must run before matching: a member that is not found is never assigned, so without this
    // reset an old value would remain.
    Init();
    // The context is built over this sequence's length, and its Expired check below tells when the
    // content has been read in full.
    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
    // Reused by every MatchElemTag call. After a successful match it holds the length of that
    // member's content, which is passed to the member's own Decode as its implicit length.
    IntHolder lenHolder = new IntHolder();
    // Each probe gives class 0x80 (context-specific), form 0x00 (primitive) or 0x20 (constructed),
    // and the tag number. On a match the tag and length are consumed and the content follows. On a
    // miss the member is treated as absent and the next number is tried, so members may be skipped
    // but not reordered.
    bool matched = context.MatchElemTag((short)0x80, (short)0x00, 0, lenHolder, 
        true);
    if (matched) 
    {
      u8sFound = new Asn1UTF8String();
      // Passing false makes the context tag just matched stand in for the UTF8String's own
      // universal tag, so only the content bytes are read, lenHolder.mValue of them.
      u8sFound.Decode(buffer, false, lenHolder.mValue);
    }
    // Each probe runs even after earlier ones missed, so a later member is still found when
    // earlier ones are absent.
    matched = context.MatchElemTag((short)0x80, (short)0x00, 1, lenHolder, true);
    if (matched) 
    {
      u8sDatabaseName = new Asn1UTF8String();
      u8sDatabaseName.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 2, lenHolder, true);
    if (matched) 
    {
      u8sEntryIDDB = new Asn1UTF8String();
      u8sEntryIDDB.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 3, lenHolder, true);
    if (matched) 
    {
      u8sEntryIDStore = new Asn1UTF8String();
      u8sEntryIDStore.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 4, lenHolder, true);
    if (matched) 
    {
      u8sEntryID = new Asn1UTF8String();
      u8sEntryID.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 5, lenHolder, true);
    if (matched) 
    {
      u8sCtiServerUserName = new Asn1UTF8String();
      u8sCtiServerUserName.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 6, lenHolder, true);
    if (matched) 
    {
      u8sDisplayName = new Asn1UTF8String();
      u8sDisplayName.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 7, lenHolder, true);
    if (matched) 
    {
      u8sFirstName = new Asn1UTF8String();
      u8sFirstName.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 8, lenHolder, true);
    if (matched) 
    {
      u8sLastName = new Asn1UTF8String();
      u8sLastName.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 9, lenHolder, true);
    if (matched) 
    {
      u8sJobTitle = new Asn1UTF8String();
      u8sJobTitle.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 10, lenHolder, true);
    if (matched) 
    {
      u8sCompany = new Asn1UTF8String();
      u8sCompany.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 11, lenHolder, true);
    if (matched) 
    {
      u8sDepartment = new Asn1UTF8String();
      u8sDepartment.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 12, lenHolder, true);
    if (matched) 
    {
      u8sOfficeRoomNumber = new Asn1UTF8String();
      u8sOfficeRoomNumber.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 13, lenHolder, true);
    if (matched) 
    {
      u8sCustomerID = new Asn1UTF8String();
      u8sCustomerID.Decode(buffer, false, lenHolder.mValue);
    }
    // Tags [14] to [18] hold the business address parts, the private address follows at [19] to
    // [23] and the other address at [24] to [28]. Each group uses the same order: street, postal
    // code, city, state, country.
    matched = context.MatchElemTag((short)0x80, (short)0x00, 14, lenHolder, true);
    if (matched) 
    {
      u8sBusinessAddressStreet = new Asn1UTF8String();
      u8sBusinessAddressStreet.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 15, lenHolder, true);
    if (matched) 
    {
      u8sBusinessAddressPostalCode = new Asn1UTF8String();
      u8sBusinessAddressPostalCode.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 16, lenHolder, true);
    if (matched) 
    {
      u8sBusinessAddressCity = new Asn1UTF8String();
      u8sBusinessAddressCity.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 17, lenHolder, true);
    if (matched) 
    {
      u8sBusinessAddressState = new Asn1UTF8String();
      u8sBusinessAddressState.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 18, lenHolder, true);
    if (matched) 
    {
      u8sBusinessAddressCountry = new Asn1UTF8String();
      u8sBusinessAddressCountry.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 19, lenHolder, true);
    if (matched) 
    {
      u8sPrivateAddressStreet = new Asn1UTF8String();
      u8sPrivateAddressStreet.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 20, lenHolder, true);
    if (matched) 
    {
      u8sPrivateAddressPostalCode = new Asn1UTF8String();
      u8sPrivateAddressPostalCode.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 21, lenHolder, true);
    if (matched) 
    {
      u8sPrivateAddressCity = new Asn1UTF8String();
      u8sPrivateAddressCity.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 22, lenHolder, true);
    if (matched) 
    {
      u8sPrivateAddressState = new Asn1UTF8String();
      u8sPrivateAddressState.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 23, lenHolder, true);
    if (matched) 
    {
      u8sPrivateAddressCountry = new Asn1UTF8String();
      u8sPrivateAddressCountry.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 24, lenHolder, true);
    if (matched) 
    {
      u8sOtherAddressStreet = new Asn1UTF8String();
      u8sOtherAddressStreet.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 25, lenHolder, true);
    if (matched) 
    {
      u8sOtherAddressPostalCode = new Asn1UTF8String();
      u8sOtherAddressPostalCode.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 26, lenHolder, true);
    if (matched) 
    {
      u8sOtherAddressCity = new Asn1UTF8String();
      u8sOtherAddressCity.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 27, lenHolder, true);
    if (matched) 
    {
      u8sOtherAddressState = new Asn1UTF8String();
      u8sOtherAddressState.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 28, lenHolder, true);
    if (matched) 
    {
      u8sOtherAddressCountry = new Asn1UTF8String();
      u8sOtherAddressCountry.Decode(buffer, false, lenHolder.mValue);
    }
    // Tags [29] to [31] are the three e-mail members. From [31] upward BER needs the multi-byte
    // high-tag-number form; for example, [31] primitive is written as 0x9F 0x1F.
    matched = context.MatchElemTag((short)0x80, (short)0x00, 29, lenHolder, true);
    if (matched) 
    {
      u8sEMail = new Asn1UTF8String();
      u8sEMail.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 30, lenHolder, true);
    if (matched) 
    {
      u8sEMail2 = new Asn1UTF8String();
      u8sEMail2.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 31, lenHolder, true);
    if (matched) 
    {
      u8sEMail3 = new Asn1UTF8String();
      u8sEMail3.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 32, lenHolder, true);
    if (matched) 
    {
      u8sSIPAddress = new Asn1UTF8String();
      u8sSIPAddress.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 33, lenHolder, true);
    if (matched) 
    {
      u8sWebPageURL = new Asn1UTF8String();
      u8sWebPageURL.Decode(buffer, false, lenHolder.mValue);
    }
    // Tags [34] to [48] are the fifteen telephone members, decoded the same way as all other text
    // members.
    matched = context.MatchElemTag((short)0x80, (short)0x00, 34, lenHolder, true);
    if (matched) 
    {
      u8sPhoneBusiness = new Asn1UTF8String();
      u8sPhoneBusiness.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 35, lenHolder, true);
    if (matched) 
    {
      u8sPhoneBusiness2 = new Asn1UTF8String();
      u8sPhoneBusiness2.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 36, lenHolder, true);
    if (matched) 
    {
      u8sCompanyMainTelephoneNumber = new Asn1UTF8String();
      u8sCompanyMainTelephoneNumber.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 37, lenHolder, true);
    if (matched) 
    {
      u8sAssistantTelephoneNumber = new Asn1UTF8String();
      u8sAssistantTelephoneNumber.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 38, lenHolder, true);
    if (matched) 
    {
      u8sPhoneHome = new Asn1UTF8String();
      u8sPhoneHome.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 39, lenHolder, true);
    if (matched) 
    {
      u8sPhoneHome2 = new Asn1UTF8String();
      u8sPhoneHome2.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 40, lenHolder, true);
    if (matched) 
    {
      u8sPrimaryTelephoneNumber = new Asn1UTF8String();
      u8sPrimaryTelephoneNumber.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 41, lenHolder, true);
    if (matched) 
    {
      u8sPhoneMobile = new Asn1UTF8String();
      u8sPhoneMobile.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 42, lenHolder, true);
    if (matched) 
    {
      u8sCarTelephoneNumber = new Asn1UTF8String();
      u8sCarTelephoneNumber.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 43, lenHolder, true);
    if (matched) 
    {
      u8sRadioTelephoneNumber = new Asn1UTF8String();
      u8sRadioTelephoneNumber.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 44, lenHolder, true);
    if (matched) 
    {
      u8sPagerTelephoneNumber = new Asn1UTF8String();
      u8sPagerTelephoneNumber.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 45, lenHolder, true);
    if (matched) 
    {
      u8sOtherTelephoneNumber = new Asn1UTF8String();
      u8sOtherTelephoneNumber.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 46, lenHolder, true);
    if (matched) 
    {
      u8sCallbackTelephoneNumber = new Asn1UTF8String();
      u8sCallbackTelephoneNumber.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 47, lenHolder, true);
    if (matched) 
    {
      u8sISDNTelephoneNumber = new Asn1UTF8String();
      u8sISDNTelephoneNumber.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 48, lenHolder, true);
    if (matched) 
    {
      u8sTTYTTDTelephoneNumber = new Asn1UTF8String();
      u8sTTYTTDTelephoneNumber.Decode(buffer, false, lenHolder.mValue);
    }
    // Tags [49] to [52] are the two fax numbers, the body text and the direct web link; [52] is
    // the last primitive text member.
    matched = context.MatchElemTag((short)0x80, (short)0x00, 49, lenHolder, true);
    if (matched) 
    {
      u8sFaxBusiness = new Asn1UTF8String();
      u8sFaxBusiness.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 50, lenHolder, true);
    if (matched) 
    {
      u8sFaxHome = new Asn1UTF8String();
      u8sFaxHome.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 51, lenHolder, true);
    if (matched) 
    {
      u8sBody = new Asn1UTF8String();
      u8sBody.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 52, lenHolder, true);
    if (matched) 
    {
      u8sDirectWebLink = new Asn1UTF8String();
      u8sDirectWebLink.Decode(buffer, false, lenHolder.mValue);
    }
    // The first constructed probe. Form 0x20 must match, so a primitive [53] is not accepted here.
    // Because the order check below lists [53] only in constructed form, such an element would end
    // up in extElem1.
    matched = context.MatchElemTag((short)0x80, (short)0x20, 53, lenHolder, true);
    if (matched) 
    {
      customFields = new AsnStringPairList();
      // The list decodes its own nested elements from lenHolder.mValue bytes of content.
      customFields.Decode(buffer, false, lenHolder.mValue);
      // -9999 is how the length holder reports an indefinite-length [53]. Its closing
      // end-of-contents marker is consumed here, before the next member is probed; otherwise the
      // probe for [54] would meet the marker instead of a tag.
      if (lenHolder.mValue == -9999) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }
    // Boolean member [54], primitive. A value that is present but false decodes to a non-null
    // object.
    matched = context.MatchElemTag((short)0x80, (short)0x00, 54, lenHolder, true);
    if (matched) 
    {
      bValid = new Asn1Boolean();
      bValid.Decode(buffer, false, lenHolder.mValue);
    }
    // Integer members [55] and [56] follow the same pattern, with the content length taken from
    // lenHolder; for example, the two content bytes 0x00 0xC8 decode to 200.
    matched = context.MatchElemTag((short)0x80, (short)0x00, 55, lenHolder, true);
    if (matched) 
    {
      iPrivateContact = new Asn1Integer();
      iPrivateContact.Decode(buffer, false, lenHolder.mValue);
    }
    matched = context.MatchElemTag((short)0x80, (short)0x00, 56, lenHolder, true);
    if (matched) 
    {
      iCtiServerUser = new Asn1Integer();
      iCtiServerUser.Decode(buffer, false, lenHolder.mValue);
    }
    // Constructed member [57], the highest known tag; only unknown elements may follow it.
    matched = context.MatchElemTag((short)0x80, (short)0x20, 57, lenHolder, true);
    if (matched) 
    {
      optionalParams = new AsnOptionalParameters();
      optionalParams.Decode(buffer, false, lenHolder.mValue);
      // Same indefinite-length handling as for customFields above.
      if (lenHolder.mValue == -9999) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }
    // Content left after the last probe is either a known member that arrived out of order or
    // repeated, or the start of extension elements.
    if (!context.Expired())
    {
      // Only peeks, so the tag is still in the buffer when the extension loop below decodes it.
      Asn1Tag tag = buffer.PeekTag();
      // Lists all 58 known tags in the forms the probes use. Example: for input [5] then [3],
      // probes 0 to 4 miss, probe 5 matches, and probes 6 to 57 miss on [3]; [3] is then found
      // here and the method throws. A repeated [5] fails the same way. Only the first leftover tag
      // is tested.
      if (tag.Equals(0x80, 0x00, 0) || tag.Equals(0x80, 0x00, 1) ||
        tag.Equals(0x80, 0x00, 2) || tag.Equals(0x80, 0x00, 3) || 
        tag.Equals(0x80, 0x00, 4) || tag.Equals(0x80, 0x00, 5) || 
        tag.Equals(0x80, 0x00, 6) || tag.Equals(0x80, 0x00, 7) || 
        tag.Equals(0x80, 0x00, 8) || tag.Equals(0x80, 0x00, 9) || 
        tag.Equals(0x80, 0x00, 10) || tag.Equals(0x80, 0x00, 11) || 
        tag.Equals(0x80, 0x00, 12) || tag.Equals(0x80, 0x00, 13) || 
        tag.Equals(0x80, 0x00, 14) || tag.Equals(0x80, 0x00, 15) || 
        tag.Equals(0x80, 0x00, 16) || tag.Equals(0x80, 0x00, 17) || 
        tag.Equals(0x80, 0x00, 18) || tag.Equals(0x80, 0x00, 19) || 
        tag.Equals(0x80, 0x00, 20) || tag.Equals(0x80, 0x00, 21) || 
        tag.Equals(0x80, 0x00, 22) || tag.Equals(0x80, 0x00, 23) || 
        tag.Equals(0x80, 0x00, 24) || tag.Equals(0x80, 0x00, 25) || 
        tag.Equals(0x80, 0x00, 26) || tag.Equals(0x80, 0x00, 27) || 
        tag.Equals(0x80, 0x00, 28) || tag.Equals(0x80, 0x00, 29) || 
        tag.Equals(0x80, 0x00, 30) || tag.Equals(0x80, 0x00, 31) || 
        tag.Equals(0x80, 0x00, 32) || tag.Equals(0x80, 0x00, 33) || 
        tag.Equals(0x80, 0x00, 34) || tag.Equals(0x80, 0x00, 35) || 
        tag.Equals(0x80, 0x00, 36) || tag.Equals(0x80, 0x00, 37) || 
        tag.Equals(0x80, 0x00, 38) || tag.Equals(0x80, 0x00, 39) || 
        tag.Equals(0x80, 0x00, 40) || tag.Equals(0x80, 0x00, 41) || 
        tag.Equals(0x80, 0x00, 42) || tag.Equals(0x80, 0x00, 43) || 
        tag.Equals(0x80, 0x00, 44) || tag.Equals(0x80, 0x00, 45) || 
        tag.Equals(0x80, 0x00, 46) || tag.Equals(0x80, 0x00, 47) || 
        tag.Equals(0x80, 0x00, 48) || tag.Equals(0x80, 0x00, 49) || 
        tag.Equals(0x80, 0x00, 50) || tag.Equals(0x80, 0x00, 51) || 
        tag.Equals(0x80, 0x00, 52) || tag.Equals(0x80, 0x20, 53) || 
        tag.Equals(0x80, 0x00, 54) || tag.Equals(0x80, 0x00, 55) || 
        tag.Equals(0x80, 0x00, 56) || tag.Equals(0x80, 0x20, 57))
      {throw new Asn1SeqOrderException();}
      // Any other tag starts the extension part. From here every remaining component is collected,
      // whatever its tag, until the sequence content is used up.
      extElem1 = new Asn1OpenExt();
      while (!context.Expired()) {extElem1.DecodeComponent(buffer);}
    } else {extElem1 = null;}
    // Only an explicitly tagged sequence read with indefinite length has its closing
    // end-of-contents marker read here. When the length came in through implicitLength, this
    // method reads no marker.
    if (explicitTagging && len == -9999) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  } // Decode

  /// <summary>
  /// Writes this instance as BER and returns the number of bytes added. Members go in descending
  /// tag order, each content before its tag and length, so the buffer is filled from the back and
  /// the finished bytes read in ascending tag order, the order Decode requires. Each present member
  /// adds its content length plus the bytes returned by EncodeTagAndLength.
  /// </summary>
  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
  {
    // Running total of every byte written for this instance. When explicitTagging is set, it
    // becomes the SEQUENCE length.
    int totalLength = 0;
    // Content length of the member just written, used as the length field of its tag.
    int encodeLength = 0;
    // The extension elements are written first so they end up last. They get no wrapping tag here,
    // which matches Decode, where they are read as bare components.
    if (extElem1 != null) 
    {
      encodeLength = extElem1.Encode(buffer, false);
      totalLength += encodeLength;
    }
    if (optionalParams != null) 
    {
      encodeLength = optionalParams.Encode(buffer, false);
      totalLength += encodeLength;
      // Passing false above lets this constructed [57] tag stand in for the block's own outer tag.
      // Under BER the header is two tag bytes (0xBF 0x39) plus the length; for a 40-byte content
      // that is 3 header bytes, 43 bytes in total.
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x20, 57, 
        encodeLength);
    }
    // Integer [56]: a value of 200 gives 2 content bytes and a 3-byte header (0x9F 0x38 0x02), so
    // 5 bytes are added.
    if (iCtiServerUser != null) 
    {
      encodeLength = iCtiServerUser.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 56, 
        encodeLength);
    }
    if (iPrivateContact != null) 
    {
      encodeLength = iPrivateContact.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 55, 
        encodeLength);
    }
    // Boolean [54]: one content byte and a three-byte header (0x9F 0x36 0x01), 4 bytes in total
    // whether the value is true or false.
    if (bValid != null) 
    {
      encodeLength = bValid.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 54, 
        encodeLength);
    }
    // Constructed list [53], with form 0x20 to match the probe in Decode; changing the form on
    // only one side makes Decode stop recognizing the member.
    if (customFields != null) 
    {
      encodeLength = customFields.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x20, 53, 
        encodeLength);
    }
    // From here down to [0] the primitive text members are written, again highest tag first. A
    // null member adds nothing, while an empty one still adds a header with length 0: three bytes
    // for tags above 30, two below.
    if (u8sDirectWebLink != null) 
    {
      encodeLength = u8sDirectWebLink.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 52, 
        encodeLength);
    }
    if (u8sBody != null) 
    {
      encodeLength = u8sBody.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 51, 
        encodeLength);
    }
    if (u8sFaxHome != null) 
    {
      encodeLength = u8sFaxHome.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 50, 
        encodeLength);
    }
    if (u8sFaxBusiness != null) 
    {
      encodeLength = u8sFaxBusiness.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 49, 
        encodeLength);
    }
    if (u8sTTYTTDTelephoneNumber != null) 
    {
      encodeLength = u8sTTYTTDTelephoneNumber.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 48, 
        encodeLength);
    }
    if (u8sISDNTelephoneNumber != null) 
    {
      encodeLength = u8sISDNTelephoneNumber.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 47, 
        encodeLength);
    }
    if (u8sCallbackTelephoneNumber != null) 
    {
      encodeLength = u8sCallbackTelephoneNumber.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 46, 
        encodeLength);
    }
    if (u8sOtherTelephoneNumber != null) 
    {
      encodeLength = u8sOtherTelephoneNumber.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 45, 
        encodeLength);
    }
    if (u8sPagerTelephoneNumber != null) 
    {
      encodeLength = u8sPagerTelephoneNumber.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 44, 
        encodeLength);
    }
    if (u8sRadioTelephoneNumber != null) 
    {
      encodeLength = u8sRadioTelephoneNumber.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 43, 
        encodeLength);
    }
    if (u8sCarTelephoneNumber != null) 
    {
      encodeLength = u8sCarTelephoneNumber.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 42, 
        encodeLength);
    }
    if (u8sPhoneMobile != null) 
    {
      encodeLength = u8sPhoneMobile.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 41, 
        encodeLength);
    }
    if (u8sPrimaryTelephoneNumber != null) 
    {
      encodeLength = u8sPrimaryTelephoneNumber.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 40, 
        encodeLength);
    }
    if (u8sPhoneHome2 != null) 
    {
      encodeLength = u8sPhoneHome2.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 39, 
        encodeLength);
    }
    if (u8sPhoneHome != null) 
    {
      encodeLength = u8sPhoneHome.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 38, 
        encodeLength);
    }
    if (u8sAssistantTelephoneNumber != null) 
    {
      encodeLength = u8sAssistantTelephoneNumber.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 37, 
        encodeLength);
    }
    if (u8sCompanyMainTelephoneNumber != null) 
    {
      encodeLength = u8sCompanyMainTelephoneNumber.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 36, 
        encodeLength);
    }
    if (u8sPhoneBusiness2 != null) 
    {
      encodeLength = u8sPhoneBusiness2.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 35, 
        encodeLength);
    }
    if (u8sPhoneBusiness != null) 
    {
      encodeLength = u8sPhoneBusiness.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 34, 
        encodeLength);
    }
    if (u8sWebPageURL != null) 
    {
      encodeLength = u8sWebPageURL.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 33, 
        encodeLength);
    }
    if (u8sSIPAddress != null) 
    {
      encodeLength = u8sSIPAddress.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 32, 
        encodeLength);
    }
    if (u8sEMail3 != null) 
    {
      encodeLength = u8sEMail3.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 31, 
        encodeLength);
    }
    if (u8sEMail2 != null) 
    {
      encodeLength = u8sEMail2.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 30, 
        encodeLength);
    }
    if (u8sEMail != null) 
    {
      encodeLength = u8sEMail.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 29, 
        encodeLength);
    }
    if (u8sOtherAddressCountry != null) 
    {
      encodeLength = u8sOtherAddressCountry.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 28, 
        encodeLength);
    }
    if (u8sOtherAddressState != null) 
    {
      encodeLength = u8sOtherAddressState.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 27, 
        encodeLength);
    }
    if (u8sOtherAddressCity != null) 
    {
      encodeLength = u8sOtherAddressCity.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 26, 
        encodeLength);
    }
    if (u8sOtherAddressPostalCode != null) 
    {
      encodeLength = u8sOtherAddressPostalCode.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 25, 
        encodeLength);
    }
    if (u8sOtherAddressStreet != null) 
    {
      encodeLength = u8sOtherAddressStreet.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 24, 
        encodeLength);
    }
    if (u8sPrivateAddressCountry != null) 
    {
      encodeLength = u8sPrivateAddressCountry.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 23, 
        encodeLength);
    }
    if (u8sPrivateAddressState != null) 
    {
      encodeLength = u8sPrivateAddressState.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 22, 
        encodeLength);
    }
    if (u8sPrivateAddressCity != null) 
    {
      encodeLength = u8sPrivateAddressCity.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 21, 
        encodeLength);
    }
    if (u8sPrivateAddressPostalCode != null) 
    {
      encodeLength = u8sPrivateAddressPostalCode.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 20, 
        encodeLength);
    }
    if (u8sPrivateAddressStreet != null) 
    {
      encodeLength = u8sPrivateAddressStreet.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 19, 
        encodeLength);
    }
    if (u8sBusinessAddressCountry != null) 
    {
      encodeLength = u8sBusinessAddressCountry.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 18, 
        encodeLength);
    }
    if (u8sBusinessAddressState != null) 
    {
      encodeLength = u8sBusinessAddressState.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 17, 
        encodeLength);
    }
    // For the city "Köln", 4 characters become 5 UTF-8 bytes because ö takes two. The header is
    // 0x90 0x05, so 7 bytes are added.
    if (u8sBusinessAddressCity != null) 
    {
      encodeLength = u8sBusinessAddressCity.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 16, 
        encodeLength);
    }
    if (u8sBusinessAddressPostalCode != null) 
    {
      encodeLength = u8sBusinessAddressPostalCode.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 15, 
        encodeLength);
    }
    if (u8sBusinessAddressStreet != null) 
    {
      encodeLength = u8sBusinessAddressStreet.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 14, 
        encodeLength);
    }
    if (u8sCustomerID != null) 
    {
      encodeLength = u8sCustomerID.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 13, 
        encodeLength);
    }
    if (u8sOfficeRoomNumber != null) 
    {
      encodeLength = u8sOfficeRoomNumber.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 12, 
        encodeLength);
    }
    if (u8sDepartment != null) 
    {
      encodeLength = u8sDepartment.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 11, 
        encodeLength);
    }
    if (u8sCompany != null) 
    {
      encodeLength = u8sCompany.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 10, 
        encodeLength);
    }
    if (u8sJobTitle != null) 
    {
      encodeLength = u8sJobTitle.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 9, 
        encodeLength);
    }
    if (u8sLastName != null) 
    {
      encodeLength = u8sLastName.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 8, 
        encodeLength);
    }
    if (u8sFirstName != null) 
    {
      encodeLength = u8sFirstName.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 7, 
        encodeLength);
    }
    if (u8sDisplayName != null) 
    {
      encodeLength = u8sDisplayName.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 6, 
        encodeLength);
    }
    if (u8sCtiServerUserName != null) 
    {
      encodeLength = u8sCtiServerUserName.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 5, 
        encodeLength);
    }
    if (u8sEntryID != null) 
    {
      encodeLength = u8sEntryID.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 4, 
        encodeLength);
    }
    if (u8sEntryIDStore != null) 
    {
      encodeLength = u8sEntryIDStore.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 3, 
        encodeLength);
    }
    if (u8sEntryIDDB != null) 
    {
      encodeLength = u8sEntryIDDB.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 2, 
        encodeLength);
    }
    if (u8sDatabaseName != null) 
    {
      encodeLength = u8sDatabaseName.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 1, 
        encodeLength);
    }
    // Member [0] is written last and so sits first in the output; an 8-byte value adds 0x80 0x08
    // plus its content, 10 bytes in total.
    if (u8sFound != null) 
    {
      encodeLength = u8sFound.Encode(buffer, false);
      totalLength += encodeLength;
      totalLength += buffer.EncodeTagAndLength((short)0x80, (short)0x00, 0, 
        encodeLength);
    }
    // With explicit tagging the whole content is wrapped in a universal SEQUENCE header, whose
    // length is the total so far, extension bytes included. An instance with no members gives just
    // 0x30 0x00, 2 bytes, and 0 bytes without explicit tagging.
    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
    }
    // Includes the SEQUENCE header when one was written, so code that wraps this value in another
    // tag can use this figure as that tag's content length.
    return totalLength;

  } // Encode

  /// <summary>
  /// Writes a readable dump: the given name and an opening brace at _level, then each present
  /// member at _level+1 under its field name in ascending tag order, then a closing brace. Absent
  /// members print nothing, so the dump shows the members Encode would write, extension included.
  /// </summary>
  public override void Print(TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level); _out.WriteLine(_varName + " {");
    // Each member is handed the next level and prints itself; how nested values such as
    // customFields lay out their content is up to their own Print.
    if (u8sFound != null) {u8sFound.Print(_out, "u8sFound", _level+1);}
    if (u8sDatabaseName != null) {u8sDatabaseName.Print(_out, "u8sDatabaseName"
      , _level+1);}
    if (u8sEntryIDDB != null) {u8sEntryIDDB.Print(_out, "u8sEntryIDDB", _level+
      1);}
    if (u8sEntryIDStore != null) {u8sEntryIDStore.Print(_out, 
      "u8sEntryIDStore", _level+1);}
    if (u8sEntryID != null) {u8sEntryID.Print(_out, "u8sEntryID", _level+1);}
    if (u8sCtiServerUserName != null) {u8sCtiServerUserName.Print(_out, 
      "u8sCtiServerUserName", _level+1);}
    if (u8sDisplayName != null) {u8sDisplayName.Print(_out, "u8sDisplayName", 
      _level+1);}
    if (u8sFirstName != null) {u8sFirstName.Print(_out, "u8sFirstName", _level+
      1);}
    if (u8sLastName != null) {u8sLastName.Print(_out, "u8sLastName", _level+1)
      ;}
    if (u8sJobTitle != null) {u8sJobTitle.Print(_out, "u8sJobTitle", _level+1)
      ;}
    if (u8sCompany != null) {u8sCompany.Print(_out, "u8sCompany", _level+1);}
    if (u8sDepartment != null) {u8sDepartment.Print(_out, "u8sDepartment", 
      _level+1);}
    if (u8sOfficeRoomNumber != null) {u8sOfficeRoomNumber.Print(_out, 
      "u8sOfficeRoomNumber", _level+1);}
    if (u8sCustomerID != null) {u8sCustomerID.Print(_out, "u8sCustomerID", 
      _level+1);}
    if (u8sBusinessAddressStreet != null) {u8sBusinessAddressStreet.Print(_out,
       "u8sBusinessAddressStreet", _level+1);}
    if (u8sBusinessAddressPostalCode != null) {u8sBusinessAddressPostalCode.
      Print(_out, "u8sBusinessAddressPostalCode", _level+1);}
    if (u8sBusinessAddressCity != null) {u8sBusinessAddressCity.Print(_out, 
      "u8sBusinessAddressCity", _level+1);}
    if (u8sBusinessAddressState != null) {u8sBusinessAddressState.Print(_out, 
      "u8sBusinessAddressState", _level+1);}
    if (u8sBusinessAddressCountry != null) {u8sBusinessAddressCountry.Print(
      _out, "u8sBusinessAddressCountry", _level+1);}
    if (u8sPrivateAddressStreet != null) {u8sPrivateAddressStreet.Print(_out, 
      "u8sPrivateAddressStreet", _level+1);}
    if (u8sPrivateAddressPostalCode != null) {u8sPrivateAddressPostalCode.
      Print(_out, "u8sPrivateAddressPostalCode", _level+1);}
    if (u8sPrivateAddressCity != null) {u8sPrivateAddressCity.Print(_out, 
      "u8sPrivateAddressCity", _level+1);}
    if (u8sPrivateAddressState != null) {u8sPrivateAddressState.Print(_out, 
      "u8sPrivateAddressState", _level+1);}
    if (u8sPrivateAddressCountry != null) {u8sPrivateAddressCountry.Print(
      _out, "u8sPrivateAddressCountry", _level+1);}
    if (u8sOtherAddressStreet != null) {u8sOtherAddressStreet.Print(_out, 
      "u8sOtherAddressStreet", _level+1);}
    if (u8sOtherAddressPostalCode != null) {u8sOtherAddressPostalCode.Print(
      _out, "u8sOtherAddressPostalCode", _level+1);}
    if (u8sOtherAddressCity != null) {u8sOtherAddressCity.Print(_out, 
      "u8sOtherAddressCity", _level+1);}
    if (u8sOtherAddressState != null) {u8sOtherAddressState.Print(_out, 
      "u8sOtherAddressState", _level+1);}
    if (u8sOtherAddressCountry != null) {u8sOtherAddressCountry.Print(_out, 
      "u8sOtherAddressCountry", _level+1);}
    if (u8sEMail != null) {u8sEMail.Print(_out, "u8sEMail", _level+1);}
    if (u8sEMail2 != null) {u8sEMail2.Print(_out, "u8sEMail2", _level+1);}
    if (u8sEMail3 != null) {u8sEMail3.Print(_out, "u8sEMail3", _level+1);}
    if (u8sSIPAddress != null) {u8sSIPAddress.Print(_out, "u8sSIPAddress", 
      _level+1);}
    if (u8sWebPageURL != null) {u8sWebPageURL.Print(_out, "u8sWebPageURL", 
      _level+1);}
    if (u8sPhoneBusiness != null) {u8sPhoneBusiness.Print(_out, 
      "u8sPhoneBusiness", _level+1);}
    if (u8sPhoneBusiness2 != null) {u8sPhoneBusiness2.Print(_out, 
      "u8sPhoneBusiness2", _level+1);}
    if (u8sCompanyMainTelephoneNumber != null) {u8sCompanyMainTelephoneNumber.
      Print(_out, "u8sCompanyMainTelephoneNumber", _level+1);}
    if (u8sAssistantTelephoneNumber != null) {u8sAssistantTelephoneNumber.Print
      (_out, "u8sAssistantTelephoneNumber", _level+1);}
    if (u8sPhoneHome != null) {u8sPhoneHome.Print(_out, "u8sPhoneHome", _level+
      1);}
    if (u8sPhoneHome2 != null) {u8sPhoneHome2.Print(_out, "u8sPhoneHome2", 
      _level+1);}
    if (u8sPrimaryTelephoneNumber != null) {u8sPrimaryTelephoneNumber.Print(
      _out, "u8sPrimaryTelephoneNumber", _level+1);}
    if (u8sPhoneMobile != null) {u8sPhoneMobile.Print(_out, "u8sPhoneMobile", 
      _level+1);}
    if (u8sCarTelephoneNumber != null) {u8sCarTelephoneNumber.Print(_out, 
      "u8sCarTelephoneNumber", _level+1);}
    if (u8sRadioTelephoneNumber != null) {u8sRadioTelephoneNumber.Print(_out, 
      "u8sRadioTelephoneNumber", _level+1);}
    if (u8sPagerTelephoneNumber != null) {u8sPagerTelephoneNumber.Print(_out, 
      "u8sPagerTelephoneNumber", _level+1);}
    if (u8sOtherTelephoneNumber != null) {u8sOtherTelephoneNumber.Print(_out, 
      "u8sOtherTelephoneNumber", _level+1);}
    if (u8sCallbackTelephoneNumber != null) {u8sCallbackTelephoneNumber.Print(
      _out, "u8sCallbackTelephoneNumber", _level+1);}
    if (u8sISDNTelephoneNumber != null) {u8sISDNTelephoneNumber.Print(_out, 
      "u8sISDNTelephoneNumber", _level+1);}
    if (u8sTTYTTDTelephoneNumber != null) {u8sTTYTTDTelephoneNumber.Print(_out,
       "u8sTTYTTDTelephoneNumber", _level+1);}
    if (u8sFaxBusiness != null) {u8sFaxBusiness.Print(_out, "u8sFaxBusiness", 
      _level+1);}
    if (u8sFaxHome != null) {u8sFaxHome.Print(_out, "u8sFaxHome", _level+1);}
    if (u8sBody != null) {u8sBody.Print(_out, "u8sBody", _level+1);}
    if (u8sDirectWebLink != null) {u8sDirectWebLink.Print(_out, 
      "u8sDirectWebLink", _level+1);}
    if (customFields != null) {customFields.Print(_out, "customFields", _level+
      1);}
    if (bValid != null) {bValid.Print(_out, "bValid", _level+1);}
    if (iPrivateContact != null) {iPrivateContact.Print(_out, "iPrivateContact"
      , _level+1);}
    if (iCtiServerUser != null) {iCtiServerUser.Print(_out, "iCtiServerUser", 
      _level+1);}
    if (this.optionalParams != null) {this.optionalParams.Print(_out, 
      "optionalParams", _level+1);}
    // The extension part is printed last, matching its place at the end of the encoding.
    if (extElem1 != null) {extElem1.Print(_out, "extElem1", _level+1);}
    // Closes at the caller's level so the brace lines up with the opening line.
    Indent(_out, _level); _out.WriteLine("}");
  }

} // AsnNetDatabaseContact

} // BradaZa
