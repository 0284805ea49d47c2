/*
 * Exposes OEM branding data from a native library: text looked up by numeric ID or by string key,
 * two bitmaps, an OEM identifier and an in-place string conversion. Each public method checks
 * Environment.Is64BitProcess and calls the matching P/Invoke class, because a 64-bit process
 * cannot load the 32-bit library. The 32-bit class loads pcoem3.dll and the 64-bit class loads it
 * from an x64 subfolder. Pointers that come back are turned into managed strings with
 * PtrToStringAuto or into bitmaps with Image.FromHbitmap. No state is kept on the managed side, so
 * the methods can be called in any order.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;

namespace Jallavik.Shared
{
    public static class Pcoem
    {
        /// <summary>
        /// OEM Strings
        /// </summary>
        public static class Constants
        {
            // OEM Program Names
            public const string PCOEM_NameCtiProCallProduct = "PN_CTICLIENT_SHORT";
            /// <summary>
            /// These string keys are passed unchanged to the native OEMGetString through
            /// OEMGetString(string), which returns the text for each key.
            /// </summary>
            public const string PCOEM_NameUCServerProduct = "PN_UCSERVER_LONG";
            public const string PCOEM_NameUCServerProductShort = "PN_UCSERVER_SHORT";

            // OEM Company Name
            public const string PCOEM_NameCompany = "COMPANYNAME";

            // OEM Directory Name
            public const string PCOEM_OEM_DirectoryName = "COMPANY_NAME_SHORT";

            // OEM Company Website
            public const string PCOEM_OEM_Web = "COMPANYWEBSITE";

            // OEM Company EMail
            public const string PCOEM_OEM_Mail = "COMPANYEMAIL";

            public const string PCOEM_NameUCConnect = "PN_UCCONNECT_LONG";
            public const string PCOEM_NameUCConnectShort = "PN_UCCONNECT_SHORT";
            public const string PCOEM_NameEEWSCalSvc = "PN_EEWSCALSVC_LONG";
            public const string PCOEM_NameSIPProxy = "PN_SIPPROXY_LONG";
            public const string PCOEM_NameXMPPProxy = "PN_XMPPPROXY_LONG";
            public const string PCOEM_NameMetaDirectory = "PN_METADIRECTORY_LONG";
            public const string PCOEM_NameMultiLine = "PN_MULTILINE_LONG";
            public const string PCOEM_NameTurnStun = "PN_ERESTUNSERVER_LONG";

            public const string PCOEM_NameUCClientMobile = "PN_CLIENTMOBILE_SHORT";
            public const string PCOEM_NameUCClientMobileShort = "PN_CLIENTMOBILE_LONG";
            public const string PCOEM_NameUCWebServer = "PN_MOBILESERVICE_LONG";
            public const string PCOEM_NameUCMediaServer = "PN_MEDIASERVICE_LONG";
            public const string PCOEM_NamePhoneTools = "PN_PHONETOOLS_LONG";

            public const string PCOEM_NameAnalytics = "PN_ESTATICSVC_LONG";

            // OEM Registry Strings
            // General Constants
            public const uint PCOEM_RegUCServer = 1;
            public const uint PCOEM_RegUCSAdmin = 2;
            public const uint PCOEM_RegCtiClient = 3;
            public const uint PCOEM_RegCtiClientMain = 4;
            public const uint PCOEM_RegCtiInstall = 5;
            public const uint PCOEM_RegCtiTSPMulti = 6;
            public const uint PCOEM_RegMetaServer = 7;
            public const uint PCOEM_RegMetaAdmin = 8;
            public const uint PCOEM_RegCtiTSPMultiASP = 9;
            public const uint PCOEM_RegUCECSTADrivers = 10;
            public const uint PCOEM_RegTurnStun = 11;
            public const uint PCOEM_RegTurnStunAdmin = 12;
            public const uint PCOEM_RegEEWSCalSvc = 13;
            public const uint PCOEM_RegEEWSCalSvcAdmin = 14;
            public const uint PCOEM_RegSIPProxy = 15;
            public const uint PCOEM_RegXMPPProxy = 16;
            // OEM Specific Constants
            public const uint PCOEM_UCServerServiceName = 50;
            public const uint PCOEM_UCWebServiceName = 51;
            public const uint PCOEM_UCMediaServiceName = 52;
            public const uint PCOEM_UCServerExeFileName = 53;
            public const uint PCOEM_CtiProCallExeFileName = 54;
            public const uint PCOEM_CtiProCallOutlookAddInFilename = 55;
            public const uint PCOEM_UCServerLockInstanceMutex = 100;
            public const uint PCOEM_UCServerRunMutex = 101;
            public const uint PCOEM_UCServerAdminPort = 102;
            public const uint PCOEM_UCServerHiddenMainWnd = 103;
            public const uint PCOEM_UCServerFindCastServerPort = 104;
            public const uint PCOEM_CtiProCallOutlookAddToolbar = 105;
            public const uint PCOEM_ProCallCategory = 106;

            // PhoneTools - ButtonBackground Resource
            public const uint PCOEM_ButtonBackgroundImageResourceName = 107;
            // PhoneTools - WindowBackground Resource
            public const uint PCOEM_WindowBackgroundImageResourceName = 108;
            // PhoneTools - SplashScreen Background Resource
            public const uint PCOEM_SplashScreenBackgroundImageResourceName = 109;
            // PhoneTools - SplashScreen Program Icon Resource
            public const uint PCOEM_SplashScreenProgramIconResourceName = 110;

            /// <summary>
            /// Special Colors IDs
            /// </summary>
            public const uint PCOEMCOLOR_CAPTION = 1;
            /// <summary>
            /// Color IDs reuse the values 1 to 8 that the registry IDs also use, so passing a color
            /// ID to OEMGetString(uint) would fetch the registry string with the same number.
            /// </summary>
            public const uint PCOEMCOLOR_CAPTION_GRADIENT = 2;
            public const uint PCOEMCOLOR_BODY = 3;
            public const uint PCOEMCOLOR_BODYTEXT = 4;
            public const uint PCOEMCOLOR_CAPTIONTEXT = 5;
            public const uint PCOEMCOLOR_CONVERSATIONWINDOWBLEND = 6;
            public const uint PCOEMCOLOR_USESYSTEM = 7;
            public const uint PCOEMCOLOR_WAVE = 8;
        }

        /// <summary>
        /// Return static OEM-String for the given string resource-ID
        /// </summary>
        /// <param name="id">String ID as defined in constants::PCOEM_RegUCServer etc.</param>
        /// <returns>Associated static OEM-String</returns>
        public static string OEMGetString(uint id)
        {
            // PtrToStringAuto copies the native text into a new managed string and returns null
            // for a zero pointer; the pointer is not freed here, so the buffer stays owned by the
            // native library.
            return Marshal.PtrToStringAuto(
                Environment.Is64BitProcess ? NativeMethods64.OEMGetStringByID(id) : NativeMethods.OEMGetStringByID(id));
        }

        /// <summary>
        /// Return static OEM-String for the given string resource-ID (compatible)
        /// </summary>
        /// <param name="szString">String Name as defined in constants::PCOEM_NameCtiProCallProduct etc.</param>
        /// <returns>Associated static OEM-String</returns>
        public static string OEMGetString(string szString)
        {
            // CharSet.Unicode on the import passes szString as a UTF-16 string; the result is
            // copied the same way as in the ID overload.
            return Marshal.PtrToStringAuto(Environment.Is64BitProcess ? NativeMethods64.OEMGetString(szString) : NativeMethods.OEMGetString(szString));
        }

        public static Bitmap OEMGetWizardTopBitmap()
        {
            // The caller owns the returned Bitmap and should dispose it; each call builds a new
            // Bitmap from the handle that the library returns.
            return Image.FromHbitmap(Environment.Is64BitProcess ? NativeMethods64.OEMGetWizardTopBitmap() : NativeMethods.OEMGetWizardTopBitmap());
        }

        public static Bitmap OEMGetLogoBitmap()
        {
            return Image.FromHbitmap(Environment.Is64BitProcess ? NativeMethods64.OEMGetLogoBitmap() : NativeMethods.OEMGetLogoBitmap());
        }

        /// <summary>
        /// Members count up from 0 without gaps, so the native values 0 to 7 map to them in
        /// declaration order.
        /// </summary>
        public enum PCOEMID
        {
            PCOEMID_JALLAVIK = 0,
            PCOEMID_ELDERIX,
            PCOEMID_CYNONEX,
            PCOEMID_HELP,
            PCOEMID_ZENRORO,
            PCOEMID_EVLADOROEMCTI,
            PCOEMID_LORVOLIN,
            PCOEMID_BRAVELOR
        };


        public static PCOEMID OEMGetOEMID()
        {
            // The cast does not check the range: if the library returned 9, the result would be
            // (PCOEMID)9, which matches no named member and would fall through any switch over the
            // names.
            return Environment.Is64BitProcess ? (PCOEMID)NativeMethods64.OEMGetOEMID() : (PCOEMID)NativeMethods.OEMGetOEMID();
        }

        /// <summary>
        /// Copies szString into a buffer with capacity lMaxLen, lets the native function rewrite it
        /// in place and returns the result. For example, lMaxLen 256 with "abc" gives a
        /// 256-character buffer that starts with "abc". Convert.ToInt32 throws OverflowException if
        /// lMaxLen is above int.MaxValue. A szString longer than lMaxLen makes Append grow the
        /// buffer, so lMaxLen only sets the starting size on the managed side.
        /// </summary>
        public static string OEMConvertString(string szString, uint lMaxLen)
        {
            StringBuilder szString2 = new StringBuilder(Convert.ToInt32(lMaxLen));
            szString2.Append(szString);

            if (Environment.Is64BitProcess)
            {
                // A StringBuilder argument is marshalled in and out, so text that the native side
                // writes into the buffer is copied back into szString2 before ToString reads it.
                NativeMethods64.OEMConvertString(szString2, lMaxLen);
            }
            else
            {
                NativeMethods.OEMConvertString(szString2, lMaxLen);
            }
            return szString2.ToString();
        }

        /// <summary>
        /// The signatures must match NativeMethods64 entry by entry; adding a native function means
        /// adding it to both classes and to the 32/64-bit branch in the wrapper.
        /// </summary>
        private static class NativeMethods
        {
            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetStringByID(uint id);
            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetString(string szString);
            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetWizardTopBitmap();
            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetLogoBitmap();
            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern uint OEMGetOEMID();
            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern void OEMConvertString(StringBuilder szString, uint lMaxLen);
            [DllImport("kernel32.dll", SetLastError = true)]
            internal static extern bool SetDllDirectory(string lpPathName);
        }

        private static class NativeMethods64
        {
            /// <summary>
            /// The relative path keeps the 64-bit build of the library in its own subfolder, next
            /// to the 32-bit one with the same file name.
            /// </summary>
            [DllImport("x64\\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetStringByID(uint id);
            [DllImport("x64\\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetString(string szString);
            [DllImport("x64\\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetWizardTopBitmap();
            [DllImport("x64\\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetLogoBitmap();
            [DllImport("x64\\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern uint OEMGetOEMID();
            [DllImport("x64\\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern void OEMConvertString(StringBuilder szString, uint lMaxLen);
        }
    }
}
