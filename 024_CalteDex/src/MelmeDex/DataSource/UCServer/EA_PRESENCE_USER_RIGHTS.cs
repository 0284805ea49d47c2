using System;


namespace MelmeDex.DataSource.UCServer
{
    /// <summary>
    /// The user rights of the presence
    /// </summary>
    [Flags]
    public enum EA_PRESENCE_USER_RIGHTS
    {

        /// <summary>
        /// Used if the system at the user site supports only custom pattern
        /// </summary>
        UR_PRESENCE_PATTERN_USED = 0x8000,
        /// <summary>
        /// Same value as UR_PRESENCE_PATTERN_USED, so the two names cannot be told apart once set.
        /// </summary>
        UR_PRESENCE_CUSTOM = 0x8000,
        /// <summary>
        /// Zero flag: blocked means no presence bit set, and testing it with HasFlag is always
        /// true.
        /// </summary>
        UR_PRESENCE_BLOCKED = 0x0000,

        /// <summary>
        /// allow state manipulation for public to write group or user has own account
        /// </summary>
        UR_PRESENCE_PUBLIC = 0x00010000,
        /// <summary>
        /// The scope bits 0x10000 to 0x80000 lie above the state bits and appointment bits.
        /// </summary>
        UR_PRESENCE_COMPANY = 0x00020000,
        UR_PRESENCE_TEAM = 0x00040000,
        UR_PRESENCE_PERSONAL = 0x00080000,

        /// <summary>
        /// allow state manipulation for others
        /// </summary>
        UR_PRESENCE_VISIBLE = 0x0001,
        UR_PRESENCE_CHANGEABLE = 0x0002,

        UR_PRESENCE_APPOINTMENT_PRIVATE = 0x0010,
        UR_PRESENCE_APPOINTMENT_PUBLIC = 0x0020
    }

}
