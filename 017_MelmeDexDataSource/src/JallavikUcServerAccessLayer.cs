/*
 * Reads groups, users, database settings, the server version and licensed feature counts from a UC
 * server over an admin session, and checks a user's own login. Each method that opens a session
 * reads the "host:port" connection string from the injected configuration manager, connects
 * through ConnectToUCServer (or, for credentials, logs in directly), and holds that session in the
 * shared _ucUser field. The finally block logs off and clears the field. Server model objects are
 * copied field by field into the UCServer.Analytics* types before being handed back. The database
 * settings are cached in a static field until Reset clears it. A configuration manager must be
 * supplied through Create or Init before any other call, because every path dereferences it.
 */
using MelmeDex.DataSource;
using MelmeDex.DataSource.UCServer;
using CalteDex;
using System;
using System.Collections.Generic;
using System.Linq;
using Common = Jallavik.Shared.Common;
using NLog;
using NLog.Config;
using RennoTro.Model;

namespace MelmeDex.DataSource
{
    /// <summary>
    /// Callers get a configured instance either from Create, which also applies the logging
    /// configuration, or from the public constructor followed by Init.
    /// </summary>
    public class JallavikUcServerAccessLayer : IJallavikUcServerAccessLayer
    {
        #region get static data from the ucserver

        /// <summary>
        /// Retrieves team and user data from the ucserver.
        /// Here the general informations about the groups and for the backward compatibility the users also
        /// are delivered, because some servers dont support the user profile api.
        /// </summary>
        public bool GetUserGroupAndProfilesFromServer(out List<UCServer.AnalyticsGroupProfile> groups,out List<UCServer.AnalyticsUserProfile> users)
        {
            // Both out lists are created before the configuration check, so a false result still
            // hands the caller empty lists rather than null.
            groups = new List<UCServer.AnalyticsGroupProfile>();
            users = new List<UCServer.AnalyticsUserProfile>();
            List<RennoTro.Model.GroupProfile> gl = new List<RennoTro.Model.GroupProfile>();
            List<RennoTro.Model.UserProfile> ul = new List<RennoTro.Model.UserProfile>();

            // A missing or malformed connection string ends the call here, before any session is
            // opened.
            if (!IsUCServerConfigurated())
                return false;

            RennoTro.ErrorInfo error = null;

            try
            {
                _log.Debug("Retrieve group and member informations from the ucserver");

                if (ConnectToUCServer(out _ucUser, out error))
                {
                    _log.Trace("The login to the ucserver as admin was successfully.");

                    // Only enabled groups are requested, so the groups list never contains a
                    // disabled group from the server.
                    gl = _ucUser.Admin.GetAllEnabledGroups();

                    #region convert informations

                    // Each server group becomes a new AnalyticsGroupProfile, so the caller's list
                    // is independent of the server model list.
                    foreach (RennoTro.Model.GroupProfile ag in gl)
                    {
                        UCServer.AnalyticsGroupProfile tmp = new UCServer.AnalyticsGroupProfile();
                        tmp.bEnabled = ag.bEnabled;
                        // The leader rights and the group rights are each copied into their own
                        // new AnalyticsUserDynamicRights, so the output does not hold the server's
                        // rights objects.
                        UCServer.AnalyticsUserDynamicRights td1 = new UCServer.AnalyticsUserDynamicRights();
                        td1.PhoneControlRightsPrimary = ag.groupLeaderRightDetails.PhoneControlRightsPrimary;
                        td1.PhoneControlRightsSecondary = ag.groupLeaderRightDetails.PhoneControlRightsSecondary;
                        td1.PresenceRights = ag.groupLeaderRightDetails.PresenceRights;
                        td1.sContactID = ag.groupLeaderRightDetails.sContactID;
                        td1.NotSet = ag.groupLeaderRightDetails.NotSet;
                        UCServer.AnalyticsUserDynamicRights td2 = new UCServer.AnalyticsUserDynamicRights();

                        td2.PhoneControlRightsPrimary = ag.groupRightDetails.PhoneControlRightsPrimary;
                        td2.PhoneControlRightsSecondary = ag.groupRightDetails.PhoneControlRightsSecondary;
                        td2.PresenceRights = ag.groupRightDetails.PresenceRights;
                        td2.sContactID = ag.groupRightDetails.sContactID;
                        td2.NotSet = ag.groupRightDetails.NotSet;

                        tmp.groupLeaderRightDetails = td1;
                        tmp.groupRightDetails = td2;
                        tmp.lGroupProfileVersion = ag.lGroupProfileVersion;
                        tmp.lGroupStaticRights = ag.lGroupStaticRights;
                        tmp.memberDNPathList = ag.memberDNPathList;
                        tmp.sDNPath = ag.sDNPath;
                        tmp.sGroupCoLeaderDN = ag.sGroupCoLeaderDN;
                        tmp.sGroupLeaderDN = ag.sGroupLeaderDN;
                        tmp.sGroupName = ag.sGroupName;
                        tmp.sObjectGuid = ag.sObjectGuid;
                        tmp.sObjectSid = ag.sObjectSid;
                        tmp.sPhoneNumber = ag.sPhoneNumber;
                        tmp.sPhoneSecondary = ag.sPhoneSecondary;
                        groups.Add(tmp);
                    }

                    _log.Debug("{0} groups delivered from the ucserver", groups.Count);

                    // All user profiles are fetched for backward compatibility, as the summary
                    // above describes.
                    ul = _ucUser.Admin.GetUserProfiles(RennoTro.E_USERPROFILE_FILTER.USERPROFILE_FILTER_ALL, false);

                    foreach (RennoTro.Model.UserProfile up in ul)
                    {
                        UCServer.AnalyticsUserProfile tmp = new UCServer.AnalyticsUserProfile();
                        tmp.lMonitorLineRights = up.lMonitorLineRights;
                        tmp.bEnabled = up.bEnabled;
                        tmp.lUserStaticRights = up.lUserStaticRights;
                        tmp.sCallRecordingNumber = up.sCallRecordingNumber;
                        tmp.sDNPath = up.sDNPath;
                        // A profile without a remote contact is delivered without a display name.
                        tmp.sDisplayName = up.remoteContact != null ? up.remoteContact.sDisplayName : null;
                        // A non-empty last name replaces the contact's display name, and a first
                        // name is then appended after a space. For example, last "Last" and first
                        // "First" give "Last First". If only a first name is set, it is appended
                        // to the display name. A null display name concatenates as empty, giving "
                        // First".
                        if (up.remoteContact != null && !string.IsNullOrEmpty(up.remoteContact.sLastName))
                            tmp.sDisplayName = up.remoteContact.sLastName;
                        if (up.remoteContact != null && !string.IsNullOrEmpty(up.remoteContact.sFirstName))
                            tmp.sDisplayName = tmp.sDisplayName + " " + up.remoteContact.sFirstName;
                        tmp.sHomeServer = up.sHomeServer;
                        tmp.sMailboxNumber = up.sMailboxNumber;
                        tmp.sObjectGuid = up.sObjectGuid;
                        tmp.sPassword = up.sPassword;
                        tmp.sPhoneNumber = up.sPhoneNumber;
                        tmp.sPhoneSecondary = up.sPhoneSecondary;
                        tmp.sSAMAccountName = up.sSAMAccountName;
                        tmp.sUserName = up.sUserName;
                        tmp.sSIPUri = up.sSIPUri;
                        tmp.userMonitorLineList = up.userMonitorLineList;
                        // The e-mail falls back from sEMail to sEMail2 to sEMail3, keeping the
                        // first non-empty one. If there is no remote contact, it is left unset.
                        if (up.remoteContact != null)
                        {
                            tmp.sEMail = up.remoteContact.sEMail;
                            if (string.IsNullOrEmpty(tmp.sEMail))
                                tmp.sEMail = up.remoteContact.sEMail2;
                            if (string.IsNullOrEmpty(tmp.sEMail))
                                tmp.sEMail = up.remoteContact.sEMail3;
                        }
                        users.Add(tmp);
                    }

                    _log.Debug("{0} users delivered from the ucserver", ul.Count);
                    #endregion
                    // The session is logged off here on success and again in the finally block,
                    // which also clears _ucUser.
                    _ucUser.Admin.Logoff();

                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                _log.Error("Error occured during retrieve of team and member informations from the ucserver: ", e);
                return false;
            }
            finally
            {
                _ucUser.Admin.Logoff();
                _ucUser = null;
            }
        }

        #endregion


        #region user management

        /// <summary>
        /// Returns true without contacting the server or reading the configuration.
        /// </summary>
        public bool VerifyUCServerConnection()
        {
            return true;
        }

        #endregion

        /// <summary>
        /// If a signal captured that the configuration for ucserver has changed, then we delete all pending or stored
        /// objects. After these a new connection must be established.
        /// </summary>
        public void Reset()
        {
            // We must release all pending ucserver informations.
            _databaseSettings = null;
        }

        /// <summary>
        /// Static, so every instance writes through the same logger.
        /// </summary>
        static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Static cache of the last successfully read database settings, shared by all instances.
        /// It is set by GetDatabaseManagerSettings and cleared by Reset or by a failed read.
        /// </summary>
        static RennoTro.Model.DatabaseManagerSettings _databaseSettings = null;

        #region Configuration values from the ucserver

        /// <summary>
        /// The database settings of the ucserver
        /// </summary>
        public bool GetDatabaseManagerSettings(out MelmeDex.DataSource.UCServer.AnalyticsDatabaseManagerSettings databaseSettings, out MelmeDex.DataSource.UCServer.UCServerErrorInfo ucerror)
        {
            RennoTro.Model.DatabaseManagerSettings databaseManagerSettings = null;
            RennoTro.ErrorInfo error=null;

            databaseSettings = null;
            ucerror = null;

            if (!IsUCServerConfigurated())
                return false;

            // On a cache hit, the settings are copied into a new Analytics object without
            // connecting, so callers never receive the cached instance itself.
            if (_databaseSettings != null)
            {
                databaseSettings = new UCServer.AnalyticsDatabaseManagerSettings();
                databaseSettings.sAppointmentTable = _databaseSettings.sAppointmentTable;
                databaseSettings.sConversationTable = _databaseSettings.sConversationTable;
                databaseSettings.sDatabaseName = _databaseSettings.sDatabaseName;
                databaseSettings.sEngine = _databaseSettings.sEngine;
                databaseSettings.sFilePath = _databaseSettings.sFilePath;
                databaseSettings.sJournalTable = _databaseSettings.sJournalTable;
                databaseSettings.sLoginName = _databaseSettings.sLoginName;
                databaseSettings.sOfflineTable = _databaseSettings.sOfflineTable;
                databaseSettings.sPassword = _databaseSettings.sPassword;
                databaseSettings.sServer = _databaseSettings.sServer;
                databaseSettings.sTaskTable = _databaseSettings.sTaskTable;
                databaseSettings.sTrackerTable = _databaseSettings.sTrackerTable;
                return true;
            }

            try
            { 
                // On a successful login, ConnectToUCServer leaves error null, so the copy below
                // runs only if the connector reported something anyway.
                if (ConnectToUCServer(out _ucUser, out error))
                {
                    if (error != null)
                    {
                        ucerror = new UCServer.UCServerErrorInfo();
                        ucerror.lError = error.lError;
                        ucerror.lResult = error.lResult;
                        ucerror.sError = error.sError;
                    }

                    bool erg = _ucUser.Admin.GetDatabaseManagerSettings(ref databaseManagerSettings);
                    // The result is stored in the cache before erg is checked, and the out object
                    // is filled from it either way.
                    _databaseSettings = databaseManagerSettings;

                    databaseSettings = new UCServer.AnalyticsDatabaseManagerSettings();
                    databaseSettings.sAppointmentTable = _databaseSettings.sAppointmentTable;
                    databaseSettings.sConversationTable = _databaseSettings.sConversationTable;
                    databaseSettings.sDatabaseName = _databaseSettings.sDatabaseName;
                    databaseSettings.sEngine = _databaseSettings.sEngine;
                    databaseSettings.sFilePath = _databaseSettings.sFilePath;
                    databaseSettings.sJournalTable = _databaseSettings.sJournalTable;
                    databaseSettings.sLoginName = _databaseSettings.sLoginName;
                    databaseSettings.sOfflineTable = _databaseSettings.sOfflineTable;
                    databaseSettings.sPassword = _databaseSettings.sPassword;
                    databaseSettings.sServer = _databaseSettings.sServer;
                    databaseSettings.sTaskTable = _databaseSettings.sTaskTable;
                    databaseSettings.sTrackerTable = _databaseSettings.sTrackerTable;

                    // A failed read drops the cache so the next call asks the server again,
                    // although the out value has already been filled from that read.
                    if (!erg)
                    {
                        _log.Error("Can´t read the database settings from the ucserver, the following error occured: ", _ucUser.LastError.GetError4Log());
                        _databaseSettings = null;
                    }
                    return erg;
                } 
                else
                {
                    if (error != null)
                    {
                        ucerror = new UCServer.UCServerErrorInfo();
                        ucerror.lError = error.lError;
                        ucerror.lResult = error.lResult;
                        ucerror.sError = error.sError;
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged with their message only and end in the false result below.
                _log.Error("Can´t read the database settings from the ucserver, the following error occured:", e.Message);
            }
            finally
            {
                _ucUser.Admin.Logoff();
                _ucUser = null;
            }
            return false;
        }

        #endregion


        #region External Services

        /// <summary>
        /// The one session slot of this instance. It is set by each method that connects and
        /// cleared in that method's finally block, so calls on one instance use it one at a time.
        /// </summary>
        RennoTro.User _ucUser = null;

        /// <summary>
        /// Checks a user's own password by logging in as that user rather than as admin. On any
        /// parse failure, login failure or exception, the result is false.
        /// </summary>
        public bool VerifyCredentials(string userName, string pwd, out string contactID, out string sipAddress)
        {
            string usc = _configManager.GetUcServerConnection();
            contactID = null;
            sipAddress = null;

            try
            {

                // Same "host:port" check as IsUCServerConfigurated. For example, "srv:4711" gives
                // host "srv" and port 4711, while "srv" or "srv:x" returns false.
                string[] uscServer = usc.Split(':');
                int uscPort;
                if (uscServer.Length < 2 || !Int32.TryParse(uscServer[1], out uscPort))
                    return false;

                _ucUser = new RennoTro.User();

                RennoTro.E_TLSSecurityOption tlsCryption = RennoTro.E_TLSSecurityOption.TLS_OPTIONAL;
                // Despite its name, noTLS is true when the configuration requires TLS, which
                // selects TLS_REQUIRED. Otherwise TLS_OPTIONAL lets the connection fall back to
                // unencrypted.
                bool noTLS = _configManager.IsUCServerTLSRequired();

                if (noTLS)
                {    
                    _log.Debug("Use required TLS cryption for connect to uc server.");
                    tlsCryption = RennoTro.E_TLSSecurityOption.TLS_REQUIRED;
                }
                else
                {
                    _log.Debug("Use TLS cryption for connect to uc server, if the server support it. If not unsecured.");
                }

                bool erg = _ucUser.Login(userName, pwd, uscServer[0], uscPort, tlsCryption, false);

                if(!erg)
                    _log.Trace("The password of the user {0} is wrong, access denied.", userName);

                // The out values are read after the login whether or not it succeeded, so a false
                // result may still carry values.
                contactID = _ucUser.LoginUserName;
                // Strips every "sip:" occurrence and surrounding whitespace. For example,
                // "sip:agent@host " becomes "agent@host".
                sipAddress = _ucUser.sContactId.Replace("sip:", "").Trim();

                return erg;
            }
            catch (Exception ex)
            {
                _log.Error("Can´t verify the user credentials over the ucserver, the following error occured:", ex);
            }
            finally
            {
                // This path logs off the user session itself, not the Admin session used by the
                // other methods.
                if (_ucUser != null)
                    _ucUser.Logoff();
                _ucUser = null;
            }

            return false;
        }

        #endregion

        #region Configuration

        /// <summary>
        /// Supplied through the private constructor or Init. Every connection, parse and TLS
        /// decision reads from it.
        /// </summary>
        IConfigurationMangerUCServer _configManager;

        /// <summary>
        /// If an instance is collected while a session is still held, the finalizer logs off the
        /// admin session.
        /// </summary>
        ~JallavikUcServerAccessLayer()
        {
            if (_ucUser != null)
            {
                _ucUser.Admin.Logoff();
                _ucUser = null;
            }
        }

        /// <summary>
        /// Reached only through Create, so a configured instance always comes with the logging
        /// setup applied.
        /// </summary>
        private JallavikUcServerAccessLayer(IConfigurationMangerUCServer configManager)
        {
            _configManager = configManager;
            // Assigning LogManager.Configuration replaces NLog's configuration for the whole
            // process, not just this class's logger.
            LoggingConfiguration loggingconfig = _configManager.GetLogConfiguration();
            LogManager.Configuration = loggingconfig;
        }

        /// <summary>
        /// Leaves _configManager null, so Init or Create must run before any server call.
        /// </summary>
        public JallavikUcServerAccessLayer()
        {
        }

        /// <summary>
        /// Returns a new configured instance; the instance Create is called on is unchanged.
        /// </summary>
        public IJallavikUcServerAccessLayer Create(IConfigurationMangerUCServer configManager)
        {
            return new JallavikUcServerAccessLayer(configManager);
        }

        /// <summary>
        /// Sets only the configuration manager, without applying the logging configuration as
        /// Create does.
        /// </summary>
        public void Init(IConfigurationMangerUCServer configManager)
        {
            _configManager = configManager;
        }

        #endregion

        #region Other informations from the ucserver

        /// <summary>
        /// Returns the server's version string, or null when the connection string is malformed or
        /// an exception occurs.
        /// </summary>
        public string GetServerVersion(out UCServer.UCServerErrorInfo error)
        {
            RennoTro.ErrorInfo connectorError = null;

            error = null;

            if (!IsUCServerConfigurated())
                return null;

            try
            {
                // The login result is not checked here; only a non-null connector error is passed
                // on, and the version is read from _ucUser either way.
                ConnectToUCServer(out _ucUser, out connectorError);

                if (connectorError != null)
                {
                    error = new UCServer.UCServerErrorInfo();
                    error.lError = connectorError.lError;
                    error.lResult = connectorError.lResult;
                    error.sError = connectorError.sError;
                }
                return _ucUser.UCServerVersion;
            }
            catch{}
            finally
            {
                _ucUser.Admin.Logoff();
                _ucUser = null;
            }

            return null;
        }

        /// <summary>
        /// Converts the server's licensed feature counts into the Analytics types. The boolean
        /// result comes from the server call, and a count object may be set even when that result
        /// is false.
        /// </summary>
        public bool GetLicensedFeatureCount(out UCServer.AnalyticsLicensedFeatureCount licensedFeatureCount)
        {
            RennoTro.Model.LicensedFeatureCount lfc = null;

            licensedFeatureCount = null;

            if (!IsUCServerConfigurated())
                return false;

            RennoTro.ErrorInfo error = null;

            try
            {
                if (ConnectToUCServer(out _ucUser, out error))
                {
                    bool erg = _ucUser.ServerSettings.GetLicensedFeatureCount(ref lfc);

                    // The out value is built only when the server filled lfc, so a failed read may
                    // leave it null.
                    if (lfc != null)
                    {
                        List<RennoTro.Model.LicenseFeatureItem> licenseFeatures = lfc.GetFeatureCountInfo;

                        List<UCServer.AnalyticsLicensedFeatureItem> licensedFeatureList = new List<UCServer.AnalyticsLicensedFeatureItem>();
                        
                        foreach(RennoTro.Model.LicenseFeatureItem feature in licenseFeatures)
                        {
                            // Features are mapped by their numeric value. A server value with no
                            // matching UCServer.EA_LICENSE_FEATURES member still casts without an
                            // exception and keeps its number.
                            int f = (int) feature.Feature;
                            UCServer.EA_LICENSE_FEATURES convertedFeature = (UCServer.EA_LICENSE_FEATURES) f;

                            UCServer.AnalyticsLicensedFeatureItem aanalyticsLicenseFeature = new UCServer.AnalyticsLicensedFeatureItem(convertedFeature, feature.Count);
                            licensedFeatureList.Add(aanalyticsLicenseFeature);
                        }                        
                        
                        licensedFeatureCount = new UCServer.AnalyticsLicensedFeatureCount(licensedFeatureList);
                    }

                    if(!erg)
                        _log.Error("Can´t read the license informations from the ucserever, the following error occured: ", _ucUser.LastError);

                    return erg;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Can´t read license informations from the ucServer the following exeption occured: ", ex);
            }
            finally
            {
                _ucUser.Admin.Logoff();
                _ucUser = null;
            }
            return false;
        }

        /// <summary>
        /// Checks only that the connection string has the form "host:port" with an integer port; it
        /// does not contact the server.
        /// </summary>
        private bool IsUCServerConfigurated()
        {
            string usc = _configManager.GetUcServerConnection();

            // Extra segments are ignored. For example, "a:1:2" passes, because only index 1 is
            // parsed.
            string[] uscServer = usc.Split(':');
            int uscPort;
            if (uscServer.Length < 2 || !Int32.TryParse(uscServer[1], out uscPort))
                return false;
            return true;


        }

        /// <summary>
        /// Opens an admin session on a new User and returns it through ucUser, even when the login
        /// fails. Callers store it in _ucUser so their finally block can log it off.
        /// </summary>
        private bool ConnectToUCServer(out RennoTro.User ucUser, out RennoTro.ErrorInfo error)
        {
            error = null;
            ucUser = null;
            bool useTLS = _configManager.IsUCServerTLSRequired();

            try
            {
                ucUser = new RennoTro.User();

                string usc = _configManager.GetUcServerConnection();

                string[] uscServer = usc.Split(':');
                int uscPort;
                // A malformed connection string returns false with error still null, so callers
                // see no error details in this case.
                if (uscServer.Length < 2 || !Int32.TryParse(uscServer[1], out uscPort))
                    return false;

                string dUser = _configManager.GetUcServerAdminUser();
                string dPassword = _configManager.GetUcServerAdminPassword();

                RennoTro.E_TLSSecurityOption tlsCryption = RennoTro.E_TLSSecurityOption.TLS_OPTIONAL;
                // True from IsUCServerTLSRequired makes TLS mandatory. Otherwise TLS is used only
                // when the server offers it.
                if (useTLS)
                {
                    _log.Debug("Use required TLS cryption for connect to uc server.");
                    tlsCryption = RennoTro.E_TLSSecurityOption.TLS_REQUIRED;
                }
                else
                {
                    _log.Debug("Use TLS cryption for connect to uc server, if the server support it. If not unsecured.");
                }

                // The admin credentials come from the configuration, not from the calling user.
                bool erg = ucUser.Admin.Login(dUser, dPassword, uscServer[0], uscPort, tlsCryption);
                if (!erg)
                {
                    // On a failed login, the server's last error is passed back for callers to
                    // copy into UCServerErrorInfo.
                    error = ucUser.LastError;
                }
                return erg;
            }
            catch (Exception ex)
            {
                _log.Error("Can´t connect to ucServer, following error occured:{0}, {1}", ex.Message, ex.StackTrace);
                // Exceptions are turned into an ErrorInfo with -1 for both codes and the exception
                // message, marked with the exception error source.
                error = new RennoTro.ErrorInfo(-1, -1, ex.Message, Common.E_ERRORSOURCE.ERRORSOURCE_EXCEPTION);
            }
            return false;
        }

        /// <summary>
        /// Returns the server's own DatabaseManagerSettings object without using or filling the
        /// static cache. There is no catch, so exceptions reach the caller after the finally block
        /// runs.
        /// </summary>
        public bool GetDatabaseSettings(out RennoTro.Model.DatabaseManagerSettings databaseSettings)
        {
            RennoTro.ErrorInfo error = null;

            string tc = _configManager.GetUcServerConnection();

            databaseSettings = null;

            // Repeats the "host:port" validation inline instead of calling IsUCServerConfigurated.
            string[] teamCommunicationServers = tc.Split(':');
            int teamCommunicationPort;
            if (teamCommunicationServers.Length < 2 || !Int32.TryParse(teamCommunicationServers[1], out teamCommunicationPort))
                return false;

            try
            {
                if (ConnectToUCServer(out _ucUser, out error))
                {
                    // The settings object is filled through the ref argument, and the boolean
                    // alone decides the result.
                    if (_ucUser.Admin.GetDatabaseManagerSettings(ref databaseSettings))
                    {
                        _ucUser.Admin.Logoff();

                        return true;
                    }
                    else
                        _ucUser.Admin.Logoff();
                }
                // Reached when the login fails or the settings read returns false.
                return false;
            }
            finally
            {
                _ucUser.Admin.Logoff();
                _ucUser = null;
            }
        }

        #endregion
    }
}
