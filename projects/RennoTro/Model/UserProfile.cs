/*
 * Carries one user's profile between the ASN.1 wire form and editable fields: the internal
 * constructor reads an AsnUserProfile, GetAsnObject writes one back, and the default constructor
 * builds a fresh profile locally. Rights are kept as raw long values with enum properties over the
 * same fields, so setting either one changes both. Dynamic rights are held as UserDynamicRights
 * objects, one per ASN entry, and Clone copies only that list deeply.
 */
using System;
using System.Collections.Generic;
using IxmeRen;
using Jallavik.Shared.Common;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;

namespace RennoTro.Model
{
    /// <summary>
    /// User Profile from Server, version4
    /// </summary>
    public class UserProfile
    {

        #region Member
        /// <summary>
        /// UserConnectorContact
        /// </summary>
        public NetDatabaseContact remoteContact;

        /// <summary>
        /// MonitorLineRight
        /// </summary>
        public long lMonitorLineRights;

        /// <summary>
        /// StaticRights
        /// </summary>
        public long lUserStaticRights;

        /// <summary>
        /// Property Bag of UserProperties
        /// </summary>
        public UserPropertyBag propertyBag;

        /// <summary>
        /// List of MonitorLines
        /// </summary>
        public List<String> userMonitorLineList;
        #endregion

        /// <summary>
        /// UserRights MonitorLine
        /// </summary>
        public E_LINEACCESS_USER_RIGHTS eMonitorLineRights { get { return (E_LINEACCESS_USER_RIGHTS)this.lMonitorLineRights; } set { this.lMonitorLineRights = (long)value; } }

        /// <summary>
        /// Gets or sets the user static rights2.
        /// </summary>
        /// <value>The user static rights2.</value>
        public E_GLOBAL_USERRIGHTS2 eUserStaticRights2 { get { return (E_GLOBAL_USERRIGHTS2)this.lUserStaticRights2; } set { this.lUserStaticRights2 = (long)value; } }

        /// <summary>
        /// Gets or sets the user static rights.
        /// </summary>
        /// <value>The user static rights.</value>
        public E_GLOBAL_USERRIGHTS eUserStaticRights { get { return (E_GLOBAL_USERRIGHTS)this.lUserStaticRights; } set { this.lUserStaticRights = (long)value; } }

        /// <summary>
        /// whether the SIP User should be Enabled or Disabled, because of the srp, this should be replaced by the userStaticRights
        /// </summary>
        public bool bEnabled = true;

        /// <summary>
        /// UserName
        /// </summary>
        public string sUserName = String.Empty;

        /// <summary>
        /// Username (Full) if sip user otherwise an internal GUID
        /// </summary>
        public string sSIPUri = String.Empty;

        /// <summary>
        /// Objectname
        /// </summary>
        public string sSAMAccountName = String.Empty;

        /// <summary>
        /// Password
        /// </summary>
        public string sPassword = String.Empty;

        /// <summary>
        /// Recordingnumber
        /// </summary>
        public string sCallRecordingNumber = String.Empty;

        /// <summary>
        /// Mailboxnumber
        /// </summary>
        public string sMailboxNumber = String.Empty;

        /// <summary>
        /// HomeServer Uri
        /// </summary>
        public string sHomeServer = String.Empty;

        /// <summary>
        /// GUID
        /// </summary>
        public string sObjectGuid = String.Empty;

        /// <summary>
        /// DnPath from LDAP
        /// </summary>
        public string sDNPath = String.Empty;

        /// <summary>
        /// Phone number
        /// </summary>
        public string sPhoneNumber = String.Empty;

        /// <summary>
        /// Secondary phone number
        /// </summary>
        public string sPhoneSecondary = String.Empty;

        /// <summary>
        /// dynamic rights of the user
        /// </summary>
        private List<UserDynamicRights> userDynamicRightsList = new List<UserDynamicRights>();

        /// <summary>
        /// additionally user rights.
        /// </summary>
        public long lUserStaticRights2 = 6L;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public UserProfile()
        {
            // Each new profile gets its own random GUID string as its object ID, so two
            // default-built profiles get distinct IDs.
            this.sObjectGuid = Guid.NewGuid().ToString();
            this.propertyBag = new UserPropertyBag();
            this.userDynamicRightsList = new List<UserDynamicRights>();
            // userMonitorLineList and propertyBag have no field initializers, and GetAsnObject
            // reads both without null checks, so these assignments keep it working on a new
            // profile. remoteContact stays null here.
            this.userMonitorLineList = new List<String>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserProfile"/> class.
        /// </summary>
        /// <param name="asnUserProfile">The asn user profile.</param>
        internal UserProfile(AsnUserProfile asnUserProfile)
        {
            // Only 1 counts as enabled, and 0, 2 or any other value gives false. GetAsnObject
            // writes back only 1 or 0, so a received 2 becomes 0 after a round trip.
            this.bEnabled = asnUserProfile.iEnabled.mValue == 1;
            this.sUserName = Common.Asn1ToString(asnUserProfile.u8sUserName);
            this.sSIPUri = Common.Asn1ToString(asnUserProfile.u8sSIPURI);
            this.sSAMAccountName = Common.Asn1ToString(asnUserProfile.u8sSAMAccountName);
            this.sPassword = Common.Asn1ToString(asnUserProfile.u8sPassword);
            this.sCallRecordingNumber = Common.Asn1ToString(asnUserProfile.u8sCallRecordingNumber);
            this.sMailboxNumber = Common.Asn1ToString(asnUserProfile.u8sMailboxNumber);
            this.sHomeServer = Common.Asn1ToString(asnUserProfile.u8sHomeServer);
            this.sObjectGuid = Common.Asn1ToString(asnUserProfile.u8sobjectGUID);
            this.sPhoneNumber = Common.Asn1ToString(asnUserProfile.u8sPhoneNumber);
            this.sPhoneSecondary = Common.Asn1ToString(asnUserProfile.u8sPhoneSecondary);
            this.sDNPath = Common.Asn1ToString(asnUserProfile.u8sDNPath);
            // The contact is built from the SIP URI read a few lines above, so this line must stay
            // after sSIPUri is set.
            this.remoteContact = new NetDatabaseContact(this.sSIPUri, asnUserProfile.asnUserContact);
            this.lMonitorLineRights = asnUserProfile.iMonitorLineRights.mValue;
            this.lUserStaticRights = asnUserProfile.iUserStaticRights.mValue;
            // When the optional iUserStaticRights2 is absent, the value falls back to 6, the same
            // value the field initializer gives a default-built profile.
            if (asnUserProfile.iUserStaticRights2 != null)
            {
                this.lUserStaticRights2 = asnUserProfile.iUserStaticRights2.mValue;
            }
            else
            {
                this.lUserStaticRights2 = 6L;
            }
            this.propertyBag = new UserPropertyBag(asnUserProfile.asnUserPropertyBag);
            // A missing list and a missing elements array both leave the dynamic rights list
            // empty. Each present entry becomes one UserDynamicRights in message order, and
            // entries for the same contact are not merged.
            if (asnUserProfile.userDynamicRights != null)
            {
                if (asnUserProfile.userDynamicRights.elements != null)
                {
                    foreach (AsnUserDynamicRights dynamicRights in asnUserProfile.userDynamicRights.elements)
                    {
                        this.userDynamicRightsList.Add(new UserDynamicRights(dynamicRights));
                    }
                }
            }
            // The monitor line list is created here because the field has no initializer, and
            // without it the Add below would hit null. Each line is stored as the ToString form of
            // its phone number, unlike the other strings, which go through Common.Asn1ToString.
            this.userMonitorLineList = new List<string>();
            if (asnUserProfile.userMonitorLineList != null)
            {
                foreach (AsnUserMonitorLine monitorLine in asnUserProfile.userMonitorLineList.elements)
                {
                    this.userMonitorLineList.Add(monitorLine.u8sPhoneNumber.ToString());
                }
            }
        }




        /// <summary>
        /// Converts the user profile to its ASN.1 sequence.
        /// </summary>
        /// <returns>ASN.1 object of the UserProfile</returns>
        internal AsnUserProfile GetAsnObject()
        {
            AsnUserProfile asnUserProfile = new AsnUserProfile();
            asnUserProfile.iEnabled = (this.bEnabled) ? new Asn1Integer(1) : new Asn1Integer(0);
            asnUserProfile.iMonitorLineRights = new Asn1Integer(this.lMonitorLineRights);
            asnUserProfile.iUserStaticRights = new Asn1Integer(this.lUserStaticRights);

            // iUserStaticRights2 is always written, although the constructor treats it as optional
            // on input.
            asnUserProfile.iUserStaticRights2 = new Asn1Integer(this.lUserStaticRights2);
            asnUserProfile.u8sCallRecordingNumber = Common.EnsureAsn1String(this.sCallRecordingNumber);
            asnUserProfile.u8sDNPath = Common.EnsureAsn1String(this.sDNPath);
            asnUserProfile.u8sHomeServer = Common.EnsureAsn1String(this.sHomeServer);
            asnUserProfile.u8sMailboxNumber = Common.EnsureAsn1String(this.sMailboxNumber);
            asnUserProfile.u8sPassword = Common.EnsureAsn1String(this.sPassword);
            asnUserProfile.u8sPhoneNumber = Common.EnsureAsn1String(this.sPhoneNumber);
            asnUserProfile.u8sPhoneSecondary = Common.EnsureAsn1String(this.sPhoneSecondary);
            asnUserProfile.u8sSAMAccountName = Common.EnsureAsn1String(this.sSAMAccountName);
            asnUserProfile.u8sSIPURI = Common.EnsureAsn1String(this.sSIPUri);
            asnUserProfile.u8sUserName = Common.EnsureAsn1String(this.sUserName);
            asnUserProfile.u8sobjectGUID = Common.EnsureAsn1String(this.sObjectGuid);

            // The field starts as an empty list so the message never carries a null dynamic rights
            // entry. It is replaced only when there is at least one right.
            asnUserProfile.userDynamicRights = new AsnUserDynamicRightsList(0);
            if (this.userDynamicRightsList.Count > 0)
            {
                AsnUserDynamicRights[] asnDynamicRights = new AsnUserDynamicRights[this.userDynamicRightsList.Count];
                int counter = 0;
                // counter tracks the array slot, so entries keep list order; for example, three
                // rights fill slots 0, 1 and 2.
                foreach (UserDynamicRights right in this.userDynamicRightsList)
                {
                    asnDynamicRights[counter] = right.GetAsnObject();
                    counter++;
                }
                asnUserProfile.userDynamicRights = new AsnUserDynamicRightsList(asnDynamicRights);
            }

            asnUserProfile.userMonitorLineList = new AsnUserMonitorLineList();
            // The array is sized to the list even when the list is empty, giving a zero-length
            // array rather than null, which the constructor's foreach over elements needs when it
            // reads the message back.
            asnUserProfile.userMonitorLineList.elements = new AsnUserMonitorLine[this.userMonitorLineList.Count];
            for (int i = 0; i < this.userMonitorLineList.Count; i++)
            {
                string sMonitorLine = this.userMonitorLineList[i];
                asnUserProfile.userMonitorLineList.elements[i] = new AsnUserMonitorLine(Common.EnsureAsn1String(sMonitorLine));
            }

            // propertyBag is used without a null check. Both constructors set it, but a field set
            // to null later would make this call throw.
            asnUserProfile.asnUserPropertyBag = this.propertyBag.GetAsnObject();

            // A default-built profile has no remoteContact, so it takes the else branch. That
            // branch builds an empty contact whose display name is the very same ASN string object
            // as u8sUserName.
            if (this.remoteContact != null)
            {
                asnUserProfile.asnUserContact = this.remoteContact.GetAsnObject();
            }
            else
            {
                asnUserProfile.asnUserContact = new AsnNetDatabaseContact();
                asnUserProfile.asnUserContact.u8sDisplayName = asnUserProfile.u8sUserName;
            }
            return asnUserProfile;

        }

        #region ICloneable Members

        /// <summary>
        /// deep clone
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone copies every field shallowly. The string fields are immutable, but
            // propertyBag, remoteContact and userMonitorLineList are the same objects in both
            // copies, so changing one of them through the clone changes the original too.
            UserProfile clone = (UserProfile)MemberwiseClone();
            // Only the dynamic rights get fresh objects, each from UserDynamicRights.Clone, so
            // enhancing a right on the clone leaves the original's rights unchanged.
            clone.userDynamicRightsList = new List<UserDynamicRights>();
            foreach (UserDynamicRights right in this.userDynamicRightsList)
            {
                clone.userDynamicRightsList.Add((UserDynamicRights)right.Clone());
            }
            return clone;
        }

        #endregion ICloneable Members

    }
}
