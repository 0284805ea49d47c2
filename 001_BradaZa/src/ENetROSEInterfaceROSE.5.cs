/*
 * Handles the authentication operations of a ROSE interface over ASN.1 BER. The Invoke_ methods
 * send outgoing requests, and Event_asnLogoff sends the logoff event, through the base class's
 * AsnInvoke and AsnEvent, each tagged with its OPID constant. OnInvokeENetUC_AuthROSE takes an
 * incoming InvokePDU, decodes its argument according to the operation value and passes it to a
 * virtual OnInvoke_ hook. Each hook gets fresh result and error objects and returns an
 * InvokeResult, which InvokeParseResult handles together with the caller's invoke ID. Every hook
 * shown returns Reject unless a subclass overrides it, and incoming logoff events go to the Logoff
 * event's subscribers instead.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using IxmeRen;

    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        /// <summary>
        /// Client side of an appointment query: passes the argument, result and error objects and
        /// the timeout to AsnInvoke with this operation's ID, and returns its Int64 value
        /// unchanged.
        /// </summary>
        public Int64 Invoke_asnAppointmentGetAllEntriesForUser(AsnAppointmentGetAllEntriesForUserArgument argument, AsnAppointmentGetAllEntriesForUserResult result, AsnRequestError error, Int32 iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnAppointmentGetAllEntriesForUser);
        }

        /// <summary>
        /// Same pattern as above; the argument and result types use the singular Entry form, while
        /// the method and the OPID constant use EntrysForUser.
        /// </summary>
        public Int64 Invoke_asnAppointmentGetActualEntrysForUser(AsnAppointmentGetActualEntryForUserArgument argument, AsnAppointmentGetActualEntryForUserResult result, AsnRequestError error, Int32 iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnAppointmentGetActualEntrysForUser);
        }

        /// <summary>
        /// Server-side hooks for the appointment operations. Each default rejects; a subclass
        /// overrides a hook, fills in result or error, and returns its own InvokeResult. The switch
        /// in OnInvokeENetUC_AuthROSE below has no case for these operations.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnAppointmentSetEntryList(AsnAppointmentSetEntryListArgument argument, AsnAppointmentSetEntryListResult result, AsnRequestError error)
        {
            return InvokeResult.Reject;
        }

        public virtual InvokeResult OnInvoke_asnAppointmentSetSeriesEntriesList(AsnAppointmentSetSeriesEntriesListArgument argument, AsnAppointmentSetSeriesEntriesListResult result, AsnRequestError error)
        {
            return InvokeResult.Reject;
        }

        public virtual InvokeResult OnInvoke_asnAppointmentRemoveEntry(AsnAppointmentRemoveEntryArgument argument, AsnAppointmentRemoveEntryResult result, AsnRequestError error)
        {
            return InvokeResult.Reject;
        }

        public virtual InvokeResult OnInvoke_asnAppointmentSetEntry(AsnAppointmentSetEntryArgument argument, AsnAppointmentSetEntryResult result, AsnRequestError error)
        {
            return InvokeResult.Reject;
        }

        public virtual InvokeResult OnInvoke_asnAppointmentGetAllEntriesForUser(AsnAppointmentGetAllEntriesForUserArgument argument, AsnAppointmentGetAllEntriesForUserResult result, AsnRequestError error)
        {
            return InvokeResult.Reject;
        }

        public virtual InvokeResult OnInvoke_asnAppointmentGetActualEntrysForUser(AsnAppointmentGetActualEntryForUserArgument argument, AsnAppointmentGetActualEntryForUserResult result, AsnRequestError error)
        {
            return InvokeResult.Reject;
        }

        /// <summary>
        /// Dispatcher for incoming authentication invokes. It returns 256 when the PDU has no
        /// argument or its operation value matches none of the six cases. Otherwise it returns the
        /// value from InvokeParseResult, or 0 for logoff.
        /// </summary>
        public Int64 OnInvokeENetUC_AuthROSE(InvokePDU invoke)
        {
            Int64 ret = 256;
            // The operation value is converted through its text form, so Int32.Parse throws
            // FormatException or OverflowException if that text is not a 32-bit integer.
            Int32 operationValue = Int32.Parse(invoke.operationValue.ToString());
            if (invoke.argument != null)
            {
                // The argument must be an Asn1OctetString, because its raw mValue bytes are what
                // each case's Decode reads. One buffer is built per call, and only the matching
                // case consumes it.
                Asn1BerDecodeBuffer decodeBuffer = new Asn1BerDecodeBuffer((invoke.argument as Asn1OctetString).mValue);
                switch (operationValue)
                {
                    // Each request case follows the same order: create the argument, result and
                    // error objects, decode the argument, call the virtual hook, then pass its
                    // InvokeResult with this invoke ID to InvokeParseResult to get the return
                    // value.
                    case OPID_asnNegotiateServerConnection:
                    {
                        AsnNegotiateServerConnectionArgument asnNegotiateServerConnection = new AsnNegotiateServerConnectionArgument();
                        AsnNegotiateServerConnectionResult asnNegotiateServerConnectionResult = new AsnNegotiateServerConnectionResult();
                        AsnNegotiateServerConnectionError asnNegotiateServerConnectionError = new AsnNegotiateServerConnectionError();
                        asnNegotiateServerConnection.Decode(decodeBuffer);
                        // Timing starts after decoding, so the logged duration covers only the
                        // hook and InvokeParseResult. For example, a 45 ms gap between the two
                        // UtcNow reads is logged as 45ms.
                        DateTime before = DateTime.UtcNow;
                        // Checking IsDebugEnabled first avoids building the message string when
                        // debug logging is off.
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnNegotiateServerConnection InvokeID:" + invoke.invokeID.mValue.ToString());
                        }
                        InvokeResult iResult = OnInvoke_asnNegotiateServerConnection(asnNegotiateServerConnection, asnNegotiateServerConnectionResult, asnNegotiateServerConnectionError);
                        // The invoke ID from the incoming PDU is passed along so the outcome is
                        // tied to this request.
                        ret = InvokeParseResult(iResult, OPID_asnNegotiateServerConnection, invoke.invokeID, asnNegotiateServerConnectionResult, asnNegotiateServerConnectionError);
                        DateTime after = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnNegotiateServerConnection InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (after - before).TotalMilliseconds);
                        }
                    }
                    break;
                    // Negotiate and logon use their own error types; the remaining request cases
                    // share AsnRequestError.
                    case OPID_asnLogon:
                    {
                        AsnLogonArgument asnLogon = new AsnLogonArgument();
                        AsnLogonResult asnLogonResult = new AsnLogonResult();
                        AsnLogonError asnLogonError = new AsnLogonError();
                        asnLogon.Decode(decodeBuffer);
                        DateTime before = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnLogon InvokeID:" + invoke.invokeID.mValue.ToString());
                        }
                        InvokeResult iResult = OnInvoke_asnLogon(asnLogon, asnLogonResult, asnLogonError);
                        ret = InvokeParseResult(iResult, OPID_asnLogon, invoke.invokeID, asnLogonResult, asnLogonError);
                        DateTime after = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnLogon InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (after - before).TotalMilliseconds);
                        }
                    }
                    break;
                    case OPID_asnGetUserToken:
                    {
                        AsnGetUserTokenArgument asnGetUserToken = new AsnGetUserTokenArgument();
                        AsnGetUserTokenResult asnGetUserTokenResult = new AsnGetUserTokenResult();
                        AsnRequestError asnGetUserTokenError = new AsnRequestError();
                        asnGetUserToken.Decode(decodeBuffer);
                        DateTime before = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnGetUserToken InvokeID:" + invoke.invokeID.mValue.ToString());
                        }
                        InvokeResult iResult = OnInvoke_asnGetUserToken(asnGetUserToken, asnGetUserTokenResult, asnGetUserTokenError);
                        ret = InvokeParseResult(iResult, OPID_asnGetUserToken, invoke.invokeID, asnGetUserTokenResult, asnGetUserTokenError);
                        DateTime after = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnGetUserToken InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (after - before).TotalMilliseconds);
                        }
                    }
                    break;
                    case OPID_asnSetClientAuthentication:
                    {
                        AsnSetClientAuthenticationArgument asnSetClientAuthentication = new AsnSetClientAuthenticationArgument();
                        AsnSetClientAuthenticationResult asnSetClientAuthenticationResult = new AsnSetClientAuthenticationResult();
                        AsnRequestError asnSetClientAuthenticationError = new AsnRequestError();
                        asnSetClientAuthentication.Decode(decodeBuffer);
                        DateTime before = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnSetClientAuthentication InvokeID:" + invoke.invokeID.mValue.ToString());
                        }
                        InvokeResult iResult = OnInvoke_asnSetClientAuthentication(asnSetClientAuthentication, asnSetClientAuthenticationResult, asnSetClientAuthenticationError);
                        ret = InvokeParseResult(iResult, OPID_asnSetClientAuthentication, invoke.invokeID, asnSetClientAuthenticationResult, asnSetClientAuthenticationError);
                        DateTime after = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnSetClientAuthentication InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (after - before).TotalMilliseconds);
                        }
                    }
                    break;
                    case OPID_asnGetLoggedInContact:
                    {
                        AsnGetLoggedInContactArgument asnGetLoggedInContact = new AsnGetLoggedInContactArgument();
                        AsnGetLoggedInContactResult asnGetLoggedInContactResult = new AsnGetLoggedInContactResult();
                        AsnRequestError asnGetLoggedInContactError = new AsnRequestError();
                        asnGetLoggedInContact.Decode(decodeBuffer);
                        DateTime before = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnGetLoggedInContact InvokeID:" + invoke.invokeID.mValue.ToString());
                        }
                        InvokeResult iResult = OnInvoke_asnGetLoggedInContact(asnGetLoggedInContact, asnGetLoggedInContactResult, asnGetLoggedInContactError);
                        ret = InvokeParseResult(iResult, OPID_asnGetLoggedInContact, invoke.invokeID, asnGetLoggedInContactResult, asnGetLoggedInContactError);
                        DateTime after = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnGetLoggedInContact InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (after - before).TotalMilliseconds);
                        }
                    }
                    break;
                    // Logoff is a one-way event, with no result or error object and no
                    // InvokeParseResult call, so the return value is fixed at 0. Here the timer
                    // starts before Decode, so the logged time includes decoding, unlike the other
                    // cases.
                    case OPID_asnLogoff:
                    {
                        AsnLogoffArgument asnLogoff = new AsnLogoffArgument();
                        DateTime before = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnLogoff InvokeID:" + invoke.invokeID.mValue.ToString());
                        }
                        asnLogoff.Decode(decodeBuffer);
                        // Runs every Logoff subscriber before returning; an exception from a
                        // subscriber is logged, not rethrown to this dispatcher.
                        OnEvent_asnLogoff(asnLogoff);
                        DateTime after = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnLogoff InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (after - before).TotalMilliseconds);
                        }
                        ret = 0;
                    }
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Outgoing request wrappers: each passes its own OPID constant to AsnInvoke, with iTimeout
        /// passed through unchanged.
        /// </summary>
        public Int64 Invoke_asnNegotiateServerConnection(AsnNegotiateServerConnectionArgument argument, AsnNegotiateServerConnectionResult result, AsnNegotiateServerConnectionError error, Int32 iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnNegotiateServerConnection);
        }

        public Int64 Invoke_asnLogon(AsnLogonArgument argument, AsnLogonResult result, AsnLogonError error, Int32 iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnLogon);
        }

        public Int64 Invoke_asnGetUserToken(AsnGetUserTokenArgument argument, AsnGetUserTokenResult result, AsnRequestError error, Int32 iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnGetUserToken);
        }

        public Int64 Invoke_asnSetClientAuthentication(AsnSetClientAuthenticationArgument argument, AsnSetClientAuthenticationResult result, AsnRequestError error, Int32 iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnSetClientAuthentication);
        }

        public Int64 Invoke_asnGetLoggedInContact(AsnGetLoggedInContactArgument argument, AsnGetLoggedInContactResult result, AsnRequestError error, Int32 iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnGetLoggedInContact);
        }

        /// <summary>
        /// Sends logoff as an event through AsnEvent; unlike the requests, it has no result, error
        /// or timeout parameter.
        /// </summary>
        public Int64 Event_asnLogoff(AsnLogoffArgument argument)
        {
            return AsnEvent(argument, OPID_asnLogoff);
        }

        /// <summary>
        /// Override points for the dispatcher above. The defaults return Reject and leave result
        /// and error untouched.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnNegotiateServerConnection(AsnNegotiateServerConnectionArgument argument, AsnNegotiateServerConnectionResult result, AsnNegotiateServerConnectionError error)
        {
            return InvokeResult.Reject;
        }

        public virtual InvokeResult OnInvoke_asnLogon(AsnLogonArgument argument, AsnLogonResult result, AsnLogonError error)
        {
            return InvokeResult.Reject;
        }

        public virtual InvokeResult OnInvoke_asnGetUserToken(AsnGetUserTokenArgument argument, AsnGetUserTokenResult result, AsnRequestError error)
        {
            return InvokeResult.Reject;
        }

        public virtual InvokeResult OnInvoke_asnSetClientAuthentication(AsnSetClientAuthenticationArgument argument, AsnSetClientAuthenticationResult result, AsnRequestError error)
        {
            return InvokeResult.Reject;
        }

        public virtual InvokeResult OnInvoke_asnGetLoggedInContact(AsnGetLoggedInContactArgument argument, AsnGetLoggedInContactResult result, AsnRequestError error)
        {
            return InvokeResult.Reject;
        }

        /// <summary>
        /// Raised from OnEvent_asnLogoff when an incoming asnLogoff is dispatched; each handler
        /// receives this instance and the decoded argument.
        /// </summary>
        public event asnLogoff Logoff;

        private void OnEvent_asnLogoff(AsnLogoffArgument argument)
        {
            // Copying the delegate to a local keeps a concurrent unsubscribe from leaving it null
            // between the check and the calls.
            asnLogoff handler = Logoff;
            if (handler != null)
            {
                // Handlers are called one at a time from the invocation list, so each gets its own
                // thread marshalling and exception handling.
                foreach (asnLogoff target in handler.GetInvocationList())
                {
                    // The cast yields null for static handlers or targets that do not implement
                    // ISynchronizeInvoke, and those run directly.
                    System.ComponentModel.ISynchronizeInvoke syncInvoke = target.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        // When the handler's target is an ISynchronizeInvoke that needs another
                        // thread, such as a Windows Forms control, Invoke runs the handler on that
                        // thread and blocks until it finishes; otherwise the handler runs on the
                        // current thread.
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                            syncInvoke.Invoke(target, new object[] { this, argument });
                        else
                            target(this, argument);
                    }
                    catch (Exception exc)
                    {
                        // Catching per handler means one failing subscriber does not stop the
                        // remaining ones from being called.
                        m_Log.ErrorException("OnEvent_asnLogoff", exc);
                    }
                }
            }
        }
    }
}
