/*
 * Calls the native pcoem3.dll for OEM strings, bitmaps and an OEM id, and turns the results into
 * managed types. Each public method checks System.Environment.Is64BitProcess on every call and
 * routes to NativeMethods64, which imports x64\pcoem3.dll, or to NativeMethods, which imports
 * pcoem3.dll, so the two import classes must keep matching signatures. Returned pointers become
 * managed strings through Marshal.PtrToStringAuto or Bitmaps through Image.FromHbitmap, while
 * OEMConvertString passes a StringBuilder buffer that the native side writes into. The class keeps
 * no state of its own.
 */
using System;
using System.Text;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Jallavik.Shared
{
	public static class Pcoem
	{
		#region Enum
		/// <summary>
		/// Members are numbered from 0 in declaration order (PCOEMID_JALLAVIK = 0 through
		/// PCOEMID_BRAVELOR = 7), and OEMGetOEMID depends on that order, so inserting or reordering
		/// members changes what each native number maps to.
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
		};

		/// <summary>
		/// The uint constants form separate numbered groups (1–16, 50–55, 100–110, and the
		/// PCOEMCOLOR group 1–8). The colour group reuses 1–8 from the first group, so a uint value
		/// alone does not tell which group it came from.
		/// </summary>
		public static class Constants
		{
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
			public const uint PCOEM_ButtonBackgroundImageResourceName = 107;
			public const uint PCOEM_WindowBackgroundImageResourceName = 108;
			public const uint PCOEM_SplashScreenBackgroundImageResourceName = 109;
			public const uint PCOEM_SplashScreenProgramIconResourceName = 110;

			public const uint PCOEMCOLOR_CAPTION = 1;
			public const uint PCOEMCOLOR_CAPTION_GRADIENT = 2;
			public const uint PCOEMCOLOR_BODY = 3;
			public const uint PCOEMCOLOR_BODYTEXT = 4;
			public const uint PCOEMCOLOR_CAPTIONTEXT = 5;
			public const uint PCOEMCOLOR_CONVERSATIONWINDOWBLEND = 6;
			public const uint PCOEMCOLOR_USESYSTEM = 7;
			public const uint PCOEMCOLOR_WAVE = 8;
		}
		#endregion

		#region PublicFunctions
		/// <summary>
		/// Copies the native string for a numeric id into a managed string. The native buffer is
		/// not freed here, and a null pointer from the native side comes back as null.
		/// </summary>
		public static String OEMGetString(uint id)
		{
			return Marshal.PtrToStringAuto(System.Environment.Is64BitProcess ? NativeMethods64.OEMGetStringByID(id) : NativeMethods.OEMGetStringByID(id));
		}

		/// <summary>
		/// Works like the id overload, but the key is marshalled to the native call as a UTF-16
		/// string because of CharSet.Unicode.
		/// </summary>
		public static String OEMGetString(String szString)
		{
			return Marshal.PtrToStringAuto(System.Environment.Is64BitProcess ? NativeMethods64.OEMGetString(szString) : NativeMethods.OEMGetString(szString));
		}

		/// <summary>
		/// Builds a managed Bitmap from the HBITMAP handle that the native call returns. The Bitmap
		/// is a GDI+ object separate from that handle.
		/// </summary>
		public static Bitmap OEMGetWizardTopBitmap()
		{
			return Image.FromHbitmap(System.Environment.Is64BitProcess ? NativeMethods64.OEMGetWizardTopBitmap() : NativeMethods.OEMGetWizardTopBitmap());
		}

		public static Bitmap OEMGetLogoBitmap()
		{
			return Image.FromHbitmap(System.Environment.Is64BitProcess ? NativeMethods64.OEMGetLogoBitmap() : NativeMethods.OEMGetLogoBitmap());
		}

		public static PCOEMID OEMGetOEMID()
		{
			// The native uint is cast straight to PCOEMID without a range check, so a number above
			// 7 yields a value with no named member rather than an exception.
			return (PCOEMID)(System.Environment.Is64BitProcess ? NativeMethods64.OEMGetOEMID() : NativeMethods.OEMGetOEMID());
		}

		/// <summary>
		/// Returns a buffer that the native function may rewrite in place. For example, lMaxLen 64
		/// and "abc" give a 64-character buffer starting with "abc", and the result is read back up
		/// to the first null character. A null szString appends nothing. An lMaxLen above
		/// int.MaxValue turns negative in the int cast, and the StringBuilder constructor throws.
		/// </summary>
		public static String OEMConvertString(String szString, uint lMaxLen)
		{
			StringBuilder sb = new StringBuilder((int)lMaxLen);

			sb.Append(szString);

			if (System.Environment.Is64BitProcess)
			{
				NativeMethods64.OEMConvertString(sb, lMaxLen);
			}
			else
			{
				NativeMethods.OEMConvertString(sb, lMaxLen);
			}

			return sb.ToString();
		}
		#endregion

		#region Interop
		/// <summary>
		/// 32-bit imports that find pcoem3.dll through the normal DLL search; SetDllDirectory from
		/// kernel32 is declared alongside and can change that search path.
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

		/// <summary>
		/// 64-bit imports that name x64\pcoem3.dll, a path relative to the DLL search locations.
		/// Each entry must match its counterpart in NativeMethods.
		/// </summary>
		private static class NativeMethods64
		{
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
		#endregion
	}
}
