/*
 * Defines event arguments for changes to the favorite contact list, the contact groups and single
 * contact values, plus a controller that fetches settings from the server. Every controller
 * request follows one pattern: it builds empty ASN.1 argument, result and error objects, hands all
 * three to the matching Invoke call on the connection's protocol, then switches on the returned
 * code. Success turns the filled result into a model object, E_SERVER_ERROR builds an ErrorInfo
 * from the server's error object, and any other code builds an ErrorInfo from the ROSE error text.
 * Failures are logged with the client's log string and reported through the out ErrorInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using NLog;
using System.Diagnostics;
using Jallavik.Shared.Common;
using IxmeRen;
using RennoTro;

namespace RennoTro.Model {
    /// <summary>
    /// UC-Serverconnector MyContactFavoriteList change argument.
    /// </summary>
    public class MyContactFavoriteListeChangeArgs : EventArgs {
        /// <summary>
        /// The old and new favorite lists are kept exactly as passed; the event neither copies nor
        /// compares them.
        /// </summary>
        List<ClientContentContact> _oldValues;
        List<ClientContentContact> _newValues;
        /// <summary>
        /// last list of items
        /// </summary>
        public List<ClientContentContact> OldValues {
            // Returns the list object held by the event itself, so changes made through it are
            // visible to every handler of the same event.
            get { return _oldValues; }
        }
        /// <summary>
        /// actual change
        /// </summary>
        public List<ClientContentContact> NewValues {
            get { return _newValues; }
        }
        String _newRevision = "";
        OptionalParameters _optionalParameters = new OptionalParameters();

        /// <summary>
        /// The passed OptionalParameters replaces the instance created by the field initializer.
        /// </summary>
        internal MyContactFavoriteListeChangeArgs(string newRevision, List<ClientContentContact> oldValues, List<ClientContentContact> newValues, OptionalParameters optionalParameters) {
            _optionalParameters = optionalParameters;
            _newRevision = newRevision;
            _oldValues = oldValues;
            _newValues = newValues;
        }

    }


    #region meta settings
    /// <summary>
    /// UC-Serverconnector MyContactGroupsChange change argument.
    /// </summary>
    public class MyContactGroupsChangeArgs : EventArgs {
        /// <summary>
        /// last ClientGroupData
        /// </summary>
        public ClientContentGroupData OldValues {
            get { return _oldValues; }
        }
        /// <summary>
        /// actual ClientGroupData
        /// </summary>
        public ClientContentGroupData NewValues {
            get { return _newValues; }
        }

        ClientContentGroupData _oldValues;
        ClientContentGroupData _newValues;
        String _newRevision = "";
        OptionalParameters _optionalParameters = new OptionalParameters();

        /// <summary>
        /// Same shape as the favorite-list arguments, but it carries whole ClientContentGroupData
        /// objects instead of contact lists.
        /// </summary>
        internal MyContactGroupsChangeArgs(string newRevision, ClientContentGroupData oldValues, ClientContentGroupData newValues, OptionalParameters optionalParameters) {
            _optionalParameters = optionalParameters;
            _newRevision = newRevision;
            _oldValues = oldValues;
            _newValues = newValues;
        }
    }
    #endregion
}
namespace RennoTro {
    using RennoTro.Model;
    /// <summary>
    /// Manages MyContacts.
    /// </summary>
    public class MyContactChangeArgs : EventArgs {
        /// <summary>
        /// Identifies which kind of change this is. The old and new values are typed object, so
        /// callers have to cast them according to EventType.
        /// </summary>
        private MyContactChangeEventType m_EventType;
        private object m_oldValue;
        private object m_newValue;

        /// <summary>
        /// Parameter sets for the old and new state; the short constructor fills both with fresh,
        /// empty OptionalParameters.
        /// </summary>
        private OptionalParameters m_oldParamValues;
        private OptionalParameters m_newParamValues;

        /// <summary>
        /// Chains to the full constructor, so both parameter fields are non-null whenever this
        /// overload is used.
        /// </summary>
        internal MyContactChangeArgs(MyContactChangeEventType eventType, object oldValue, object newValue) : this(eventType,oldValue, newValue,new OptionalParameters(), new OptionalParameters()) {}
        /// <summary>
        /// Stores all five values unchanged; passing null parameter sets leaves those fields null.
        /// </summary>
        internal MyContactChangeArgs(MyContactChangeEventType eventType, object oldValue, object newValue, OptionalParameters oldParamValues, OptionalParameters newParamValues) {
            m_EventType = eventType;
            m_oldValue = oldValue;
            m_newValue = newValue;
            m_oldParamValues = oldParamValues;
            m_newParamValues = newParamValues;
        }
      /// <summary>
      /// Tells which type of event fired this event.
      /// </summary>
        public MyContactChangeEventType EventType {
            get { return m_EventType; }
        }
        /// <summary>
        /// Tells which value was set before this eventchange.
        /// </summary>
        public object oldValue {
            get { return m_oldValue; }
        }

        /// <summary>
        /// Tells which value is valid with this eventchange.
        /// </summary>
        public object newValue {
            get { return m_newValue; }
        }

        /// <summary>
        /// Returns a summary of the event description.
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // Reports only the event type, not the old or new values.
            return string.Format("EventType:{0}", m_EventType);
        }

    }
    /// <summary>
    /// Manages MyContacts.
    /// </summary>
    public class MyContactRightChangeArgs : MyContactChangeArgs {
        /// <summary>
        /// Fixes the event type to MY_PRESENCE_RIGHTS_CHALLENGE and goes through the short base
        /// constructor, so both parameter sets start empty.
        /// </summary>
        internal MyContactRightChangeArgs(object oldValue, object newValue) : base(MyContactChangeEventType.MY_PRESENCE_RIGHTS_CHALLENGE, oldValue, newValue) {
        }
    }

    /// <summary>
    /// Issues settings requests for one Client, using the connection, client and own contact ID
    /// inherited from ControllerBase. Each request is complete when its Invoke call returns a code
    /// and has filled the passed result or error object.
    /// </summary>
    internal class ServerSettingsController  : ControllerBase {
        private static Logger m_Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Only hands the client to ControllerBase; apart from the shared static logger, the
        /// controller keeps no state of its own.
        /// </summary>
        internal ServerSettingsController(Client client) : base(client) {

        }
        /// <summary>
        /// get the licensed Features amount from Server
        /// </summary>
        /// <param name="licenseFeatureCount"></param>
        /// <param name="error4User"></param>
        /// <returns></returns>
        internal bool GetLicensedFeatureCount(out LicensedFeatureCount licenseFeatureCount, out ErrorInfo error4User)
        {
            // Both outs are cleared first, so on every failure path licenseFeatureCount stays null
            // and only error4User is set.
            error4User = null;
            licenseFeatureCount = null;
            // The argument is sent as constructed, with no fields filled in.
            BradaZa.AsnGetLicensedFeatureCountArgument asnGetLicensedFeatureCountArgument = new BradaZa.AsnGetLicensedFeatureCountArgument();
            
            // The result and error objects are created empty before the call; the Invoke fills
            // them, and afterwards only the one matching the returned code is read.
            BradaZa.AsnGetLicensedFeatureCountResult asnGetLicensedFeatureCountResult = new BradaZa.AsnGetLicensedFeatureCountResult();
            BradaZa.AsnRequestError asnRequestError = new BradaZa.AsnRequestError();

            m_Log.Debug("asn1Call Invoke_asnGetLicensedFeatureCount  {0}", m_Client.ToLogString());
            long err = m_Connection.protocol.Invoke_asnGetLicensedFeatureCount(asnGetLicensedFeatureCountArgument
                                                                               , asnGetLicensedFeatureCountResult
                                                                               , asnRequestError
                                                                               , (int)-1);
            // Example: with err equal to E_SUCCESS, the filled result becomes a
            // LicensedFeatureCount and true is returned. With E_SERVER_ERROR, licenseFeatureCount
            // stays null, error4User holds the server's reason and false is returned.
            switch ((E_PROTOCOLERROR)err) {
                case E_PROTOCOLERROR.E_SUCCESS:
                    licenseFeatureCount = new LicensedFeatureCount(asnGetLicensedFeatureCountResult);
                    return true;
                case E_PROTOCOLERROR.E_SERVER_ERROR:
                    // This ErrorInfo overload reads its details from the filled asnRequestError.
                    error4User = new ErrorInfo((E_PROTOCOLERROR)err, asnRequestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    // For any code other than success or server error, the raw code fills both
                    // code fields of ErrorInfo and the text comes from
                    // SnaccROSEBase.GetErrorString; the error is still tagged as server-side.
                    error4User = new ErrorInfo(err, err, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(err), E_ERRORSOURCE.SERVER);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }
        internal bool GetSettingsGlobalDynamicRights(out UserDynamicRights userDynamicRights, out ErrorInfo error4User)
        {
            error4User = null;
            userDynamicRights = null;
            BradaZa.AsnGetSettingsGlobalDynamicRightsArgument asnGetSettingsGlobalDynamicRightsArgument = new BradaZa.AsnGetSettingsGlobalDynamicRightsArgument();
            // The inherited own contact ID, sent as UTF-8, selects whose global dynamic rights are
            // requested.
            asnGetSettingsGlobalDynamicRightsArgument.u8sContactID = new Asn1UTF8String(_sMyContactId4Client);
            
            BradaZa.AsnGetSettingsGlobalDynamicRightsResult asnGetSettingsGlobalDynamicRightsResult = new BradaZa.AsnGetSettingsGlobalDynamicRightsResult();
            BradaZa.AsnGetSettingsGlobalDynamicRightsError asnGetSettingsGlobalDynamicRightsError = new BradaZa.AsnGetSettingsGlobalDynamicRightsError();

            m_Log.Debug("asn1Call Invoke_asnGetSettingsGlobalDynamicRights  {0}", m_Client.ToLogString());
            long err = m_Connection.protocol.Invoke_asnGetSettingsGlobalDynamicRights(asnGetSettingsGlobalDynamicRightsArgument
                                                                                       , asnGetSettingsGlobalDynamicRightsResult
                                                                                       , asnGetSettingsGlobalDynamicRightsError
                                                                                       , (int)-1);
            switch ((E_PROTOCOLERROR)err) {
                case E_PROTOCOLERROR.E_SUCCESS:
                    // An iResult other than 0 still returns true but leaves userDynamicRights
                    // null, so callers have to check it for null even on success.
                    if(asnGetSettingsGlobalDynamicRightsResult.iResult.mValue == 0) {
                        userDynamicRights = new UserDynamicRights(asnGetSettingsGlobalDynamicRightsResult.globalDynamicRights );
                    }

                    return true;
                case E_PROTOCOLERROR.E_SERVER_ERROR:
                    // This request has its own error type, so ErrorInfo is built from its
                    // errorDetail value and error string rather than from the generic request
                    // error.
                    error4User = new ErrorInfo(err, asnGetSettingsGlobalDynamicRightsError.errorDetail.mValue, asnGetSettingsGlobalDynamicRightsError.u8sErrorString.mValue, E_ERRORSOURCE.SERVER);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(err, err, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(err), E_ERRORSOURCE.SERVER);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }
        internal bool GetSettingsDynamicGroupRights(out List<UserDynamicRights> userDynamicRights, out ErrorInfo error4User)
        {
            error4User = null;
            // Created before any check and never reassigned, so the caller always receives a
            // non-null list, even when false is returned.
            userDynamicRights = new List<UserDynamicRights>();

            try {
            // A blank contact ID ends the call with false before any request is sent and leaves
            // error4User null; only the log records why.
            if ( String.IsNullOrWhiteSpace( _sMyContactId4Client ) ) {
                m_Log.Error("Inputparamater _sMyContactId4Client is null");
                return false;
            }
                // The rest of the request sits inside the try, so an exception from building the
                // argument, from the Invoke or from the conversion ends in the catch.
                BradaZa.AsnGetSettingsDynamicGroupRightsArgument asnGetSettingsDynamicGroupRightsArgument = new BradaZa.AsnGetSettingsDynamicGroupRightsArgument();
                asnGetSettingsDynamicGroupRightsArgument.u8sContactID = new Asn1UTF8String(_sMyContactId4Client);
                BradaZa.AsnGetSettingsDynamicGroupRightsResult asnGetSettingsDynamicGroupRightsResult = new BradaZa.AsnGetSettingsDynamicGroupRightsResult();
                BradaZa.AsnGetSettingsDynamicGroupRightsError asnGetSettingsDynamicGroupRightsError = new BradaZa.AsnGetSettingsDynamicGroupRightsError();
                m_Log.Debug("asn1Call Invoke_asnGetSettingsDynamicGroupRights  {0}", m_Client.ToLogString());
                long err = m_Connection.protocol.Invoke_asnGetSettingsDynamicGroupRights(asnGetSettingsDynamicGroupRightsArgument
                                                                                           , asnGetSettingsDynamicGroupRightsResult
                                                                                           , asnGetSettingsDynamicGroupRightsError
                                                                                           , (int)-1);
                // Example: E_SUCCESS with iResult 0 and three elements returns true with three
                // rights, while E_SUCCESS with iResult 1 returns true with an empty list.
                switch ((E_PROTOCOLERROR)err) {
                    case E_PROTOCOLERROR.E_SUCCESS:
                        // Rights are collected only when iResult is 0 and both the list and its
                        // elements exist; otherwise the call still returns true with an empty
                        // list.
                        if(asnGetSettingsDynamicGroupRightsResult.iResult.mValue == 0 && asnGetSettingsDynamicGroupRightsResult.seqDynamicRightsList != null && asnGetSettingsDynamicGroupRightsResult.seqDynamicRightsList.elements != null) {
                            // Each ASN.1 rights entry becomes one UserDynamicRights, in the order
                            // the server sent them.
                            foreach(AsnUserDynamicRights asnUserDynamicRights in asnGetSettingsDynamicGroupRightsResult.seqDynamicRightsList.elements) {
                                userDynamicRights.Add(new UserDynamicRights(asnUserDynamicRights));
                            }
                        }
                        return true;
                    case E_PROTOCOLERROR.E_SERVER_ERROR:
                        // Server error details come from the request-specific error object, as in
                        // GetSettingsGlobalDynamicRights.
                        error4User = new ErrorInfo(err, asnGetSettingsDynamicGroupRightsError.errorDetail.mValue, asnGetSettingsDynamicGroupRightsError.u8sErrorString.mValue, E_ERRORSOURCE.SERVER);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    default:
                        error4User = new ErrorInfo(err, err, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(err), E_ERRORSOURCE.SERVER);
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            } catch(Exception xx) {
                m_Log.Error("Following error occurred in ServerSettingsControlle.GetSettingsDynamicGroupRights: {0} at {1}", xx.Message,xx.StackTrace);
                error4User = new ErrorInfo(-1, -1, "Error occurred in ServerSettingsControlle.GetSettingsDynamicGroupRights", E_ERRORSOURCE.CLIENT); 
            }
            // Reached only from the catch block, because every branch of the switch returns.
            return false;
        }
        /// <summary>
        /// Returns the settings object on success and null on any failure, with the reason in
        /// error4User.
        /// </summary>
        internal MetaDirectorySettings GetMetaSettings(out ErrorInfo error4User) {
            error4User = null;
            BradaZa.AsnGetMetaSettingsArgument asnGetMetaSettingsArgument = new BradaZa.AsnGetMetaSettingsArgument();
            asnGetMetaSettingsArgument.eSendPlainPassword = new BradaZa.AsnMetaDirectoryPasswordEncryption(0);
            BradaZa.AsnGetMetaSettingsResult asnGetMetaSettingsResult = new BradaZa.AsnGetMetaSettingsResult();
            BradaZa.AsnRequestError asnRequestError = new BradaZa.AsnRequestError();

            m_Log.Debug("asn1Call Invoke_asnGetMetaSettings  {0}", m_Client.ToLogString());
            long err = m_Connection.protocol.Invoke_asnGetMetaSettings(asnGetMetaSettingsArgument
                                                                       , asnGetMetaSettingsResult
                                                                       , asnRequestError
                                                                       , (int)-1);
            switch ((E_PROTOCOLERROR)err) {
                case E_PROTOCOLERROR.E_SUCCESS:
                    // Builds the model from the metasettings part of the filled result.
                    MetaDirectorySettings settings = new MetaDirectorySettings(asnGetMetaSettingsResult.metasettings);
                    return settings;
                case E_PROTOCOLERROR.E_SERVER_ERROR:
                    // Server errors here use the generic AsnRequestError, as in
                    // GetLicensedFeatureCount.
                    error4User = new ErrorInfo((E_PROTOCOLERROR) err, asnRequestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
                default:
                    error4User = new ErrorInfo(err, err, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(err), E_ERRORSOURCE.SERVER);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
            }
        }
        /// <summary>
        /// Uses the same argument, result and error types as GetMetaSettings but calls the
        /// phonebook Invoke, so both methods yield a MetaDirectorySettings and fail in the same
        /// way.
        /// </summary>
        internal MetaDirectorySettings GetMetaPhonebookSettings(out ErrorInfo error4User) {
            error4User = null;
            BradaZa.AsnGetMetaSettingsArgument asnGetMetaSettingsArgument = new BradaZa.AsnGetMetaSettingsArgument();
            // Sets eSendPlainPassword exactly as GetMetaSettings does.
            asnGetMetaSettingsArgument.eSendPlainPassword = new BradaZa.AsnMetaDirectoryPasswordEncryption(0);
            BradaZa.AsnGetMetaSettingsResult asnGetMetaSettingsResult = new BradaZa.AsnGetMetaSettingsResult();
            BradaZa.AsnRequestError asnRequestError = new BradaZa.AsnRequestError();

            m_Log.Debug("asn1Call Invoke_asnGetMetaPhoneBooksSettings {0}", m_Client.ToLogString());
            long err = m_Connection.protocol.Invoke_asnGetMetaPhoneBooksSettings(asnGetMetaSettingsArgument
                                                                       , asnGetMetaSettingsResult
                                                                       , asnRequestError
                                                                       , (int)-1);
            switch ((E_PROTOCOLERROR)err) {
                case E_PROTOCOLERROR.E_SUCCESS:
                    MetaDirectorySettings settings = new MetaDirectorySettings(asnGetMetaSettingsResult.metasettings);
                    return settings;
                case E_PROTOCOLERROR.E_SERVER_ERROR:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)err, asnRequestError);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
                default:
                    error4User = new ErrorInfo(err, err, "ROSE_Error: " + IxmeRen.SnaccROSEBase.GetErrorString(err), E_ERRORSOURCE.SERVER);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
            }
        }
    }
}
