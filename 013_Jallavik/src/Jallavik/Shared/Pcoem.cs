/*
 * Wraps a native OEM library that supplies branding strings, two bitmaps and an OEM id to managed
 * code. Each public method picks a P/Invoke class by Environment.Is64BitProcess: NativeMethods
 * binds pcoem3.dll and NativeMethods64 binds x64\pcoem3.dll, so the process needs the library
 * build that matches its own bitness. Strings come back as native pointers and are read with
 * Marshal.PtrToStringAuto. Bitmaps come back as GDI handles and are wrapped with
 * Image.FromHbitmap. Constants holds the lookup keys: string names for the string overload and
 * numeric ids for the uint overload.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

using System.Drawing;

namespace Jallavik.Shared
{
    public static class Pcoem
    {

        /// <summary>
        /// Numeric OEM identities returned by OEMGetOEMID. Members take implicit values in
        /// declaration order, from 0 for PCOEMID_JALLAVIK to 7 for PCOEMID_BRAVELOR, so reordering
        /// or inserting a member changes how native numbers map to names.
        /// </summary>
        public enum PCOEMID
        {
            PCOEMID_JALLAVIK,
            PCOEMID_ELDERIX,
            PCOEMID_CYNONEX,
            PCOEMID_HELP,
            PCOEMID_ZENRORO,
            PCOEMID_EVLADOROEMCTI,
            PCOEMID_LORVOLIN,
            PCOEMID_BRAVELOR
        }

        /// <summary>
        /// Oem constants for resource id in OEMGetStringByID and OEMGetStringByID
        /// </summary>
        public static class Constants
        {

            /// <summary>
            /// String keys for OEMGetString(string), which passes the key to the native lookup and
            /// returns its text. A null result pointer yields null, because PtrToStringAuto returns
            /// null for IntPtr.Zero.
            /// </summary>
            public const string PCOEM_NameCtiProCallProduct = "PN_CTICLIENT_SHORT";
            public const string PCOEM_NameUCServerProduct = "PN_UCSERVER_LONG";
            public const string PCOEM_NameUCServerProductShort = "PN_UCSERVER_SHORT";
            public const string PCOEM_NameCompany = "COMPANYNAME";
            public const string PCOEM_OEM_DirectoryName = "COMPANY_NAME_SHORT";
            public const string PCOEM_OEM_Web = "COMPANYWEBSITE";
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

            /// <summary>
            /// Numeric ids for OEMGetString(uint). This block, 50 to 55 and 100 to 110 all go
            /// through the same native OEMGetStringByID, so they share one number space. A new id
            /// that reuses a taken number would return the same string as the existing constant.
            /// </summary>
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

            /// <summary>
            /// Service and executable file-name ids 50 to 55, fetched as strings like every other
            /// uint id in this class.
            /// </summary>
            public const uint PCOEM_UCServerServiceName = 50;
            public const uint PCOEM_UCWebServiceName = 51;
            public const uint PCOEM_UCMediaServiceName = 52;
            public const uint PCOEM_UCServerExeFileName = 53;
            public const uint PCOEM_CtiProCallExeFileName = 54;
            public const uint PCOEM_CtiProCallOutlookAddInFilename = 55;

            /// <summary>
            /// Mutex, port, window, toolbar and category ids. Each is still fetched through
            /// OEMGetString(uint), so even the port values arrive as text.
            /// </summary>
            public const uint PCOEM_UCServerLockInstanceMutex = 100;
            public const uint PCOEM_UCServerRunMutex = 101;
            public const uint PCOEM_UCServerAdminPort = 102;
            public const uint PCOEM_UCServerHiddenMainWnd = 103;
            public const uint PCOEM_UCServerFindCastServerPort = 104;
            public const uint PCOEM_CtiProCallOutlookAddToolbar = 105;

            public const uint PCOEM_ProCallCategory = 106;

            /// <summary>
            /// Image resource names for buttons, windows and the splash screen. These are also
            /// returned as strings, not as bitmaps.
            /// </summary>
            public const uint PCOEM_ButtonBackgroundImageResourceName = 107;
            public const uint PCOEM_WindowBackgroundImageResourceName = 108;
            public const uint PCOEM_SplashScreenBackgroundImageResourceName = 109;
            public const uint PCOEM_SplashScreenProgramIconResourceName = 110;

            /// <summary>
            /// Color ids 1 to 8 reuse the numbers of PCOEM_RegUCServer through
            /// PCOEM_RegCtiTSPMultiASP, so a value's meaning depends only on the call it is passed
            /// to.
            /// </summary>
            public const uint PCOEMCOLOR_CAPTION                = 1;
            public const uint PCOEMCOLOR_CAPTION_GRADIENT       = 2;
            public const uint PCOEMCOLOR_BODY                   = 3;
            public const uint PCOEMCOLOR_BODYTEXT               = 4;
            public const uint PCOEMCOLOR_CAPTIONTEXT            = 5;
            public const uint PCOEMCOLOR_CONVERSATIONWINDOWBLEND = 6;
            public const uint PCOEMCOLOR_USESYSTEM              = 7;
            public const uint PCOEMCOLOR_WAVE                   = 8;
        }

        /// <summary>
        /// 32-bit bindings. The bare DLL name is resolved through the process's normal DLL search
        /// order when a method is first called.
        /// </summary>
        private static class NativeMethods
        {
            /// <param name="id">The id.</param>
            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetStringByID(UInt32 id);

            /// <param name="szString">The sz string.</param>
            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetString(string szString);

            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetWizardTopBitmap();

            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetLogoBitmap();

            /// <summary>
            /// Returns the raw OEM number that the public OEMGetOEMID casts to PCOEMID.
            /// </summary>
            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern UInt32 OEMGetOEMID();

            /// <param name="szString">The sz string.</param>
            /// <param name="lMaxLen">The l max len.</param>
            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern void OEMConvertString(StringBuilder szString, UInt32 lMaxLen);

            [DllImport("kernel32.dll", SetLastError = true)]
            internal static extern bool SetDllDirectory(string lpPathName);
        }


        /// <summary>
        /// 64-bit bindings with the same signatures as NativeMethods. They load the library from
        /// the x64 subfolder path, so both builds can ship under one file name in a single install.
        /// </summary>
        private static class NativeMethods64
        {
            /// <param name="id">The id.</param>
            [DllImport(@"x64\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetStringByID(UInt32 id);

            /// <param name="szString">The sz string.</param>
            [DllImport(@"x64\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetString(string szString);

            [DllImport(@"x64\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetWizardTopBitmap();

            [DllImport(@"x64\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetLogoBitmap();

            [DllImport(@"x64\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern UInt32 OEMGetOEMID();

            /// <param name="szString">The sz string.</param>
            /// <param name="lMaxLen">The l max len.</param>
            [DllImport(@"x64\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern void OEMConvertString(StringBuilder szString, UInt32 lMaxLen);
        }

        /// <summary> Get Globs gives a plugin the ability to retrieve a string in a given language </summary>
        /// <param name="id">The id.</param>
        /// <returns>string</returns>
        public static string OEMGetString(UInt32 id)
        {
                    // PtrToStringAuto reads the pointer as UTF-16 on Windows, which matches
                    // CharSet.Unicode on the import. Nothing here frees the pointer, so the native
                    // buffer stays with the library.
                    return Marshal.PtrToStringAuto( Environment.Is64BitProcess ? NativeMethods64.OEMGetStringByID(id) : NativeMethods.OEMGetStringByID(id));
        }

        /// <param name="szString">The sz string.</param>
        public static string OEMGetString(string szString)
        {
                    // Looks up by key instead of by id, and the key is marshalled to the DLL as
                    // UTF-16.
                    return Marshal.PtrToStringAuto( Environment.Is64BitProcess ? NativeMethods64.OEMGetString(szString) : NativeMethods.OEMGetString(szString));
        }

        /// <summary> Get Globs gives a plugin the ability to retrieve a bitmap in a given language </summary>
        public static System.Drawing.Bitmap OEMGetWizardTopBitmap()
        {
            // Wraps the GDI bitmap handle that the native call returns in a managed Bitmap,
            // choosing the DLL by process bitness as the string methods do.
            return Image.FromHbitmap(Environment.Is64BitProcess ? NativeMethods64.OEMGetWizardTopBitmap() : NativeMethods.OEMGetWizardTopBitmap());
        }

        /// <summary> Get Globs gives a plugin the ability to retrieve a bitmap in a given language </summary>
        public static System.Drawing.Bitmap OEMGetLogoBitmap()
        {
            return Image.FromHbitmap(Environment.Is64BitProcess ? NativeMethods64.OEMGetLogoBitmap() : NativeMethods.OEMGetLogoBitmap());
        }

        public static PCOEMID OEMGetOEMID()
        {
            // The cast does not check the range. A native value of 2 becomes PCOEMID_CYNONEX, but
            // 9 becomes an unnamed PCOEMID value, and a switch on it falls to its default branch.
            return (PCOEMID)
                    (Environment.Is64BitProcess ? NativeMethods64.OEMGetOEMID() : NativeMethods.OEMGetOEMID());
        }

        /// <param name="szString">The sz string.</param>
        /// <param name="lMaxLen">The l max len.</param>
        public static string OEMConvertString(string szString,  UInt32 lMaxLen)
        {
            // lMaxLen must not exceed int.MaxValue. A larger value turns negative in the cast and
            // makes the StringBuilder constructor throw ArgumentOutOfRangeException.
            var s = new StringBuilder((int)lMaxLen);
            // The input is copied into the buffer first because the native call converts the text
            // in place instead of returning a new string. For example, with lMaxLen 256 the DLL
            // receives the text together with 256 as its length limit.
            s.Append(szString);
            if (Environment.Is64BitProcess)
            {
                NativeMethods64.OEMConvertString(s, lMaxLen);
            }
            else
            {
                NativeMethods.OEMConvertString(s, lMaxLen);
            }
            // Returns the buffer contents as the native call left them.
            return s.ToString();
        }
    }
}
