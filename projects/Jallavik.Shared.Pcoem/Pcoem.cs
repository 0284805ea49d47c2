namespace Jallavik.Shared
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Gives access to the branding library pcoem3.dll; each call picks the 32-bit or the x64 build
    /// by the process bitness.
    /// </summary>
    public static class Pcoem
    {
        /// <summary>
        /// This function uses the pcoem ID as a key to retrieve a string from the registry. However, you could omit the pcoem ID and
        /// essentially get the current branded string you want. This function will let you retrieve the branded strings too.
        /// </summary>
        /// <param name="id">This identifier must be from one of the pcoem supplied, pre allocated identifiers, as seen above. The
        /// parameters are passed by value</param>
        /// <returns>The return value is a pointer to the proper branded string for this pcoem id that matches the default
        /// strings used in the branding registry. If the string is not found, then the special "<pcoem_string_not_found>"
        /// sentinel will be returned.</returns>
        public static string OEMGetString(uint id)
        {
            // The returned pointer is read as a string and not freed here; the native string stays
            // owned by the library.
            return
                Marshal.PtrToStringAuto(Environment.Is64BitProcess
                    ? NativeMethods64.OEMGetStringByID(id)
                    : NativeMethods.OEMGetStringByID(id));
        }

        /// <summary>
        /// This string allows you to get intelligent pcoem branded text from the pcoem registry.
        /// The function pcOEMGetStringByID using this function to get branded strings.
        /// </summary>
        /// <param name="szString">The strings are stored in the pcoem registry. Use this string to specify in square brackets the
        /// value you wish to retrieve from the same directory as the BrandingList directory. For example, to lookup
        /// TELECO_MULTILINE_SMP you would pass the following string: "<BrandingList>TELECO_MULTILINE_SMP"
        /// </param>
        /// <returns>your string is returned. If no matches are found, then the sentinel "<pcoem_string_not_found>" is returned.</returns>
        public static string OEMGetString(string szString)
        {
            return
                Marshal.PtrToStringAuto(Environment.Is64BitProcess
                    ? NativeMethods64.OEMGetString(szString)
                    : NativeMethods.OEMGetString(szString));
        }

        /// <summary>
        /// This function allows you to retrieve a branded bitmap of the pcoem such as the assorted wave or logo bitmaps
        /// and the assorted wave or logo colors.
        /// </summary>
        /// <returns>A wave bitmap, logo bitmap, or logo color specific to the branded pcoem.</returns>
        public static Bitmap OEMGetWizardTopBitmap()
        {
            // Image.FromHbitmap copies the bitmap; the native handle is not released by this
            // method.
            return Image.FromHbitmap(Environment.Is64BitProcess
                ? NativeMethods64.OEMGetWizardTopBitmap()
                : NativeMethods.OEMGetWizardTopBitmap());
        }

        /// <summary>
        /// This function allows you to retrieve a branded bitmap of the pcoem such as the assorted wave or logo bitmaps
        /// and the assorted wave or logo colors.
        /// </summary>
        /// <returns>A wave bitmap, logo bitmap, or logo color specific to the branded pcoem.</returns>
        public static Bitmap OEMGetLogoBitmap()
        {
            return Image.FromHbitmap(Environment.Is64BitProcess
                    ? NativeMethods64.OEMGetLogoBitmap()
                    : NativeMethods.OEMGetLogoBitmap());
        }

        /// <summary>
        /// The order fixes the numeric values the native OEMGetOEMID returns, starting at zero;
        /// inserting or reordering entries changes the mapping.
        /// </summary>
        public enum PCOEMID
        {
            PCOEMID_JALLAVIK,
            PCOEMID_ELDERIX,
            PCOEMID_CYNONEX,
            PCOEMID_HELP,
            PCOEMID_ZENRORO,
            PCOEMID_EVLADOROEMCTI,
            PCOEMID_LORVOLIN,	// Lorvolin
            PCOEMID_BRAVELOR,	// Bravelor
        } ;

        /// <summary>
        /// This function returns the oem id that is attached on the local machine.
        /// </summary>
        /// <returns>The value returned is one of the predefined pcoemids, as seen in the beginning of this document. For
        /// example: PCOEMID_CYNONEX, etc. ("pcoembr.h" must be included into your code if this value has to be
        /// compared with a #defined pcoemid.
        /// </returns>
        public static PCOEMID OEMGetOEMID()
        {
            // A returned number beyond the last member still casts without error and yields an
            // unnamed enum value.
            return (PCOEMID)(Environment.Is64BitProcess
                        ? NativeMethods64.OEMGetOEMID()
                        : NativeMethods.OEMGetOEMID());
        }

        /// <summary>
        /// Branding string keys and numeric ids passed to the OEMGetString overloads.
        /// </summary>
        public static class Constants
        {
            /// CTI-Client Name: PN_CTICLIENT_SHORT
            public const string PCOEM_NameCtiProCallProduct = "PN_CTICLIENT_SHORT";

            /// UCS Product Name without Version: PN_UCSERVER_LONG
            public const string PCOEM_NameUCServerProduct = "PN_UCSERVER_LONG";

            /// UCS Product Name without Version: PN_UCSERVER_SHORT
            public const string PCOEM_NameUCServerProductShort = "PN_UCSERVER_SHORT";

            /// Company Long Name: COMPANYNAME
            public const string PCOEM_NameCompany = "COMPANYNAME";

            /// OEM Directory Name used as Company Name short, App Data short, Setup short: COMPANY_NAME_SHORT
            public const string PCOEM_OEM_DirectoryName = "COMPANY_NAME_SHORT";

            /// Company Web-Link: COMPANYWEBSITE
            public const string PCOEM_OEM_Web = "COMPANYWEBSITE";

            /// Company Email Infos: COMPANYEMAIL
            public const string PCOEM_OEM_Mail = "COMPANYEMAIL";

            /// UC-Outlook-Plugin Product Name: PN_UCCONNECT_LONG
            public const string PCOEM_NameUCConnect = "PN_UCCONNECT_LONG";

            /// UC-Outlook-Plugin Product Short Name: PN_UCCONNECT_SHORT
            public const string PCOEM_NameUCConnectShort = "PN_UCCONNECT_SHORT";

            /// Exchange Calendar Service Product Name: PN_EEWSCALSVC_LONG
            public const string PCOEM_NameEEWSCalSvc = "PN_EEWSCALSVC_LONG";

            /// SIP-Proxy Product Name: PN_SIPPROXY_LONG
            public const string PCOEM_NameSIPProxy = "PN_SIPPROXY_LONG";

            /// XMPP-Proxy Product Name: PN_XMPPPROXY_LONG
            public const string PCOEM_NameXMPPProxy = "PN_XMPPPROXY_LONG";

            /// MetaDirectory-Service Product Name: PN_METADIRECTORY_LONG
            public const string PCOEM_NameMetaDirectory = "PN_METADIRECTORY_LONG";

            /// ProCall Multilines Product Name: PN_MULTILINE_LONG
            public const string PCOEM_NameMultiLine = "PN_MULTILINE_LONG";

            /// ENAT STUN Server Product Name: PN_ERESTUNSERVER_LONG
            public const string PCOEM_NameTurnStun = "PN_ERESTUNSERVER_LONG";

            /// UC-Client Mobile Product Name: PN_CLIENTMOBILE_SHORT
            public const string PCOEM_NameUCClientMobile = "PN_CLIENTMOBILE_SHORT";

            /// UC-Client Mobile Product Short Name: PN_CLIENTMOBILE_LONG
            public const string PCOEM_NameUCClientMobileShort = "PN_CLIENTMOBILE_LONG";

            /// UC-Webconference Server Product Name: PN_MOBILESERVICE_LONG
            public const string PCOEM_NameUCWebServer = "PN_MOBILESERVICE_LONG";

            /// UC-Mediaconference Server Product Name: PN_MEDIASERVICE_LONG
            public const string PCOEM_NameUCMediaServer = "PN_MEDIASERVICE_LONG";

            /// UC-PhoneTools Product Name: PN_PHONETOOLS_LONG
            public const string PCOEM_NamePhoneTools = "PN_PHONETOOLS_LONG";

            /// UC-Analytics Product Product Name: PN_ESTATICSVC_LONG
            public const string PCOEM_NameAnalytics = "PN_ESTATICSVC_LONG";

            /// <summary>
            /// The uint ids are passed to OEMGetString(uint); their values must match the ids known
            /// to the native library.
            /// </summary>
            public const uint PCOEM_RegUCServer = 1;

            /// Reg path for previous CTIPro v4.0x folder
            public const uint PCOEM_RegUCSAdmin = 2;

            /// Reg path for Cti Client v4.0
            public const uint PCOEM_RegCtiClient = 3;

            /// Reg path for Cti Client v4.0
            public const uint PCOEM_RegCtiClientMain = 4;

            /// <summary>
            /// Each trailing comment in this block describes the constant on the next line, not its
            /// own line.
            /// </summary>
            public const uint PCOEM_RegCtiInstall = 5;

            // RegCtiTSPMulti
            public const uint PCOEM_RegCtiTSPMulti = 6;

            /// Reg path for UC MetaDirectory-Service
            public const uint PCOEM_RegMetaServer = 7;

            public const uint PCOEM_RegMetaAdmin = 8;

            // RegCtiTSPMultiASP
            public const uint PCOEM_RegCtiTSPMultiASP = 9;

            // RegUCECSTADrivers
            public const uint PCOEM_RegUCECSTADrivers = 10;

            /// Reg path for UC TURN-/STUN-Server
            public const uint PCOEM_RegTurnStun = 11;

            /// Reg path for UC TURN-/STUN-Server Admin
            public const uint PCOEM_RegTurnStunAdmin = 12;

            /// Reg path for UC Exchange Calendar Service
            public const uint PCOEM_RegEEWSCalSvc = 13;

            /// Reg path for UC Exchange Calendar Service Admin
            public const uint PCOEM_RegEEWSCalSvcAdmin = 14;

            /// Reg path for UC SIP-Proxy
            public const uint PCOEM_RegSIPProxy = 15;

            /// Reg path for UC XMPP-Proxy
            public const uint PCOEM_RegXMPPProxy = 16;

            /// File/Service name UC-Service: PCOEM_UCServerServiceName
            public const uint PCOEM_UCServerServiceName = 50;	// File/Service name UC-Webconferenz-Server: PCOEM_UCWebServiceName
            public const uint PCOEM_UCWebServiceName = 51;	// File/Service name UC-Mediaconferenz-Service: PCOEM_UCMediaServiceName
            public const uint PCOEM_UCMediaServiceName = 52;	// File/Service name UC-Service: PCOEM_UCServerExeFileName
            public const uint PCOEM_UCServerExeFileName = 53;	// ProCall Clickto.exe Filename: PCOEM_CtiProCallExeFileName
            public const uint PCOEM_CtiProCallExeFileName = 54;	// ProCall Office Filename: PCOEM_CtiProCallOutlookAddInFilename
            public const uint PCOEM_CtiProCallOutlookAddInFilename = 55;	// F91 : Internal use for UC-Service instance lock 
            public const uint PCOEM_UCServerLockInstanceMutex = 100;	// F92 : Mutex Name der durch den Dateninterpreter selbst, also nicht vom Datenmodell, gesetzt wird
            public const uint PCOEM_UCServerRunMutex = 101;	// F93 : Administration UDP Port des UCS
            public const uint PCOEM_UCServerAdminPort = 102;	// F94 : Message Only Window des UCS
            public const uint PCOEM_UCServerHiddenMainWnd = 103;	// F95 : MyFindCastServerPort
            public const uint PCOEM_UCServerFindCastServerPort = 104;	// F96 : Costumized Just-In-Time-Transmission
            public const uint PCOEM_CtiProCallOutlookAddToolbar = 105;	// F97 : Kategoriename der UCOUtlookCategory für die UC-Outlook-Kategorien im Service
            public const uint PCOEM_ProCallCategory = 106;
            public const uint PCOEM_ButtonBackgroundImageResourceName = 107;
            public const uint PCOEM_WindowBackgroundImageResourceName = 108;
            public const uint PCOEM_SplashScreenBackgroundImageResourceName = 109;
            public const uint PCOEM_SplashScreenProgramIconResourceName = 110;
            /// <summary>
            /// The color ids reuse numbers 1 to 8 also used by the registry path ids; they belong
            /// to a different lookup.
            /// </summary>
            public const uint PCOEMCOLOR_CAPTION = 1;
            public const uint PCOEMCOLOR_CAPTION_GRADIENT = 2;
            public const uint PCOEMCOLOR_BODY = 3;
            public const uint PCOEMCOLOR_BODYTEXT = 4;
            public const uint PCOEMCOLOR_CAPTIONTEXT = 5;
            public const uint PCOEMCOLOR_CONVERSATIONWINDOWBLEND = 6;
            public const uint PCOEMCOLOR_USESYSTEM = 7;
            public const uint PCOEMCOLOR_WAVE = 8;
        }

        /// <summary>
        /// This function converts a string that has Product Macros in this format return the correct string matching
        /// the currently loaded pcoem. Note that parameter szString is also the OUTPUT to this function. The string length
        /// may be extended with the new OEM-specific string value. Therefore, the OEM Convert String function requires that
        /// the third parameter, lMaxLen, be the buffer length, since insufficient space to hold szString will result in a buffer
        /// overrun error.
        /// </summary>
        /// <param name="szString">szString may contain a product string template as seen above, and used in conjunction with the
        /// OEM_ macros (see below). In this case, szString will contain the exact string(s) needed for the correct OEM. In
        /// this sense, it also acts as a return buffer, since its content will be overwritten.
        /// </param>
        /// <param name="lMaxLen">the maximum buffer size of szString.</param>
        public static string OEMConvertString(string szString, uint lMaxLen)
        {
            // The capacity must cover the converted text, since the native call writes up to
            // lMaxLen characters in place; a value too small for the result risks an overrun.
            StringBuilder returnString = new StringBuilder((int)lMaxLen);
            returnString.Append(szString);

            if (Environment.Is64BitProcess)
            {
                NativeMethods64.OEMConvertString(returnString, lMaxLen);
            }
            else
            {
                NativeMethods.OEMConvertString(returnString, lMaxLen);
            }

            return returnString.ToString();
        }

        /// <summary>
        /// Native methods for the 32-Bit use of the Pcoem library.
        /// </summary>
        private static class NativeMethods
        {
            /// <summary>
            /// Without a path, the plain 32-bit DLL is found by the normal Windows DLL search
            /// order.
            /// </summary>
            [DllImport(@"pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetStringByID(uint id);

            [DllImport(@"pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetString(string szString);

            [DllImport(@"pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetWizardTopBitmap();

            [DllImport(@"pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetLogoBitmap();

            [DllImport(@"pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern uint OEMGetOEMID();

            [DllImport(@"pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern void OEMConvertString(StringBuilder szString, uint lMaxLen);

            [DllImport("kernel32.dll", SetLastError = true)]
            [return: MarshalAs(UnmanagedType.Bool)]
            internal static extern bool SetDllDirectory(string lpPathName);
        }

        /// <summary>
        /// Native methods for the 64-Bit use of the Pcoem library.
        /// </summary>
        private static class NativeMethods64
        {
            /// <summary>
            /// Loaded from the x64 subfolder relative to the search path, so both builds can be
            /// shipped side by side.
            /// </summary>
            [DllImport(@"x64\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetStringByID(uint id);

            [DllImport(@"x64\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetString(string szString);

            [DllImport(@"x64\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetWizardTopBitmap();

            [DllImport(@"x64\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern IntPtr OEMGetLogoBitmap();

            [DllImport(@"x64\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern uint OEMGetOEMID();

            [DllImport(@"x64\pcoem3.dll", CharSet = CharSet.Unicode)]
            public static extern void OEMConvertString(StringBuilder szString, uint lMaxLen);
        }
    }
}
