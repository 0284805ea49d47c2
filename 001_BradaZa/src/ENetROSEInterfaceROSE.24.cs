/*
 * Declares the typed client and server entry points for a set of remote operations on the abstract
 * partial class ENetROSEInterfaceROSE. Each outgoing request wrapper passes its argument, result
 * and error objects, a timeout and an operation ID constant to the inherited AsnInvoke, and each
 * outgoing event wrapper passes only an argument and ID to AsnEvent. For each event there is a
 * delegate type, a public event and a private raiser that calls every subscriber in turn, moving
 * the call onto the subscriber's thread when it needs that and logging any exception. The virtual
 * OnInvoke_ methods are the server-side hooks; each default returns InvokeResult.NotHandled until
 * a subclass overrides it.
 */
#region

using System;
using System.ComponentModel;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using NLog;

#endregion

namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        #region Constructed
        /// <summary>
        /// Sends a StartTLS request through AsnInvoke and returns whatever Int64 AsnInvoke returns.
        /// The result and error objects are handed over with the argument, so the caller creates
        /// them and reads them after the call. Every Invoke_ method below has this same shape and
        /// differs only in its types and operation ID.
        /// </summary>
        public Int64 Invoke_asnStartTLS(AsnStartTLSArgument argument, AsnStartTLSResult result, AsnRequestError error, int iTimeout)
        {
            // The OPID_ constant is what ties these typed objects to one operation, so a wrong
            // constant would send this argument under another operation's ID while keeping this
            // method's result and error types.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnStartTLS);
        }
        /// <summary>
        /// Same forwarding as Invoke_asnStartTLS, with the StartMultiUserMode types and ID.
        /// </summary>
        public Int64 Invoke_asnStartMultiUserMode(AsnStartMultiUserModeArgument argument, AsnStartMultiUserModeResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnStartMultiUserMode);
        }
        /// <summary>
        /// Forwards a CreateUserSession request to AsnInvoke with the caller's result and error
        /// objects and timeout.
        /// </summary>
        public Int64 Invoke_asnCreateUserSession(AsnCreateUserSessionArgument argument, AsnCreateUserSessionResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnCreateUserSession);
        }
        /// <summary>
        /// Forwards a DestroyUserSession request; the matching notification sent the other way is
        /// Event_asnUserSessionDestroyed.
        /// </summary>
        public Int64 Invoke_asnDestroyUserSession(AsnDestroyUserSessionArgument argument, AsnDestroyUserSessionResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnDestroyUserSession);
        }
        /// <summary>
        /// Sends a one-way UserSessionDestroyed event through AsnEvent. Unlike Invoke_ there is no
        /// result, error or timeout, only the argument and the operation ID.
        /// </summary>
        public Int64 Event_asnUserSessionDestroyed(AsnUserSessionDestroyedArgument argument)
        {
            return AsnEvent(argument, OPID_asnUserSessionDestroyed);
        }
        /// <summary>
        /// Signature for UserSessionDestroyed subscribers; the sender is this instance, typed as
        /// the SnaccROSEBase base class.
        /// </summary>
        public delegate void asnUserSessionDestroyed(SnaccROSEBase sender, AsnUserSessionDestroyedArgument argument);
        public event asnUserSessionDestroyed UserSessionDestroyed;
        /// <summary>
        /// Raises UserSessionDestroyed for one argument. Every OnEvent_ method in this class
        /// follows the same steps, so a change to one should be made to all of them.
        /// </summary>
        private void OnEvent_asnUserSessionDestroyed(AsnUserSessionDestroyedArgument argument)
        {
            // Copying the event to a local means a subscriber removed on another thread between
            // the null check and the loop cannot turn the field null under this code.
            asnUserSessionDestroyed handlers = UserSessionDestroyed;
            if (handlers != null)
            {
                // Walking the invocation list and calling each delegate alone, rather than
                // invoking the multicast delegate once, lets each handler get its own thread check
                // and its own try block.
                foreach (asnUserSessionDestroyed d in handlers.GetInvocationList())
                {
                    // Target is null for a static handler, and the as cast also gives null for any
                    // object that is not ISynchronizeInvoke; in both cases the handler runs
                    // directly on the current thread.
                    ISynchronizeInvoke synchObj = d.Target as ISynchronizeInvoke;
                    try
                    {
                        // When the target, for example a UI control, reports InvokeRequired,
                        // Invoke runs the handler on the target's thread and this loop waits for
                        // it before going on to the next handler.
                        if (synchObj != null && synchObj.InvokeRequired)
                            synchObj.Invoke(d, new object[] { this, argument });
                        else
                            d(this, argument);
                    }
                    catch (Exception ex)
                    {
                        // An exception from one handler is logged with this method's name and
                        // swallowed, so the remaining handlers still run and the raiser never
                        // throws to its caller.
                        m_Log.ErrorException("OnEvent_asnUserSessionDestroyed", ex);
                    }
                }
            }
        }
        /// <summary>
        /// Forwards a RegisterExternalService request to AsnInvoke with the caller's timeout.
        /// </summary>
        public Int64 Invoke_asnRegisterExternalService(AsnRegisterExternalServiceArgument argument, AsnRegisterExternalServiceResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnRegisterExternalService);
        }
        /// <summary>
        /// Forwards a GetExternalServiceProfile request to AsnInvoke.
        /// </summary>
        public Int64 Invoke_asnGetExternalServiceProfile(AsnGetExternalServiceProfileArgument argument, AsnGetExternalServiceProfileResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnGetExternalServiceProfile);
        }
        /// <summary>
        /// Unlike the other Invoke_ methods, this one takes an AsnRegisterServerError rather than
        /// AsnRequestError, so its error object must be of that type.
        /// </summary>
        public Int64 Invoke_asnRegisterServer(AsnRegisterServerArgument argument, AsnRegisterServerResult result, AsnRegisterServerError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnRegisterServer);
        }
        /// <summary>
        /// Sends the WebServiceCapabilitiesChanged event one way through AsnEvent.
        /// </summary>
        public Int64 Event_asnWebServiceCapabilitiesChanged(AsnWebServiceCapabilitiesChangedArgument argument)
        {
            return AsnEvent(argument, OPID_asnWebServiceCapabilitiesChanged);
        }
        public delegate void asnWebServiceCapabilitiesChanged(SnaccROSEBase sender, AsnWebServiceCapabilitiesChangedArgument argument);
        public event asnWebServiceCapabilitiesChanged WebServiceCapabilitiesChanged;
        /// <summary>
        /// Raises WebServiceCapabilitiesChanged per handler, using the thread check and per-handler
        /// logging of OnEvent_asnUserSessionDestroyed.
        /// </summary>
        private void OnEvent_asnWebServiceCapabilitiesChanged(AsnWebServiceCapabilitiesChangedArgument argument)
        {
            asnWebServiceCapabilitiesChanged handlers = WebServiceCapabilitiesChanged;
            if (handlers != null)
            {
                foreach (asnWebServiceCapabilitiesChanged d in handlers.GetInvocationList())
                {
                    ISynchronizeInvoke synchObj = d.Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchObj != null && synchObj.InvokeRequired)
                            synchObj.Invoke(d, new object[] { this, argument });
                        else
                            d(this, argument);
                    }
                    catch (Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnWebServiceCapabilitiesChanged", ex);
                    }
                }
            }
        }
        /// <summary>
        /// Forwards a WebServiceLogon request to AsnInvoke with the caller's result, error and
        /// timeout.
        /// </summary>
        public Int64 Invoke_asnWebServiceLogon(AsnWebServiceLogonArgument argument, AsnWebServiceLogonResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnWebServiceLogon);
        }
        /// <summary>
        /// Sends the WebServiceStatus event; no reply object is involved.
        /// </summary>
        public Int64 Event_asnWebServiceStatus(AsnWebServiceStatusArgument argument)
        {
            return AsnEvent(argument, OPID_asnWebServiceStatus);
        }
        public delegate void asnWebServiceStatus(SnaccROSEBase sender, AsnWebServiceStatusArgument argument);
        public event asnWebServiceStatus WebServiceStatus;
        /// <summary>
        /// Raises WebServiceStatus per subscriber, marshalling where InvokeRequired and logging
        /// each handler failure under this method's name.
        /// </summary>
        private void OnEvent_asnWebServiceStatus(AsnWebServiceStatusArgument argument)
        {
            asnWebServiceStatus handlers = WebServiceStatus;
            if (handlers != null)
            {
                foreach (asnWebServiceStatus d in handlers.GetInvocationList())
                {
                    ISynchronizeInvoke synchObj = d.Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchObj != null && synchObj.InvokeRequired)
                            synchObj.Invoke(d, new object[] { this, argument });
                        else
                            d(this, argument);
                    }
                    catch (Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnWebServiceStatus", ex);
                    }
                }
            }
        }
        /// <summary>
        /// Sends the TransportKeepAlive event through AsnEvent with only its argument and ID.
        /// </summary>
        public Int64 Event_asnTransportKeepAlive(AsnTransportKeepAliveArgument argument)
        {
            return AsnEvent(argument, OPID_asnTransportKeepAlive);
        }
        public delegate void asnTransportKeepAlive(SnaccROSEBase sender, AsnTransportKeepAliveArgument argument);
        public event asnTransportKeepAlive TransportKeepAlive;
        /// <summary>
        /// Raises TransportKeepAlive. A handler that blocks here also holds up every later handler,
        /// because Invoke and direct calls both run synchronously.
        /// </summary>
        private void OnEvent_asnTransportKeepAlive(AsnTransportKeepAliveArgument argument)
        {
            asnTransportKeepAlive handlers = TransportKeepAlive;
            if (handlers != null)
            {
                foreach (asnTransportKeepAlive d in handlers.GetInvocationList())
                {
                    ISynchronizeInvoke synchObj = d.Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchObj != null && synchObj.InvokeRequired)
                            synchObj.Invoke(d, new object[] { this, argument });
                        else
                            d(this, argument);
                    }
                    catch (Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnTransportKeepAlive", ex);
                    }
                }
            }
        }
        /// <summary>
        /// Forwards a WebGetIceServers request to AsnInvoke.
        /// </summary>
        public Int64 Invoke_asnWebGetIceServers(AsnWebGetIceServersArgument argument, AsnWebGetIceServersResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnWebGetIceServers);
        }
        /// <summary>
        /// Forwards a TokenVerify request to AsnInvoke.
        /// </summary>
        public Int64 Invoke_asnTokenVerify(AsnTokenVerifyArgument argument, AsnTokenVerifyResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnTokenVerify);
        }
        /// <summary>
        /// Forwards a CheckConnection request to AsnInvoke with the caller's timeout.
        /// </summary>
        public Int64 Invoke_asnCheckConnection(AsnCheckConnectionArgument argument, AsnCheckConnectionResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnCheckConnection);
        }
        /// <summary>
        /// Forwards a RequestCERToken request to AsnInvoke.
        /// </summary>
        public Int64 Invoke_asnRequestCERToken(AsnRequestCERTokenArgument argument, AsnRequestCERTokenResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnRequestCERToken);
        }
        /// <summary>
        /// Forwards a GetTime request to AsnInvoke.
        /// </summary>
        public Int64 Invoke_asnGetTime(AsnGetTimeArgument argument, AsnGetTimeResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnGetTime);
        }
        /// <summary>
        /// Sends the UCSCapabilitiesChanged event through AsnEvent.
        /// </summary>
        public Int64 Event_asnUCSCapabilitiesChanged(AsnUCSCapabilitiesChangedArgument argument)
        {
            return AsnEvent(argument, OPID_asnUCSCapabilitiesChanged);
        }
        public delegate void asnUCSCapabilitiesChanged(SnaccROSEBase sender, AsnUCSCapabilitiesChangedArgument argument);
        public event asnUCSCapabilitiesChanged UCSCapabilitiesChanged;
        /// <summary>
        /// Raises UCSCapabilitiesChanged using the same per-handler loop as the other event
        /// raisers.
        /// </summary>
        private void OnEvent_asnUCSCapabilitiesChanged(AsnUCSCapabilitiesChangedArgument argument)
        {
            asnUCSCapabilitiesChanged handlers = UCSCapabilitiesChanged;
            if (handlers != null)
            {
                foreach (asnUCSCapabilitiesChanged d in handlers.GetInvocationList())
                {
                    ISynchronizeInvoke synchObj = d.Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchObj != null && synchObj.InvokeRequired)
                            synchObj.Invoke(d, new object[] { this, argument });
                        else
                            d(this, argument);
                    }
                    catch (Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnUCSCapabilitiesChanged", ex);
                    }
                }
            }
        }
        /// <summary>
        /// Forwards a CreateMgmtSession request; DestroyMgmtSession and the MgmtSessionDestroyed
        /// event below form the matching pair.
        /// </summary>
        public Int64 Invoke_asnCreateMgmtSession(AsnCreateMgmtSessionArgument argument, AsnCreateMgmtSessionResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnCreateMgmtSession);
        }
        /// <summary>
        /// Forwards a DestroyMgmtSession request to AsnInvoke.
        /// </summary>
        public Int64 Invoke_asnDestroyMgmtSession(AsnDestroyMgmtSessionArgument argument, AsnDestroyMgmtSessionResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnDestroyMgmtSession);
        }
        /// <summary>
        /// Sends the MgmtSessionDestroyed event one way through AsnEvent.
        /// </summary>
        public Int64 Event_asnMgmtSessionDestroyed(AsnMgmtSessionDestroyedArgument argument)
        {
            return AsnEvent(argument, OPID_asnMgmtSessionDestroyed);
        }
        public delegate void asnMgmtSessionDestroyed(SnaccROSEBase sender, AsnMgmtSessionDestroyedArgument argument);
        public event asnMgmtSessionDestroyed MgmtSessionDestroyed;
        /// <summary>
        /// Raises MgmtSessionDestroyed to each subscriber in turn, logging and skipping past any
        /// that throw.
        /// </summary>
        private void OnEvent_asnMgmtSessionDestroyed(AsnMgmtSessionDestroyedArgument argument)
        {
            asnMgmtSessionDestroyed handlers = MgmtSessionDestroyed;
            if (handlers != null)
            {
                foreach (asnMgmtSessionDestroyed d in handlers.GetInvocationList())
                {
                    ISynchronizeInvoke synchObj = d.Target as ISynchronizeInvoke;
                    try
                    {
                        if (synchObj != null && synchObj.InvokeRequired)
                            synchObj.Invoke(d, new object[] { this, argument });
                        else
                            d(this, argument);
                    }
                    catch (Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnMgmtSessionDestroyed", ex);
                    }
                }
            }
        }
        /// <summary>
        /// Forwards a CreateAuthToken request to AsnInvoke; it is the last typed request wrapper in
        /// this class.
        /// </summary>
        public Int64 Invoke_asnCreateAuthToken(AsnCreateAuthTokenArgument argument, AsnCreateAuthTokenResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnCreateAuthToken);
        }
        #endregion Constructed
        #region MethodImplementers
        /// <summary>
        /// Server-side hook for an incoming StartTLS request. The default leaves result and error
        /// untouched and returns NotHandled. A subclass that supports the operation overrides it,
        /// fills result or error and returns another InvokeResult value. Every OnInvoke_ method
        /// below has this same default.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnStartTLS(AsnStartTLSArgument argument, AsnStartTLSResult result, AsnRequestError error)
        {
        	return InvokeResult.NotHandled;
        }
        /// <summary>
        /// Default hook for StartMultiUserMode; reports NotHandled.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnStartMultiUserMode(AsnStartMultiUserModeArgument argument, AsnStartMultiUserModeResult result, AsnRequestError error)
        {
        	return InvokeResult.NotHandled;
        }
        /// <summary>
        /// Default hook for CreateUserSession; reports NotHandled.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnCreateUserSession(AsnCreateUserSessionArgument argument, AsnCreateUserSessionResult result, AsnRequestError error)
        {
        	return InvokeResult.NotHandled;
        }
        /// <summary>
        /// Default hook for DestroyUserSession; reports NotHandled.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnDestroyUserSession(AsnDestroyUserSessionArgument argument, AsnDestroyUserSessionResult result, AsnRequestError error)
        {
        	return InvokeResult.NotHandled;
        }
        /// <summary>
        /// Default hook for RegisterExternalService; reports NotHandled.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnRegisterExternalService(AsnRegisterExternalServiceArgument argument, AsnRegisterExternalServiceResult result, AsnRequestError error)
        {
        	return InvokeResult.NotHandled;
        }
        /// <summary>
        /// Default hook for GetExternalServiceProfile; reports NotHandled.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnGetExternalServiceProfile(AsnGetExternalServiceProfileArgument argument, AsnGetExternalServiceProfileResult result, AsnRequestError error)
        {
        	return InvokeResult.NotHandled;
        }
        /// <summary>
        /// As in Invoke_asnRegisterServer, an override here fills an AsnRegisterServerError rather
        /// than AsnRequestError when it rejects the request.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnRegisterServer(AsnRegisterServerArgument argument, AsnRegisterServerResult result, AsnRegisterServerError error)
        {
        	return InvokeResult.NotHandled;
        }
        /// <summary>
        /// Default hook for WebServiceLogon; reports NotHandled.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnWebServiceLogon(AsnWebServiceLogonArgument argument, AsnWebServiceLogonResult result, AsnRequestError error)
        {
        	return InvokeResult.NotHandled;
        }
        /// <summary>
        /// Default hook for WebGetIceServers; reports NotHandled.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnWebGetIceServers(AsnWebGetIceServersArgument argument, AsnWebGetIceServersResult result, AsnRequestError error)
        {
        	return InvokeResult.NotHandled;
        }
        /// <summary>
        /// Default hook for TokenVerify; reports NotHandled.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnTokenVerify(AsnTokenVerifyArgument argument, AsnTokenVerifyResult result, AsnRequestError error)
        {
        	return InvokeResult.NotHandled;
        }
        /// <summary>
        /// Default hook for CheckConnection; reports NotHandled.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnCheckConnection(AsnCheckConnectionArgument argument, AsnCheckConnectionResult result, AsnRequestError error)
        {
        	return InvokeResult.NotHandled;
        }
        /// <summary>
        /// Default hook for RequestCERToken; reports NotHandled.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnRequestCERToken(AsnRequestCERTokenArgument argument, AsnRequestCERTokenResult result, AsnRequestError error)
        {
        	return InvokeResult.NotHandled;
        }
        /// <summary>
        /// Default hook for GetTime; reports NotHandled.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnGetTime(AsnGetTimeArgument argument, AsnGetTimeResult result, AsnRequestError error)
        {
        	return InvokeResult.NotHandled;
        }
        /// <summary>
        /// Default hook for CreateMgmtSession; reports NotHandled.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnCreateMgmtSession(AsnCreateMgmtSessionArgument argument, AsnCreateMgmtSessionResult result, AsnRequestError error)
        {
        	return InvokeResult.NotHandled;
        }
        /// <summary>
        /// Default hook for DestroyMgmtSession; reports NotHandled.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnDestroyMgmtSession(AsnDestroyMgmtSessionArgument argument, AsnDestroyMgmtSessionResult result, AsnRequestError error)
        {
        	return InvokeResult.NotHandled;
        }
        /// <summary>
        /// Default hook for CreateAuthToken. Like every OnInvoke_ here, it is virtual and public,
        /// so a subclass replaces it by overriding it.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnCreateAuthToken(AsnCreateAuthTokenArgument argument, AsnCreateAuthTokenResult result, AsnRequestError error)
        {
        	return InvokeResult.NotHandled;
        }
        #endregion MethodImplementers
    }
}
