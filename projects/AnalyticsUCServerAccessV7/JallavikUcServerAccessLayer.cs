/*
 * Wraps sessions against a UC server, configured as a "host:port" string, so callers can read
 * phone journal options, enabled groups and user profiles, database settings, license counts and
 * the server version, and can check a user's credentials, all as this layer's own types. Most
 * queries first check the connection string, then open an admin session through ConnectToUCServer,
 * read from its Admin or ServerSettings objects, copy the results field by field into Analytics
 * types, and log off in a finally block. Journal options and database settings are kept in static
 * fields shared by every instance, so a successful read is reused until Reset clears it. The
 * config manager must be set, either through Create or through Init, before any method that reads
 * configuration runs.
 */
using MelmeDex.DataSource.UCServer;
using CalteDex;
using Jallavik.Shared.Common;
using NLog;
using System;
using System.Collections.Generic;
using RennoTro.Model;

namespace MelmeDex.DataSource
{
    /// <summary>
    /// Holds no connection between calls: each query opens its own session and logs it off, and
    /// only the two static caches carry data from one call to the next.
    /// </summary>
    public class JallavikUcServerAccessLayer : IJallavikUcServerAccessLayer
    {
        private static readonly Logger _log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Cached journal options shared by all instances, including those made by Create; null
        /// means the next call asks the server again.
        /// </summary>
        private static CallJournalSettings _phoneJournalSettingOptions = null;
        /// <summary>
        /// Cached raw server settings; each call hands out a new AnalyticsDatabaseManagerSettings
        /// copied from it, so a caller changing the copy leaves the cache untouched.
        /// </summary>
        private static DatabaseManagerSettings _databaseSettings = null;
        /// <summary>
        /// Null after the parameterless constructor until Init is called; every method that reads
        /// configuration dereferences it.
        /// </summary>
        private IConfigurationMangerUCServer _configManager;

        /// <summary>
        /// Returns Never for both options when no server is configured, the login fails or an
        /// exception occurs, and null when the server gives no settings. Only a successful read is cached.
        /// </summary>
        public CallJournalSettings GetPhoneJournalSettings(out MelmeDex.DataSource.UCServer.UCServerErrorInfo ucerror)
        {
            ucerror = null;
            // The configuration check runs before the cache lookup, so a connection string without
            // a valid port yields Never even when options are already cached.
            if (!IsUCServerConfigurated())
            {
                return new CallJournalSettings(enumAnalyticsCallJournalOptions.Never, enumAnalyticsCallJournalOptions.Never);
            }

            if (_phoneJournalSettingOptions != null)
            {
                return _phoneJournalSettingOptions;
            }

            //-- Use the ucserver
            RennoTro.ErrorInfo error = null;
            RennoTro.User ucUser = null;
            try
            {
                // ConnectToUCServer returns true only after the admin login succeeded; the error
                // fields are copied into this layer's own error type for the caller.
                if (ConnectToUCServer(out ucUser, out error))
                {
                    if (error != null)
                    {
                        ucerror = new UCServerErrorInfo();
                        ucerror.lError = error.lError;
                        ucerror.lResult = error.lResult;
                        ucerror.sError = error.sError;
                    }
                    var phoneJournalSettings = ucUser.Admin.GetPhoneJournalSettings();
                    if (phoneJournalSettings != null)
                    {
                        // The casts keep the underlying numeric values, so the server's option
                        // enum and enumAnalyticsCallJournalOptions must number their members alike
                        // for the mapping to hold.
                        _phoneJournalSettingOptions = new CallJournalSettings((enumAnalyticsCallJournalOptions)phoneJournalSettings.UnansweredCallJournalOption, (enumAnalyticsCallJournalOptions)phoneJournalSettings.AnsweredRedirectedCallJournalOption);
                        _log.Trace("Successfully read the call journal options from the ucserver: UnansweredCallJournalOption:{0}, AnsweredRedirectedCallJournalOption:{1}", _phoneJournalSettingOptions.UnansweredCallJournalOption.ToString(), _phoneJournalSettingOptions.AnsweredRedirectedCallJournalOption.ToString());
                        return _phoneJournalSettingOptions;
                    }
                    else
                    {
                        // The server returned no settings: the server's last error is logged and
                        // the cache stays null, so the next call tries again rather than reusing
                        // an empty result.
                        _log.Error("Can´t read the database settings from the ucserver, the following error occured: {0}", ucUser.LastError.GetError4Log());
                        _phoneJournalSettingOptions = null;
                        return _phoneJournalSettingOptions;
                    }
                }
                else
                {
                    // Login failed: only the error details are handed back, and the method falls
                    // through to the Never result at the end.
                    if (error != null)
                    {
                        ucerror = new UCServerErrorInfo();
                        ucerror.lError = error.lError;
                        ucerror.lResult = error.lResult;
                        ucerror.sError = error.sError;
                    }
                }
            }
            catch (Exception e)
            {
                // Only the exception message is logged; the caller gets the Never result with
                // ucerror unchanged.
                _log.Error("Can´t read the database settings from the ucserver, the following error occured: {0}", e.Message);
            }
            finally
            {
                // The finally block also runs after the returns inside the try, so the session is
                // logged off after the cached value has been chosen as the result.
                ucUser.Admin.Logoff();
                ucUser = null;
            }
            // Reached after a failed login or an exception; this result is not cached.
            return new CallJournalSettings(enumAnalyticsCallJournalOptions.Never, enumAnalyticsCallJournalOptions.Never);
        }

        /// <summary>
        /// Get all internal enabled groups and users (Profiles) from server.
        /// </summary>
        public bool GetUserGroupAndProfilesFromServer(out List<AnalyticsGroupProfile> groups, out List<AnalyticsUserProfile> users)
        {
            // Both lists are created before any check, so callers always receive non-null lists,
            // empty when the server is not configured or the login fails.
            groups = new List<AnalyticsGroupProfile>();
            users = new List<AnalyticsUserProfile>();

            if (!IsUCServerConfigurated())
            {
                return false;
            }

            RennoTro.ErrorInfo error = null;
            RennoTro.User ucUser = null;
            try
            {
                _log.Debug("Retrieve group and member informations from the ucserver");
                if (ConnectToUCServer(out ucUser, out error))
                {
                    _log.Trace("The login to the ucserver as admin was successfully.");
                    // Each enabled group becomes a new AnalyticsGroupProfile, added in the order
                    // the server delivers them.
                    var ucGroups = ucUser.Admin.GetAllEnabledGroups();
                    foreach (var ucGroup in ucGroups)
                    {
                        AnalyticsGroupProfile analyticsGroropProfile = new AnalyticsGroupProfile();
                        analyticsGroropProfile.bEnabled = ucGroup.bEnabled;
                        // Leader rights are copied into a fresh object instead of keeping the
                        // server's instance, so the profile does not depend on the server object.
                        AnalyticsUserDynamicRights analyticsGroupLeaderRightDetails = new AnalyticsUserDynamicRights();
                        analyticsGroupLeaderRightDetails.PhoneControlRightsPrimary = ucGroup.groupLeaderRightDetails.PhoneControlRightsPrimary;
                        analyticsGroupLeaderRightDetails.PhoneControlRightsSecondary = ucGroup.groupLeaderRightDetails.PhoneControlRightsSecondary;
                        analyticsGroupLeaderRightDetails.PresenceRights = ucGroup.groupLeaderRightDetails.PresenceRights;
                        analyticsGroupLeaderRightDetails.sContactID = ucGroup.groupLeaderRightDetails.sContactID;
                        analyticsGroupLeaderRightDetails.NotSet = ucGroup.groupLeaderRightDetails.NotSet;

                        // Member rights of the group are copied the same way as the leader rights
                        // above.
                        AnalyticsUserDynamicRights analyticsGroupRightDetails = new AnalyticsUserDynamicRights();
                        analyticsGroupRightDetails.PhoneControlRightsPrimary = ucGroup.groupRightDetails.PhoneControlRightsPrimary;
                        analyticsGroupRightDetails.PhoneControlRightsSecondary = ucGroup.groupRightDetails.PhoneControlRightsSecondary;
                        analyticsGroupRightDetails.PresenceRights = ucGroup.groupRightDetails.PresenceRights;
                        analyticsGroupRightDetails.sContactID = ucGroup.groupRightDetails.sContactID;
                        analyticsGroupRightDetails.NotSet = ucGroup.groupRightDetails.NotSet;

                        analyticsGroropProfile.groupLeaderRightDetails = analyticsGroupLeaderRightDetails;
                        analyticsGroropProfile.groupRightDetails = analyticsGroupRightDetails;

                        analyticsGroropProfile.lGroupProfileVersion = ucGroup.lGroupProfileVersion;
                        analyticsGroropProfile.lGroupStaticRights = ucGroup.lGroupStaticRights;
                        // The member DN list is assigned as it stands rather than rebuilt.
                        analyticsGroropProfile.memberDNPathList = ucGroup.memberDNPathList;
                        analyticsGroropProfile.sDNPath = ucGroup.sDNPath;
                        analyticsGroropProfile.sGroupCoLeaderDN = ucGroup.sGroupCoLeaderDN;
                        analyticsGroropProfile.sGroupLeaderDN = ucGroup.sGroupLeaderDN;
                        analyticsGroropProfile.sGroupName = ucGroup.sGroupName;
                        analyticsGroropProfile.sObjectGuid = ucGroup.sObjectGuid;
                        analyticsGroropProfile.sObjectSid = ucGroup.sObjectSid;
                        analyticsGroropProfile.sPhoneNumber = ucGroup.sPhoneNumber;
                        analyticsGroropProfile.sPhoneSecondary = ucGroup.sPhoneSecondary;

                        groups.Add(analyticsGroropProfile);

                    }
                    _log.Debug("{0} groups delivered from the ucserver", groups.Count);

                    // User profiles are read with the NONE filter; unlike the groups, no
                    // enabled-only query is used, and bEnabled is copied per user.
                    var ucUsers = ucUser.Admin.GetUserProfiles(RennoTro.E_USERPROFILE_FILTER.NONE, false);
                    foreach (var ucMember in ucUsers)
                    {
                        AnalyticsUserProfile analyticsUser = new AnalyticsUserProfile();
                        analyticsUser.lMonitorLineRights = ucMember.lMonitorLineRights;
                        analyticsUser.bEnabled = ucMember.bEnabled;
                        analyticsUser.lUserStaticRights = ucMember.lUserStaticRights;
                        analyticsUser.sCallRecordingNumber = ucMember.sCallRecordingNumber;
                        analyticsUser.sDNPath = ucMember.sDNPath;
                        // The display name starts as the contact's display name, a non-empty last
                        // name replaces it, and a non-empty first name is appended after a space:
                        // display "D", last "L", first "F" gives "L F"; display "D" and only first
                        // "F" gives "D F"; no remote contact leaves it null.
                        analyticsUser.sDisplayName = ucMember.remoteContact?.sDisplayName;
                        if (!String.IsNullOrEmpty(ucMember.remoteContact?.sLastName))
                        {
                            analyticsUser.sDisplayName = ucMember.remoteContact.sLastName;
                        }

                        if (!String.IsNullOrEmpty(ucMember.remoteContact?.sFirstName))
                        {
                            analyticsUser.sDisplayName = analyticsUser.sDisplayName + " " + ucMember.remoteContact.sFirstName;
                        }
                        analyticsUser.sHomeServer = ucMember.sHomeServer;
                        analyticsUser.sMailboxNumber = ucMember.sMailboxNumber;
                        analyticsUser.sObjectGuid = ucMember.sObjectGuid;
                        // The password is copied unchanged from the server profile.
                        analyticsUser.sPassword = ucMember.sPassword;
                        analyticsUser.sPhoneNumber = ucMember.sPhoneNumber;
                        analyticsUser.sPhoneSecondary = ucMember.sPhoneSecondary;
                        analyticsUser.sSAMAccountName = ucMember.sSAMAccountName;
                        analyticsUser.sUserName = ucMember.sUserName;
                        analyticsUser.sSIPUri = ucMember.sSIPUri;
                        analyticsUser.userMonitorLineList = ucMember.userMonitorLineList;


                        // The first non-empty address among sEMail, sEMail2 and sEMail3 is kept;
                        // without a remote contact sEMail is not set.
                        if (ucMember.remoteContact != null)
                        {
                            analyticsUser.sEMail = ucMember.remoteContact.sEMail;
                            if (String.IsNullOrEmpty(analyticsUser.sEMail))
                            {
                                analyticsUser.sEMail = ucMember.remoteContact.sEMail2;
                            }
                            if (String.IsNullOrEmpty(analyticsUser.sEMail))
                            {
                                analyticsUser.sEMail = ucMember.remoteContact.sEMail3;
                            }
                        }

                        users.Add(analyticsUser);
                    }

                    // Every server profile is added exactly once, so this count equals
                    // users.Count.
                    _log.Debug("{0} users delivered from the ucserver", ucUsers.Count);
                    ucUser.Admin.Logoff();
                }
                else
                {
                    // Login failure gives false with empty lists and no error detail.
                    return false;
                }
            }
            catch (Exception e)
            {
                // An exception during mapping returns false, but items added before it stay in the
                // out lists.
                _log.Error(e, "Error occured during retrieve of team and member informations from the ucserver: ");
                return false;
            }
            finally
            {
                ucUser.Admin.Logoff();
                ucUser = null;
            }
            // True only when both the group loop and the user loop completed.
            return true;
        }

        /// <summary>
        /// Reports success without contacting the server or reading any configuration.
        /// </summary>
        public bool VerifyUCServerConnection()
        {
            return true;
        }

        /// <summary>
        /// Reset all buffer.
        /// </summary>
        public void Reset()
        {
            // Both caches are static, so clearing them here forces every instance to ask the
            // server again on its next call.
            _databaseSettings = null;
            _phoneJournalSettingOptions = null;
        }

        /// <summary>
        /// Receive database setting from the UCServer. Only one connection was opened and reused.
        /// </summary>
        public bool GetDatabaseManagerSettings(out MelmeDex.DataSource.UCServer.AnalyticsDatabaseManagerSettings databaseSettings, out MelmeDex.DataSource.UCServer.UCServerErrorInfo ucerror)
        {
            DatabaseManagerSettings dbSettings = null;
            RennoTro.ErrorInfo error = null;
            databaseSettings = null;
            ucerror = null;

            if (!IsUCServerConfigurated())
            {
                return false;
            }

            // Cache hit: a new object is filled from the cached settings on every call, and no
            // server session is opened.
            if (_databaseSettings != null)
            {
                databaseSettings = new AnalyticsDatabaseManagerSettings();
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

            //-- Use the ucserver
            RennoTro.User ucUser = null;
            try
            {
                if (ConnectToUCServer(out ucUser, out error))
                {
                    if (error != null)
                    {
                        ucerror = new UCServerErrorInfo();
                        ucerror.lError = error.lError;
                        ucerror.lResult = error.lResult;
                        ucerror.sError = error.sError;
                    }
                    // The settings are cached and copied before success is checked; on failure the
                    // cache is cleared again below, while the copy already made stays in the out
                    // parameter.
                    bool success = ucUser.Admin.GetDatabaseManagerSettings(out dbSettings);
                    _databaseSettings = dbSettings;
                    databaseSettings = new AnalyticsDatabaseManagerSettings();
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

                    if (!success)
                    {
                        _log.Error("Can´t read the database settings from the ucserver, the following error occured: {0}", ucUser.LastError.GetError4Log());
                        _databaseSettings = null;
                    }
                    // A false result here leaves _databaseSettings null, so the next call asks the
                    // server again.
                    return success;
                }
                else
                {
                    // Login failure: the error details are passed back and the method returns
                    // false at the end.
                    if (error != null)
                    {
                        ucerror = new UCServerErrorInfo();
                        ucerror.lError = error.lError;
                        ucerror.lResult = error.lResult;
                        ucerror.sError = error.sError;
                    }
                }
            }
            catch (Exception e)
            {
                // Only the message is logged; the method returns false.
                _log.Error("Can´t read the database settings from the ucserver, the following error occured: {0}", e.Message);
            }
            finally
            {
                ucUser.Admin.Logoff();
                ucUser = null;
            }
            // Reached after a failed login or an exception; nothing is cached on this path.
            return false;
        }

        /// <summary>
        /// Logs in with the caller's own user name and password instead of the admin account; it
        /// reads no cache, and it parses the connection string itself instead of calling
        /// IsUCServerConfigurated.
        /// </summary>
        public bool VerifyCredentials(string userName, string pwd, out string contactID, out string sipAddress)
        {
            int ucPort = 0;

            var connection = _configManager.GetUcServerConnection();

            contactID = null;
            sipAddress = null;

            RennoTro.User ucUser = null;
            try
            {
                bool result = false;
                // Segment 0 is the host and segment 1 the port; a string without a colon or with a
                // non-numeric port returns false before any User object is created.
                string[] ucConnection = connection.Split(':');
                if (ucConnection.Length < 2 || !int.TryParse(ucConnection[1], out ucPort))
                {
                    return false;
                }
                ucUser = new RennoTro.User(RennoTro.E_CLIENTAPPID.Analytics);

                RennoTro.E_TLSSecurityOption securityOption = RennoTro.E_TLSSecurityOption.TLSNotRequired;

                if (_configManager.IsUCServerTLSRequired())
                {
                    _log.Debug("Use required TLS cryption for connect to uc server.");
                    securityOption = RennoTro.E_TLSSecurityOption.TLSRequired;
                }
                else
                {
                    _log.Debug("Use TLS cryption for connect to uc server, if the server support it. If not unsecured.");
                }

                // The result of this login decides the return value; a failed login is logged at
                // trace level only.
                result = ucUser.Login(userName, pwd, ucConnection[0], ucPort, securityOption, false);
                if (!result)
                {
                    _log.Trace("The password of the user {0} is wrong, access denied.", userName);
                }
                // Contact ID and SIP address are read from the session even when the login failed;
                // Replace removes every "sip:" occurrence, so " sip:u@h " becomes "u@h" after
                // Trim.
                contactID = ucUser.LoginUserName;
                sipAddress = ucUser.sContactId.Replace("sip:", "").Trim();
                return result;
            }
            catch (Exception e)
            {
                _log.Error(e, "Can´t verify the user credentials over the ucserver, the following error occured:");
            }
            finally
            {
                // The null-conditional covers the early return above, where no User object exists
                // yet.
                ucUser?.Logoff();
                ucUser = null;
            }
            return false;
        }

        /// <summary>
        /// Besides storing the config manager, this replaces the NLog configuration, which applies
        /// to every logger in the process, not just this class.
        /// </summary>
        private JallavikUcServerAccessLayer(IConfigurationMangerUCServer configManager)
        {
            _configManager = configManager;
            LogManager.Configuration = _configManager.GetLogConfiguration();
        }

        /// <summary>
        /// Leaves the config manager null; Init has to be called before any query.
        /// </summary>
        public JallavikUcServerAccessLayer() { }

        ~JallavikUcServerAccessLayer()
        {

        }

        #region IJallavikUcServerAccessLayer implementation

        /// <summary>
        /// Works as a factory on an existing instance: it returns a new object built by the private
        /// constructor, so logging gets reconfigured, while the instance it is called on stays
        /// unchanged.
        /// </summary>
        public IJallavikUcServerAccessLayer Create(IConfigurationMangerUCServer configManager)
        {
            return new JallavikUcServerAccessLayer(configManager);
        }

        /// <summary>
        /// Sets only the config manager; unlike Create, it does not touch the log configuration.
        /// </summary>
        public void Init(IConfigurationMangerUCServer configManager)
        {
            _configManager = configManager;
        }

        /// <summary>
        /// Returns null when the server is not configured, when the login reports an error, or on
        /// any exception; the login result itself is not checked, only whether an error was set.
        /// </summary>
        public string GetServerVersion(out MelmeDex.DataSource.UCServer.UCServerErrorInfo error)
        {
            RennoTro.ErrorInfo error4ucserver = null;
            error = null;
            if (!IsUCServerConfigurated())
            {
                return null;
            }
            RennoTro.User ucUser = null;
            try
            {
                // ConnectToUCServer sets an error on a failed login and on an exception, so a
                // non-null error here stands for either case.
                ConnectToUCServer(out ucUser, out error4ucserver);
                if (error4ucserver != null)
                {
                    error = new UCServerErrorInfo();
                    error.lError = error4ucserver.lError;
                    error.lResult = error4ucserver.lResult;
                    error.sError = error4ucserver.sError;
                    return null;
                }
                return ucUser.UCServerVersion;
            }
            catch { }
            finally
            {
                ucUser.Admin.Logoff();
                ucUser = null;
            }
            return null;
        }


        public bool GetLicensedFeatureCount(out UCServer.AnalyticsLicensedFeatureCount licensedFeatureCount)
        {
            RennoTro.Model.LicensedFeatureCount licensedFeatureCount4UCServer = null;
            licensedFeatureCount = null;
            if (!IsUCServerConfigurated())
            {
                return false;
            }
            RennoTro.ErrorInfo error = null;
            RennoTro.User ucUser = null;
            try
            {
                if (ConnectToUCServer(out ucUser, out error))
                {
                    // The feature list is built whenever the server delivered a count object, even
                    // if success is false, so the caller can get counts together with false.
                    bool success = ucUser.ServerSettings.GetLicensedFeatureCount(out licensedFeatureCount4UCServer);
                    if (licensedFeatureCount4UCServer != null)
                    {
                        var licenses = licensedFeatureCount4UCServer.GetFeatureCountInfo;
                        List<UCServer.AnalyticsLicensedFeatureItem> items = new List<AnalyticsLicensedFeatureItem>();
                        foreach (var license in licenses)
                        {
                            // Each feature value is cast to EA_LICENSE_FEATURES by its numeric
                            // value, so both enums must number their features alike.
                            var item = new AnalyticsLicensedFeatureItem((EA_LICENSE_FEATURES)license.Feature, license.Count);
                            items.Add(item);
                        }
                        licensedFeatureCount = new AnalyticsLicensedFeatureCount(items);
                    }
                    if (!success)
                    {
                        // The server's last error object is passed to the log as it stands.
                        _log.Error("Can´t read the license informations from the ucserever, the following error occured: {0}", ucUser.LastError);
                    }
                    return success;
                }
            }
            catch (Exception e)
            {
                _log.Error(e, "Can´t read license informations from the ucServer the following exeption occured: ");
            }
            finally
            {
                ucUser.Admin.Logoff();
                ucUser = null;
            }
            return false;
        }

        #endregion IJallavikUcServerAccessLayer implementation

        /// <summary>
        /// True when the connection splits on ':' into at least two parts and the second is an
        /// integer: "srv:7225" passes, "srv" and "srv:abc" fail, and ":7225" passes because the
        /// host part is never checked.
        /// </summary>
        private bool IsUCServerConfigurated()
        {
            var connection = _configManager.GetUcServerConnection();

            int ucPort;
            string[] ucConnection = connection.Split(':');
            if (ucConnection.Length < 2 || !int.TryParse(ucConnection[1], out ucPort))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates the User object before parsing, so the caller gets a non-null ucUser for its
        /// finally block whenever construction succeeded. Returns true only after a successful
        /// admin login; on a failed login the error is the server's last error, on an exception it
        /// is built from the exception message, and on a bad port it stays null.
        /// </summary>
        private bool ConnectToUCServer(out RennoTro.User ucUser, out RennoTro.ErrorInfo error)
        {
            error = null;
            ucUser = null;

            // Read outside the try, so an exception from the config manager reaches the caller
            // instead of being turned into an ErrorInfo.
            bool bUseTls = _configManager.IsUCServerTLSRequired();
            try
            {
                ucUser = new RennoTro.User(RennoTro.E_CLIENTAPPID.Analytics);
                int ucPort = 0;
                string adminName = null;
                string adminPwd = null;
                string[] ucConnection = _configManager.GetUcServerConnection().Split(':');
                if (ucConnection.Length < 2 || !int.TryParse(ucConnection[1], out ucPort))
                {
                    return false;
                }

                adminName = _configManager.GetUcServerAdminUser();
                adminPwd = _configManager.GetUcServerAdminPassword();

                // The default lets the connection go without TLS; TLSRequired is chosen only when
                // the configuration demands it.
                RennoTro.E_TLSSecurityOption securityOption = RennoTro.E_TLSSecurityOption.TLSNotRequired;

                if (bUseTls)
                {
                    _log.Debug("Use required TLS cryption for connect to uc server.");
                    securityOption = RennoTro.E_TLSSecurityOption.TLSRequired;
                }
                else
                {
                    _log.Debug("Use TLS cryption for connect to uc server, if the server support it. If not unsecured.");
                }
                // Uses the configured admin account for every admin-level query in this class.
                var ret = ucUser.Admin.Login(adminName, adminPwd, ucConnection[0], ucPort, securityOption);
                if (!ret)
                {
                    error = ucUser.LastError;
                }
                return ret;
            }
            catch (Exception e)
            {
                _log.Error("Can´t connect to ucServer, following error occured:{0}, {1}", e.Message, e.StackTrace);
                // The exception is turned into an ErrorInfo carrying its message and the framework
                // source, and the method returns false.
                error = new RennoTro.ErrorInfo(-1, -1, e.Message, Jallavik.Shared.Common.E_ERRORSOURCE.SOURCE_FRAMEWORK_NET);
            }
            return false;
        }

        /// <summary>
        /// Use the uc server and retrieve the setting from server.
        /// </summary>
        public bool GetDatabaseSettings(out DatabaseManagerSettings databaseSettings)
        {
            RennoTro.ErrorInfo error = null;
            string ucConnection = _configManager.GetUcServerConnection();

            databaseSettings = null;

            int ucPort2;
            string[] ucConnection2 = ucConnection.Split(':');
            // The same host:port check as IsUCServerConfigurated, done inline.
            if (ucConnection2.Length < 2 || !int.TryParse(ucConnection2[1], out ucPort2))
            {
                return false;
            }

            //-- Use the ucserver
            RennoTro.User ucUser = null;
            try
            {
                if (ConnectToUCServer(out ucUser, out error))
                {
                    // The out parameter is filled straight by the server call, so on failure it
                    // holds whatever the server call left in it.
                    if (ucUser.Admin.GetDatabaseManagerSettings(out databaseSettings))
                    {
                        ucUser.Admin.Logoff();
                        return true;
                    }
                    ucUser.Admin.Logoff();
                }
                return false;
            }
            finally
            {
                ucUser.Admin.Logoff();
                ucUser = null;
            }
        }

    }
}
