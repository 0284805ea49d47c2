/*
 * Reads groups, users, database settings, license counts and the server version from a UC server,
 * and checks user credentials against it. Most public reads first check that the configured
 * connection string has a "host:port" shape with a numeric port, then log in as the configured
 * admin through ConnectToUCServer. They copy the library's objects field by field into Analytics
 * types and log off in a finally block that clears the shared _ucUser field. Init or the private
 * constructor behind Create must supply the configuration manager before any other call, since the
 * reads go through it. Database settings are cached in a static field that all instances share
 * until Reset clears it.
 */
namespace MelmeDex.DataSource
{
    using System;
    using System.Collections.Generic;
    using RennoTro;
    using RennoTro.Model;
    using NLog;
    using NLog.Config;
    using Jallavik.Shared.Common;
    using MelmeDex.DataSource.UCServer;
    using CalteDex;

    /// <summary>
    /// Provides access to the ucserver.
    /// </summary>
    /// <seealso cref="T:System.Object"/>
    public class JallavikUcServerAccessLayer : IJallavikUcServerAccessLayer
    {
        /// <summary>
        /// One static logger serves all instances; its output follows whatever NLog configuration
        /// the private constructor installs.
        /// </summary>
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Holds the live session for one method call only: each method fills it through a login
        /// and sets it back to null in its finally block. Because it is a single instance field,
        /// one call's session occupies it from login until that call's cleanup.
        /// </summary>
        private RennoTro.User _ucUser;
        /// <summary>
        /// Set by Init or by the private constructor; until then it is null, and every method that
        /// reads the connection string dereferences it.
        /// </summary>
        private IConfigurationMangerUCServer _configManager;
        /// <summary>
        /// Static cache shared by every instance. GetDatabaseManagerSettings fills it after a read,
        /// and clears it when the server reports failure. Reset also clears it.
        /// </summary>
        private static DatabaseManagerSettings _databaseSettings = null;

        /// <summary>
        /// Finalizes an instance of the <see cref="JallavikUcServerAccessLayer" /> class.
        /// </summary>
        ~JallavikUcServerAccessLayer()
        {
            // Runs at garbage collection and logs off the admin session only if a method left
            // _ucUser set.
            if (_ucUser != null)
            {
                _ucUser.Admin.Logoff();
                _ucUser = null;
            }
        }

        /// <summary>
        /// Gets the group and user team information from the ucserver.
        /// </summary>
        /// <returns>
        /// TRUE if the methodcall succeeded, otherwise FALSE
        /// </returns>
        public bool GetUserGroupAndProfilesFromServer(out List<AnalyticsGroupProfile> groups, out List<AnalyticsUserProfile> users)
        {
            // init the variables
            groups = new List<AnalyticsGroupProfile>();
            // Both output lists are created before any check, so callers get empty lists, not
            // null, on every false return.
            users = new List<AnalyticsUserProfile>();
            List<GroupProfile> ucGroups = new List<GroupProfile>();
            List<UserProfile> ucUsers = new List<UserProfile>();

            // the server connection is not configured yet
            if (!this.IsUCServerConfigurated())
            {
                // A connection string without a numeric port ends the call here, with no login
                // attempt.
                return false;
            }

            // variable for the ucserver erorrs
            ErrorInfo error = null;

            // Any exception from the library calls or from the copying is logged and turned into
            // false. Groups or users already added stay in the output lists, so a false result can
            // come with partly filled lists.
            try
            {
                _log.Debug("Retrieve group and member informations from the ucserver");

                // try to connect to the UCServer
                if (ConnectToUCServer(out _ucUser, out error))
                {
                    _log.Trace("The login to the ucserver as admin was succuessfull.");

                    // get all enabled groups
                    ucGroups = _ucUser.Admin.GetAllEnabledGroups();

                    // iterate over the groups add the users to the group profile
                    foreach (GroupProfile ucGroup in ucGroups)
                    {
                        // Each enabled server group becomes a new AnalyticsGroupProfile. The two
                        // rights objects are rebuilt as AnalyticsUserDynamicRights because they
                        // are a different type from the library's rights objects.
                        AnalyticsGroupProfile group = new AnalyticsGroupProfile();

                        // copying the group properties
                        group.bEnabled = ucGroup.bEnabled;

                        AnalyticsUserDynamicRights groupLeaderRightDetails = new AnalyticsUserDynamicRights();

                        // If a group has no leader rights object, this dereference throws, and the
                        // catch makes the whole call return false.
                        groupLeaderRightDetails.PhoneControlRightsPrimary = ucGroup.groupLeaderRightDetails.PhoneControlRightsPrimary;
                        groupLeaderRightDetails.PhoneControlRightsSecondary = ucGroup.groupLeaderRightDetails.PhoneControlRightsSecondary;
                        groupLeaderRightDetails.PresenceRights = ucGroup.groupLeaderRightDetails.PresenceRights;
                        groupLeaderRightDetails.sContactID = ucGroup.groupLeaderRightDetails.sContactID;
                        groupLeaderRightDetails.NotSet = ucGroup.groupLeaderRightDetails.NotSet;

                        AnalyticsUserDynamicRights groupRightDetails = new AnalyticsUserDynamicRights();

                        groupRightDetails.PhoneControlRightsPrimary = ucGroup.groupRightDetails.PhoneControlRightsPrimary;
                        groupRightDetails.PhoneControlRightsSecondary = ucGroup.groupRightDetails.PhoneControlRightsSecondary;
                        groupRightDetails.PresenceRights = ucGroup.groupRightDetails.PresenceRights;
                        groupRightDetails.sContactID = ucGroup.groupRightDetails.sContactID;
                        groupRightDetails.NotSet = ucGroup.groupRightDetails.NotSet;

                        group.groupLeaderRightDetails = groupLeaderRightDetails;
                        group.groupRightDetails = groupRightDetails;
                        group.lGroupProfileVersion = ucGroup.lGroupProfileVersion;
                        group.lGroupStaticRights = ucGroup.lGroupStaticRights;
                        group.memberDNPathList = ucGroup.memberDNPathList;
                        group.sDNPath = ucGroup.sDNPath;
                        group.sGroupCoLeaderDN = ucGroup.sGroupCoLeaderDN;
                        group.sGroupLeaderDN = ucGroup.sGroupLeaderDN;
                        group.sGroupName = ucGroup.sGroupName;
                        group.sObjectGuid = ucGroup.sObjectGuid;
                        group.sObjectSid = ucGroup.sObjectSid;
                        group.sPhoneNumber = ucGroup.sPhoneNumber;
                        group.sPhoneSecondary = ucGroup.sPhoneSecondary;

                        // add group to the list
                        groups.Add(group);
                    }

                    // The count here is the number of groups copied, which equals the number the
                    // server returned, since every group adds one entry.
                    _log.Debug("{0} groups delivered from the ucserver", groups.Count);

                    // load all user profiles
                    ucUsers = _ucUser.Admin.GetUserProfiles(E_USERPROFILE_FILTER.ENABLED, false);

                    foreach (UserProfile ucUser in ucUsers)
                    {
                        AnalyticsUserProfile user = new AnalyticsUserProfile();

                        // copying user properties
                        user.lMonitorLineRights = ucUser.lMonitorLineRights;
                        user.bEnabled = ucUser.bEnabled;
                        user.lUserStaticRights = ucUser.lUserStaticRights;
                        user.sCallRecordingNumber = ucUser.sCallRecordingNumber;
                        user.sDNPath = ucUser.sDNPath;
                        // The display name starts as the contact's display name, is replaced by
                        // the last name when one exists, and then gets the first name appended.
                        // Example: last "Smith" and first "Anna" give "Smith Anna". A user without
                        // a remoteContact gets null.
                        user.sDisplayName = ucUser.remoteContact != null ? ucUser.remoteContact.sDisplayName : null;

                        // use last name first for a better display names
                        if (ucUser.remoteContact != null && !String.IsNullOrEmpty(ucUser.remoteContact.sLastName))
                        {
                            user.sDisplayName = ucUser.remoteContact.sLastName;
                        }

                        if (ucUser.remoteContact != null && !String.IsNullOrEmpty(ucUser.remoteContact.sFirstName))
                        {
                            // Concatenating null with a string yields only the string. So a
                            // contact with a first name "Anna" but no last name and no display
                            // name ends up as " Anna", with a leading space.
                            user.sDisplayName = user.sDisplayName + " " + ucUser.remoteContact.sFirstName;
                        }

                        user.sHomeServer = ucUser.sHomeServer;
                        user.sMailboxNumber = ucUser.sMailboxNumber;
                        user.sObjectGuid = ucUser.sObjectGuid;
                        user.sPassword = ucUser.sPassword;
                        user.sPhoneNumber = ucUser.sPhoneNumber;
                        user.sPhoneSecondary = ucUser.sPhoneSecondary;
                        user.sSAMAccountName = ucUser.sSAMAccountName;
                        user.sUserName = ucUser.sUserName;
                        user.sSIPUri = ucUser.sSIPUri;

                        user.userMonitorLineList = ucUser.userMonitorLineList;

                        if (ucUser.remoteContact != null)
                        {
                            // E-mail is the first non-empty value of sEMail, sEMail2 and sEMail3.
                            // If all are empty, sEMail3's value is kept as it is. Users without a
                            // remoteContact keep the default sEMail of a new AnalyticsUserProfile.
                            user.sEMail = ucUser.remoteContact.sEMail;

                            // use second and third email address if the first is empty
                            if (String.IsNullOrEmpty(user.sEMail))
                            {
                                user.sEMail = ucUser.remoteContact.sEMail2;
                            }

                            if (String.IsNullOrEmpty(user.sEMail))
                            {
                                user.sEMail = ucUser.remoteContact.sEMail3;
                            }
                        }

                        // add to result list
                        users.Add(user);
                    }

                    // ucUsers.Count equals the number of users added, because the loop adds one
                    // entry per server profile.
                    _log.Debug("{0} users delivered from the ucserver", ucUsers.Count);

                    // log of the admin user from ucserver
                    _ucUser.Admin.Logoff();
                }
                else
                {
                    // The error filled by ConnectToUCServer stays local, so the caller sees only
                    // false. The finally block still runs its logoff on this path.
                    return false;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Error occured during retrieve of team and member informations from the ucserver: ", ex);

                return false;
            }
            finally
            {
                // Runs on every exit, including the early false return and the catch. It logs off
                // and clears the shared session field so the finalizer finds nothing left to
                // close.
                _ucUser.Admin.Logoff();
                _ucUser = null;
            }

            // Reached only after both lists have been filled and no exception occurred.
            return true;
        }

        /// <summary>
        /// Initializes the specified configuration manager.
        /// </summary>
        /// <param name="configManager">The configuration manager.</param>
        public void Init(IConfigurationMangerUCServer configManager)
        {
            // Only stores the manager. Unlike the constructor used by Create, it leaves the NLog
            // configuration unchanged.
            _configManager = configManager;
        }

        /// <summary>
        /// Verifies the UC server connection.
        /// </summary>
        /// <returns>
        /// Always true
        /// </returns>
        public bool VerifyUCServerConnection()
        {
            // Returns true without contacting the server or reading the configuration.
            return true;
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            // Clears the static cache for every instance, so the next GetDatabaseManagerSettings
            // call logs in and reads the settings again.
            _databaseSettings = null;
        }

        /// <summary>
        /// Gets the database manager settings.
        /// </summary>
        /// <param name="databaseSettings">The database settings mapped to the analyitics data type.</param>
        /// <param name="ucerror">The ucerror.</param>
        /// <returns>
        /// True if the methodcall succeeded, otherwise false
        /// </returns>
        public bool GetDatabaseManagerSettings(out AnalyticsDatabaseManagerSettings databaseSettings, out UCServerErrorInfo ucerror)
        {
            DatabaseManagerSettings dbSettingsUcserver = null;
            ErrorInfo ucErrorUcServer = null;

            // init output parameters
            databaseSettings = null;
            // Both outputs are null unless a later step fills them, which is what callers see on
            // most false returns.
            ucerror = null;

            // the db settings are cached if they are once read from the ucserver
            if (!IsUCServerConfigurated())
            {
                // The configuration check comes before the cache lookup, so cached settings are
                // not returned while the connection string is invalid.
                return false;
            }

            // look if already initialized
            if (_databaseSettings != null)
            {
                // On a cache hit the settings come back without any login. Each call gets a new
                // AnalyticsDatabaseManagerSettings filled from the cache, and ucerror stays null.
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

            try
            {
                if (ConnectToUCServer(out _ucUser, out ucErrorUcServer))
                {
                    if (ucErrorUcServer != null)
                    {
                        ucerror = new UCServerErrorInfo();
                        ucerror.lError = ucErrorUcServer.lError;
                        ucerror.lResult = ucErrorUcServer.lResult;
                        ucerror.sError = ucErrorUcServer.sError;
                    }

                    // The library reports success through result. The settings object arrives
                    // through the ref argument and is cached before result is checked.
                    bool result = _ucUser.Admin.GetDatabaseManagerSettings(ref dbSettingsUcserver);

                    // save the read database settings in the internal cache container
                    _databaseSettings = dbSettingsUcserver;

                    // parse to output parameter
                    databaseSettings = new AnalyticsDatabaseManagerSettings();

                    // If the library left its settings null, these reads throw, the catch logs the
                    // exception, and the method returns false.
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

                    // On failure the output still holds the copied values even though false is
                    // returned. Clearing the cache makes the next call ask the server again.
                    if (!result)
                    {
                        // log of error
                        _log.Error("Can´t read the databasesettings from the ucserver, the following error occured: {0}", _ucUser.LastError.GetError4Log());

                        _databaseSettings = null;
                    }

                    return result;
                }

                // Login failed: the library error, or the TLS error built in ConnectToUCServer, is
                // handed to the caller before falling through to return false.
                if (ucErrorUcServer != null)
                {
                    ucerror = new UCServerErrorInfo();
                    ucerror.lError = ucErrorUcServer.lError;
                    ucerror.lResult = ucErrorUcServer.lResult;
                    ucerror.sError = ucErrorUcServer.sError;
                }
            }
            catch (Exception ex)
            {
                // After an exception, ucerror stays null unless the login error was already
                // copied.
                _log.Error("Can´t read the databasesettings from the ucserver, the following error occured: ", ex);
            }
            finally
            {
                // Logs off and clears the session field on every path, including the cache-miss
                // success and failure returns.
                _ucUser.Admin.Logoff();
                _ucUser = null;
            }

            return false;
        }

        /// <summary>
        /// Verifies the credentials.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="pwd">The PWD.</param>
        /// <param name="contactID">The contact identifier.</param>
        /// <param name="sipAddress">The sip address.</param>
        /// <returns>
        ///   <c>true</c> if the credentails are valide, otherwise <c>false</c>
        /// </returns>
        public bool VerifyCredentials(string userName, string pwd, out string contactID, out string sipAddress)
        {
            // The configuration is read before the try, so a missing configuration manager throws
            // to the caller instead of being logged.
            string ucServerConnection = _configManager.GetUcServerConnection();

            // init out parameter
            contactID = null;
            sipAddress = null;

            try
            {
                int port;
                // Uses the same "host:port" shape check as IsUCServerConfigurated, but logs
                // nothing when the check fails.
                string[] separator = ucServerConnection.Split(':');
                if (separator.Length < 2 || !int.TryParse(separator[1], out port))
                {
                    return false;
                }

                // login to the ucserver as user
                this._ucUser = new RennoTro.User();
                // Unlike the other methods, this logs in with the caller's own credentials through
                // User.Login, not through the admin interface.
                bool success = _ucUser.Login(userName, pwd, separator[0], port);

                if (!success)
                {
                    _log.Trace("The password of the user {0} is wrong, access denied.", userName);
                }

                // Both outputs are read even after a failed login. Every "sip:" is removed and the
                // rest trimmed, so "sip:1234 " becomes "1234". If sContactId is null, the catch
                // returns false with contactID possibly already set.
                contactID = _ucUser.LoginUserName;
                sipAddress = _ucUser.sContactId.Replace("sip:", "").Trim();

                return  success;
            }
            catch (Exception ex)
            {
                _log.Error("Can´t verify the user credentials over the ucserver, the following error occured: ", ex);
            }
            finally
            {
                if (_ucUser != null)
                {
                    // Ends the user-level session with User.Logoff, matching the user-level login
                    // above.
                    _ucUser.Logoff();
                    _ucUser = null;
                }
            }

            return false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JallavikUcServerAccessLayer"/> class.
        /// </summary>
        public JallavikUcServerAccessLayer()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JallavikUcServerAccessLayer"/> class.
        /// </summary>
        /// <param name="configManager">The configuration manager.</param>
        private JallavikUcServerAccessLayer(IConfigurationMangerUCServer configManager)
        {
            // Used only through Create.
            _configManager = configManager;

            // set the logging configuration
            LoggingConfiguration loggingConfiguration = this._configManager.GetLogConfiguration();
            // Replaces the process-wide NLog configuration with the manager's, which affects every
            // logger, not just this class's.
            LogManager.Configuration = loggingConfiguration;
        }

        /// <summary>
        /// Creates the specified configuration manager.
        /// </summary>
        /// <param name="configManager">The configuration manager.</param>
        /// <returns></returns>
        public IJallavikUcServerAccessLayer Create(IConfigurationMangerUCServer configManager)
        {
            // Works as a factory: a default-constructed instance builds a configured one, and that
            // new instance is the one that installs the logging configuration.
            return new JallavikUcServerAccessLayer(configManager);
        }

        /// <summary>
        /// Gets the version of the ucserver
        /// </summary>
        /// <param name="error">The error.</param>
        /// <returns></returns>
        public string GetServerVersion(out UCServerErrorInfo error)
        {
            ErrorInfo ucerror = null;

            // init output parameters
            error = null;

            // Returns null with error left null when the connection string lacks a numeric port.
            if (!this.IsUCServerConfigurated())
            {
                return null;
            }

            try
            {
                // The login result is ignored. Any login error is copied out, and the version is
                // still read from the User object that ConnectToUCServer created, even when the
                // login failed.
                ConnectToUCServer(out this._ucUser, out ucerror);

                if (ucerror != null)
                {
                    error = new UCServerErrorInfo();
                    error.lError = ucerror.lError;
                    error.lResult = ucerror.lResult;
                    error.sError = ucerror.sError;
                }

                return _ucUser.UCServerVersion;
            }
            catch
            {
            }
            finally
            {
                // Checks for null before logging off, so a missing session or admin interface
                // skips cleanup instead of throwing. _ucUser is cleared only inside this check.
                if (this._ucUser != null && this._ucUser.Admin != null)
                {
                    _ucUser.Admin.Logoff();
                    _ucUser = null;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the licensed feature count.
        /// </summary>
        /// <param name="licensedFeatureCount">The licensed feature count.</param>
        /// <returns>
        ///   <c>true</c> if the method call was succeeded, otherwise <c>false</c>
        /// </returns>
        public bool GetLicensedFeatureCount(out AnalyticsLicensedFeatureCount licensedFeatureCount)
        {
            LicensedFeatureCount ucLicensedFeatureCount = null;

            // init output
            licensedFeatureCount = null;

            // the server connection is not configured yet
            if (!this.IsUCServerConfigurated())
            {
                return false;
            }

            // variable for the ucserver erorrs
            ErrorInfo error = null;

            try
            {
                // try to connect to the UCServer
                if (ConnectToUCServer(out _ucUser, out error))
                {
                    // get the licensed feature count information
                    bool success = _ucUser.ServerSettings.GetLicensedFeatureCount(ref ucLicensedFeatureCount);

                    if (ucLicensedFeatureCount != null)
                    {
                        List<LicenseFeatureItem> ucLicensedFeatureCountList = ucLicensedFeatureCount.GetFeatureCountInfo;

                        List<AnalyticsLicensedFeatureItem> analyticsLicensedFeatureCountlist = new List<AnalyticsLicensedFeatureItem>();

                        foreach (LicenseFeatureItem ucLicensedFeatureCountItem in ucLicensedFeatureCountList)
                        {
                            // Features are mapped between the two enums by their integer value, so
                            // both enums must keep the same numbers. A value with no named member
                            // still casts without error.
                            int licFeatureValue = (int)ucLicensedFeatureCountItem.Feature;

                            AnalyticsLicensedFeatureItem analyticsLicFeatoreItem = new AnalyticsLicensedFeatureItem((EA_LICENSE_FEATURES)licFeatureValue, ucLicensedFeatureCountItem.Count);

                            analyticsLicensedFeatureCountlist.Add(analyticsLicFeatoreItem);
                        }

                        // Holds the converted items in the order the server listed them.
                        licensedFeatureCount = new AnalyticsLicensedFeatureCount(analyticsLicensedFeatureCountlist);
                    }

                    if (!success)
                    {
                        _log.Error("Can´t read the license informations from the ucserever, the following error occured: ", _ucUser.LastError);
                    }

                    // Returns the library's own success flag, even when the output has already
                    // been filled.
                    return success;
                }
            }
            catch (Exception ex)
            {
                _log.Error("Can´t read license informations from the ucServer the followinf exeption occured: ", ex);
            }
            finally
            {
                _ucUser.Admin.Logoff();
                _ucUser = null;
            }

            // Reached after a failed admin login or an exception. licensedFeatureCount is then
            // null unless the conversion finished before the exception.
            return false;
        }

        /// <summary>
        /// Determines whether [is UC server configurated].
        /// </summary>
        private bool IsUCServerConfigurated()
        {
            // Checks only the shape of the setting and never contacts the server. Example:
            // "host:7222" splits into "host" and "7222" and passes. "host" or "host:abc" fails.
            // "host:1:2" passes, because only the first two parts are read.
            string ucServerConnection = this._configManager.GetUcServerConnection();

            int port;
            string[] separator = ucServerConnection.Split(':');
            if (separator.Length < 2 || !int.TryParse(separator[1], out port))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Connects to the UC server.
        /// </summary>
        /// <param name="_ucUser">The _uc user.</param>
        /// <param name="error">The error.</param>
        /// <returns></returns>
        private bool ConnectToUCServer(out RennoTro.User _ucUser, out RennoTro.ErrorInfo error)
        {
            // init output parameter
            error = null;
            _ucUser = null;

            try
            {
                // connect to UCServer
                _ucUser = new RennoTro.User();

                // extract the address an the server information
                string ucServerConnection = _configManager.GetUcServerConnection();
                int port;
                // The User object is created before this check. So when the configuration is bad,
                // the caller still gets a non-null User that was never logged in.
                string[] separator = ucServerConnection.Split(':');
                if (separator.Length < 2 || !int.TryParse(separator[1], out port))
                {
                    return false;
                }

                // The admin credentials come from the configuration manager on every connect;
                // nothing is cached here.
                string userName = _configManager.GetUcServerAdminUser();
                string password = _configManager.GetUcServerAdminPassword();

                // Logs in through the admin interface using the host part and the parsed port.
                bool success = _ucUser.Admin.Login(userName, password, separator[0], port);

                if (!success)
                {
                    // On a failed login the library's last error becomes the error output.
                    error = _ucUser.LastError;
                }

                // When TLS is required, a successful login is reported as failure with a fixed
                // ErrorInfo. The session stays logged in, so it is the callers' finally blocks
                // that log it off.
                if (success && _configManager.IsUCServerTLSRequired())
                {
                    error = new ErrorInfo(-1, -55, "TLS is not supported for jallavik ucserver Version 4", E_ERRORSOURCE.NONE);
                    return false;
                }

                return success;
            }
            catch (Exception ex)
            {
                // Exceptions are logged with message and stack trace and returned as an ErrorInfo
                // with source ADMIN_ACCESS_LAYER. The method then returns false, and _ucUser keeps
                // whatever object was created.
                _log.Error("Can´t conntect to ucServer, following error occured:{0}, {1}", ex.Message, ex.StackTrace);

                error = new ErrorInfo(-1, -1, ex.Message, E_ERRORSOURCE.ADMIN_ACCESS_LAYER);
            }

            return false;
        }

        /// <summary>
        /// Gets the database settings.
        /// </summary>
        /// <param name="databaseSettings">The database settings.</param>
        public bool GetDatabaseSettings(out DatabaseManagerSettings databaseSettings)
        {
            // Returns the library's DatabaseManagerSettings directly, with no cache and no
            // Analytics mapping. This method has no catch, so exceptions reach the caller after
            // the finally block runs.
            RennoTro.ErrorInfo error = null;

            // init output
            databaseSettings = null;

            string ucServerConnection = _configManager.GetUcServerConnection();

            int port;
            string[] separator = ucServerConnection.Split(':');
            // The same "host:port" shape check as IsUCServerConfigurated, written inline.
            if (separator.Length < 2 || !int.TryParse(separator[1], out port))
            {
                return false;
            }

            try
            {
                // try to connect to the UCServer
                if (ConnectToUCServer(out _ucUser, out error))
                {
                    // get the databaseManagerSettings for the analytics services
                    bool success = _ucUser.Admin.GetDatabaseManagerSettings(ref databaseSettings);

                    _ucUser.Admin.Logoff();

                    return success;
                }

                _ucUser.Admin.Logoff();
                return false;
            }
            finally
            {
                // Runs on every path, including an escaping exception, and clears the session
                // field after logoff.
                _ucUser.Admin.Logoff();
                _ucUser = null;
            }
        }
    }
}
