using Jallavik.Analytics.Configuration;
using System;

namespace Jallavik.Analytics.Reporting
{
    /// <summary>
    /// Configuration changed delegate event handler type.
    /// </summary>
    /// <param name="category">The changed configuration category.</param>
    public delegate void ConfigurationChanged(ConfigurationManager.ConfigurationCategory category);

    /// <summary>
    /// IP4/V6 type
    /// </summary>
    /// <remarks>Please do not translate into Enum class. This is due to WCF.</remarks>
    public enum E_IpAddressFamily
    {
        /// <summary>
        /// IP V4
        /// </summary>
        IPv4 = 4,

        /// <summary>
        /// IP V6
        /// </summary>
        IPv6 = 6,

        /// <summary>
        /// IP v4 + v6
        /// </summary>
        Both = 0xA,		// base 10
    }

}
