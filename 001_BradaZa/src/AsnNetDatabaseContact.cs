/*
 * Converts one BER-encoded ASN.1 SEQUENCE of contact details to and from an object that has one
 * public field per element. Decode clears every field through Init, then walks context tags 0 to
 * 57 in ascending order and fills each field whose element is present. Any later element that is
 * not one of those tags goes into extElem1. Encode walks the same fields from tag 57 down to tag
 * 0, writing each value before its own tag and length, and adds the SEQUENCE header only when
 * asked. Print writes the non-null fields as an indented tree. A null field means the element is
 * absent in all three directions.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;
    
    /// <summary>
    /// Every element is treated as optional. A null field is neither encoded nor printed, and a
    /// decode that finds no element for a tag leaves that field null. The root tags appear in three
    /// places that must stay in step when a field is added or renumbered: the MatchElemTag checks
    /// in Decode, the long root-tag list in Decode, and the tag arguments in Encode. If a new tag
    /// is left out of the root-tag list, a misplaced element with that tag lands in extElem1
    /// instead of raising an order error.
    /// </summary>
    public class AsnNetDatabaseContact : Asn1Type {

        /// <summary>
        /// Each UTF-8 string field from here through u8sDirectWebLink carries a primitive context
        /// tag equal to its position in this list. The count runs from 0 for u8sFound to 52 for
        /// u8sDirectWebLink, and Decode, Encode and Print all use that order.
        /// </summary>
        public Asn1UTF8String u8sFound;
        public Asn1UTF8String u8sDatabaseName;
        public Asn1UTF8String u8sEntryIDDB;
        public Asn1UTF8String u8sEntryIDStore;
        public Asn1UTF8String u8sEntryID;
        public Asn1UTF8String u8sCtiServerUserName;
        public Asn1UTF8String u8sDisplayName;
        public Asn1UTF8String u8sFirstName;
        public Asn1UTF8String u8sLastName;
        public Asn1UTF8String u8sJobTitle;
        public Asn1UTF8String u8sCompany;
        public Asn1UTF8String u8sDepartment;
        public Asn1UTF8String u8sOfficeRoomNumber;
        public Asn1UTF8String u8sCustomerID;
        public Asn1UTF8String u8sBusinessAddressStreet;
        public Asn1UTF8String u8sBusinessAddressPostalCode;
        public Asn1UTF8String u8sBusinessAddressCity;
        public Asn1UTF8String u8sBusinessAddressState;
        public Asn1UTF8String u8sBusinessAddressCountry;
        public Asn1UTF8String u8sPrivateAddressStreet;
        public Asn1UTF8String u8sPrivateAddressPostalCode;
        public Asn1UTF8String u8sPrivateAddressCity;
        public Asn1UTF8String u8sPrivateAddressState;
        public Asn1UTF8String u8sPrivateAddressCountry;
        public Asn1UTF8String u8sOtherAddressStreet;
        public Asn1UTF8String u8sOtherAddressPostalCode;
        public Asn1UTF8String u8sOtherAddressCity;
        public Asn1UTF8String u8sOtherAddressState;
        public Asn1UTF8String u8sOtherAddressCountry;
        public Asn1UTF8String u8sEMail;
        public Asn1UTF8String u8sEMail2;
        /// <summary>
        /// u8sEMail3 is tag 31, the first tag too large for a one-byte identifier. From this field
        /// on, each element's tag takes two octets on the wire: 0x9F followed by the tag number,
        /// for primitive elements.
        /// </summary>
        public Asn1UTF8String u8sEMail3;
        public Asn1UTF8String u8sSIPAddress;
        public Asn1UTF8String u8sWebPageURL;
        public Asn1UTF8String u8sPhoneBusiness;
        public Asn1UTF8String u8sPhoneBusiness2;
        public Asn1UTF8String u8sCompanyMainTelephoneNumber;
        public Asn1UTF8String u8sAssistantTelephoneNumber;
        public Asn1UTF8String u8sPhoneHome;
        public Asn1UTF8String u8sPhoneHome2;
        public Asn1UTF8String u8sPrimaryTelephoneNumber;
        public Asn1UTF8String u8sPhoneMobile;
        public Asn1UTF8String u8sCarTelephoneNumber;
        public Asn1UTF8String u8sRadioTelephoneNumber;
        public Asn1UTF8String u8sPagerTelephoneNumber;
        public Asn1UTF8String u8sOtherTelephoneNumber;
        public Asn1UTF8String u8sCallbackTelephoneNumber;
        public Asn1UTF8String u8sISDNTelephoneNumber;
        public Asn1UTF8String u8sTTYTTDTelephoneNumber;
        public Asn1UTF8String u8sFaxBusiness;
        public Asn1UTF8String u8sFaxHome;
        public Asn1UTF8String u8sBody;
        public Asn1UTF8String u8sDirectWebLink;
        /// <summary>
        /// Tag 53 is the first of two elements sent in constructed form, signalled by the form
        /// value 32 (bit 0x20 of the identifier). The pair list encodes and decodes its own inner
        /// content inside that context wrapper.
        /// </summary>
        public AsnStringPairList customFields;
        /// <summary>
        /// Tag 54. A BER boolean's content is one byte, so a present bValid always adds four bytes
        /// to the encoding: two identifier octets, one length octet and one content octet.
        /// </summary>
        public Asn1Boolean bValid;
        /// <summary>
        /// Tags 55 and 56 hold integers. The string-based constructor fills them from long values,
        /// and the other constructor and Decode fill them as ready-made Asn1Integer objects.
        /// </summary>
        public Asn1Integer iPrivateContact;
        public Asn1Integer iCtiServerUser;
        /// <summary>
        /// Tag 57 is the last root element and the second one in constructed form. Like
        /// customFields, it is not wrapped by the string-based constructor and is passed in as it
        /// stands.
        /// </summary>
        public AsnOptionalParameters optionalParams;
        
        /// <summary>
        /// Holds elements that follow tag 57 in a decoded sequence and are not root tags. Only
        /// Decode fills it, and none of the constructors set it. Encode writes it back without
        /// adding a tag or length of its own, and Init and a decode with no trailing bytes both
        /// reset it to null.
        /// </summary>
        public Asn1OpenExt extElem1;
        
        /// <summary>
        /// Leaves every field null, so encoding a fresh instance produces empty content. With
        /// explicitTagging set, the result is only the SEQUENCE header 0x30 0x00, a total of two
        /// bytes.
        /// </summary>
        public AsnNetDatabaseContact () 
        {
            // All three constructors end with this same call using the same shared value. A
            // constructor added later that skipped it would build an instance that differs from
            // the others in this respect.
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }
        
        /// <summary>
        /// Stores the given wrapper objects by reference, so the instance shares them with the
        /// caller, and a wrapper changed later by the caller changes what Encode writes. A null
        /// argument is allowed and means that element is left out of the encoding.
        /// </summary>
        public AsnNetDatabaseContact (
            Asn1UTF8String u8sFound_,
            Asn1UTF8String u8sDatabaseName_,
            Asn1UTF8String u8sEntryIDDB_,
            Asn1UTF8String u8sEntryIDStore_,
            Asn1UTF8String u8sEntryID_,
            Asn1UTF8String u8sCtiServerUserName_,
            Asn1UTF8String u8sDisplayName_,
            Asn1UTF8String u8sFirstName_,
            Asn1UTF8String u8sLastName_,
            Asn1UTF8String u8sJobTitle_,
            Asn1UTF8String u8sCompany_,
            Asn1UTF8String u8sDepartment_,
            Asn1UTF8String u8sOfficeRoomNumber_,
            Asn1UTF8String u8sCustomerID_,
            Asn1UTF8String u8sBusinessAddressStreet_,
            Asn1UTF8String u8sBusinessAddressPostalCode_,
            Asn1UTF8String u8sBusinessAddressCity_,
            Asn1UTF8String u8sBusinessAddressState_,
            Asn1UTF8String u8sBusinessAddressCountry_,
            Asn1UTF8String u8sPrivateAddressStreet_,
            Asn1UTF8String u8sPrivateAddressPostalCode_,
            Asn1UTF8String u8sPrivateAddressCity_,
            Asn1UTF8String u8sPrivateAddressState_,
            Asn1UTF8String u8sPrivateAddressCountry_,
            Asn1UTF8String u8sOtherAddressStreet_,
            Asn1UTF8String u8sOtherAddressPostalCode_,
            Asn1UTF8String u8sOtherAddressCity_,
            Asn1UTF8String u8sOtherAddressState_,
            Asn1UTF8String u8sOtherAddressCountry_,
            Asn1UTF8String u8sEMail_,
            Asn1UTF8String u8sEMail2_,
            Asn1UTF8String u8sEMail3_,
            Asn1UTF8String u8sSIPAddress_,
            Asn1UTF8String u8sWebPageURL_,
            Asn1UTF8String u8sPhoneBusiness_,
            Asn1UTF8String u8sPhoneBusiness2_,
            Asn1UTF8String u8sCompanyMainTelephoneNumber_,
            Asn1UTF8String u8sAssistantTelephoneNumber_,
            Asn1UTF8String u8sPhoneHome_,
            Asn1UTF8String u8sPhoneHome2_,
            Asn1UTF8String u8sPrimaryTelephoneNumber_,
            Asn1UTF8String u8sPhoneMobile_,
            Asn1UTF8String u8sCarTelephoneNumber_,
            Asn1UTF8String u8sRadioTelephoneNumber_,
            Asn1UTF8String u8sPagerTelephoneNumber_,
            Asn1UTF8String u8sOtherTelephoneNumber_,
            Asn1UTF8String u8sCallbackTelephoneNumber_,
            Asn1UTF8String u8sISDNTelephoneNumber_,
            Asn1UTF8String u8sTTYTTDTelephoneNumber_,
            Asn1UTF8String u8sFaxBusiness_,
            Asn1UTF8String u8sFaxHome_,
            Asn1UTF8String u8sBody_,
            Asn1UTF8String u8sDirectWebLink_,
            AsnStringPairList customFields_,
            Asn1Boolean bValid_,
            Asn1Integer iPrivateContact_,
            Asn1Integer iCtiServerUser_,
            AsnOptionalParameters optionalParams_)
        {
            // Assignments run in tag order from 0 to 57. extElem1 has no parameter here and keeps
            // its default null.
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
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
        }

        /// <summary>
        /// Wraps each plain string, bool and long in a new ASN.1 object. That makes all 56 of those
        /// fields non-null (53 strings, one boolean, two integers), so Encode writes every one of
        /// them. To leave such an element out, set its field to null after construction.
        /// </summary>
        public AsnNetDatabaseContact (
            string u8sFound_,
            string u8sDatabaseName_,
            string u8sEntryIDDB_,
            string u8sEntryIDStore_,
            string u8sEntryID_,
            string u8sCtiServerUserName_,
            string u8sDisplayName_,
            string u8sFirstName_,
            string u8sLastName_,
            string u8sJobTitle_,
            string u8sCompany_,
            string u8sDepartment_,
            string u8sOfficeRoomNumber_,
            string u8sCustomerID_,
            string u8sBusinessAddressStreet_,
            string u8sBusinessAddressPostalCode_,
            string u8sBusinessAddressCity_,
            string u8sBusinessAddressState_,
            string u8sBusinessAddressCountry_,
            string u8sPrivateAddressStreet_,
            string u8sPrivateAddressPostalCode_,
            string u8sPrivateAddressCity_,
            string u8sPrivateAddressState_,
            string u8sPrivateAddressCountry_,
            string u8sOtherAddressStreet_,
            string u8sOtherAddressPostalCode_,
            string u8sOtherAddressCity_,
            string u8sOtherAddressState_,
            string u8sOtherAddressCountry_,
            string u8sEMail_,
            string u8sEMail2_,
            string u8sEMail3_,
            string u8sSIPAddress_,
            string u8sWebPageURL_,
            string u8sPhoneBusiness_,
            string u8sPhoneBusiness2_,
            string u8sCompanyMainTelephoneNumber_,
            string u8sAssistantTelephoneNumber_,
            string u8sPhoneHome_,
            string u8sPhoneHome2_,
            string u8sPrimaryTelephoneNumber_,
            string u8sPhoneMobile_,
            string u8sCarTelephoneNumber_,
            string u8sRadioTelephoneNumber_,
            string u8sPagerTelephoneNumber_,
            string u8sOtherTelephoneNumber_,
            string u8sCallbackTelephoneNumber_,
            string u8sISDNTelephoneNumber_,
            string u8sTTYTTDTelephoneNumber_,
            string u8sFaxBusiness_,
            string u8sFaxHome_,
            string u8sBody_,
            string u8sDirectWebLink_,
            AsnStringPairList customFields_,
            bool bValid_,
            long iPrivateContact_,
            long iCtiServerUser_,
            AsnOptionalParameters optionalParams_)
        {
            // Each string field gets its own wrapper whatever the argument holds, so the null
            // checks in Encode and Print pass for every one of these 53 fields.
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
            u8sBusinessAddressPostalCode = new Asn1UTF8String(u8sBusinessAddressPostalCode_);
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
            u8sCompanyMainTelephoneNumber = new Asn1UTF8String(u8sCompanyMainTelephoneNumber_);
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
            // The pair list is taken as given rather than wrapped. A null here is the only way
            // this constructor can leave tag 53 out.
            customFields = customFields_;
            // Plain values are wrapped, so even false or zero produces an element. For example,
            // iPrivateContact_ equal to 0 encodes as one content byte 0x00, and with two
            // identifier octets (0x9F 0x37) and one length octet, tag 55 adds four bytes.
            bValid = new Asn1Boolean(bValid_);
            iPrivateContact = new Asn1Integer(iPrivateContact_);
            iCtiServerUser = new Asn1Integer(iCtiServerUser_);
            // Like customFields, the parameters object is stored as given, and null leaves tag 57
            // out of the encoding.
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);

        }

        /// <summary>
        /// Resets every field, extElem1 included, to null. Decode calls it before reading, so an
        /// instance reused for a second decode carries nothing over from earlier contents. Callers
        /// can also use it to clear an instance before filling selected fields by hand.
        /// </summary>
        public  void Init()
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
            extElem1 = null;
        }

        /// <summary>
        /// With explicitTagging true, the method reads the SEQUENCE tag and its length from the
        /// buffer itself. With it false, the caller has already consumed an outer tag and passes
        /// that length as implicitLength. The length, possibly the indefinite marker, bounds how
        /// far the decode context may read.
        /// </summary>
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            /* decode tag and length if needed */
            int seqLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clearing happens first because each field below is only assigned when its tag
            // matches. If a decode fails partway through, fields read before the failure keep
            // their new values and the rest stay null.
            Init();
            
            // The context is limited to seqLen so that the element checks and Expired only look at
            // bytes belonging to this sequence and not at whatever follows it in the buffer.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqLen);
            // One holder serves every element. Each successful MatchElemTag overwrites its mValue,
            // so the length must be used straight after the match, before the next check.
            IntHolder lenHolder = new IntHolder ();
                
            // Each block follows the same pattern: match class CTXT, form 0 (primitive) and the
            // tag number, and only then create the field. The field object exists only when its
            // element is present, so absence is shown by null.
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 0, lenHolder, true)) {
                u8sFound = new Asn1UTF8String ();
                // The tag and length were already consumed by the match, so the value is decoded
                // with explicitTagging false and the length taken from the holder.
                u8sFound.Decode (buffer, false, lenHolder.mValue);
            }
            
            // Each tag is tried once in ascending order. Tracing input that holds tag 7 followed
            // by tag 5: checks 0 to 6 fail, check 7 matches, and checks 8 to 57 fail on tag 5. The
            // extension check below then peeks tag 5, finds it among the root tags and throws.
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 1, lenHolder, true)) {
                u8sDatabaseName = new Asn1UTF8String ();
                u8sDatabaseName.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 2, lenHolder, true)) {
                u8sEntryIDDB = new Asn1UTF8String ();
                u8sEntryIDDB.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 3, lenHolder, true)) {
                u8sEntryIDStore = new Asn1UTF8String ();
                u8sEntryIDStore.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 4, lenHolder, true)) {
                u8sEntryID = new Asn1UTF8String ();
                u8sEntryID.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 5, lenHolder, true)) {
                u8sCtiServerUserName = new Asn1UTF8String ();
                u8sCtiServerUserName.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 6, lenHolder, true)) {
                u8sDisplayName = new Asn1UTF8String ();
                u8sDisplayName.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 7, lenHolder, true)) {
                u8sFirstName = new Asn1UTF8String ();
                u8sFirstName.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 8, lenHolder, true)) {
                u8sLastName = new Asn1UTF8String ();
                u8sLastName.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 9, lenHolder, true)) {
                u8sJobTitle = new Asn1UTF8String ();
                u8sJobTitle.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 10, lenHolder, true)) {
                u8sCompany = new Asn1UTF8String ();
                u8sCompany.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 11, lenHolder, true)) {
                u8sDepartment = new Asn1UTF8String ();
                u8sDepartment.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 12, lenHolder, true)) {
                u8sOfficeRoomNumber = new Asn1UTF8String ();
                u8sOfficeRoomNumber.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 13, lenHolder, true)) {
                u8sCustomerID = new Asn1UTF8String ();
                u8sCustomerID.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 14, lenHolder, true)) {
                u8sBusinessAddressStreet = new Asn1UTF8String ();
                u8sBusinessAddressStreet.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 15, lenHolder, true)) {
                u8sBusinessAddressPostalCode = new Asn1UTF8String ();
                u8sBusinessAddressPostalCode.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 16, lenHolder, true)) {
                u8sBusinessAddressCity = new Asn1UTF8String ();
                u8sBusinessAddressCity.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 17, lenHolder, true)) {
                u8sBusinessAddressState = new Asn1UTF8String ();
                u8sBusinessAddressState.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 18, lenHolder, true)) {
                u8sBusinessAddressCountry = new Asn1UTF8String ();
                u8sBusinessAddressCountry.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 19, lenHolder, true)) {
                u8sPrivateAddressStreet = new Asn1UTF8String ();
                u8sPrivateAddressStreet.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 20, lenHolder, true)) {
                u8sPrivateAddressPostalCode = new Asn1UTF8String ();
                u8sPrivateAddressPostalCode.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 21, lenHolder, true)) {
                u8sPrivateAddressCity = new Asn1UTF8String ();
                u8sPrivateAddressCity.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 22, lenHolder, true)) {
                u8sPrivateAddressState = new Asn1UTF8String ();
                u8sPrivateAddressState.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 23, lenHolder, true)) {
                u8sPrivateAddressCountry = new Asn1UTF8String ();
                u8sPrivateAddressCountry.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 24, lenHolder, true)) {
                u8sOtherAddressStreet = new Asn1UTF8String ();
                u8sOtherAddressStreet.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 25, lenHolder, true)) {
                u8sOtherAddressPostalCode = new Asn1UTF8String ();
                u8sOtherAddressPostalCode.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 26, lenHolder, true)) {
                u8sOtherAddressCity = new Asn1UTF8String ();
                u8sOtherAddressCity.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 27, lenHolder, true)) {
                u8sOtherAddressState = new Asn1UTF8String ();
                u8sOtherAddressState.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 28, lenHolder, true)) {
                u8sOtherAddressCountry = new Asn1UTF8String ();
                u8sOtherAddressCountry.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 29, lenHolder, true)) {
                u8sEMail = new Asn1UTF8String ();
                u8sEMail.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 30, lenHolder, true)) {
                u8sEMail2 = new Asn1UTF8String ();
                u8sEMail2.Decode (buffer, false, lenHolder.mValue);
            }
            
            // Tag 31 is the first tag decoded from a two-octet identifier, 0x9F 0x1F. Tags 0 to 30
            // fit in a single octet, 0x80 plus the tag number.
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 31, lenHolder, true)) {
                u8sEMail3 = new Asn1UTF8String ();
                u8sEMail3.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 32, lenHolder, true)) {
                u8sSIPAddress = new Asn1UTF8String ();
                u8sSIPAddress.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 33, lenHolder, true)) {
                u8sWebPageURL = new Asn1UTF8String ();
                u8sWebPageURL.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 34, lenHolder, true)) {
                u8sPhoneBusiness = new Asn1UTF8String ();
                u8sPhoneBusiness.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 35, lenHolder, true)) {
                u8sPhoneBusiness2 = new Asn1UTF8String ();
                u8sPhoneBusiness2.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 36, lenHolder, true)) {
                u8sCompanyMainTelephoneNumber = new Asn1UTF8String ();
                u8sCompanyMainTelephoneNumber.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 37, lenHolder, true)) {
                u8sAssistantTelephoneNumber = new Asn1UTF8String ();
                u8sAssistantTelephoneNumber.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 38, lenHolder, true)) {
                u8sPhoneHome = new Asn1UTF8String ();
                u8sPhoneHome.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 39, lenHolder, true)) {
                u8sPhoneHome2 = new Asn1UTF8String ();
                u8sPhoneHome2.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 40, lenHolder, true)) {
                u8sPrimaryTelephoneNumber = new Asn1UTF8String ();
                u8sPrimaryTelephoneNumber.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 41, lenHolder, true)) {
                u8sPhoneMobile = new Asn1UTF8String ();
                u8sPhoneMobile.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 42, lenHolder, true)) {
                u8sCarTelephoneNumber = new Asn1UTF8String ();
                u8sCarTelephoneNumber.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 43, lenHolder, true)) {
                u8sRadioTelephoneNumber = new Asn1UTF8String ();
                u8sRadioTelephoneNumber.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 44, lenHolder, true)) {
                u8sPagerTelephoneNumber = new Asn1UTF8String ();
                u8sPagerTelephoneNumber.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 45, lenHolder, true)) {
                u8sOtherTelephoneNumber = new Asn1UTF8String ();
                u8sOtherTelephoneNumber.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 46, lenHolder, true)) {
                u8sCallbackTelephoneNumber = new Asn1UTF8String ();
                u8sCallbackTelephoneNumber.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 47, lenHolder, true)) {
                u8sISDNTelephoneNumber = new Asn1UTF8String ();
                u8sISDNTelephoneNumber.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 48, lenHolder, true)) {
                u8sTTYTTDTelephoneNumber = new Asn1UTF8String ();
                u8sTTYTTDTelephoneNumber.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 49, lenHolder, true)) {
                u8sFaxBusiness = new Asn1UTF8String ();
                u8sFaxBusiness.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 50, lenHolder, true)) {
                u8sFaxHome = new Asn1UTF8String ();
                u8sFaxHome.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 51, lenHolder, true)) {
                u8sBody = new Asn1UTF8String ();
                u8sBody.Decode (buffer, false, lenHolder.mValue);
            }
            
            // Tag 52 is the last string element. Everything after it in the root has a type other
            // than UTF-8 string.
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 52, lenHolder, true)) {
                u8sDirectWebLink = new Asn1UTF8String ();
                u8sDirectWebLink.Decode (buffer, false, lenHolder.mValue);
            }
            
            // Form 32 means the element must arrive in constructed form. A primitive encoding of
            // tag 53 does not match here, and it then fails the root-tag check below.
            if (context.MatchElemTag (Asn1Tag.CTXT, 32, 53, lenHolder, true)) {
                customFields = new AsnStringPairList();
                // The list decodes only its inner content, using the length taken from the
                // context-tag header. When that length is indefinite, the list's own contents run
                // until the end-of-contents marker that closes the [53] wrapper.
                customFields.Decode (buffer, false, lenHolder.mValue);
            
                // An indefinite-length wrapper ends with two zero octets (end-of-contents). This
                // call consumes them so that the next tag check starts at the following element. A
                // definite length needs no such step.
                if (lenHolder.mValue == Asn1Type.INDEFINITE_LENGTH) {
                    MatchTag (buffer, Asn1Tag.EOC);
                }
            }
            
            // There is no end-of-contents step for tags 54 to 56. These are primitive elements,
            // and BER requires primitive encodings to use a definite length.
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 54, lenHolder, true)) {
                bValid = new Asn1Boolean ();
                bValid.Decode (buffer, false, lenHolder.mValue);
            }
            
            // Both integer elements are decoded with the length from the holder. A one-byte
            // content such as 0x05 gives the value 5.
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 55, lenHolder, true)) {
                iPrivateContact = new Asn1Integer ();
                iPrivateContact.Decode (buffer, false, lenHolder.mValue);
            }
            
            if (context.MatchElemTag (Asn1Tag.CTXT, 0, 56, lenHolder, true)) {
                iCtiServerUser = new Asn1Integer ();
                iCtiServerUser.Decode (buffer, false, lenHolder.mValue);
            }
            
            // Tag 57 is constructed like tag 53 and uses the same indefinite-length handling.
            if (context.MatchElemTag (Asn1Tag.CTXT, 32, 57, lenHolder, true)) {
                optionalParams = new AsnOptionalParameters();
                optionalParams.Decode (buffer, false, lenHolder.mValue);
            
                // This mirrors the end-of-contents step after customFields: without it, the two
                // zero octets closing the [57] wrapper would be left in the buffer as if they were
                // the next element.
                if (lenHolder.mValue == Asn1Type.INDEFINITE_LENGTH) {
                    MatchTag (buffer, Asn1Tag.EOC);
                }
            }
            
            
            /* check for extension */
            if (!context.Expired ())
            {
                /* peek at the next tag to see if it is in the root */
                Asn1Tag tagPeek = buffer.PeekTag ();
                // The list repeats all 58 root tags, with the form values used by the matches
                // above. If the next element carries one of them after every root check has run,
                // that element is either out of order or repeated. For example, a second u8sFound
                // element (tag 0) arriving after tag 4 ends up here and throws.
                if (tagPeek.Equals (Asn1Tag.CTXT, 0, 0) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 1) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 2) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 3) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 4) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 5) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 6) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 7) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 8) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 9) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 10) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 11) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 12) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 13) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 14) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 15) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 16) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 17) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 18) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 19) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 20) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 21) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 22) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 23) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 24) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 25) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 26) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 27) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 28) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 29) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 30) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 31) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 32) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 33) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 34) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 35) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 36) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 37) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 38) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 39) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 40) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 41) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 42) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 43) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 44) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 45) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 46) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 47) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 48) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 49) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 50) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 51) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 52) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 32, 53) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 54) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 55) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 0, 56) ||
                    tagPeek.Equals (Asn1Tag.CTXT, 32, 57))
                {
                    // Fields decoded before this point keep their values, because Init ran earlier
                    // and nothing is rolled back.
                    throw new Asn1SeqOrderException();
                }
                
                // extElem1 is created only when bytes remain in the sequence and the next tag is
                // not a root tag, so it is non-null only when at least one extra element exists.
                extElem1 = new Asn1OpenExt ();
                /* decode extensions */
                while(!context.Expired()){
                    // Each call consumes one whole element from the buffer. The loop ends once the
                    // context has used up the sequence's bytes, or hit its closing marker in the
                    // indefinite case.
                    extElem1.DecodeComponent (buffer);
                }
            }
            else extElem1 = null;
            
            // Only an explicitly tagged sequence with indefinite length consumes its own closing
            // end-of-contents octets here. With implicit tagging, the caller that read the outer
            // tag owns that marker.
            if (explicitTagging && seqLen == Asn1Type.INDEFINITE_LENGTH) {
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the number of bytes written: the content, plus the SEQUENCE header when
        /// explicitTagging is set. Fields are written from the last tag down to tag 0, and each
        /// value comes before its own tag and length. This matches a buffer filled from the end
        /// toward the front, so the output reads in ascending tag order with the extension elements
        /// last.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            // Running total of every value, tag and length written below. It is also the content
            // length given to the outer SEQUENCE header.
            int encodedLength = 0;
            int llen;
            
            /* Encode extension element 1 */
            if (extElem1 != null)
            {
                /* encode extension */
                llen = extElem1.Encode (buffer, false);
                // Extensions are written first so that they come out last. No tag or length is
                // added here: the element carries its own headers.
                encodedLength += llen;
            }
            
            /* Encode element 57 */
            if (optionalParams != null) {
                // The parameters object writes only its content, with no own tag. llen is then the
                // exact content length that the [57] header must announce.
                llen = optionalParams.Encode (buffer, false);
                encodedLength += llen;
                // Tag 57 is 0x39, so the constructed identifier is 0xBF 0x39. With content under
                // 128 bytes, the length fits in one octet, making a three-byte header added to the
                // total.
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 32, 57, llen);
            }
            
            /* Encode element 56 */
            if (iCtiServerUser != null) {
                llen = iCtiServerUser.Encode (buffer, false);
                encodedLength += llen;
                // Integer content comes first and its byte count feeds the [56] header, the same
                // pattern used for every field below.
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 56, llen);
            }
            
            /* Encode element 55 */
            if (iPrivateContact != null) {
                llen = iPrivateContact.Encode (buffer, false);
                encodedLength += llen;
                // An integer value of 300 needs two content bytes (0x01 0x2C) in BER, so tag 55
                // then adds 2 + 2 + 1 = 5 bytes.
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 55, llen);
            }
            
            /* Encode element 54 */
            if (bValid != null) {
                llen = bValid.Encode (buffer, false);
                encodedLength += llen;
                // For bValid true, the content is one byte, the [54] identifier is two octets
                // (0x9F 0x36) and the length is one octet, for four bytes in total.
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 54, llen);
            }
            
            /* Encode element 53 */
            if (customFields != null) {
                llen = customFields.Encode (buffer, false);
                encodedLength += llen;
                // Written with form 32, constructed, to match the form Decode expects for tag 53.
                // Using form 0 here would make the element fail to match on decode.
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 32, 53, llen);
            }
            
            /* Encode element 52 */
            if (u8sDirectWebLink != null) {
                llen = u8sDirectWebLink.Encode (buffer, false);
                encodedLength += llen;
                // From here down to tag 0, each string is written the same way. llen counts UTF-8
                // bytes, not characters: "Müller" has six characters but seven bytes.
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 52, llen);
            }
            
            /* Encode element 51 */
            if (u8sBody != null) {
                llen = u8sBody.Encode (buffer, false);
                encodedLength += llen;
                // A long body can need a multi-byte length. Under BER's definite long form, a
                // 200-byte body takes length octets 0x81 0xC8, so with the two identifier octets
                // 0x9F 0x33, this element adds 204 bytes.
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 51, llen);
            }
            
            /* Encode element 50 */
            if (u8sFaxHome != null) {
                llen = u8sFaxHome.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 50, llen);
            }
            
            /* Encode element 49 */
            if (u8sFaxBusiness != null) {
                llen = u8sFaxBusiness.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 49, llen);
            }
            
            /* Encode element 48 */
            if (u8sTTYTTDTelephoneNumber != null) {
                llen = u8sTTYTTDTelephoneNumber.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 48, llen);
            }
            
            /* Encode element 47 */
            if (u8sISDNTelephoneNumber != null) {
                llen = u8sISDNTelephoneNumber.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 47, llen);
            }
            
            /* Encode element 46 */
            if (u8sCallbackTelephoneNumber != null) {
                llen = u8sCallbackTelephoneNumber.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 46, llen);
            }
            
            /* Encode element 45 */
            if (u8sOtherTelephoneNumber != null) {
                llen = u8sOtherTelephoneNumber.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 45, llen);
            }
            
            /* Encode element 44 */
            if (u8sPagerTelephoneNumber != null) {
                llen = u8sPagerTelephoneNumber.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 44, llen);
            }
            
            /* Encode element 43 */
            if (u8sRadioTelephoneNumber != null) {
                llen = u8sRadioTelephoneNumber.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 43, llen);
            }
            
            /* Encode element 42 */
            if (u8sCarTelephoneNumber != null) {
                llen = u8sCarTelephoneNumber.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 42, llen);
            }
            
            /* Encode element 41 */
            if (u8sPhoneMobile != null) {
                llen = u8sPhoneMobile.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 41, llen);
            }
            
            /* Encode element 40 */
            if (u8sPrimaryTelephoneNumber != null) {
                llen = u8sPrimaryTelephoneNumber.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 40, llen);
            }
            
            /* Encode element 39 */
            if (u8sPhoneHome2 != null) {
                llen = u8sPhoneHome2.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 39, llen);
            }
            
            /* Encode element 38 */
            if (u8sPhoneHome != null) {
                llen = u8sPhoneHome.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 38, llen);
            }
            
            /* Encode element 37 */
            if (u8sAssistantTelephoneNumber != null) {
                llen = u8sAssistantTelephoneNumber.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 37, llen);
            }
            
            /* Encode element 36 */
            if (u8sCompanyMainTelephoneNumber != null) {
                llen = u8sCompanyMainTelephoneNumber.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 36, llen);
            }
            
            /* Encode element 35 */
            if (u8sPhoneBusiness2 != null) {
                llen = u8sPhoneBusiness2.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 35, llen);
            }
            
            /* Encode element 34 */
            if (u8sPhoneBusiness != null) {
                llen = u8sPhoneBusiness.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 34, llen);
            }
            
            /* Encode element 33 */
            if (u8sWebPageURL != null) {
                llen = u8sWebPageURL.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 33, llen);
            }
            
            /* Encode element 32 */
            if (u8sSIPAddress != null) {
                llen = u8sSIPAddress.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 32, llen);
            }
            
            /* Encode element 31 */
            if (u8sEMail3 != null) {
                llen = u8sEMail3.Encode (buffer, false);
                encodedLength += llen;
                // Tag 31 is the lowest tag that needs the two-octet identifier 0x9F 0x1F. Every
                // tag written after this one goes down from 30 and fits in a single octet.
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 31, llen);
            }
            
            /* Encode element 30 */
            if (u8sEMail2 != null) {
                llen = u8sEMail2.Encode (buffer, false);
                encodedLength += llen;
                // Tag 30 is the highest one-byte identifier, 0x9E (0x80 plus 30).
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 30, llen);
            }
            
            /* Encode element 29 */
            if (u8sEMail != null) {
                llen = u8sEMail.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 29, llen);
            }
            
            /* Encode element 28 */
            if (u8sOtherAddressCountry != null) {
                llen = u8sOtherAddressCountry.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 28, llen);
            }
            
            /* Encode element 27 */
            if (u8sOtherAddressState != null) {
                llen = u8sOtherAddressState.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 27, llen);
            }
            
            /* Encode element 26 */
            if (u8sOtherAddressCity != null) {
                llen = u8sOtherAddressCity.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 26, llen);
            }
            
            /* Encode element 25 */
            if (u8sOtherAddressPostalCode != null) {
                llen = u8sOtherAddressPostalCode.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 25, llen);
            }
            
            /* Encode element 24 */
            if (u8sOtherAddressStreet != null) {
                llen = u8sOtherAddressStreet.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 24, llen);
            }
            
            /* Encode element 23 */
            if (u8sPrivateAddressCountry != null) {
                llen = u8sPrivateAddressCountry.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 23, llen);
            }
            
            /* Encode element 22 */
            if (u8sPrivateAddressState != null) {
                llen = u8sPrivateAddressState.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 22, llen);
            }
            
            /* Encode element 21 */
            if (u8sPrivateAddressCity != null) {
                llen = u8sPrivateAddressCity.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 21, llen);
            }
            
            /* Encode element 20 */
            if (u8sPrivateAddressPostalCode != null) {
                llen = u8sPrivateAddressPostalCode.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 20, llen);
            }
            
            /* Encode element 19 */
            if (u8sPrivateAddressStreet != null) {
                llen = u8sPrivateAddressStreet.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 19, llen);
            }
            
            /* Encode element 18 */
            if (u8sBusinessAddressCountry != null) {
                llen = u8sBusinessAddressCountry.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 18, llen);
            }
            
            /* Encode element 17 */
            if (u8sBusinessAddressState != null) {
                llen = u8sBusinessAddressState.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 17, llen);
            }
            
            /* Encode element 16 */
            if (u8sBusinessAddressCity != null) {
                llen = u8sBusinessAddressCity.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 16, llen);
            }
            
            /* Encode element 15 */
            if (u8sBusinessAddressPostalCode != null) {
                llen = u8sBusinessAddressPostalCode.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 15, llen);
            }
            
            /* Encode element 14 */
            if (u8sBusinessAddressStreet != null) {
                llen = u8sBusinessAddressStreet.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 14, llen);
            }
            
            /* Encode element 13 */
            if (u8sCustomerID != null) {
                llen = u8sCustomerID.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 13, llen);
            }
            
            /* Encode element 12 */
            if (u8sOfficeRoomNumber != null) {
                llen = u8sOfficeRoomNumber.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 12, llen);
            }
            
            /* Encode element 11 */
            if (u8sDepartment != null) {
                llen = u8sDepartment.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 11, llen);
            }
            
            /* Encode element 10 */
            if (u8sCompany != null) {
                llen = u8sCompany.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 10, llen);
            }
            
            /* Encode element 9 */
            if (u8sJobTitle != null) {
                llen = u8sJobTitle.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 9, llen);
            }
            
            /* Encode element 8 */
            if (u8sLastName != null) {
                llen = u8sLastName.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 8, llen);
            }
            
            /* Encode element 7 */
            if (u8sFirstName != null) {
                llen = u8sFirstName.Encode (buffer, false);
                encodedLength += llen;
                // For u8sFirstName "Ann": content is 3 bytes, identifier 0x87 is 1 byte and length
                // 0x03 is 1 byte, so this block adds 5 to encodedLength.
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 7, llen);
            }
            
            /* Encode element 6 */
            if (u8sDisplayName != null) {
                llen = u8sDisplayName.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 6, llen);
            }
            
            /* Encode element 5 */
            if (u8sCtiServerUserName != null) {
                llen = u8sCtiServerUserName.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 5, llen);
            }
            
            /* Encode element 4 */
            if (u8sEntryID != null) {
                llen = u8sEntryID.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 4, llen);
            }
            
            /* Encode element 3 */
            if (u8sEntryIDStore != null) {
                llen = u8sEntryIDStore.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 3, llen);
            }
            
            /* Encode element 2 */
            if (u8sEntryIDDB != null) {
                llen = u8sEntryIDDB.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 2, llen);
            }
            
            /* Encode element 1 */
            if (u8sDatabaseName != null) {
                llen = u8sDatabaseName.Encode (buffer, false);
                encodedLength += llen;
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 1, llen);
            }
            
            /* Encode element 0 */
            if (u8sFound != null) {
                llen = u8sFound.Encode (buffer, false);
                encodedLength += llen;
                // Tag 0 is written last, so its identifier 0x80 is the first byte of the content.
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.CTXT, 0, 0, llen);
            }
            

            // With implicit tagging, the caller writes its own tag around the content and uses the
            // returned length for it.
            if (explicitTagging) {
                // Wraps the whole content in the SEQUENCE header 0x30. If only u8sFirstName "Ann"
                // were set, the content would be 5 bytes and the header 2 more, giving a return
                // value of 7.
                encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
            }

            // The value includes the SEQUENCE header only when explicitTagging was set, so it is
            // the element's full size exactly when Encode wrote its own outer tag.
            return encodedLength;
        }
        
        /// <summary>
        /// Writes the instance as a nested block: the variable name and an opening brace at _level,
        /// each present field one level deeper, then a closing brace. Child types print themselves,
        /// so the nesting grows with each constructed field.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent (_out, _level);
            _out.WriteLine(_varName + " {");

            // Fields print in tag order from 0 to 57. A null field is skipped silently, so the
            // output does not show which elements were absent.
            if (u8sFound != null) u8sFound.Print(_out, "u8sFound", _level + 1);
            if (u8sDatabaseName != null) u8sDatabaseName.Print(_out, "u8sDatabaseName", _level + 1);
            if (u8sEntryIDDB != null) u8sEntryIDDB.Print(_out, "u8sEntryIDDB", _level + 1);
            if (u8sEntryIDStore != null) u8sEntryIDStore.Print(_out, "u8sEntryIDStore", _level + 1);
            if (u8sEntryID != null) u8sEntryID.Print(_out, "u8sEntryID", _level + 1);
            if (u8sCtiServerUserName != null) u8sCtiServerUserName.Print(_out, "u8sCtiServerUserName", _level + 1);
            if (u8sDisplayName != null) u8sDisplayName.Print(_out, "u8sDisplayName", _level + 1);
            if (u8sFirstName != null) u8sFirstName.Print(_out, "u8sFirstName", _level + 1);
            if (u8sLastName != null) u8sLastName.Print(_out, "u8sLastName", _level + 1);
            if (u8sJobTitle != null) u8sJobTitle.Print(_out, "u8sJobTitle", _level + 1);
            if (u8sCompany != null) u8sCompany.Print(_out, "u8sCompany", _level + 1);
            if (u8sDepartment != null) u8sDepartment.Print(_out, "u8sDepartment", _level + 1);
            if (u8sOfficeRoomNumber != null) u8sOfficeRoomNumber.Print(_out, "u8sOfficeRoomNumber", _level + 1);
            if (u8sCustomerID != null) u8sCustomerID.Print(_out, "u8sCustomerID", _level + 1);
            if (u8sBusinessAddressStreet != null) u8sBusinessAddressStreet.Print(_out, "u8sBusinessAddressStreet", _level + 1);
            if (u8sBusinessAddressPostalCode != null) u8sBusinessAddressPostalCode.Print(_out, "u8sBusinessAddressPostalCode", _level + 1);
            if (u8sBusinessAddressCity != null) u8sBusinessAddressCity.Print(_out, "u8sBusinessAddressCity", _level + 1);
            if (u8sBusinessAddressState != null) u8sBusinessAddressState.Print(_out, "u8sBusinessAddressState", _level + 1);
            if (u8sBusinessAddressCountry != null) u8sBusinessAddressCountry.Print(_out, "u8sBusinessAddressCountry", _level + 1);
            if (u8sPrivateAddressStreet != null) u8sPrivateAddressStreet.Print(_out, "u8sPrivateAddressStreet", _level + 1);
            if (u8sPrivateAddressPostalCode != null) u8sPrivateAddressPostalCode.Print(_out, "u8sPrivateAddressPostalCode", _level + 1);
            if (u8sPrivateAddressCity != null) u8sPrivateAddressCity.Print(_out, "u8sPrivateAddressCity", _level + 1);
            if (u8sPrivateAddressState != null) u8sPrivateAddressState.Print(_out, "u8sPrivateAddressState", _level + 1);
            if (u8sPrivateAddressCountry != null) u8sPrivateAddressCountry.Print(_out, "u8sPrivateAddressCountry", _level + 1);
            if (u8sOtherAddressStreet != null) u8sOtherAddressStreet.Print(_out, "u8sOtherAddressStreet", _level + 1);
            if (u8sOtherAddressPostalCode != null) u8sOtherAddressPostalCode.Print(_out, "u8sOtherAddressPostalCode", _level + 1);
            if (u8sOtherAddressCity != null) u8sOtherAddressCity.Print(_out, "u8sOtherAddressCity", _level + 1);
            if (u8sOtherAddressState != null) u8sOtherAddressState.Print(_out, "u8sOtherAddressState", _level + 1);
            if (u8sOtherAddressCountry != null) u8sOtherAddressCountry.Print(_out, "u8sOtherAddressCountry", _level + 1);
            if (u8sEMail != null) u8sEMail.Print(_out, "u8sEMail", _level + 1);
            if (u8sEMail2 != null) u8sEMail2.Print(_out, "u8sEMail2", _level + 1);
            if (u8sEMail3 != null) u8sEMail3.Print(_out, "u8sEMail3", _level + 1);
            if (u8sSIPAddress != null) u8sSIPAddress.Print(_out, "u8sSIPAddress", _level + 1);
            if (u8sWebPageURL != null) u8sWebPageURL.Print(_out, "u8sWebPageURL", _level + 1);
            if (u8sPhoneBusiness != null) u8sPhoneBusiness.Print(_out, "u8sPhoneBusiness", _level + 1);
            if (u8sPhoneBusiness2 != null) u8sPhoneBusiness2.Print(_out, "u8sPhoneBusiness2", _level + 1);
            if (u8sCompanyMainTelephoneNumber != null) u8sCompanyMainTelephoneNumber.Print(_out, "u8sCompanyMainTelephoneNumber", _level + 1);
            if (u8sAssistantTelephoneNumber != null) u8sAssistantTelephoneNumber.Print(_out, "u8sAssistantTelephoneNumber", _level + 1);
            if (u8sPhoneHome != null) u8sPhoneHome.Print(_out, "u8sPhoneHome", _level + 1);
            if (u8sPhoneHome2 != null) u8sPhoneHome2.Print(_out, "u8sPhoneHome2", _level + 1);
            if (u8sPrimaryTelephoneNumber != null) u8sPrimaryTelephoneNumber.Print(_out, "u8sPrimaryTelephoneNumber", _level + 1);
            if (u8sPhoneMobile != null) u8sPhoneMobile.Print(_out, "u8sPhoneMobile", _level + 1);
            if (u8sCarTelephoneNumber != null) u8sCarTelephoneNumber.Print(_out, "u8sCarTelephoneNumber", _level + 1);
            if (u8sRadioTelephoneNumber != null) u8sRadioTelephoneNumber.Print(_out, "u8sRadioTelephoneNumber", _level + 1);
            if (u8sPagerTelephoneNumber != null) u8sPagerTelephoneNumber.Print(_out, "u8sPagerTelephoneNumber", _level + 1);
            if (u8sOtherTelephoneNumber != null) u8sOtherTelephoneNumber.Print(_out, "u8sOtherTelephoneNumber", _level + 1);
            if (u8sCallbackTelephoneNumber != null) u8sCallbackTelephoneNumber.Print(_out, "u8sCallbackTelephoneNumber", _level + 1);
            if (u8sISDNTelephoneNumber != null) u8sISDNTelephoneNumber.Print(_out, "u8sISDNTelephoneNumber", _level + 1);
            if (u8sTTYTTDTelephoneNumber != null) u8sTTYTTDTelephoneNumber.Print(_out, "u8sTTYTTDTelephoneNumber", _level + 1);
            if (u8sFaxBusiness != null) u8sFaxBusiness.Print(_out, "u8sFaxBusiness", _level + 1);
            if (u8sFaxHome != null) u8sFaxHome.Print(_out, "u8sFaxHome", _level + 1);
            if (u8sBody != null) u8sBody.Print(_out, "u8sBody", _level + 1);
            if (u8sDirectWebLink != null) u8sDirectWebLink.Print(_out, "u8sDirectWebLink", _level + 1);
            // customFields and optionalParams print their own nested blocks at the next level.
            if (customFields != null) customFields.Print(_out, "customFields", _level + 1);
            if (bValid != null) bValid.Print(_out, "bValid", _level + 1);
            if (iPrivateContact != null) iPrivateContact.Print(_out, "iPrivateContact", _level + 1);
            if (iCtiServerUser != null) iCtiServerUser.Print(_out, "iCtiServerUser", _level + 1);
            if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
            // Extensions print last, matching where they sit in an encoding. Nothing appears for
            // them when the last decode found none.
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            // The closing brace goes at the same indent as the opening line, so blocks nested by
            // callers line up.
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    
        }
}
