using System;
using System.Collections.Generic;

namespace MelmeDex.DataSource.UCServer
{
    /// <summary>
    /// Describes a Prologue 5 group profile in detail
    /// </summary>
    public class AnalyticsGroupProfile
    {
        /// <summary>
        /// Raw storage behind eGroupStaticRights; the property casts to and from this long without
        /// range checks.
        /// </summary>
        public long lGroupStaticRights;
        public List<string> memberDNPathList;
        public string sGroupLeaderDN;
        public string sGroupCoLeaderDN;
        /// <summary>
        /// Both rights objects start null and are shared, not copied, by Clone.
        /// </summary>
        public AnalyticsUserDynamicRights groupRightDetails = null;
        public AnalyticsUserDynamicRights groupLeaderRightDetails = null;
        public string sObjectSid;
        public long lGroupProfileVersion = 0;

        /// <summary>
        /// Describes if the <see cref="AnalyticsGroupProfile"/> is enabled
        /// </summary>
        public bool bEnabled = true;

        /// <summary>
        /// Gets or sets the static rights of the group, like sendSMS, useWebClient, adminGroup, ...
        /// </summary>
        public EA_GLOBAL_USERRIGHTS eGroupStaticRights
        {
            get
            {
                return ((EA_GLOBAL_USERRIGHTS)this.lGroupStaticRights);
            }
            set
            {
                this.lGroupStaticRights = (long)value;
            }
        }
        public string sGroupName = "";
        public string sObjectGuid = "";
        public string sDNPath = "";
        public string sPhoneNumber = "";
        public string sPhoneSecondary = "";

        /// <summary>
        /// Initializes a new instance of the <see cref="AnalyticsGroupProfile"/> class. All strings are empty, rights, callStatus are
        /// defaulted to none and ObjectGuid are initialized with a new <see cref="Guid"/>
        /// </summary>
        public AnalyticsGroupProfile()
        {
            // Each new profile gets a fresh random GUID, so two default-constructed profiles never
            // compare equal by sObjectGuid.
            this.sObjectGuid = Guid.NewGuid().ToString();
            this.memberDNPathList = new List<string>();
        }

        public object Clone()
        {
            // MemberwiseClone is shallow: the clone shares memberDNPathList and both rights
            // objects with the original, so editing the list through either affects both.
            return (AnalyticsGroupProfile)this.MemberwiseClone();
        }
    }
}
