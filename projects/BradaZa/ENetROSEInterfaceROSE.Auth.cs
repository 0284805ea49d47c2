/*
 * Handles one group of ROSE operations for logon and authentication, in both directions. For an
 * incoming invoke, it decodes the BER argument, calls an overridable OnInvoke_ handler with fresh
 * result and error objects, and passes the outcome to InvokeParseResult to produce the reply.
 * Outgoing requests go through the Invoke_ wrappers to AsnInvoke with a timeout. Logoff is a
 * one-way event: it is sent through AsnEvent, and when received it is fanned out to Logoff
 * subscribers without any reply. Every OnInvoke_ handler here returns a reject, so a subclass must
 * override each operation it actually serves.
 */
using System;
using IxmeRen;

namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        /// <summary>
        /// Routes one incoming invoke by operation id. It returns the reject-unknown-operation code
        /// unless a case assigns retval. Request operations return whatever InvokeParseResult
        /// yields, and the logoff event returns 0.
        /// </summary>
        public Int64 OnInvokeENetUC_AuthROSE(InvokePDU invoke)
        {
            // This default is what the caller gets for an unrecognised opid and for a missing
            // argument.
            Int64 retval = SnaccROSEBase.ROSE_REJECT_UNKNOWNOPERATION;
            // The operation value is converted through its text form. If that text is not a valid
            // Int32, int.Parse throws, and the exception leaves this method uncaught.
            int opid = int.Parse(invoke.operationValue.ToString());
            // A null argument is rejected as an unknown operation even when the opid is known,
            // including the logoff event.
            if (invoke.argument == null) return retval;
            // One buffer over the argument bytes is shared by all cases. Each case decodes from it
            // once, into its own argument type.
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer decodeBuffer = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer(invoke.argument.mValue);

            switch (opid)
            {
                // Every request case follows the same order: create empty argument, result and
                // error objects; decode the argument; time and log the handler call; then pass the
                // handler's InvokeResult, opid, invoke id, result and error to InvokeParseResult
                // so it can encode whichever object applies.
                case OPID_asnNegotiateServerConnection:
                    AsnNegotiateServerConnectionArgument argR1;
                    AsnNegotiateServerConnectionResult resultR1;
                    AsnNegotiateServerConnectionError errorR1;
                    argR1 = new AsnNegotiateServerConnectionArgument();
                    resultR1 = new AsnNegotiateServerConnectionResult();
                    errorR1 = new AsnNegotiateServerConnectionError();
                    // Decoding happens before the start time is taken, so the logged duration
                    // covers the handler and InvokeParseResult but not decoding.
                    argR1.Decode(decodeBuffer);
                    DateTime beginTime_asnNegotiateServerConnection = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnNegotiateServerConnection InvokeID:" + invoke.invokeID.mValue.ToString());
                    InvokeResult result_asnNegotiateServerConnection;
                    // The handler fills resultR1 or errorR1 in place. Its return value tells
                    // InvokeParseResult which of them, if either, to send back.
                    result_asnNegotiateServerConnection = OnInvoke_asnNegotiateServerConnection(argR1, resultR1, errorR1);
                    retval = InvokeParseResult(result_asnNegotiateServerConnection, ENetROSEInterfaceROSE.OPID_asnNegotiateServerConnection, invoke.invokeID, resultR1, errorR1);
                    DateTime endTime_asnNegotiateServerConnection = DateTime.UtcNow;
                    // The duration is the difference of two UtcNow readings in milliseconds. For
                    // example, a begin of 10.000 s and an end of 10.025 s logs about 25ms. The
                    // check on IsDebugEnabled skips building the strings when debug logging is
                    // off.
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnNegotiateServerConnection InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime_asnNegotiateServerConnection - beginTime_asnNegotiateServerConnection).TotalMilliseconds);
                    break;
                case OPID_asnLogon:
                    AsnLogonArgument argR2;
                    AsnLogonResult resultR2;
                    AsnLogonError errorR2;
                    argR2 = new AsnLogonArgument();
                    resultR2 = new AsnLogonResult();
                    errorR2 = new AsnLogonError();
                    argR2.Decode(decodeBuffer);
                    DateTime beginTime_asnLogon = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnLogon InvokeID:" + invoke.invokeID.mValue.ToString());
                    InvokeResult result_asnLogon;
                    result_asnLogon = OnInvoke_asnLogon(argR2, resultR2, errorR2);
                    retval = InvokeParseResult(result_asnLogon, ENetROSEInterfaceROSE.OPID_asnLogon, invoke.invokeID, resultR2, errorR2);
                    DateTime endTime_asnLogon = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnLogon InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime_asnLogon - beginTime_asnLogon).TotalMilliseconds);
                    break;
                case OPID_asnGetUserToken:
                    AsnGetUserTokenArgument argR3;
                    AsnGetUserTokenResult resultR3;
                    // Unlike the first two operations, this one and the next two share the general
                    // AsnRequestError type for failures.
                    AsnRequestError errorR3;
                    argR3 = new AsnGetUserTokenArgument();
                    resultR3 = new AsnGetUserTokenResult();
                    errorR3 = new AsnRequestError();
                    argR3.Decode(decodeBuffer);
                    DateTime beginTime_asnGetUserToken = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetUserToken InvokeID:" + invoke.invokeID.mValue.ToString());
                    InvokeResult result_asnGetUserToken;
                    result_asnGetUserToken = OnInvoke_asnGetUserToken(argR3, resultR3, errorR3);
                    retval = InvokeParseResult(result_asnGetUserToken, ENetROSEInterfaceROSE.OPID_asnGetUserToken, invoke.invokeID, resultR3, errorR3);
                    DateTime endTime_asnGetUserToken = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetUserToken InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime_asnGetUserToken - beginTime_asnGetUserToken).TotalMilliseconds);
                    break;
                case OPID_asnSetClientAuthentication:
                    AsnSetClientAuthenticationArgument argR4;
                    AsnSetClientAuthenticationResult resultR4;
                    AsnRequestError errorR4;
                    argR4 = new AsnSetClientAuthenticationArgument();
                    resultR4 = new AsnSetClientAuthenticationResult();
                    errorR4 = new AsnRequestError();
                    argR4.Decode(decodeBuffer);
                    DateTime beginTime_asnSetClientAuthentication = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetClientAuthentication InvokeID:" + invoke.invokeID.mValue.ToString());
                    InvokeResult result_asnSetClientAuthentication;
                    result_asnSetClientAuthentication = OnInvoke_asnSetClientAuthentication(argR4, resultR4, errorR4);
                    retval = InvokeParseResult(result_asnSetClientAuthentication, ENetROSEInterfaceROSE.OPID_asnSetClientAuthentication, invoke.invokeID, resultR4, errorR4);
                    DateTime endTime_asnSetClientAuthentication = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetClientAuthentication InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime_asnSetClientAuthentication - beginTime_asnSetClientAuthentication).TotalMilliseconds);
                    break;
                case OPID_asnGetLoggedInContact:
                    AsnGetLoggedInContactArgument argR5;
                    AsnGetLoggedInContactResult resultR5;
                    AsnRequestError errorR5;
                    argR5 = new AsnGetLoggedInContactArgument();
                    resultR5 = new AsnGetLoggedInContactResult();
                    errorR5 = new AsnRequestError();
                    argR5.Decode(decodeBuffer);
                    DateTime beginTime_asnGetLoggedInContact = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetLoggedInContact InvokeID:" + invoke.invokeID.mValue.ToString());
                    InvokeResult result_asnGetLoggedInContact;
                    result_asnGetLoggedInContact = OnInvoke_asnGetLoggedInContact(argR5, resultR5, errorR5);
                    retval = InvokeParseResult(result_asnGetLoggedInContact, ENetROSEInterfaceROSE.OPID_asnGetLoggedInContact, invoke.invokeID, resultR5, errorR5);
                    DateTime endTime_asnGetLoggedInContact = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetLoggedInContact InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime_asnGetLoggedInContact - beginTime_asnGetLoggedInContact).TotalMilliseconds);
                    break;
                // Logoff is an event, not a request. It creates no result or error object and
                // calls no InvokeParseResult. Here the timer starts before decoding, so the logged
                // time includes decoding as well as subscriber dispatch.
                case OPID_asnLogoff:
                    AsnLogoffArgument argR6 = new AsnLogoffArgument();
                    DateTime beginTime_asnLogoff = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnLogoff InvokeID:" + invoke.invokeID.mValue.ToString());
                    argR6.Decode(decodeBuffer);
                    // Subscriber exceptions are caught inside OnEvent_asnLogoff, so they never
                    // change the return value below.
                    OnEvent_asnLogoff(argR6);
                    DateTime endTime_asnLogoff = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnLogoff InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime_asnLogoff - beginTime_asnLogoff).TotalMilliseconds);
                    // Zero is returned once decoding and dispatch complete, whatever the
                    // subscribers did.
                    retval = 0;
                    break;

                // An unmatched opid falls through with retval still set to the reject code. The
                // argument buffer was built but is never read.
                default:
                    break;
            }

            return retval;
        }

        /// <summary>
        /// Sends this request through AsnInvoke, with iTimeout passed on unchanged. The supplied
        /// result or error object is the one the reply is decoded into, and the returned code comes
        /// straight from AsnInvoke.
        /// </summary>
        public Int64 Invoke_asnNegotiateServerConnection(AsnNegotiateServerConnectionArgument argument, AsnNegotiateServerConnectionResult result, AsnNegotiateServerConnectionError error, int iTimeout)
        {
            Int64 retval = AsnInvoke(argument, result, error, iTimeout, OPID_asnNegotiateServerConnection);
            return retval;
        }
        public Int64 Invoke_asnLogon(AsnLogonArgument argument, AsnLogonResult result, AsnLogonError error, int iTimeout)
        {
            Int64 retval = AsnInvoke(argument, result, error, iTimeout, OPID_asnLogon);
            return retval;
        }
        public Int64 Invoke_asnGetUserToken(AsnGetUserTokenArgument argument, AsnGetUserTokenResult result, AsnRequestError error, int iTimeout)
        {
            Int64 retval = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetUserToken);
            return retval;
        }
        public Int64 Invoke_asnSetClientAuthentication(AsnSetClientAuthenticationArgument argument, AsnSetClientAuthenticationResult result, AsnRequestError error, int iTimeout)
        {
            Int64 retval = AsnInvoke(argument, result, error, iTimeout, OPID_asnSetClientAuthentication);
            return retval;
        }
        public Int64 Invoke_asnGetLoggedInContact(AsnGetLoggedInContactArgument argument, AsnGetLoggedInContactResult result, AsnRequestError error, int iTimeout)
        {
            Int64 retval = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetLoggedInContact);
            return retval;
        }
        /// <summary>
        /// Sends logoff as an event through AsnEvent. There is no result, error or timeout, because
        /// no reply is expected.
        /// </summary>
        public Int64 Event_asnLogoff(AsnLogoffArgument argument)
        {
            Int64 retval = AsnEvent(argument, OPID_asnLogoff);
            return retval;
        }

        /// <summary>
        /// The default for this operation is to reject. A subclass overrides it to fill result or
        /// error and to return the matching InvokeResult.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnNegotiateServerConnection(AsnNegotiateServerConnectionArgument argument, AsnNegotiateServerConnectionResult result, AsnNegotiateServerConnectionError error)
        {
            InvokeResult retval = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retval;
        }
        public virtual InvokeResult OnInvoke_asnLogon(AsnLogonArgument argument, AsnLogonResult result, AsnLogonError error)
        {
            InvokeResult retval = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retval;
        }
        public virtual InvokeResult OnInvoke_asnGetUserToken(AsnGetUserTokenArgument argument, AsnGetUserTokenResult result, AsnRequestError error)
        {
            InvokeResult retval = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retval;
        }
        public virtual InvokeResult OnInvoke_asnSetClientAuthentication(AsnSetClientAuthenticationArgument argument, AsnSetClientAuthenticationResult result, AsnRequestError error)
        {
            InvokeResult retval = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retval;
        }
        public virtual InvokeResult OnInvoke_asnGetLoggedInContact(AsnGetLoggedInContactArgument argument, AsnGetLoggedInContactResult result, AsnRequestError error)
        {
            InvokeResult retval = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
            return retval;
        }
        /// <summary>
        /// Receives every incoming logoff event, raised from OnEvent_asnLogoff with this instance
        /// as the first argument.
        /// </summary>
        public event asnLogoff Logoff;

        /// <summary>
        /// Calls each Logoff subscriber in turn. A subscriber whose target needs thread marshalling
        /// is invoked on that target's thread.
        /// </summary>
        void OnEvent_asnLogoff(AsnLogoffArgument argument)
        {
            // The delegate is copied to a local first. Delegates are immutable, so a subscriber
            // removed on another thread cannot turn this reference null between the check and the
            // loop.
            asnLogoff callBackList = Logoff;
            if (callBackList != null)
            {
                // Subscribers are invoked one by one rather than through the combined delegate.
                // This way, an exception in one is logged and the rest still run.
                foreach (asnLogoff callBack in callBackList.GetInvocationList())
                {
                    // If the target implements ISynchronizeInvoke and reports InvokeRequired, the
                    // call goes through its synchronous Invoke. This thread then blocks until the
                    // target's thread has run the callback.
                    System.ComponentModel.ISynchronizeInvoke synchrone = callBack.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if ((synchrone != null) && (synchrone.InvokeRequired))
                            synchrone.Invoke(callBack, new object[] { this, argument });
                        else
                            callBack(this, argument);
                    }
                    catch (Exception Ex)
                    {
                        // The exception is logged and swallowed, and the loop continues with the
                        // next subscriber.
                        m_Log.ErrorException("OnEvent_asnLogoff", Ex);
                    }
                }
            }
        }
    }
}
