using System;
using System.Runtime.InteropServices;

namespace Jallavik.Analytics.DiagnosticTool
{
    /// <summary>
    /// Adds the analytics web server to the Local Intranet zone of the Internet Explorer (urlmon security manager).
    /// </summary>
    internal static class IESecurityZone
    {
        private const uint URLZONE_INTRANET = 1;
        private const uint SZM_CREATE = 0;
        private const int E_ACCESSDENIED = unchecked((int)0x80070005);

        [ComImport, Guid("79eac9ee-baf9-11ce-8c82-00aa004ba90b"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IInternetSecurityManager
        {
            // SetSecuritySite, GetSecuritySite, MapUrlToZone, GetSecurityId, ProcessUrlAction, QueryCustomPolicy: not called
            void Unused1(); void Unused2(); void Unused3(); void Unused4(); void Unused5(); void Unused6();

            [PreserveSig]
            int SetZoneMapping(uint dwZone, [MarshalAs(UnmanagedType.LPWStr)] string lpszPattern, uint dwFlags);
        }

        [DllImport("urlmon.dll")]
        private static extern int CoInternetCreateSecurityManager(IntPtr pSP, out IInternetSecurityManager ppSM, uint dwReserved);

        /// <summary>
        /// hResult is -2 when the zone takes only https sites (server verification), else the HRESULT of the call.
        /// </summary>
        public static bool SetIESecurityZone(string url, out int hResult)
        {
            IInternetSecurityManager manager;
            hResult = CoInternetCreateSecurityManager(IntPtr.Zero, out manager, 0);
            if (hResult != 0)
                return false;
            try
            {
                hResult = manager.SetZoneMapping(URLZONE_INTRANET, url, SZM_CREATE);
                if (hResult == E_ACCESSDENIED && url.StartsWith("http:", StringComparison.OrdinalIgnoreCase))
                    hResult = -2;
                return hResult == 0;
            }
            finally
            {
                Marshal.ReleaseComObject(manager);
            }
        }
    }
}
