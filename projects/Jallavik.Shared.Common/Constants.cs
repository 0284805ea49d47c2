/*
 * Holds fixed default values and the short codes that name address-book sources. Each code is "DB"
 * followed by two digits. GetEntryStoreIDFromDBID turns a code into a readable source name. It
 * accepts codes in any letter case and with surrounding blanks. For a code it does not know, it
 * builds a generic label from the code itself instead of failing.
 */
namespace Jallavik.Shared.Common
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public static class Constants
    {
        /// <summary>
        /// Default port and location name for the UC server connection; nothing in this class reads
        /// them.
        /// </summary>
        public const int UCServerDefaultPort = 7222;
        public const string UCServerDefaultLocationName = "Default";

        // PhoneBook ID ...
        public const string EntryIDDB_ProCallExpress22 = "DB01";
        /// <summary>
        /// The codes run DB01 to DB39 without gaps, with DB99 set apart for the text source. A new
        /// source needs a fresh code, and a case in GetEntryStoreIDFromDBID if it should get its
        /// own display name.
        /// </summary>
        public const string EntryIDDB_WindowsAddressbook = "DB02";
        public const string EntryIDDB_MapiExchange = "DB03";
        public const string EntryIDDB_MapiPersonalAddressbook = "DB04";
        public const string EntryIDDB_LotusNotes = "DB05";
        public const string EntryIDDB_ODBC = "DB06";
        public const string EntryIDDB_LDAP = "DB07";
        public const string EntryIDDB_LDAPActiveDirectory = "DB08";
        public const string EntryIDDB_TobitDavid = "DB09";
        public const string EntryIDDB_ADODatasource = "DB10";
        public const string EntryIDDB_UCServer = "DB11";
        /// <summary>
        /// Shares the value "DB11" with EntryIDDB_UCServer. C# case labels must be distinct, so
        /// only one of the two constants can appear in the switch below, and either code maps to
        /// "CtiServer".
        /// </summary>
        public const string EntryIDDB_CtiServer = "DB11";
        public const string EntryIDDB_AbacusAddressen = "DB12";
        public const string EntryIDDB_AbacusKontakte = "DB13";
        public const string EntryIDDB_MicrosoftCRM1_SOAP = "DB14";
        public const string EntryIDDB_PCDB_Dynamic = "DB15";
        public const string EntryIDDB_PCDB_Phonebooks = "DB16";
        public const string EntryIDDB_PCDB_StepAhead = "DB17";
        public const string EntryIDDB_PCDB_ClientFunction = "DB18";
        public const string EntryIDDB_PCDB_DatevOCompact = "DB19";
        public const string EntryIDDB_PCDB_DatevOClassic = "DB20";
        public const string EntryIDDB_PCDB_DatevOComfort = "DB21";
        public const string EntryIDDB_PCDB_PBX = "DB22";
        public const string EntryIDDB_Federation = "DB23";
        public const string EntryIDDB_PCDB_SDK = "DB24";
        public const string EntryIDDB_PCDB_DatevSDD = "DB25";
        public const string EntryIDDB_PCDB_Favorites = "DB26";
        public const string EntryIDDB_PCDB_SQLite = "DB27";
        public const string EntryIDDB_PCDB_Meta4 = "DB28";
        public const string EntryIDDB_MobilePhonebook = "DB29";
        public const string EntryIDDB_VCF = "DB30";
        public const string EntryIDDB_PCDB_ExactOnline = "DB31";
        public const string EntryIDDB_PCDB_ECOMContact = "DB32";
        public const string EntryIDDB_PCDB_FerrariWebService = "DB33";
        public const string EntryIDDB_PCDB_MERGECONTACTS = "DB34";
        public const string EntryIDDB_PCDB_ANONYMOUS = "DB35";
        public const string EntryIDDB_PCDB_MOBILEDEVICE = "DB36";
        public const string EntryIDDB_PCDB_EWS = "DB37";
        public const string EntryIDDB_PCDB_WINDOWSSTORE = "DB38";
        public const string EntryIDDB_PCDB_GOOGLE = "DB39";
        public const string EntryIDDB_PCDB_Text = "DB99";


        public static string GetEntryStoreIDFromDBID(string sEntryDBID)
        {
            // Null or blank input returns an empty string, not the "PCDB " fallback label.
            if (string.IsNullOrWhiteSpace(sEntryDBID))
            {
                return string.Empty;
            }

            // The value is upper-cased, and the switch cases depend on
            // that, because every constant is written as upper-case "DB" plus two digits.
            string sUpperDbID = sEntryDBID.Trim().ToUpper();
            // Cases match whole trimmed codes. For example, " db05 " becomes "DB05" and returns
            // "IBM Notes Datasource".
            switch (sUpperDbID)
            {
                case EntryIDDB_ProCallExpress22: return "ProCall Express 2.2";
                case EntryIDDB_WindowsAddressbook: return "Windows Addressbook";
                case EntryIDDB_MapiExchange: return "Exchange (Mapi)";
                case EntryIDDB_MapiPersonalAddressbook: return "Mapi Addressbook (Personal Adressbook)";
                case EntryIDDB_LotusNotes: return "IBM Notes Datasource";
                case EntryIDDB_ODBC: return "ODBC Datasource";
                case EntryIDDB_LDAP: return "LDAP Datasource";
                case EntryIDDB_LDAPActiveDirectory: return "LDAP ActiveDirectory";
                case EntryIDDB_TobitDavid: return "Tobit David Datasource";
                case EntryIDDB_ADODatasource: return "ADO Datasource";
                case EntryIDDB_UCServer: return "CtiServer";
                case EntryIDDB_AbacusAddressen: return "Abacus Addressen";
                case EntryIDDB_AbacusKontakte: return "Abacus Kontakte";
                case EntryIDDB_MicrosoftCRM1_SOAP: return "Microsoft CRM 1 (SOAP)";
                case EntryIDDB_PCDB_Dynamic: return "PCDB DYNAMIC";
                case EntryIDDB_PCDB_Phonebooks: return "PCDB PHONEBOOKS";
                case EntryIDDB_PCDB_StepAhead: return "PCDB StepAhead";
                case EntryIDDB_PCDB_ClientFunction: return "PCDB ClientFunction";
                case EntryIDDB_PCDB_DatevOCompact: return "PCDB DatevOCompact";
                case EntryIDDB_PCDB_DatevOClassic: return "PCDB DatevOClassic";
                case EntryIDDB_PCDB_DatevOComfort: return "PCDB DatevOComfort";
                case EntryIDDB_PCDB_PBX: return "PCDB PBX";
                case EntryIDDB_Federation: return "Federation";
                case EntryIDDB_PCDB_SDK: return "PCDB SDK";
                case EntryIDDB_PCDB_DatevSDD: return "PCDB DatevSDD";
                case EntryIDDB_PCDB_Favorites: return "PCDB Favorites";
                case EntryIDDB_PCDB_SQLite: return "PCDB SQLite";
                case EntryIDDB_PCDB_Meta4: return "PCDB Meta4";
                case EntryIDDB_MobilePhonebook: return "PCDB Mobile Phonebook";
                case EntryIDDB_VCF: return "PCDB VCF";
                case EntryIDDB_PCDB_ExactOnline: return "PCDB ExactOnline";
                case EntryIDDB_PCDB_ECOMContact: return "PCDB IECOMContact";
                case EntryIDDB_PCDB_FerrariWebService: return "PCDB Ferrari-WebService";
                case EntryIDDB_PCDB_MERGECONTACTS: return "PCDB Merge-Contacts";
                case EntryIDDB_PCDB_ANONYMOUS: return "PCDB AnonymousContact";
                case EntryIDDB_PCDB_MOBILEDEVICE: return "PCDB Mobile Device (Bluetooth)";
                case EntryIDDB_PCDB_EWS: return "PCDB EWS AddIn";
                case EntryIDDB_PCDB_WINDOWSSTORE: return "PCDB WindowsContacts AddIn";
                case EntryIDDB_PCDB_GOOGLE: return "PCDB Google AddIn";
                case EntryIDDB_PCDB_Text: return "PCDB Text";
            }
            // Unknown codes are echoed in upper case behind a generic prefix. For example, "db40"
            // gives "PCDB DB40", and "x" gives "PCDB X".
            return "PCDB " + sUpperDbID;
        }
    }
}
