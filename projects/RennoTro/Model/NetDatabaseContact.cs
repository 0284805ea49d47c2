/*
 * Models one directory contact with identity, address, phone and e-mail fields, and converts it to
 * and from an ASN.1 message object and an XML contact element. The XML constructor maps child
 * elements to properties through a property list held in a static field and filled on first
 * construction. GetXmlContent and GetAdditionalAttributes write those values back under names that
 * constructor reads again, and elements it cannot map become custom fields. A contact is
 * identified by its entry ID triple (database, store, entry) or by its SIP address: GetUniqueKey
 * hashes these into a "c:" key, CreateContactId chooses an id from them, and IsSameContact and
 * IsSamePresenceId decide how far UpdateNetDatabaseContact lets a remote copy overwrite local
 * values. The ImageDatas setter mirrors the photo bytes into the jpegPhoto optional parameter,
 * which GetPhoto and the ASN object read.
 */
using BradaZa;
using Jallavik.Shared.Common;
using NLog;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Common = IxmeRen.Common;

namespace RennoTro.Model
{
    /// <summary>
    /// Instances are mutable and not synchronized, except that GetUniqueKey locks on the instance
    /// while it writes its cached key.
    /// </summary>
    public class NetDatabaseContact : ICloneable, INetDatabaseContact
    {
        #region private member variables

        /// <summary>
        /// Shared logger; only GetUniqueKey writes to it, and only when trace logging is enabled.
        /// </summary>
        private static Logger m_Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Public properties of the runtime type, read by the first instance constructed and then
        /// shared by every instance. The XML constructor matches element names against this list
        /// and GetAdditionalAttributes walks it to write elements. The internal sPresenceID is not
        /// public, so it never appears here.
        /// </summary>
        private static List<PropertyInfo> m_properties = null;

        // account to store additional information given to us from the UC Server
        internal OptionalParameters optionalParams = new OptionalParameters();
        /// <summary>
        /// Backs lCtiServerUser; GetXmlContent writes it as IsCtiServerUser, and GetMemberName maps
        /// that element name back to this property.
        /// </summary>
        private long _lCtiServerUser;

        /// <summary>
        /// Backs lPrivateContact; it makes the same XML round trip under the element name
        /// IsPrivateContact.
        /// </summary>
        private long _lPrivateContact;
        /// <summary>
        /// Backs ImageDatas. Whenever its content changes through the setter, the jpegPhoto entry
        /// in optionalParams is rewritten to match, so the ASN object and GetPhoto see the same
        /// bytes.
        /// </summary>
        private byte[] m_imageDatas;

        // unique contact key for checking if the contact is already existing in the list
        private string m_sContactUniqueKey;

        /// <summary>
        /// Stays true when the ASN source carries no bValid value; GetXmlContent does not write it,
        /// so XML produced here carries no value for it.
        /// </summary>
        private bool _bValid = true;
        /// <summary>
        /// Holds XML elements that matched no property, with keys lower-cased by the XML
        /// constructor, and the pairs from the ASN customFields list; GetAdditionalAttributes
        /// writes each pair back as an element named by its key.
        /// </summary>
        private StringPairList _customFields = new StringPairList();
        /// <summary>
        /// String fields start as "" rather than null, so getters of an untouched contact return
        /// empty strings and GetAdditionalAttributes writes nothing for them.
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
        /// Backing fields of the identity triple sEntryID, sEntryIDDB and sEntryIDStore;
        /// GetUniqueKey, HasValidKeys and IsSameContact treat the three as a unit.
        /// </summary>
        private string m_sEntryID = "";
        private string m_sEntryIDDB = "";
        private string m_sEntryIDStore = "";
        /// <summary>
        /// Kept exactly as assigned; the sSIPAddress getter derives the normalized form from it on
        /// every read.
        /// </summary>
        private string m_sSIPAddress = "";
        /// <summary>
        /// Backs the internal sPresenceID, which is filled from the XML presenceid attribute or
        /// element, or copied from the SIP address.
        /// </summary>
        private string m_sPresenceID = "";
        /// <summary>
        /// Backs Id, which can be set from an XML Id element or id attribute, from the ASN
        /// constructor's argument, or from CreateContactId.
        /// </summary>
        private string _id = "";

        /// <summary>
        /// Each entry is compared with a property name minus its first character. For example, "d"
        /// drops Id, "ustomFields" drops customFields, "mageDatas" drops ImageDatas and "Valid"
        /// drops bValid. The identity names and the two long flags are written explicitly by
        /// GetXmlContent, so excluding them keeps each from appearing twice. ImageDatas would
        /// otherwise be written as its type name instead of its bytes.
        /// </summary>
        private static List<string> excludedVars = new List<string> {"d","DatabaseName","SIPAddress","EntryIDDB","EntryIDStore","EntryID","CtiServerUserName","PrivateContact","CtiServerUser", "Valid", "fields", "excludedVars", "ustomFields" ,"ptionalParams","mageDatas",""};
        #endregion 

        #region Constructor / Destructor
        /// <summary>
        /// Both internal constructors chain to this one before filling any field.
        /// </summary>
        public NetDatabaseContact()
        {
            // The first instance fills the shared property list, and later instances reuse it.
            if (m_properties == null)
                 m_properties = GetType().GetProperties().ToList();

            // Each instance gets its own empty optional parameters and custom field list before
            // any constructor body fills them.
            optionalParams = new OptionalParameters();
            _customFields = new StringPairList();
        }
        
        /// <summary>
        /// Child elements are read first, and then the id and presenceid attributes fill Id and
        /// sPresenceID only if no child element already set them. The SIP address is the last
        /// fallback for the presence id.
        /// </summary>
        internal NetDatabaseContact(XElement xmlElement)
            : this()
        {
            // A null element yields a contact with default values and no Id.
            if (xmlElement == null) return;

            foreach (XElement contactItem in xmlElement.Elements())
            {
                // A property matches when its lower-case name ends with the element name:
                // appending "*" to both sides turns the substring test into a suffix test. For
                // example, element "FirstName" matches property "sFirstName", because
                // "sfirstname*" contains "firstname*". A property whose name equals the element
                // name wins; otherwise an element matching more than one property is left unmatched.
                var matches = m_properties.Where(f => (f.Name.ToLower()+"*").IndexOf(contactItem.Name.LocalName.ToLower()+"*") >= 0).ToList();
                // An exact name match wins over suffix matches. For example, "Street" ends three
                // property names (business, other and private street), so without an exact match
                // it falls through to GetMemberName and is stored as custom field "street".
                var info = m_properties.FirstOrDefault(f => f.Name.Equals(contactItem.Name.LocalName, StringComparison.OrdinalIgnoreCase))
                    ?? (matches.Count == 1 ? matches[0] : null);
                if (info != null)
                {
                    SetValue(info, contactItem.Value);
                }
                else
                {
                    // GetMemberName either handles the value itself and returns "", or returns the
                    // name of a long property. For example, "IsPrivateContact" returns
                    // "lPrivateContact", which then receives the element text converted by
                    // Convert.ToInt64.
                    string memberName = GetMemberName(contactItem.Name.LocalName.ToLower(), contactItem,contactItem.Value);

                    if (memberName.Length > 0)
                    {
                        // SingleOrDefault throws when several property names contain the returned
                        // name; each name GetMemberName returns is contained in exactly one
                        // property name.
                        info = m_properties.SingleOrDefault(f => f.Name.ToLower().IndexOf(memberName.ToLower()) >= 0);
                        if (info != null)
                        {
                            SetValue(info, contactItem.Value);
                        }
                    }
                }
            }

            // The attribute is consulted only when no child element named Id filled the property.
            if (string.IsNullOrWhiteSpace(Id))
            {
                // Check Attribute ID
                var xmlAttribute = xmlElement.Attribute("id");
                if (xmlAttribute != null)
                {
                    string contactValue = xmlAttribute.Value;
                    if (!string.IsNullOrWhiteSpace(contactValue))
                    {
                        // The prefix is added only to a value starting with "DB" that contains
                        // none of "c:", "l:" or "sip:". For example, "DB01A1B2" becomes
                        // "c:DB01A1B2". This is the same rule GetXmlContent applies when writing
                        // the attribute.
                        if ((contactValue.IndexOf("c:", StringComparison.InvariantCultureIgnoreCase) < 0 &&
                            contactValue.IndexOf("l:", StringComparison.InvariantCultureIgnoreCase) < 0 &&
                            contactValue.IndexOf("sip:", StringComparison.InvariantCultureIgnoreCase) < 0)
                            // Ensure that we still accept DB01 documents as we need for the background synchronization with mobile devices
                            && contactValue.IndexOf("DB", StringComparison.InvariantCultureIgnoreCase) == 0) 
                        {
                            contactValue = "c:" + contactValue;
                        }

                        // Any other non-blank value, such as one starting with "l:" or "sip:", is
                        // kept as it is.
                        Id = contactValue;
                    }
                }
            }
            // The presence attribute is used only when no presenceid child element set the value.
            // A non-blank attribute is accepted only if SIPManager.IsSIPAddress approves it.
            if (string.IsNullOrWhiteSpace(sPresenceID))
            {
                // Check Attribute PresenceId
                var xmlAttributePresenceId = xmlElement.Attribute("presenceid");
                if (xmlAttributePresenceId != null)
                {
                    string contactPresenceId = xmlAttributePresenceId.Value;
                    if (!string.IsNullOrWhiteSpace(contactPresenceId))
                    {
                        if (SIPManager.IsSIPAddress(contactPresenceId))
                        {
                            sPresenceID = contactPresenceId;
                        }
                    }
                    else
                    {
                        // GetXmlContent writes a blank presenceid when the presence id equals the
                        // contact id, so the value is recovered from Id here, but only when Id
                        // passes SIPManager.IsSIPAddress.
                        if (SIPManager.IsSIPAddress(Id))
                        {
                            sPresenceID = Id;
                        }
                    }
                }
            }

            // Last fallback: the normalized SIP address, provided SIPManager accepts it as a SIP
            // address.
            if (string.IsNullOrWhiteSpace(sPresenceID) && SIPManager.IsSIPAddress(sSIPAddress))
            {
                sPresenceID = sSIPAddress;
            }
           
        }

        /// <summary>
        /// Builds a contact from the ASN message object, using the caller's id, and generates an id
        /// only when none is given.
        /// </summary>
        internal NetDatabaseContact(string sContactId, AsnNetDatabaseContact asnRemoteContact)
            :this()
        {
            // Id is set before the null check, so a null ASN object still yields a contact that
            // carries only this id and default fields.
            Id = sContactId;

            if (asnRemoteContact == null)
                return;

            // The wrapped values are applied only when present; otherwise bValid stays true and
            // both longs stay 0.
            if (asnRemoteContact.bValid != null)
                bValid = asnRemoteContact.bValid.mValue;

            if (asnRemoteContact.iCtiServerUser != null)
                lCtiServerUser = asnRemoteContact.iCtiServerUser.mValue;

            if (asnRemoteContact.iPrivateContact != null)
                lPrivateContact = asnRemoteContact.iPrivateContact.mValue;

            // Each string goes through Common.Asn1ToString. Some ASN names differ from the
            // property names; for example, u8sISDNTelephoneNumber feeds sIsdnTelephoneNumber and
            // u8sWebPageURL feeds sWebPageUrl.
            sCallbackTelephoneNumber = Common.Asn1ToString(asnRemoteContact.u8sCallbackTelephoneNumber );
            sFound = Common.Asn1ToString(asnRemoteContact.u8sFound);

           
            sDisplayName = Common.Asn1ToString(asnRemoteContact.u8sDisplayName) ;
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
            sEMail = Common.Asn1ToString(asnRemoteContact.u8sEMail);
            sEMail2 = Common.Asn1ToString(asnRemoteContact.u8sEMail2);
            sEMail3 = Common.Asn1ToString(asnRemoteContact.u8sEMail3);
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
            // Custom fields are rebuilt in the order of the ASN list, and pairs are appended to
            // the list's elements directly.
            _customFields = new StringPairList();
            if (asnRemoteContact.customFields != null)
            {
                foreach (AsnStringPair item in asnRemoteContact.customFields.elements)
                {
                    StringPair sp = new StringPair(Common.Asn1ToString(item.key), Common.Asn1ToString(item.value_));
                    _customFields.elements.Add(sp);
                }
            }
            
            // For ASN-built contacts the presence id is whatever the sSIPAddress getter returns,
            // replacing anything set earlier.
            sPresenceID = sSIPAddress;
            // The optional parameters must be in place before the photo step, because the
            // ImageDatas setter edits this object's jpegPhoto entry.
            optionalParams = new OptionalParameters(asnRemoteContact.optionalParams);
            
            // The setter compares content hashes with the current image, which is null here,
            // stores the bytes and rewrites the jpegPhoto entry with the same bytes.
            if (optionalParams.Contains("jpegPhoto"))
            {
                ImageDatas = optionalParams.GetByteArrayParam("jpegPhoto");
            }
            // An id is generated only when the caller passed a blank one and the contact has
            // either an entry ID triple or a SIP address; otherwise Id stays blank.
            if (string.IsNullOrWhiteSpace(Id) && HasValidKeys())
            {
                Id = CreateContactId();
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Builds the ASN message as the mirror of the ASN constructor. Id and sPresenceID are not
        /// part of it. The photo travels inside optionalParams as jpegPhoto, which the ImageDatas
        /// setter keeps current.
        /// </summary>
        internal AsnNetDatabaseContact GetAsnObject()
        {
            AsnNetDatabaseContact contactData = new AsnNetDatabaseContact();

            // The flags are always set, even when they hold their defaults.
            contactData.bValid = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(this.bValid);
            contactData.iCtiServerUser = new Com.Garlabex.Asn1.Runtime.Asn1Integer(this.lCtiServerUser);
            contactData.iPrivateContact = new Com.Garlabex.Asn1.Runtime.Asn1Integer(this.lPrivateContact);

            // Each string property is converted with Common.EnsureAsn1String into its ASN field,
            // under the differing names noted in the ASN constructor.
            contactData.u8sCallbackTelephoneNumber = Common.EnsureAsn1String(this.sCallbackTelephoneNumber);
            contactData.u8sFound = Common.EnsureAsn1String(this.sFound);

            contactData.u8sDirectWebLink = Common.EnsureAsn1String(this.sDirectWebLink);
            contactData.u8sDisplayName = Common.EnsureAsn1String(this.sDisplayName);
            contactData.u8sBody = Common.EnsureAsn1String(this.sBody);
            contactData.u8sBusinessAddressCity = Common.EnsureAsn1String(this.sBusinessAddressCity);
            contactData.u8sBusinessAddressCountry = Common.EnsureAsn1String(this.sBusinessAddressCountry);
            contactData.u8sBusinessAddressPostalCode = Common.EnsureAsn1String(this.sBusinessAddressPostalCode);
            contactData.u8sBusinessAddressState = Common.EnsureAsn1String(this.sBusinessAddressState);
            contactData.u8sBusinessAddressStreet = Common.EnsureAsn1String(this.sBusinessAddressStreet);
            contactData.u8sCarTelephoneNumber = Common.EnsureAsn1String(this.sCarTelephoneNumber);
            contactData.u8sCompany = Common.EnsureAsn1String(this.sCompany);
            contactData.u8sCompanyMainTelephoneNumber = Common.EnsureAsn1String(this.sCompanyMainTelephoneNumber);
            contactData.u8sCtiServerUserName = Common.EnsureAsn1String(this.sCtiServerUserName);
            contactData.u8sCustomerID = Common.EnsureAsn1String(this.sCustomerID);
            contactData.u8sDatabaseName = Common.EnsureAsn1String(this.sDatabaseName);
            contactData.u8sDepartment = Common.EnsureAsn1String(this.sDepartment);
            contactData.u8sDirectWebLink = Common.EnsureAsn1String(this.sDirectWebLink);
            contactData.u8sEMail = Common.EnsureAsn1String(this.sEMail);
            contactData.u8sEMail2 = Common.EnsureAsn1String(this.sEMail2);
            contactData.u8sEMail3 = Common.EnsureAsn1String(this.sEMail3);
            contactData.u8sEntryID = Common.EnsureAsn1String(this.sEntryID);
            contactData.u8sEntryIDDB = Common.EnsureAsn1String(this.sEntryIDDB);
            contactData.u8sEntryIDStore = Common.EnsureAsn1String(this.sEntryIDStore);
            contactData.u8sFaxBusiness = Common.EnsureAsn1String(this.sFaxBusiness);
            contactData.u8sFaxHome = Common.EnsureAsn1String(this.sFaxHome);
            contactData.u8sFirstName = Common.EnsureAsn1String(this.sFirstName);
            contactData.u8sISDNTelephoneNumber = Common.EnsureAsn1String(this.sIsdnTelephoneNumber);
            contactData.u8sJobTitle = Common.EnsureAsn1String(this.sJobTitle);
            contactData.u8sLastName = Common.EnsureAsn1String(this.sLastName);
            contactData.u8sOfficeRoomNumber = Common.EnsureAsn1String(this.sOfficeRoomNumber);
            contactData.u8sOtherAddressCity = Common.EnsureAsn1String(this.sOtherAddressCity);
            contactData.u8sOtherAddressCountry = Common.EnsureAsn1String(this.sOtherAddressCountry);
            contactData.u8sOtherAddressPostalCode = Common.EnsureAsn1String(this.sOtherAddressPostalCode);
            contactData.u8sOtherAddressState = Common.EnsureAsn1String(this.sOtherAddressState);
            contactData.u8sOtherAddressStreet = Common.EnsureAsn1String(this.sOtherAddressStreet);
            contactData.u8sOtherTelephoneNumber = Common.EnsureAsn1String(this.sOtherTelephoneNumber);
            contactData.u8sPagerTelephoneNumber = Common.EnsureAsn1String(this.sPagerTelephoneNumber);
            contactData.u8sPhoneBusiness = Common.EnsureAsn1String(this.sPhoneBusiness);
            contactData.u8sPhoneBusiness2 = Common.EnsureAsn1String(this.sPhoneBusiness2);
            contactData.u8sPhoneHome = Common.EnsureAsn1String(this.sPhoneHome);
            contactData.u8sPhoneHome2 = Common.EnsureAsn1String(this.sPhoneHome2);
            contactData.u8sPhoneMobile = Common.EnsureAsn1String(this.sPhoneMobile);
            contactData.u8sPrimaryTelephoneNumber = Common.EnsureAsn1String(this.sPrimaryTelephoneNumber);
            contactData.u8sPrivateAddressCity = Common.EnsureAsn1String(this.sPrivateAddressCity);
            contactData.u8sPrivateAddressCountry = Common.EnsureAsn1String(this.sPrivateAddressCountry);
            contactData.u8sPrivateAddressPostalCode = Common.EnsureAsn1String(this.sPrivateAddressPostalCode);
            contactData.u8sPrivateAddressState = Common.EnsureAsn1String(this.sPrivateAddressState); 
            contactData.u8sPrivateAddressStreet = Common.EnsureAsn1String(this.sPrivateAddressStreet);
            contactData.u8sRadioTelephoneNumber = Common.EnsureAsn1String(this.sRadioTelephoneNumber);
            contactData.u8sSIPAddress = Common.EnsureAsn1String(this.sSIPAddress);
            contactData.u8sTTYTTDTelephoneNumber = Common.EnsureAsn1String(this.sTtyttdTelephoneNumber);
            contactData.u8sWebPageURL = Common.EnsureAsn1String(this.sWebPageUrl);
            contactData.u8sAssistantTelephoneNumber = Common.EnsureAsn1String(this.sAssistantTelephoneNumber);

             // An empty or missing custom field list becomes an absent ASN field rather than an
             // empty sequence.
             contactData.customFields = null;
            
            if (this.customFields != null && this.customFields.Count > 0)
            {
                // The ASN list is created with the pair count and filled by index, so the order
                // matches the local list.
                contactData.customFields = new AsnStringPairList(this.customFields.Count);
                for(int i = 0; i < this.customFields.Count ; ++i)
                { 
                    contactData.customFields.elements[i] = new AsnStringPair(Common.EnsureAsn1String(customFields[i].sKey), Common.EnsureAsn1String(customFields[i].sValue));
                }
            }
            // The optional parameters, including any jpegPhoto entry, are converted by their own
            // GetAsnObject.
            if (this.optionalParams != null)
            {
                contactData.optionalParams = optionalParams.GetAsnObject();
            }
            return contactData;
        }

        /// <summary>
        /// Get an element name, that allows setting the value to a class property
        /// </summary>
        /// <param name="xmlName">lower case name of the xml element</param>
        /// <param name="contactItem">the xml element</param>
        /// <param name="value">value of the xml element</param>
        /// <returns>name of the property to set, or an empty string if the value was handled already</returns>
        private string GetMemberName(string xmlName, XElement contactItem, string value)
        {
            switch (xmlName.ToLower())
            {
                // Cases here are reached only for names that matched no public property.
                // "presenceid" is one of them, because sPresenceID is internal and never in the
                // reflected list.
                case "presenceid":
                    {
                        sPresenceID = value;
                        return "";
                    }
                case "entryid":
                    {
                        sEntryID = value;
                        return "";
                    }
                case "entryiddb":
                    {
                        sEntryIDDB = value;
                        return "";
                    }
                case "entryidstore":
                    {
                        sEntryIDStore = value;
                        return "";
                    }
                case "sipaddress":
                    {
                        sSIPAddress = value;
                        return "";
                    }
                // These two flag names are the ones GetXmlContent writes. The caller looks up the
                // returned property and converts the text with Convert.ToInt64.
                case "isctiserveruser":
                    {
                        return "lCtiServerUser";
                    }
                case "isprivatecontact":
                    {
                        return "lPrivateContact";
                    }
                // Only a jpegPhoto child is read. Its text must be valid Base64, or
                // Convert.FromBase64String throws FormatException out of the constructor. A
                // binarydata element without that child leaves the image unset.
                case "binarydata":
                    {
                        XElement binaryDataElement = contactItem.Element("jpegPhoto");
                        if (binaryDataElement != null)
                        {
                            byte[] photoDatas = System.Convert.FromBase64String(binaryDataElement.Value);
                            ImageDatas = photoDatas;
                        }
                        return "";
                    }
                // Unknown elements become custom fields keyed by the lower-cased element name. For
                // example, a Custom1 element holding "x" is stored as ("custom1", "x"), and
                // TryGetCustomField(1) still finds it because that lookup ignores case.
                default:
                    {
                        _customFields.Add(new StringPair(xmlName, contactItem.Value));
                        return "";
                    }
            }
        }

        private void SetValue(PropertyInfo propertyInfo, object value)
        {
            if (propertyInfo != null)
            {
                // The first letter of the property name selects the conversion: 's' is set as-is,
                // 'b' goes through Convert.ToBoolean and 'l' through Convert.ToInt64. Id is set
                // as-is too. Properties with any other prefix, such as ImageDatas, are silently
                // skipped here.
                if (propertyInfo.Name[0] == 's' || propertyInfo.Name == "Id")
                {
                    propertyInfo.GetSetMethod().Invoke(this, new object[] { value });
                }
                else if (propertyInfo.Name[0] == 'b')
                {
                    // Convert.ToBoolean on text accepts "true" or "false" in any letter case and
                    // throws FormatException for other text such as "1".
                    propertyInfo.GetSetMethod().Invoke(this, new object[] { Convert.ToBoolean(value) });
                }
                else if (propertyInfo.Name[0] == 'l')
                {
                    // Convert.ToInt64 on text parses, for example, "1" to 1 and throws
                    // FormatException for non-numeric text, so the IsCtiServerUser and
                    // IsPrivateContact elements must hold numbers.
                    propertyInfo.GetSetMethod().Invoke(this, new object[] { Convert.ToInt64(value) });
                }
            }
        }
        

        /// <summary>
        /// Writes the contact as an XML element that the XML constructor can read back. The id goes
        /// in the id attribute, the presence id in the presenceid attribute, and the fields in
        /// child elements.
        /// </summary>
        internal XElement GetXmlContent(ref string contactId)
        {
            // A blank id is replaced by CreateContactId and handed back through the ref parameter,
            // so the caller and the element share it. contactId must not be null, because its
            // Length is read.
            if (contactId.Length == 0)
            {
                contactId = CreateContactId();
            }
            XElement contactXmlElement = new XElement("contact");

            //<Id>       c:{EntryIDDB}2x12345678901234567890123456789012   for contacts from external DB’s, 2x = {DB}
            //<Id>       l:d2xc1234567890e6e123456~Doe                     for Lines as database, d2xc = prefix for the UC Server Lines store, followed by hex string of 24 chars, followed by ~ and the last name for reverse lookup.
            //<Id>       DBxx:<SIP>                                        for directory look ups. The UC Server will create such contacts, DBXX is NOT returned!
            //<PresenceId>  SIP-URI
            if ((contactId.IndexOf("c:", StringComparison.InvariantCultureIgnoreCase) < 0 &&
            contactId.IndexOf("l:", StringComparison.InvariantCultureIgnoreCase) < 0 &&
            contactId.IndexOf("sip:", StringComparison.InvariantCultureIgnoreCase) < 0)
                // Ensure that we still accept DB01 documents as we need for the background synchronization with mobile devices
            && contactId.IndexOf("DB", StringComparison.InvariantCultureIgnoreCase) == 0) 
            {
                // This is the same prefix rule the XML constructor applies. "DB01X" is written as
                // "c:DB01X", and reading it back adds no second prefix because "c:" is then
                // present. The caller's contactId itself stays unprefixed.
                contactXmlElement.SetAttributeValue("id","c:"+ contactId);
            }
            else
            {
                contactXmlElement.SetAttributeValue("id", contactId);
            }

            // The presence id is written only when it differs from the unprefixed id, compared
            // ignoring case. When they are equal, "" is written, and the XML constructor restores
            // the value from Id if Id is a SIP address.
            if (!contactId.Equals(sPresenceID, StringComparison.InvariantCultureIgnoreCase))
                contactXmlElement.SetAttributeValue("presenceid", sPresenceID);
            else
                contactXmlElement.SetAttributeValue("presenceid","");

            // The identity elements are written explicitly, and excludedVars stops the reflection
            // pass from repeating them. On reading, each one matches its s-prefixed property by
            // suffix.
            contactXmlElement.Add(new XElement("DatabaseName", sDatabaseName));
            contactXmlElement.Add(new XElement("EntryIDDB", sEntryIDDB));
            contactXmlElement.Add(new XElement("EntryIDStore", sEntryIDStore));
            contactXmlElement.Add(new XElement("EntryID", sEntryID));
            contactXmlElement.Add(new XElement("SIPAddress", sSIPAddress));
            contactXmlElement.Add(new XElement("CtiServerUserName", sCtiServerUserName));

            // add additional fields here
            GetAdditionalAttributes(contactXmlElement);
         

            // The flags are written as numeric text under the names that GetMemberName maps back
            // to lPrivateContact and lCtiServerUser.
            contactXmlElement.Add(new XElement("IsPrivateContact", this.lPrivateContact));
            contactXmlElement.Add(new XElement("IsCtiServerUser", this.lCtiServerUser));

            // The binarydata element is always added, and it stays empty when there is no photo.
            // Reading an empty one back leaves the image unset.
            XElement binaryDataXmlElement = new XElement("binarydata");
            if ((ImageDatas != null) && (ImageDatas.Length != 0))
            {
                binaryDataXmlElement.Add(new XElement("jpegPhoto", Convert.ToBase64String(ImageDatas)));
            }
            contactXmlElement.Add(binaryDataXmlElement);
            return contactXmlElement;
        }

        /// <summary>
        /// For each public property not excluded, the name minus its prefix letter becomes the
        /// element name and the non-empty ToString value becomes the content. For example,
        /// sFirstName "Anna" is written as a FirstName element containing "Anna". Custom fields
        /// follow, one element per pair.
        /// </summary>
        private XElement GetAdditionalAttributes(XElement parentXml)
        {
            //Some of the database contact fields are not in the permitted list, to allow the creation of an xml-structs for all dynamically, we'll use reflection.
            
            foreach (PropertyInfo info in m_properties)
            {
                // Strips the one-letter type prefix; for Id this yields "d", which excludedVars
                // lists.
                String sVarName = info.Name.Substring(1);
                if (excludedVars.Contains(sVarName)) continue;
                String sVarValue = "";

                object objVarValue = info.GetGetMethod().Invoke(this,null);

                if (objVarValue != null)
                {
                    sVarValue = objVarValue.ToString();
                }

                // Empty values are skipped, so a reader keeps its "" defaults for them.
                if (!string.IsNullOrEmpty(sVarValue))
                {
                    XElement contactMemberXml = (new XElement(sVarName,sVarValue));
                    parentXml.Add(contactMemberXml);
                }
            }

            // Each custom key becomes an element name as stored, for example lower-cased keys from
            // XML. A key that is not a valid XML name makes XElement throw.
            foreach (StringPair element in _customFields)
            {
                XElement customContactxmlElement = new XElement(element.sKey, element.sValue);
                parentXml.Add(customContactxmlElement);
            }

            return parentXml;
        }

         /// <summary>
         /// Chooses an id in this order: for a "DB11" contact, the "lines" store uses sEntryID and
         /// the "users" store uses the lower-cased SIP address. Failing that, it uses
         /// GetUniqueKey's hash key, and as a last resort "c:" followed by the 32 hex digits of a
         /// new GUID with the dashes removed.
         /// </summary>
         internal string CreateContactId()
        {
            string contactId = string.Empty;
            // Database and store names are compared here ignoring case, unlike IsLineContact and
            // IsUCServerContact.
            if ("DB11".Equals(sEntryIDDB, StringComparison.InvariantCultureIgnoreCase))
            {
                // A lines contact returns sEntryID at once, even when it is blank, and bypasses
                // every fallback below.
                if ("lines".Equals(sEntryIDStore, StringComparison.InvariantCultureIgnoreCase))
                {
                    return sEntryID;
                }
                else if ("users".Equals(sEntryIDStore, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Add a 'c:' before the SIP address for Users store to synchronize with the UC Server directory
                    contactId = GetContactIDForSIPAddress(sSIPAddress);
                }
            }
            // GetUniqueKey returns null when the contact has neither a full triple nor a SIP
            // address, which leads to the GUID fallback.
            if (string.IsNullOrWhiteSpace(contactId))
                contactId = GetUniqueKey();

            if (string.IsNullOrWhiteSpace(contactId))
                contactId = string.Format("c:" + Guid.NewGuid().ToString().Replace("-", ""));
            return contactId;
        }

        /// <summary>
        /// A blank input gives "", which lets CreateContactId fall through to GetUniqueKey.
        /// </summary>
        private string GetContactIDForSIPAddress(string sContactSIPAddress)
        {
            if (string.IsNullOrWhiteSpace(sContactSIPAddress))
                return "";
            return SIPManager.GetSIPAddressFromString(sContactSIPAddress).ToLower();
        }

        /// <summary>
        /// The hash is built from the SIP address and the entry ID, which Equals compares, so
        /// equal contacts hash alike in dictionaries and sets.
        /// </summary>
        public override int GetHashCode()
        {
            // Multiplying by 397 can overflow int, and unchecked makes it wrap instead of throwing
            // in checked builds.
            unchecked
            {
                return ((sSIPAddress ?? "").GetHashCode() * 397) ^ (sEntryID ?? "").GetHashCode();
            }
        }

        /// <summary>
        /// Two nulls are equal and one null makes the values unequal. Otherwise the ToString
        /// results are compared ordinally and case-sensitively, so booleans compare as
        /// "True"/"False" and longs as decimal text, while "" and null differ.
        /// </summary>
        private bool IsEquals(object val1, object val2)
        {
            if (val1 == null && val2 == null)
                return true;
            else if (val1 == null || val2 == null)
                return false;
            else
            {
                string val1String = val1.ToString();
                string val2String = val2.ToString();

                return val1String.Equals(val2String);
            }
        }

        /// <summary>
        /// Compares value by value the flags, both longs and the string properties listed. Id,
        /// sPresenceID, custom fields, optional parameters and image bytes are not compared, and
        /// casing matters, unlike in IsSameContact. A null or non-contact argument gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            NetDatabaseContact contact2 = obj as NetDatabaseContact;
            if (contact2 == null)
                return false;
            return IsEquals(this.bValid, contact2.bValid) &&
            IsEquals(this._lCtiServerUser, contact2._lCtiServerUser)
            && IsEquals(this._lPrivateContact, contact2._lPrivateContact)
            && IsEquals(this.sCallbackTelephoneNumber, contact2.sCallbackTelephoneNumber)
            && IsEquals(this.sFound, contact2.sFound)
            && IsEquals(this.sDirectWebLink, contact2.sDirectWebLink)
            && IsEquals(this.sDisplayName, contact2.sDisplayName)
            && IsEquals(this.sBody, contact2.sBody)
            && IsEquals(this.sBusinessAddressCity, contact2.sBusinessAddressCity)
            && IsEquals(this.sBusinessAddressCountry, contact2.sBusinessAddressCountry)
            && IsEquals(this.sBusinessAddressPostalCode, contact2.sBusinessAddressPostalCode)
            && IsEquals(this.sBusinessAddressState, contact2.sBusinessAddressState)
            && IsEquals(this.sBusinessAddressStreet, contact2.sBusinessAddressStreet)
            && IsEquals(this.sCarTelephoneNumber, contact2.sCarTelephoneNumber)
            && IsEquals(this.sCompany, contact2.sCompany)
            && IsEquals(this.sCompanyMainTelephoneNumber, contact2.sCompanyMainTelephoneNumber)
            && IsEquals(this.sCtiServerUserName, contact2.sCtiServerUserName)
            && IsEquals(this.sCustomerID, contact2.sCustomerID)
            && IsEquals(this.sDatabaseName, contact2.sDatabaseName)
            && IsEquals(this.sDepartment, contact2.sDepartment)
            && IsEquals(this.sDirectWebLink, contact2.sDirectWebLink)
            && IsEquals(this.sEMail, contact2.sEMail)
            && IsEquals(this.sEMail2, contact2.sEMail2)
            && IsEquals(this.sEMail3, contact2.sEMail3)
            && IsEquals(this.sEntryID, contact2.sEntryID)
            && IsEquals(this.sEntryIDDB, contact2.sEntryIDDB)
            && IsEquals(this.sEntryIDStore, contact2.sEntryIDStore)
            && IsEquals(this.sFaxBusiness, contact2.sFaxBusiness)
            && IsEquals(this.sFaxHome, contact2.sFaxHome)
            && IsEquals(this.sFirstName, contact2.sFirstName)
            && IsEquals(this.sIsdnTelephoneNumber, contact2.sIsdnTelephoneNumber)
            && IsEquals(this.sJobTitle, contact2.sJobTitle)
            && IsEquals(this.sLastName, contact2.sLastName)
            && IsEquals(this.sOfficeRoomNumber, contact2.sOfficeRoomNumber)
            && IsEquals(this.sOtherAddressCity, contact2.sOtherAddressCity)
            && IsEquals(this.sOtherAddressCountry, contact2.sOtherAddressCountry)
            && IsEquals(this.sOtherAddressPostalCode, contact2.sOtherAddressPostalCode)
            && IsEquals(this.sOtherAddressStreet, contact2.sOtherAddressStreet)
            && IsEquals(this.sOtherTelephoneNumber, contact2.sOtherTelephoneNumber)
            && IsEquals(this.sPagerTelephoneNumber, contact2.sPagerTelephoneNumber)
            && IsEquals(this.sPhoneBusiness, contact2.sPhoneBusiness)
            && IsEquals(this.sPhoneBusiness2, contact2.sPhoneBusiness2)
            && IsEquals(this.sPhoneHome, contact2.sPhoneHome)
            && IsEquals(this.sPhoneHome2, contact2.sPhoneHome2)
            && IsEquals(this.sPhoneMobile, contact2.sPhoneMobile)
            && IsEquals(this.sPrimaryTelephoneNumber, contact2.sPrimaryTelephoneNumber)
            && IsEquals(this.sPrivateAddressCity, contact2.sPrivateAddressCity)
            && IsEquals(this.sPrivateAddressCountry, contact2.sPrivateAddressCountry)
            && IsEquals(this.sPrivateAddressPostalCode, contact2.sPrivateAddressPostalCode)
            && IsEquals(this.sPrivateAddressState, contact2.sPrivateAddressState)
            && IsEquals(this.sPrivateAddressStreet, contact2.sPrivateAddressStreet)
            && IsEquals(this.sRadioTelephoneNumber, contact2.sRadioTelephoneNumber)
            && IsEquals(this.sSIPAddress, contact2.sSIPAddress)
            && IsEquals(this.sTtyttdTelephoneNumber, contact2.sTtyttdTelephoneNumber)
            && IsEquals(this.sWebPageUrl, contact2.sWebPageUrl)
            && IsEquals(this.sAssistantTelephoneNumber, contact2.sAssistantTelephoneNumber);
        }

        /// <summary>
        /// Reads the photo from the jpegPhoto optional parameter rather than from ImageDatas; both
        /// hold the same bytes when the image was set through the ImageDatas setter. It returns
        /// null when the entry is missing or empty.
        /// </summary>
        public Image GetPhoto()
        {
            Image img = null;
            byte[] photoData = optionalParams.GetByteArrayParam("jpegPhoto");
            if (photoData != null && photoData.Length > 0)
            {
                // Image.FromStream throws ArgumentException for bytes that are not an image. The
                // stream is left open, because a GDI+ image made from a stream needs it for its
                // lifetime. The caller owns the returned Image.
                img = Image.FromStream(new MemoryStream(photoData));
            }
            return img;
        }

        /// <summary>
        /// All four tests are ordinal and case-sensitive: the store must be exactly "lines", the
        /// database exactly "DB11", and the entry ID must start with "l:". A store named "Lines"
        /// fails here, although CreateContactId's case-insensitive test still treats it as lines.
        /// </summary>
        public bool IsLineContact()
        {
            if (!string.Equals("lines", sEntryIDStore))
                return false;

            if (!"DB11".Equals(sEntryIDDB))
                return false;


            if (string.IsNullOrWhiteSpace(sEntryID))
                return false;

            if (!sEntryID.StartsWith("l:"))
                return false;

            return true;
        }

        /// <summary>
        /// An exact, case-sensitive match on the database name "DB11".
        /// </summary>
        public bool IsUCServerContact()
        {
            return "DB11".Equals(sEntryIDDB);
        }

        /// <summary>
        /// True when the entry ID triple is complete or a SIP address exists. IsNullOrEmpty counts
        /// a whitespace-only value as present, whereas GetUniqueKey uses IsNullOrWhiteSpace. An
        /// entry ID of " " with the other two set passes here, yet GetUniqueKey falls back to the
        /// SIP address.
        /// </summary>
        public bool HasValidKeys()
        {
            if (!string.IsNullOrEmpty(sEntryID) && !string.IsNullOrEmpty(sEntryIDDB) &&
                !string.IsNullOrEmpty(sEntryIDStore))
            {
                return true;
            }
            else if (!string.IsNullOrEmpty(sSIPAddress))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Computes the key afresh on every call and caches it in m_sContactUniqueKey. Possible
        /// results are "c:" plus the database name plus a hash, "c:DBXX" plus a hash, or null.
        /// </summary>
        public string GetUniqueKey()
        {
            // The lock serializes concurrent calls on the same instance, since each call writes
            // the shared cached key before returning it.
            lock (this)
            {
                try
                {
                    if (string.IsNullOrWhiteSpace(sEntryIDDB) || 
                        string.IsNullOrWhiteSpace(sEntryIDStore) ||
                        string.IsNullOrWhiteSpace(sEntryID))
                    {
                        if (!string.IsNullOrWhiteSpace(sSIPAddress))
                        {
                            // With no complete triple, the SIP address is hashed under the fixed
                            // marker "DBXX"; without a SIP address the key is null.
                            m_sContactUniqueKey = string.Format("c:{0}{1}", "DBXX", StringManipulation.ToSHA1Hash(sSIPAddress));   
                        }
                        else
                        {
                            m_sContactUniqueKey = null;
                        }
                    }
                    else
                    {
                        // Store and entry ID are concatenated without a separator and hashed. For
                        // example, database "DB01", store "S1" and entry "42" give "c:DB01"
                        // followed by the hash of "S142".
                        string combinedKey = sEntryIDStore + sEntryID;
                        m_sContactUniqueKey = string.Format("c:{0}{1}", sEntryIDDB, StringManipulation.ToSHA1Hash(combinedKey));   
                    }
                    
                    return m_sContactUniqueKey;
                }
                finally
                {
                    // This runs in finally, so the trace line is written even if hashing throws.
                    if (m_Log.IsTraceEnabled)
                    {
                        m_Log.Trace("[UniqueKey={0}] [EntryIDDB={1}] [EntryIDStore={2}] [EntryID={3}] [SIP={4}]",
                                   m_sContactUniqueKey, sEntryIDDB, sEntryIDStore, sEntryID, sSIPAddress);   
                    }
                    
                }
            }
        }
        /// <summary>
        /// Decides from this instance's identity fields only, so a.IsSameContact(b) can differ from
        /// b.IsSameContact(a). With no triple, the SIP addresses are compared ignoring case, and
        /// the result is false when this contact has no SIP address.
        /// </summary>
        public bool IsSameContact(NetDatabaseContact contact2)
        {
            Boolean bResult = false;
            if (contact2 == null)
                return false;
            if (string.IsNullOrWhiteSpace(this.sEntryID) && string.IsNullOrWhiteSpace(this.sEntryIDDB) &&
                string.IsNullOrWhiteSpace(this.sEntryIDStore))
            {
                if(!string.IsNullOrWhiteSpace(this.sSIPAddress))
                    bResult = sSIPAddress.Equals(contact2.sSIPAddress, StringComparison.InvariantCultureIgnoreCase);
            }
            else if (string.IsNullOrWhiteSpace(this.sEntryID) || string.IsNullOrWhiteSpace(this.sEntryIDDB) ||
                     string.IsNullOrWhiteSpace(this.sEntryIDStore))
            {
                // A partly filled triple never matches anything.
                return false;
            }
            else if (this.sEntryIDDB.Equals(contact2.sEntryIDDB, StringComparison.InvariantCultureIgnoreCase) &&
                this.sEntryIDStore.Equals(contact2.sEntryIDStore, StringComparison.InvariantCultureIgnoreCase) &&
                this.sEntryID.Equals(contact2.sEntryID, StringComparison.InvariantCultureIgnoreCase))
            {
                // All three parts are equal ignoring case; for example, "db01" matches "DB01".
                bResult = true;
            }
            return bResult;
           
        }
        /// <summary>
        /// Compares by presence id when this contact has one, else by SIP address, both ignoring
        /// case. When both are blank the result is false, even if the other contact is blank too.
        /// </summary>
        public bool IsSamePresenceId(NetDatabaseContact contact2)
        {
            Boolean bResult = false;
            if (contact2 == null)
                return false;
            if (!string.IsNullOrWhiteSpace(sPresenceID))
            {
                bResult = sPresenceID.Equals(contact2.sPresenceID, StringComparison.InvariantCultureIgnoreCase);
            }
            else if (!string.IsNullOrWhiteSpace(sSIPAddress))
            {
                bResult = sSIPAddress.Equals(contact2.sSIPAddress, StringComparison.InvariantCultureIgnoreCase);
            }
              
            return bResult;
        }

        /// <summary>
        /// Copies the source onto the target in place and returns a clone of the modified target. A
        /// string from the source replaces the target's unless the source value is null, so an
        /// empty source string overwrites. Id, sPresenceID, the SIP address, database and store
        /// keep the target's values.
        /// </summary>
        private static NetDatabaseContact Merge(NetDatabaseContact sourceContact, NetDatabaseContact targetContact)
        {
            if (sourceContact.customFields != null) targetContact.customFields = (StringPairList)sourceContact.customFields.Clone();
            // Optional parameters are copied before the image, so the ImageDatas setter rewrites
            // jpegPhoto in the newly copied parameters. The setter changes anything only when the
            // content hash differs.
            if (sourceContact.optionalParams != null) targetContact.optionalParams = (OptionalParameters)sourceContact.optionalParams.Clone();
            if (sourceContact.ImageDatas != null) targetContact.ImageDatas = (byte[])sourceContact.ImageDatas.Clone();

            targetContact.bValid = sourceContact.bValid;
            targetContact.lCtiServerUser = sourceContact.lCtiServerUser;
            targetContact.lPrivateContact = sourceContact.lPrivateContact;

            targetContact.sAssistantTelephoneNumber = sourceContact.sAssistantTelephoneNumber ?? targetContact.sAssistantTelephoneNumber;
            targetContact.sBody = sourceContact.sBody ?? targetContact.sBody ; 
            targetContact.sBusinessAddressCity = sourceContact.sBusinessAddressCity ?? targetContact.sBusinessAddressCity; 
            targetContact.sBusinessAddressCountry = sourceContact.sBusinessAddressCountry ?? targetContact.sBusinessAddressCountry; 
            targetContact.sBusinessAddressPostalCode = sourceContact.sBusinessAddressPostalCode ?? targetContact.sBusinessAddressPostalCode; 
            targetContact.sBusinessAddressState = sourceContact.sBusinessAddressState ?? targetContact.sBusinessAddressState; 
            targetContact.sBusinessAddressStreet = sourceContact.sBusinessAddressStreet ?? targetContact.sBusinessAddressStreet; 
            targetContact.sCallbackTelephoneNumber = sourceContact.sCallbackTelephoneNumber ??
                                                   targetContact.sCallbackTelephoneNumber;
            targetContact.sCarTelephoneNumber = sourceContact.sCarTelephoneNumber ?? targetContact.sCarTelephoneNumber; 
            targetContact.sCompany = sourceContact.sCompany ?? targetContact.sCompany; 
            targetContact.sCompanyMainTelephoneNumber = sourceContact.sCompanyMainTelephoneNumber ?? targetContact.sCompanyMainTelephoneNumber; 
            targetContact.sCtiServerUserName = sourceContact.sCtiServerUserName ?? targetContact.sCtiServerUserName; 
            targetContact.sCustomerID = sourceContact.sCustomerID ?? targetContact.sCustomerID; 
            targetContact.sDatabaseName = sourceContact.sDatabaseName ?? targetContact.sDatabaseName; 
            targetContact.sDepartment = sourceContact.sDepartment ?? targetContact.sDepartment;
            targetContact.sDirectWebLink = sourceContact.sDirectWebLink ??
                                                 targetContact.sDirectWebLink;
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
            // Assigns the backing field directly, which has the same effect as the sEntryID
            // setter.
            targetContact.m_sEntryID = sourceContact.m_sEntryID ?? targetContact.m_sEntryID;

            // The caller receives a clone, while targetContact itself stays modified.
            return (NetDatabaseContact) targetContact.Clone();
        }

        /// <summary>
        /// Merges a remote copy into this contact. How far the remote values overwrite local ones
        /// depends on whether the two are the same contact, the same presence, or neither.
        /// </summary>
        internal void UpdateNetDatabaseContact(NetDatabaseContact remoteContact)
        {
            // Both tests run before any field changes, because the identity, SIP and presence
            // fields they read are overwritten below.
            Boolean bIdentity = IsSameContact(remoteContact);
            Boolean bPresence = IsSamePresenceId(remoteContact);

            // Collections are replaced whenever the remote has them, whether or not the contacts
            // match. Parameters come before the image so the setter updates the new jpegPhoto
            // entry.
            if (remoteContact.customFields != null) customFields = (StringPairList) remoteContact.customFields.Clone();
            if (remoteContact.optionalParams != null) optionalParams = (OptionalParameters)remoteContact.optionalParams.Clone();
            if (remoteContact.ImageDatas != null) ImageDatas = (byte[])remoteContact.ImageDatas.Clone();

            // The flags and longs are taken only when the presence ids or SIP addresses match.
            if (bPresence)
            {
                bValid = remoteContact.bValid;
                lCtiServerUser = remoteContact.lCtiServerUser;
                lPrivateContact = remoteContact.lPrivateContact;
            }

            // Even for the same contact, identity fields only fill blanks here, because forcing is
            // off. A local sEntryID of "" takes the remote "42", while a local "41" stays "41".
            if (bIdentity)
            {
                sEntryID = MergeStrings(sEntryID, remoteContact.sEntryID, false);
                sEntryIDDB = MergeStrings(sEntryIDDB, remoteContact.sEntryIDDB, false);
                sEntryIDStore = MergeStrings(sEntryIDStore, remoteContact.sEntryIDStore, false);
                sSIPAddress = MergeStrings(sSIPAddress, remoteContact.sSIPAddress, false);
                Id = MergeStrings(Id, remoteContact.Id, false);
              
            }

            // When either test matched, every non-null remote value overwrites; otherwise only
            // blank local values are filled. For example, a local display name "Anna" becomes the
            // remote "Anne" only on a match.
            bool bForceUpdate = bIdentity || bPresence;

            sPresenceID = MergeStrings(sPresenceID, remoteContact.sPresenceID, bForceUpdate);
            // The SIP address is merged a second time, now with forcing, so a matching remote can
            // replace it even though the identity step only filled blanks.
            sSIPAddress = MergeStrings(sSIPAddress, remoteContact.sSIPAddress, bForceUpdate);
            sCtiServerUserName = MergeStrings(sCtiServerUserName, remoteContact.sCtiServerUserName, bForceUpdate);
            sFound = MergeStrings(sFound, remoteContact.sFound, bForceUpdate);
            sDisplayName = MergeStrings(sDisplayName, remoteContact.sDisplayName, bForceUpdate);

            sFirstName = MergeStrings(sFirstName, remoteContact.sFirstName, bForceUpdate);
            sLastName = MergeStrings(sLastName, remoteContact.sLastName, bForceUpdate);
            sCompany = MergeStrings(sCompany, remoteContact.sCompany, bForceUpdate);
            sJobTitle = MergeStrings(sJobTitle, remoteContact.sJobTitle, bForceUpdate);
            sDepartment = MergeStrings(sDepartment, remoteContact.sDepartment, bForceUpdate);
            sOfficeRoomNumber = MergeStrings(sOfficeRoomNumber, remoteContact.sOfficeRoomNumber, bForceUpdate);
            sCustomerID = MergeStrings(sCustomerID, remoteContact.sCustomerID, bForceUpdate);
            sBody = MergeStrings(sBody, remoteContact.sBody, bForceUpdate);

            sDirectWebLink = MergeStrings(sDirectWebLink, remoteContact.sDirectWebLink, bForceUpdate);
            sEMail = MergeStrings(sEMail, remoteContact.sEMail, bForceUpdate);
            sEMail2 = MergeStrings(sEMail2, remoteContact.sEMail2, bForceUpdate);
            sEMail3 = MergeStrings(sEMail3, remoteContact.sEMail3, bForceUpdate);
            sWebPageUrl = MergeStrings(sWebPageUrl, remoteContact.sWebPageUrl, bForceUpdate);

            sBusinessAddressCountry = MergeStrings(sBusinessAddressCountry, remoteContact.sBusinessAddressCountry, bForceUpdate);
            sBusinessAddressState = MergeStrings(sBusinessAddressState, remoteContact.sBusinessAddressState, bForceUpdate);
            sBusinessAddressPostalCode = MergeStrings(sBusinessAddressPostalCode, remoteContact.sBusinessAddressPostalCode, bForceUpdate);
            sBusinessAddressCity = MergeStrings(sBusinessAddressCity, remoteContact.sBusinessAddressCity, bForceUpdate);
            sBusinessAddressStreet = MergeStrings(sBusinessAddressStreet, remoteContact.sBusinessAddressStreet, bForceUpdate);

            sPrivateAddressCountry = MergeStrings(sPrivateAddressCountry, remoteContact.sPrivateAddressCountry, bForceUpdate);
            sPrivateAddressState = MergeStrings(sPrivateAddressState, remoteContact.sPrivateAddressState, bForceUpdate);
            sPrivateAddressPostalCode = MergeStrings(sPrivateAddressPostalCode, remoteContact.sPrivateAddressPostalCode, bForceUpdate);
            sPrivateAddressCity = MergeStrings(sPrivateAddressCity, remoteContact.sPrivateAddressCity, bForceUpdate);
            sPrivateAddressStreet = MergeStrings(sPrivateAddressStreet, remoteContact.sPrivateAddressStreet, bForceUpdate);

            sOtherAddressCountry = MergeStrings(sOtherAddressCountry, remoteContact.sOtherAddressCountry, bForceUpdate);
            sOtherAddressState = MergeStrings(sOtherAddressState, remoteContact.sOtherAddressState, bForceUpdate);
            sOtherAddressPostalCode = MergeStrings(sOtherAddressPostalCode, remoteContact.sOtherAddressPostalCode, bForceUpdate);
            sOtherAddressCity = MergeStrings(sOtherAddressCity, remoteContact.sOtherAddressCity, bForceUpdate);
            sOtherAddressStreet = MergeStrings(sOtherAddressStreet, remoteContact.sOtherAddressStreet, bForceUpdate);


            sPhoneBusiness = MergeStrings(sPhoneBusiness, remoteContact.sPhoneBusiness, bForceUpdate);
            sPhoneBusiness2 = MergeStrings(sPhoneBusiness2, remoteContact.sPhoneBusiness2, bForceUpdate);
            sPhoneHome = MergeStrings(sPhoneHome, remoteContact.sPhoneHome, bForceUpdate);
            sPhoneHome2 = MergeStrings(sPhoneHome2, remoteContact.sPhoneHome2, bForceUpdate);
            sPhoneMobile = MergeStrings(sPhoneMobile, remoteContact.sPhoneMobile, bForceUpdate);
            sPrimaryTelephoneNumber = MergeStrings(sPrimaryTelephoneNumber, remoteContact.sPrimaryTelephoneNumber, bForceUpdate);
            sCompanyMainTelephoneNumber = MergeStrings(sCompanyMainTelephoneNumber, remoteContact.sCompanyMainTelephoneNumber, bForceUpdate);
            sAssistantTelephoneNumber = MergeStrings(sAssistantTelephoneNumber, remoteContact.sAssistantTelephoneNumber, bForceUpdate);
            sCallbackTelephoneNumber = MergeStrings(sCallbackTelephoneNumber, remoteContact.sCallbackTelephoneNumber, bForceUpdate);
            sCarTelephoneNumber = MergeStrings(sCarTelephoneNumber, remoteContact.sCarTelephoneNumber, bForceUpdate);
            sIsdnTelephoneNumber = MergeStrings(sIsdnTelephoneNumber, remoteContact.sIsdnTelephoneNumber, bForceUpdate);
            sPagerTelephoneNumber = MergeStrings(sPagerTelephoneNumber, remoteContact.sPagerTelephoneNumber, bForceUpdate);
            sRadioTelephoneNumber = MergeStrings(sRadioTelephoneNumber, remoteContact.sRadioTelephoneNumber, bForceUpdate);
            sTtyttdTelephoneNumber = MergeStrings(sTtyttdTelephoneNumber, remoteContact.sTtyttdTelephoneNumber, bForceUpdate);
            sOtherTelephoneNumber = MergeStrings(sOtherTelephoneNumber, remoteContact.sOtherTelephoneNumber, bForceUpdate);

            sFaxBusiness = MergeStrings(sFaxBusiness, remoteContact.sFaxBusiness, bForceUpdate);
            sFaxHome = MergeStrings(sFaxHome, remoteContact.sFaxHome, bForceUpdate);
        }

        /// <summary>
        /// The local value is kept when forcing is off and it is not blank. A null new value never
        /// replaces anything, and whitespace counts as blank. For example, local " " with new "x"
        /// and no forcing gives "x", and local "a" with new null and forcing gives "a".
        /// </summary>
        private string MergeStrings(String curValue , String newValue, Boolean bForceUpdate)
        {
            if(!bForceUpdate && !string.IsNullOrWhiteSpace(curValue)) return curValue;
            if (newValue != null) curValue = newValue;
            return curValue;
        }

        /// <summary>
        /// Removing before adding leaves one jpegPhoto entry holding the current bytes; a null
        /// image leaves the entry removed.
        /// </summary>
        private void UpdateOptionalParamsForImageData()
        {
            if (optionalParams.Contains("jpegPhoto"))
            {
                optionalParams.Remove("jpegPhoto");
            }
            if (ImageDatas != null)
            {
                optionalParams.Add(new OptionalParam("jpegPhoto", ImageDatas));
            }
        }

        #endregion

        #region Properties
        /// <summary>
        /// There is no database key from the outside (because it is from an external database).
        /// To be able to reference this object in an unambiguous way, we create a key from existing attributes.
        /// </summary>
        public string Id { get => _id; set => _id = value; }

        /// <summary>
        /// The setter stores any text, while the getter returns SIPManager's derived form on each
        /// read. Comparisons, hashes, keys and ASN output therefore all use the derived value.
        /// </summary>
        public string sSIPAddress
        {
            get
            {
                return SIPManager.GetSIPAddressFromString(m_sSIPAddress);
            }
            set
            {
                m_sSIPAddress = value;
            }
        }
       

        public string sEntryID { get => m_sEntryID; set => m_sEntryID = value; }
        public string sEntryIDDB { get => m_sEntryIDDB; set => m_sEntryIDDB = value; }
        public string sEntryIDStore { get => m_sEntryIDStore; set => m_sEntryIDStore = value; }

        /// <summary>
        /// Being internal keeps it out of the reflected property list, so XML reaches it only
        /// through GetMemberName or the presenceid attribute.
        /// </summary>
        internal string sPresenceID { get => m_sPresenceID; set => m_sPresenceID = value; }

        /// <summary>
        /// The array is stored by reference, not copied, and the jpegPhoto optional parameter
        /// follows every content change.
        /// </summary>
        public byte[] ImageDatas
        {
            get => m_imageDatas;
            set
            {
                // A null image counts as the empty hash on either side.
                string prevHash = string.Empty;
                if (m_imageDatas != null)
                {
                    prevHash = StringManipulation.ToSHA1Hash(m_imageDatas);
                }
                
                string newHash = string.Empty;
                if (value != null)
                {
                    newHash = StringManipulation.ToSHA1Hash(value);
                }

                // Identical content leaves both the stored array and optionalParams untouched.
                // Setting null over an existing photo clears the array and removes jpegPhoto.
                if (prevHash != newHash)
                {
                    m_imageDatas = value;
                    UpdateOptionalParamsForImageData();
                }
            }
        }

        /// <summary>
        /// Read by Equals and the ASN conversion; not written to XML.
        /// </summary>
        public bool bValid { get => _bValid; set => _bValid = value; }
        /// <summary>
        /// The setter installs the given list as it is, while Clone, Merge and
        /// UpdateNetDatabaseContact install copies.
        /// </summary>
        public StringPairList customFields { get => _customFields; set => _customFields = value; }

        /// <summary>
        /// The one-letter prefixes (s, l, b) choose SetValue's conversion and are stripped from
        /// element names in GetAdditionalAttributes, so renaming a property changes its XML name.
        /// </summary>
        public long lCtiServerUser { get => _lCtiServerUser; set => _lCtiServerUser = value; }
        public long lPrivateContact { get => _lPrivateContact; set => _lPrivateContact = value; }
        public string sAssistantTelephoneNumber { get => _sAssistantTelephoneNumber; set => _sAssistantTelephoneNumber = value; }
        public string sBody { get => _sBody; set => _sBody = value; }
        public string sBusinessAddressCity { get => _sBusinessAddressCity; set => _sBusinessAddressCity = value; }
        public string sBusinessAddressCountry { get => _sBusinessAddressCountry; set => _sBusinessAddressCountry = value; }
        public string sBusinessAddressPostalCode { get => _sBusinessAddressPostalCode; set => _sBusinessAddressPostalCode = value; }
        public string sBusinessAddressState { get => _sBusinessAddressState; set => _sBusinessAddressState = value; }
        public string sBusinessAddressStreet { get => _sBusinessAddressStreet; set => _sBusinessAddressStreet = value; }
        public string sCallbackTelephoneNumber { get => _sCallbackTelephoneNumber; set => _sCallbackTelephoneNumber = value; }
        public string sCarTelephoneNumber { get => _sCarTelephoneNumber; set => _sCarTelephoneNumber = value; }
        public string sCompany { get => _sCompany; set => _sCompany = value; }
        public string sCompanyMainTelephoneNumber { get => _sCompanyMainTelephoneNumber; set => _sCompanyMainTelephoneNumber = value; }
        public string sCtiServerUserName { get => _sCtiServerUserName; set => _sCtiServerUserName = value; }
        public string sCustomerID { get => _sCustomerID; set => _sCustomerID = value; }
        public string sDatabaseName { get => _sDatabaseName; set => _sDatabaseName = value; }
        public string sDepartment { get => _sDepartment; set => _sDepartment = value; }
        public string sDirectWebLink { get => _sDirectWebLink; set => _sDirectWebLink = value; }
        public string sDisplayName { get => _sDisplayName; set => _sDisplayName = value; }
        public string sEMail { get => _sEMail; set => _sEMail = value; }
        public string sEMail2 { get => _sEMail2; set => _sEMail2 = value; }
        public string sEMail3 { get => _sEMail3; set => _sEMail3 = value; }
        public string sFaxBusiness { get => _sFaxBusiness; set => _sFaxBusiness = value; }
        public string sFaxHome { get => _sFaxHome; set => _sFaxHome = value; }
        public string sFirstName { get => _sFirstName; set => _sFirstName = value; }
        public string sFound { get => _sFound; set => _sFound = value; }
        public string sIsdnTelephoneNumber { get => _sISDNTelephoneNumber; set => _sISDNTelephoneNumber = value; }
        public string sJobTitle { get => _sJobTitle; set => _sJobTitle = value; }
        public string sLastName { get => _sLastName; set => _sLastName = value; }
        public string sOfficeRoomNumber { get => _sOfficeRoomNumber; set => _sOfficeRoomNumber = value; }
        public string sOtherAddressCity { get => _sOtherAddressCity; set => _sOtherAddressCity = value; }
        public string sOtherAddressCountry { get => _sOtherAddressCountry; set => _sOtherAddressCountry = value; }
        public string sOtherAddressPostalCode { get => _sOtherAddressPostalCode; set => _sOtherAddressPostalCode = value; }
        public string sOtherAddressState { get => _sOtherAddressState; set => _sOtherAddressState = value; }
        public string sOtherAddressStreet { get => _sOtherAddressStreet; set => _sOtherAddressStreet = value; }
        public string sOtherTelephoneNumber { get => _sOtherTelephoneNumber; set => _sOtherTelephoneNumber = value; }
        public string sPagerTelephoneNumber { get => _sPagerTelephoneNumber; set => _sPagerTelephoneNumber = value; }
        public string sPhoneBusiness { get => _sPhoneBusiness; set => _sPhoneBusiness = value; }
        public string sPhoneBusiness2 { get => _sPhoneBusiness2; set => _sPhoneBusiness2 = value; }
        public string sPhoneHome { get => _sPhoneHome; set => _sPhoneHome = value; }
        public string sPhoneHome2 { get => _sPhoneHome2; set => _sPhoneHome2 = value; }
        public string sPhoneMobile { get => _sPhoneMobile; set => _sPhoneMobile = value; }
        public string sPrimaryTelephoneNumber { get => _sPrimaryTelephoneNumber; set => _sPrimaryTelephoneNumber = value; }
        public string sPrivateAddressCity { get => _sPrivateAddressCity; set => _sPrivateAddressCity = value; }
        public string sPrivateAddressCountry { get => _sPrivateAddressCountry; set => _sPrivateAddressCountry = value; }
        public string sPrivateAddressPostalCode { get => _sPrivateAddressPostalCode; set => _sPrivateAddressPostalCode = value; }
        public string sPrivateAddressState { get => _sPrivateAddressState; set => _sPrivateAddressState = value; }
        public string sPrivateAddressStreet { get => _sPrivateAddressStreet; set => _sPrivateAddressStreet = value; }
        public string sRadioTelephoneNumber { get => _sRadioTelephoneNumber; set => _sRadioTelephoneNumber = value; }
        public string sTtyttdTelephoneNumber { get => _sTTYTTDTelephoneNumber; set => _sTTYTTDTelephoneNumber = value; }
        public string sWebPageUrl { get => _sWebPageURL; set => _sWebPageURL = value; }

        #endregion
        #region Implementation of INetContact
        /// <summary>
        /// Returns a new collection, empty when there are no custom fields.
        /// </summary>
        public NameValueCollection GetCustomFields()
        {
            NameValueCollection collection = new NameValueCollection();
            if (_customFields != null)
            {
                foreach (var stringPair in _customFields)
                {
                    // A NameValueCollection ignores key case by default and joins repeated keys.
                    // Pairs "custom1"="a" and "Custom1"="b" read back as "a,b".
                    collection.Add(stringPair.sKey, stringPair.sValue);
                }
            }
            return collection;
        }
        /// <summary>
        /// The index is formatted into a name; for example, 2 gives "Custom2", matched ignoring
        /// case, so a custom2 key imported from XML is found.
        /// </summary>
        public bool TryGetCustomField(int index, out string customFieldValue)
        {
            var customFieldName = String.Format("Custom{0}", index);
            return HasCustomField(customFieldName, out customFieldValue);
        }
        public bool TryGetCustomField(string customFieldName, out string customFieldValue)
        {
            return HasCustomField(customFieldName, out customFieldValue);
        }
        public bool HasCustomField(int index)
        {
            var customFieldName = String.Format("Custom{0}", index);
            return HasCustomField(customFieldName);
        }
        /// <summary>
        /// Checks presence only and discards the value.
        /// </summary>
        public bool HasCustomField(string customFieldName)
        {
            String customFieldValue = null;
            return HasCustomField(customFieldName, out customFieldValue);
        }

        /// <summary>
        /// Returns false with a null value when the list, its elements or the match are missing.
        /// </summary>
        private bool HasCustomField(string customFieldName, out string customFieldValue)
        {
            customFieldValue = null;
            if (_customFields == null) return false;
            if (_customFields.elements == null) return false;
            if (_customFields.elements.Count <= 0) return false;

            bool bRetVal = false;
            foreach (var stringPair in this._customFields.elements)
            {
                // The first key that matches, ignoring case, wins; later duplicates are not read.
                if (stringPair.sKey.Equals(customFieldName, StringComparison.InvariantCultureIgnoreCase))
                {
                    bRetVal = true;
                    customFieldValue = stringPair.sValue;
                    break;
                }
            }
            return bRetVal;
        }
        #endregion
        /// <summary>
        /// MemberwiseClone copies every field, including the references to the collections and the
        /// image.
        /// </summary>
        public object Clone()
        {
            NetDatabaseContact clone = (NetDatabaseContact) this.MemberwiseClone();
            // The clone's custom fields and optional parameters are replaced by the results of
            // their Clone methods. Parameters come before the image, so the ImageDatas setter acts
            // on the clone's own parameters.
            clone.customFields = (StringPairList) customFields.Clone();
            clone.optionalParams = (OptionalParameters)optionalParams.Clone();
            if (ImageDatas != null) clone.ImageDatas = (byte[]) ImageDatas.Clone();
            return clone;
        }
    }
}
