/*
 * Supplies one concrete OEM profile: a fixed identifier, a feature bitmask, logo and wizard
 * images, a color palette, display names, registry key paths, executable and service names, and a
 * text rewriter. It derives from PCOEMbase, which is used here only as a color fallback and as the
 * first pass of string conversion. Every string lookup is answered from this class's own static
 * fields and literals. No instance state exists, so callers holding it as IPCOEM may call its
 * methods in any order. OEMConvertString runs the base conversion first and then calls back into
 * OEMGetProCallString to expand placeholders.
 */
using System;
using System.Drawing;
using Pcoem.Resources;


namespace Pcoem
{
    /// <summary>
    /// Overrides all four abstract members of PCOEMbase and all three of its virtual ones, so base
    /// behavior is reached only through the explicit base calls in OEMGetColor and
    /// OEMConvertString.
    /// </summary>
    public class PCOEM : PCOEMbase, IPCOEM
    {
        //
        // ProCall specific identifications
        //
        private static string OEMREG_COMPANY = "JALLAVIK";
        /// <summary>
        /// Second path segment of the five product-scoped registry keys built in
        /// OEMGetProCallString; the company-only keys such as Multiline leave it out. These fields
        /// are private to this class, so editing the same-named values in PCOEMbase changes nothing
        /// returned here.
        /// </summary>
        private static string OEMREG_CTIPRODUCT = "UCServer";
        private static string OEMNAME_COMPANY_NAME = "jallavik";
        private static string OEMNAME_COMPANY_WEB = "www.jallavik.de";
        private static string OEMNAME_COMPANY_Mail = "info@jallavik.de";
        private static string OEMNAME_Manufacturer_WEB = "support.jallavik.de";
        /// <summary>
        /// Empty values are returned as they are, so a caller asking for the manufacturer mail or
        /// the contact gets "", which it cannot tell apart from an unknown ID.
        /// </summary>
        private static string OEMNAME_Manufacturer_Mail = "";
        private static string OEMNAME_COMPANY_CONTACT = "";
        /// <summary>
        /// Serves PCOEM_NameCtiProCallProduct and is also what PRODUCT_NAME, APP_NAME and every
        /// literal ProCall become in OEMConvertString, so changing it renames all three in
        /// converted text.
        /// </summary>
        private static string OEMNAME_PRODUCT_PROCALL = "ProCall";
        /// <summary>
        /// The full server name carries a company prefix; the short form on the next line does not,
        /// and only PCOEM_NameUCServerProductShort returns that short form.
        /// </summary>
        private static string OEMNAME_PRODUCT_UCSERVER = "jallavik UCServer";
        private static string OEMNAME_PRODUCT_UCSERVER_SHORT = "UCServer";
        private static string OEMNAME_PRODUCT_METADIR = "jallavik MetaDirectory";
        private static string OEMNAME_PRODUCT_EMapiCalSvc = "jallavik MAPI Calendar Replicator";
        private static string OEMNAME_PRODUCT_EEWSCalSvc = "jallavik EWS Calendar Replicator";
        private static string OEMNAME_PRODUCT_SIPProxy = "jallavik SIP Proxy";
        private static string OEMNAME_PRODUCT_XMPPProxy = "jallavik XMPP Proxy";
        private static string OEMNAME_PRODUCT_EReStunSvc = "jallavik STUN/TURN Server";
        private static string OEMNAME_PRODUCT_EReStunSvcAdmin = "jallavik STUN/TURN Server Administrator";
        private static string OEMNAME_PRODUCT_EUcWebServices = "jallavik UCServer Web Services";
        /// <summary>
        /// This value begins with ProCall, so when OEMConvertString inserts it for APP_ANALYTICS,
        /// the final ProCall replacement runs over it a second time.
        /// </summary>
        private static string OEMNAME_PRODUCT_Analytics = "ProCall Analytics";
        private static string OEMNAME_PRODUCT_UCWebServer = "UCWebServer";
        private static string OEMNAME_PRODUCT_SearchInterceptor = "jallavik Search Interceptor";
        /// <summary>
        /// The toolbar name and the Outlook category are returned for
        /// PCOEM_CtiProCallOutlookAddToolbar and PCOEM_CtiProCallOutlookCategory; the base returns
        /// "" for both IDs.
        /// </summary>
        private static string OEMNAME_ProCallToolbarName = "ProCall4";
        private static string OEMNAME_ProCallOutlookCategory = "ProCall";



        //
        // Implementation
        //
        public override EnumOEM OEMGetOEMID()
        {
            // Returns the first EnumOEM member, whose numeric value is 0.
            return EnumOEM.PCOEMID_JALLAVIK;
        }



        public override ulong OEMGetProCallFeatures()
        {
            // Starts from zero so that only the flags ORed in below are set.
            ulong ulFeatures = 0;

            ulFeatures |= (ulong)EnumProCallFeatures.PCOEM_FEATURE_OUTLOOK;
            ulFeatures |= (ulong)EnumProCallFeatures.PCOEM_FEATURE_NOTES;
            ulFeatures |= (ulong)EnumProCallFeatures.PCOEM_FEATURE_WAB;
            ulFeatures |= (ulong)EnumProCallFeatures.PCOEM_FEATURE_ODBC;
            ulFeatures |= (ulong)EnumProCallFeatures.PCOEM_FEATURE_PAB;
            ulFeatures |= (ulong)EnumProCallFeatures.PCOEM_FEATURE_FIRSTPARTY;
            ulFeatures |= (ulong)EnumProCallFeatures.PCOEM_FEATURE_TAPISERVER;
            ulFeatures |= (ulong)EnumProCallFeatures.PCOEM_FEATURE_LDAP;
            ulFeatures |= (ulong)EnumProCallFeatures.PCOEM_FEATURE_KLICKTEL;
            ulFeatures |= (ulong)EnumProCallFeatures.PCOEM_FEATURE_AGENTEL;
            ulFeatures |= (ulong)EnumProCallFeatures.PCOEM_FEATURE_POWERDIALER;
            ulFeatures |= (ulong)EnumProCallFeatures.PCOEM_FEATURE_ALLOWTRIAL;
            ulFeatures |= (ulong)EnumProCallFeatures.PCOEM_FEATURE_NOREQUIREHARDWAREID;
            ulFeatures |= (ulong)EnumProCallFeatures.PCOEM_FEATURE_TOBIT;
            ulFeatures |= (ulong)EnumProCallFeatures.PCOEM_FEATURE_CAPI;

            // The mask holds fifteen flags. Bits 0x1 through 0x800 give 0xFFF and
            // NOREQUIREHARDWAREID, TOBIT and CAPI add 0xE000, giving 0xEFFF (61439).
            // DASTELEFONBUCH (0x10000) is not set, and no enum member uses bit 0x1000.
            return ulFeatures;
        }


        /// <summary>
        /// Both image getters hand back the resource-class properties directly, with no fallback if
        /// a resource yields nothing.
        /// </summary>
        public override Image OEMGetLogoBitmap()
        {
            return Resource_JALLAVIK.logo_jallavik;
        }

        public override Image OEMGetWizardTopBitmap()
        {
            return Resource_JALLAVIK.wizard_top_jallavik;
        }


        /// <summary>
        /// Seven of the eight color IDs are answered here. Only PCOEMCOLOR_USESYSTEM, or a value
        /// outside the enum, reaches the base, which has no case for it and returns Fuchsia.
        /// </summary>
        public override Color OEMGetColor(EnumPCOEMColor eColorID)
        {
            switch (eColorID)
            {
                case EnumPCOEMColor.PCOEMCOLOR_CAPTION:
                    // The three-argument FromArgb sets alpha to 255, so the grey caption, its
                    // lighter gradient and the white body are all opaque.
                    return Color.FromArgb(163, 163, 163);

                case EnumPCOEMColor.PCOEMCOLOR_CAPTION_GRADIENT:
                    return Color.FromArgb(204, 204, 204);

                case EnumPCOEMColor.PCOEMCOLOR_BODY:
                    return Color.FromArgb(255, 255, 255);

                case EnumPCOEMColor.PCOEMCOLOR_BODYTEXT:
                    // The body text, caption text and blend cases return the same values the base
                    // would return.
                    return Color.FromKnownColor(KnownColor.WindowText);

                case EnumPCOEMColor.PCOEMCOLOR_CAPTIONTEXT:
                    return Color.FromKnownColor(KnownColor.ActiveCaptionText);

                case EnumPCOEMColor.PCOEMCOLOR_CONVERSATIONWINDOWBLEND:
                    return Color.Black;

                case EnumPCOEMColor.PCOEMCOLOR_WAVE:
                    // WAVE has a case only here; the base has none and would return Fuchsia for
                    // it.
                    return Color.FromArgb(201, 231, 37);

            }

            return base.OEMGetColor(eColorID);
        }


        /// <summary>
        /// Never calls base.OEMGetProCallString, so any ID missing from this switch returns "" even
        /// where the base has a case. The obsolete enum aliases share the values 13, 54, 56 and 58
        /// with their current names, so they match the same case labels.
        /// </summary>
        public override String OEMGetProCallString(EnumOEMStringIDs eStringID)
        {
            switch (eStringID)
            {
                case EnumOEMStringIDs.PCOEM_CompanyName:
                    return PCOEM.OEMNAME_COMPANY_NAME;

                case EnumOEMStringIDs.PCOEM_OEM_Contact:
                    return PCOEM.OEMNAME_COMPANY_CONTACT;

                case EnumOEMStringIDs.PCOEM_OEM_Web:
                    return PCOEM.OEMNAME_COMPANY_WEB;

                case EnumOEMStringIDs.PCOEM_OEM_Mail:
                    return PCOEM.OEMNAME_COMPANY_Mail;

                case EnumOEMStringIDs.PCOEM_Manufacturer_Web:
                    return PCOEM.OEMNAME_Manufacturer_WEB;

                case EnumOEMStringIDs.PCOEM_Manufacturer_Mail:
                    return PCOEM.OEMNAME_Manufacturer_Mail;

                // Gives Software\JALLAVIK\UCServer\Admin; the other product keys differ only in
                // the last part.
                case EnumOEMStringIDs.PCOEM_RegUCSAdmin:
                    return String.Format("Software\\{0}\\{1}\\Admin",
                        PCOEM.OEMREG_COMPANY, PCOEM.OEMREG_CTIPRODUCT);

                case EnumOEMStringIDs.PCOEM_RegUCServer:
                    return String.Format("Software\\{0}\\{1}\\Server",
                        PCOEM.OEMREG_COMPANY, PCOEM.OEMREG_CTIPRODUCT);

                case EnumOEMStringIDs.PCOEM_RegCtiClient:
                    return String.Format("Software\\{0}\\{1}\\Client",
                        PCOEM.OEMREG_COMPANY, PCOEM.OEMREG_CTIPRODUCT);

                case EnumOEMStringIDs.PCOEM_RegCtiClientMain:
                    return String.Format("Software\\{0}\\{1}\\CtiMain",
                        PCOEM.OEMREG_COMPANY, PCOEM.OEMREG_CTIPRODUCT);

                case EnumOEMStringIDs.PCOEM_RegCtiInstall:
                    return String.Format("Software\\{0}\\{1}\\Install",
                        PCOEM.OEMREG_COMPANY, PCOEM.OEMREG_CTIPRODUCT);

                // The Multiline and MultilineASP keys leave out the product segment and sit
                // directly under the company key.
                case EnumOEMStringIDs.PCOEM_RegCtiTSPMulti:
                    return String.Format("Software\\{0}\\Multiline",
                        PCOEM.OEMREG_COMPANY);

                case EnumOEMStringIDs.PCOEM_RegCtiTSPMultiASP:
                    return String.Format("Software\\{0}\\MultilineASP",
                        PCOEM.OEMREG_COMPANY);

                // The EWS and MAPI calendar IDs resolve to the same key, and their Admin IDs also
                // share one key.
                case EnumOEMStringIDs.PCOEM_RegEEWSCalSvc:
                    return String.Format("Software\\{0}\\CalendarReplication",
                        PCOEM.OEMREG_COMPANY);

                case EnumOEMStringIDs.PCOEM_RegEEWSCalSvcAdmin:
                    return String.Format("Software\\{0}\\CalendarReplication\\Admin",
                        PCOEM.OEMREG_COMPANY);

                case EnumOEMStringIDs.PCOEM_RegEMapiCalSvc:
                    return String.Format("Software\\{0}\\CalendarReplication",
                        PCOEM.OEMREG_COMPANY);

                case EnumOEMStringIDs.PCOEM_RegEMapiCalSvcAdmin:
                    return String.Format("Software\\{0}\\CalendarReplication\\Admin",
                        PCOEM.OEMREG_COMPANY);

                // The web-services key uses the fixed subkey MobileService and is not derived from
                // the web-services product name.
                case EnumOEMStringIDs.PCOEM_RegEUcWebServices:
                    return String.Format("Software\\{0}\\MobileService",
                        PCOEM.OEMREG_COMPANY);

                // The MetaDirectory admin and server IDs return the same key.
                case EnumOEMStringIDs.PCOEM_RegMetaAdmin:
                    return String.Format("Software\\{0}\\MetaDirectory2",
                        PCOEM.OEMREG_COMPANY);

                case EnumOEMStringIDs.PCOEM_RegMetaServer:
                    return String.Format("Software\\{0}\\MetaDirectory2",
                        PCOEM.OEMREG_COMPANY);

                case EnumOEMStringIDs.PCOEM_RegAnalytics:
                    return String.Format("Software\\{0}\\Analytics",
                        PCOEM.OEMREG_COMPANY);

                case EnumOEMStringIDs.PCOEM_RegSearchInterceptor:
                    return String.Format("Software\\{0}\\SearchInterceptorForLync",
                        PCOEM.OEMREG_COMPANY);

                // All three background image resource names are empty, so callers get "" for them.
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

                // Ports come back as decimal text, because the method returns only strings;
                // callers must parse them.
                case EnumOEMStringIDs.PCOEM_UCServerAdminPort:
                    return "7221";

                case EnumOEMStringIDs.PCOEM_UCServerFindCastServerPort:
                    return "7230";

                case EnumOEMStringIDs.PCOEM_UCServerLockInstanceMutex:
                    return "ECSrvMutex";

                case EnumOEMStringIDs.PCOEM_UCServerRunMutex:
                    return "ECSrvRunMutex";

                case EnumOEMStringIDs.PCOEM_UCServerHiddenMainWnd:
                    // This window name is a literal and is not built from the company or product
                    // fields, so changing those fields does not change it.
                    return "jallavik UCServer Hidden Main";

                case EnumOEMStringIDs.PCOEM_CtiProCallExeFileName:
                    return "ECtiClient.exe";

                case EnumOEMStringIDs.PCOEM_CtiProCallOutlookAddInFilename:
                    return "CtiClientOutlookAddIn.dll";

                case EnumOEMStringIDs.PCOEM_CtiProCallOutlookAddToolbar:
                    return PCOEM.OEMNAME_ProCallToolbarName;

                case EnumOEMStringIDs.PCOEM_CtiProCallOutlookCategory:
                    return PCOEM.OEMNAME_ProCallOutlookCategory;

                case EnumOEMStringIDs.PCOEM_NameCtiProCallProduct:
                    return PCOEM.OEMNAME_PRODUCT_PROCALL;

                case EnumOEMStringIDs.PCOEM_NameUCServerProduct:
                    return PCOEM.OEMNAME_PRODUCT_UCSERVER;

                case EnumOEMStringIDs.PCOEM_NameUCServerProductShort:
                    return PCOEM.OEMNAME_PRODUCT_UCSERVER_SHORT;

                case EnumOEMStringIDs.PCOEM_NameEEWSCalSvc:
                    return PCOEM.OEMNAME_PRODUCT_EEWSCalSvc;

                case EnumOEMStringIDs.PCOEM_NameEMapiCalSvc:
                    return PCOEM.OEMNAME_PRODUCT_EMapiCalSvc;

                case EnumOEMStringIDs.PCOEM_NameMetaDirectory:
                    return PCOEM.OEMNAME_PRODUCT_METADIR;

                case EnumOEMStringIDs.PCOEM_NameSIPProxy:
                    return PCOEM.OEMNAME_PRODUCT_SIPProxy;

                case EnumOEMStringIDs.PCOEM_NameXMPPProxy:
                    return PCOEM.OEMNAME_PRODUCT_XMPPProxy;

                case EnumOEMStringIDs.PCOEM_NameEUcWebServices:
                    return PCOEM.OEMNAME_PRODUCT_EUcWebServices;

                case EnumOEMStringIDs.PCOEM_NameAnalytics:
                    return PCOEM.OEMNAME_PRODUCT_Analytics;

                case EnumOEMStringIDs.PCOEM_NameTurnStun:
                    return PCOEM.OEMNAME_PRODUCT_EReStunSvc;

                case EnumOEMStringIDs.PCOEM_NameTurnStunAdmin:
                    return PCOEM.OEMNAME_PRODUCT_EReStunSvcAdmin;

                case EnumOEMStringIDs.PCOEM_NameUCWebServer:
                    return PCOEM.OEMNAME_PRODUCT_UCWebServer;

                case EnumOEMStringIDs.PCOEM_NameSearchInterceptor:
                    return PCOEM.OEMNAME_PRODUCT_SearchInterceptor;
            }

            // IDs with no case, such as PCOEM_RegSIPProxy, PCOEM_RegXMPPProxy, PCOEM_RegTurnStun
            // or PCOEM_RegUCECSTADrivers, end up here and return "".
            return "";
        }

        /// <summary>
        /// Order matters. The base conversion runs first so "JALLAVIK" and "CtiServer" are
        /// rewritten before any placeholder is expanded. Example: "Welcome to PRODUCT_NAME and
        /// PN_SERVER" becomes "Welcome to ProCall and jallavik UCServer".
        /// </summary>
        public override string OEMConvertString(string szString)
        {
            // Each later Replace works on the result of the earlier ones, so text inserted by one
            // placeholder can be rewritten again by a later step.
            string szReplaced = base.OEMConvertString(szString);
            szReplaced = szReplaced.Replace("PRODUCT_NAME", OEMGetProCallString(EnumOEMStringIDs.PCOEM_NameCtiProCallProduct));
            // Expands to the full server name "jallavik UCServer", not the short "UCServer".
            szReplaced = szReplaced.Replace("PN_SERVER", OEMGetProCallString(EnumOEMStringIDs.PCOEM_NameUCServerProduct));
            szReplaced = szReplaced.Replace("APP_NAME", OEMGetProCallString(EnumOEMStringIDs.PCOEM_NameCtiProCallProduct));
            // APP_ANALYTICS becomes ProCall Analytics at this point; the final ProCall step then
            // rewrites its first word.
            szReplaced = szReplaced.Replace("APP_ANALYTICS", OEMGetProCallString(EnumOEMStringIDs.PCOEM_NameAnalytics));
            szReplaced = szReplaced.Replace("APP_METADIR", OEMGetProCallString(EnumOEMStringIDs.PCOEM_NameMetaDirectory));
            // The base pass has already replaced CtiServer, so this step only matters if one of
            // the expanded values contains CtiServer, and none of the current values do.
            szReplaced = szReplaced.Replace("CtiServer", "UCServer");
            // Like every Replace here, this is case-sensitive: Mobile service in lower case is
            // left alone.
            szReplaced = szReplaced.Replace("Mobile Service", "Web Services");
            // Runs last, so it also catches ProCall inside values inserted above. For example,
            // "APP_ANALYTICS" becomes the product name followed by " Analytics". With the current
            // value ProCall, the text stays the same.
            szReplaced = szReplaced.Replace("ProCall", OEMGetProCallString(EnumOEMStringIDs.PCOEM_NameCtiProCallProduct));

            return szReplaced;
        }
    }
}
