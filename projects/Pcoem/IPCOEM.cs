using System;
using System.Drawing;

namespace Pcoem
{
    #region OEM
    /// <summary>
    /// Declaration of identifiers for certain OEM.
    /// One entry for each OEM necessary
    /// </summary>
    public enum EnumOEM
    {
        /// <summary>
        /// Values are implicit, 0 to 6 in declaration order, so inserting a member shifts those
        /// after it. PCOEMID_ESTOSGO is pinned at 65535.
        /// </summary>
        PCOEMID_JALLAVIK,
        PCOEMID_ELDERIX,
        PCOEMID_CYNONEX,
        PCOEMID_HELP,
        PCOEMID_ZENRORO,
        PCOEMID_EVLADOROEMCTI,
        PCOEMID_LORVOLIN,
        PCOEMID_ESTOSGO = 65535
    };

    /// <summary>
    /// Strings that can be overwritten by OEMs
    /// </summary>
    public enum EnumOEMStringIDs
    {
        /// <summary>
        /// Values are explicit and compile into callers as constants, so changing one breaks
        /// callers built against the old value. 26, 27 and 44 are unassigned.
        /// </summary>
        PCOEM_NameCtiProCallProduct = 1,
        PCOEM_NameUCServerProduct = 2,
        PCOEM_CtiProCallOutlookCategory = 3,
        PCOEM_RegUCServer = 4,
        PCOEM_RegUCSAdmin = 5,
        PCOEM_RegCtiClient = 6,
        PCOEM_RegCtiClientMain = 7,
        PCOEM_RegCtiInstall = 8,
        PCOEM_RegCtiTSPMulti = 9,
        PCOEM_RegMetaServer = 10,
        PCOEM_RegMetaAdmin = 11,
        PCOEM_NameMetaDirectory = 12,
        PCOEM_CompanyName = 13,
        PCOEM_OEM_Web = 14,
        PCOEM_OEM_Mail = 15,
        PCOEM_Manufacturer_Web = 16,
        PCOEM_Manufacturer_Mail = 17,
        PCOEM_RegEMapiCalSvc = 18,
        PCOEM_RegEMapiCalSvcAdmin = 19,
        PCOEM_NameEMapiCalSvc = 20,
        PCOEM_RegEEWSCalSvc = 21,
        PCOEM_RegEEWSCalSvcAdmin = 22,
        PCOEM_NameEEWSCalSvc = 23,
        PCOEM_RegSIPProxy = 24,
        PCOEM_NameSIPProxy = 25,

        // before PCOEM_CompanyName was called PCOEM_NameCompany - this is defined for
        // backwards compatibility
        [Obsolete("only purposed for backwards compatibility - use PCOEM_CompanyName instead")]
        PCOEM_NameCompany = 13,

        /// <summary>
        /// Aliases below share a value with their new name. A switch can carry only one label per
        /// value, so the old name reaches the same case.
        /// </summary>
        PCOEM_UCServerServiceName = 28,
        PCOEM_UCServerLockInstanceMutex = 29,
        PCOEM_UCServerRunMutex = 30,
        PCOEM_UCServerAdminPort = 31,
        PCOEM_UCServerHiddenMainWnd = 32,
        PCOEM_UCServerExeFileName = 33,
        /// <summary>
        /// Still returned by both shown classes despite being marked obsolete.
        /// </summary>
        PCOEM_UCServerFindCastServerPort = 34, // obosolete

        PCOEM_CtiProCallExeFileName = 35,
        PCOEM_CtiProCallOutlookAddInFilename = 36,
        PCOEM_CtiProCallOutlookAddToolbar = 37,

        PCOEM_RegCtiTSPMultiASP = 38,

        PCOEM_ButtonBackgroundImageResourceName = 39,
        PCOEM_WindowBackgroundImageResourceName = 40,

        PCOEM_RegXMPPProxy = 41,
        PCOEM_NameXMPPProxy = 42,
        PCOEM_OEM_Contact = 43,

        PCOEM_NameUCServerProductShort = 45,

        PCOEM_RegUCECSTADrivers = 46,

        PCOEM_RegTurnStun = 47,
        PCOEM_RegTurnStunAdmin = 48,
        PCOEM_NameTurnStun = 49,
        PCOEM_NameTurnStunAdmin = 50,
        PCOEM_UCWebServiceName = 51,
        PCOEM_NameUCWebServer = 52,
        PCOEM_SplashScreenBackgroundImageResourceName = 53,
        PCOEM_NameSearchInterceptor = 54,
        //Registry keys used by Search interceptor for Lync
        PCOEM_RegSearchInterceptor = 55,
        PCOEM_NameEUcWebServices = 56,
        PCOEM_RegEUcWebServices = 57,
        PCOEM_NameAnalytics = 58,
        PCOEM_RegAnalytics = 59,
        // before PCOEM_NameSearchInterceptor was called PCOEM_SearchInterceptor - this is defined for
        // backwards compatibility
        [Obsolete("only purposed for backwards compatibility - use PCOEM_NameSearchInterceptor instead")]
        PCOEM_SearchInterceptor = 54,
        // before PCOEM_NameAnalytics was called PCOEM_Analytics - this is defined for
        // backwards compatibility
        [Obsolete("only purposed for backwards compatibility - use PCOEM_NameAnalytics instead")]
        PCOEM_Analytics = 58,
        // before PCOEM_NameEUcWebServices was called PCOEM_WebServices - this is defined for
        // backwards compatibility
        [Obsolete("only purposed for backwards compatibility - use PCOEM_NameEUcWebServices instead")]
        PCOEM_WebServices = 56,
    };

    //
    // enum tells which parameters this OEM is supporting
    // for ProCall
    //
    [Flags]
    public enum EnumProCallFeatures
    {
        /// <summary>
        /// Each member is a single bit so they can be ORed into the ulong from
        /// OEMGetProCallFeatures. 0x1000 is not assigned.
        /// </summary>
        PCOEM_FEATURE_OUTLOOK = (0x00000001),
        PCOEM_FEATURE_NOTES = (0x00000002),
        PCOEM_FEATURE_WAB = (0x00000004),
        PCOEM_FEATURE_ODBC = (0x00000008),
        PCOEM_FEATURE_PAB = (0x00000010),
        PCOEM_FEATURE_FIRSTPARTY = (0x00000020),
        PCOEM_FEATURE_TAPISERVER = (0x00000040),
        PCOEM_FEATURE_LDAP = (0x00000080),
        PCOEM_FEATURE_KLICKTEL = (0x00000100),
        PCOEM_FEATURE_AGENTEL = (0x00000200),
        PCOEM_FEATURE_POWERDIALER = (0x00000400),
        PCOEM_FEATURE_ALLOWTRIAL = (0x00000800),
        PCOEM_FEATURE_NOREQUIREHARDWAREID = (0x00002000),
        PCOEM_FEATURE_TOBIT = (0x00004000),
        PCOEM_FEATURE_CAPI = (0x00008000),
        PCOEM_FEATURE_DASTELEFONBUCH = (0x00010000)
    };
    #endregion

    #region Color
    /// <summary>
    /// enum describes the special colors that are different
    /// at at least to one OEM.
    /// </summary>
    public enum EnumPCOEMColor
    {
        /// <summary>
        /// Numbering starts at 1, so 0 (the enum default) matches no member and yields Fuchsia from
        /// the base.
        /// </summary>
        PCOEMCOLOR_CAPTION = 1,
        PCOEMCOLOR_CAPTION_GRADIENT = 2,
        PCOEMCOLOR_BODY = 3,
        PCOEMCOLOR_BODYTEXT = 4,
        PCOEMCOLOR_CAPTIONTEXT = 5,
        PCOEMCOLOR_CONVERSATIONWINDOWBLEND = 6,
        /// <summary>
        /// No shown class has a case for this ID; it always returns Fuchsia there.
        /// </summary>
        PCOEMCOLOR_USESYSTEM = 7,
        PCOEMCOLOR_WAVE = 8,
    };
    #endregion

    #region IPCOEM
    /// <summary>
    /// Interface declaration for the OEM specific descriptions
    /// </summary>
    public interface IPCOEM
    {
        /// <summary>
        /// Each edition implements this; callers ask it for all brand-dependent names, paths,
        /// colours and images.
        /// </summary>
        EnumOEM OEMGetOEMID();					// get OEM ID

        // 
        // for ProCall
        //

        UInt64 OEMGetProCallFeatures();

        /// <summary>
        /// This method is used to obtain the OEM specific
        /// color.
        /// </summary>
        /// <param name="eColorID">Color id</param>
        /// <returns>Color specific color</returns>
        Color OEMGetColor(EnumPCOEMColor eColorID);

        /// <summary>
        /// This method is used to obtain the OEM specific
        /// general ProCall string assignments.
        /// </summary>
        /// <param name="eStringID">ProCall specific string id</param>
        /// <returns>Returns the OEM string</returns>
        String OEMGetProCallString(EnumOEMStringIDs eStringID);

        /// <summary>
        /// This method can be used to convert a string accordingly. e.g. "PRODUCT_NAME"
        /// in eMail texts would be replaced by the product name
        /// </summary>
        /// <param name="szString">String</param>
        /// <returns></returns>
        string OEMConvertString(string szString);


        // Logos

        /// <summary>
        /// Returns the OEM specific logo bitmap
        /// </summary>
        /// <returns></returns>
        Image OEMGetLogoBitmap();

        /// <summary>
        /// Returns the OEM specific wizard top bitmap
        /// </summary>
        /// <returns></returns>
        Image OEMGetWizardTopBitmap();
    };
    #endregion
}
