/*
 * Defines the flag sets and codes used by user and group profiles, license counts and dynamic
 * rights. The long-based enums are cast to and from the profiles' long rights fields.
 */
using System;


namespace MelmeDex.DataSource.UCServer
{
	#region enum definitions

    /// <summary>
    /// Bit flags for a user's static rights, read through AnalyticsUserProfile.eUserStaticRights.
    /// Values combine with bitwise OR, so SENDSMS | WEB stores 6.
    /// </summary>
    [Flags]
    public enum E_GLOBAL_USERRIGHTS : long
    {
        SENDUSERUSER = 1,
        SENDSMS = 2,
        WEB = 4,
        USEPROCALL = 8,
        UNUSED_10 = 16,
        SELFADMIN = 32,
        USER_CTI = 64,
        OFFLINE_JOURNAL = 128,
        OFFLINE_MAIL = 256,
        CALLRECORDING = 512,
        USEPHONEBOOK = 1024,
        USER_PRESENCE = 2048,
        GROUP_ALLINMONITOR = 4096,
        GROUP_NOCHANGEMONITOR = 8192,
        GROUP_VIEWJOURNAL = 16384,
        GROUP_VIEWJOURNALLEADER = 32768,
        GROUP_EDITJOURNAL = 65536,
        GROUP_ENABLEMEMBERS = 131072,
        USER_CLICKTOCALL = 262144,
        USER_VIEWJOURNAL = 524288,
        GLOBAL_DELETEJOURNAL = 1048576,
        OFFLINE_SMS = 2097152,
        DESKSHARE_ACCEPT = 4194304,
        DESKSHARE_FULL = 8388608,
        EXTERNAL_DATASOURCE = 16777216,
        AV_AUDIO = 33554432,
        AV_VIDEO = 67108864,
        /// <summary>
        /// ALL sets the low 32 bits (4294967295), a value above int range that needs the long
        /// underlying type.
        /// </summary>
        ALL = 4294967295,
        NONE = 0,
    }


    /// <summary>
    /// Same names and values as E_GLOBAL_USERRIGHTS, used for groups through
    /// AnalyticsGroupProfile.eGroupStaticRights, so a value cast between the two keeps its meaning.
    /// </summary>
    [Flags]
    public enum EA_GLOBAL_USERRIGHTS : long
    {
        SENDUSERUSER = 1,
        SENDSMS = 2,
        WEB = 4,
        USEPROCALL = 8,
        UNUSED_10 = 16,
        SELFADMIN = 32,
        USER_CTI = 64,
        OFFLINE_JOURNAL = 128,
        OFFLINE_MAIL = 256,
        CALLRECORDING = 512,
        USEPHONEBOOK = 1024,
        USER_PRESENCE = 2048,
        GROUP_ALLINMONITOR = 4096,
        GROUP_NOCHANGEMONITOR = 8192,
        GROUP_VIEWJOURNAL = 16384,
        GROUP_VIEWJOURNALLEADER = 32768,
        GROUP_EDITJOURNAL = 65536,
        GROUP_ENABLEMEMBERS = 131072,
        USER_CLICKTOCALL = 262144,
        USER_VIEWJOURNAL = 524288,
        GLOBAL_DELETEJOURNAL = 1048576,
        OFFLINE_SMS = 2097152,
        DESKSHARE_ACCEPT = 4194304,
        DESKSHARE_FULL = 8388608,
        EXTERNAL_DATASOURCE = 16777216,
        AV_AUDIO = 33554432,
        AV_VIDEO = 67108864,
        ALL = 4294967295,
        NONE = 0,
    }

	/// <summary>
	/// Not a flag set: each value names one feature and is paired with a count in
	/// AnalyticsLicensedFeatureItem.
	/// </summary>
	public enum EA_LICENSE_FEATURES
	{
		USER			= 1, 
		LINES			= 2,  
		CLIENTS			= 3,  
		REPLICATOR		= 4,
		ANALYTICS		= 5,
		ANALYTICS_SITE	= 18
	}

	[Flags]
	public enum EA_PHONE_USER_RIGHTS
	{
		UR_PHONE_NUMBERS_OUTBOUND = 0x00000001,     
		UR_PHONE_NUMBERS_INBOUND  = 0x00000002,    
		UR_PHONE_NUMBERS_REDIRECTED = 0x00000004,   

		UR_PHONE_SET_FORWARDS				= 0x00000100,
		UR_PHONE_PICKUP_CALLS				= 0x00000200
	}

    [Flags]
    public enum EA_PRESENCE_USER_RIGHTS
    {
        /// <summary>
        /// PATTERN_USED and CUSTOM share the same bit, so a test for either one also matches the
        /// other.
        /// </summary>
        UR_PRESENCE_PATTERN_USED			= 0x00008000,				// pattern used

        UR_PRESENCE_CUSTOM					= 0x00008000,				// states have been customized
        /// <summary>
        /// BLOCKED is zero, so it has to be checked by equality against the whole value, because a
        /// bitwise AND with it always gives zero.
        /// </summary>
        UR_PRESENCE_BLOCKED					= 0x00000000,				// presence blocked (means all blocked)

        UR_PRESENCE_PUBLIC					= 0x00010000,				// public
        UR_PRESENCE_COMPANY					= 0x00020000,				// company internal
        UR_PRESENCE_TEAM						= 0x00040000,				// team internal
        UR_PRESENCE_PERSONAL					= 0x00080000,				// personal

        UR_PRESENCE_VISIBLE					= 0x00000001,				// presence visible
        UR_PRESENCE_CHANGEABLE				= 0x00000002,				// presence state changeable at phone

        UR_PRESENCE_APPOINTMENT_PRIVATE		= 0x00000010,				// private  appointments in calendar visible
        UR_PRESENCE_APPOINTMENT_PUBLIC		= 0x00000020				// public  appointments in calendar visible
    }
    #endregion
}
