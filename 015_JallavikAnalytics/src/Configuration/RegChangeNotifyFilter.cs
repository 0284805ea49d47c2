using System;
using Microsoft.Win32;
using System.Xml.Serialization;

namespace Jallavik.Analytics.Configuration
{
    // Declare bit flags C# equivalent of C++ enum.
    /// <summary>
    /// RegNotifyChangeKeyValue filter for various change types.
    /// </summary>
    /// <remarks>Do not translate this into enum class.</remarks>
    [FlagsAttribute]
    public enum RegChangeNotifyFilter
    {
        /// <summary>
        /// Include events in notification about changes occurring in any key belonging to the current subtree, e.g. the current key is HKEY_CURRENT_USER and the key value which changed is HKEY_CURRENT_USER\Software\Microsoft.
        /// Disable by setting REG_NOTIFY_CHANGE_LAST_SET.
        /// </summary>
        Key = 1,

        /// <summary>
        /// Include events in notification about change of attributes of an open registry key. This is where you specify whether to receive notification of changes in (1) the key's security descriptor or (2) key-related information.
        /// Disable by setting REG_NOTIFY_CHANGE_SECURITY.
        /// </summary>
        Attribute = 2,

        /// <summary>
        /// Include events in notification about hange to a key's value. This is what you want when you want to be notified about changes to the key value of the current subtree of a specific registry key.
        /// Disable by setting REG_NOTIFY_CHANGE_NAME.
        /// </summary>
        Value = 4,

        /// <summary>
        /// Include events in notification about change to a key's security descriptor. This is what you want when you want to be notified about changes to e.g. the user permissions of a registry key.
        /// ATTENTION: Be aware that the registry gets read permissions during subscribing for this event since a registration fails if the process currently has no read permissions to the key.
        /// Disable by setting REG_NOTIFY_CHANGE_LAST_SET;
        /// </summary>
        Security = 8,
    }
}
