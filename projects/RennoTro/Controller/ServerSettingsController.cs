/*
 * Fetches server-side settings (licensed feature counts, global and per-user or per-group dynamic
 * rights, meta-directory and meta-phonebook settings) and registers for push, each through one
 * blocking ASN.1 remote call on the connection inherited from ControllerBase. Every method follows
 * the same path: build an argument plus empty error and result objects, log the call at debug
 * level, invoke the protocol, then switch on the returned E_PROTOCOLERROR. E_NO_ERROR wraps the
 * filled result in a model object, E_REMOTEERROR builds an ErrorInfo from the server's error
 * object, and any other code is turned into a ROSE error text via SnaccROSEBase.GetErrorString.
 * Failures are reported through the out ErrorInfo and a false or null return rather than by
 * throwing, and each error is logged together with the client's log string.
 */
using Jallavik.Shared.Common;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;
using NLog;
using System;
using System.Collections.Generic;
using RennoTro.Model;

namespace RennoTro.Controller
{
    /// <summary>
    /// Stateless apart from what ControllerBase holds; m_Client, m_Connection and
    /// _sMyContactId4Client are read from the base for every call, so each method sees the
    /// connection and contact id as they are at call time.
    /// </summary>
    internal class ServerSettingsController : ControllerBase
    {
        #region Private fields

        /// <summary>
        /// Static, so one logger is shared by all instances of this controller.
        /// </summary>
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        #endregion

        #region Constructor

        /// <summary>
        /// Only forwards the client to ControllerBase, which supplies the client, connection and
        /// contact id used by the methods.
        /// </summary>
        internal ServerSettingsController(Client client) : base(client)
        {
        }

        #endregion

        #region Internal methods

        //---------------------------------------------------------------------
        internal bool GetLicensedFeatureCount(out LicensedFeatureCount licenseFeatureCount, out ErrorInfo error4User)
        {
            // Both outs are reset first so a failure path never leaves a value from an earlier
            // call.
            error4User = null;
            licenseFeatureCount = null;

            AsnGetLicensedFeatureCountArgument arg = new AsnGetLicensedFeatureCountArgument();
            AsnRequestError error = new AsnRequestError();
            AsnGetLicensedFeatureCountResult result = new AsnGetLicensedFeatureCountResult();

            // The guard skips building the interpolated message and calling ToLogString when debug
            // logging is off; the string is built before Debug is entered, so the check is what
            // saves the work.
            if (m_Log.IsDebugEnabled == true)
            {
                m_Log.Debug($"asn1Call Invoke_asnGetLicensedFeatureCount  {m_Client.ToLogString()}");
            }

            // Returns a protocol status code, not a business result; the result and error objects
            // passed in are filled by the call.
            long err = m_Connection.protocol.Invoke_asnGetLicensedFeatureCount(arg, result, error, -1);

            switch ((E_PROTOCOLERROR)err)
            {
                case E_PROTOCOLERROR.E_NO_ERROR:
                    {
                        m_Log.Debug("**** LicensedFeatureCount ****");
                        // Success here depends only on the protocol status, so true is returned
                        // whatever values the result carries.
                        licenseFeatureCount = new LicensedFeatureCount(result);
                        return true;
                    }

                case E_PROTOCOLERROR.E_REMOTEERROR:
                    {
                        // Remote errors use the constructor that reads the details from the filled
                        // AsnRequestError.
                        error4User = new ErrorInfo((E_PROTOCOLERROR)err, error);
                        m_Log.Error($"{error4User.GetError4Log()} {m_Client.ToLogString()}");
                        return false;
                    }
            }

            // Reached for every status other than the two handled above; the raw code is used both
            // as error and detail value, and the text comes from the ROSE error table, tagged as
            // ENET.
            error4User = new ErrorInfo(err, err, $"ROSE_Error: {SnaccROSEBase.GetErrorString((long)err)}", E_ERRORSOURCE.ENET);
            m_Log.Error($"{error4User.GetError4Log()} {m_Client.ToLogString()}");
            return false;
        }

        //---------------------------------------------------------------------
        internal bool GetSettingsGlobalDynamicRights(out UserDynamicRights userDynamicRights, out ErrorInfo error4User)
        {
            error4User = null;
            userDynamicRights = null;

            AsnGetSettingsGlobalDynamicRightsArgument arg = new AsnGetSettingsGlobalDynamicRightsArgument();
            // The contact id is not checked for blank here, unlike the two list methods below, so
            // a blank id is sent to the server as it is.
            arg.u8sContactID = Common.EnsureAsn1String(_sMyContactId4Client);
            AsnRequestError error = new AsnRequestError();
            AsnGetSettingsGlobalDynamicRightsResult result = new AsnGetSettingsGlobalDynamicRightsResult();

            if (m_Log.IsDebugEnabled)
            {
                m_Log.Debug($"asn1Call Invoke_asnGetSettingsGlobalDynamicRights  {m_Client.ToLogString()}");
            }

            long err = m_Connection.protocol.Invoke_asnGetSettingsGlobalDynamicRights(arg, result, error, -1);
            switch ((E_PROTOCOLERROR)err)
            {
                case E_PROTOCOLERROR.E_NO_ERROR:
                    {
                        // A non-zero iResult still falls through to return true, but
                        // userDynamicRights then stays null, so callers must test the out value as
                        // well as the return.
                        if (result.iResult.mValue == 0)
                        {
                            userDynamicRights = new UserDynamicRights(result.globalDynamicRights);
                        }
                        break;
                    }
                case E_PROTOCOLERROR.E_REMOTEERROR:
                    {
                        // Unlike the methods using ErrorInfo(E_PROTOCOLERROR, error), this one
                        // copies the detail code and error string out of the request error by
                        // hand.
                        error4User = new ErrorInfo(err, error.iErrorDetail.mValue, error.u8sErrorString.mValue, E_ERRORSOURCE.ENET);
                        m_Log.Error($"{error4User.GetError4Log()} {m_Client.ToLogString()}");
                    }
                    // Sits inside the case after the braced block, so the remote-error path ends
                    // here and never reaches the true return below.
                    return false;
                default:
                    error4User = new ErrorInfo(err, err, $"ROSE_Error: {SnaccROSEBase.GetErrorString(err)}", E_ERRORSOURCE.ENET);
                    m_Log.Error($"{error4User.GetError4Log()} {m_Client.ToLogString()}");

                    return false;

            }
            // Reached only from the E_NO_ERROR case.
            return true;
        }

        //---------------------------------------------------------------------
        internal bool GetSettingsDynamicGroupRights(out List<UserDynamicRights> userDynamicRights, out ErrorInfo error4User)
        {
            error4User = null;
            // Starts as an empty list rather than null, so callers always get a list, even on
            // failure.
            userDynamicRights = new List<UserDynamicRights>();

            try
            {
                // A blank contact id ends the call before any request is made; it returns false
                // with error4User still null, so the only trace is the log entry.
                if (string.IsNullOrWhiteSpace(_sMyContactId4Client))
                {
                    m_Log.Error("Inputparamater _sMyContactId4Client is null");
                    return false;
                }

                AsnGetSettingsDynamicGroupRightsArgument arg = new AsnGetSettingsDynamicGroupRightsArgument();
                arg.u8sContactID = Common.EnsureAsn1String(_sMyContactId4Client);
                AsnRequestError error = new AsnRequestError();
                AsnGetSettingsDynamicGroupRightsResult result = new AsnGetSettingsDynamicGroupRightsResult();

                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug($"asn1Call Invoke_asnGetSettingsDynamicGroupRights  {m_Client.ToLogString()}");
                }

                long err = m_Connection.protocol.Invoke_asnGetSettingsDynamicGroupRights(arg, result, error, -1);

                switch ((E_PROTOCOLERROR)err)
                {
                    case E_PROTOCOLERROR.E_NO_ERROR:
                        {
                            // A non-zero iResult or a missing sequence is still a success: the
                            // method returns true with an empty list rather than an error.
                            if (result.iResult.mValue == 0 &&
                                result.seqDynamicRightsList != null && result.seqDynamicRightsList.elements != null)
                            {
                                // Each ASN.1 entry becomes one UserDynamicRights, in server order;
                                // three entries give a list of three.
                                foreach (AsnUserDynamicRights dynamicRights in result.seqDynamicRightsList.elements)
                                    userDynamicRights.Add(new UserDynamicRights(dynamicRights));
                            }
                            break;
                        }
                    case E_PROTOCOLERROR.E_REMOTEERROR:
                        {
                            error4User = new ErrorInfo(err, error.iErrorDetail.mValue, error.u8sErrorString.mValue, E_ERRORSOURCE.ENET);
                            m_Log.Error($"{error4User.GetError4Log()} {m_Client.ToLogString()}");
                        }
                        return false;
                    default:
                        error4User = new ErrorInfo(err, err, $"ROSE_Error: {SnaccROSEBase.GetErrorString(err)}", E_ERRORSOURCE.ENET);
                        m_Log.Error($"{error4User.GetError4Log()} {m_Client.ToLogString()}");

                        return false;

                }
                return true;
            }
            catch (Exception e)
            {
                m_Log.Error("Following error occurred in ServerSettingsControlle.GetSettingsDynamicGroupRights: {0} at {1}", e.Message, e.StackTrace);
                error4User = new ErrorInfo(-1, -1, "Error occurred in ServerSettingsControlle.GetSettingsDynamicGroupRights", E_ERRORSOURCE.CONNECTOR);
            }
            // Reached only after the catch block, since every path inside the try returns.
            return false;
        }

        //---------------------------------------------------------------------
        internal bool GetSettingsDynamicRights(out List<UserDynamicRights> userDynamicRights, out ErrorInfo error4User)
        {
            error4User = null;
            // Same contract as the group variant: the list is never null, and a blank contact id
            // yields false with no ErrorInfo.
            userDynamicRights = new List<UserDynamicRights>();

            try
            {
                if (string.IsNullOrWhiteSpace(_sMyContactId4Client))
                {
                    m_Log.Error("Inputparameter _sMyContactId4Client is null");
                    return false;
                }

                AsnGetSettingsDynamicRightsArgument arg = new AsnGetSettingsDynamicRightsArgument();
                arg.u8sContactID = Common.EnsureAsn1String(_sMyContactId4Client);
                AsnRequestError error = new AsnRequestError();
                AsnGetSettingsDynamicRightsResult result = new AsnGetSettingsDynamicRightsResult();

                if (m_Log.IsDebugEnabled == true)
                {
                    m_Log.Debug($"asn1Call Invoke_asnGetSettingsDynamicRights  {m_Client.ToLogString()}");
                }

                long err = m_Connection.protocol.Invoke_asnGetSettingsDynamicRights(arg, result, error, -1);

                switch ((E_PROTOCOLERROR)err)
                {
                    case E_PROTOCOLERROR.E_NO_ERROR:
                        {
                            // Same rule as above: an iResult other than 0 or a null list gives
                            // true with an empty list.
                            if (result.iResult.mValue == 0 && 
                                result.seqDynamicRightsList != null && result.seqDynamicRightsList.elements != null)
                            {
                                foreach (AsnUserDynamicRights dynamicRights in result.seqDynamicRightsList.elements)
                                    userDynamicRights.Add(new UserDynamicRights((AsnUserDynamicRights)dynamicRights));
                            }
                            break;
                        }
                    case E_PROTOCOLERROR.E_REMOTEERROR:
                        {
                            error4User = new ErrorInfo(err, error.iErrorDetail.mValue, error.u8sErrorString.mValue, E_ERRORSOURCE.ENET);
                            m_Log.Error($"{error4User.GetError4Log()} {m_Client.ToLogString()}");
                        }
                        return false;
                    default:
                        error4User = new ErrorInfo(err, err, $"ROSE_Error: {SnaccROSEBase.GetErrorString(err)}", E_ERRORSOURCE.ENET);
                        m_Log.Error($"{error4User.GetError4Log()} {m_Client.ToLogString()}");

                        return false;

                }
                return true;
            }
            catch (Exception e)
            {
                // Logs the message and stack trace, then turns the exception into a CONNECTOR
                // ErrorInfo for the caller.
                m_Log.Error("Following error occurred in ServerSettingsController.GetSettingsDynamicRights: {0} at {1}", e.Message, e.StackTrace);
                error4User = new ErrorInfo(-1, -1, "Error occurred in ServerSettingsController.GetSettingsDynamicRights", E_ERRORSOURCE.CONNECTOR);
            }
            return false;
        }

        //---------------------------------------------------------------------
        internal MetaDirectorySettings GetMetaSettings(bool bEncryptPassword, out ErrorInfo error4User)
        {
            // Returns the settings object on success and null otherwise; error4User is set on
            // every null return and stays null on success.
            error4User = null;

            AsnGetMetaSettingsArgument arg = new AsnGetMetaSettingsArgument();
            // The flag is inverted into the enum: bEncryptPassword true sends 0, false sends 1, so
            // GetMetaSettings(true, ...) builds eSendPlainPassword with value 0.
            arg.eSendPlainPassword = new AsnMetaDirectoryPasswordEncryption(bEncryptPassword ? 0 : 1);
            AsnRequestError error = new AsnRequestError();
            AsnGetMetaSettingsResult result = new AsnGetMetaSettingsResult();

            if (m_Log.IsDebugEnabled == true)
            {
                m_Log.Debug($"asn1Call Invoke_asnGetMetaSettings  {m_Client.ToLogString()}");
            }

            long err = m_Connection.protocol.Invoke_asnGetMetaSettings(arg, result, error, -1);

            switch ((E_PROTOCOLERROR)err)
            {
                case E_PROTOCOLERROR.E_NO_ERROR:
                    {
                        // Only the metasettings member of the result is wrapped; other members of
                        // the result are not read.
                        return new MetaDirectorySettings(result.metasettings);
                    }

                case E_PROTOCOLERROR.E_REMOTEERROR:
                    {
                        error4User = new ErrorInfo((E_PROTOCOLERROR)err, error);
                        m_Log.Error($"{error4User.GetError4Log()} {m_Client.ToLogString()}");
                        // Breaks instead of returning so both error cases share the null return at
                        // the end.
                        break;
                    }

                default:
                    error4User = new ErrorInfo(err, err, $"ROSE_Error: {SnaccROSEBase.GetErrorString(err)}", E_ERRORSOURCE.ENET);
                    m_Log.Error($"{error4User.GetError4Log()} {m_Client.ToLogString()}");
                    break;
            }

            // Reached for each non-success status, after error4User has been set and logged.
            return null;
        }

        //---------------------------------------------------------------------
        internal MetaDirectorySettings GetMetaPhonebookSettings(bool bEncryptPassword, out ErrorInfo error4User)
        {
            error4User = null;

            // Reuses the meta-settings argument and result types; only the invoked operation
            // differs from GetMetaSettings, and the password flag is mapped the same way (true to
            // 0, false to 1).
            AsnGetMetaSettingsArgument arg = new AsnGetMetaSettingsArgument();
            arg.eSendPlainPassword = new AsnMetaDirectoryPasswordEncryption(bEncryptPassword ? 0 : 1);
            AsnRequestError error = new AsnRequestError();
            AsnGetMetaSettingsResult result = new AsnGetMetaSettingsResult();
            if (m_Log.IsDebugEnabled == true)
            {
                m_Log.Debug($"asn1Call Invoke_asnGetMetaPhoneBooksSettings {m_Client.ToLogString()}");
            }

            // Calls the phonebook variant of the operation but is read back through the same
            // metasettings member.
            long err = m_Connection.protocol.Invoke_asnGetMetaPhoneBooksSettings(arg, result, error, -1);

            switch ((E_PROTOCOLERROR)err)
            {
                case E_PROTOCOLERROR.E_NO_ERROR:
                    {
                        return new MetaDirectorySettings(result.metasettings);
                    }

                case E_PROTOCOLERROR.E_REMOTEERROR:
                    {
                        error4User = new ErrorInfo((E_PROTOCOLERROR)err, error);
                        m_Log.Error($"{error4User.GetError4Log()} {m_Client.ToLogString()}");
                        break;
                    }

                default:
                    error4User = new ErrorInfo(err, err, $"ROSE_Error: {SnaccROSEBase.GetErrorString(err)}", E_ERRORSOURCE.ENET);
                    m_Log.Error($"{error4User.GetError4Log()} {m_Client.ToLogString()}");
                    break;
            }
            
            // Every error case leaves the switch by break and ends here with null, with error4User
            // already set.
            return null;
        }

        //-------------------------------------------------------------------------
        internal bool AppsRegisterPush(AppsRegisterPushArgument registerPushArgument, out ErrorInfo error4User)
        {
            error4User = null;
            // The ASN.1 argument comes from the model object's own conversion; there is no try
            // block here, so an exception from that conversion or from the call reaches the
            // caller.
            AsnAppsRegisterPushArgument arg = registerPushArgument.GetAsnObject();

            AsnRequestError error = new AsnRequestError();
            AsnAppsRegisterPushResult result = new AsnAppsRegisterPushResult();

            if (m_Log.IsDebugEnabled == true)
            {
                // Only the register type is logged, which keeps the rest of the argument out of
                // the debug log.
                m_Log.Debug($"asn1Call Invoke_asnAppsRegisterPush [RegisterType={registerPushArgument.lRegisterType}] {m_Client.ToLogString()}");
            }

            long err = m_Connection.protocol.Invoke_asnAppsRegisterPush(arg, result, error, -1);

            switch ((E_PROTOCOLERROR)err)
            {
                case E_PROTOCOLERROR.E_NO_ERROR:
                    {
                        // The result object is not read; success means only that the protocol call
                        // returned no error.
                        return true;
                    }

                case E_PROTOCOLERROR.E_REMOTEERROR:
                    {
                        error4User = new ErrorInfo((E_PROTOCOLERROR)err, error);
                        m_Log.Error($"{error4User.GetError4Log()} {m_Client.ToLogString()}");
                        return false;
                    }
            }

            // Handles every status other than the two cases above, the same way as the other
            // methods in this controller.
            error4User = new ErrorInfo(err, err, $"ROSE_Error: {SnaccROSEBase.GetErrorString(err)}", E_ERRORSOURCE.ENET);
            m_Log.Error($"{error4User.GetError4Log()} {m_Client.ToLogString()}");
            return false;
        }

        #endregion
    }
}
