/*
 * Holds one user profile from the UC server: names, SIP URI, account, password, phone and mailbox
 * numbers, home server, identifiers and monitored lines. Static rights are a long bit field read
 * through an E_GLOBAL_USERRIGHTS view, and dynamic rights sit in a private list.
 */
using System;
using System.Collections.Generic;

namespace MelmeDex.DataSource.UCServer
{
#pragma warning disable 0659, 0661

    public class AnalyticsUserProfile
    {
        public long lMonitorLineRights = 0;

        /// <summary>
        /// bitArray
        /// </summary>
        public long lUserStaticRights = 0;

        /// <summary>
        /// The property casts in both directions. For example, setting USER_CTI | USER_VIEWJOURNAL
        /// stores 0x40 | 0x80000 = 0x80040 in lUserStaticRights.
        /// </summary>
        public E_GLOBAL_USERRIGHTS eUserStaticRights
        {
            get { return (E_GLOBAL_USERRIGHTS)lUserStaticRights; }
            set { lUserStaticRights = (long)value; }
        }

        public List<String> userMonitorLineList = new List<String>();

        public Boolean bEnabled = true;

        public String sUserName = "";
        public String sDisplayName = "";
        public String sSIPUri = "";
        public String sSAMAccountName = "";
        public String sPassword = "";

        public String sCallRecordingNumber = "";
        public String sMailboxNumber = "";

        public String sHomeServer = "";

        public String sObjectGuid = "";
        public String sDNPath = "";
        
        public String sPhoneNumber = "";
        public String sPhoneSecondary = "";

        private List<AnalyticsUserDynamicRights> userDynamicRightsList = new List<AnalyticsUserDynamicRights>();

        /// <summary>
        /// A new profile gets a random GUID string as sObjectGuid.
        /// </summary>
        public AnalyticsUserProfile()
        {
            sObjectGuid = Guid.NewGuid().ToString();
            userDynamicRightsList = new List<AnalyticsUserDynamicRights>();
            userMonitorLineList = new List<String>();
        }

        public object Clone()
        {
            // MemberwiseClone copies fields directly, so the clone keeps the same sObjectGuid and
            // shares userMonitorLineList with the original.
            AnalyticsUserProfile returnValue = (AnalyticsUserProfile)this.MemberwiseClone();

            // The rights list is replaced and refilled with a clone of each entry, so rights
            // changed on the copy leave the original untouched.
            returnValue.userDynamicRightsList = new List<AnalyticsUserDynamicRights>();

            foreach (AnalyticsUserDynamicRights item in userDynamicRightsList)
            {
                returnValue.userDynamicRightsList.Add((AnalyticsUserDynamicRights)item.Clone());
            }

            return returnValue;
        }

    }

#pragma warning restore 0659, 0661
}
