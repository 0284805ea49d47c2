/*
 * Represents a group with its contact data, directory path, leaders, member list, static rights
 * numbers and two dynamic-rights objects. It converts to and from the encoded AsnGroupProfile: the
 * internal constructor reads a received profile and GetAsnObject writes one back. Because the
 * mapping is field for field, the two must be kept in step when a field is added. The public
 * constructor makes a new group with a fresh GUID string and an empty member list. Clone gives a
 * shallow copy.
 */
using System.Collections.Generic;

namespace RennoTro.Model
{
    using Com.Garlabex.Asn1.Runtime;
    using BradaZa;

    public class GroupProfile
    {
        public bool bEnabled = true;
        public string sGroupName = "";
        public string sObjectGuid = "";
        public string sDNPath = "";
        public string sPhoneNumber = "";
        public string sMailAddress = "";
        public string sPhoneSecondary = "";
        public long lGroupStaticRights = 0;
        /// <summary>
        /// Defaults to 6. This value is kept when a received profile has no iGroupStaticRights2,
        /// because the field initializer runs before the constructor body.
        /// </summary>
        public long lGroupStaticRights2 = 6;
        /// <summary>
        /// Each entry is a member's DN path. Both constructors make this non-null, which
        /// GetAsnObject relies on when sizing the element array.
        /// </summary>
        public List<string> memberDNPathList;
        public string sGroupLeaderDN;
        public string sGroupCoLeaderDN;
        public UserDynamicRights groupRightDetails;
        public UserDynamicRights groupLeaderRightDetails;
        public string sObjectSid;
        public long lGroupProfileVersion;

        /// <summary>
        /// Typed view over lGroupStaticRights: the getter casts the stored number to the enum and
        /// the setter stores the enum's number, so the two always agree.
        /// </summary>
        public E_GLOBAL_USERRIGHTS eGroupStaticRights
        {
            get { return (E_GLOBAL_USERRIGHTS)lGroupStaticRights; }
            set { lGroupStaticRights = (long)value; }
        }

        public E_GLOBAL_USERRIGHTS2 eGroupStaticRights2
        {
            get { return (E_GLOBAL_USERRIGHTS2)lGroupStaticRights2; }
            set { lGroupStaticRights2 = (long)value; }
        }

        public GroupProfile()
        {
            sObjectGuid = System.Guid.NewGuid().ToString();
            memberDNPathList = new List<string>();
        }

        internal GroupProfile(AsnGroupProfile asnGroupProfile)
        {
            // Enabled only when the received integer is exactly 1.
            bEnabled = asnGroupProfile.iEnabled.mValue == 1;
            sGroupName = IxmeRen.Common.Asn1ToString(asnGroupProfile.u8sGroupName);
            sObjectGuid = IxmeRen.Common.Asn1ToString(asnGroupProfile.u8sobjectGUID);
            sPhoneNumber = IxmeRen.Common.Asn1ToString(asnGroupProfile.u8sPhoneNumber);
            sMailAddress = IxmeRen.Common.Asn1ToString(asnGroupProfile.u8sMailAddress);
            sPhoneSecondary = IxmeRen.Common.Asn1ToString(asnGroupProfile.u8sPhoneSecondary);
            sDNPath = IxmeRen.Common.Asn1ToString(asnGroupProfile.u8sDNPath);
            sGroupLeaderDN = IxmeRen.Common.Asn1ToString(asnGroupProfile.u8sGroupLeaderDN);
            sGroupCoLeaderDN = IxmeRen.Common.Asn1ToString(asnGroupProfile.u8sGroupCoLeaderDN);
            lGroupStaticRights = asnGroupProfile.iGroupStaticRights.mValue;

            // Unlike iGroupStaticRights, this value is checked for null before it is read.
            if(asnGroupProfile.iGroupStaticRights2 != null) { lGroupStaticRights2 = asnGroupProfile.iGroupStaticRights2.mValue; }
            groupRightDetails = new UserDynamicRights(asnGroupProfile.asnGroupRightDetails);
            groupLeaderRightDetails = new UserDynamicRights(asnGroupProfile.asnGroupLeaderRightDetails);
            sObjectSid = IxmeRen.Common.Asn1ToString(asnGroupProfile.u8sObjectSid);
            lGroupProfileVersion = asnGroupProfile.iGroupProfileVersion.mValue;
            memberDNPathList = new List<string>();
            if (asnGroupProfile.listUserDNs != null)
            {
                foreach (Com.Garlabex.Asn1.Runtime.Asn1UTF8String asn1UserName in asnGroupProfile.listUserDNs.elements)
                {
                    memberDNPathList.Add(IxmeRen.Common.Asn1ToString(asn1UserName));
                }
            }
        }

        internal AsnGroupProfile GetAsnObject()
        {
            AsnGroupProfile asnObject = new AsnGroupProfile();
            // Booleans are written as integer 1 or 0, matching the read in the internal
            // constructor.
            asnObject.iEnabled = bEnabled ? new Asn1Integer(1) : new Asn1Integer(0);
            asnObject.u8sGroupName = IxmeRen.Common.EnsureAsn1String(this.sGroupName);
            asnObject.u8sDNPath = IxmeRen.Common.EnsureAsn1String(this.sDNPath);
            asnObject.u8sPhoneNumber = IxmeRen.Common.EnsureAsn1String(this.sPhoneNumber);
            asnObject.u8sPhoneSecondary = IxmeRen.Common.EnsureAsn1String(this.sPhoneSecondary);
            asnObject.u8sobjectGUID = IxmeRen.Common.EnsureAsn1String(this.sObjectGuid);
            asnObject.u8sMailAddress = IxmeRen.Common.EnsureAsn1String(this.sMailAddress);
            asnObject.iGroupStaticRights = new Asn1Integer(lGroupStaticRights);

            asnObject.iGroupStaticRights2 = new Asn1Integer(lGroupStaticRights2);

            asnObject.u8sGroupLeaderDN = IxmeRen.Common.EnsureAsn1String(this.sGroupLeaderDN);
            asnObject.u8sGroupCoLeaderDN = IxmeRen.Common.EnsureAsn1String(this.sGroupCoLeaderDN);
            // Both rights-details objects must be set before this call, because the public
            // constructor does not create them.
            asnObject.asnGroupRightDetails = groupRightDetails.GetAsnObject();
            asnObject.asnGroupLeaderRightDetails = groupLeaderRightDetails.GetAsnObject();
            asnObject.u8sObjectSid = IxmeRen.Common.EnsureAsn1String(sObjectSid);
            asnObject.iGroupProfileVersion = new Asn1Integer(lGroupProfileVersion);
            asnObject.listUserDNs = new UTF8StringList();
            // The array is sized to the member count and filled by index, so a group with no
            // members gets an empty array.
            asnObject.listUserDNs.elements = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String[memberDNPathList.Count];
            for (int i = 0; i < memberDNPathList.Count; i++)
            {
                string DNPath = memberDNPathList[i];
                asnObject.listUserDNs.elements[i] = IxmeRen.Common.EnsureAsn1String(DNPath);
            }
            return asnObject;
        }

        public object Clone()
        {
            // MemberwiseClone copies fields only, so the copy shares memberDNPathList and both
            // rights-details objects with the original. Adding a member to the copy's list also
            // adds it here.
            return this.MemberwiseClone();
        }
    }
}
