/*
 * Holds one group profile from the UC server: its name, identifiers, phone numbers, leader and
 * co-leader DN paths, member DN paths and rights. Static rights are kept as a long and read
 * through an EA_GLOBAL_USERRIGHTS flag view.
 */
using System;
using System.Collections.Generic;

namespace MelmeDex.DataSource.UCServer
{
#pragma warning disable 0659, 0661

    public class AnalyticsGroupProfile
    {
        
        public long lGroupStaticRights = 0;

        /// <summary>
        /// The property casts in both directions. For example, setting GROUP_VIEWJOURNAL |
        /// GROUP_EDITJOURNAL stores 0x4000 | 0x10000 = 0x14000 in lGroupStaticRights.
        /// </summary>
        public EA_GLOBAL_USERRIGHTS eGroupStaticRights
        {
            get { return (EA_GLOBAL_USERRIGHTS)lGroupStaticRights; }
            set { lGroupStaticRights = (long)value; }
        }

        public List<String> memberDNPathList = new List<String>();

        public Boolean bEnabled = true;

        public String sGroupName = "";

        public String sObjectGuid = "";
        public String sDNPath = "";
        
        public String sPhoneNumber = "";
        public String sPhoneSecondary = "";

        public String sGroupLeaderDN = "";
        public String sGroupCoLeaderDN = "";
        

        public AnalyticsUserDynamicRights groupRightDetails = null;
        public AnalyticsUserDynamicRights groupLeaderRightDetails = null;
        
        public String sObjectSid = "";

        public long lGroupProfileVersion = 0;

        /// <summary>
        /// Each new profile gets a random GUID string as sObjectGuid.
        /// </summary>
        public AnalyticsGroupProfile()
        {
            sObjectGuid = Guid.NewGuid().ToString();
            memberDNPathList = new List<String>();
        }

        /// <summary>
        /// This is a shallow copy. The clone keeps the same sObjectGuid and shares memberDNPathList
        /// and both rights objects with the original.
        /// </summary>
        public object Clone()
        {
            AnalyticsGroupProfile returnValue = (AnalyticsGroupProfile)this.MemberwiseClone();

            return returnValue;
        }
    }

#pragma warning restore 0659, 0661
}
