/*
 * Wraps six contact-related remote calls (absent state get, set and reset, client idle state,
 * custom note and large profile image) behind synchronous methods that report success as a bool
 * and failure through an ErrorInfo out parameter. Each method builds an ASN.1 argument, an empty
 * result object and an empty request error. It logs the call at debug level, invokes the matching
 * operation on m_Connection.protocol and switches on the returned code. Success returns true,
 * wrapping the result in a model object where one is read back. A user-not-found code builds the
 * ErrorInfo from the filled request error, and any other code builds it from the ROSE error text.
 */
using NLog;
using Jallavik.Shared.Common;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using RennoTro.Model;

namespace RennoTro.Controller
{
    /// <summary>
    /// Every method here repeats one pattern, so a change to the error mapping has to be made in
    /// all six switch blocks.
    /// </summary>
    class ContactControllerBase : ControllerBase
    {
        internal ContactControllerBase(RennoTro.Client client)
            : base(client)
        {
        }

        /// <summary>
        /// The logger is static and shared by all instances. Debug calls are guarded by
        /// IsDebugEnabled so the format arguments, including m_Client.ToLogString(), are only
        /// evaluated when debug logging is on.
        /// </summary>
        static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Reads the absent state of one contact. On success absentState wraps the server's result
        /// and error4User stays null; on failure absentState stays null and error4User is set.
        /// </summary>
        internal virtual bool GetAbsentState(string contactID, out RennoTro.Model.AbsentState absentState, out ErrorInfo error4User)
        {
            // Both out parameters are cleared first so every failure path leaves absentState null
            // without assigning it again.
            error4User = null;
            absentState = null;

            // A null, empty or whitespace-only ID such as "  " is replaced by the client's own
            // contact ID, so a blank argument queries the caller's own state.
            if (string.IsNullOrWhiteSpace(contactID))
                contactID = _sMyContactId4Client;

            AsnAbsentStateGetUserArgument asnGetArg = new AsnAbsentStateGetUserArgument(contactID);
            AsnAbsentStateGetUserResult asnGetResult = new AsnAbsentStateGetUserResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call Invoke_asnAbsentStateGetUser [{0}] {1}", contactID, m_Client.ToLogString());

            // The call blocks until the protocol layer returns a code. The result and requestError
            // objects passed in are filled by that call, which is why they are created empty
            // beforehand.
            long lRet = m_Connection.protocol.Invoke_asnAbsentStateGetUser(asnGetArg, asnGetResult, requestError, -1);

            // The long code is cast to the enum. Any value not matching the two named cases,
            // including codes the enum does not define, falls to the default branch.
            switch ((E_PROTOCOLERROR)lRet)
            {
                case E_PROTOCOLERROR.ERROR_SUCCESS:
                    // Only the absentstate member of the result is kept; it is converted into the
                    // model type here.
                    absentState = new AbsentState(asnGetResult.absentstate);
                    return true;
                case E_PROTOCOLERROR.ERROR_USERNOTFOUND:
                    // For user-not-found, requestError holds the server's error details, so it is
                    // passed as an Asn1Type for ErrorInfo to read.
                    error4User = new ErrorInfo(lRet, (Asn1Type)requestError, E_ERRORSOURCE.SNACCCLIENT);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    break;
                default:
                    // Other failures carry no server error object, so the code itself is used
                    // twice and the message comes from SnaccROSEBase.GetErrorString.
                    error4User = new ErrorInfo(lRet, lRet, "ROSE_Error: " + SnaccROSEBase.GetErrorString(lRet), E_ERRORSOURCE.SNACCCLIENT);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    break;
            }
            // Reached only from the two error branches, after error4User has been set and logged.
            return false;
        }

        /// <summary>
        /// Writes an absent state. Unlike the getter, there is no fallback to the client's own ID:
        /// absentState must not be null, because it is dereferenced before any check.
        /// </summary>
        internal virtual bool SetAbsentState(RennoTro.Model.AbsentState absentState, out ErrorInfo error4User)
        {
            error4User = null;

            AsnAbsentStateSetUserArgument asnSetArg = new AsnAbsentStateSetUserArgument(absentState.GetAsnObject());
            AsnAbsentStateSetUserResult asnSetResult = new AsnAbsentStateSetUserResult();
            AsnRequestError requestError = new AsnRequestError();

            // The contact ID is read from the model only for the debug log; the request itself
            // carries the object returned by GetAsnObject.
            string contactID = absentState.sContactId;

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call Invoke_asnAbsentStateSetUser [{0}] {1}", contactID, m_Client.ToLogString());

            long lRet = m_Connection.protocol.Invoke_asnAbsentStateSetUser(asnSetArg, asnSetResult, requestError, -1);

            switch ((E_PROTOCOLERROR)lRet)
            {
                case E_PROTOCOLERROR.ERROR_SUCCESS:
                    return true;
                case E_PROTOCOLERROR.ERROR_USERNOTFOUND:
                    error4User = new ErrorInfo(lRet, (Asn1Type)requestError, E_ERRORSOURCE.SNACCCLIENT);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    break;
                default:
                    error4User = new ErrorInfo(lRet, lRet, "ROSE_Error: " + SnaccROSEBase.GetErrorString(lRet), E_ERRORSOURCE.SNACCCLIENT);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    break;
            }
            return false;
        }

        /// <summary>
        /// Clears the absent state of a contact, or of the client's own contact when the ID is
        /// blank. Only the success flag is used; the reset result object is not read.
        /// </summary>
        internal bool ResetAbsentState(string contactID, out ErrorInfo error4User)
        {
            if (string.IsNullOrWhiteSpace(contactID))
                contactID = _sMyContactId4Client;

            error4User = null;

            AsnAbsentStateResetArgument asnResetArg = new AsnAbsentStateResetArgument(contactID);
            AsnAbsentStateResetResult asnResetResult = new AsnAbsentStateResetResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call Invoke_asnAbsentStateReset [{0}] {1}", contactID, m_Client.ToLogString());

            long lRet = m_Connection.protocol.Invoke_asnAbsentStateReset(asnResetArg, asnResetResult, requestError, -1);

            switch ((E_PROTOCOLERROR)lRet)
            {
                case E_PROTOCOLERROR.ERROR_SUCCESS:
                    return true;
                case E_PROTOCOLERROR.ERROR_USERNOTFOUND:
                    error4User = new ErrorInfo(lRet, (Asn1Type)requestError, E_ERRORSOURCE.SNACCCLIENT);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    break;
                default:
                    error4User = new ErrorInfo(lRet, lRet, "ROSE_Error: " + SnaccROSEBase.GetErrorString(lRet), E_ERRORSOURCE.SNACCCLIENT);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    break;
            }
            return false;
        }

        /// <summary>
        /// Sends an idle state for a contact, with the same blank-ID fallback as the getters. The
        /// primary state enum is sent as its numeric value.
        /// </summary>
        internal bool SetIdleState(string contactID, E_CONTACT_STATE_PRIMARY lIdleState, out ErrorInfo error4User)
        {
            if (string.IsNullOrWhiteSpace(contactID))
                contactID = _sMyContactId4Client;

            // The enum is cast to long because the ASN.1 argument takes a plain number.
            AsnSetClientIdleStateArgument asnSetArg = new AsnSetClientIdleStateArgument(contactID, (long)lIdleState);
            AsnSetClientIdleStateResult asnSetResult = new AsnSetClientIdleStateResult();
            AsnRequestError requestError = new AsnRequestError();

            error4User = null;

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call Invoke_asnSetClientIdleState [{0}] {1}", contactID, m_Client.ToLogString());

            long lRet = m_Connection.protocol.Invoke_asnSetClientIdleState(asnSetArg, asnSetResult, requestError, -1);

            switch ((E_PROTOCOLERROR)lRet)
            {
                case E_PROTOCOLERROR.ERROR_SUCCESS:
                    return true;
                case E_PROTOCOLERROR.ERROR_USERNOTFOUND:
                    error4User = new ErrorInfo(lRet, (Asn1Type)requestError, E_ERRORSOURCE.SNACCCLIENT);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    break;
                default:
                    error4User = new ErrorInfo(lRet, lRet, "ROSE_Error: " + SnaccROSEBase.GetErrorString(lRet), E_ERRORSOURCE.SNACCCLIENT);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    break;
            }
            return false;
        }

        /// <summary>
        /// Stores a custom note. customNote must not be null, and its sContactID is only used for
        /// logging, not for choosing the target.
        /// </summary>
        internal bool SetCustomNote(RennoTro.Model.CustomNote customNote, out ErrorInfo error4User)
        {
            string contactID = customNote.sContactID;

            error4User = null;

            AsnCustomNoteSetArgument asnSetArg = new AsnCustomNoteSetArgument(customNote.GetAsnObject());
            AsnCustomNoteSetResult asnSetResult = new AsnCustomNoteSetResult();
            AsnRequestError requestError = new AsnRequestError();


            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call Invoke_asnCustomNoteSet [{0}] {1}", contactID, m_Client.ToLogString());

            long lRet = m_Connection.protocol.Invoke_asnCustomNoteSet(asnSetArg, asnSetResult, requestError, -1);

            switch ((E_PROTOCOLERROR)lRet)
            {
                case E_PROTOCOLERROR.ERROR_SUCCESS:
                    return true;
                case E_PROTOCOLERROR.ERROR_USERNOTFOUND:
                    error4User = new ErrorInfo(lRet, (Asn1Type)requestError, E_ERRORSOURCE.SNACCCLIENT);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    break;
                default:
                    error4User = new ErrorInfo(lRet, lRet, "ROSE_Error: " + SnaccROSEBase.GetErrorString(lRet), E_ERRORSOURCE.SNACCCLIENT);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    break;
            }
            return false;
        }

        /// <summary>
        /// Fetches a contact's large profile image. hashValue is sent as the hash the caller
        /// already knows; on success the whole result is wrapped in UserProfileLargeImage, whose
        /// lResult and sHashValue are then logged.
        /// </summary>
        internal virtual bool RequestLargeProfileImage(string contactID, string hashValue, out RennoTro.Model.UserProfileLargeImage userProfileLargeImage, out ErrorInfo error4User)
        {
            error4User = null;
            userProfileLargeImage = null;

            if (string.IsNullOrWhiteSpace(contactID))
                contactID = _sMyContactId4Client;

            // A null or whitespace-only hash becomes an empty string, so a hash such as " " is
            // sent as "" rather than as spaces.
            if (string.IsNullOrWhiteSpace(hashValue))
                hashValue = string.Empty;

            AsnRequestLargeProfileImageArgument asnRequestLargeProfileImageArg = new AsnRequestLargeProfileImageArgument();
            // Both strings are converted by EnsureAsn1String before being placed in the argument
            // fields.
            asnRequestLargeProfileImageArg.u8sContactID = IxmeRen.Common.EnsureAsn1String(contactID);
            asnRequestLargeProfileImageArg.u8sKnownHash = IxmeRen.Common.EnsureAsn1String(hashValue);

            AsnRequestLargeProfileImageResult asnRequestLargeProfileImageResult = new AsnRequestLargeProfileImageResult();
            AsnRequestError requestError = new AsnRequestError();

            if (m_Log.IsDebugEnabled)
                m_Log.Debug("asn1Call Invoke_asnRequestLargeProfileImage [{0}] [Hash={1}] {2}", contactID, hashValue, m_Client.ToLogString());

            long lRet = m_Connection.protocol.Invoke_asnRequestLargeProfileImage(asnRequestLargeProfileImageArg, asnRequestLargeProfileImageResult, requestError, -1);

            switch ((E_PROTOCOLERROR)lRet)
            {
                case E_PROTOCOLERROR.ERROR_SUCCESS:
                    // contactID here may be the substituted own ID, so the model records the
                    // contact that was actually requested.
                    userProfileLargeImage = new UserProfileLargeImage(contactID, asnRequestLargeProfileImageResult);

                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("RequestLargeProfileImage succeeded [Result={0}] [Hash={1}] {2}", userProfileLargeImage.lResult, userProfileLargeImage.sHashValue, m_Client.ToLogString());

                    return true;
                case E_PROTOCOLERROR.ERROR_USERNOTFOUND:
                    error4User = new ErrorInfo(lRet, (Asn1Type)requestError, E_ERRORSOURCE.SNACCCLIENT);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    break;
                default:
                    error4User = new ErrorInfo(lRet, lRet, "ROSE_Error: " + SnaccROSEBase.GetErrorString(lRet), E_ERRORSOURCE.SNACCCLIENT);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    break;
            }
            return false;
        }
    }
}
