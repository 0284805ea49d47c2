namespace Jallavik.Shared.Common
{
  /// <summary>
  /// Defaults and data-source identifiers shared across the client; the DB strings must match the
  /// identifiers used by the native code.
  /// </summary>
  public static class Constants
  {
    public const int UCServerDefaultPort = 7222;
    public const string UCServerDefaultLocationName = "Default";

    #region DB Identifier from C++ Code
    //DBEntries
    public const string EntryIDDB_PCDB_Dynamic = "DB15"; // dynamic (autocreate) phonebooks  e.g. via Scripting
    /// <summary>
    /// Each identifier is "DB" followed by two digits. These values must stay unique, because
    /// GetEntryStoreIDFromDBID switches on them.
    /// </summary>
    public const string EntryIDDB_PCDB_Phonebooks = "DB16"; //PCDB Phonebooks
    public const string EntryIDDB_PCDB_StepAhead = "DB17";
    public const string EntryIDDB_PCDB_ClientFunction = "DB18";
    public const string EntryIDDB_PCDB_DatevOCompact = "DB19";   // classic
    public const string EntryIDDB_PCDB_DatevOClassic = "DB20";   // comfort client
    public const string EntryIDDB_PCDB_DatevOComfort = "DB21";   // comfort server
    public const string EntryIDDB_PCDB_PBX = "DB22";
    public const string EntryIDDB_Federation = "DB23";
    public const string EntryIDDB_PCDB_SDK = "DB24";
    public const string EntryIDDB_PCDB_DatevSDD = "DB25";      // SDD-Adapter for DatevOL
    public const string EntryIDDB_PCDB_Favorites = "DB26";     // OutlookRibbonClass FavoritesPhonebook
    public const string EntryIDDB_PCDB_SQLite = "DB27";        // EntityFrameworkAccess SQLite-Adapter
    public const string EntryIDDB_PCDB_Meta4 = "DB28"; //PCDB Meta4
    public const string EntryIDDB_MobilePhonebook = "DB29"; //Mobile App
    public const string EntryIDDB_VCF = "DB30";
    public const string EntryIDDB_PCDB_ExactOnline = "DB31";   // exact online Adapter
    public const string EntryIDDB_PCDB_ECOMContact = "DB32";   //eCOM logic
    public const string EntryIDDB_PCDB_FerrariWebService = "DB33";   // Ferrari web service
    public const string EntryIDDB_PCDB_MERGECONTACTS = "DB34"; //PCDB Merge-Contacts
    public const string EntryIDDB_PCDB_ANONYMOUS = "DB35"; //PCDB Anonymous Contacts mostly based on AddressListInternal on Serverside or separate
    public const string EntryIDDB_PCDB_MOBILEDEVICE = "DB36"; //Mobile Device (e.g. Bluetooth)
    public const string EntryIDDB_PCDB_EWS = "DB37"; //EWS AddIn
    public const string EntryIDDB_PCDB_WINDOWSSTORE = "DB38"; //WindowsStore AddIn
    public const string EntryIDDB_PCDB_GOOGLE = "DB39"; //Google AddIn
    /// <summary>
    /// DB99 sits outside the contiguous DB15 to DB39 range.
    /// </summary>
    public const string EntryIDDB_PCDB_Text = "DB99"; //TEST Text generic

    //DB01 from ProCall, shall be PCDB_ProCallEx22
    public const string EntryIDDB_ProCallExpress22 = "DB01";
    //DB02 from ProCall, shall be AOL, which is not anymore used by ProCallX3
    public const string EntryIDDB_WindowsAddressbook = "DB02";
    //DB03 from ProCall, shall be PCDB_MicrosoftExchange
    public const string EntryIDDB_MapiExchange = "DB03";
    //DB04 from ProCall, shall be PCDB_OutlookPersonalAdressbook
    public const string EntryIDDB_MapiPersonalAddressbook = "DB04";
    //DB05 from ProCall, shall be PCDB_LotusNotes
    public const string EntryIDDB_LotusNotes = "DB05";
    //DB06 from ProCall, shall be PCDB_ODBCDatasource
    public const string EntryIDDB_ODBC = "DB06";
    //DB07 from ProCall, shall be PCDB_LDAPStandard
    public const string EntryIDDB_LDAP = "DB07";
    //DB08 from ProCall, shall be PCDB_LDAPMicrosoftActiveDirectory
    public const string EntryIDDB_LDAPActiveDirectory = "DB08";
    //DB09 from ProCall, shall be PCDB_TobitDavide
    public const string EntryIDDB_TobitDavid = "DB09";
    //DB10 from ProCall, shall be PCDB_ADODataSource
    public const string EntryIDDB_ADODatasource = "DB10";
    //DB11 from ProCall, shall be PCDB_CtiServerDataSource
    public const string EntryIDDB_UCServer = "DB11";
    /// <summary>
    /// Same value as EntryIDDB_UCServer. Only one of the two can appear as a case label in the
    /// switch below.
    /// </summary>
    public const string EntryIDDB_CtiServer = "DB11";
    //DB12 from ProCall, shall be PCDB_AbacusAdressen
    public const string EntryIDDB_AbacusAddressen = "DB12";
    //DB13 from ProCall, shall be PCDB_AbacusKontakte
    public const string EntryIDDB_AbacusKontakte = "DB13";
    //DB14 from ProCall, shall be PCDB_MicrosoftCRM
    public const string EntryIDDB_MicrosoftCRM1_SOAP = "DB14";
    #endregion

    /// <summary>
    /// Maps a data-source identifier to a readable container name. Null or blank input returns an
    /// empty string, and unknown identifiers still produce a name.
    /// </summary>
    public static string GetEntryStoreIDFromDBID(string sEntryDBID)
    {
      string sEntryStoreContainerID = string.Empty;
      if (string.IsNullOrWhiteSpace(sEntryDBID))
      {
        return sEntryStoreContainerID;
      }

      // Input is trimmed and upper-cased, so " db16 " matches DB16. ToUpper uses the current
      // culture.
      sEntryDBID = sEntryDBID.Trim().ToUpper();

      switch (sEntryDBID)
      {
        case EntryIDDB_ProCallExpress22: sEntryStoreContainerID = "ProCall Express 2.2"; break;
        case EntryIDDB_WindowsAddressbook: sEntryStoreContainerID = "Windows Addressbook"; break;
        case EntryIDDB_MapiExchange: sEntryStoreContainerID = "Exchange (Mapi)"; break;
        case EntryIDDB_MapiPersonalAddressbook: sEntryStoreContainerID = "Mapi Addressbook (Personal Adressbook)"; break;
        case EntryIDDB_LotusNotes: sEntryStoreContainerID = "IBM Notes Datasource"; break;
        case EntryIDDB_ODBC: sEntryStoreContainerID = "ODBC Datasource"; break;
        case EntryIDDB_LDAP: sEntryStoreContainerID = "LDAP Datasource"; break;
        case EntryIDDB_LDAPActiveDirectory: sEntryStoreContainerID = "LDAP ActiveDirectory"; break;
        case EntryIDDB_TobitDavid: sEntryStoreContainerID = "Tobit David Datasource"; break;
        case EntryIDDB_ADODatasource: sEntryStoreContainerID = "ADO Datasource"; break;
        // This case also covers EntryIDDB_CtiServer, because it has the same "DB11" value.
        case EntryIDDB_UCServer: sEntryStoreContainerID = "CtiServer"; break;

        case EntryIDDB_AbacusAddressen: sEntryStoreContainerID = "Abacus Addressen"; break;
        case EntryIDDB_AbacusKontakte: sEntryStoreContainerID = "Abacus Kontakte"; break;

        case EntryIDDB_MicrosoftCRM1_SOAP: sEntryStoreContainerID = "Microsoft CRM 1 (SOAP)"; break;

        case EntryIDDB_PCDB_Dynamic: sEntryStoreContainerID = "PCDB DYNAMIC"; break;

        //PCDB
        case EntryIDDB_PCDB_Phonebooks: sEntryStoreContainerID = "PCDB PHONEBOOKS"; break;
        case EntryIDDB_PCDB_StepAhead: sEntryStoreContainerID = "PCDB StepAhead"; break;
        case EntryIDDB_PCDB_ClientFunction: sEntryStoreContainerID = "PCDB ClientFunction"; break;
        case EntryIDDB_PCDB_DatevOCompact: sEntryStoreContainerID = "PCDB DatevOCompact"; break;
        case EntryIDDB_PCDB_DatevOClassic: sEntryStoreContainerID = "PCDB DatevOClassic"; break;
        case EntryIDDB_PCDB_DatevOComfort: sEntryStoreContainerID = "PCDB DatevOComfort"; break;
        case EntryIDDB_PCDB_PBX: sEntryStoreContainerID = "PCDB PBX"; break;
        case EntryIDDB_Federation: sEntryStoreContainerID = "Federation"; break;
        case EntryIDDB_PCDB_SDK: sEntryStoreContainerID = "PCDB SDK"; break;
        case EntryIDDB_PCDB_DatevSDD: sEntryStoreContainerID = "PCDB DatevSDD"; break;
        case EntryIDDB_PCDB_Favorites: sEntryStoreContainerID = "PCDB Favorites"; break;
        case EntryIDDB_PCDB_SQLite: sEntryStoreContainerID = "PCDB SQLite"; break;
        case EntryIDDB_PCDB_Meta4: sEntryStoreContainerID = "PCDB Meta4"; break;
        case EntryIDDB_MobilePhonebook: sEntryStoreContainerID = "PCDB Mobile Phonebook"; break;
        case EntryIDDB_VCF: sEntryStoreContainerID = "PCDB VCF"; break;
        case EntryIDDB_PCDB_ExactOnline: sEntryStoreContainerID = "PCDB ExactOnline"; break;
        case EntryIDDB_PCDB_ECOMContact: sEntryStoreContainerID = "PCDB IECOMContact"; break;
        case EntryIDDB_PCDB_FerrariWebService: sEntryStoreContainerID = "PCDB Ferrari-WebService"; break;
        case EntryIDDB_PCDB_MERGECONTACTS: sEntryStoreContainerID = "PCDB Merge-Contacts"; break;
        case EntryIDDB_PCDB_ANONYMOUS: sEntryStoreContainerID = "PCDB AnonymousContact"; break;
        case EntryIDDB_PCDB_MOBILEDEVICE: sEntryStoreContainerID = "PCDB Mobile Device (Bluetooth)"; break;
        case EntryIDDB_PCDB_EWS: sEntryStoreContainerID = "PCDB EWS AddIn"; break;
        case EntryIDDB_PCDB_WINDOWSSTORE: sEntryStoreContainerID = "PCDB WindowsContacts AddIn"; break;
        case EntryIDDB_PCDB_GOOGLE: sEntryStoreContainerID = "PCDB Google AddIn"; break;
        // DB99 maps to "PCDB Text".
        case EntryIDDB_PCDB_Text: sEntryStoreContainerID = "PCDB Text"; break;

        default:
          // Unknown identifiers keep their normalized form: "db50" becomes "PCDB DB50".
          sEntryStoreContainerID = "PCDB " + sEntryDBID;
          break;
      }

      return sEntryStoreContainerID;
    }

  }
}
