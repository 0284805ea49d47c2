using System;
using System.Collections.Generic;

namespace MelmeDex.DataSource.UCServer
{
    /// <summary>
    /// Describes a Prologue 5 user profile in detail
    /// </summary>
    public class AnalyticsUserProfile
    {
        /// <summary>
        /// Private and only ever filled by Clone, so it stays empty unless rights are added
        /// elsewhere in this class.
        /// </summary>
        private List<AnalyticsUserDynamicRights> userDynamicRightsList = new List<AnalyticsUserDynamicRights>();
        public long lMonitorLineRights;
        public long lUserStaticRights;
        public List<string> userMonitorLineList;

        /// <summary>
        /// Describes if the <see cref="AnalyticsUserProfile"/> is enabled (has licensed lines)
        /// </summary>
        public bool bEnabled = true;

        /// <summary>
        /// Gets or sets the static rights of the user, like sendSMS, useWebClient, adminGroup, ...
        /// </summary>
        public E_GLOBAL_USERRIGHTS eUserStaticRights
        {
            get
            {
                return ((E_GLOBAL_USERRIGHTS)this.lUserStaticRights);
            }
            set
            {
                this.lUserStaticRights = (long)value;
            }
        }
        public string sUserName = "";
        public string sDisplayName = "";
        public string sSIPUri = "";
        public string sSAMAccountName = "";
        public string sPassword = "";
        public string sCallRecordingNumber = "";
        public string sMailboxNumber = "";
        public string sHomeServer = "";
        public string sObjectGuid = "";
        public string sDNPath = "";
        public string sPhoneNumber = "";
        public string sPhoneSecondary = "";
        public string sEMail = "";

        /// <summary>
        /// Initializes a new instance of the <see cref="AnalyticsUserProfile"/> class. All strings are empty, rights, callStatus are
        /// defaulted to none and ObjectGuid are initialized with a new <see cref="System.Guid"/>
        /// </summary>
        public AnalyticsUserProfile()
        {
            // Each new profile gets a fresh random GUID, so two default-constructed profiles never
            // share sObjectGuid.
            this.sObjectGuid = Guid.NewGuid().ToString();
            this.userDynamicRightsList = new List<AnalyticsUserDynamicRights>();
            this.userMonitorLineList = new List<string>();
        }

        public object Clone()
        {
            AnalyticsUserProfile prof = (AnalyticsUserProfile)this.MemberwiseClone();
            // The rights list is rebuilt with cloned entries so the copy can change rights without
            // touching the original; userMonitorLineList is still shared.
            prof.userDynamicRightsList = new List<AnalyticsUserDynamicRights>();
            foreach (AnalyticsUserDynamicRights right in this.userDynamicRightsList)
            {
                prof.userDynamicRightsList.Add((AnalyticsUserDynamicRights)right.Clone());
            }
            return prof;
        }
    }
}
