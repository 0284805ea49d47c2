/*
 * Holds one contact record and converts it between three forms: an ASN.1 object (the
 * AsnNetDatabaseContact constructor and GetAsnObject), an XML "contact" element (the XElement
 * constructor and GetXmlContent), and its in-memory properties. Identity comes from the SIP
 * address when one is set, otherwise from an MD5 hash over the three entry-ID parts, and the
 * setters of those four key properties keep Id in step by calling CreateID. The XML path is driven
 * by reflection: a static list of public properties, filled by the first constructor call, maps
 * element names to properties by suffix, and SetValue converts the element text according to the
 * property's first letter. Elements that match no property end up in the custom fields. The photo
 * is stored as a "jpegPhoto" optional parameter and written to XML as base64.
 * UpdateNetDatabaseContact and Merge lay another contact's values over this one, and Clone
 * deep-copies the mutable collections.
 */
using System.Linq;

using System;
using System.Collections.Generic;

using System.Xml.Linq;




using BradaZa;
using RennoTro.Model;
using System.Reflection;
using System.Drawing;

using Jallavik.Shared.Common;
namespace RennoTro
{
    /// <summary>
    /// Instances are mutable, and GetHashCode reads sSIPAddress and sEntryID, so a contact kept in
    /// a hashed collection must not have those two keys changed while it is stored there, or it
    /// lands in the wrong bucket.
    /// </summary>
    public class NetDatabaseContact : Jallavik.Shared.Common.INetDatabaseContact, ICloneable
    {
        #region Properties

        /// <summary>
        /// Id is computed lazily: a read that finds the backing value empty fills it through
        /// CreateID. Assigning null or "" through the setter therefore does not leave Id empty; the
        /// next read derives it again from the keys.
        /// </summary>
        public string Id
        {
            get
            {
                // The check uses IsNullOrEmpty, so a null assigned through the setter is treated
                // the same as the initial "".
                if (string.IsNullOrEmpty(_id))
                {
                    CreateID();
                }
                return _id;
            }
            set { _id = value; }
        }

        /// <summary>
        /// The getter does not return the stored raw text but the result of
        /// SIPManager.GetSIPAddressFromString applied to it. CreateID, GetAsnObject, Equals,
        /// GetHashCode and HasValidKeys all see that processed form.
        /// </summary>
        public string sSIPAddress
        {
            get { return SIPManager.GetSIPAddressFromString(m_sSIPAddress); }
            set
            {
                // The raw value is stored first and Id is recomputed right after, because a
                // non-empty SIP address takes precedence over the entry-ID hash in CreateID.
                m_sSIPAddress = value;
                CreateID();
            }
        }

        /// <summary>
        /// This is one of the three entry-ID parts. While the SIP address is empty, Id is the hash
        /// of sEntryID, sEntryIDDB and sEntryIDStore joined in that order, so each of the three
        /// setters recomputes Id at once.
        /// </summary>
        public string sEntryID
        {
            get { return m_sEntryID; }
            set
            {
                m_sEntryID = value;
                CreateID();
            }
        }

        /// <summary>
        /// The database part of the entry ID. CreateContactId, IsLineContact and IsUCServerContact
        /// compare it with "DB11" ordinally and case-sensitively.
        /// </summary>
        public string sEntryIDDB
        {
            get { return m_sEntryIDDB; }
            set
            {
                m_sEntryIDDB = value;
                CreateID();
            }
        }

        /// <summary>
        /// The store part of the entry ID. CreateContactId and IsLineContact compare it with
        /// "lines".
        /// </summary>
        public string sEntryIDStore
        {
            get { return m_sEntryIDStore; }
            set
            {
                m_sEntryIDStore = value;
                CreateID();
            }
        }

        /// <summary>
        /// The property is internal, so GetType().GetProperties() does not list it and
        /// GetAdditionalAttributes never writes it. GetXmlContent writes it only as the presenceid
        /// attribute, and in XML it is read back only from a "presenceid" element handled by
        /// GetMemberName.
        /// </summary>
        internal string sPresenceID
        {
            get { return m_sPresenceID; }
            set { m_sPresenceID = value; }
        }

        /// <summary>
        /// With a non-empty SIP address, Id is that address. Otherwise the three entry-ID parts are
        /// joined, encoded as UTF-8 and hashed with MD5, and the 16 hash bytes become 32 lowercase
        /// hex characters.
        /// </summary>
        private void CreateID()
        {
            // This reads through the sSIPAddress getter, so both the test and the stored Id use
            // the processed address, not the raw field.
            if (!string.IsNullOrEmpty(sSIPAddress))
            {
                _id = sSIPAddress;
                return;
            }
            // The concatenation order is EntryID, EntryIDDB, EntryIDStore. Changing the order
            // would change every derived Id, which would then no longer match Ids derived earlier
            // from the same parts.
            string keySource = sEntryID + sEntryIDDB + sEntryIDStore;
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            byte[] keyBytes = encoding.GetBytes(keySource);
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] hash = md5.ComputeHash(keyBytes);
            // BitConverter.ToString renders bytes as uppercase pairs joined by dashes, for example
            // 0A-1B. Removing the dashes and lowering the case gives 0a1b, so the 16-byte hash
            // becomes 32 characters.
            _id = BitConverter.ToString(hash).Replace("-", "").ToLower();
        }

        /// <summary>
        /// The photo bytes have no field of their own; they are the "jpegPhoto" entry in
        /// optionalParams. That is why ASN and XML conversion carry the photo through that
        /// collection.
        /// </summary>
        public byte[] ImageDatas
        {
            get
            {
                if (!optionalParams.Contains("jpegPhoto"))
                    return null;
                // The stored element is cast to byte[], so an entry of any other type under this
                // name throws InvalidCastException here.
                return (byte[])optionalParams["jpegPhoto"].GetElement();
            }
            set
            {
                // A null assignment is ignored, so this setter cannot clear the photo. A non-null
                // value replaces the existing entry, and removing it first keeps this path from
                // leaving two "jpegPhoto" entries.
                if (value != null)
                {
                    if (optionalParams.Contains("jpegPhoto"))
                        optionalParams.Remove("jpegPhoto");
                    optionalParams.Add(new Model.OptionalParam("jpegPhoto", value));
                }
            }
        }

        /// <summary>
        /// bValid defaults to true through its backing field. The ASN constructor overwrites it
        /// only when the ASN value is present, and GetXmlContent does not write it at all because
        /// "Valid" is in excludedVars.
        /// </summary>
        public bool bValid
        {
            get { return _bValid; }
            set { _bValid = value; }
        }

        /// <summary>
        /// Holds name/value pairs that have no dedicated property. The XML constructor adds
        /// unmatched elements here, and GetAdditionalAttributes writes each pair back as an element
        /// named after its key.
        /// </summary>
        public StringPairList customFields
        {
            get { return _customFields; }
            set { _customFields = value; }
        }

        /// <summary>
        /// This long travels in XML as the IsCtiServerUser element. It is read back through
        /// GetMemberName, which maps that element name to this property.
        /// </summary>
        public long lCtiServerUser
        {
            get { return _lCtiServerUser; }
            set { _lCtiServerUser = value; }
        }

        /// <summary>
        /// This long travels in XML as the IsPrivateContact element and is read back through
        /// GetMemberName, in the same way as lCtiServerUser.
        /// </summary>
        public long lPrivateContact
        {
            get { return _lPrivateContact; }
            set { _lPrivateContact = value; }
        }

        public string sAssistantTelephoneNumber
        {
            get { return _sAssistantTelephoneNumber; }
            set { _sAssistantTelephoneNumber = value; }
        }

        public string sBody
        {
            get { return _sBody; }
            set { _sBody = value; }
        }

        public string sBusinessAddressCity
        {
            get { return _sBusinessAddressCity; }
            set { _sBusinessAddressCity = value; }
        }

        public string sBusinessAddressCountry
        {
            get { return _sBusinessAddressCountry; }
            set { _sBusinessAddressCountry = value; }
        }

        public string sBusinessAddressPostalCode
        {
            get { return _sBusinessAddressPostalCode; }
            set { _sBusinessAddressPostalCode = value; }
        }

        public string sBusinessAddressState
        {
            get { return _sBusinessAddressState; }
            set { _sBusinessAddressState = value; }
        }

        public string sBusinessAddressStreet
        {
            get { return _sBusinessAddressStreet; }
            set { _sBusinessAddressStreet = value; }
        }

        public string sCallbackTelephoneNumber
        {
            get { return _sCallbackTelephoneNumber; }
            set { _sCallbackTelephoneNumber = value; }
        }

        public string sCarTelephoneNumber
        {
            get { return _sCarTelephoneNumber; }
            set { _sCarTelephoneNumber = value; }
        }

        public string sCompany
        {
            get { return _sCompany; }
            set { _sCompany = value; }
        }

        public string sCompanyMainTelephoneNumber
        {
            get { return _sCompanyMainTelephoneNumber; }
            set { _sCompanyMainTelephoneNumber = value; }
        }

        /// <summary>
        /// GetXmlContent writes this property explicitly as CtiServerUserName, so
        /// "CtiServerUserName" is listed in excludedVars to stop GetAdditionalAttributes from
        /// writing it a second time.
        /// </summary>
        public string sCtiServerUserName
        {
            get { return _sCtiServerUserName; }
            set { _sCtiServerUserName = value; }
        }

        public string sCustomerID
        {
            get { return _sCustomerID; }
            set { _sCustomerID = value; }
        }

        /// <summary>
        /// GetXmlContent writes DatabaseName explicitly, first among the key elements, and
        /// excludedVars keeps it from being written twice.
        /// </summary>
        public string sDatabaseName
        {
            get { return _sDatabaseName; }
            set { _sDatabaseName = value; }
        }

        public string sDepartment
        {
            get { return _sDepartment; }
            set { _sDepartment = value; }
        }

        public string sDirectWebLink
        {
            get { return _sDirectWebLink; }
            set { _sDirectWebLink = value; }
        }

        public string sDisplayName
        {
            get { return _sDisplayName; }
            set { _sDisplayName = value; }
        }

        public string sEMail
        {
            get { return _sEMail; }
            set { _sEMail = value; }
        }

        public string sEMail2
        {
            get { return _sEMail2; }
            set { _sEMail2 = value; }
        }

        public string sEMail3
        {
            get { return _sEMail3; }
            set { _sEMail3 = value; }
        }

        public string sFaxBusiness
        {
            get { return _sFaxBusiness; }
            set { _sFaxBusiness = value; }
        }

        public string sFaxHome
        {
            get { return _sFaxHome; }
            set { _sFaxHome = value; }
        }

        public string sFirstName
        {
            get { return _sFirstName; }
            set { _sFirstName = value; }
        }

        public string sFound
        {
            get { return _sFound; }
            set { _sFound = value; }
        }

        /// <summary>
        /// The backing field and the ASN member spell ISDN in capitals, but the XML element is
        /// "IsdnTelephoneNumber", built from the property name. It still reads back because the
        /// suffix match lowercases both sides.
        /// </summary>
        public string sIsdnTelephoneNumber
        {
            get { return _sISDNTelephoneNumber; }
            set { _sISDNTelephoneNumber = value; }
        }

        public string sJobTitle
        {
            get { return _sJobTitle; }
            set { _sJobTitle = value; }
        }

        public string sLastName
        {
            get { return _sLastName; }
            set { _sLastName = value; }
        }

        public string sOfficeRoomNumber
        {
            get { return _sOfficeRoomNumber; }
            set { _sOfficeRoomNumber = value; }
        }

        public string sOtherAddressCity
        {
            get { return _sOtherAddressCity; }
            set { _sOtherAddressCity = value; }
        }

        public string sOtherAddressCountry
        {
            get { return _sOtherAddressCountry; }
            set { _sOtherAddressCountry = value; }
        }

        public string sOtherAddressPostalCode
        {
            get { return _sOtherAddressPostalCode; }
            set { _sOtherAddressPostalCode = value; }
        }

        public string sOtherAddressState
        {
            get { return _sOtherAddressState; }
            set { _sOtherAddressState = value; }
        }

        public string sOtherAddressStreet
        {
            get { return _sOtherAddressStreet; }
            set { _sOtherAddressStreet = value; }
        }

        public string sOtherTelephoneNumber
        {
            get { return _sOtherTelephoneNumber; }
            set { _sOtherTelephoneNumber = value; }
        }

        public string sPagerTelephoneNumber
        {
            get { return _sPagerTelephoneNumber; }
            set { _sPagerTelephoneNumber = value; }
        }

        public string sPhoneBusiness
        {
            get { return _sPhoneBusiness; }
            set { _sPhoneBusiness = value; }
        }

        public string sPhoneBusiness2
        {
            get { return _sPhoneBusiness2; }
            set { _sPhoneBusiness2 = value; }
        }

        public string sPhoneHome
        {
            get { return _sPhoneHome; }
            set { _sPhoneHome = value; }
        }

        public string sPhoneHome2
        {
            get { return _sPhoneHome2; }
            set { _sPhoneHome2 = value; }
        }

        public string sPhoneMobile
        {
            get { return _sPhoneMobile; }
            set { _sPhoneMobile = value; }
        }

        public string sPrimaryTelephoneNumber
        {
            get { return _sPrimaryTelephoneNumber; }
            set { _sPrimaryTelephoneNumber = value; }
        }

        public string sPrivateAddressCity
        {
            get { return _sPrivateAddressCity; }
            set { _sPrivateAddressCity = value; }
        }

        public string sPrivateAddressCountry
        {
            get { return _sPrivateAddressCountry; }
            set { _sPrivateAddressCountry = value; }
        }

        public string sPrivateAddressPostalCode
        {
            get { return _sPrivateAddressPostalCode; }
            set { _sPrivateAddressPostalCode = value; }
        }

        public string sPrivateAddressState
        {
            get { return _sPrivateAddressState; }
            set { _sPrivateAddressState = value; }
        }

        public string sPrivateAddressStreet
        {
            get { return _sPrivateAddressStreet; }
            set { _sPrivateAddressStreet = value; }
        }

        public string sRadioTelephoneNumber
        {
            get { return _sRadioTelephoneNumber; }
            set { _sRadioTelephoneNumber = value; }
        }

        /// <summary>
        /// As with the ISDN number, the backing field uses TTYTTD while the XML element is
        /// "TtyttdTelephoneNumber". The case-insensitive suffix match maps it back.
        /// </summary>
        public string sTtyttdTelephoneNumber
        {
            get { return _sTTYTTDTelephoneNumber; }
            set { _sTTYTTDTelephoneNumber = value; }
        }

        public string sWebPageUrl
        {
            get { return _sWebPageURL; }
            set { _sWebPageURL = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The first instance fills the static property cache, and every later instance reuses it.
        /// The XML constructor and GetAdditionalAttributes both need the cache to be set, which
        /// chaining through this() guarantees.
        /// </summary>
        public NetDatabaseContact()
        {
            // The null check makes the cache a fill-once value shared by all instances.
            if (m_properties == null)
            {
                // GetProperties without binding flags returns only public properties. That is why
                // the internal sPresenceID and all backing fields are missing from the list that
                // the XML code walks.
                m_properties = GetType().GetProperties().ToList();
            }
            // This replaces the collections created by the field initializers, so every instance
            // starts with its own empty collections.
            optionalParams = new RennoTro.Model.OptionalParameters();
            _customFields = new StringPairList();

        }
        /// <summary>
        ///     Creates an instance based on existing NetData.
        /// </summary>
        /// <param name="xmlElement"></param>
        internal NetDatabaseContact(XElement xmlElement)
            : this()
        {
            // A null element leaves a contact with defaults only: empty strings, bValid true, both
            // longs at zero and no custom fields.
            if (xmlElement == null) return;

            // Only direct child elements are read, in document order; attributes such as id and
            // presenceid are not. A later element for the same property overwrites an earlier one.
            foreach (var contactItem in xmlElement.Elements())
            {
                // The trailing "*" turns the containment test into a suffix match. For example,
                // element "LastName" becomes "lastname*", which is found inside "slastname*". A
                // property whose name equals the element name wins; otherwise a name that is the
                // suffix of two properties is left unmatched.
                var matches = m_properties
                    .Where(f => ((f.Name.ToLower() + "*").IndexOf(contactItem.Name.LocalName.ToLower() + "*") >= 0)).ToList();
                // The name comparison ignores case. For example, an element named "imagedatas"
                // matches ImageDatas exactly, and SetValue then ignores it because the property
                // name does not start with s, b or l.
                var propertyInfo = m_properties.FirstOrDefault(f => f.Name.Equals(contactItem.Name.LocalName, StringComparison.OrdinalIgnoreCase))
                    ?? (matches.Count == 1 ? matches[0] : null);
                if (propertyInfo != null)
                {
                    // The element text is passed as a string, and SetValue converts it according
                    // to the prefix letter of the property.
                    SetValue(propertyInfo, contactItem.Value);
                }
                else
                {
                    // Traced example: "City" ends the names sBusinessAddressCity,
                    // sOtherAddressCity and sPrivateAddressCity, so matches.Count is 3 and no
                    // property is chosen. GetMemberName then stores the element as the custom
                    // field "city".
                    var name = GetMemberName(contactItem.Name.LocalName.ToLower(), contactItem, contactItem.Value);
                    // An empty name means GetMemberName has already stored the value itself. Only
                    // the IsCtiServerUser and IsPrivateContact elements return a property name for
                    // this lookup.
                    if (name.Length > 0)
                    {
                        // SingleOrDefault throws InvalidOperationException if more than one
                        // property contains the name. "lctiserveruser" and "lprivatecontact" each
                        // occur in exactly one property name, because sCtiServerUserName lacks the
                        // leading l.
                        propertyInfo = m_properties.SingleOrDefault(f => (f.Name.ToLower().IndexOf(name.ToLower()) >= 0));
                        if (propertyInfo != null)
                        {
                            SetValue(propertyInfo, contactItem.Value);
                        }
                    }
                }
            }
        }
        /// <summary>
        ///     Creates an instance based on existing ASN-Object.
        /// </summary>
        /// <param name="asnRemoteContact"></param>
        internal NetDatabaseContact(AsnNetDatabaseContact asnRemoteContact)
            : this()
        {
            // A null ASN object leaves the defaults from this() untouched.
            if (asnRemoteContact == null) return;

            // Optional ASN members may be null. Only values that are present overwrite the
            // defaults, so a missing bValid stays true and a missing integer stays zero.
            if (asnRemoteContact.bValid != null)
                this.bValid = asnRemoteContact.bValid.mValue;
            if (asnRemoteContact.iCtiServerUser != null)
                this.lCtiServerUser = asnRemoteContact.iCtiServerUser.mValue;
            if (asnRemoteContact.iPrivateContact != null)
                this.lPrivateContact = asnRemoteContact.iPrivateContact.mValue;
            // Each string goes through its property setter. The key setters further down recompute
            // Id on every assignment, and the final CreateID call settles it once all keys are in
            // place.
            sCallbackTelephoneNumber = Common.Asn1ToString(asnRemoteContact.u8sCallbackTelephoneNumber);
            sFound = Common.Asn1ToString(asnRemoteContact.u8sFound);
            sDisplayName = Common.Asn1ToString(asnRemoteContact.u8sDisplayName);
            sBody = Common.Asn1ToString(asnRemoteContact.u8sBody);
            sBusinessAddressCity = Common.Asn1ToString(asnRemoteContact.u8sBusinessAddressCity);
            sBusinessAddressCountry = Common.Asn1ToString(asnRemoteContact.u8sBusinessAddressCountry);
            sBusinessAddressPostalCode = Common.Asn1ToString(asnRemoteContact.u8sBusinessAddressPostalCode);
            sBusinessAddressState = Common.Asn1ToString(asnRemoteContact.u8sBusinessAddressState);
            sBusinessAddressStreet = Common.Asn1ToString(asnRemoteContact.u8sBusinessAddressStreet);
            sCarTelephoneNumber = Common.Asn1ToString(asnRemoteContact.u8sCarTelephoneNumber);
            sCompany = Common.Asn1ToString(asnRemoteContact.u8sCompany);
            sCompanyMainTelephoneNumber = Common.Asn1ToString(asnRemoteContact.u8sCompanyMainTelephoneNumber);
            sCtiServerUserName = Common.Asn1ToString(asnRemoteContact.u8sCtiServerUserName);
            sCustomerID = Common.Asn1ToString(asnRemoteContact.u8sCustomerID);
            sDatabaseName = Common.Asn1ToString(asnRemoteContact.u8sDatabaseName);
            sDepartment = Common.Asn1ToString(asnRemoteContact.u8sDepartment);
            sDirectWebLink = Common.Asn1ToString(asnRemoteContact.u8sDirectWebLink);
            sEMail = Common.Asn1ToString(asnRemoteContact.u8sEMail); ;
            sEMail2 = Common.Asn1ToString(asnRemoteContact.u8sEMail2);
            sEMail3 = Common.Asn1ToString(asnRemoteContact.u8sEMail3);
            // The SIP address is set before the entry-ID parts. This order does not change the
            // final Id, because CreateID runs again at the end.
            sSIPAddress = Common.Asn1ToString(asnRemoteContact.u8sSIPAddress);
            sEntryID = Common.Asn1ToString(asnRemoteContact.u8sEntryID);
            sEntryIDDB = Common.Asn1ToString(asnRemoteContact.u8sEntryIDDB);
            sEntryIDStore = Common.Asn1ToString(asnRemoteContact.u8sEntryIDStore);
            sFaxBusiness = Common.Asn1ToString(asnRemoteContact.u8sFaxBusiness);
            sFaxHome = Common.Asn1ToString(asnRemoteContact.u8sFaxHome);
            sFirstName = Common.Asn1ToString(asnRemoteContact.u8sFirstName);
            sIsdnTelephoneNumber = Common.Asn1ToString(asnRemoteContact.u8sISDNTelephoneNumber);
            sJobTitle = Common.Asn1ToString(asnRemoteContact.u8sJobTitle);
            sLastName = Common.Asn1ToString(asnRemoteContact.u8sLastName);
            sOfficeRoomNumber = Common.Asn1ToString(asnRemoteContact.u8sOfficeRoomNumber);
            sOtherAddressCity = Common.Asn1ToString(asnRemoteContact.u8sOtherAddressCity);
            sOtherAddressCountry = Common.Asn1ToString(asnRemoteContact.u8sOtherAddressCountry);
            sOtherAddressPostalCode = Common.Asn1ToString(asnRemoteContact.u8sOtherAddressPostalCode);
            sOtherAddressState = Common.Asn1ToString(asnRemoteContact.u8sOtherAddressState);
            sOtherAddressStreet = Common.Asn1ToString(asnRemoteContact.u8sOtherAddressStreet);
            sOtherTelephoneNumber = Common.Asn1ToString(asnRemoteContact.u8sOtherTelephoneNumber);
            sPagerTelephoneNumber = Common.Asn1ToString(asnRemoteContact.u8sPagerTelephoneNumber);
            sPhoneBusiness = Common.Asn1ToString(asnRemoteContact.u8sPhoneBusiness);
            sPhoneBusiness2 = Common.Asn1ToString(asnRemoteContact.u8sPhoneBusiness2);
            sPhoneHome = Common.Asn1ToString(asnRemoteContact.u8sPhoneHome);
            sPhoneHome2 = Common.Asn1ToString(asnRemoteContact.u8sPhoneHome2);
            sPhoneMobile = Common.Asn1ToString(asnRemoteContact.u8sPhoneMobile);
            sPrimaryTelephoneNumber = Common.Asn1ToString(asnRemoteContact.u8sPrimaryTelephoneNumber);
            sPrivateAddressCity = Common.Asn1ToString(asnRemoteContact.u8sPrivateAddressCity);
            sPrivateAddressCountry = Common.Asn1ToString(asnRemoteContact.u8sPrivateAddressCountry);
            sPrivateAddressPostalCode = Common.Asn1ToString(asnRemoteContact.u8sPrivateAddressPostalCode);
            sPrivateAddressState = Common.Asn1ToString(asnRemoteContact.u8sPrivateAddressState);
            sPrivateAddressStreet = Common.Asn1ToString(asnRemoteContact.u8sPrivateAddressStreet);
            sRadioTelephoneNumber = Common.Asn1ToString(asnRemoteContact.u8sRadioTelephoneNumber);
            sTtyttdTelephoneNumber = Common.Asn1ToString(asnRemoteContact.u8sTTYTTDTelephoneNumber);
            sWebPageUrl = Common.Asn1ToString(asnRemoteContact.u8sWebPageURL);
            sAssistantTelephoneNumber = Common.Asn1ToString(asnRemoteContact.u8sAssistantTelephoneNumber);

            // Custom fields are rebuilt from scratch, so nothing from the default constructor
            // remains.
            _customFields = new StringPairList();
            if (asnRemoteContact.customFields != null)
            {
                // Each key and value is cast to Asn1CharString before its mValue is read, so a
                // pair holding any other runtime type throws InvalidCastException and aborts the
                // constructor.
                foreach (AsnStringPair pair in asnRemoteContact.customFields.elements)
                {
                    _customFields.elements.Add(new RennoTro.Model.StringPair(((Com.Garlabex.Asn1.Runtime.Asn1CharString)pair.key).mValue.ToString(), ((Com.Garlabex.Asn1.Runtime.Asn1CharString)pair.value_).mValue.ToString()));
                }
            }

            // optionalParams, and with it the jpegPhoto bytes read later by ImageDatas and
            // GetPhoto, is built from the ASN list by the OptionalParameters constructor.
            this.optionalParams = new RennoTro.Model.OptionalParameters(asnRemoteContact.optionalParams);

            // This call fixes Id from the final key values, independent of the order in which the
            // setters above ran.
            this.CreateID();
        }

        /// <summary>
        /// Builds the ASN form member by member. bValid and the two longs are always sent, every
        /// string goes through Common.StringToAsn1, and custom fields and optional parameters are
        /// added only when present.
        /// </summary>
        internal AsnNetDatabaseContact GetAsnObject()
        {
            AsnNetDatabaseContact asnNetDatabaseContact = new AsnNetDatabaseContact();
            // bValid and the two longs are value types, so they are wrapped unconditionally. This
            // mirrors the null checks in the ASN constructor, which read them back only when
            // present.
            asnNetDatabaseContact.bValid = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bValid);
            asnNetDatabaseContact.iCtiServerUser = new Com.Garlabex.Asn1.Runtime.Asn1Integer(lCtiServerUser);
            asnNetDatabaseContact.iPrivateContact = new Com.Garlabex.Asn1.Runtime.Asn1Integer(lPrivateContact);
            asnNetDatabaseContact.u8sCallbackTelephoneNumber = Common.StringToAsn1(sCallbackTelephoneNumber);
            asnNetDatabaseContact.u8sFound = Common.StringToAsn1(sFound);
            asnNetDatabaseContact.u8sDirectWebLink = Common.StringToAsn1(sDirectWebLink);
            asnNetDatabaseContact.u8sDisplayName = Common.StringToAsn1(sDisplayName);
            asnNetDatabaseContact.u8sBody = Common.StringToAsn1(sBody);
            asnNetDatabaseContact.u8sBusinessAddressCity = Common.StringToAsn1(sBusinessAddressCity);
            asnNetDatabaseContact.u8sBusinessAddressCountry = Common.StringToAsn1(sBusinessAddressCountry);
            asnNetDatabaseContact.u8sBusinessAddressPostalCode = Common.StringToAsn1(sBusinessAddressPostalCode);
            asnNetDatabaseContact.u8sBusinessAddressState = Common.StringToAsn1(sBusinessAddressState);
            asnNetDatabaseContact.u8sBusinessAddressStreet = Common.StringToAsn1(sBusinessAddressStreet);
            // The car number is sent in its own field, separate from sCallbackTelephoneNumber
            // above.
            asnNetDatabaseContact.u8sCarTelephoneNumber = Common.StringToAsn1(sCarTelephoneNumber);
            asnNetDatabaseContact.u8sCompany = Common.StringToAsn1(sCompany);
            asnNetDatabaseContact.u8sCompanyMainTelephoneNumber = Common.StringToAsn1(sCompanyMainTelephoneNumber);
            asnNetDatabaseContact.u8sCtiServerUserName = Common.StringToAsn1(sCtiServerUserName);
            asnNetDatabaseContact.u8sCustomerID = Common.StringToAsn1(sCustomerID);
            asnNetDatabaseContact.u8sDatabaseName = Common.StringToAsn1(sDatabaseName);
            asnNetDatabaseContact.u8sDepartment = Common.StringToAsn1(sDepartment);
            asnNetDatabaseContact.u8sDirectWebLink = Common.StringToAsn1(sDirectWebLink);
            asnNetDatabaseContact.u8sEMail = Common.StringToAsn1(sEMail); ;
            asnNetDatabaseContact.u8sEMail2 = Common.StringToAsn1(sEMail2);
            asnNetDatabaseContact.u8sEMail3 = Common.StringToAsn1(sEMail3);
            asnNetDatabaseContact.u8sEntryID = Common.StringToAsn1(sEntryID);
            asnNetDatabaseContact.u8sEntryIDDB = Common.StringToAsn1(sEntryIDDB);
            asnNetDatabaseContact.u8sEntryIDStore = Common.StringToAsn1(sEntryIDStore);
            asnNetDatabaseContact.u8sFaxBusiness = Common.StringToAsn1(sFaxBusiness);
            asnNetDatabaseContact.u8sFaxHome = Common.StringToAsn1(sFaxHome);
            asnNetDatabaseContact.u8sFirstName = Common.StringToAsn1(sFirstName);
            asnNetDatabaseContact.u8sISDNTelephoneNumber = Common.StringToAsn1(sIsdnTelephoneNumber);
            asnNetDatabaseContact.u8sJobTitle = Common.StringToAsn1(sJobTitle);
            asnNetDatabaseContact.u8sLastName = Common.StringToAsn1(sLastName);
            asnNetDatabaseContact.u8sOfficeRoomNumber = Common.StringToAsn1(sOfficeRoomNumber);
            asnNetDatabaseContact.u8sOtherAddressCity = Common.StringToAsn1(sOtherAddressCity);
            asnNetDatabaseContact.u8sOtherAddressCountry = Common.StringToAsn1(sOtherAddressCountry);
            asnNetDatabaseContact.u8sOtherAddressPostalCode = Common.StringToAsn1(sOtherAddressPostalCode);
            asnNetDatabaseContact.u8sOtherAddressState = Common.StringToAsn1(sOtherAddressState);
            asnNetDatabaseContact.u8sOtherAddressStreet = Common.StringToAsn1(sOtherAddressStreet);
            asnNetDatabaseContact.u8sOtherTelephoneNumber = Common.StringToAsn1(sOtherTelephoneNumber);
            asnNetDatabaseContact.u8sPagerTelephoneNumber = Common.StringToAsn1(sPagerTelephoneNumber);
            asnNetDatabaseContact.u8sPhoneBusiness = Common.StringToAsn1(sPhoneBusiness);
            asnNetDatabaseContact.u8sPhoneBusiness2 = Common.StringToAsn1(sPhoneBusiness2);
            asnNetDatabaseContact.u8sPhoneHome = Common.StringToAsn1(sPhoneHome);
            asnNetDatabaseContact.u8sPhoneHome2 = Common.StringToAsn1(sPhoneHome2);
            asnNetDatabaseContact.u8sPhoneMobile = Common.StringToAsn1(sPhoneMobile);
            asnNetDatabaseContact.u8sPrimaryTelephoneNumber = Common.StringToAsn1(sPrimaryTelephoneNumber);
            asnNetDatabaseContact.u8sPrivateAddressCity = Common.StringToAsn1(sPrivateAddressCity);
            asnNetDatabaseContact.u8sPrivateAddressCountry = Common.StringToAsn1(sPrivateAddressCountry);
            asnNetDatabaseContact.u8sPrivateAddressPostalCode = Common.StringToAsn1(sPrivateAddressPostalCode);
            asnNetDatabaseContact.u8sPrivateAddressState = Common.StringToAsn1(sPrivateAddressState);
            asnNetDatabaseContact.u8sPrivateAddressStreet = Common.StringToAsn1(sPrivateAddressStreet);
            asnNetDatabaseContact.u8sRadioTelephoneNumber = Common.StringToAsn1(sRadioTelephoneNumber);
            // The value sent is the processed address from the sSIPAddress getter, not the raw
            // stored text.
            asnNetDatabaseContact.u8sSIPAddress = Common.StringToAsn1(sSIPAddress);
            asnNetDatabaseContact.u8sTTYTTDTelephoneNumber = Common.StringToAsn1(sTtyttdTelephoneNumber);
            asnNetDatabaseContact.u8sWebPageURL = Common.StringToAsn1(sWebPageUrl);
            asnNetDatabaseContact.u8sAssistantTelephoneNumber = Common.StringToAsn1(sAssistantTelephoneNumber);

            // customFields stays null when the list is null or empty, so the ASN object carries no
            // list at all rather than an empty one.
            asnNetDatabaseContact.customFields = null;
            if (customFields != null)
            {
                if (customFields.Count > 0)
                {
                    // The list is created with Count and then filled by index from 0 to Count-1,
                    // one AsnStringPair per StringPair in the same order.
                    asnNetDatabaseContact.customFields = new AsnStringPairList(this.customFields.Count);
                    for (int i = 0; i < customFields.Count; i++)
                    {
                        StringPair strpair = customFields[i];

                        AsnStringPair pair = new AsnStringPair(Common.StringToAsn1(strpair.sKey), Common.StringToAsn1(strpair.sValue));

                        asnNetDatabaseContact.customFields.elements[i] = pair;
                    }
                }
            }
            // When optionalParams is null, the ASN member keeps whatever default a new
            // AsnNetDatabaseContact has, and no photo is sent.
            if (this.optionalParams != null)
                asnNetDatabaseContact.optionalParams = this.optionalParams.GetAsnObject();

            return asnNetDatabaseContact;
        }

        /// <summary>
        /// Handles XML elements that the suffix match could not place. It either stores the value
        /// itself and returns "", or, for the two "Is" flags, returns the property name for the
        /// caller to look up. contactItem is needed only for the binarydata child and for the
        /// custom-field value.
        /// </summary>
        private string GetMemberName(string xmlName, XElement contactItem, string value)
        {
            switch (xmlName.ToLower())
            {
                // The key and presence elements are assigned through their properties, so the key
                // setters here recompute Id just as a matched property would.
                case "presenceid":
                    sPresenceID = value;
                    return "";
                case "entryid":
                    sEntryID = value;
                    return "";
                case "entryiddb":
                    sEntryIDDB = value;
                    return "";
                case "entryidstore":
                    sEntryIDStore = value;
                    return "";
                case "sipaddress":
                    sSIPAddress = value;
                    return "";

                // GetXmlContent writes these flags with an "Is" prefix, while the properties are
                // named lCtiServerUser and lPrivateContact. Returning the property name lets
                // SetValue parse the text with Convert.ToInt64.
                case "isctiserveruser":
                    return "lCtiServerUser";
                case "isprivatecontact":
                    return "lPrivateContact";
                case "binarydata":
                    // check if exists a jpegPhoto Element inside the binary data element
                    XElement jpegPhotoElement = contactItem.Element("jpegPhoto");
                    // A binarydata element without a jpegPhoto child, which is what GetXmlContent
                    // writes when there is no photo, changes nothing.
                    if (jpegPhotoElement != null)
                    {
                        // If jpegPhoto Element is available convert it from a base64string to a byte[] and 
                        // add the value to the optional parameter
                        byte[] jpegPhoto = System.Convert.FromBase64String(jpegPhotoElement.Value);
                        // The decoded bytes go straight into optionalParams under the name that
                        // the ImageDatas getter, GetPhoto and GetXmlContent read. Invalid base64
                        // makes Convert.FromBase64String above throw FormatException and abort the
                        // whole constructor.
                        this.optionalParams.Add(new Model.OptionalParam("jpegPhoto", jpegPhoto));
                    }
                    return "";

                // Any other element becomes a custom field. The key is the lowercased element
                // name, so a field written as "Foo" comes back as "foo".
                default:
                    _customFields.Add(new RennoTro.Model.StringPair(xmlName, contactItem.Value));
                    return "";
            }
        }

        // Efficient generic setter
        private void SetValue(PropertyInfo propertyInfo, object value)
        {
            // Dispatches on the first letter of the property name: s properties take the string as
            // it is, b properties go through Convert.ToBoolean, and l properties through
            // Convert.ToInt64. Properties with any other first letter, such as Id, ImageDatas and
            // customFields, are skipped without error.
            if (propertyInfo != null)
            {
                if (propertyInfo.Name[0] == 's') // strings
                {
                    // GetSetMethod() returns only a public setter. Every public property of this
                    // class has one, so the call does not return null here.
                    propertyInfo.GetSetMethod().Invoke(this, new object[] { value });
                }
                else if (propertyInfo.Name[0] == 'b') // bools
                {
                    // A string is parsed as Boolean.Parse would parse it: "True" or "false" in any
                    // case is accepted, while "1" throws FormatException.
                    propertyInfo.GetSetMethod().Invoke(this, new object[] { System.Convert.ToBoolean(value) });
                }
                else if (propertyInfo.Name[0] == 'l') // longs
                {
                    // A string is parsed as a long, so "0", as written by GetXmlContent, becomes
                    // 0, and non-numeric text throws FormatException.
                    propertyInfo.GetSetMethod().Invoke(this, new object[] { System.Convert.ToInt64(value) });
                }
            }
        }
        /// <summary>
        /// contactId must not be null, because its Length is read first. Elements are written in a
        /// fixed order: the six key elements, then the non-empty other properties and the custom
        /// fields, then the two "Is" flags, and finally binarydata, which is always present.
        /// </summary>
        internal XElement GetXmlContent(ref string contactId)
        {
            // Either the contact exists or we have to generate an ID.
            if (contactId.Length == 0)
            {
                // The ref parameter hands the generated Id back to the caller, so repeated calls
                // with the same variable reuse it instead of drawing a new one.
                contactId = CreateContactId();
            }

            var xml = new XElement("contact");


            // The id attribute carries the contact Id from the caller or from CreateContactId, not
            // the hash-based Id property.
            xml.SetAttributeValue("id", contactId);
            // XElement.SetAttributeValue omits the attribute when the value is null. sPresenceID
            // starts as "", so a fresh contact writes an empty presenceid attribute.
            xml.SetAttributeValue("presenceid", sPresenceID);

            // These six key elements are written even when empty. They are also listed in
            // excludedVars, so GetAdditionalAttributes does not add them a second time.
            xml.Add(new XElement("DatabaseName", sDatabaseName));
            xml.Add(new XElement("EntryIDDB", sEntryIDDB));
            xml.Add(new XElement("EntryIDStore", sEntryIDStore));
            xml.Add(new XElement("EntryID", sEntryID));
            xml.Add(new XElement("SIPAddress", sSIPAddress));
            xml.Add(new XElement("CtiServerUserName", sCtiServerUserName));

            // The return value is ignored because the elements are added to xml in place.
            GetAdditionalAttributes(xml);


            // The longs are written in their ToString form, for example 0, which SetValue parses
            // back through Convert.ToInt64 once GetMemberName has mapped the "Is" names.
            xml.Add(new XElement("IsPrivateContact", lPrivateContact));
            xml.Add(new XElement("IsCtiServerUser", lCtiServerUser));

            // check if there is a jpegPhoto optional parameter
            if (optionalParams.Contains("jpegPhoto"))
            {
                // The photo is nested as a base64 jpegPhoto child of binarydata, which is the
                // shape GetMemberName expects when reading.
                XElement binaryDataElement = new XElement("binarydata");
                XElement jpegPhotoElement = new XElement("jpegPhoto", System.Convert.ToBase64String((byte[])(optionalParams["jpegPhoto"].GetElement())));

                binaryDataElement.Add(jpegPhotoElement);
                xml.Add(binaryDataElement);
            }
            else
            {
                // An empty binarydata element is still written. Reading it back changes nothing,
                // so a contact without a photo survives the round trip unchanged.
                xml.Add(new XElement("binarydata"));
            }

            return xml;
        }

        /// <summary>
        /// The element name for each public property is its name with the first character removed,
        /// for example "sLastName" becomes "LastName". This is the name the suffix match in the XML
        /// constructor maps back to the property.
        /// </summary>
        private XElement GetAdditionalAttributes(XElement parentXml)
        {
            // This walks the static cache filled by the constructor, so the element order follows
            // the order returned by GetProperties.
            foreach (PropertyInfo propertyInfo in m_properties)
            {
                string propertyName = propertyInfo.Name.Substring(1); // skip prefix type for name, i.e. sLastName
                // List.Contains compares ordinally and case-sensitively, so the entries in
                // excludedVars must match the substrings exactly.
                if (!excludedVars.Contains(propertyName))
                {
                    string propertyValue = "";
                    // The getter is invoked by reflection, and a null result is treated like an
                    // empty value.
                    var valueObject = propertyInfo.GetGetMethod().Invoke(this, null);
                    if (valueObject != null)
                    {
                        propertyValue = valueObject.ToString();
                    }

                    // Empty values produce no element. A property that is blank here is absent
                    // from the XML, and reading the XML back leaves that property at its default
                    // "".
                    if (!string.IsNullOrEmpty(propertyValue))
                        parentXml.Add(new XElement(propertyName, propertyValue));
                }
            }
            // Custom fields follow the properties. Each key becomes an element name, so a key that
            // is not a valid XML name makes the XElement constructor throw XmlException.
            foreach (StringPair field in _customFields)
            {
                parentXml.Add(new XElement(field.sKey, field.sValue));
            }
            return parentXml;
        }

        #endregion

        /// <summary>
        /// Chooses among three cases: a line contact in DB11/lines keeps its entry ID, a valid SIP
        /// address gives its lowercased form, and anything else gets "c:" plus a fresh GUID. Unlike
        /// CreateID, the GUID case gives a new value on every call, so callers must keep the
        /// result.
        /// </summary>
        internal string CreateContactId()
        {
            // This test checks only the database and store parts, not the "l:" prefix that
            // IsLineContact also requires.
            if (sEntryIDDB == "DB11" && "lines" == sEntryIDStore)
                return sEntryID; // Conatact from SystemAB-LINE - use given EntryId (Maybe OLD Line style???)

            // This passes the processed address from the getter. Whether it counts depends on
            // SIPManager.IsSIPAdress.
            if (SIPManager.IsSIPAdress(sSIPAddress))
                return GetContactIDForSIPAddress(sSIPAddress);

            // Guid.ToString() gives 36 characters with four dashes. Removing them leaves 32
            // lowercase hex digits, so the result is "c:" followed by 32 characters, 34 in all.
            var newExtendedId = string.Format("c:" + Guid.NewGuid().ToString().Replace("-", ""));

            return newExtendedId;
        }

        #region Kontakt-ID aus Contactdaten ermitteln


        private string GetContactIDForSIPAddress(string sContactSIPAddress)
        {
            // A null, empty or whitespace-only address yields "".
            if (string.IsNullOrWhiteSpace(sContactSIPAddress))
                return "";

            // Contact ID setzt sich aus Real-SIP-ADdress normal im Kleinbuchstaben zusammen
            // Bei Kontakten welche im UCS gespeichert sind einfach ohne scheme 

            string realSipAddress = SIPManager.GetSIPAddressFromString(sContactSIPAddress);
            // ToLower() applies the current culture's casing rules to the extracted address.
            var result = realSipAddress.ToLower();
            return result;
        }

        #endregion
        #region Vergleich von zwei Records
        /// <summary>
        /// The SIP address and entry ID are combined with the multiplier 397 and XOR. null and ""
        /// hash alike. Equals compares both fields, so contacts that are equal always share a hash
        /// code.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // unchecked lets the multiplication wrap around instead of throwing
                // OverflowException in a build that checks arithmetic.
                return ((sSIPAddress ?? "").GetHashCode() * 397) ^ (sEntryID ?? "").GetHashCode();
            }
        }
        /// <summary>
        /// Two nulls are equal, and null never equals a value, including "".
        /// </summary>
        private bool IsEquals(object val1, object val2)
        {
            if (val1 == null && val2 == null)
                return true;

            if (val1 == null || val2 == null)
                return false;

            string val1Str = val1.ToString();
            string val2Str = val2.ToString();
            // The ToString forms are compared ordinally and case-sensitively, so "ABC" and "abc"
            // differ, and longs and bools are compared by their text.
            return val1Str.Equals(val2Str);
        }
        /// <summary>
        /// Compares the scalar fields one by one and stops at the first difference, because the
        /// chain uses &amp;&amp;. customFields, optionalParams (and with it the photo) and
        /// sPresenceID are not compared, so contacts that differ only there are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The as-cast accepts subclasses and turns any other type, or null, into a false
            // result.
            NetDatabaseContact other = obj as NetDatabaseContact;
            if (other == null)
                return false;

            bool bIsEquals =
                    IsEquals(this.bValid, other.bValid) && IsEquals(this._lCtiServerUser, other._lCtiServerUser) && IsEquals(this._lPrivateContact, other._lPrivateContact) && IsEquals(this.sCallbackTelephoneNumber, other.sCallbackTelephoneNumber) && IsEquals(this.sFound, other.sFound) && IsEquals(this.sDirectWebLink, other.sDirectWebLink) && IsEquals(this.sDisplayName, other.sDisplayName) && IsEquals(this.sBody, other.sBody) && IsEquals(this.sBusinessAddressCity, other.sBusinessAddressCity) && IsEquals(this.sBusinessAddressCountry, other.sBusinessAddressCountry) && IsEquals(this.sBusinessAddressPostalCode, other.sBusinessAddressPostalCode) && IsEquals(this.sBusinessAddressState, other.sBusinessAddressState) && IsEquals(this.sBusinessAddressStreet, other.sBusinessAddressStreet) && IsEquals(this.sCarTelephoneNumber, other.sCarTelephoneNumber) && IsEquals(this.sCompany, other.sCompany) && IsEquals(this.sCompanyMainTelephoneNumber, other.sCompanyMainTelephoneNumber) && IsEquals(this.sCtiServerUserName, other.sCtiServerUserName) && IsEquals(this.sCustomerID, other.sCustomerID) && IsEquals(this.sDatabaseName, other.sDatabaseName) && IsEquals(this.sDepartment, other.sDepartment) && IsEquals(this.sDirectWebLink, other.sDirectWebLink) && IsEquals(this.sEMail, other.sEMail) && IsEquals(this.sEMail2, other.sEMail2) && IsEquals(this.sEMail3, other.sEMail3) && IsEquals(this.sEntryID, other.sEntryID) && IsEquals(this.sEntryIDDB, other.sEntryIDDB) && IsEquals(this.sEntryIDStore, other.sEntryIDStore) && IsEquals(this.sFaxBusiness, other.sFaxBusiness) && IsEquals(this.sFaxHome, other.sFaxHome) && IsEquals(this.sFirstName, other.sFirstName) && IsEquals(this.sIsdnTelephoneNumber, other.sIsdnTelephoneNumber) && IsEquals(this.sJobTitle, other.sJobTitle) && IsEquals(this.sLastName, other.sLastName) && IsEquals(this.sOfficeRoomNumber, other.sOfficeRoomNumber) && IsEquals(this.sOtherAddressCity, other.sOtherAddressCity) && IsEquals(this.sOtherAddressCountry, other.sOtherAddressCountry) && IsEquals(this.sOtherAddressPostalCode, other.sOtherAddressPostalCode) && IsEquals(this.sOtherAddressStreet, other.sOtherAddressStreet) && IsEquals(this.sOtherTelephoneNumber, other.sOtherTelephoneNumber) && IsEquals(this.sPagerTelephoneNumber, other.sPagerTelephoneNumber) && IsEquals(this.sPhoneBusiness, other.sPhoneBusiness) && IsEquals(this.sPhoneBusiness2, other.sPhoneBusiness2) && IsEquals(this.sPhoneHome, other.sPhoneHome) && IsEquals(this.sPhoneHome2, other.sPhoneHome2) && IsEquals(this.sPhoneMobile, other.sPhoneMobile) && IsEquals(this.sPrimaryTelephoneNumber, other.sPrimaryTelephoneNumber) && IsEquals(this.sPrivateAddressCity, other.sPrivateAddressCity) && IsEquals(this.sPrivateAddressCountry, other.sPrivateAddressCountry) && IsEquals(this.sPrivateAddressPostalCode, other.sPrivateAddressPostalCode) && IsEquals(this.sPrivateAddressState, other.sPrivateAddressState) && IsEquals(this.sPrivateAddressStreet, other.sPrivateAddressStreet) && IsEquals(this.sRadioTelephoneNumber, other.sRadioTelephoneNumber) && IsEquals(this.sSIPAddress, other.sSIPAddress) && IsEquals(this.sTtyttdTelephoneNumber, other.sTtyttdTelephoneNumber) && IsEquals(this.sWebPageUrl, other.sWebPageUrl) && IsEquals(this.sAssistantTelephoneNumber, other.sAssistantTelephoneNumber);


            return bIsEquals;

        }


        #endregion
        /// <summary>
        /// Returns null when the contact has no jpegPhoto entry or the byte array is empty.
        /// </summary>
        public System.Drawing.Image GetPhoto()
        {
            Image result = null;

            byte[] imageData = optionalParams.GetByteArrayParam("jpegPhoto");
            if (imageData != null && imageData.Length > 0)
            {
                // The MemoryStream is not disposed here, because a GDI+ image created from a
                // stream needs that stream for as long as the image lives.
                result = Image.FromStream(new System.IO.MemoryStream(imageData));
            }

            return result;
        }
        /// <summary>
        /// All three parts must match ordinally and case-sensitively. For example, store "lines",
        /// database "DB11" and entry ID "l:7" give true, while entry ID "7" gives false.
        /// </summary>
        public bool IsLineContact()
        {
            var isLineContact = sEntryIDStore.Equals("lines") && sEntryIDDB.Equals("DB11") && sEntryID.StartsWith("l:");

            return isLineContact;
        }

        /// <summary>
        /// Only the database part is checked, so every contact for which IsLineContact is true is
        /// also a UC server contact.
        /// </summary>
        public bool IsUCServerContact()
        {
            var isUCServerContact = sEntryIDDB.Equals("DB11");
            return isUCServerContact;
        }
        /// <summary>
        /// Mirrors CreateID: a non-empty SIP address is enough; otherwise all three entry-ID parts
        /// must be non-empty. A single missing part gives false, even though CreateID would still
        /// hash the other two.
        /// </summary>
        public bool HasValidKeys()
        {
            if (!string.IsNullOrEmpty(this.sSIPAddress))
                return true;
            if (!string.IsNullOrEmpty(this.sEntryID) &&
                !string.IsNullOrEmpty(this.sEntryIDDB) &&
                !string.IsNullOrEmpty(this.sEntryIDStore))
                return true;

            return false;
        }
        /// <summary>
        /// Lays source over target, changing target itself, and returns a clone of the changed
        /// target. The strings use ??, so only a null source value keeps the target's value; an
        /// empty "" from the source overwrites it.
        /// </summary>
        private static NetDatabaseContact Merge(NetDatabaseContact sourceContact, NetDatabaseContact targetContact)
        {
            if (sourceContact.customFields != null)
                targetContact.customFields = (StringPairList)sourceContact.customFields.Clone();
            if (sourceContact.optionalParams != null)
                targetContact.optionalParams = (RennoTro.Model.OptionalParameters)sourceContact.optionalParams.Clone();
            // The photo is copied after optionalParams has been replaced, so the target's
            // jpegPhoto entry holds its own array. When the source has optionalParams but no
            // photo, the target loses its photo together with its old parameters.
            if (sourceContact.ImageDatas != null)
                targetContact.ImageDatas = (byte[])sourceContact.ImageDatas.Clone();
            // bValid and the two longs are always taken from the source, because value types have
            // no null to fall back from.
            targetContact.bValid = sourceContact.bValid;
            targetContact.lCtiServerUser = sourceContact.lCtiServerUser;
            targetContact.lPrivateContact = sourceContact.lPrivateContact;
            targetContact.sAssistantTelephoneNumber = sourceContact.sAssistantTelephoneNumber ?? targetContact.sAssistantTelephoneNumber;
            targetContact.sBody = sourceContact.sBody ?? targetContact.sBody;
            targetContact.sBusinessAddressCity = sourceContact.sBusinessAddressCity ?? targetContact.sBusinessAddressCity;
            targetContact.sBusinessAddressCountry = sourceContact.sBusinessAddressCountry ?? targetContact.sBusinessAddressCountry;
            targetContact.sBusinessAddressPostalCode = sourceContact.sBusinessAddressPostalCode ?? targetContact.sBusinessAddressPostalCode;
            targetContact.sBusinessAddressState = sourceContact.sBusinessAddressState ?? targetContact.sBusinessAddressState;
            targetContact.sBusinessAddressStreet = sourceContact.sBusinessAddressStreet ?? targetContact.sBusinessAddressStreet;
            targetContact.sCallbackTelephoneNumber = sourceContact.sCallbackTelephoneNumber ?? targetContact.sCallbackTelephoneNumber;
            targetContact.sCarTelephoneNumber = sourceContact.sCarTelephoneNumber ?? targetContact.sCarTelephoneNumber;
            targetContact.sCompany = sourceContact.sCompany ?? targetContact.sCompany;
            targetContact.sCompanyMainTelephoneNumber = sourceContact.sCompanyMainTelephoneNumber ?? targetContact.sCompanyMainTelephoneNumber;
            targetContact.sCtiServerUserName = sourceContact.sCtiServerUserName ?? targetContact.sCtiServerUserName;
            targetContact.sCustomerID = sourceContact.sCustomerID ?? targetContact.sCustomerID;
            targetContact.sDatabaseName = sourceContact.sDatabaseName ?? targetContact.sDatabaseName;
            targetContact.sDepartment = sourceContact.sDepartment ?? targetContact.sDepartment;
            targetContact.sDirectWebLink = sourceContact.sDirectWebLink ?? targetContact.sDirectWebLink;
            targetContact.sDisplayName = sourceContact.sDisplayName ?? targetContact.sDisplayName;
            targetContact.sEMail = sourceContact.sEMail ?? targetContact.sEMail;
            targetContact.sEMail2 = sourceContact.sEMail2 ?? targetContact.sEMail2;
            targetContact.sEMail3 = sourceContact.sEMail3 ?? targetContact.sEMail3;
            targetContact.sFaxBusiness = sourceContact.sFaxBusiness ?? targetContact.sFaxBusiness;
            targetContact.sFaxHome = sourceContact.sFaxHome ?? targetContact.sFaxHome;
            targetContact.sFirstName = sourceContact.sFirstName ?? targetContact.sFirstName;
            targetContact.sFound = sourceContact.sFound ?? targetContact.sFound;
            targetContact.sIsdnTelephoneNumber = sourceContact.sIsdnTelephoneNumber ?? targetContact.sIsdnTelephoneNumber;
            targetContact.sJobTitle = sourceContact.sJobTitle ?? targetContact.sJobTitle;
            targetContact.sLastName = sourceContact.sLastName ?? targetContact.sLastName;
            targetContact.sOfficeRoomNumber = sourceContact.sOfficeRoomNumber ?? targetContact.sOfficeRoomNumber;
            targetContact.sOtherAddressCity = sourceContact.sOtherAddressCity ?? targetContact.sOtherAddressCity;
            targetContact.sOtherAddressCountry = sourceContact.sOtherAddressCountry ?? targetContact.sOtherAddressCountry;
            targetContact.sOtherAddressPostalCode = sourceContact.sOtherAddressPostalCode ?? targetContact.sOtherAddressPostalCode;
            targetContact.sOtherAddressState = sourceContact.sOtherAddressState ?? targetContact.sOtherAddressState;
            targetContact.sOtherAddressStreet = sourceContact.sOtherAddressStreet ?? targetContact.sOtherAddressStreet;
            targetContact.sOtherTelephoneNumber = sourceContact.sOtherTelephoneNumber ?? targetContact.sOtherTelephoneNumber;
            targetContact.sPagerTelephoneNumber = sourceContact.sPagerTelephoneNumber ?? targetContact.sPagerTelephoneNumber;
            targetContact.sPhoneBusiness = sourceContact.sPhoneBusiness ?? targetContact.sPhoneBusiness;
            targetContact.sPhoneBusiness2 = sourceContact.sPhoneBusiness2 ?? targetContact.sPhoneBusiness2;
            targetContact.sPhoneHome = sourceContact.sPhoneHome ?? targetContact.sPhoneHome;
            targetContact.sPhoneHome2 = sourceContact.sPhoneHome2 ?? targetContact.sPhoneHome2;
            targetContact.sPhoneMobile = sourceContact.sPhoneMobile ?? targetContact.sPhoneMobile;
            targetContact.sPrimaryTelephoneNumber = sourceContact.sPrimaryTelephoneNumber ?? targetContact.sPrimaryTelephoneNumber;
            targetContact.sPrivateAddressCity = sourceContact.sPrivateAddressCity ?? targetContact.sPrivateAddressCity;
            targetContact.sPrivateAddressCountry = sourceContact.sPrivateAddressCountry ?? targetContact.sPrivateAddressCountry;
            targetContact.sPrivateAddressPostalCode = sourceContact.sPrivateAddressPostalCode ?? targetContact.sPrivateAddressPostalCode;
            targetContact.sPrivateAddressState = sourceContact.sPrivateAddressState ?? targetContact.sPrivateAddressState;
            targetContact.sPrivateAddressStreet = sourceContact.sPrivateAddressStreet ?? targetContact.sPrivateAddressStreet;
            targetContact.sRadioTelephoneNumber = sourceContact.sRadioTelephoneNumber ?? targetContact.sRadioTelephoneNumber;
            targetContact.sTtyttdTelephoneNumber = sourceContact.sTtyttdTelephoneNumber ?? targetContact.sTtyttdTelephoneNumber;
            targetContact.sWebPageUrl = sourceContact.sWebPageUrl ?? targetContact.sWebPageUrl;
            // This assigns the backing field directly, so CreateID does not run and the target's
            // _id keeps its earlier value, which Clone then copies. The SIP address, the other two
            // entry-ID parts and the presence ID are not merged.
            targetContact.m_sEntryID = sourceContact.m_sEntryID ?? targetContact.m_sEntryID;

            // The caller gets a copy with independent collections, while target also keeps the
            // merged values.
            return (NetDatabaseContact)targetContact.Clone();
        }

        /// <summary>
        /// Lays a remote contact's values over this one. The collections are replaced by clones
        /// when the remote ones are not null, and bValid and the longs are always taken. A string
        /// is taken only when it is not null, empty or whitespace; for example, a local mobile
        /// number "123" stays when the remote one is "  " and becomes "456" when the remote one is
        /// "456".
        /// </summary>
        internal void UpdateNetDatabaseContact(NetDatabaseContact remoteContact)
        {
            if (remoteContact.customFields != null)
                this.customFields = (StringPairList)remoteContact.customFields.Clone();
            if (remoteContact.optionalParams != null)
                this.optionalParams = (OptionalParameters)remoteContact.optionalParams.Clone();
            if (remoteContact.ImageDatas != null)
                this.ImageDatas = (byte[])remoteContact.ImageDatas.Clone();
            this.bValid = remoteContact.bValid;
            this.lCtiServerUser = remoteContact.lCtiServerUser;
            this.lPrivateContact = remoteContact.lPrivateContact;
            // The key parts go through their setters, so Id is recomputed after each one. If the
            // remote contact has a SIP address, Id ends up as that address.
            if (!string.IsNullOrWhiteSpace(remoteContact.sEntryID))
                this.sEntryID = remoteContact.sEntryID;
            if (!string.IsNullOrWhiteSpace(remoteContact.sEntryIDDB))
                this.sEntryIDDB = remoteContact.sEntryIDDB;
            if (!string.IsNullOrWhiteSpace(remoteContact.sEntryIDStore))
                this.sEntryIDStore = remoteContact.sEntryIDStore;
            // The presence ID has no effect on Id and is reachable here because the property is
            // internal to the assembly.
            if (!string.IsNullOrWhiteSpace(remoteContact.sPresenceID))
                this.sPresenceID = remoteContact.sPresenceID;
            // The remote value is read through its getter and so is already processed. It is
            // stored as the new raw value, and this getter then processes it again.
            if (!string.IsNullOrWhiteSpace(remoteContact.sSIPAddress))
                this.sSIPAddress = remoteContact.sSIPAddress;
            if (!string.IsNullOrWhiteSpace(remoteContact.sAssistantTelephoneNumber))
                this.sAssistantTelephoneNumber = remoteContact.sAssistantTelephoneNumber;
            if (!string.IsNullOrWhiteSpace(remoteContact.sBody))
                this.sBody = remoteContact.sBody;
            if (!string.IsNullOrWhiteSpace(remoteContact.sBusinessAddressCity))
                this.sBusinessAddressCity = remoteContact.sBusinessAddressCity;
            if (!string.IsNullOrWhiteSpace(remoteContact.sBusinessAddressCountry))
                this.sBusinessAddressCountry = remoteContact.sBusinessAddressCountry;
            if (!string.IsNullOrWhiteSpace(remoteContact.sBusinessAddressPostalCode))
                this.sBusinessAddressPostalCode = remoteContact.sBusinessAddressPostalCode;
            if (!string.IsNullOrWhiteSpace(remoteContact.sBusinessAddressState))
                this.sBusinessAddressState = remoteContact.sBusinessAddressState;
            if (!string.IsNullOrWhiteSpace(remoteContact.sBusinessAddressStreet))
                this.sBusinessAddressStreet = remoteContact.sBusinessAddressStreet;
            if (!string.IsNullOrWhiteSpace(remoteContact.sCallbackTelephoneNumber))
                this.sCallbackTelephoneNumber = remoteContact.sCallbackTelephoneNumber;
            if (!string.IsNullOrWhiteSpace(remoteContact.sCarTelephoneNumber))
                this.sCarTelephoneNumber = remoteContact.sCarTelephoneNumber;
            if (!string.IsNullOrWhiteSpace(remoteContact.sCompany))
                this.sCompany = remoteContact.sCompany;
            if (!string.IsNullOrWhiteSpace(remoteContact.sCompanyMainTelephoneNumber))
                this.sCompanyMainTelephoneNumber = remoteContact.sCompanyMainTelephoneNumber;
            if (!string.IsNullOrWhiteSpace(remoteContact.sCtiServerUserName))
                this.sCtiServerUserName = remoteContact.sCtiServerUserName;
            if (!string.IsNullOrWhiteSpace(remoteContact.sCustomerID))
                this.sCustomerID = remoteContact.sCustomerID;
            if (!string.IsNullOrWhiteSpace(remoteContact.sDatabaseName))
                this.sDatabaseName = remoteContact.sDatabaseName;
            if (!string.IsNullOrWhiteSpace(remoteContact.sDepartment))
                this.sDepartment = remoteContact.sDepartment;
            if (!string.IsNullOrWhiteSpace(remoteContact.sDirectWebLink))
                this.sDirectWebLink = remoteContact.sDirectWebLink;
            if (!string.IsNullOrWhiteSpace(remoteContact.sDisplayName))
                this.sDisplayName = remoteContact.sDisplayName;
            if (!string.IsNullOrWhiteSpace(remoteContact.sEMail))
                this.sEMail = remoteContact.sEMail;
            if (!string.IsNullOrWhiteSpace(remoteContact.sEMail2))
                this.sEMail2 = remoteContact.sEMail2;
            if (!string.IsNullOrWhiteSpace(remoteContact.sEMail3))
                this.sEMail3 = remoteContact.sEMail3;
            if (!string.IsNullOrWhiteSpace(remoteContact.sFaxBusiness))
                this.sFaxBusiness = remoteContact.sFaxBusiness;
            if (!string.IsNullOrWhiteSpace(remoteContact.sFaxHome))
                this.sFaxHome = remoteContact.sFaxHome;
            if (!string.IsNullOrWhiteSpace(remoteContact.sFirstName))
                this.sFirstName = remoteContact.sFirstName;
            if (!string.IsNullOrWhiteSpace(remoteContact.sFound))
                this.sFound = remoteContact.sFound;
            if (!string.IsNullOrWhiteSpace(remoteContact.sIsdnTelephoneNumber))
                this.sIsdnTelephoneNumber = remoteContact.sIsdnTelephoneNumber;
            if (!string.IsNullOrWhiteSpace(remoteContact.sJobTitle))
                this.sJobTitle = remoteContact.sJobTitle;
            if (!string.IsNullOrWhiteSpace(remoteContact.sLastName))
                this.sLastName = remoteContact.sLastName;
            if (!string.IsNullOrWhiteSpace(remoteContact.sOfficeRoomNumber))
                this.sOfficeRoomNumber = remoteContact.sOfficeRoomNumber;
            if (!string.IsNullOrWhiteSpace(remoteContact.sOtherAddressCity))
                this.sOtherAddressCity = remoteContact.sOtherAddressCity;
            if (!string.IsNullOrWhiteSpace(remoteContact.sOtherAddressCountry))
                this.sOtherAddressCountry = remoteContact.sOtherAddressCountry;
            if (!string.IsNullOrWhiteSpace(remoteContact.sOtherAddressPostalCode))
                this.sOtherAddressPostalCode = remoteContact.sOtherAddressPostalCode;
            if (!string.IsNullOrWhiteSpace(remoteContact.sOtherAddressState))
                this.sOtherAddressState = remoteContact.sOtherAddressState;
            if (!string.IsNullOrWhiteSpace(remoteContact.sOtherAddressStreet))
                this.sOtherAddressStreet = remoteContact.sOtherAddressStreet;
            if (!string.IsNullOrWhiteSpace(remoteContact.sOtherTelephoneNumber))
                this.sOtherTelephoneNumber = remoteContact.sOtherTelephoneNumber;
            if (!string.IsNullOrWhiteSpace(remoteContact.sPagerTelephoneNumber))
                this.sPagerTelephoneNumber = remoteContact.sPagerTelephoneNumber;
            if (!string.IsNullOrWhiteSpace(remoteContact.sPhoneBusiness))
                this.sPhoneBusiness = remoteContact.sPhoneBusiness;
            if (!string.IsNullOrWhiteSpace(remoteContact.sPhoneBusiness2))
                this.sPhoneBusiness2 = remoteContact.sPhoneBusiness2;
            if (!string.IsNullOrWhiteSpace(remoteContact.sPhoneHome))
                this.sPhoneHome = remoteContact.sPhoneHome;
            if (!string.IsNullOrWhiteSpace(remoteContact.sPhoneHome2))
                this.sPhoneHome2 = remoteContact.sPhoneHome2;
            if (!string.IsNullOrWhiteSpace(remoteContact.sPhoneMobile))
                this.sPhoneMobile = remoteContact.sPhoneMobile;
            if (!string.IsNullOrWhiteSpace(remoteContact.sPrimaryTelephoneNumber))
                this.sPrimaryTelephoneNumber = remoteContact.sPrimaryTelephoneNumber;
            if (!string.IsNullOrWhiteSpace(remoteContact.sPrivateAddressCity))
                this.sPrivateAddressCity = remoteContact.sPrivateAddressCity;
            if (!string.IsNullOrWhiteSpace(remoteContact.sPrivateAddressCountry))
                this.sPrivateAddressCountry = remoteContact.sPrivateAddressCountry;
            if (!string.IsNullOrWhiteSpace(remoteContact.sPrivateAddressPostalCode))
                this.sPrivateAddressPostalCode = remoteContact.sPrivateAddressPostalCode;
            if (!string.IsNullOrWhiteSpace(remoteContact.sPrivateAddressState))
                this.sPrivateAddressState = remoteContact.sPrivateAddressState;
            if (!string.IsNullOrWhiteSpace(remoteContact.sPrivateAddressStreet))
                this.sPrivateAddressStreet = remoteContact.sPrivateAddressStreet;
            if (!string.IsNullOrWhiteSpace(remoteContact.sRadioTelephoneNumber))
                this.sRadioTelephoneNumber = remoteContact.sRadioTelephoneNumber;
            if (!string.IsNullOrWhiteSpace(remoteContact.sTtyttdTelephoneNumber))
                this.sTtyttdTelephoneNumber = remoteContact.sTtyttdTelephoneNumber;
            if (!string.IsNullOrWhiteSpace(remoteContact.sWebPageUrl))
                this.sWebPageUrl = remoteContact.sWebPageUrl;
        }

        #region Variablen um die Vcard im Bereich Settings zu aktivieren bzw. auch später schriebar zu machen
        /// <summary>
        /// The names are as produced by Substring(1) in GetAdditionalAttributes. They cover the
        /// elements GetXmlContent writes explicitly, the values not written at all, and the
        /// fragments left by unprefixed properties: "Id" gives "d", "customFields" gives
        /// "ustomFields", "ImageDatas" gives "mageDatas" and "bValid" gives "Valid".
        /// </summary>
        private static List<string> excludedVars = new List<string>()
        {
         "d","DatabaseName", "SIPAddress", "EntryIDDB","EntryIDStore","EntryID","CtiServerUserName",
        "PrivateContact","CtiServerUser","Valid", "fields","excludedVars","ustomFields","ptionalParams","mageDatas",""
        };
        /// <summary>
        /// Static and null until the first constructor runs; after that, one list of public
        /// properties is shared by every instance.
        /// </summary>
        private static List<PropertyInfo> m_properties = null;
        /// <summary>
        /// A new contact counts as valid until an ASN value, SetValue or an update says otherwise.
        /// </summary>
        private bool _bValid = true;
        private StringPairList _customFields = new StringPairList();
        /// <summary>
        /// Holds the photo under "jpegPhoto" and any further optional parameters. The ASN
        /// constructor, Merge, UpdateNetDatabaseContact and Clone replace it as a whole rather than
        /// editing it.
        /// </summary>
        internal RennoTro.Model.OptionalParameters optionalParams = new RennoTro.Model.OptionalParameters();
        private long _lCtiServerUser;
        private long _lPrivateContact;
        /// <summary>
        /// The string fields start as "", so their getters return "" rather than null until null is
        /// assigned. Merge's ?? therefore falls back to the target only for values set explicitly
        /// to null.
        /// </summary>
        private string _sAssistantTelephoneNumber = "";
        private string _sBody = "";
        private string _sBusinessAddressCity = "";
        private string _sBusinessAddressCountry = "";
        private string _sBusinessAddressPostalCode = "";
        private string _sBusinessAddressState = "";
        private string _sBusinessAddressStreet = "";
        private string _sCallbackTelephoneNumber = "";
        private string _sCarTelephoneNumber = "";
        private string _sCompany = "";
        private string _sCompanyMainTelephoneNumber = "";
        private string _sCtiServerUserName = "";
        private string _sCustomerID = "";
        private string _sDatabaseName = "";
        private string _sDepartment = "";
        private string _sDirectWebLink = "";
        private string _sDisplayName = "";
        private string _sEMail = "";
        private string _sEMail2 = "";
        private string _sEMail3 = "";
        private string _sFaxBusiness = "";
        private string _sFaxHome = "";
        private string _sFirstName = "";
        private string _sFound = "";
        private string _sISDNTelephoneNumber = "";
        private string _sJobTitle = "";
        private string _sLastName = "";
        private string _sOfficeRoomNumber = "";
        private string _sOtherAddressCity = "";
        private string _sOtherAddressCountry = "";
        private string _sOtherAddressPostalCode = "";
        private string _sOtherAddressState = "";
        private string _sOtherAddressStreet = "";
        private string _sOtherTelephoneNumber = "";
        private string _sPagerTelephoneNumber = "";
        private string _sPhoneBusiness = "";
        private string _sPhoneBusiness2 = "";
        private string _sPhoneHome = "";
        private string _sPhoneHome2 = "";
        private string _sPhoneMobile = "";
        private string _sPrimaryTelephoneNumber = "";
        private string _sPrivateAddressCity = "";
        private string _sPrivateAddressCountry = "";
        private string _sPrivateAddressPostalCode = "";
        private string _sPrivateAddressState = "";
        private string _sPrivateAddressStreet = "";
        private string _sRadioTelephoneNumber = "";
        private string _sTTYTTDTelephoneNumber = "";
        private string _sWebPageURL = "";
        /// <summary>
        /// Key backing fields. They are normally written through setters that call CreateID; Merge
        /// is the exception and writes m_sEntryID directly.
        /// </summary>
        private string m_sEntryID = "";
        private string m_sEntryIDDB = "";
        private string m_sEntryIDStore = "";
        private string m_sSIPAddress = "";
        private string m_sPresenceID = "";
        /// <summary>
        /// Empty until the Id getter, CreateID or the Id setter fills it.
        /// </summary>
        private string _id = "";
        #endregion

        #region ICloneable Member

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public object Clone()
        {
            // MemberwiseClone copies every field, including _id, but shares the collection
            // references. The lines that follow replace the mutable collections so the copy does
            // not alias them.
            NetDatabaseContact result = (NetDatabaseContact)this.MemberwiseClone();

            // customFields and optionalParams must not be null here; a null one throws
            // NullReferenceException.
            result.customFields = (RennoTro.Model.StringPairList)this.customFields.Clone();
            result.optionalParams = (RennoTro.Model.OptionalParameters)this.optionalParams.Clone();

            // The photo is set again from a copy of the array, so the clone's jpegPhoto entry
            // holds its own bytes and not the original's array.
            if (ImageDatas != null)
                result.ImageDatas = (byte[])this.ImageDatas.Clone();

            return result;
        }

        #endregion
    }
}
