/*
 * Receives and sends remote operations for service agents and conferencing, with arguments carried
 * as BER-encoded ASN.1. Incoming InvokePDU messages enter through
 * OnInvokeENetUC_ServicesAgentsROSE or OnInvokeENetUC_ServicesConferencingROSE. These pick a case
 * by operation number and decode the argument bytes. They then either call a virtual OnInvoke_
 * method, whose verdict goes to InvokeParseResult, or raise a .NET event to each subscriber.
 * Outgoing traffic goes through the Invoke_ methods, which pass an argument, result, error and
 * timeout to AsnInvoke, and the Event_ methods, which pass only an argument to AsnEvent.
 */
using System;
using System.Windows.Forms;
using IxmeRen;
using BradaZa;
using NLog;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        #region ASN parameters - only Invoke methods are exposed to applications
        #region ENetAsnLib

        #region ENetUC_ServicesAgentsROSE
        /// <summary>
        /// Dispatches one received invoke for the service-agent operations. The return value
        /// depends on the input. A missing argument or an unmatched operation number gives
        /// ROSE_REJECT_UNKNOWNOPERATION. The two request/response operations give whatever
        /// InvokeParseResult returns. The six one-way event operations give 0 once their
        /// subscribers have run. Exceptions from Int32.Parse or Decode are not caught here and
        /// reach the caller.
        /// </summary>
        public long OnInvokeENetUC_ServicesAgentsROSE(InvokePDU invoke)
        {
            // Starts as the reject code, so a number that matches no case falls through the switch
            // and reports an unknown operation.
            long result = ROSE_REJECT_UNKNOWNOPERATION;
            // Converts through text, so the operation value's string form must be a plain decimal
            // integer. Otherwise Int32.Parse throws FormatException, or OverflowException for
            // values beyond the int range.
            int operationValue = Int32.Parse(invoke.operationValue.ToString());
            // The null check comes before the switch, so even a known operation with no argument
            // gets the unknown-operation reject code instead of being decoded.
            if (invoke.argument == null)
            {
                return result;
            }

            // Only the case that runs uses this buffer over the raw argument bytes, and it decodes
            // from it once.
            Asn1BerDecodeBuffer decodeBuffer = new Asn1BerDecodeBuffer(invoke.argument.mValue);

            // Each case compares against an OPID_ constant cast to int, so a match needs the
            // operation number to fit in an int.
            switch (operationValue)
            {
                // Request/response operation. The result and error objects start empty and go to
                // the override. Both then travel with its verdict and the caller's invokeID to
                // InvokeParseResult.
                case (int)OPID_asnRegisterServiceAgents:
                    #region case OPID
                    {
                        AsnRegisterServiceAgentsArgument argument = new AsnRegisterServiceAgentsArgument();
                        AsnRegisterServiceAgentsResult asnresult = new AsnRegisterServiceAgentsResult();
                        AsnRequestError error = new AsnRequestError();
                        // Decoding happens before startTime is taken, so the logged milliseconds
                        // cover only the override and InvokeParseResult, not decoding.
                        argument.Decode(decodeBuffer);
                        DateTime startTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnRegisterServiceAgents InvokeID:" + invoke.invokeID.mValue.ToString());
                        // With no override this returns InvokeResult.returnReject, and asnresult
                        // and error stay as constructed.
                        InvokeResult invokeresult = OnInvoke_asnRegisterServiceAgents(argument, asnresult, error);
                        result = InvokeParseResult(invokeresult, OPID_asnRegisterServiceAgents, invoke.invokeID, asnresult, error);
                        DateTime endTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnRegisterServiceAgents InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);
                        break;
                    }
                #endregion
                // Same decode, override, InvokeParseResult and timing sequence as the register
                // case, with the unregister argument, result and override.
                case (int)OPID_asnUnregisterServiceAgents:
                    #region case OPID
                    {
                        AsnUnregisterServiceAgentsArgument argument = new AsnUnregisterServiceAgentsArgument();
                        AsnUnregisterServiceAgentsResult asnresult = new AsnUnregisterServiceAgentsResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(decodeBuffer);
                        DateTime startTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnUnregisterServiceAgents InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult invokeresult = OnInvoke_asnUnregisterServiceAgents(argument, asnresult, error);
                        result = InvokeParseResult(invokeresult, OPID_asnUnregisterServiceAgents, invoke.invokeID, asnresult, error);
                        DateTime endTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnUnregisterServiceAgents InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);
                        break;
                    }
                #endregion
                #region OPID asnSetServiceAgentStates
                // One-way event operation. There is no result or error object and nothing goes to
                // InvokeParseResult; the decoded argument goes straight to the subscribers of
                // SetServiceAgentStates.
                case (int)OPID_asnSetServiceAgentStates:
                    {
                        AsnSetServiceAgentStatesArgument argument = new AsnSetServiceAgentStatesArgument();
                        // Here the timer starts before Decode, unlike the request/response cases,
                        // so the logged time covers decoding plus every subscriber call.
                        DateTime startTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnSetServiceAgentStates InvokeID:" + invoke.invokeID.mValue.ToString());
                        argument.Decode(decodeBuffer);
                        // Runs the subscribers synchronously, so the case does not finish until
                        // every handler has returned or thrown.
                        OnEvent_asnSetServiceAgentStates(argument);
                        DateTime endTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnSetServiceAgentStates InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);
                        // Returns 0 even if a subscriber threw, because OnEvent_ catches and logs
                        // each handler's exception. Only a Decode failure keeps this line from
                        // being reached.
                        result = 0;
                        break;
                    }
                #endregion
                #region OPID asnResponseSetServiceAgentStatesFailed
                // Same event pattern as asnSetServiceAgentStates: decode, raise
                // ResponseSetServiceAgentStatesFailed, return 0.
                case (int)OPID_asnResponseSetServiceAgentStatesFailed:
                    {
                        AsnResponseSetServiceAgentStatesFailedArgument argument = new AsnResponseSetServiceAgentStatesFailedArgument();
                        DateTime startTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnResponseSetServiceAgentStatesFailed InvokeID:" + invoke.invokeID.mValue.ToString());
                        argument.Decode(decodeBuffer);
                        OnEvent_asnResponseSetServiceAgentStatesFailed(argument);
                        DateTime endTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnResponseSetServiceAgentStatesFailed InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);
                        result = 0;
                        break;
                    }
                #endregion
                #region OPID asnRequestServiceAgentStateChange
                // Same event pattern: decode, raise RequestServiceAgentStateChange, return 0.
                case (int)OPID_asnRequestServiceAgentStateChange:
                    {
                        AsnRequestServiceAgentStateChangeArgument argument = new AsnRequestServiceAgentStateChangeArgument();
                        DateTime startTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnRequestServiceAgentStateChange InvokeID:" + invoke.invokeID.mValue.ToString());
                        argument.Decode(decodeBuffer);
                        OnEvent_asnRequestServiceAgentStateChange(argument);
                        DateTime endTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnRequestServiceAgentStateChange InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);
                        result = 0;
                        break;
                    }
                #endregion
                #region OPID asnRequestServiceAgentLogin
                // Same event pattern: decode, raise RequestServiceAgentLogin, return 0.
                case (int)OPID_asnRequestServiceAgentLogin:
                    {
                        AsnRequestServiceAgentLoginArgument argument = new AsnRequestServiceAgentLoginArgument();
                        DateTime startTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnRequestServiceAgentLogin InvokeID:" + invoke.invokeID.mValue.ToString());
                        argument.Decode(decodeBuffer);
                        OnEvent_asnRequestServiceAgentLogin(argument);
                        DateTime endTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnRequestServiceAgentLogin InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);
                        result = 0;
                        break;
                    }
                #endregion
                #region OPID asnRequestServiceAgentLogout
                // Same event pattern: decode, raise RequestServiceAgentLogout, return 0.
                case (int)OPID_asnRequestServiceAgentLogout:
                    {
                        AsnRequestServiceAgentLogoutArgument argument = new AsnRequestServiceAgentLogoutArgument();
                        DateTime startTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnRequestServiceAgentLogout InvokeID:" + invoke.invokeID.mValue.ToString());
                        argument.Decode(decodeBuffer);
                        OnEvent_asnRequestServiceAgentLogout(argument);
                        DateTime endTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnRequestServiceAgentLogout InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);
                        result = 0;
                        break;
                    }
                #endregion
                #region OPID asnRequestServiceAgentsStatusUpdate
                // Same event pattern: decode, raise RequestServiceAgentsStatusUpdate, return 0.
                case (int)OPID_asnRequestServiceAgentsStatusUpdate:
                    {
                        AsnRequestServiceAgentsStatusUpdateArgument argument = new AsnRequestServiceAgentsStatusUpdateArgument();
                        DateTime startTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnRequestServiceAgentsStatusUpdate InvokeID:" + invoke.invokeID.mValue.ToString());
                        argument.Decode(decodeBuffer);
                        OnEvent_asnRequestServiceAgentsStatusUpdate(argument);
                        DateTime endTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnRequestServiceAgentsStatusUpdate InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);
                        result = 0;
                        break;
                    }
                #endregion
            }

            // Reached after a case's break with that case's value, or with the initial reject code
            // when no case matched.
            return result;
        } //public long OnInvokeENetUC_ServicesAgentsROSE(InvokePDU invoke)

        /// <summary>
        /// Outgoing register request: passes argument, result, error and iTimeout with this
        /// operation's number to AsnInvoke and returns AsnInvoke's value unchanged.
        /// </summary>
        public long Invoke_asnRegisterServiceAgents(AsnRegisterServiceAgentsArgument argument, AsnRegisterServiceAgentsResult result, AsnRequestError error, int iTimeout)
        {
            long invokeResult = AsnInvoke(argument, result, error, iTimeout, (int)OPID_asnRegisterServiceAgents);
            return invokeResult;
        }
        /// <summary>
        /// Outgoing unregister request, built the same way as Invoke_asnRegisterServiceAgents.
        /// </summary>
        public long Invoke_asnUnregisterServiceAgents(AsnUnregisterServiceAgentsArgument argument, AsnUnregisterServiceAgentsResult result, AsnRequestError error, int iTimeout)
        {
            long invokeResult = AsnInvoke(argument, result, error, iTimeout, (int)OPID_asnUnregisterServiceAgents);
            return invokeResult;
        }
        /// <summary>
        /// One-way send: only the argument and operation number go to AsnEvent, with no result,
        /// error or timeout.
        /// </summary>
        public long Event_asnSetServiceAgentStates(AsnSetServiceAgentStatesArgument argument)
        {
            long invokeResult = AsnEvent(argument, (int)OPID_asnSetServiceAgentStates);
            return invokeResult;
        }
        /// <summary>
        /// One-way send through AsnEvent, as in Event_asnSetServiceAgentStates.
        /// </summary>
        public long Event_asnResponseSetServiceAgentStatesFailed(AsnResponseSetServiceAgentStatesFailedArgument argument)
        {
            long invokeResult = AsnEvent(argument, (int)OPID_asnResponseSetServiceAgentStatesFailed);
            return invokeResult;
        }
        public long Event_asnRequestServiceAgentStateChange(AsnRequestServiceAgentStateChangeArgument argument)
        {
            long invokeResult = AsnEvent(argument, (int)OPID_asnRequestServiceAgentStateChange);
            return invokeResult;
        }
        public long Event_asnRequestServiceAgentLogin(AsnRequestServiceAgentLoginArgument argument)
        {
            long invokeResult = AsnEvent(argument, (int)OPID_asnRequestServiceAgentLogin);
            return invokeResult;
        }
        public long Event_asnRequestServiceAgentLogout(AsnRequestServiceAgentLogoutArgument argument)
        {
            long invokeResult = AsnEvent(argument, (int)OPID_asnRequestServiceAgentLogout);
            return invokeResult;
        }
        public long Event_asnRequestServiceAgentsStatusUpdate(AsnRequestServiceAgentsStatusUpdateArgument argument)
        {
            long invokeResult = AsnEvent(argument, (int)OPID_asnRequestServiceAgentsStatusUpdate);
            return invokeResult;
        }
        #endregion
        #endregion
        #endregion

        #region methods to override - called if invoke request or event is received
        #region ENetLib
        #region ENetUC_ServicesAgentsROSE
        #region asnRegisterServiceAgents
        /// <summary>
        /// The default rejects every register request. A subclass can override it to return a
        /// different InvokeResult, which OnInvokeENetUC_ServicesAgentsROSE then passes with result
        /// and error to InvokeParseResult.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnRegisterServiceAgents(AsnRegisterServiceAgentsArgument argument, AsnRegisterServiceAgentsResult result, AsnRequestError error)
        {
            InvokeResult invokeResult = InvokeResult.returnReject;
            return invokeResult;
        }
        #endregion
        #region asnUnregisterServiceAgents
        /// <summary>
        /// The default rejects every unregister request until a subclass overrides it. It is used
        /// the same way as OnInvoke_asnRegisterServiceAgents.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnUnregisterServiceAgents(AsnUnregisterServiceAgentsArgument argument, AsnUnregisterServiceAgentsResult result, AsnRequestError error)
        {
            InvokeResult invokeResult = InvokeResult.returnReject;
            return invokeResult;
        }
        #endregion
        #endregion
        #endregion
        #endregion

        #region events
        #region ENetLib
        #region ENetUC_ServicesAgentsROSE
        #region asnSetServiceAgentStates
        /// <summary>
        /// Handler signature for the event. sender is the interface instance that received the
        /// operation.
        /// </summary>
        public delegate void asnSetServiceAgentStates(ENetROSEInterfaceROSE sender, AsnSetServiceAgentStatesArgument argument);
        public event asnSetServiceAgentStates SetServiceAgentStates;
        /// <summary>
        /// Raises SetServiceAgentStates to each subscriber in turn, moving the call to the
        /// subscriber's thread when that thread requires it.
        /// </summary>
        private void OnEvent_asnSetServiceAgentStates(AsnSetServiceAgentStatesArgument argument)
        {
            // Reading the event field once into a local fixes the subscriber list for this call.
            // Handlers added or removed meanwhile do not change this loop, and the null check
            // cannot be undone by them.
            var copy = SetServiceAgentStates;
            if (copy != null)
            {
                // Each delegate is called separately instead of invoking the multicast delegate.
                // This gives each handler its own try/catch and its own thread decision.
                foreach (asnSetServiceAgentStates d in copy.GetInvocationList())
                {
                    // For static handlers Target is null, and ordinary objects do not implement
                    // ISynchronizeInvoke. In both cases so is null and the handler runs directly
                    // on the current thread.
                    var so = d.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        // If the target is, for example, a Windows Forms control created on
                        // another thread, Invoke runs the call on that thread and blocks until it
                        // completes. Otherwise the call runs here.
                        if (so != null && so.InvokeRequired)
                            so.Invoke(d, new object[] { this, argument });
                        else
                            d(this, argument);
                    }
                    catch (Exception e)
                    {
                        // Logging and continuing means one failing handler neither stops the later
                        // handlers nor throws into the dispatch method.
                        m_Log.ErrorException("OnEvent_asnSetServiceAgentStates", e);
                    }
                }
            }
        }
        #endregion
        #region asnResponseSetServiceAgentStatesFailed
        /// <summary>
        /// Handler signature; sender is the receiving interface instance.
        /// </summary>
        public delegate void asnResponseSetServiceAgentStatesFailed(ENetROSEInterfaceROSE sender, AsnResponseSetServiceAgentStatesFailedArgument argument);
        public event asnResponseSetServiceAgentStatesFailed ResponseSetServiceAgentStatesFailed;
        /// <summary>
        /// Same snapshot, per-handler thread check and per-handler exception logging as
        /// OnEvent_asnSetServiceAgentStates.
        /// </summary>
        private void OnEvent_asnResponseSetServiceAgentStatesFailed(AsnResponseSetServiceAgentStatesFailedArgument argument)
        {
            var copy = ResponseSetServiceAgentStatesFailed;
            if (copy != null)
            {
                foreach (asnResponseSetServiceAgentStatesFailed d in copy.GetInvocationList())
                {
                    var so = d.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if (so != null && so.InvokeRequired)
                            so.Invoke(d, new object[] { this, argument });
                        else
                            d(this, argument);
                    }
                    catch (Exception e)
                    {
                        m_Log.ErrorException("OnEvent_asnResponseSetServiceAgentStatesFailed", e);
                    }
                }
            }
        }
        #endregion
        #region asnRequestServiceAgentStateChange
        public delegate void asnRequestServiceAgentStateChange(ENetROSEInterfaceROSE sender, AsnRequestServiceAgentStateChangeArgument argument);
        public event asnRequestServiceAgentStateChange RequestServiceAgentStateChange;
        /// <summary>
        /// Same snapshot, per-handler thread check and per-handler exception logging as
        /// OnEvent_asnSetServiceAgentStates.
        /// </summary>
        private void OnEvent_asnRequestServiceAgentStateChange(AsnRequestServiceAgentStateChangeArgument argument)
        {
            var copy = RequestServiceAgentStateChange;
            if (copy != null)
            {
                foreach (asnRequestServiceAgentStateChange d in copy.GetInvocationList())
                {
                    var so = d.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if (so != null && so.InvokeRequired)
                            so.Invoke(d, new object[] { this, argument });
                        else
                            d(this, argument);
                    }
                    catch (Exception e)
                    {
                        m_Log.ErrorException("OnEvent_asnRequestServiceAgentStateChange", e);
                    }
                }
            }
        }
        #endregion
        #region asnRequestServiceAgentLogin
        public delegate void asnRequestServiceAgentLogin(ENetROSEInterfaceROSE sender, AsnRequestServiceAgentLoginArgument argument);
        public event asnRequestServiceAgentLogin RequestServiceAgentLogin;
        /// <summary>
        /// Same snapshot, per-handler thread check and per-handler exception logging as
        /// OnEvent_asnSetServiceAgentStates.
        /// </summary>
        private void OnEvent_asnRequestServiceAgentLogin(AsnRequestServiceAgentLoginArgument argument)
        {
            var copy = RequestServiceAgentLogin;
            if (copy != null)
            {
                foreach (asnRequestServiceAgentLogin d in copy.GetInvocationList())
                {
                    var so = d.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if (so != null && so.InvokeRequired)
                            so.Invoke(d, new object[] { this, argument });
                        else
                            d(this, argument);
                    }
                    catch (Exception e)
                    {
                        m_Log.ErrorException("OnEvent_asnRequestServiceAgentLogin", e);
                    }
                }
            }
        }
        #endregion
        #region asnRequestServiceAgentLogout
        public delegate void asnRequestServiceAgentLogout(ENetROSEInterfaceROSE sender, AsnRequestServiceAgentLogoutArgument argument);
        public event asnRequestServiceAgentLogout RequestServiceAgentLogout;
        /// <summary>
        /// Same snapshot, per-handler thread check and per-handler exception logging as
        /// OnEvent_asnSetServiceAgentStates.
        /// </summary>
        private void OnEvent_asnRequestServiceAgentLogout(AsnRequestServiceAgentLogoutArgument argument)
        {
            var copy = RequestServiceAgentLogout;
            if (copy != null)
            {
                foreach (asnRequestServiceAgentLogout d in copy.GetInvocationList())
                {
                    var so = d.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if (so != null && so.InvokeRequired)
                            so.Invoke(d, new object[] { this, argument });
                        else
                            d(this, argument);
                    }
                    catch (Exception e)
                    {
                        m_Log.ErrorException("OnEvent_asnRequestServiceAgentLogout", e);
                    }
                }
            }
        }
        #endregion
        #region asnRequestServiceAgentsStatusUpdate
        public delegate void asnRequestServiceAgentsStatusUpdate(ENetROSEInterfaceROSE sender, AsnRequestServiceAgentsStatusUpdateArgument argument);
        public event asnRequestServiceAgentsStatusUpdate RequestServiceAgentsStatusUpdate;
        /// <summary>
        /// Same snapshot, per-handler thread check and per-handler exception logging as
        /// OnEvent_asnSetServiceAgentStates.
        /// </summary>
        private void OnEvent_asnRequestServiceAgentsStatusUpdate(AsnRequestServiceAgentsStatusUpdateArgument argument)
        {
            var copy = RequestServiceAgentsStatusUpdate;
            if (copy != null)
            {
                foreach (asnRequestServiceAgentsStatusUpdate d in copy.GetInvocationList())
                {
                    var so = d.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if (so != null && so.InvokeRequired)
                            so.Invoke(d, new object[] { this, argument });
                        else
                            d(this, argument);
                    }
                    catch (Exception e)
                    {
                        m_Log.ErrorException("OnEvent_asnRequestServiceAgentsStatusUpdate", e);
                    }
                }
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #region BradaZa

        #region ASN parameters - only Invoke methods are exposed to applications
        #region ENetAsnLib

        #region ENetUC_ServicesConferencingROSE
        /// <summary>
        /// Dispatches received invokes for the conferencing operations. It has only one case,
        /// asnSetConferencePresence; any other number or a missing argument returns
        /// ROSE_REJECT_UNKNOWNOPERATION.
        /// </summary>
        public long OnInvokeENetUC_ServicesConferencingROSE(InvokePDU invoke)
        {
            long result = ROSE_REJECT_UNKNOWNOPERATION;
            // Same text-based parse as the service-agent dispatcher, so it throws the same
            // exceptions for non-numeric or out-of-range values.
            int operationValue = Int32.Parse(invoke.operationValue.ToString());
            if (invoke.argument == null)
            {
                return result;
            }

            // Created only after the null check, because invoke.argument.mValue is read here.
            Asn1BerDecodeBuffer decodeBuffer = new Asn1BerDecodeBuffer(invoke.argument.mValue);


            switch (operationValue)
            {
                #region OPID asnSetConferencePresence
                case (int)OPID_asnSetConferencePresence:
                    {
                        AsnSetConferencePresenceArgument argument = new AsnSetConferencePresenceArgument();
                        AsnSetConferencePresenceResult asnresult = new AsnSetConferencePresenceResult();
                        AsnRequestError error = new AsnRequestError();
                        // Decode runs before timing starts, so as in the other request/response
                        // cases the logged time excludes decoding.
                        argument.Decode(decodeBuffer);
                        DateTime startTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnSetConferencePresence InvokeID:" + invoke.invokeID.mValue.ToString());
                        // With no override this returns InvokeResult.returnReject, and asnresult
                        // and error stay as constructed.
                        InvokeResult invokeresult = OnInvoke_asnSetConferencePresence(argument, asnresult, error);
                        result = InvokeParseResult(invokeresult, OPID_asnSetConferencePresence, invoke.invokeID, asnresult, error);
                        DateTime endTime = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                            m_Log.Debug("asnSetConferencePresence InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);
                        break;
                    }
                #endregion
            }
            // Returns InvokeParseResult's value for a matched operation, otherwise the initial
            // reject code.
            return result;
        } //public long OnInvokeENetUC_ServicesConferencingROSE(InvokePDU invoke)

        /// <summary>
        /// Outgoing set-conference-presence request: goes through AsnInvoke with this operation's
        /// number, and AsnInvoke's value is returned unchanged.
        /// </summary>
        public long Invoke_asnSetConferencePresence(AsnSetConferencePresenceArgument argument, AsnSetConferencePresenceResult result, AsnRequestError error, int iTimeout)
        {
            long invokeResult = AsnInvoke(argument, result, error, iTimeout, (int)OPID_asnSetConferencePresence);
            return invokeResult;
        }
        #endregion
        #endregion
        #endregion

        #region methods to override - called if invoke request or event is received
        #region ENetLib
        #region ENetUC_ServicesConferencingROSE
        #region asnSetConferencePresence
        /// <summary>
        /// The default rejects every set-conference-presence request. A subclass overrides it to
        /// give OnInvokeENetUC_ServicesConferencingROSE a different verdict for InvokeParseResult.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnSetConferencePresence(AsnSetConferencePresenceArgument argument, AsnSetConferencePresenceResult result, AsnRequestError error)
        {
            InvokeResult invokeResult = InvokeResult.returnReject;
            return invokeResult;
        }
        #endregion

        #endregion
        #endregion

        #endregion
        #endregion
    }
}
