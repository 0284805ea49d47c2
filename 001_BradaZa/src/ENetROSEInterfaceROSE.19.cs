/*
 * Routes incoming ROSE invoke PDUs for two operation sets, service agents and conferencing, and
 * exposes the matching outgoing calls. Each dispatcher parses the operation number and wraps the
 * BER-encoded argument bytes in a decode buffer. It then decodes the argument type for that
 * operation. Request/response operations go to a virtual OnInvoke_ handler, and the filled result
 * or error object goes through the base InvokeParseResult. One-way operations raise a C# event and
 * return 0. Outgoing Invoke_ methods delegate to AsnInvoke and Event_ methods to AsnEvent, each
 * tagged with the operation ID.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using NLog;
	
namespace BradaZa
{
    /// <summary>
    /// ENetROSEInterfaceROSE DP
    /// Permet à un proxy réseau (comme le reverse proxy) de négocier avec un processeur host des services
    /// </summary>
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        /// <summary>
        /// Point d'entrée des messages du réseau
        /// </summary>
        /// <param name="invoke">les données du message</param>
        /// <returns></returns>
        public long OnInvokeENetUC_ServicesAgentsROSE(InvokePDU invoke)
        {
            // Précharge le code erreur
            Int64 error = 256;

            // L'opération demander
            int operation = int.Parse(invoke.operationValue.ToString());

            // Vérifie qu'il y a des données attachées sinon on retourne une erreur
            if (invoke.argument == null)
                return error; 
            
            // Rempli un décodeur avec les données
            Asn1BerDecodeBuffer berBuf = new Asn1BerDecodeBuffer(((Asn1OctetString)invoke.argument).mValue);
            // By this point int.Parse has thrown if operationValue is not integer text, and the
            // cast has thrown if argument is not an Asn1OctetString. An operation matching none of
            // the eight cases decodes nothing and leaves error at the preset 256, which is then
            // returned.
            switch (operation)
            {
                // Register and unregister are request/response operations: a handler fills a
                // result or an error object, and the base class turns the handler's InvokeResult
                // into the return code, unlike the six event cases below.
                case OPID_asnRegisterServiceAgents:
                    {
                            #region OPID_asnRegisterServiceAgents
            
                        // Variables "PDU" du message
                        AsnRegisterServiceAgentsArgument data_asnRegisterServiceAgentsArgument = new AsnRegisterServiceAgentsArgument();
                        // Result and error objects start empty so the override can fill either
                        // one; both are handed to InvokeParseResult whatever the handler returned.
                        AsnRegisterServiceAgentsResult data_asnRegisterServiceAgentsResult = new AsnRegisterServiceAgentsResult();
                        AsnRequestError error_asnRegisterServiceAgentsError = new AsnRequestError();
                        // Decode reads the argument from berBuf with no surrounding try, so a
                        // decoding exception leaves this method before the handler, the logs or
                        // InvokeParseResult run.
                        data_asnRegisterServiceAgentsArgument.Decode(berBuf);

                        // Timing starts after decoding here, so the logged duration covers only
                        // the handler and InvokeParseResult.
                        DateTime timerInvokeDuration = DateTime.UtcNow;
                        // The IsDebugEnabled guard skips the string concatenation and invoke ID
                        // conversion when debug logging is off.
                        if (m_Log.IsDebugEnabled)
                        {
                            // invokeID must be an Asn1Integer for this cast; printing its mValue
                            // lets the start line be matched with the end line that carries the
                            // same ID.
                            m_Log.Debug("asnRegisterServiceAgents InvokeID:"+((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        // Without an override this returns Error_DestNotHandled, and that value
                        // still goes to InvokeParseResult below.
                        InvokeResult res_asnRegisterServiceAgents = this.OnInvoke_asnRegisterServiceAgents(data_asnRegisterServiceAgentsArgument, data_asnRegisterServiceAgentsResult, error_asnRegisterServiceAgentsError);
                        // InvokeParseResult receives the handler outcome, operation ID, invokeID
                        // and both objects; its return replaces the preset 256 and becomes this
                        // method's return value.
                        error = base.InvokeParseResult(res_asnRegisterServiceAgents, OPID_asnRegisterServiceAgents, invoke.invokeID, data_asnRegisterServiceAgentsResult, error_asnRegisterServiceAgentsError);

                        DateTime timerInvokeEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Elapsed time is the difference of the two UtcNow readings as
                            // TotalMilliseconds, a double; a handler taking exactly 42 ms for
                            // invoke ID 7 logs "asnRegisterServiceAgents InvokeID:7 42ms".
                            m_Log.Debug("asnRegisterServiceAgents InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (timerInvokeEnd - timerInvokeDuration).TotalMilliseconds);
                        }
                        break; 
                    #endregion
                }
                
                // Same flow as registration; the two blocks differ only in argument and result
                // types, handler and operation ID.
                case OPID_asnUnregisterServiceAgents:
                    {
                            #region OPID_asnUnregisterServiceAgents
            
                        // Variables "PDU" du message
                        AsnUnregisterServiceAgentsArgument data_asnUnregisterServiceAgentsArgument = new AsnUnregisterServiceAgentsArgument();
                        AsnUnregisterServiceAgentsResult data_asnUnregisterServiceAgentsResult = new AsnUnregisterServiceAgentsResult();
                        AsnRequestError error_asnUnregisterServiceAgentsError = new AsnRequestError();
                        // As in registration, an exception from this Decode is not caught here.
                        data_asnUnregisterServiceAgentsArgument.Decode(berBuf);

                        DateTime timerInvokeDuration = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnUnregisterServiceAgents InvokeID:"+((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        // The default override also returns Error_DestNotHandled, so
                        // unregistration has no effect until a derived class implements it.
                        InvokeResult res_asnUnregisterServiceAgents = this.OnInvoke_asnUnregisterServiceAgents(data_asnUnregisterServiceAgentsArgument, data_asnUnregisterServiceAgentsResult, error_asnUnregisterServiceAgentsError);
                        // The value from InvokeParseResult is what the dispatcher returns for this
                        // operation.
                        error = base.InvokeParseResult(res_asnUnregisterServiceAgents, OPID_asnUnregisterServiceAgents, invoke.invokeID, data_asnUnregisterServiceAgentsResult, error_asnUnregisterServiceAgentsError);

                        DateTime timerInvokeEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnUnregisterServiceAgents InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (timerInvokeEnd - timerInvokeDuration).TotalMilliseconds);
                        }
                        break; 
                    #endregion
                }
                
                // The six remaining cases are one-way events: no result or error object exists,
                // the decoded argument is handed to subscribers, and error becomes 0 once the
                // event has been raised.
                case OPID_asnSetServiceAgentStates:
                    {
                            #region OPID_asnSetServiceAgentStates

                        // Variables "PDU" du message
                        AsnSetServiceAgentStatesArgument data_asnSetServiceAgentStatesArgument = new AsnSetServiceAgentStatesArgument();

                        // Here the timer starts before Decode, so the logged duration includes
                        // decoding as well as every subscriber call.
                        DateTime timerInvokeDuration = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnSetServiceAgentStates InvokeID:"+((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        // If Decode throws, the event, the end log line and the 0 return are all
                        // skipped and the exception leaves this method.
                        data_asnSetServiceAgentStatesArgument.Decode(berBuf);
                        // OnEvent_ returns only after every subscriber has run, including those
                        // marshalled through ISynchronizeInvoke.Invoke; subscriber exceptions are
                        // caught and logged inside it, so they never reach this switch.
                        this.OnEvent_asnSetServiceAgentStates(data_asnSetServiceAgentStatesArgument);

                        DateTime timerInvokeEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnSetServiceAgentStates InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (timerInvokeEnd - timerInvokeDuration).TotalMilliseconds);
                        }
                        error = 0; // Pas de réponse à envoyer
                        break; 
                    #endregion
                }
                
                // Same event pattern as asnSetServiceAgentStates, raising
                // ResponseSetServiceAgentStatesFailed with its own argument type.
                case OPID_asnResponseSetServiceAgentStatesFailed:
                    {
                            #region OPID_asnResponseSetServiceAgentStatesFailed

                        // Variables "PDU" du message
                        AsnResponseSetServiceAgentStatesFailedArgument data_asnResponseSetServiceAgentStatesFailedArgument = new AsnResponseSetServiceAgentStatesFailedArgument();

                        DateTime timerInvokeDuration = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnResponseSetServiceAgentStatesFailed InvokeID:"+((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        data_asnResponseSetServiceAgentStatesFailedArgument.Decode(berBuf);
                        this.OnEvent_asnResponseSetServiceAgentStatesFailed(data_asnResponseSetServiceAgentStatesFailedArgument);

                        DateTime timerInvokeEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnResponseSetServiceAgentStatesFailed InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (timerInvokeEnd - timerInvokeDuration).TotalMilliseconds);
                        }
                        error = 0; // Pas de réponse à envoyer
                        break; 
                    #endregion
                }
                
                // Same event pattern, raising RequestServiceAgentStateChange.
                case OPID_asnRequestServiceAgentStateChange:
                    {
                            #region OPID_asnRequestServiceAgentStateChange

                        // Variables "PDU" du message
                        AsnRequestServiceAgentStateChangeArgument data_asnRequestServiceAgentStateChangeArgument = new AsnRequestServiceAgentStateChangeArgument();

                        DateTime timerInvokeDuration = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnRequestServiceAgentStateChange InvokeID:"+((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        data_asnRequestServiceAgentStateChangeArgument.Decode(berBuf);
                        this.OnEvent_asnRequestServiceAgentStateChange(data_asnRequestServiceAgentStateChangeArgument);

                        DateTime timerInvokeEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnRequestServiceAgentStateChange InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (timerInvokeEnd - timerInvokeDuration).TotalMilliseconds);
                        }
                        error = 0; // Pas de réponse à envoyer
                        break; 
                    #endregion
                }
                
                // Same event pattern, raising RequestServiceAgentLogin.
                case OPID_asnRequestServiceAgentLogin:
                    {
                            #region OPID_asnRequestServiceAgentLogin

                        // Variables "PDU" du message
                        AsnRequestServiceAgentLoginArgument data_asnRequestServiceAgentLoginArgument = new AsnRequestServiceAgentLoginArgument();

                        DateTime timerInvokeDuration = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnRequestServiceAgentLogin InvokeID:"+((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        data_asnRequestServiceAgentLoginArgument.Decode(berBuf);
                        this.OnEvent_asnRequestServiceAgentLogin(data_asnRequestServiceAgentLoginArgument);

                        DateTime timerInvokeEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnRequestServiceAgentLogin InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (timerInvokeEnd - timerInvokeDuration).TotalMilliseconds);
                        }
                        error = 0; // Pas de réponse à envoyer
                        break; 
                    #endregion
                }
                
                // Same event pattern, raising RequestServiceAgentLogout.
                case OPID_asnRequestServiceAgentLogout:
                    {
                            #region OPID_asnRequestServiceAgentLogout

                        // Variables "PDU" du message
                        AsnRequestServiceAgentLogoutArgument data_asnRequestServiceAgentLogoutArgument = new AsnRequestServiceAgentLogoutArgument();

                        DateTime timerInvokeDuration = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnRequestServiceAgentLogout InvokeID:"+((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        data_asnRequestServiceAgentLogoutArgument.Decode(berBuf);
                        this.OnEvent_asnRequestServiceAgentLogout(data_asnRequestServiceAgentLogoutArgument);

                        DateTime timerInvokeEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnRequestServiceAgentLogout InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (timerInvokeEnd - timerInvokeDuration).TotalMilliseconds);
                        }
                        error = 0; // Pas de réponse à envoyer
                        break; 
                    #endregion
                }
                
                // Same event pattern, raising RequestServiceAgentsStatusUpdate.
                case OPID_asnRequestServiceAgentsStatusUpdate:
                    {
                            #region OPID_asnRequestServiceAgentsStatusUpdate

                        // Variables "PDU" du message
                        AsnRequestServiceAgentsStatusUpdateArgument data_asnRequestServiceAgentsStatusUpdateArgument = new AsnRequestServiceAgentsStatusUpdateArgument();

                        DateTime timerInvokeDuration = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnRequestServiceAgentsStatusUpdate InvokeID:"+((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        data_asnRequestServiceAgentsStatusUpdateArgument.Decode(berBuf);
                        this.OnEvent_asnRequestServiceAgentsStatusUpdate(data_asnRequestServiceAgentsStatusUpdateArgument);

                        DateTime timerInvokeEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnRequestServiceAgentsStatusUpdate InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (timerInvokeEnd - timerInvokeDuration).TotalMilliseconds);
                        }
                        error = 0; // Pas de réponse à envoyer
                        break; 
                    #endregion
                }
            }
            // Return values: 256 for a missing argument or an unmatched operation, 0 after any
            // event case, or the InvokeParseResult value after register or unregister.
            return error;
        }

        /// <summary>
        /// Les méthodes (qui retourne un result)
        /// </summary>
        public long Invoke_asnRegisterServiceAgents(AsnRegisterServiceAgentsArgument argument, AsnRegisterServiceAgentsResult result, AsnRequestError error, int iTimeout)
        {
            // The caller owns the result and error objects, which AsnInvoke receives together with
            // iTimeout and the operation ID; its long return is passed back unchanged.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnRegisterServiceAgents);
        }
        
        /// <summary>
        /// Same outgoing request wrapper as registration, tagged with
        /// OPID_asnUnregisterServiceAgents.
        /// </summary>
        public long Invoke_asnUnregisterServiceAgents(AsnUnregisterServiceAgentsArgument argument, AsnUnregisterServiceAgentsResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnUnregisterServiceAgents);
        }
        
        /// <summary>
        /// Les evenements (qui ne retourne pas de résult)
        /// </summary>
        public long Event_asnSetServiceAgentStates(AsnSetServiceAgentStatesArgument argument)
        {
            // This one-way send gives AsnEvent only the argument and operation ID, with no result,
            // error or timeout.
            return AsnEvent(argument, OPID_asnSetServiceAgentStates);
        }
        
        /// <summary>
        /// Same one-way wrapper, tagged with OPID_asnResponseSetServiceAgentStatesFailed.
        /// </summary>
        public long Event_asnResponseSetServiceAgentStatesFailed(AsnResponseSetServiceAgentStatesFailedArgument argument)
        {
            return AsnEvent(argument, OPID_asnResponseSetServiceAgentStatesFailed);
        }
        
        /// <summary>
        /// Same one-way wrapper for a state change request.
        /// </summary>
        public long Event_asnRequestServiceAgentStateChange(AsnRequestServiceAgentStateChangeArgument argument)
        {
            return AsnEvent(argument, OPID_asnRequestServiceAgentStateChange);
        }
        
        /// <summary>
        /// Same one-way wrapper for a login request.
        /// </summary>
        public long Event_asnRequestServiceAgentLogin(AsnRequestServiceAgentLoginArgument argument)
        {
            return AsnEvent(argument, OPID_asnRequestServiceAgentLogin);
        }
        
        /// <summary>
        /// Same one-way wrapper for a logout request.
        /// </summary>
        public long Event_asnRequestServiceAgentLogout(AsnRequestServiceAgentLogoutArgument argument)
        {
            return AsnEvent(argument, OPID_asnRequestServiceAgentLogout);
        }
        
        /// <summary>
        /// Same one-way wrapper for a status update request.
        /// </summary>
        public long Event_asnRequestServiceAgentsStatusUpdate(AsnRequestServiceAgentsStatusUpdateArgument argument)
        {
            return AsnEvent(argument, OPID_asnRequestServiceAgentsStatusUpdate);
        }
        
        /// <summary>
        /// Implementation des méthodes a faire dans la dérivée
        /// </summary>
        public virtual InvokeResult OnInvoke_asnRegisterServiceAgents(AsnRegisterServiceAgentsArgument argument, AsnRegisterServiceAgentsResult result, AsnRequestError error)
        {
            // When no derived class overrides this, it returns Error_DestNotHandled, which the
            // dispatcher still passes to InvokeParseResult. Overrides receive the empty result and
            // error objects that the dispatcher created.
            return InvokeResult.Error_DestNotHandled;
        }
        
        /// <summary>
        /// Default for unregistration, with the same Error_DestNotHandled outcome as registration.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnUnregisterServiceAgents(AsnUnregisterServiceAgentsArgument argument, AsnUnregisterServiceAgentsResult result, AsnRequestError error)
        {
            return InvokeResult.Error_DestNotHandled;
        }
        
        /// <summary>
        /// Subscribers are called with this instance and the decoded argument, so the
        /// asnSetServiceAgentStates delegate type must accept those two parameters.
        /// </summary>
        public event asnSetServiceAgentStates SetServiceAgentStates;
        /// <summary>
        /// Called only from the dispatcher after the argument is decoded.
        /// </summary>
        private void OnEvent_asnSetServiceAgentStates(AsnSetServiceAgentStatesArgument argument)
        {
            // Null means no subscriber, so nothing is raised and the dispatcher still returns 0.
            if (SetServiceAgentStates!=null)
            {
                // Envois un event pour chaque objet connecté à l'event
                foreach (asnSetServiceAgentStates item in SetServiceAgentStates.GetInvocationList())
                {
                    // Vérifie si cette méthode possède la méthod d'invocation
                    System.ComponentModel.ISynchronizeInvoke syncInvoke = item.Target as System.ComponentModel.ISynchronizeInvoke;
                    // Subscribers are taken one by one from GetInvocationList rather than through
                    // one multicast call, so each has its own try block and one throwing handler
                    // does not stop the rest. If the target is an ISynchronizeInvoke reporting
                    // InvokeRequired, the call is marshalled to that object's thread through
                    // Invoke, which waits for it to finish. Otherwise the handler runs on the
                    // dispatcher's thread.
                    try
                    {
                        if ((syncInvoke != null) && syncInvoke.InvokeRequired)
                            syncInvoke.Invoke(item, new object[] { this, argument });
                        else item(this, argument);
                    }
                    catch (System.Exception ex)
                    {
                        // The exception is only logged with the method name; it does not reach the
                        // dispatcher.
                        m_Log.ErrorException("OnEvent_asnSetServiceAgentStates",ex);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same per-subscriber raising, marshalling and logging as SetServiceAgentStates, for the
        /// failed-response argument.
        /// </summary>
        public event asnResponseSetServiceAgentStatesFailed ResponseSetServiceAgentStatesFailed;
        private void OnEvent_asnResponseSetServiceAgentStatesFailed(AsnResponseSetServiceAgentStatesFailedArgument argument)
        {
            if (ResponseSetServiceAgentStatesFailed!=null)
            {
                // Envois un event pour chaque objet connecté à l'event
                foreach (asnResponseSetServiceAgentStatesFailed item in ResponseSetServiceAgentStatesFailed.GetInvocationList())
                {
                    // Vérifie si cette méthode possède la méthod d'invocation
                    System.ComponentModel.ISynchronizeInvoke syncInvoke = item.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if ((syncInvoke != null) && syncInvoke.InvokeRequired)
                            syncInvoke.Invoke(item, new object[] { this, argument });
                        else item(this, argument);
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnResponseSetServiceAgentStatesFailed",ex);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same per-subscriber raising pattern for state change requests.
        /// </summary>
        public event asnRequestServiceAgentStateChange RequestServiceAgentStateChange;
        private void OnEvent_asnRequestServiceAgentStateChange(AsnRequestServiceAgentStateChangeArgument argument)
        {
            if (RequestServiceAgentStateChange!=null)
            {
                // Envois un event pour chaque objet connecté à l'event
                foreach (asnRequestServiceAgentStateChange item in RequestServiceAgentStateChange.GetInvocationList())
                {
                    // Vérifie si cette méthode possède la méthod d'invocation
                    System.ComponentModel.ISynchronizeInvoke syncInvoke = item.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if ((syncInvoke != null) && syncInvoke.InvokeRequired)
                            syncInvoke.Invoke(item, new object[] { this, argument });
                        else item(this, argument);
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnRequestServiceAgentStateChange",ex);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same per-subscriber raising pattern for login requests.
        /// </summary>
        public event asnRequestServiceAgentLogin RequestServiceAgentLogin;
        private void OnEvent_asnRequestServiceAgentLogin(AsnRequestServiceAgentLoginArgument argument)
        {
            if (RequestServiceAgentLogin!=null)
            {
                // Envois un event pour chaque objet connecté à l'event
                foreach (asnRequestServiceAgentLogin item in RequestServiceAgentLogin.GetInvocationList())
                {
                    // Vérifie si cette méthode possède la méthod d'invocation
                    System.ComponentModel.ISynchronizeInvoke syncInvoke = item.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if ((syncInvoke != null) && syncInvoke.InvokeRequired)
                            syncInvoke.Invoke(item, new object[] { this, argument });
                        else item(this, argument);
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnRequestServiceAgentLogin",ex);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same per-subscriber raising pattern for logout requests.
        /// </summary>
        public event asnRequestServiceAgentLogout RequestServiceAgentLogout;
        private void OnEvent_asnRequestServiceAgentLogout(AsnRequestServiceAgentLogoutArgument argument)
        {
            if (RequestServiceAgentLogout!=null)
            {
                // Envois un event pour chaque objet connecté à l'event
                foreach (asnRequestServiceAgentLogout item in RequestServiceAgentLogout.GetInvocationList())
                {
                    // Vérifie si cette méthode possède la méthod d'invocation
                    System.ComponentModel.ISynchronizeInvoke syncInvoke = item.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if ((syncInvoke != null) && syncInvoke.InvokeRequired)
                            syncInvoke.Invoke(item, new object[] { this, argument });
                        else item(this, argument);
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnRequestServiceAgentLogout",ex);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same per-subscriber raising pattern for status update requests.
        /// </summary>
        public event asnRequestServiceAgentsStatusUpdate RequestServiceAgentsStatusUpdate;
        private void OnEvent_asnRequestServiceAgentsStatusUpdate(AsnRequestServiceAgentsStatusUpdateArgument argument)
        {
            if (RequestServiceAgentsStatusUpdate!=null)
            {
                // Envois un event pour chaque objet connecté à l'event
                foreach (asnRequestServiceAgentsStatusUpdate item in RequestServiceAgentsStatusUpdate.GetInvocationList())
                {
                    // Vérifie si cette méthode possède la méthod d'invocation
                    System.ComponentModel.ISynchronizeInvoke syncInvoke = item.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if ((syncInvoke != null) && syncInvoke.InvokeRequired)
                            syncInvoke.Invoke(item, new object[] { this, argument });
                        else item(this, argument);
                    }
                    catch (System.Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnRequestServiceAgentsStatusUpdate",ex);
                    }
                }
            }
        }
        
        /// <summary>
        /// Methodes pour la liste ENetUC_Conferencing
        /// </summary>
        public long OnInvokeENetUC_ServicesConferencingROSE(InvokePDU invoke)
        {
            // Précharge le code erreur
            Int64 error = 256;

            // L'opération demander
            int operation = int.Parse(invoke.operationValue.ToString());

            // Vérifie qu'il y a des données attachées sinon on retourne une erreur
            if (invoke.argument == null)
                return error; 
            
            // Rempli un décodeur avec les données
            Asn1BerDecodeBuffer berBuf = new Asn1BerDecodeBuffer(((Asn1OctetString)invoke.argument).mValue);
            // This is the same preamble as the agent dispatcher, including the int.Parse and cast
            // exceptions. Only asnSetConferencePresence is handled, so any other operation, like a
            // missing argument, returns 256.
            switch (operation)
            {
                case OPID_asnSetConferencePresence:
                    {
                            #region OPID_asnSetConferencePresence
            
                        // Variables "PDU" du message
                        AsnSetConferencePresenceArgument data_asnSetConferencePresenceArgument = new AsnSetConferencePresenceArgument();
                        // The empty result and error objects are filled by the override and then
                        // read by InvokeParseResult.
                        AsnSetConferencePresenceResult data_asnSetConferencePresenceResult = new AsnSetConferencePresenceResult();
                        AsnRequestError error_asnSetConferencePresenceError = new AsnRequestError();
                        // Decoding happens before the timer starts and outside any try, as in
                        // registration.
                        data_asnSetConferencePresenceArgument.Decode(berBuf);

                        DateTime timerInvokeDuration = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnSetConferencePresence InvokeID:"+((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        // Without an override this yields Error_DestNotHandled.
                        InvokeResult res_asnSetConferencePresence = this.OnInvoke_asnSetConferencePresence(data_asnSetConferencePresenceArgument, data_asnSetConferencePresenceResult, error_asnSetConferencePresenceError);
                        // The InvokeParseResult value replaces 256 and is returned for this
                        // operation.
                        error = base.InvokeParseResult(res_asnSetConferencePresence, OPID_asnSetConferencePresence, invoke.invokeID, data_asnSetConferencePresenceResult, error_asnSetConferencePresenceError);

                        DateTime timerInvokeEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnSetConferencePresence InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (timerInvokeEnd - timerInvokeDuration).TotalMilliseconds);
                        }
                        break; 
                    #endregion
                }
            }
            // This returns 256 unless the conferencing case ran, in which case it returns the
            // InvokeParseResult value.
            return error;
        }
        
        /// <summary>
        /// Methode invoke pour les services du conferencing
        /// </summary>
        public long Invoke_asnSetConferencePresence(AsnSetConferencePresenceArgument argument, AsnSetConferencePresenceResult result, AsnRequestError error, int iTimeout)
        {
            // This outgoing request passes the caller's result and error objects and iTimeout to
            // AsnInvoke with the conferencing operation ID.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnSetConferencePresence);
        }
        public virtual InvokeResult OnInvoke_asnSetConferencePresence(AsnSetConferencePresenceArgument argument, AsnSetConferencePresenceResult result, AsnRequestError error)
        {
            // Derived classes override this to handle incoming presence requests; otherwise the
            // dispatcher passes Error_DestNotHandled to InvokeParseResult.
            return InvokeResult.Error_DestNotHandled;
        }
    }
}
