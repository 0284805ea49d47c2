/*
 * Gives each OEM profile a shared fallback: a default color palette taken from system colors, a
 * full table of default strings and registry paths, and a two-step text conversion. The
 * identifier, the feature mask and the two images are left abstract, so every concrete subclass
 * must supply them. The string, color and conversion methods are virtual and read only this
 * class's private static fields. An override that wants these defaults must therefore call base
 * explicitly. Most default product names here carry no company prefix, while registry paths, file
 * names and mutex names are fixed literals.
 */
using System;
using System.Drawing;

namespace Pcoem
{
    /// <summary>
    /// Abstract, so it cannot be instantiated; a subclass implements IPCOEM through it.
    /// </summary>
    public abstract class PCOEMbase : IPCOEM
    {
        //
        // ProCall specific identifications
        //
        private static string OEMbaseREG_COMPANY = "JALLAVIK";
        /// <summary>
        /// Together with the company key, this is the prefix of the product keys, e.g.
        /// Software\JALLAVIK\UCServer\Admin.
        /// </summary>
        private static string OEMbaseREG_CTIPRODUCT = "UCServer";
        /// <summary>
        /// The company name, web and mail fields are used only by the string lookup;
        /// OEMConvertString does not read them.
        /// </summary>
        private static string OEMbase_COMPANY_NAME = "veldeBex";
        private static string OEMbase_COMPANY_WEB = "www.veldeBex.de";
        private static string OEMbase_COMPANY_Mail = "mail@veldeBex.de";
        private static string OEMbase_Manufacturer_WEB = "support.veldeBex.de";
        private static string OEMbase_Manufacturer_Mail = "support@veldeBex.de";
        /// <summary>
        /// The contact is empty, so PCOEM_OEM_Contact returns "" by default.
        /// </summary>
        private static string OEMbase_COMPANY_CONTACT = "";
        private static string OEMbase_PRODUCTNAME_PROCALL = "ProCall";
        /// <summary>
        /// The full and short server names hold the same text, so both IDs return identical strings
        /// unless a subclass overrides them.
        /// </summary>
        private static string OEMbase_PRODUCTNAME_UCSERVER = "UCServer";
        private static string OEMbase_PRODUCTNAME_UCSERVER_SHORT = "UCServer";
        private static string OEMbase_PRODUCTNAME_METADIR = "MetaDirectory";
        private static string OEMbase_PRODUCTNAME_EMapiCalSvc = "MAPI Calendar Replicator";
        private static string OEMbase_PRODUCTNAME_EEWSCalSvc = "EWS Calendar Replicator";
        private static string OEMbase_PRODUCTNAME_SIPProxy = "SIP Proxy";
        private static string OEMbase_PRODUCTNAME_XMPPProxy = "XMPP Proxy";
        private static string OEMbase_PRODUCTNAME_EReStunSvc = "STUN/TURN Server";
        private static string OEMbase_PRODUCTNAME_EReStunSvcAdmin = "STUN/TURN Server Administrator";
        private static string OEMbase_PRODUCTNAME_EUcWebServices = "UCServer Web Services";
        private static string OEMbase_PRODUCTNAME_Analytics = "ProCall Analytics";
        private static string OEMbase_PRODUCTNAME_UCWebServer = "UCWebServer";
        /// <summary>
        /// The default search interceptor name differs from the registry subkey
        /// SearchInterceptorForLync; the two are set independently.
        /// </summary>
        private static string OEMbase_PRODUCTNAME_SearchInterceptor = "Search Interceptor for Lync";


        //
        // Implementation
        //
        public virtual Color OEMGetColor(EnumPCOEMColor eColorID)
        {
            // Every case except the conversation blend uses a KnownColor, so the result follows
            // the system color settings and not a fixed RGB value. PCOEMCOLOR_USESYSTEM and
            // PCOEMCOLOR_WAVE have no case and fall through to Fuchsia.
            switch (eColorID)
            {
                case EnumPCOEMColor.PCOEMCOLOR_CAPTION:
                    return Color.FromKnownColor(KnownColor.ActiveCaption);

                case EnumPCOEMColor.PCOEMCOLOR_CAPTION_GRADIENT:
                    return Color.FromKnownColor(KnownColor.GradientActiveCaption);

                case EnumPCOEMColor.PCOEMCOLOR_BODY:
                    return Color.FromKnownColor(KnownColor.Control);

                case EnumPCOEMColor.PCOEMCOLOR_BODYTEXT:
                    return Color.FromKnownColor(KnownColor.WindowText);

                case EnumPCOEMColor.PCOEMCOLOR_CAPTIONTEXT:
                    return Color.FromKnownColor(KnownColor.ActiveCaptionText);

                case EnumPCOEMColor.PCOEMCOLOR_CONVERSATIONWINDOWBLEND:
                    return Color.Black;
            }

            // default!
            return Color.Fuchsia;
        }


        /// <summary>
        /// Obsolete aliases share numeric values with their current names, so they match the same
        /// cases. Any ID without a case, such as PCOEM_RegSIPProxy or PCOEM_RegTurnStun, returns
        /// "".
        /// </summary>
        public virtual String OEMGetProCallString(EnumOEMStringIDs eStringID)
        {
            switch (eStringID)
            {
                case EnumOEMStringIDs.PCOEM_CompanyName:
                    return OEMbase_COMPANY_NAME;

                case EnumOEMStringIDs.PCOEM_OEM_Contact:
                    return OEMbase_COMPANY_CONTACT;

                case EnumOEMStringIDs.PCOEM_OEM_Web:
                    return OEMbase_COMPANY_WEB;

                case EnumOEMStringIDs.PCOEM_OEM_Mail:
                    return OEMbase_COMPANY_Mail;

                case EnumOEMStringIDs.PCOEM_Manufacturer_Web:
                    return OEMbase_Manufacturer_WEB;

                case EnumOEMStringIDs.PCOEM_Manufacturer_Mail:
                    return OEMbase_Manufacturer_Mail;

                case EnumOEMStringIDs.PCOEM_RegUCSAdmin:
                    // Gives Software\JALLAVIK\UCServer\Admin.
                    return String.Format("Software\\{0}\\{1}\\Admin",
                        OEMbaseREG_COMPANY, OEMbaseREG_CTIPRODUCT);

                case EnumOEMStringIDs.PCOEM_RegUCServer:
                    return String.Format("Software\\{0}\\{1}\\Server",
                        OEMbaseREG_COMPANY, OEMbaseREG_CTIPRODUCT);

                case EnumOEMStringIDs.PCOEM_RegCtiClient:
                    return String.Format("Software\\{0}\\{1}\\Client",
                        OEMbaseREG_COMPANY, OEMbaseREG_CTIPRODUCT);

                case EnumOEMStringIDs.PCOEM_RegCtiClientMain:
                    return String.Format("Software\\{0}\\{1}\\CtiMain",
                        OEMbaseREG_COMPANY, OEMbaseREG_CTIPRODUCT);

                case EnumOEMStringIDs.PCOEM_RegCtiInstall:
                    return String.Format("Software\\{0}\\{1}\\Install",
                        OEMbaseREG_COMPANY, OEMbaseREG_CTIPRODUCT);

                // Company-only keys: Multiline, MultilineASP and the calendar, web-service,
                // MetaDirectory, analytics and interceptor keys skip the product segment.
                case EnumOEMStringIDs.PCOEM_RegCtiTSPMulti:
                    return String.Format("Software\\{0}\\Multiline",
                        OEMbaseREG_COMPANY);

                case EnumOEMStringIDs.PCOEM_RegCtiTSPMultiASP:
                    return String.Format("Software\\{0}\\MultilineASP",
                        OEMbaseREG_COMPANY);

                // The EWS and MAPI calendar IDs return the same key, and so do their Admin
                // variants.
                case EnumOEMStringIDs.PCOEM_RegEEWSCalSvc:
                    return String.Format("Software\\{0}\\CalendarReplication",
                        OEMbaseREG_COMPANY);

                case EnumOEMStringIDs.PCOEM_RegEEWSCalSvcAdmin:
                    return String.Format("Software\\{0}\\CalendarReplication\\Admin",
                        OEMbaseREG_COMPANY);

                case EnumOEMStringIDs.PCOEM_RegEMapiCalSvc:
                    return String.Format("Software\\{0}\\CalendarReplication",
                        OEMbaseREG_COMPANY);

                case EnumOEMStringIDs.PCOEM_RegEMapiCalSvcAdmin:
                    return String.Format("Software\\{0}\\CalendarReplication\\Admin",
                        OEMbaseREG_COMPANY);

                // The web-services key uses the fixed subkey MobileService.
                case EnumOEMStringIDs.PCOEM_RegEUcWebServices:
                    return String.Format("Software\\{0}\\MobileService",
                        OEMbaseREG_COMPANY);

                case EnumOEMStringIDs.PCOEM_RegMetaAdmin:
                    return String.Format("Software\\{0}\\MetaDirectory2",
                        OEMbaseREG_COMPANY);

                // The MetaDirectory server and admin IDs share one key.
                case EnumOEMStringIDs.PCOEM_RegMetaServer:
                    return String.Format("Software\\{0}\\MetaDirectory2",
                        OEMbaseREG_COMPANY);

                case EnumOEMStringIDs.PCOEM_RegAnalytics:
                    return String.Format("Software\\{0}\\Analytics",
                        OEMbaseREG_COMPANY);

                case EnumOEMStringIDs.PCOEM_RegSearchInterceptor:
                    return String.Format("Software\\{0}\\SearchInterceptorForLync",
                        OEMbaseREG_COMPANY);

                // The three background image resource names default to "".
                case EnumOEMStringIDs.PCOEM_ButtonBackgroundImageResourceName:
                    return "";

                case EnumOEMStringIDs.PCOEM_WindowBackgroundImageResourceName:
                    return "";

                case EnumOEMStringIDs.PCOEM_SplashScreenBackgroundImageResourceName:
                    return "";

                case EnumOEMStringIDs.PCOEM_UCServerExeFileName:
                    return "EUcSrv.exe";

                case EnumOEMStringIDs.PCOEM_UCServerServiceName:
                    return "eucsrv";

                case EnumOEMStringIDs.PCOEM_UCWebServiceName:
                    return "eucweb";

                // Both ports are returned as decimal text for the caller to parse.
                case EnumOEMStringIDs.PCOEM_UCServerAdminPort:
                    return "7221";

                case EnumOEMStringIDs.PCOEM_UCServerFindCastServerPort:
                    return "7230";

                case EnumOEMStringIDs.PCOEM_UCServerLockInstanceMutex:
                    return "ECSrvMutex";

                case EnumOEMStringIDs.PCOEM_UCServerRunMutex:
                    return "ECSrvRunMutex";

                case EnumOEMStringIDs.PCOEM_UCServerHiddenMainWnd:
                    // A literal that does not use the company or product fields, so overriding
                    // those fields leaves it unchanged.
                    return "jallavik UCServer Hidden Main";

                case EnumOEMStringIDs.PCOEM_CtiProCallExeFileName:
                    return "ECtiClient.exe";

                case EnumOEMStringIDs.PCOEM_CtiProCallOutlookAddInFilename:
                    return "CtiClientOutlookAddIn.dll";

                // string.Format with an empty format string returns "", so the toolbar and the
                // category are empty until a subclass supplies them.
                case EnumOEMStringIDs.PCOEM_CtiProCallOutlookAddToolbar:
                    return string.Format("");

                case EnumOEMStringIDs.PCOEM_CtiProCallOutlookCategory:
                    return string.Format("");

                // Product names are read through the class-qualified private static fields, so a
                // subclass cannot change them except by overriding this method.
                case EnumOEMStringIDs.PCOEM_NameCtiProCallProduct:
                    return PCOEMbase.OEMbase_PRODUCTNAME_PROCALL;

                case EnumOEMStringIDs.PCOEM_NameUCServerProduct:
                    return PCOEMbase.OEMbase_PRODUCTNAME_UCSERVER;

                case EnumOEMStringIDs.PCOEM_NameUCServerProductShort:
                    return PCOEMbase.OEMbase_PRODUCTNAME_UCSERVER_SHORT;

                case EnumOEMStringIDs.PCOEM_NameEEWSCalSvc:
                    return PCOEMbase.OEMbase_PRODUCTNAME_EEWSCalSvc;

                case EnumOEMStringIDs.PCOEM_NameEMapiCalSvc:
                    return PCOEMbase.OEMbase_PRODUCTNAME_EMapiCalSvc;

                case EnumOEMStringIDs.PCOEM_NameMetaDirectory:
                    return PCOEMbase.OEMbase_PRODUCTNAME_METADIR;

                case EnumOEMStringIDs.PCOEM_NameSIPProxy:
                    return PCOEMbase.OEMbase_PRODUCTNAME_SIPProxy;

                case EnumOEMStringIDs.PCOEM_NameXMPPProxy:
                    return PCOEMbase.OEMbase_PRODUCTNAME_XMPPProxy;

                case EnumOEMStringIDs.PCOEM_NameEUcWebServices:
                    return PCOEMbase.OEMbase_PRODUCTNAME_EUcWebServices;

                case EnumOEMStringIDs.PCOEM_NameAnalytics:
                    return PCOEMbase.OEMbase_PRODUCTNAME_Analytics;

                case EnumOEMStringIDs.PCOEM_NameTurnStun:
                    return PCOEMbase.OEMbase_PRODUCTNAME_EReStunSvc;

                case EnumOEMStringIDs.PCOEM_NameTurnStunAdmin:
                    return PCOEMbase.OEMbase_PRODUCTNAME_EReStunSvcAdmin;

                case EnumOEMStringIDs.PCOEM_NameUCWebServer:
                    return PCOEMbase.OEMbase_PRODUCTNAME_UCWebServer;

                case EnumOEMStringIDs.PCOEM_NameSearchInterceptor:
                    return PCOEMbase.OEMbase_PRODUCTNAME_SearchInterceptor;
            }

            // default
            return "";
        }

        /// <summary>
        /// Replacements are case-sensitive and applied in order, so "CtiServer by JALLAVIK" becomes
        /// "UCServer by jallavik". A null argument throws NullReferenceException.
        /// </summary>
        public virtual string OEMConvertString(string szString)
        {
            // String.Replace returns a new string and leaves szString itself unchanged; if neither
            // token occurs, the text comes back as it was.
            string szReturn = szString.Replace("CtiServer", "UCServer");
            szReturn = szReturn.Replace("JALLAVIK", "jallavik");
            return szReturn;
        }

        #region IPCOEM Members

        /// <summary>
        /// Each concrete subclass must implement these four members; PCOEM does so with a fixed ID,
        /// a fixed feature mask and two resource images.
        /// </summary>
        public abstract EnumOEM OEMGetOEMID();
        public abstract ulong OEMGetProCallFeatures();
        public abstract Image OEMGetLogoBitmap();
        public abstract Image OEMGetWizardTopBitmap();

        #endregion
    }
}
