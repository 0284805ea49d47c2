/*
 * Logs in to the UC server as administrator, or as a given user to check credentials, reads
 * groups, users, database settings, licence counts or the server version, and copies each result
 * field by field into Analytics types. The connection string comes from the configuration manager
 * as "host:port", so Init must have been called, or the instance built through Create, before any
 * public method that reads it. Every method that logs in stores the session in the shared _ucUser
 * field and logs off and clears it in a finally block. Database settings are also kept in a static
 * cache that every instance shares until Reset clears it.
 */
using System;
using System.Collections.Generic;
using MelmeDex.DataSource.UCServer;
using CalteDex;
using RennoTro;
using RennoTro.Model;

namespace MelmeDex.DataSource
{
    /// <summary>
    /// Wraps an administrator session on the UC server and copies its groups, users, database
    /// settings and licence counts into Analytics types, so callers never handle RennoTro
    /// model objects.
    /// </summary>
    public class JallavikUcServerAccessLayer : IJallavikUcServerAccessLayer
    {
        /// <summary>
        /// One static logger serves every instance.
        /// </summary>
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Static, so every instance shares one cache; GetDatabaseManagerSettings fills it after a
        /// read from the server, and Reset or a failed read sets it back to null.
        /// </summary>
        private static DatabaseManagerSettings _databaseSettings = null;
        /// <summary>
        /// Holds the session for the call in progress only; each method assigns it, through
        /// ConnectToUCServer or new User, and sets it to null again in its finally block.
        /// </summary>
        private User _ucUser;

        /// <summary>
        /// Supplies the connection string and admin credentials; it is set by Init or by the
        /// private constructor, and every server method dereferences it.
        /// </summary>
        private IConfigurationMangerUCServer _configManager;

        /// <summary>
        /// Logs off an admin session that is still held when the object is collected; the methods
        /// clear _ucUser in their finally blocks, so this normally finds null.
        /// </summary>
        ~JallavikUcServerAccessLayer()
        {
            if (_ucUser != null)
            {
                _ucUser.Admin.Logoff();
                _ucUser = null;
            }
        }

        #region IJallavikUcServerAccessLayer Members

        /// <summary>
        /// Retrieve all groups und member informations from the ucserver
        /// </summary>
        public bool GetUserGroupAndProfilesFromServer(out List<AnalyticsGroupProfile> groups, out List<AnalyticsUserProfile> users)
        {
 
            // The out lists are created before the configuration check, so a false return still
            // hands the caller empty lists rather than null.
            groups = new List<AnalyticsGroupProfile>();
            users = new List<AnalyticsUserProfile>();

            List<GroupProfile> groupsFromUcServer = new List<GroupProfile>();
            List<UserProfile> userProfileListFromUcServer = new List<UserProfile>();

            if (!IsUCServerConfigurated())
            {
                return false;
            }
            RennoTro.ErrorInfo error = null;
            try
            {
                _log.Debug("Retrieve group and member informations from the ucserver");
                // Passing the field as the out argument makes ConnectToUCServer write the new
                // session straight into _ucUser, which the finally block below then logs off.
                if (ConnectToUCServer(out _ucUser, out error))
                {
                    _log.Trace("The login to the ucserver as admin was succuessfull.");
                    // Only enabled groups are requested, so disabled groups never reach the
                    // result.
                    groupsFromUcServer = _ucUser.Admin.GetAllEnabledGroups();

                    //read all groups
                    foreach (var group in groupsFromUcServer)
                    {
                        var newGroup = new AnalyticsGroupProfile();
                        newGroup.bEnabled = group.bEnabled;
                        // The leader and member rights are copied into new Analytics objects, so
                        // callers get no RennoTro types.
                        var leader = new AnalyticsUserDynamicRights();
                        leader.PhoneControlRightsPrimary = group.groupLeaderRightDetails.PhoneControlRightsPrimary;
                        leader.PhoneControlRightsSecondary = group.groupLeaderRightDetails.PhoneControlRightsSecondary;
                        leader.PresenceRights = group.groupLeaderRightDetails.PresenceRights;
                        leader.sContactID = group.groupLeaderRightDetails.sContactID;
                        leader.NotSet = group.groupLeaderRightDetails.NotSet;
                        var member = new AnalyticsUserDynamicRights();
                        member.PhoneControlRightsPrimary = group.groupRightDetails.PhoneControlRightsPrimary;
                        member.PhoneControlRightsSecondary = group.groupRightDetails.PhoneControlRightsSecondary;
                        member.PresenceRights = group.groupRightDetails.PresenceRights;
                        member.sContactID = group.groupRightDetails.sContactID;
                        member.NotSet = group.groupRightDetails.NotSet;
                        newGroup.groupLeaderRightDetails = leader;
                        newGroup.groupRightDetails = member;
                        newGroup.lGroupProfileVersion = group.lGroupProfileVersion;
                        newGroup.lGroupStaticRights = group.lGroupStaticRights;
                        newGroup.memberDNPathList = group.memberDNPathList;
                        newGroup.sDNPath = group.sDNPath;
                        newGroup.sGroupCoLeaderDN = group.sGroupCoLeaderDN;
                        newGroup.sGroupLeaderDN = group.sGroupLeaderDN;
                        newGroup.sGroupName = group.sGroupName;
                        newGroup.sObjectGuid = group.sObjectGuid;
                        newGroup.sObjectSid = group.sObjectSid;
                        newGroup.sPhoneNumber = group.sPhoneNumber;
                        newGroup.sPhoneSecondary = group.sPhoneSecondary;
                        groups.Add(newGroup);
                    }
                    _log.Debug("{0} groups delivered from the ucserver", groups.Count);

                    // The users are read only after every group has been converted, so an
                    // exception here leaves groups filled and users empty, and the method still
                    // returns false.
                    userProfileListFromUcServer = _ucUser.Admin.GetUserProfiles(0, false);

                    //read all users
                    foreach (var userProfile in userProfileListFromUcServer)
                    {
                        var newUserProfile = new AnalyticsUserProfile();
                        newUserProfile.lMonitorLineRights = userProfile.lMonitorLineRights;
                        newUserProfile.bEnabled = userProfile.bEnabled;
                        newUserProfile.lUserStaticRights = userProfile.lUserStaticRights;
                        newUserProfile.sCallRecordingNumber = userProfile.sCallRecordingNumber;
                        newUserProfile.sDNPath = userProfile.sDNPath;
                        // The display name is taken from the profile's remoteContact, not from a
                        // field of the profile itself.
                        newUserProfile.sDisplayName = userProfile.remoteContact.sDisplayName;
                        newUserProfile.sHomeServer = userProfile.sHomeServer;
                        newUserProfile.sMailboxNumber = userProfile.sMailboxNumber;
                        newUserProfile.sObjectGuid = userProfile.sObjectGuid;
                        newUserProfile.sPassword = userProfile.sPassword;
                        newUserProfile.sPhoneNumber = userProfile.sPhoneNumber;
                        newUserProfile.sPhoneSecondary = userProfile.sPhoneSecondary;
                        newUserProfile.sSAMAccountName = userProfile.sSAMAccountName;
                        newUserProfile.sUserName = userProfile.sUserName;
                        newUserProfile.sSIPUri = userProfile.sSIPUri;
                        newUserProfile.userMonitorLineList = userProfile.userMonitorLineList;
                        users.Add(newUserProfile);
                    }
                    // Counts the source list, which matches users.Count because each profile adds
                    // exactly one entry.
                    _log.Debug("{0} users delivered from the ucserver", userProfileListFromUcServer.Count);

                    // The finally block below logs off again and clears the field, whatever
                    // happens here.
                    _ucUser.Admin.Logoff();
                }
                else
                {
                    // Returning from inside try still runs the finally block.
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the call with false; the lists may already hold part of the
                // data.
                _log.Error("Error occured during retrieve of team and member informations from the ucserver: {0}", ex);
                _log.ErrorException("Error occured during retrieve of team and member informations from the ucserver", ex);
                return false;
            }
            finally
            {
                _ucUser.Admin.Logoff();
                _ucUser = null;
            }

            // Reached only when the login and both reads finished without an exception.
            return true;
        }

        /// <summary>
        /// Stores the configuration manager on this instance; unlike Create, it leaves the NLog
        /// configuration alone.
        /// </summary>
        public void Init(IConfigurationMangerUCServer configManager)
        {
            _configManager = configManager;
        }

        public bool VerifyUCServerConnection()
        {
            return true;
        }

        /// <summary>
        /// Resets the internal cached configured database manager settings of the ucserver.
        /// </summary>
        public void Reset()
        {
            // Because the cache is static, this clears it for every instance, and the next
            // GetDatabaseManagerSettings call asks the server again.
            _databaseSettings = null;
        }

        public bool GetDatabaseManagerSettings(out AnalyticsDatabaseManagerSettings databaseSettings, out UCServerErrorInfo ucerror)
        {
            DatabaseManagerSettings settings = null;
            RennoTro.ErrorInfo error = null;

            // Both out values start as null, so a false return from the configuration check gives
            // null settings and no error.
            databaseSettings = null;
            ucerror = null;
            if (!IsUCServerConfigurated())
            {
                return false;
            }

            // A cache hit returns a fresh copy without logging in, and ucerror stays null.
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

            try
            {
                if (ConnectToUCServer(out _ucUser, out error))
                {
                    if (error != null)
                    {
                        ucerror = new UCServerErrorInfo();
                        ucerror.lError = error.lError;
                        ucerror.lResult = error.lResult;
                        ucerror.sError = error.sError;
                    }

                    // The server fills settings through the ref argument; the fields are copied
                    // and cached before result is checked.
                    bool result = _ucUser.Admin.GetDatabaseManagerSettings(ref settings);
                    _databaseSettings = settings;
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

                    // When the read fails, only the cache is cleared; the out value keeps the
                    // copied fields and the method returns false.
                    if (!result)
                    {
                        _log.Error("Can´t read the databasesettings from the ucserver, the following error occured: {0}", _ucUser.LastError.GetError4Log());
                        _databaseSettings = null;
                    }
                    return result;
                }
                else if (error != null)
                {
                    // A failed login maps the RennoTro error into ucerror and falls through to
                    // return false.
                    ucerror = new UCServerErrorInfo();
                    ucerror.lError = error.lError;
                    ucerror.lResult = error.lResult;
                    ucerror.sError = error.sError;
                }

            }
            catch (Exception ex)
            {
                // An exception leaves ucerror as it was and returns false after the finally block.
                _log.Error("Can´t read the databasesettings from the ucserver, the following error occured:{0}", ex.Message);
                _log.ErrorException("Can´t read the databasesettings from the ucserver, the following error occured:", ex);
               
            }
            finally
            {
                _ucUser.Admin.Logoff();
                _ucUser = null;
            }

            return false;
        }


        /// <summary>
        /// Verify given credentials with ucserver credentials.
        /// </summary>
        public bool VerifyCredentials(string userName, string pwd, out string contactID, out string sipAddress)
        {
            // Checks the password by logging in as the user, not as administrator, on the same
            // "host:port" connection.
            var ucServerConn = _configManager.GetUcServerConnection();

            contactID = null;
            sipAddress = null;

            try
            {
                // For "server01:5000", strings[0] is the host and port becomes 5000; "server01"
                // alone gives one part and returns false.
                var strings = ucServerConn.Split(':');
                int port;
                if (strings.Length < 2 || !int.TryParse(strings[1], out port))
                {
                    return false;
                }

                _ucUser = new User();
                // A wrong password makes Login return false rather than throw; that case is only
                // traced.
                var result = _ucUser.Login(userName, pwd, strings[0], port);
                if (!result)
                {
                    _log.Trace("The password of the user {0} is wrong, access denied.", userName);
                }
                // Contact ID and SIP address are read from the session even when the login failed.
                contactID = _ucUser.LoginUserName;
                // Every "sip:" is removed and the rest trimmed, so "sip:name " becomes "name".
                sipAddress = _ucUser.sContactId.Replace("sip:", "").Trim();

                return result;
            }
            catch (Exception ex)
            {
                _log.ErrorException("Can´t verify the user credentials over the ucserver, the following error occured:", ex);
            }
            finally
            {
                // A plain user session is closed with Logoff, not Admin.Logoff, because it was
                // opened with User.Login.
                if (_ucUser != null)
                {
                    _ucUser.Logoff();
                }
                _ucUser = null;
            }

            return false;
        }

        /// <summary>
        /// Gives an empty instance on which Create or Init can then be called.
        /// </summary>
        public JallavikUcServerAccessLayer()
        {

        }

        private JallavikUcServerAccessLayer(IConfigurationMangerUCServer configManager)
        {
            _configManager = configManager;
            var config = _configManager.GetLogConfiguration();
            // Replaces the process-wide NLog configuration, which changes every logger, not only
            // this class's.
            NLog.LogManager.Configuration = config;
        }
        /// <summary>
        /// Returns a new, fully set-up instance; the instance Create is called on is left
        /// unchanged.
        /// </summary>
        public IJallavikUcServerAccessLayer Create(IConfigurationMangerUCServer configManager)
        {
            _log.Trace("Create JallavikUcServerAccessLayer V4");
            return new JallavikUcServerAccessLayer(configManager);
        }


        /// <summary>
        /// Retrieve server information.
        /// </summary>
        public string GetServerVersion(out UCServerErrorInfo error)
        {
            RennoTro.ErrorInfo lError = null;
            error = null;
            if (!IsUCServerConfigurated())
            {
                _log.Trace("UCServer is not yet configured.");
                return null;
            }

            try
            {
                // The login result is not checked; a failed login fills error, and the version is
                // still read from the session.
                var result = ConnectToUCServer(out _ucUser, out lError);
                if (lError != null)
                {
                    error = new UCServerErrorInfo();
                    error.lError = lError.lError;
                    error.lResult = lError.lResult;
                    error.sError = lError.sError;

                }
                // The finally block runs after this value is read, so the session is logged off
                // before the caller gets the string.
                return _ucUser.UCServerVersion;
            }
            catch (Exception ex)
            {
                _log.ErrorException("Can´t connect to UcServer: {0}", ex);
            }
            finally
            {
                 // Runs on every path that passed the configuration check, success or exception.
                 _ucUser.Admin.Logoff();
                _log.Trace("Logoff from UCServer.");
                _ucUser = null;
                
            }

            // Reached only after an exception; a failed login returns through the line above
            // instead.
            return null;
        }


        public bool GetLicensedFeatureCount(out AnalyticsLicensedFeatureCount licensedFeatureCount)
        {
            if (!IsUCServerConfigurated())
            {
                _log.Trace("UCServer is not yet configurated.");
                licensedFeatureCount = null;
                return false;
            }

            RennoTro.ErrorInfo error = null;
            RennoTro.Model.LicensedFeatureCount tmpLicensedFeatureCount = null;
            licensedFeatureCount = null;
            try
            {
                if (ConnectToUCServer(out _ucUser, out error))
                {
                    _log.Trace("Read license information form ucserver");
                    // The server fills the count through the ref argument; the conversion below
                    // runs whenever a count came back, even if result is false.
                    var result = _ucUser.ServerSettings.GetLicensedFeatureCount(ref tmpLicensedFeatureCount);
                    if (tmpLicensedFeatureCount != null)
                    {
                        List<LicenseFeatureItem> featureCountInfo = tmpLicensedFeatureCount.GetFeatureCountInfo;
                        var licensedItems = new List<AnalyticsLicensedFeatureItem>();

                        foreach (var i in featureCountInfo)
                        {
                            // Each RennoTro feature is cast through int to EA_LICENSE_FEATURES, so
                            // both enums must use the same numbers for the same feature.
                            var lFeature = (int)i.Feature;
                            var item = new AnalyticsLicensedFeatureItem((EA_LICENSE_FEATURES)lFeature, i.Count);

                            // Only the Analytics licence count is logged; every feature, this one
                            // included, is added to the list.
                            if ((int)EA_LICENSE_FEATURES.EA_LICENSE == lFeature)
                            {
                                _log.Debug("Found {0} Analytics licenses", i.Count);
                            }

                            licensedItems.Add(item);
                        }

                        // Stays null when the server returned no count.
                        licensedFeatureCount = new AnalyticsLicensedFeatureCount(licensedItems);
                    }
                    if (!result)
                    {
                        _log.Error("Can´t read the license informations from the ucserever, the following error occured: {0}", _ucUser.LastError);
                    }
                    // The caller gets the server's result, while licensedFeatureCount may already
                    // be filled.
                    return result;
                }

            }
            catch (Exception ex)
            {
                _log.ErrorException("Can´t read license informations from the ucServer the followinf exeption occured: ", ex);
            }
            finally
            {
                _ucUser.Admin.Logoff();
                _log.Trace("Logoff from UCServer.");
                _ucUser = null;
            }

            // Reached when the admin login fails or an exception was caught.
            return false;
        }

        /// <summary>
        /// Checks only the form of the connection string and never contacts the server.
        /// </summary>
        private bool IsUCServerConfigurated()
        {
            var ucServerConn = _configManager.GetUcServerConnection();

            var strings = ucServerConn.Split(':');
            int port;
            // Any integer port passes, and parts after the second are ignored, so "host:5000:x"
            // counts as configured while "a:b:5000" does not, because "b" is not a number.
            if (strings.Length < 2 || !int.TryParse(strings[1], out port))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The parameter is named _ucUser; callers pass the field itself, so the session lands
        /// directly in the instance field.
        /// </summary>
        private bool ConnectToUCServer(out User _ucUser, out RennoTro.ErrorInfo error)
        {
            error = null;
            // The User is created before the format check, so the out session is never null and
            // callers' finally blocks can call Admin.Logoff on it.
            _ucUser = new User();
            var ucServerConn = _configManager.GetUcServerConnection();

            var strings = ucServerConn.Split(':');
            int port;
            if (strings.Length < 2 || !int.TryParse(strings[1], out port))
            {
                return false;
            }

            // Use the admin profile for connecting
            var userProfile = _configManager.GetUcServerAdminUser();
            // The admin name and password both come from the configuration manager on every call.
            var passwordProfile = _configManager.GetUcServerAdminPassword();

            _log.Trace("Make login to ucserver");
            var result = _ucUser.Admin.Login(userProfile, passwordProfile, strings[0], port);

            if (!result)
            {
                _log.Error("Can´t connect to UCServer: {0}", _ucUser.LastError.GetError4Log());
                // error is set only on a failed login; on success it stays null.
                error = _ucUser.LastError;
            }

            return result;

        }

        /// <summary>
        /// Returns the RennoTro settings object unchanged and neither reads nor fills the static
        /// cache.
        /// </summary>
        public bool GetDatabaseSettings(out DatabaseManagerSettings databaseSettings)
        {
            RennoTro.ErrorInfo error = null;
            var ucServerConn = _configManager.GetUcServerConnection();
            databaseSettings = null;

            // Parses the connection string the same way IsUCServerConfigurated does.
            var strings = ucServerConn.Split(':');
            int port;
            if (strings.Length < 2 || !int.TryParse(strings[1], out port))
            {
                return false;
            }

            // With no catch block, exceptions reach the caller once the finally block has run.
            try
            {
                if (ConnectToUCServer(out _ucUser, out error))
                {
                    if (_ucUser.Admin.GetDatabaseManagerSettings(ref databaseSettings))
                    {
                        // Logs off before returning; the finally block logs off again and clears
                        // the field.
                        _ucUser.Admin.Logoff();
                        _log.Trace("Logoff from UCServer.");
                        return true;
                    }

                    // Passes the error text as an argument, but the message has no placeholder for
                    // it.
                    _log.Error("Can´t GetDatabaseManagerSettings from the ucserver ", _ucUser.LastError.GetError4Log());
                    _ucUser.Admin.Logoff();
                    _log.Trace("Logoff from UCServer.");
                    return false;
                }

                return false;
            }
            finally
            {
                _ucUser.Admin.Logoff();
                _ucUser = null;
                _log.Trace("Logoff from UCServer.");
            }
        }
        #endregion
    }
}
