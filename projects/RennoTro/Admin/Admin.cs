using Jallavik.Shared.Common;
using NLog;
using System;
using System.Collections.Generic;
using RennoTro.Controller;
using RennoTro.EventingArgs;
using RennoTro.Model;

namespace RennoTro.Admin
{
    /// <summary>
    /// Admin operations run through the client held by the owning User; most calls copy the error
    /// into both LastError and the user's LastError before logging it.
    /// </summary>
    public class Admin
    {
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        public ErrorInfo LastError;

        private readonly User m_User;

        internal AdminController _AdminController
        {
            // Throws if Login has not set the user's client, because every admin call below goes
            // through this controller.
            get { return m_User._Client._AdminController; }
        }

        internal Admin(User user)
        {
            m_User = user;
        }

        /// <summary>
        /// Connect and login as the user.
        /// </summary>
        /// <param name="tlsSecurityOption">
        /// 	true-->RennoTro uses TLS secure communication between the UC Server and RennoTro (not compatible with Firewalls which filter the data content!!)
        /// false-->no TLS secure communication (lighter, compatible with application level firewalls)
        /// </param>
        /// <returns></returns>
        public bool Login(string sAdminUser, string sAdminPwd, string sUCServer, int iPort, E_TLSSecurityOption tlsSecurityOption)
        {
            return Login(sAdminUser, sAdminPwd, sUCServer, iPort, false, false, tlsSecurityOption);
        }

        /// <summary>
        /// Connect and login as the user.
        /// </summary>
        /// <param name="bServer2Server">
        /// 	<c>true</c> if [b server2 server]; otherwise, <c>false</c>.
        /// </param>
        /// <param name="bAutoLogoff">
        /// 	<c>true</c> if [b auto logoff]; otherwise, <c>false</c>.
        /// </param>
        /// <param name="tlsSecurityOption">
        /// 	true-->RennoTro uses TLS secure communication between the UC Server and RennoTro (not compatible with Firewalls which filter the data content!!)
        /// false-->no TLS secure communication (lighter, compatible with application level firewalls)
        /// </param>
        /// <returns></returns>
        public bool Login(string sAdminUser, string sAdminPwd, string sUCServer, int iPort, bool bServer2Server = false, bool bAutoLogoff = false, E_TLSSecurityOption tlsSecurityOption = E_TLSSecurityOption.TLS_Secured)
        {
            // connect
            Client client = new Client(sAdminUser, sAdminPwd, "", sUCServer, iPort, E_AUTHENTIFICATION_TYPE.SIMPLE_CRYPT, tlsSecurityOption, m_User.DeviceIdentifier, m_User.DeviceName);

            // On a failed connect no controllers are created and the user's client is left
            // unchanged.
            if (!client.Connect(m_User.ClientAppId, bServer2Server, out LastError))
            {
                m_User.LastError = LastError;
                m_Log.Error(m_User.LastError.GetError4Log());
                return false;
            }

            // init controller
            client._AdminController = new AdminController(client);

            // Every controller must be set before the client goes to the user, since Logoff and
            // the capability calls reach them through it.
            client._AppointmentController = new AppointmentController(client);

            client._ClientCapabilitiesController = new ClientCapabilitiesController(client);

            client._ServerSettingsController = new ServerSettingsController(client);

            // The client is stored before the admin login, so even after a rejected login Logoff
            // still cleans it up and disconnects.
            m_User._Client = client;

            bool bres = client._AdminController.Login(sAdminUser, sAdminPwd, out LastError); //returns false on error

            if (!bres)
            {
                m_User.LastError = LastError;
                m_Log.Error(m_User.LastError.GetError4Log());
            }

            return bres;
        }

        public bool Logoff()
        {
            // Nothing to release when no login ever set a client, so this counts as a successful
            // logoff.
            if (m_User._Client == null)
            {
                return true;
            }

            // clean up
            if (m_User._Client._AdminController != null)
            {
                m_User._Client._AdminController.CleanUp();

            }

            if (m_User._Client._AppointmentController != null)
            {
                m_User._Client._AppointmentController.CleanUp();
            }

            if (m_User._Client._ClientCapabilitiesController != null)
            {
                m_User._Client._ClientCapabilitiesController.CleanUp();
            }

            if (m_User._Client._ServerSettingsController != null)
            {
                m_User._Client._ServerSettingsController.CleanUp();
            }

            // end and disconnect
            m_User._Client.LogoffAndDisconnect();
            // Runs after the disconnect, so the user is only marked logged off once the
            // controllers are cleaned up.
            m_User.Logoff();

            return true;
        }

        /**
         <summary>
         Overloaded. Checks the existence of a user on the UC Server by a given SIP-URI.

         <para> - Admin user rights are required. </para>
         </summary>

         <param name="userName">User name or SIP address or phone number in E.164 format</param>     
         <returns>
         <para> true: if the user identified by SIP-URI exists </para>
         <para> false: if the user identified by SIP-URI does not exist </para> 
         </returns>         
         */
        public bool UserExists(string userName)
        {
            ErrorInfo lastError;
            UserProfile userProfile = _AdminController.GetUserProfile(userName, out lastError);

            if (userProfile == null)
            {// 1 =User not found
                // Error code 1 means the user does not exist; this is the normal false result and
                // LastError keeps its earlier value.
                if (lastError.lError == 1)
                {
                    return false;
                }


                LastError = lastError;
                m_User.LastError = lastError;
                m_Log.Error(m_User.LastError.GetError4Log());
                return false;
            }

            // LastError takes whatever the controller returned, even on success.
            LastError = lastError;

            return true;

        }

        public PhoneJournalSettings GetPhoneJournalSettings()
        {
            ErrorInfo lastError;
            PhoneJournalSettings phoneJournalSettings = _AdminController.GetPhoneJournalSettings(out lastError);

            if (phoneJournalSettings == null)
            {
                LastError = lastError;
                m_User.LastError = lastError;
                m_Log.Error(m_User.LastError.GetError4Log());

                return null;
            }

            LastError = lastError;
            return phoneJournalSettings;
        }


        /// <summary>
        /// Gets the profile data of a specific user.
        /// </summary>
        /// <param name="userName">User name or SIP address or phone number in E.164 format</param>
        /// <returns>User Profile</returns>
        public UserProfile GetUserProfile(string userName)
        {
            ErrorInfo lastError;
            UserProfile userProfile = _AdminController.GetUserProfile(userName, out lastError);
            if (userProfile == null)
            {
                // 1 =User not found
                if (lastError.lError == 1)
                {
                    // An unknown user returns null without setting LastError or logging, so
                    // callers cannot tell that case from an earlier error by LastError.
                    return null;
                }

                LastError = lastError;
                m_User.LastError = lastError;
                m_Log.Error(m_User.LastError.GetError4Log());
                return null;
            }

            LastError = lastError;
            return userProfile;
        }

        public List<UserProfile> GetUserProfiles(E_USERPROFILE_FILTER filterOnlineState, bool activeUsersOnly)
        {
            ErrorInfo lastError;
            List<UserProfile> lst_UserProfile = _AdminController.GetUserProfiles(filterOnlineState, activeUsersOnly, out lastError);

            // Success is judged by a null error, not by the list, so a result with any error info
            // is dropped.
            if (lastError != null)
            {
                // 1=User not found   
                if (lastError.lError == 1)
                {
                    return null;
                }

                LastError = lastError;
                m_User.LastError = lastError;
                m_Log.Error(m_User.LastError.GetError4Log());
                return null;
            }

            // Cleared on success, unlike the other calls, which keep the controller's error info.
            LastError = null;
            return lst_UserProfile;
        }

        /// <summary>
        /// Adds the user profile to DB
        /// </summary>
        /// <param name="userProfile">The user profile.</param>
        /// <returns></returns>
        public bool AddUserProfile(UserProfile userProfile)
        {
            ErrorInfo lastError;

            if (!_AdminController.AddUserProfile(userProfile, out lastError))
            {
                LastError = lastError;
                m_User.LastError = lastError;
                m_Log.Error(m_User.LastError.GetError4Log());
                return false;
            }

            LastError = lastError;
            return true;
        }

        /// <summary>
        /// Query the phone features of contacts 
        /// </summary>
        /// <param name="contactID">bei contactID "*" oder leer als Rückgabe alle Kontakte inkl. derer die nicht als verbunden im Serverauf scheinen</param>
        /// <returns>true= request is ok</returns>
        public ClientCapabilitiesV2Data GetCapabilitiesV2(string contactID)
        {
            // Wraps the single ID in a list; per the parameter note, "*" or an empty ID asks for
            // all contacts.
            List<string> lstContactIDs = new List<string>();
            lstContactIDs.Add(contactID);

            List<ClientCapabilitiesV2Data> capabilitys = GetCapabilitiesV2(lstContactIDs);

            if (capabilitys != null && capabilitys.Count > 0)
            {
                return capabilitys[0];
            }

            return null;
        }

        public List<ClientCapabilitiesV2Data> GetCapabilitiesV2(List<string> contactIDs)
        {
            List<ClientCapabilitiesV2Data> capabilitys;
            ErrorInfo lastError;

            if (!m_User._Client._ClientCapabilitiesController.GetCapabilitiesV2(contactIDs, out capabilitys, out lastError))
            {
                m_User.LastError = lastError;
                m_Log.Error("Error in GetCapabilitiesV2 {0} {1}", m_User.LastError, m_User.ToLogString());
                // On failure an empty list is returned, never null; only the user's LastError is
                // set, not this object's.
                capabilitys = new List<ClientCapabilitiesV2Data>();
            }

            return capabilitys;
        }

        /// <summary>
        /// Create a new user on the UCServer.
        /// The following rights will be assigned to the user:
        /// eUserStaticRights = SENDUSERUSER, WEB, USEPROCALL, USER_CTI, OFFLINE_MAIL, USER_PRESENCE, USER_VIEWJOURNAL
        /// eMonitorLineRights = LINEACCESS_CALLS
        /// bEnabled = true
        /// 
        /// <para> - Admin user rights are required. </para>
        /// </summary>
        /// <param name="sSIPaddress">User name or SIP address or phone number in E.164 format</param>
        /// <param name="sUserName">Display name</param>
        /// <param name="sPassword">User password</param>
        /// <returns>
        /// <para> true: if the user sccessfully added </para> 
        /// <para> false: if not </para> 
        /// </returns>         
        public bool CreateUser(string sSIPaddress, string sUserName, string sPassword, string sPhoneNumber, string sPhoneNumberSecondary, NetDatabaseContact remoteContact = null)
        {
            // An invalid SIP address is only logged; the user is still sent to the server.
            if (!SIPManager.IsSIPAddress(sSIPaddress))
            {
                m_Log.Error("Keine gültige SIP-Adresse angegeben: {0}", sSIPaddress);
            }

            ErrorInfo lastError;
            UserProfile up = new UserProfile();
            // Throws if sSIPaddress is null; the URI is stored in lower case.
            up.sSIPUri = sSIPaddress.ToLower();
            up.sUserName = sUserName;
            up.sPassword = sPassword;
            up.eMonitorLineRights = E_LINEACCESS_USER_RIGHTS.LINEACCESS_CALLS;

            up.eUserStaticRights = E_GLOBAL_USERRIGHTS.SENDUSERUSER | E_GLOBAL_USERRIGHTS.WEB | E_GLOBAL_USERRIGHTS.USEPROCALL | E_GLOBAL_USERRIGHTS.USER_CTI | E_GLOBAL_USERRIGHTS.OFFLINE_MAIL | E_GLOBAL_USERRIGHTS.USER_PRESENCE | E_GLOBAL_USERRIGHTS.USER_VIEWJOURNAL;
            up.bEnabled = true;
            up.remoteContact = remoteContact;

            // Phone numbers are set only when given, so empty strings leave the profile defaults.
            if (!string.IsNullOrEmpty(sPhoneNumber))
            {
                up.sPhoneNumber = sPhoneNumber;
            }

            if (!string.IsNullOrEmpty(sPhoneNumberSecondary))
            {
                up.sPhoneSecondary = sPhoneNumberSecondary;
            }

            bool added = _AdminController.AddUserProfile(up, out lastError);
            if (!added)
            {
                m_User.LastError = lastError;
                m_Log.Error(m_User.LastError.GetError4Log());
            }

            LastError = lastError;
            return added;
        }

        /// <summary>
        /// Removes a user from the UCServer.
        /// <para> - Admin user rights are required. </para>
        /// </summary>
        /// <param name="sSIPaddress">User name or SIP address or phone number in E.164 format</param>     
        /// <returns>
        /// <para> true: if the user sccessfully removed </para> 
        /// <para> false: if not </para> 
        /// </returns>     
        public bool RemoveUser(string sSIPaddress)
        {
            if (!SIPManager.IsSIPAddress(sSIPaddress))
            {
                m_Log.Error("Keine gültige SIP-Adresse angegeben: [{0}]", sSIPaddress);
            }

            ErrorInfo lastError;
            UserProfile up = new UserProfile();
            // The profile holds the lower-cased URI and a user name derived from the address; the
            // server removes the user based on this.
            up.sSIPUri = sSIPaddress.ToLower();
            up.sUserName = Common.GetUsernameFromSIPAdresss(sSIPaddress);
            up.bEnabled = true;

            bool removed = _AdminController.RemoveUserProfile(up, out lastError);
            if (!removed)
            {
                m_User.LastError = lastError;
                m_Log.Error(m_User.LastError.GetError4Log());
            }

            LastError = lastError;
            return removed;
        }

        public bool MobileRegisterDevice(string sDeviceIMEI, string sDevicePhoneNumber, string sMonitorCrossRefID, string sGroupName)
        {
            ErrorInfo lastError;

            bool registered = _AdminController.MobileRegisterDevice(sDeviceIMEI, sDevicePhoneNumber, sMonitorCrossRefID, sGroupName, out lastError);
            if (!registered)
            {
                m_User.LastError = lastError;
                m_Log.Error(m_User.LastError.GetError4Log());
            }

            LastError = lastError;
            return registered;
        }


        /// <summary>
        /// Notify server, that a phone line status information has changed,
        /// Force the UCServer to resend again the call Info to all clients or
        /// to the given targetSubscribers 
        /// <para> - UCServer knows only the current Phone lineinformation when phones are using the DeskPhoneAssistant of the UCServer! (secure API)</para>
        /// <para> - Call information should be readd to server (re-monitor calls!) </para>
        /// </summary>
        /// <param name="arg">information about the new callstate</param>
        /// <returns>true = operation success</returns>
        public bool RaiseLineCallInformationChanged(CtiNotifyLineCallInformationChangedArgs arg)
        {
            ErrorInfo lastError;
            bool raised = _AdminController.RaiseLineCallInformationChanged(arg, out lastError);
            if (!raised)
            {
                m_User.LastError = lastError;
                m_Log.Error(m_User.LastError.GetError4Log());
            }

            LastError = lastError;
            return raised;
        }

        public GroupProfile GetGroupProfileByGuid(String sGroupGUID)
        {
            // This local hides the LastError field, so group calls never update this object's
            // LastError, only the user's.
            ErrorInfo LastError = null;
            List<GroupProfile> lstGrp = _AdminController.FindGroups(false, false, sGroupGUID, "", "", out LastError);

            // A nonzero lResult counts as failure; the error is logged but the list is still used.
            if (LastError != null && LastError.lResult != 0) // LA_TERROR_RESULT result
            {
                m_User.LastError = LastError;
                m_Log.Error(m_User.LastError.GetError4Log());
            }

            // Throws if the controller returns null; the first match is taken when several groups
            // share the GUID.
            if (lstGrp.Count > 0)
            {
                return lstGrp[0];
            }
            return null;
        }

        public List<GroupProfile> GetAllGroups()
        {
            ErrorInfo LastError = null;
            List<GroupProfile> lstGrp = _AdminController.FindGroups(true, false, "", "", "", out LastError);

            if (LastError != null && LastError.lResult != 0) // LA_TERROR_RESULT result
            {
                m_User.LastError = LastError;
                m_Log.Error(m_User.LastError.GetError4Log());
            }

            return lstGrp;
        }

        public List<GroupProfile> GetAllEnabledGroups()
        {
            ErrorInfo LastError = null;
            List<GroupProfile> lstGrp = _AdminController.FindGroups(false, true, "", "", "", out LastError);

            if (LastError != null && LastError.lResult != 0) // LA_TERROR_RESULT result
            {
                m_User.LastError = LastError;
                m_Log.Error(m_User.LastError.GetError4Log());
            }

            return lstGrp;
        }

        public bool UpdateGroupProfile(GroupProfile grpProfile)
        {
            ErrorInfo LastError = null;
            bool set = _AdminController.SetGroupProfile(grpProfile, out LastError);

            if (LastError != null && LastError.lResult != 0) // LA_TERROR_RESULT result
            {
                m_User.LastError = LastError;
                m_Log.Error(m_User.LastError.GetError4Log());
            }

            return set;
        }

        public bool CreateNewGroupProfile(GroupProfile grpProfile)
        {
            ErrorInfo LastError = null;
            bool add = _AdminController.AddGroupProfile(grpProfile, out LastError);

            if (LastError != null && LastError.lResult != 0) // LA_TERROR_RESULT result
            {
                m_User.LastError = LastError;
                m_Log.Error(m_User.LastError.GetError4Log());
            }

            return add;
        }

        public bool RemoveGroupProfile(GroupProfile grpProfile)
        {
            ErrorInfo LastError = null;
            bool rem = _AdminController.RemoveGroupProfile(grpProfile, out LastError);

            if (LastError != null && LastError.lResult != 0) // LA_TERROR_RESULT result
            {
                m_User.LastError = LastError;
                m_Log.Error(m_User.LastError.GetError4Log());
            }

            return rem;
        }

        public bool GetUserManagerSettings(out UserManagerSettings userManagerSettings)
        {
            ErrorInfo LastError = null;
            var userSettings = _AdminController.GetUserManagerSettings(out userManagerSettings, out LastError);

            // Logged only when the call fails and an error with a nonzero result is present.
            if (!userSettings && LastError != null && LastError.lResult != 0) // LA_TERROR_RESULT result
            {
                m_User.LastError = LastError;
                m_Log.Error(m_User.LastError.GetError4Log());
            }

            return userSettings;
        }

        public bool GetDatabaseManagerSettings(out DatabaseManagerSettings databaseManagerSettings)
        {
            ErrorInfo LastError = null;
            var gotSettings = _AdminController.GetDatabaseManagerSettings(out databaseManagerSettings, out LastError);

            if (!gotSettings && LastError != null && LastError.lResult != 0) // LA_TERROR_RESULT result
            {
                m_User.LastError = LastError;
                m_Log.Error(m_User.LastError.GetError4Log());
            }

            return gotSettings;
        }
    }
}
