using System;


namespace MelmeDex.DataSource.UCServer
{
    /// <summary>
    /// The user rights
    /// </summary>
    [Flags]
    public enum EA_GLOBAL_USERRIGHTS : long
    {
        /// <summary>
        /// Single-bit flags combined into one long per user or group.
        /// </summary>
        SENDUSERUSER = 0x000000000000001,
        SENDSMS = 0x000000000000002,
        WEB = 0x000000000000004,
        USEPROCALL = 0x000000000000008,
        /// <summary>
        /// Bit 0x10 is kept under this name so the other bit positions stay where they are.
        /// </summary>
        UNUSED_10 = 0x000000000000010,       // Non administrators does not have the right to be added to the userlist. The userlist could be set to visibile for this group.
        SELFADMIN = 0x000000000000020,       // Non partitionadmin only: Has select rights o every partition to anlyse the database
        USER_CTI = 0x000000000000040,                  // User has own monitorlist
        OFFLINE_JOURNAL = 0x000000000000080,           // Use offline journal 
        OFFLINE_MAIL = 0x000000000000100,              // Use offline mailbox 
        CALLRECORDING = 0x000000000000200,             // Able to record calls 
        USEPHONEBOOK = 0x000000000000400,              // using phonebook
        USER_PRESENCE = 0x000000000000800,		       // user try to use presence information, group not 

        /// <summary>
        /// Identify the groupmembers within analytics ...
        /// </summary>
        GROUP_ALLINMONITOR = 0x000000000001000,        // Group is able to monitor all users 
        /// <summary>
        /// The GROUP_ entries describe rights on group profiles; the USER_ entries describe rights
        /// of a single user.
        /// </summary>
        GROUP_NOCHANGEMONITOR = 0x000000000002000,     // Group is not able to select the list to monitor, only leader or co-leader can do it
        GROUP_VIEWJOURNAL = 0x000000000004000,         // Group is able to view journal
        /// <summary>
        /// Narrows GROUP_VIEWJOURNAL to leader and co-leader only.
        /// </summary>
        GROUP_VIEWJOURNALLEADER = 0x000000000008000,   // Only groupleader and coleader can view the journal, users in group not 
        GROUP_EDITJOURNAL = 0x000000000010000,         // group is able to edit or delete teamjournal entries
        GROUP_ENABLEMEMBERS = 0x000000000020000,       // users are able to temporary put their aRWPreference to offline (user preference) (must be deactivated in 5.x patch 2)

        USER_CLICKTOCALL = 0x000000000040000,          // User are able to call from within analytics 
        USER_VIEWJOURNAL = 0x000000000080000,          // Individual user has right to see their own journal, groupprefix necessary if GROUP_VIEWJOURNALLEADER is set 
        GLOBAL_DELETEJOURNAL = 0x000000000100000,      // Journal user has rights to delete all and own journal entries
        OFFLINE_SMS = 0x000000000200000,               // Use offline sms

        DESKSHARE_ACCEPT = 0x000000000400000,          // Accept desktopsharing request
        DESKSHARE_FULL = 0x000000000800000,          // Create session and accept desktopsharing request

        /// <summary>
        /// Bits from here on use one more hex digit; the values stay single bits, 0x1000000 up to
        /// 0x4000000.
        /// </summary>
        EXTERNAL_DATASOURCE = 0x0000000001000000,
        AV_AUDIO = 0x0000000002000000,              // User rights audio
        AV_VIDEO = 0x0000000004000000,              // User rights video


        /// <summary>
        /// Status values
        /// </summary>
        ALL = 0xFFFFFFFF,
        NONE = 0
    };
    
}
