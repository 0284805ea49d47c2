/*
 * Sends requests and one-way events over the remote-operation base class and exposes overridable
 * handlers for requests arriving from the peer. Each Invoke_ wrapper forwards its typed argument,
 * result and error objects, the timeout and a fixed OPID_ code to AsnInvoke and returns the long
 * that AsnInvoke yields. Each Event_ wrapper does the same through AsnEvent, with no result, error
 * or timeout. Each OnInvoke_ handler is virtual and returns returnReject unless a subclass
 * overrides it. The private OnEvent_ methods raise the matching public .NET events, so subscribers
 * are notified when the peer sends those notifications.
 */
namespace BradaZa {
    using System;
    
    
    public abstract partial class ENetROSEInterfaceROSE : IxmeRen.SnaccROSEBase
    {
        

        #region API Invokes

        /// <summary>
        /// The argument, result, error and timeout are passed to AsnInvoke unchanged; the wrapper
        /// only adds the OPID_asnCheckConnection code, so the operation sent is fixed by the method
        /// name and not by the argument type.
        /// </summary>
        public long Invoke_asnCheckConnection(AsnCheckConnectionArgument argument, AsnCheckConnectionResult result, AsnRequestError error, int iTimeout) {
            // The value returned is whatever AsnInvoke returns; this wrapper neither inspects it
            // nor checks the result or error objects afterwards, so callers must read those
            // themselves.
            long requestId = AsnInvoke(argument, result, error, iTimeout, OPID_asnCheckConnection);
            return requestId;
        }
        
        /// <summary>
        /// Same forwarding as Invoke_asnCheckConnection, with OPID_asnRequestCERToken selecting the
        /// operation.
        /// </summary>
        public long Invoke_asnRequestCERToken(AsnRequestCERTokenArgument argument, AsnRequestCERTokenResult result, AsnRequestError error, int iTimeout) {
            long requestId = AsnInvoke(argument, result, error, iTimeout, OPID_asnRequestCERToken);
            return requestId;
        }
        
        /// <summary>
        /// Same forwarding pattern; OPID_asnGetTime is the only operation-specific value supplied.
        /// </summary>
        public long Invoke_asnGetTime(AsnGetTimeArgument argument, AsnGetTimeResult result, AsnRequestError error, int iTimeout) {
            long requestId = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetTime);
            return requestId;
        }
        
        /// <summary>
        /// Same forwarding pattern with OPID_asnCreateMgmtSession; iTimeout is handed to AsnInvoke
        /// unmodified.
        /// </summary>
        public long Invoke_asnCreateMgmtSession(AsnCreateMgmtSessionArgument argument, AsnCreateMgmtSessionResult result, AsnRequestError error, int iTimeout) {
            long requestId = AsnInvoke(argument, result, error, iTimeout, OPID_asnCreateMgmtSession);
            return requestId;
        }
        
        /// <summary>
        /// Same forwarding pattern with OPID_asnDestroyMgmtSession.
        /// </summary>
        public long Invoke_asnDestroyMgmtSession(AsnDestroyMgmtSessionArgument argument, AsnDestroyMgmtSessionResult result, AsnRequestError error, int iTimeout) {
            long requestId = AsnInvoke(argument, result, error, iTimeout, OPID_asnDestroyMgmtSession);
            return requestId;
        }
        
        /// <summary>
        /// Same forwarding pattern with OPID_asnCreateAuthToken.
        /// </summary>
        public long Invoke_asnCreateAuthToken(AsnCreateAuthTokenArgument argument, AsnCreateAuthTokenResult result, AsnRequestError error, int iTimeout) {
            long requestId = AsnInvoke(argument, result, error, iTimeout, OPID_asnCreateAuthToken);
            return requestId;
        }

        #endregion

        #region API Events

        /// <summary>
        /// Event_ wrappers send a notification rather than a request: AsnEvent receives only the
        /// argument and the operation code, so there is no result, error object or timeout to
        /// supply.
        /// </summary>
        public long Event_asnUserSessionDestroyed(AsnUserSessionDestroyedArgument argument)
        {
          // Returns AsnEvent's value unchanged, paired with OPID_asnUserSessionDestroyed.
          long requestId = AsnEvent(argument, OPID_asnUserSessionDestroyed);
          return requestId;
        }

        /// <summary>
        /// Same pattern, using OPID_asnWebServiceCapabilitiesChanged.
        /// </summary>
        public long Event_asnWebServiceCapabilitiesChanged(AsnWebServiceCapabilitiesChangedArgument argument)
        {
          long requestId = AsnEvent(argument, OPID_asnWebServiceCapabilitiesChanged);
          return requestId;
        }

        /// <summary>
        /// Same pattern, using OPID_asnWebServiceStatus.
        /// </summary>
        public long Event_asnWebServiceStatus(AsnWebServiceStatusArgument argument)
        {
          long requestId = AsnEvent(argument, OPID_asnWebServiceStatus);
          return requestId;
        }

        /// <summary>
        /// Same pattern, using OPID_asnTransportKeepAlive.
        /// </summary>
        public long Event_asnTransportKeepAlive(AsnTransportKeepAliveArgument argument)
        {
          long requestId = AsnEvent(argument, OPID_asnTransportKeepAlive);
          return requestId;
        }

        /// <summary>
        /// Same pattern, using OPID_asnUCSCapabilitiesChanged.
        /// </summary>
        public long Event_asnUCSCapabilitiesChanged(AsnUCSCapabilitiesChangedArgument argument)
        {
          long requestId = AsnEvent(argument, OPID_asnUCSCapabilitiesChanged);
          return requestId;
        }

        /// <summary>
        /// Same pattern, using OPID_asnMgmtSessionDestroyed.
        /// </summary>
        public long Event_asnMgmtSessionDestroyed(AsnMgmtSessionDestroyedArgument argument)
        {
          long requestId = AsnEvent(argument, OPID_asnMgmtSessionDestroyed);
          return requestId;
        }

        #endregion

        #region OnInvokes

        /// <summary>
        /// Handler for an incoming asnStartTLS request; a subclass overrides it to fill result or
        /// error and return another InvokeResult value.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnStartTLS(AsnStartTLSArgument argument, AsnStartTLSResult result, AsnRequestError error) {
            // Without an override, the request is answered with returnReject and the argument,
            // result and error objects are left untouched.
            var status = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return status;
        }

        /// <summary>
        /// Same default as OnInvoke_asnStartTLS: returns returnReject unless overridden.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnStartMultiUserMode(AsnStartMultiUserModeArgument argument, AsnStartMultiUserModeResult result, AsnRequestError error) {
            var status = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return status;
        }

        /// <summary>
        /// Rejects by default; an override decides the outcome of asnCreateUserSession.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCreateUserSession(AsnCreateUserSessionArgument argument, AsnCreateUserSessionResult result, AsnRequestError error) {
            var status = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return status;
        }

        /// <summary>
        /// Rejects by default; an override decides the outcome of asnDestroyUserSession.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnDestroyUserSession(AsnDestroyUserSessionArgument argument, AsnDestroyUserSessionResult result, AsnRequestError error) {
            var status = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return status;
        }

        /// <summary>
        /// Rejects by default; an override decides the outcome of asnRegisterExternalService.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnRegisterExternalService(AsnRegisterExternalServiceArgument argument, AsnRegisterExternalServiceResult result, AsnRequestError error) {
            var status = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return status;
        }

        /// <summary>
        /// Rejects by default; an override decides the outcome of asnGetExternalServiceProfile.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnGetExternalServiceProfile(AsnGetExternalServiceProfileArgument argument, AsnGetExternalServiceProfileResult result, AsnRequestError error) {
            var status = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return status;
        }

        /// <summary>
        /// Unlike the other handlers, this one receives an AsnRegisterServerError instead of
        /// AsnRequestError, so an override fills a different error type.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnRegisterServer(AsnRegisterServerArgument argument, AsnRegisterServerResult result, AsnRegisterServerError error) {
            var status = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return status;
        }

        /// <summary>
        /// Rejects by default; an override decides the outcome of asnWebServiceLogon.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnWebServiceLogon(AsnWebServiceLogonArgument argument, AsnWebServiceLogonResult result, AsnRequestError error) {
            var status = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return status;
        }

        /// <summary>
        /// Rejects by default; an override decides the outcome of asnWebGetIceServers.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnWebGetIceServers(AsnWebGetIceServersArgument argument, AsnWebGetIceServersResult result, AsnRequestError error) {
            var status = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return status;
        }

        /// <summary>
        /// Rejects by default; an override decides the outcome of asnTokenVerify.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnTokenVerify(AsnTokenVerifyArgument argument, AsnTokenVerifyResult result, AsnRequestError error) {
            var status = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return status;
        }

        /// <summary>
        /// The last five handlers share names with the Invoke_ wrappers, so this class can both
        /// send and receive these operations; receiving still rejects by default.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCheckConnection(AsnCheckConnectionArgument argument, AsnCheckConnectionResult result, AsnRequestError error) {
            var status = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return status;
        }

        /// <summary>
        /// Rejects by default; an override decides the outcome of asnRequestCERToken.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnRequestCERToken(AsnRequestCERTokenArgument argument, AsnRequestCERTokenResult result, AsnRequestError error) {
            var status = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return status;
        }

        /// <summary>
        /// Rejects by default; an override decides the outcome of asnGetTime.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnGetTime(AsnGetTimeArgument argument, AsnGetTimeResult result, AsnRequestError error) {
            var status = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return status;
        }

        /// <summary>
        /// Rejects by default; an override decides the outcome of asnCreateMgmtSession.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCreateMgmtSession(AsnCreateMgmtSessionArgument argument, AsnCreateMgmtSessionResult result, AsnRequestError error) {
            var status = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return status;
        }

        /// <summary>
        /// Rejects by default; an override decides the outcome of asnDestroyMgmtSession.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnDestroyMgmtSession(AsnDestroyMgmtSessionArgument argument, AsnDestroyMgmtSessionResult result, AsnRequestError error) {
            var status = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return status;
        }

        /// <summary>
        /// Rejects by default; an override decides the outcome of asnCreateAuthToken.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnCreateAuthToken(AsnCreateAuthTokenArgument argument, AsnCreateAuthTokenResult result, AsnRequestError error) {
            var status = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return status;
        }

        #endregion

        #region Events

        /// <summary>
        /// Subscribers receive this instance as sender and the decoded argument.
        /// </summary>
        public event asnUserSessionDestroyed UserSessionDestroyed;

        /// <summary>
        /// Calls each subscriber separately, so one failing handler cannot keep the rest from
        /// running.
        /// </summary>
        private void OnEvent_asnUserSessionDestroyed(AsnUserSessionDestroyedArgument argument)
        {
          // Copying the delegate to a local keeps the null check and the loop on one snapshot, so
          // a handler unsubscribing on another thread cannot make the field null between the check
          // and GetInvocationList.
          asnUserSessionDestroyed userSessionDestroyed = UserSessionDestroyed;
          if (userSessionDestroyed != null)
          {
            // Iterating the invocation list, instead of calling the multicast delegate once, lets
            // each handler get its own thread choice and its own try block; with three handlers
            // where the second throws, the first and third still run.
            foreach (asnUserSessionDestroyed handler in userSessionDestroyed.GetInvocationList())
            {
              // Target is null for static handlers and for objects that do not implement
              // ISynchronizeInvoke; both cases fall through to a direct call.
              var target = handler.Target as System.ComponentModel.ISynchronizeInvoke;
              try
              {
                // InvokeRequired is true when the caller is not on the target's own thread, for
                // example a UI control created on another thread.
                if (target != null && target.InvokeRequired)
                {
                  // ISynchronizeInvoke.Invoke runs the handler on the target's thread and waits
                  // for it, so this loop blocks until that handler finishes.
                  target.Invoke(handler, new object[] { this, argument });
                }
                else
                {
                  // Runs on the current thread when no marshalling is needed.
                  handler(this, argument);
                }
              }
              catch (System.Exception ex)
              {
                // The exception is logged under the method name and swallowed; it does not reach
                // the caller, and the loop continues with the next handler.
                m_Log.ErrorException("OnEvent_asnUserSessionDestroyed", ex);
              }
            }
          }
        }
        
        /// <summary>
        /// Raised by OnEvent_asnWebServiceCapabilitiesChanged with the same per-handler marshalling
        /// and logging.
        /// </summary>
        public event asnWebServiceCapabilitiesChanged WebServiceCapabilitiesChanged;

        private void OnEvent_asnWebServiceCapabilitiesChanged(AsnWebServiceCapabilitiesChangedArgument argument)
        {
          // Local snapshot of the delegate, for the same race reason as in
          // OnEvent_asnUserSessionDestroyed.
          asnWebServiceCapabilitiesChanged webServiceCapabilitiesChanged = WebServiceCapabilitiesChanged;
          if (webServiceCapabilitiesChanged != null)
          {
            foreach (asnWebServiceCapabilitiesChanged handler in webServiceCapabilitiesChanged.GetInvocationList())
            {
              var target = handler.Target as System.ComponentModel.ISynchronizeInvoke;
              try
              {
                if (target != null && target.InvokeRequired)
                {
                  // Waits for the handler on the target thread before moving on.
                  target.Invoke(handler, new object[] { this, argument });
                }
                else
                {
                  handler(this, argument);
                }
              }
              catch (System.Exception ex)
              {
                // Logged and swallowed, so later handlers still run.
                m_Log.ErrorException("OnEvent_asnWebServiceCapabilitiesChanged", ex);
              }
            }
          }
        }
        
        /// <summary>
        /// Raised by OnEvent_asnWebServiceStatus.
        /// </summary>
        public event asnWebServiceStatus WebServiceStatus;

        private void OnEvent_asnWebServiceStatus(AsnWebServiceStatusArgument argument)
        {
          // Snapshot guards against concurrent unsubscription.
          asnWebServiceStatus webServiceStatus = WebServiceStatus;
          if (webServiceStatus != null)
          {
            foreach (asnWebServiceStatus handler in webServiceStatus.GetInvocationList())
            {
              var target = handler.Target as System.ComponentModel.ISynchronizeInvoke;
              try
              {
                if (target != null && target.InvokeRequired)
                {
                  target.Invoke(handler, new object[] { this, argument });
                }
                else
                {
                  handler(this, argument);
                }
              }
              catch (System.Exception ex)
              {
                // Logged under this method's name; other handlers are unaffected.
                m_Log.ErrorException("OnEvent_asnWebServiceStatus", ex);
              }
            }
          }
        }
        
        /// <summary>
        /// Raised by OnEvent_asnTransportKeepAlive.
        /// </summary>
        public event asnTransportKeepAlive TransportKeepAlive;

        private void OnEvent_asnTransportKeepAlive(AsnTransportKeepAliveArgument argument)
        {
          // Snapshot guards against concurrent unsubscription.
          asnTransportKeepAlive transportKeepAlive = TransportKeepAlive;
          if (transportKeepAlive != null)
          {
            foreach (asnTransportKeepAlive handler in transportKeepAlive.GetInvocationList())
            {
              var target = handler.Target as System.ComponentModel.ISynchronizeInvoke;
              try
              {
                if (target != null && target.InvokeRequired)
                {
                  target.Invoke(handler, new object[] { this, argument });
                }
                else
                {
                  handler(this, argument);
                }
              }
              catch (System.Exception ex)
              {
                // A failing handler is logged and skipped.
                m_Log.ErrorException("OnEvent_asnTransportKeepAlive", ex);
              }
            }
          }
        }
        
        /// <summary>
        /// Raised by OnEvent_asnUCSCapabilitiesChanged.
        /// </summary>
        public event asnUCSCapabilitiesChanged UCSCapabilitiesChanged;

        private void OnEvent_asnUCSCapabilitiesChanged(AsnUCSCapabilitiesChangedArgument argument)
        {
          // Snapshot guards against concurrent unsubscription.
          asnUCSCapabilitiesChanged uCSCapabilitiesChanged = UCSCapabilitiesChanged;
          if (uCSCapabilitiesChanged != null)
          {
            foreach (asnUCSCapabilitiesChanged handler in uCSCapabilitiesChanged.GetInvocationList())
            {
              var target = handler.Target as System.ComponentModel.ISynchronizeInvoke;
              try
              {
                if (target != null && target.InvokeRequired)
                {
                  target.Invoke(handler, new object[] { this, argument });
                }
                else
                {
                  handler(this, argument);
                }
              }
              catch (System.Exception ex)
              {
                // A failing handler is logged and skipped.
                m_Log.ErrorException("OnEvent_asnUCSCapabilitiesChanged", ex);
              }
            }
          }
        }
        
        /// <summary>
        /// Raised by OnEvent_asnMgmtSessionDestroyed.
        /// </summary>
        public event asnMgmtSessionDestroyed MgmtSessionDestroyed;

        private void OnEvent_asnMgmtSessionDestroyed(AsnMgmtSessionDestroyedArgument argument)
        {
          // Snapshot guards against concurrent unsubscription.
          asnMgmtSessionDestroyed mgmtSessionDestroyed = MgmtSessionDestroyed;
          if (mgmtSessionDestroyed != null)
          {
            foreach (asnMgmtSessionDestroyed handler in mgmtSessionDestroyed.GetInvocationList())
            {
              var target = handler.Target as System.ComponentModel.ISynchronizeInvoke;
              try
              {
                if (target != null && target.InvokeRequired)
                {
                  // Marshalled handlers run one at a time; a slow target thread delays the
                  // handlers after it.
                  target.Invoke(handler, new object[] { this, argument });
                }
                else
                {
                  handler(this, argument);
                }
              }
              catch (System.Exception ex)
              {
                // A failing handler is logged and skipped, and the remaining handlers still
                // receive the event.
                m_Log.ErrorException("OnEvent_asnMgmtSessionDestroyed", ex);
              }
            }
          }
        }

        #endregion
    }
}
