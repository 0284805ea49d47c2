/*
 * Sends administrative requests for a client over its connection's protocol object: admin login,
 * user and group profile lookups and changes, settings reads, mobile device registration, and one
 * call-information event. Every request method builds an argument, an empty result and an
 * AsnRequestError. It then calls the matching Invoke_ method with -1 as the last argument and
 * switches on the returned code. NO_ERROR means success. APPLICATION_ERROR builds an ErrorInfo
 * from the server's error object, and any other code builds one from the ROSE error string; either
 * is handed out through error4User and logged. All methods except the two settings getters hold
 * _syncroot around their call.
 */
#region Using directives

using BradaZa;
using IxmeRen;
using NLog;
using System;
using System.Collections.Generic;
using RennoTro.Controller;
using RennoTro.EventingArgs;
using RennoTro.Model;

#endregion

namespace RennoTro.Admin
{
    /// <summary>
    /// Controller class for all admin functions like login, handling user profiles, etc.
    /// Created by the RennoTro class. Use RennoTro.AdminController
    /// </summary>
    internal class AdminController : ControllerBase
    {
        /// <summary>
        /// Static, so one logger serves every instance; the Debug calls below sit inside
        /// IsDebugEnabled so ToLogString is only evaluated when debug output is on.
        /// </summary>
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Binds the controller to one client: the client is handed to the base class, and a null
        /// client is rejected with ArgumentNullException.
        /// </summary>
        internal AdminController(Client client) : base(client)
        {
            if(client == null) { throw new ArgumentNullException("client"); }
        }

        /// <summary>
        /// Admin login, needed for all Admin functions.
        /// </summary>
        public bool Login(string adminuser, string adminpwd, out ErrorInfo error4User)
        {
            // Held for the whole exchange, so no other call that locks _syncroot on this
            // controller runs while the login request is in flight.
            lock (_syncroot)
            {
                // Stays false unless the server answers NO_ERROR with result value 0.
                bool bResult = false;
                // Cleared first because an out parameter must be assigned on every path; on a
                // successful login it is returned as null.
                error4User = null;

                //Build request message.
                AsnAdminLoginArgument asnArg = new AsnAdminLoginArgument();
                AsnAdminLoginResult asnResult = new AsnAdminLoginResult();
                // Read only in the APPLICATION_ERROR branch, where the ErrorInfo is built from it.
                AsnRequestError asnError = new AsnRequestError();
                // The password goes into its own wrapper object through Set_u8sAdminPassword,
                // while the username is a plain field of the argument.
                AsnAdminLoginArgument_adminPassword pwd = new AsnAdminLoginArgument_adminPassword();
                pwd.Set_u8sAdminPassword(IxmeRen.Common.EnsureAsn1String(adminpwd));
                asnArg.u8sAdminUsername = IxmeRen.Common.EnsureAsn1String(adminuser);
                asnArg.adminPassword = pwd;
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("asn1Call Invoke_asnAdminLogin {0}", m_Client.ToLogString());
                }
                //Invoke server request.
                long rc = m_Connection.protocol.Invoke_asnAdminLogin(asnArg, asnResult, asnError, -1);
                // A NO_ERROR code only means the exchange itself worked; whether the login was
                // accepted is decided by the result value in the inner switch.
                switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)rc)
                {
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.NO_ERROR:
                        switch (asnResult.result.mValue)
                        {
                            case 0:
                                bResult = true;
                                break;
                            // Result value 1 becomes a local error with the fixed codes -13 and
                            // -1000 and, unlike the failures in the outer switch, is not written
                            // to the error log.
                            case 1:
                                error4User = new ErrorInfo(-13, -1000, "invalid credentials", Jallavik.Shared.Common.E_ERRORSOURCE.LOCAL);
                                break;
                            // Any other result value, for example 5, gives a remote ErrorInfo
                            // whose first code is rc (the NO_ERROR code here) and whose second
                            // code is that 5; this is not logged either.
                            default:
                                error4User = new ErrorInfo(rc, (long)asnResult.result.mValue, "admin login error", Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                                break;
                        }
                        // Every result value returns here, so error4User is null exactly when the
                        // return value is true.
                        return bResult;
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.APPLICATION_ERROR:
                        // The server rejected the request; the ErrorInfo takes its details from
                        // the AsnRequestError the call filled in.
                        error4User = new ErrorInfo(rc, asnError, Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    default:
                        // Any other code is a protocol-level failure: rc is used as both codes,
                        // and the text comes from SnaccROSEBase.GetErrorString.
                        error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + SnaccROSEBase.GetErrorString(rc), Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                }
            }
        }

        /// <summary>
        /// Get user profile of a Unified Clients user.
        /// </summary>
        /// <param name="clientUserName">Username of the user.</param>
        /// <returns>User profile</returns>
        public UserProfile GetUserProfile(string clientUserName, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnAdminGetUserProfileArgument arg = new AsnAdminGetUserProfileArgument();
                AsnAdminGetUserProfileResult result = new AsnAdminGetUserProfileResult();
                AsnRequestError asnError = new AsnRequestError();
                clientUserName = RennoTro.Common.GetUsernameFromSIPAdresss(clientUserName); //In case of username is a SIP address (jabber style => cut @domain.name
                arg.identifier = new AsnAdminGetUserProfileArgument_identifier();
                // Only element 2 of the identifier is set, and it holds the name after the domain
                // part has been stripped.
                arg.identifier.SetElement(2, IxmeRen.Common.EnsureAsn1String(clientUserName));
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("asn1Call Invoke_asnAdminGetUserProfile {0}", m_Client.ToLogString());
                }
                long rc = m_Connection.protocol.Invoke_asnAdminGetUserProfile(arg, result, asnError, -1);
                switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)rc)
                {
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.NO_ERROR:
                        // A success with no profile in the result returns null while error4User
                        // stays null; failures also return null, so callers must look at
                        // error4User to tell the two apart.
                        UserProfile userprofile = null;
                        if (result.userProfile != null)
                        {
                            userprofile = new UserProfile(result.userProfile);
                        }
                        return userprofile;
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.APPLICATION_ERROR:
                        error4User = new ErrorInfo(rc, asnError, Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return null;
                    default:
                        error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + SnaccROSEBase.GetErrorString(rc), Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return null;

                }
            }
        }

        /// <summary>
        /// Fetches the profiles that match an online-state filter, optionally limited to active
        /// users. It returns an empty list when the server sends none and null on any failure.
        /// </summary>
        public List<UserProfile> GetUserProfiles(E_USERPROFILE_FILTER filterOnlineState, bool activeUsersOnly, out ErrorInfo error4User)
        {
             lock (_syncroot)
            {
                error4User = null;
                AsnAdminGetUserProfilesArgument arg = new AsnAdminGetUserProfilesArgument();
                AsnAdminGetUserProfilesResult result = new AsnAdminGetUserProfilesResult();
                AsnRequestError asnError = new AsnRequestError();
                // The flag is sent as an integer, with true as 1 and false as 0; the filter is
                // sent as its underlying enum integer.
                arg.iActiveUsersOnly = new Com.Garlabex.Asn1.Runtime.Asn1Integer(activeUsersOnly ? 1 : 0);
                arg.iFilterOnlineState= new Com.Garlabex.Asn1.Runtime.Asn1Integer((int)filterOnlineState);
                
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("asn1Call Invoke_asnAdminGetUserProfiles {0}", m_Client.ToLogString());
                }
                long rc = m_Connection.protocol.Invoke_asnAdminGetUserProfiles(arg, result, asnError, -1);
                switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)rc)
                {
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.NO_ERROR:
                        List < UserProfile> proFiles = new List <UserProfile>();
                        if (result.userProfiles != null)
                        {
                            // Each element is cast to AsnUserProfile; an element of any other type
                            // throws InvalidCastException and ends the call inside the lock.
                            for (int i = 0; i < result.userProfiles.elements.Length; i++)
                            {
                                AsnUserProfile userProfile = (AsnUserProfile)result.userProfiles.elements[i];
                                proFiles.Add(new UserProfile(userProfile));
                            }
                        }
                        // The list is returned even when userProfiles was null, so a success never
                        // gives null.
                        return proFiles;
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.APPLICATION_ERROR:
                        error4User = new ErrorInfo(rc, asnError, Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return null;
                    default:
                        error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + SnaccROSEBase.GetErrorString(rc), Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return null;

                }
            }
        }

        /// <summary>
        /// Reads the phone journal settings. On success the whole result object goes to the
        /// PhoneJournalSettings constructor; on any failure null is returned with error4User set.
        /// </summary>
        public PhoneJournalSettings GetPhoneJournalSettings(out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                // No field of the argument is set before sending; only the request itself carries
                // meaning.
                AsnAdminGetPhoneJournalSettingsArgument arg = new AsnAdminGetPhoneJournalSettingsArgument();
                AsnAdminGetPhoneJournalSettingsResult result = new AsnAdminGetPhoneJournalSettingsResult();
                AsnRequestError asnError = new AsnRequestError();
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("asn1Call Invoke_asnAdminGetPhoneJournalSettings {0}", m_Client.ToLogString());
                }
                long rc = m_Connection.protocol.Invoke_asnAdminGetPhoneJournalSettings(arg, result, asnError, -1);
                switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)rc)
                {
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.NO_ERROR:
                        // The settings object is built straight from the result, and no field of
                        // it is checked here.
                        return new PhoneJournalSettings(result);
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.APPLICATION_ERROR:
                        error4User = new ErrorInfo(rc, asnError, Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return null;
                    default:
                        error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + SnaccROSEBase.GetErrorString(rc), Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return null;

                }
            }
        }

        /// <summary>
        /// Adds a user profile.
        /// </summary>
        /// <param name="asnUserprofile">User profile to add</param>
        /// <param name="error4User"></param>
        /// <returns>True on succes, else false</returns>
        internal bool AddUserProfile(UserProfile asnUserprofile, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnAdminAddUserProfileArgument arg = new AsnAdminAddUserProfileArgument();
                AsnAdminAddUserProfileResult result = new AsnAdminAddUserProfileResult();
                AsnRequestError asnError = new AsnRequestError();
                // GetAsnObject converts the model to its ASN.1 form; a null profile throws
                // NullReferenceException here, inside the lock and before anything is sent.
                arg.userProfile = asnUserprofile.GetAsnObject();
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("asn1Call Invoke_asnAdminAddUserProfile {0}", m_Client.ToLogString());
                }
                long rc = m_Connection.protocol.Invoke_asnAdminAddUserProfile(arg, result, asnError, -1);
                switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)rc)
                {
                    // The result object is never read; success is judged from the return code
                    // alone.
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.NO_ERROR:
                        return true;
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.APPLICATION_ERROR:
                        error4User = new ErrorInfo(rc, asnError, Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    default:
                        error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + SnaccROSEBase.GetErrorString(rc), Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                }
            }
        }

        /// <summary>
        /// Removes a user profile.
        /// </summary>
        /// <param name="userProfile">UserProfile of the user to remove</param>
        internal bool RemoveUserProfile(UserProfile userProfile, out ErrorInfo error4User)
        {
            // Converts the profile and delegates. The lock is taken in the private overload, so
            // this conversion runs outside it.
            return RemoveUserProfile(userProfile.GetAsnObject(), out error4User);
        }

        /// <summary>
        /// Performs the remove request for a profile that is already in ASN.1 form.
        /// </summary>
        private bool RemoveUserProfile(AsnUserProfile asnUserprofile, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnAdminRemoveUserProfileArgument arg = new AsnAdminRemoveUserProfileArgument();
                AsnAdminRemoveUserProfileResult result = new AsnAdminRemoveUserProfileResult();
                AsnRequestError asnError = new AsnRequestError();

                arg.userProfile = asnUserprofile;
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("asn1Call Invoke_asnAdminRemoveUserProfile {0}", m_Client.ToLogString());
                }
                long rc = m_Connection.protocol.Invoke_asnAdminRemoveUserProfile(arg, result, asnError, -1);
                switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)rc)
                {
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.NO_ERROR:
                        return true;
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.APPLICATION_ERROR:
                        error4User = new ErrorInfo(rc, asnError, Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    default:
                        error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + SnaccROSEBase.GetErrorString(rc), Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                }
            }
        }

        //Parameters values are :
        // bAllGroups = true, retrun all groups
        // bEnabledGroups = true, return all enabled groups
        // sGroupGUID = search for a specific groups using their unique group GUID
        // sGroupsDNPath = search groups using their active directory path
        // sGroupName = search for a specific group using its name
        internal List<GroupProfile> FindGroups(bool bAllGroups, bool bEnabledGroups, string sGroupGUID, string sGroupsDNPath, string sGroupName, out ErrorInfo error4User)
        {
            // Created before the lock and returned on every path, including failures, so a failed
            // search yields an empty list and only error4User shows that it failed.
            List<GroupProfile> ret = new List<GroupProfile>(1);
            lock (_syncroot)
            {
                error4User = null;
                AsnAdminFindGroupProfilesArgument argAsn = new AsnAdminFindGroupProfilesArgument();
                AsnAdminFindGroupProfilesResult resultAsn = new AsnAdminFindGroupProfilesResult();
                AsnRequestError asnError = new AsnRequestError();
                // Empty default text, left in place for the two branches that send no search
                // string.
                argAsn.u8sStringParameter = IxmeRen.Common.EnsureAsn1String("");
                // The inputs are tested in a fixed order. bAllGroups sends filter 1, else
                // bEnabledGroups sends 0, else a non-empty DN path sends 2, else a non-empty name
                // sends 3, else the GUID is sent with 4. For example, false, false, an empty DN
                // path and the name Sales send filter 3 with Sales, and the GUID is ignored.
                if (bAllGroups)
                    argAsn.iSearchFilter = new Com.Garlabex.Asn1.Runtime.Asn1Integer(1);
                else
                {
                    if (bEnabledGroups)
                        argAsn.iSearchFilter = new Com.Garlabex.Asn1.Runtime.Asn1Integer(0);
                    else
                    {
                        // Length is read directly, so a null sGroupsDNPath here, or a null
                        // sGroupName in the next test, throws NullReferenceException once that
                        // branch is reached.
                        if (sGroupsDNPath.Length > 0)
                        {
                            argAsn.iSearchFilter = new Com.Garlabex.Asn1.Runtime.Asn1Integer(2);
                            argAsn.u8sStringParameter = IxmeRen.Common.EnsureAsn1String(sGroupsDNPath);
                        }
                        else
                        {
                            if (sGroupName.Length > 0)
                            {
                                argAsn.iSearchFilter = new Com.Garlabex.Asn1.Runtime.Asn1Integer(3);
                                argAsn.u8sStringParameter = IxmeRen.Common.EnsureAsn1String(sGroupName);
                            }
                            else
                            {
                                // Reached when both the DN path and the name are empty; the GUID
                                // is sent even if it is empty too.
                                argAsn.iSearchFilter = new Com.Garlabex.Asn1.Runtime.Asn1Integer(4);
                                argAsn.u8sStringParameter = IxmeRen.Common.EnsureAsn1String(sGroupGUID);
                            }
                        }
                    }
                }
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("asn1Call Invoke_asnAdminFindGroupProfiles {0}", m_Client.ToLogString());
                }
                long rc = m_Connection.protocol.Invoke_asnAdminFindGroupProfiles(argAsn, resultAsn, asnError, -1);
                switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)rc)
                {
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.NO_ERROR:
                        // A missing list leaves ret empty; otherwise it receives one GroupProfile
                        // per element, in element order.
                        if (resultAsn.listGroupProfiles != null)
                        {
                            for (int i = 0; i < resultAsn.listGroupProfiles.elements.Length; i++)
                            {
                                AsnGroupProfile grpProfile = (AsnGroupProfile)resultAsn.listGroupProfiles.elements[i];
                                ret.Add(new GroupProfile(grpProfile));
                            }
                        }
                        return ret;
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.APPLICATION_ERROR:
                        error4User = new ErrorInfo(rc, asnError, Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        // The still-empty list is returned rather than null, unlike GetUserProfile
                        // and GetUserProfiles.
                        return ret;
                    default:
                        error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + SnaccROSEBase.GetErrorString(rc), Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return ret;

                }
            }
        }

        // Permits to edit or change a group profile
        internal bool SetGroupProfile(GroupProfile grpProfile, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnAdminSetGroupProfileArgument arg = new AsnAdminSetGroupProfileArgument();
                AsnAdminSetGroupProfileResult result = new AsnAdminSetGroupProfileResult();
                AsnRequestError asnError = new AsnRequestError();

                // The group is converted with GetAsnObject inside the lock, so a null grpProfile
                // throws before any request is sent.
                arg.groupProfile = grpProfile.GetAsnObject();
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("asn1Call Invoke_asnAdminSetGroupProfile {0}", m_Client.ToLogString());
                }
                long rc = m_Connection.protocol.Invoke_asnAdminSetGroupProfile(arg, result, asnError, -1);
                switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)rc)
                {
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.NO_ERROR:
                        // True on NO_ERROR without reading the result object; the server's answer
                        // carries nothing else this method uses.
                        return true;
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.APPLICATION_ERROR:
                        error4User = new ErrorInfo(rc, asnError, Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    default:
                        error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + SnaccROSEBase.GetErrorString(rc), Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                }
            }
        }

        // Permits to add a new group profile
        internal bool AddGroupProfile(GroupProfile grpProfile, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnAdminAddGroupProfileArgument arg = new AsnAdminAddGroupProfileArgument();
                AsnAdminAddGroupProfileResult result = new AsnAdminAddGroupProfileResult();
                AsnRequestError asnError = new AsnRequestError();
                // Same conversion as in SetGroupProfile; the two methods differ only in which
                // Invoke_ call receives the argument.
                arg.groupProfile = grpProfile.GetAsnObject();
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("asn1Call Invoke_asnAdminAddGroupProfile {0}", m_Client.ToLogString());
                }
                long rc = m_Connection.protocol.Invoke_asnAdminAddGroupProfile(arg, result, asnError, -1);
                switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)rc)
                {
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.NO_ERROR:
                        return true;
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.APPLICATION_ERROR:
                        error4User = new ErrorInfo(rc, asnError, Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    default:
                        error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + SnaccROSEBase.GetErrorString(rc), Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                }
            }
        }

        // Permits to remove an existing group profile
        internal bool RemoveGroupProfile(GroupProfile grpProfile, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnAdminRemoveGroupProfileArgument arg = new AsnAdminRemoveGroupProfileArgument();
                AsnAdminRemoveGroupProfileResult result = new AsnAdminRemoveGroupProfileResult();
                AsnRequestError asnError = new AsnRequestError();
                // The whole profile object is sent to identify the group to remove, not just a
                // name or GUID.
                arg.groupProfile = grpProfile.GetAsnObject();
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("asn1Call Invoke_asnAdminRemoveGroupProfile {0}", m_Client.ToLogString());
                }
                long rc = m_Connection.protocol.Invoke_asnAdminRemoveGroupProfile(arg, result, asnError, -1);
                switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)rc)
                {
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.NO_ERROR:
                        return true;
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.APPLICATION_ERROR:
                        error4User = new ErrorInfo(rc, asnError, Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    default:
                        error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + SnaccROSEBase.GetErrorString(rc), Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                }
            }
        }

        /// <summary>
        /// Unlike the other requests this one does not lock _syncroot, so it is not serialized with
        /// the locked calls on this controller.
        /// </summary>
        internal bool GetUserManagerSettings(out UserManagerSettings userManagerSettings, out ErrorInfo error4User)
        {
            // Both out values are cleared first, so userManagerSettings stays null on every
            // failure path and error4User stays null on success.
            userManagerSettings = null;
            error4User = null;
            AsnGetUserManagerSettingsArgument arg = new AsnGetUserManagerSettingsArgument();
            AsnGetUserManagerSettingsResult result = new AsnGetUserManagerSettingsResult();
            AsnRequestError asnError = new AsnRequestError();
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnGetUserManagerSettings {0}", m_Client.ToLogString());
            }
            long rc = m_Connection.protocol.Invoke_asnGetUserManagerSettings(arg, result, asnError, -1);
            switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)rc)
            {
                case Jallavik.Shared.Common.E_PROTOCOLERROR.NO_ERROR:
                    // The settings object is built from the whole result, and true is returned
                    // only on this path.
                    userManagerSettings = new UserManagerSettings(result);
                    return true;
                case Jallavik.Shared.Common.E_PROTOCOLERROR.APPLICATION_ERROR:
                    error4User = new ErrorInfo(rc, asnError, Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + SnaccROSEBase.GetErrorString(rc), Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;

            }
        }

        /// <summary>
        /// Same shape as GetUserManagerSettings and also without _syncroot; databaseManagerSettings
        /// is set only on NO_ERROR and is null otherwise.
        /// </summary>
        internal bool GetDatabaseManagerSettings(out DatabaseManagerSettings databaseManagerSettings, out ErrorInfo error4User)
        {
            databaseManagerSettings = null;
            error4User = null;
            AsnGetDatabaseManagerSettingsArgument arg = new AsnGetDatabaseManagerSettingsArgument();
            AsnGetDatabaseManagerSettingsResult result = new AsnGetDatabaseManagerSettingsResult();
            AsnRequestError asnError = new AsnRequestError();
            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug("asn1Call Invoke_asnGetDatabaseManagerSettings {0}", m_Client.ToLogString());
            }
            long rc = m_Connection.protocol.Invoke_asnGetDatabaseManagerSettings(arg, result, asnError, -1);
            switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)rc)
            {
                case Jallavik.Shared.Common.E_PROTOCOLERROR.NO_ERROR:
                    databaseManagerSettings = new DatabaseManagerSettings(result);
                    return true;
                case Jallavik.Shared.Common.E_PROTOCOLERROR.APPLICATION_ERROR:
                    error4User = new ErrorInfo(rc, asnError, Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + SnaccROSEBase.GetErrorString(rc), Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;

            }
        }

        /// <summary>
        /// Registers a mobile device using its IMEI, phone number, monitor cross-reference ID and
        /// group name. Fields the caller cannot supply are filled in before the request is sent.
        /// </summary>
        internal bool MobileRegisterDevice(string sDeviceIMEI, string sDevicePhoneNumber, string sMonitorCrossRefID, string sGroupName, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;
                AsnMobileRegisterDeviceArgument arg = new AsnMobileRegisterDeviceArgument();
                arg.u8sDeviceIMEI = IxmeRen.Common.EnsureAsn1String(sDeviceIMEI);
                arg.u8sDevicePhoneNumber = IxmeRen.Common.EnsureAsn1String(sDevicePhoneNumber);
                arg.u8sGroupName = IxmeRen.Common.EnsureAsn1String(sGroupName);
                arg.u8sMonitorCrossRefID = IxmeRen.Common.EnsureAsn1String(sMonitorCrossRefID);
                AsnMobileRegisterDeviceResult result = new AsnMobileRegisterDeviceResult();
                AsnRequestError asnError = new AsnRequestError();
                /* Some of these parameters are not given by the caller. Set these to default values 
                 * if they are not filled in.
                 */
                if (arg.iForwardFeaturesPBX == null) { arg.iForwardFeaturesPBX = new Com.Garlabex.Asn1.Runtime.Asn1Integer(); }
                // Fields with no matching parameter receive default-constructed Asn1Integer values
                // or empty strings, so none of them is null when the argument is passed to Invoke.
                if (arg.iLineFeatures == null) { arg.iLineFeatures = new Com.Garlabex.Asn1.Runtime.Asn1Integer(); }
                if (arg.u8sNetworkAvailable == null) { arg.u8sNetworkAvailable = IxmeRen.Common.EnsureAsn1String(""); }
                // u8sGroupName, u8sDevicePhoneNumber and u8sDeviceIMEI were already assigned from
                // the parameters above, so these three checks only take effect if EnsureAsn1String
                // returned null.
                if (arg.u8sGroupName == null) { arg.u8sGroupName = IxmeRen.Common.EnsureAsn1String(""); }
                if (arg.u8sDevicePhoneNumber == null) { arg.u8sDevicePhoneNumber = IxmeRen.Common.EnsureAsn1String(""); }
                if (arg.u8sUserIMSI == null) { arg.u8sUserIMSI = IxmeRen.Common.EnsureAsn1String(""); }
                if (arg.u8sDeviceIMEI == null) { arg.u8sDeviceIMEI = IxmeRen.Common.EnsureAsn1String(""); }
                if (arg.iRegisterType == null) { arg.iRegisterType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(); }
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("asn1Call Invoke_asnMobileRegisterDevice {0}", m_Client.ToLogString());
                }
                // On NO_ERROR the method returns true without reading the result.
                long rc = m_Connection.protocol.Invoke_asnMobileRegisterDevice(arg, result, asnError, -1);
                switch ((Jallavik.Shared.Common.E_PROTOCOLERROR)rc)
                {
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.NO_ERROR:
                        return true;
                    case Jallavik.Shared.Common.E_PROTOCOLERROR.APPLICATION_ERROR:
                        error4User = new ErrorInfo(rc, asnError, Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    default:
                        error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + SnaccROSEBase.GetErrorString(rc), Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;

                }
            }
        }

        /// <summary>
        /// Sends a line call information change to the server as a one-way event: there is no
        /// result object and no AsnRequestError, only a return code.
        /// </summary>
        internal bool RaiseLineCallInformationChanged(CtiNotifyLineCallInformationChangedArgs arg, out ErrorInfo error4User)
        {
            lock (_syncroot)
            {
                error4User = null;

                //Build request message.
                AsnCtiNotifyLineCallInformationChangedArgument asnArg = arg.GetAsnObject();
                //Fill missing fields with default values
                if (asnArg.callinformation.bIsUnknownHoldContact == null) { asnArg.callinformation.bIsUnknownHoldContact = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(); }
                // Each missing field of callinformation receives a default-constructed value or an
                // empty string, so every field listed here is set when the event is sent.
                if (asnArg.callinformation.utcCallDisconnected == null) { asnArg.callinformation.utcCallDisconnected = new AsnSystemTime(); }
                if (asnArg.callinformation.utcCallConnected == null) { asnArg.callinformation.utcCallConnected = new AsnSystemTime(); }
                if (asnArg.callinformation.utcCallCreated == null) { asnArg.callinformation.utcCallCreated = new AsnSystemTime(); }
                if (asnArg.callinformation.u8sTrackerID == null) { asnArg.callinformation.u8sTrackerID = IxmeRen.Common.EnsureAsn1String(""); }
                if (asnArg.callinformation.u8sNote == null) { asnArg.callinformation.u8sNote = IxmeRen.Common.EnsureAsn1String(""); }
                //Check missing project rule
                if (asnArg.callinformation.projectPinRule == null) { asnArg.callinformation.projectPinRule = new AsnProjectPinRule(); }
                // The projectPinRule object is created on the line before if it is missing. That
                // order matters because these checks read its fields and would throw on a null
                // rule.
                if (asnArg.callinformation.projectPinRule.u8sUserEnteredUserID == null) { asnArg.callinformation.projectPinRule.u8sUserEnteredUserID = IxmeRen.Common.EnsureAsn1String(""); }
                if (asnArg.callinformation.projectPinRule.u8sUserEnteredPin == null) { asnArg.callinformation.projectPinRule.u8sUserEnteredPin = IxmeRen.Common.EnsureAsn1String(""); }
                if (asnArg.callinformation.projectPinRule.u8sLocationID == null) { asnArg.callinformation.projectPinRule.u8sLocationID = IxmeRen.Common.EnsureAsn1String(""); }
                if (asnArg.callinformation.projectPinRule.bAssociatedCallIsPrivateCall == null) { asnArg.callinformation.projectPinRule.bAssociatedCallIsPrivateCall = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(); }
                if (asnArg.callinformation.projectPinRule.iProjectType == null) { asnArg.callinformation.projectPinRule.iProjectType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(); }
                if (asnArg.callinformation.projectPinRule.u8sProjectPin == null) { asnArg.callinformation.projectPinRule.u8sProjectPin = IxmeRen.Common.EnsureAsn1String(""); }
                if (asnArg.callinformation.projectPinRule.u8sProjectName == null) { asnArg.callinformation.projectPinRule.u8sProjectName = IxmeRen.Common.EnsureAsn1String(""); }
                //Check local call information
                if (asnArg.callinformation.iRemoteContactSource == null) { asnArg.callinformation.iRemoteContactSource = new Com.Garlabex.Asn1.Runtime.Asn1Integer(); }
                // These checks touch only independent fields of callinformation, so their order
                // among themselves does not matter.
                if (asnArg.callinformation.u8sRemoteNumberSC == null) { asnArg.callinformation.u8sRemoteNumberSC = IxmeRen.Common.EnsureAsn1String(""); }
                if (asnArg.callinformation.u8sLocalNumberSC == null) { asnArg.callinformation.u8sLocalNumberSC = IxmeRen.Common.EnsureAsn1String(""); }
                if (asnArg.callinformation.u8sConferenceCtlrID == null) { asnArg.callinformation.u8sConferenceCtlrID = IxmeRen.Common.EnsureAsn1String(""); }
                if (asnArg.callinformation.bConferenceCtlr == null) { asnArg.callinformation.bConferenceCtlr = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(); }
                if (asnArg.callinformation.iCallRecordingState == null) { asnArg.callinformation.iCallRecordingState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(); }
                if (asnArg.callinformation.bCallerIDBlocked == null) { asnArg.callinformation.bCallerIDBlocked = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(); }
                if (asnArg.callinformation.bInternal == null) { asnArg.callinformation.bInternal = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(); }
                if (asnArg.callinformation.bOutbound == null) { asnArg.callinformation.bOutbound = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(); }
                if (asnArg.callinformation.iFeatures == null) { asnArg.callinformation.iFeatures = new Com.Garlabex.Asn1.Runtime.Asn1Integer(); }
                if (asnArg.callinformation.iDisconnectedReason == null) { asnArg.callinformation.iDisconnectedReason = new Com.Garlabex.Asn1.Runtime.Asn1Integer(); }
                if (asnArg.callinformation.iCallType == null) { asnArg.callinformation.iCallType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(); }
                if (asnArg.callinformation.iCallState == null) { asnArg.callinformation.iCallState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(); }
                if (asnArg.callinformation.u8sConnectionID == null) { asnArg.callinformation.u8sConnectionID = IxmeRen.Common.EnsureAsn1String(""); }
                if (asnArg.callinformation.u8sLinePhoneNumber == null) { asnArg.callinformation.u8sLinePhoneNumber = IxmeRen.Common.EnsureAsn1String(""); }

                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("asn1Call Event_asnCtiNotifyLineCallInformationChanged {0}", m_Client.ToLogString());
                }
                //Send event to the server.
                long rc = m_Connection.protocol.Event_asnCtiNotifyLineCallInformationChanged(asnArg);
                // Only 0 counts as success. Every other code becomes a remote ErrorInfo with the
                // ROSE error string, because an event has no application error object to read.
                if (rc == 0)
                    return true;
                else
                {
                    error4User = new ErrorInfo(rc, rc, "ROSE_Error: " + SnaccROSEBase.GetErrorString(rc), Jallavik.Shared.Common.E_ERRORSOURCE.REMOTE);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                }
            }
        }

    }
}
