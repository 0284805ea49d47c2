namespace Jallavik.Shared.Common
{
    /// <summary>
    /// Operation system type
    /// </summary>
    public enum E_OperatingSystem
    {
        /// <summary>
        /// Windows 3.1
        /// </summary>
        Windows31 = 1,
        /// <summary>
        /// Windows CE
        /// </summary>
        WindowsCE = 2,
        /// <summary>
        /// Windows 95 OSR 2
        /// </summary>
        Windows95OSR2 = 3,
        /// <summary>
        /// Windows 95
        /// </summary>
        Windows95 = 4,
        /// <summary>
        /// Windows 98 second Edition
        /// </summary>
        Windows98SecondEdition = 5,
        /// <summary>
        /// Windows 98
        /// </summary>
        Windows98 = 6,
        /// <summary>
        /// Windows ME
        /// </summary>
        WindowsMe = 7,
        /// <summary>
        /// Windows NT 3.51
        /// </summary>
        WindowsNT351 = 8,
        /// <summary>
        /// Windows NT 4.0
        /// </summary>
        WindowsNT40 = 9,
        /// <summary>
        /// Windows NT 4.0 Server
        /// </summary>
        WindowsNT40Server = 10,
        /// <summary>
        /// Windows 2000
        /// </summary>
        Windows2000 = 11,
        /// <summary>
        /// Windows XP
        /// </summary>
        WindowsXP = 12,
        /// <summary>
        /// Windows Server 2003
        /// </summary>
        WindowsServer2003 = 13,
        /// <summary>
        /// Windows Vista
        /// </summary>
        WindowsVista = 14,
        /// <summary>
        /// Windows Server 2008
        /// </summary>
        WindowsServer2008 = 15,
        /// <summary>
        /// Windows 7
        /// </summary>
        Windows7 = 16,
        /// <summary>
        /// Windows Server 2008 R2
        /// </summary>
        WindowsServer2008R2 = 17,
        /// <summary>
        /// Windows 8
        /// </summary>
        Windows8 = 18,
        /// <summary>
        /// Windows Server 2012
        /// </summary>
        WindowsServer2012 = 19,
        /// <summary>
        /// Other operation system
        /// </summary>
        other = 0,
        /// <summary>
        /// Operation system version could not be detected
        /// </summary>
        unknown = -1
    }; // endenum E_OperatingSystem
}
