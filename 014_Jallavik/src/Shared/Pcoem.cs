/*
 * Wraps the pcoem3 native library so managed code can read OEM branding strings, bitmaps and the
 * OEM id. Each public method checks Environment.Is64BitProcess on every call and forwards to one
 * of two identical P/Invoke sets: x64\pcoem3.dll for 64-bit processes and pcoem3.dll otherwise.
 * Native string pointers become managed strings through Marshal.PtrToStringAuto, bitmap handles
 * become Bitmap objects through Image.FromHbitmap, and the numeric id is cast to PCOEMID.
 * Constants holds the string keys and numeric ids that callers pass to the two OEMGetString
 * overloads. No state is kept between calls.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices; // for DllImport
using System.Text;
namespace Jallavik.Shared
{
    /// <summary>
    /// This class wraps the externals from the pcoem library.
    /// </summary>
    public static class Pcoem
    {
        /// <summary>
        /// Members take the implicit values 0 to 7 in declaration order, and OEMGetOEMID casts the
        /// native number straight to this type. Reordering or inserting members therefore changes
        /// which name a given number maps to. A number outside 0 to 7 still casts without error and
        /// gives a value with no name.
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

        // wraps pcoem3.dll
        private static class NativeMethods
        {
            /// <summary>
            /// The methods return IntPtr rather than string, so the marshaler leaves the native
            /// string memory alone. With a string return type the marshaler would free that memory
            /// with CoTaskMemFree. CharSet.Unicode sends string arguments as UTF-16.
            /// </summary>
            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode, SetLastError = false)]
            public static extern IntPtr OEMGetStringByID(UInt32 id);

            /// <summary>
            /// The key string is marshaled as a UTF-16 pointer that stays valid only for the length
            /// of the call.
            /// </summary>
            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode, SetLastError = false)]
            public static extern IntPtr OEMGetString(string szString);

            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode, SetLastError = false)]
            public static extern IntPtr OEMGetWizardTopBitmap();

            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode, SetLastError = false)]
            public static extern IntPtr OEMGetLogoBitmap();

            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode, SetLastError = false)]
            public static extern UInt32 OEMGetOEMID();

            /// <summary>
            /// The StringBuilder is passed as an in/out character buffer: the native code reads the
            /// text and rewrites it in place. lMaxLen must not exceed the buffer capacity that
            /// OEMConvertString(String, uint) gives the builder.
            /// </summary>
            [DllImport("pcoem3.dll", CharSet = CharSet.Unicode, SetLastError = false)]
            public static extern void OEMConvertString(StringBuilder szString, UInt32 lMaxLen);

            /// <summary>
            /// Declared with SetLastError = true, so after a failed call Marshal.GetLastWin32Error
            /// returns the Win32 error code.
            /// </summary>
            [DllImport("kernel32.dll", SetLastError = true)]
            internal static extern bool SetDllDirectory(string lpPathName);

        }


        // wraps x64\pcoem3.dll
        private static class NativeMethods64
        {
            /// <summary>
            /// P/Invoke loads a DLL only when one of its methods is first called. A 64-bit process
            /// therefore loads only the x64 subfolder copy, and a 32-bit process loads only the
            /// root copy.
            /// </summary>
            [DllImport("x64\\pcoem3.dll", CharSet = CharSet.Unicode, SetLastError = false)]
            public static extern IntPtr OEMGetStringByID(UInt32 id);

            [DllImport("x64\\pcoem3.dll", CharSet = CharSet.Unicode, SetLastError = false)]
            public static extern IntPtr OEMGetString(string szString);

            [DllImport("x64\\pcoem3.dll", CharSet = CharSet.Unicode, SetLastError = false)]
            public static extern IntPtr OEMGetWizardTopBitmap();

            [DllImport("x64\\pcoem3.dll", CharSet = CharSet.Unicode, SetLastError = false)]
            public static extern IntPtr OEMGetLogoBitmap();

            [DllImport("x64\\pcoem3.dll", CharSet = CharSet.Unicode, SetLastError = false)]
            public static extern UInt32 OEMGetOEMID();

            [DllImport("x64\\pcoem3.dll", CharSet = CharSet.Unicode, SetLastError = false)]
            public static extern void OEMConvertString(StringBuilder szString, UInt32 lMaxLen);
        }

        /// <summary>
        /// String keys go to OEMGetString(String) and UInt32 ids go to OEMGetString(UInt32). The
        /// PCOEMCOLOR group starts again at 1, so one number means different things in different
        /// groups.
        /// </summary>
        public static class Constants
        {
            // the constants from the header files. note that only constants with "simple" values have been used.
            // see the header files for constants which values are defined through expressions

            // PcoemStrings.h

            public const String PCOEM_NameCtiProCallProduct = "PN_CTICLIENT_SHORT";
            /// <summary>
            /// The LONG and SHORT suffixes are part of the key text sent to the native lookup, so
            /// each value must match a key known to pcoem3.
            /// </summary>
            public const String PCOEM_NameUCServerProduct = "PN_UCSERVER_LONG";
            public const String PCOEM_NameUCServerProductShort = "PN_UCSERVER_SHORT";

            public const string PCOEM_NameCompany = "COMPANYNAME";
            public const string PCOEM_OEM_DirectoryName = "COMPANY_NAME_SHORT";
            public const string PCOEM_OEM_Web = "COMPANYWEBSITE";
            public const string PCOEM_OEM_Mail = "COMPANYEMAIL";
            public const String PCOEM_NameUCConnect = "PN_UCCONNECT_LONG";
            public const String PCOEM_NameUCConnectShort = "PN_UCCONNECT_SHORT";
            public const String PCOEM_NameEEWSCalSvc = "PN_EEWSCALSVC_LONG";
            public const String PCOEM_NameSIPProxy = "PN_SIPPROXY_LONG";
            public const String PCOEM_NameXMPPProxy = "PN_XMPPPROXY_LONG";
            public const String PCOEM_NameMetaDirectory = "PN_METADIRECTORY_LONG";
            public const String PCOEM_NameMultiLine = "PN_MULTILINE_LONG";
            public const String PCOEM_NameTurnStun = "PN_ERESTUNSERVER_LONG";
            public const String PCOEM_NameUCClientMobile = "PN_CLIENTMOBILE_SHORT";
            public const String PCOEM_NameUCClientMobileShort = "PN_CLIENTMOBILE_LONG";
            public const String PCOEM_NameUCWebServer = "PN_MOBILESERVICE_LONG";
            public const String PCOEM_NameUCMediaServer = "PN_MEDIASERVICE_LONG";
            public const String PCOEM_NamePhoneTools = "PN_PHONETOOLS_LONG";
            public const String PCOEM_NameAnalytics = "PN_ESTATICSVC_LONG";

            // PCOEMID
            public const UInt32 PCOEM_RegUCServer = 1;
            public const UInt32 PCOEM_RegUCSAdmin = 2;
            public const UInt32 PCOEM_RegCtiClient = 3;
            public const UInt32 PCOEM_RegCtiClientMain = 4;
            public const UInt32 PCOEM_RegCtiInstall = 5;
            public const UInt32 PCOEM_RegCtiTSPMulti = 6;
            public const UInt32 PCOEM_RegMetaServer = 7;
            public const UInt32 PCOEM_RegMetaAdmin = 8;
            public const UInt32 PCOEM_RegCtiTSPMultiASP = 9;
            public const UInt32 PCOEM_RegUCECSTADrivers = 10;
            public const UInt32 PCOEM_RegTurnStun = 11;
            public const UInt32 PCOEM_RegTurnStunAdmin = 12;
            public const UInt32 PCOEM_RegEEWSCalSvc = 13;
            public const UInt32 PCOEM_RegEEWSCalSvcAdmin = 14;
            public const UInt32 PCOEM_RegSIPProxy = 15;
            public const UInt32 PCOEM_RegXMPPProxy = 16;
            /// <summary>
            /// The ids are not contiguous: they run 1 to 16, 50 to 55 and 100 to 110. A new id must
            /// not reuse any value already taken in these ranges.
            /// </summary>
            public const UInt32 PCOEM_UCServerServiceName = 50;
            public const UInt32 PCOEM_UCWebServiceName = 51;
            public const UInt32 PCOEM_UCMediaServiceName = 52;
            public const UInt32 PCOEM_UCServerExeFileName = 53;
            public const UInt32 PCOEM_CtiProCallExeFileName = 54;
            public const UInt32 PCOEM_CtiProCallOutlookAddInFilename = 55;
            public const UInt32 PCOEM_UCServerLockInstanceMutex = 100;
            public const UInt32 PCOEM_UCServerRunMutex = 101;
            public const UInt32 PCOEM_UCServerAdminPort = 102;
            public const UInt32 PCOEM_UCServerHiddenMainWnd = 103;
            public const UInt32 PCOEM_UCServerFindCastServerPort = 104;
            public const UInt32 PCOEM_CtiProCallOutlookAddToolbar = 105;
            public const UInt32 PCOEM_ProCallCategory = 106;

            /// <summary>
            /// These ids are looked up like the others and return resource names as strings, not
            /// images.
            /// </summary>
            public const UInt32 PCOEM_ButtonBackgroundImageResourceName = 107;
            public const UInt32 PCOEM_WindowBackgroundImageResourceName = 108;
            public const UInt32 PCOEM_SplashScreenBackgroundImageResourceName = 109;
            public const UInt32 PCOEM_SplashScreenProgramIconResourceName = 110;

            // PcoemColors.h

            public const uint PCOEMCOLOR_CAPTION = 1;
            /// <summary>
            /// Colour ids share numbers with the PCOEM ids above, such as 1 in both groups, so they
            /// must not be passed where a string id is expected.
            /// </summary>
            public const uint PCOEMCOLOR_CAPTION_GRADIENT = 2;
            public const uint PCOEMCOLOR_BODY = 3;
            public const uint PCOEMCOLOR_BODYTEXT  = 4;
            public const uint PCOEMCOLOR_CAPTIONTEXT = 5;
            public const uint PCOEMCOLOR_CONVERSATIONWINDOWBLEND = 6;
            public const uint PCOEMCOLOR_USESYSTEM = 7;
            public const uint PCOEMCOLOR_WAVE = 8;
        }

        /// <summary>
        /// Returns a string from the pcoem dll.
        /// </summary>
        /// <param name="id">The id of the string.</param>
        /// <returns>A string</returns>
        public static String OEMGetString(UInt32 id)
        {
            // PtrToStringAuto reads up to the null terminator and reads UTF-16 on Windows. It
            // returns null when the native call returns a zero pointer.
            IntPtr pString = Environment.Is64BitProcess ? NativeMethods64.OEMGetStringByID(id) : NativeMethods.OEMGetStringByID(id); ;
            return Marshal.PtrToStringAuto(pString);
        }

        /// <summary>
        /// Returns a string from the pcoem dll.
        /// </summary>
        /// <param name="szString">A string. e.g. Pcoem.Constants.PCOEM_NameCtiProCallProduct</param>
        /// <returns>A string</returns>
        public static String OEMGetString(String szString)
        {
            // Returns null when the native lookup gives a zero pointer, as with the id overload.
            IntPtr pString = Environment.Is64BitProcess ? NativeMethods64.OEMGetString(szString) : NativeMethods.OEMGetString(szString);
            return Marshal.PtrToStringAuto(pString);
        }

        /// <summary>
        /// Returns the place holder image for the wizard.
        /// </summary>
        /// <returns>A bitmap</returns>
        public static Bitmap OEMGetWizardTopBitmap()
        {
            // Each call creates a new Bitmap from the native handle. That Bitmap is IDisposable
            // and belongs to the caller.
            return Image.FromHbitmap(Environment.Is64BitProcess ? NativeMethods64.OEMGetWizardTopBitmap() : NativeMethods.OEMGetWizardTopBitmap());
        }

        /// <summary>
        /// Returns the place holder for the logo image.
        /// </summary>
        /// <returns>A bitmap</returns>
        public static Bitmap OEMGetLogoBitmap()
        {
            // Same conversion as OEMGetWizardTopBitmap: each call creates a new Bitmap that the
            // caller owns.
            return Image.FromHbitmap(Environment.Is64BitProcess ? NativeMethods64.OEMGetLogoBitmap() : NativeMethods.OEMGetLogoBitmap());
        }

        /// <summary>
        /// Returns the OEM id for the installation.
        /// </summary>
        /// <returns>A PCOEMID</returns>
        public static PCOEMID OEMGetOEMID()
        {
            // The unsigned native value is cast without a range check, so an unknown id appears as
            // an unnamed PCOEMID value.
            return (PCOEMID)(Environment.Is64BitProcess ? NativeMethods64.OEMGetOEMID() : NativeMethods.OEMGetOEMID()); ;
        }


        /// <summary>
        /// Replaces strings tags in strings (e.g. <COMPANYNAME>) with the strings from pcoem.dll.
        /// </summary>
        /// <param name="szString">A string with placeholders.</param>
        /// <param name="lMaxLen">The maximum expected length of the result.</param>
        public static String OEMConvertString(String szString, uint lMaxLen)
        {
            // The builder capacity becomes the buffer size the native code may fill. For example,
            // "Welcome to <COMPANYNAME>" with lMaxLen 256 gives a 256-character buffer in which
            // the tag is replaced in place. A lMaxLen above int.MaxValue turns negative in the
            // unchecked cast, and the constructor then throws ArgumentOutOfRangeException.
            StringBuilder sb = new StringBuilder((int)lMaxLen);
            // The input text is appended so the native code can read and rewrite it in place. If
            // the input is longer than lMaxLen, the builder grows past the length reported to the
            // native code.
            sb.Append(szString);
            if (Environment.Is64BitProcess)
            {
                NativeMethods64.OEMConvertString(sb, lMaxLen);
            }
            else
            {
                NativeMethods.OEMConvertString(sb, lMaxLen);
            }
            // The interop marshaler copies the native buffer back up to its first null character,
            // so ToString returns the converted text.
            return sb.ToString();
        }
    }
}
