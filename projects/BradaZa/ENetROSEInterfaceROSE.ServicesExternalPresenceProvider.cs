/*
 * Routes incoming remote operation calls and events for one set of operation ids to overridable
 * handlers, and offers the matching outgoing calls.
 * OnInvokeENetUC_ServicesExternalPresenceProviderROSE reads the operation value and BER-decodes
 * the argument bytes into that operation's argument type. For request operations it then calls the
 * matching virtual OnInvoke_ method with fresh result and error objects and hands the outcome to
 * InvokeParseResult. For the two event operations it fans the decoded argument out to the
 * subscribers of a C# event. The Invoke_ and Event_ methods go the other way through AsnInvoke and
 * AsnEvent, using the same operation ids.
 */
using Com.Garlabex.Asn1.Runtime;
using System;

namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : IxmeRen.SnaccROSEBase
    {
        /// <summary>
        /// Entry point for one received invoke. It returns whatever InvokeParseResult produces for
        /// request operations, 0 for the two event operations, and ROSE_REJECT_UNKNOWNOPERATION
        /// when the argument is null or the operation value matches no case. Exceptions thrown
        /// while parsing or decoding are not caught here and reach the caller.
        /// </summary>
        public long OnInvokeENetUC_ServicesExternalPresenceProviderROSE(IxmeRen.InvokePDU invoke)
        {
            // This default is the answer for both early exits: a missing argument and an operation
            // value with no matching case. A recognised operation that arrives without an argument
            // is therefore reported the same way as an unknown one.
            long retVal = ROSE_REJECT_UNKNOWNOPERATION;

            // The operation value is turned into text and parsed back as an int so it can be
            // compared with the int-cast OPID constants. int.Parse throws FormatException or
            // OverflowException if that text is not a base-10 value in int range.
            int operationValue = int.Parse(invoke.operationValue.ToString());

            // This check runs before the switch, so every operation, events included, needs a
            // non-null argument to be dispatched at all.
            if (invoke.argument == null)
                return retVal;

            // One decode buffer over the raw argument bytes is created for all cases. Each case
            // reads from it exactly once, through its argument type's Decode.
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer decodeBuffer = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer(invoke.argument.mValue);

            // Cases whose bodies are not wrapped in braces share the switch's scope. That is why
            // their error variables carry an operation-name suffix. A new unbraced case must use
            // local names that no other unbraced case uses, or it will not compile.
            switch (operationValue)
            {
                case (int)ENetROSEInterfaceROSE.OPID_asnExternalServiceProviderAuthentication:
                    AsnExternalServiceProviderAuthenticationArgument externalServiceProviderAuthenticationInvoke = new AsnExternalServiceProviderAuthenticationArgument();
                    AsnExternalServiceProviderAuthenticationResult externalServiceProviderAuthenticationResult = new AsnExternalServiceProviderAuthenticationResult();
                    AsnRequestError asnRequestError = new AsnRequestError();
                    // Decoding happens before the start timestamp is taken, so the logged
                    // milliseconds for request operations cover only the handler and
                    // InvokeParseResult. A malformed argument throws here, before any handler or
                    // log line runs.
                    externalServiceProviderAuthenticationInvoke.Decode(decodeBuffer);

                    //正式開始
                    {
                        DateTime startTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnExternalServiceProviderAuthentication InvokeID:" + invoke.invokeID.mValue.ToString());

                        // The handler receives the decoded argument plus result and error objects
                        // that are still empty. It is expected to fill one of them and say which
                        // through the returned InvokeResult. Unless a subclass overrides it, this
                        // handler returns returnReject.
                        IxmeRen.SnaccROSEBase.InvokeResult callbackInvokeResult = this.OnInvoke_asnExternalServiceProviderAuthentication(externalServiceProviderAuthenticationInvoke, externalServiceProviderAuthenticationResult, asnRequestError);

                        // InvokeParseResult gets the handler's verdict, the operation id, the
                        // caller's invokeID, and both the result and error objects. Its long
                        // return value becomes this method's return value.
                        retVal = this.InvokeParseResult(callbackInvokeResult, ENetROSEInterfaceROSE.OPID_asnExternalServiceProviderAuthentication, invoke.invokeID, externalServiceProviderAuthenticationResult, asnRequestError);

                        DateTime endTimeUTC = DateTime.UtcNow;
                        // The elapsed time is the difference between two UtcNow readings. For
                        // example, a start of 12:00:00.000 and an end of 12:00:00.125 log as
                        // 125ms. The precision depends on the system clock's tick.
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnExternalServiceProviderAuthentication InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTimeUTC - startTimeUTC).TotalMilliseconds);
                    }
                    break;
                // This operation decodes into the same AsnUpdateSupportedUsersArgument and
                // AsnUpdateSupportedUsersResult types as OPID_asnUpdateSupportedUsers. Only the
                // operation id and the handler, OnInvoke_asnTestProvider, differ. The braces give
                // its locals their own scope, so the next case can reuse the same names.
                case (int)ENetROSEInterfaceROSE.OPID_asnTestProvider:
                    {
                        AsnUpdateSupportedUsersArgument updateSupportedUsersInvoke = new AsnUpdateSupportedUsersArgument();
                        AsnUpdateSupportedUsersResult updateSupportedUsersResult = new AsnUpdateSupportedUsersResult();
                        AsnRequestError asnRequestError_asnTestProvider = new AsnRequestError();
                        updateSupportedUsersInvoke.Decode(decodeBuffer);

                        //正式開始
                        {
                            DateTime startTimeUTC = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnTestProvider InvokeID:" + invoke.invokeID.mValue.ToString());

                            IxmeRen.SnaccROSEBase.InvokeResult callbackInvokeResult = this.OnInvoke_asnTestProvider(updateSupportedUsersInvoke, updateSupportedUsersResult, asnRequestError_asnTestProvider);

                            retVal = this.InvokeParseResult(callbackInvokeResult, ENetROSEInterfaceROSE.OPID_asnTestProvider, invoke.invokeID, updateSupportedUsersResult, asnRequestError_asnTestProvider);

                            DateTime endTimeUTC = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnTestProvider InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTimeUTC - startTimeUTC).TotalMilliseconds);
                        }
                    }
                    break;
                // This case is braced like the previous one, which lets it declare
                // updateSupportedUsersInvoke and updateSupportedUsersResult again without
                // clashing.
                case (int)ENetROSEInterfaceROSE.OPID_asnUpdateSupportedUsers:
                    {
                        AsnUpdateSupportedUsersArgument updateSupportedUsersInvoke = new AsnUpdateSupportedUsersArgument();
                        AsnUpdateSupportedUsersResult updateSupportedUsersResult = new AsnUpdateSupportedUsersResult();
                        AsnRequestError asnRequestError_asnUpdateSupportedUsers = new AsnRequestError();
                        updateSupportedUsersInvoke.Decode(decodeBuffer);

                        //正式開始
                        {
                            DateTime startTimeUTC = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdateSupportedUsers InvokeID:" + invoke.invokeID.mValue.ToString());

                            IxmeRen.SnaccROSEBase.InvokeResult callbackInvokeResult = this.OnInvoke_asnUpdateSupportedUsers(updateSupportedUsersInvoke, updateSupportedUsersResult, asnRequestError_asnUpdateSupportedUsers);

                            retVal = this.InvokeParseResult(callbackInvokeResult, ENetROSEInterfaceROSE.OPID_asnUpdateSupportedUsers, invoke.invokeID, updateSupportedUsersResult, asnRequestError_asnUpdateSupportedUsers);

                            DateTime endTimeUTC = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdateSupportedUsers InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTimeUTC - startTimeUTC).TotalMilliseconds);
                        }
                    }
                    break;
                // The next eight request cases all follow the same steps: decode, time, call the
                // handler, pass the result to InvokeParseResult, log.
                case (int)ENetROSEInterfaceROSE.OPID_asnGetExternalPresence:
                    AsnGetExternalPresenceArgument getExternalPresenceInvoke = new AsnGetExternalPresenceArgument();
                    AsnGetExternalPresenceResult getExternalPresenceResult = new AsnGetExternalPresenceResult();
                    AsnRequestError asnRequestError_asnGetExternalPresence = new AsnRequestError();
                    getExternalPresenceInvoke.Decode(decodeBuffer);

                    //正式開始
                    {
                        DateTime startTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetExternalPresence InvokeID:" + invoke.invokeID.mValue.ToString());

                        IxmeRen.SnaccROSEBase.InvokeResult callbackInvokeResult = this.OnInvoke_asnGetExternalPresence(getExternalPresenceInvoke, getExternalPresenceResult, asnRequestError_asnGetExternalPresence);

                        retVal = this.InvokeParseResult(callbackInvokeResult, ENetROSEInterfaceROSE.OPID_asnGetExternalPresence, invoke.invokeID, getExternalPresenceResult, asnRequestError_asnGetExternalPresence);

                        DateTime endTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetExternalPresence InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTimeUTC - startTimeUTC).TotalMilliseconds);
                    }
                    break;
                case (int)ENetROSEInterfaceROSE.OPID_asnGetExternalPresences:
                    AsnGetExternalPresencesArgument getExternalPresencesInvoke = new AsnGetExternalPresencesArgument();
                    AsnGetExternalPresencesResult getExternalPresencesResult = new AsnGetExternalPresencesResult();
                    AsnRequestError asnRequestError_asnGetExternalPresences = new AsnRequestError();
                    getExternalPresencesInvoke.Decode(decodeBuffer);

                    //正式開始
                    {
                        DateTime startTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetExternalPresences InvokeID:" + invoke.invokeID.mValue.ToString());

                        IxmeRen.SnaccROSEBase.InvokeResult callbackInvokeResult = this.OnInvoke_asnGetExternalPresences(getExternalPresencesInvoke, getExternalPresencesResult, asnRequestError_asnGetExternalPresences);

                        retVal = this.InvokeParseResult(callbackInvokeResult, ENetROSEInterfaceROSE.OPID_asnGetExternalPresences, invoke.invokeID, getExternalPresencesResult, asnRequestError_asnGetExternalPresences);

                        DateTime endTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetExternalPresences InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTimeUTC - startTimeUTC).TotalMilliseconds);
                    }
                    break;
                case (int)ENetROSEInterfaceROSE.OPID_asnSetExternalPresence:
                    AsnSetExternalPresenceArgument setExternalPresenceInvoke = new AsnSetExternalPresenceArgument();
                    AsnSetExternalPresenceResult asnSetExternalPresenceResult = new AsnSetExternalPresenceResult();
                    AsnRequestError asnRequestError_asnSetExternalPresence = new AsnRequestError();
                    setExternalPresenceInvoke.Decode(decodeBuffer);

                    //正式開始
                    {
                        DateTime startTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetExternalPresence InvokeID:" + invoke.invokeID.mValue.ToString());

                        IxmeRen.SnaccROSEBase.InvokeResult callbackInvokeResult = this.OnInvoke_asnSetExternalPresence(setExternalPresenceInvoke, asnSetExternalPresenceResult, asnRequestError_asnSetExternalPresence);

                        retVal = this.InvokeParseResult(callbackInvokeResult, ENetROSEInterfaceROSE.OPID_asnSetExternalPresence, invoke.invokeID, asnSetExternalPresenceResult, asnRequestError_asnSetExternalPresence);

                        DateTime endTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetExternalPresence InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTimeUTC - startTimeUTC).TotalMilliseconds);
                    }
                    break;
                case (int)ENetROSEInterfaceROSE.OPID_asnSetExternalPresences:
                    AsnSetExternalPresencesArgument externalPresencesInvoke = new AsnSetExternalPresencesArgument();
                    AsnSetExternalPresencesResult externalPresencesResult = new AsnSetExternalPresencesResult();
                    AsnRequestError asnRequestError_asnSetExternalPresences = new AsnRequestError();
                    externalPresencesInvoke.Decode(decodeBuffer);

                    //正式開始
                    {
                        DateTime startTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetExternalPresences InvokeID:" + invoke.invokeID.mValue.ToString());

                        IxmeRen.SnaccROSEBase.InvokeResult callbackInvokeResult = this.OnInvoke_asnSetExternalPresences(externalPresencesInvoke, externalPresencesResult, asnRequestError_asnSetExternalPresences);

                        retVal = this.InvokeParseResult(callbackInvokeResult, ENetROSEInterfaceROSE.OPID_asnSetExternalPresences, invoke.invokeID, externalPresencesResult, asnRequestError_asnSetExternalPresences);

                        DateTime endTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetExternalPresences InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTimeUTC - startTimeUTC).TotalMilliseconds);
                    }
                    break;
                case (int)ENetROSEInterfaceROSE.OPID_asnGetExternalPresencesSettings:
                    AsnGetExternalPresencesSettingsArgument getExternalPresencesSettingsInvoke = new AsnGetExternalPresencesSettingsArgument();
                    AsnGetExternalPresencesSettingsResult getExternalPresencesSettingsResult = new AsnGetExternalPresencesSettingsResult();
                    AsnRequestError asnRequestError_asnGetExternalPresencesSettings = new AsnRequestError();
                    getExternalPresencesSettingsInvoke.Decode(decodeBuffer);

                    //正式開始
                    {
                        DateTime startTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetExternalPresencesSettings InvokeID:" + invoke.invokeID.mValue.ToString());

                        IxmeRen.SnaccROSEBase.InvokeResult callbackInvokeResult = this.OnInvoke_asnGetExternalPresencesSettings(getExternalPresencesSettingsInvoke, getExternalPresencesSettingsResult, asnRequestError_asnGetExternalPresencesSettings);

                        retVal = this.InvokeParseResult(callbackInvokeResult, ENetROSEInterfaceROSE.OPID_asnGetExternalPresencesSettings, invoke.invokeID, getExternalPresencesSettingsResult, asnRequestError_asnGetExternalPresencesSettings);

                        DateTime endTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetExternalPresencesSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTimeUTC - startTimeUTC).TotalMilliseconds);
                    }
                    break;
                case (int)ENetROSEInterfaceROSE.OPID_asnSetExternalPresencesSettings:
                    AsnSetExternalPresencesSettingsArgument setExternalPresencesSettingsInvoke = new AsnSetExternalPresencesSettingsArgument();
                    AsnSetExternalPresencesSettingsResult setExternalPresencesSettingsResult = new AsnSetExternalPresencesSettingsResult();
                    AsnRequestError asnRequestError_asnSetExternalPresencesSettings = new AsnRequestError();
                    setExternalPresencesSettingsInvoke.Decode(decodeBuffer);

                    //正式開始
                    {
                        DateTime startTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetExternalPresencesSettings InvokeID:" + invoke.invokeID.mValue.ToString());

                        IxmeRen.SnaccROSEBase.InvokeResult callbackInvokeResult = this.OnInvoke_asnSetExternalPresencesSettings(setExternalPresencesSettingsInvoke, setExternalPresencesSettingsResult, asnRequestError_asnSetExternalPresencesSettings);

                        retVal = this.InvokeParseResult(callbackInvokeResult, ENetROSEInterfaceROSE.OPID_asnSetExternalPresencesSettings, invoke.invokeID, setExternalPresencesSettingsResult, asnRequestError_asnSetExternalPresencesSettings);

                        DateTime endTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetExternalPresencesSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTimeUTC - startTimeUTC).TotalMilliseconds);
                    }
                    break;
                case (int)ENetROSEInterfaceROSE.OPID_asnGetChatGPTSettings:
                    AsnGetChatGPTSettingsArgument getChatGPTSettingsInvoke = new AsnGetChatGPTSettingsArgument();
                    AsnGetChatGPTSettingsResult getChatGPTSettingsResult = new AsnGetChatGPTSettingsResult();
                    AsnRequestError asnRequestError_asnGetChatGPTSettings = new AsnRequestError();
                    getChatGPTSettingsInvoke.Decode(decodeBuffer);

                    //正式開始
                    {
                        DateTime startTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetChatGPTSettings InvokeID:" + invoke.invokeID.mValue.ToString());

                        IxmeRen.SnaccROSEBase.InvokeResult callbackInvokeResult = this.OnInvoke_asnGetChatGPTSettings(getChatGPTSettingsInvoke, getChatGPTSettingsResult, asnRequestError_asnGetChatGPTSettings);

                        retVal = this.InvokeParseResult(callbackInvokeResult, ENetROSEInterfaceROSE.OPID_asnGetChatGPTSettings, invoke.invokeID, getChatGPTSettingsResult, asnRequestError_asnGetChatGPTSettings);

                        DateTime endTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetChatGPTSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTimeUTC - startTimeUTC).TotalMilliseconds);
                    }
                    break;
                case (int)ENetROSEInterfaceROSE.OPID_asnSetChatGPTSettings:
                    AsnSetChatGPTSettingsArgument setChatGPTSettingsInvoke = new AsnSetChatGPTSettingsArgument();
                    AsnSetChatGPTSettingsResult setChatGPTSettingsResult = new AsnSetChatGPTSettingsResult();
                    AsnRequestError asnRequestError_asnSetChatGPTSettings = new AsnRequestError();
                    setChatGPTSettingsInvoke.Decode(decodeBuffer);

                    //正式開始
                    {
                        DateTime startTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetChatGPTSettings InvokeID:" + invoke.invokeID.mValue.ToString());

                        IxmeRen.SnaccROSEBase.InvokeResult callbackInvokeResult = this.OnInvoke_asnSetChatGPTSettings(setChatGPTSettingsInvoke, setChatGPTSettingsResult, asnRequestError_asnSetChatGPTSettings);

                        retVal = this.InvokeParseResult(callbackInvokeResult, ENetROSEInterfaceROSE.OPID_asnSetChatGPTSettings, invoke.invokeID, setChatGPTSettingsResult, asnRequestError_asnSetChatGPTSettings);

                        DateTime endTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetChatGPTSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTimeUTC - startTimeUTC).TotalMilliseconds);
                    }
                    break;
                // Event operation. No result or error object is built, the handler's outcome is
                // not reported back, and the return value is fixed at 0 once dispatch finishes.
                case (int)ENetROSEInterfaceROSE.OPID_asnSetExternalPresenceEvent:
                    AsnSetExternalPresenceArgument setExternalPresenceInvoke_asnSetExternalPresenceEvent = new AsnSetExternalPresenceArgument();

                    //正式開始
                    {
                        DateTime startTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetExternalPresenceEvent InvokeID:" + invoke.invokeID.mValue.ToString());

                        // Unlike the request cases, decoding here happens inside the timed block,
                        // so the logged milliseconds include decode time as well as the time taken
                        // by every subscriber.
                        setExternalPresenceInvoke_asnSetExternalPresenceEvent.Decode(decodeBuffer);
                        // The argument is decoded into AsnSetExternalPresenceArgument, the same
                        // type OPID_asnSetExternalPresence uses. The operation id alone decides
                        // whether it goes to the event path or the request path.
                        this.OnEvent_asnSetExternalPresenceEvent(setExternalPresenceInvoke_asnSetExternalPresenceEvent);

                        DateTime endTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetExternalPresenceEvent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTimeUTC - startTimeUTC).TotalMilliseconds);
                    }
                    // The 0 is set after dispatch, so it is reached even when subscribers threw,
                    // because OnEvent_ catches and logs their exceptions. A decode exception,
                    // however, leaves this method before this line.
                    retVal = 0;
                    break;
                // The second event operation follows the same steps as the previous case: decode
                // inside the timed block, raise DoUpdateSupportedUsers through OnEvent_, then
                // return 0.
                case (int)ENetROSEInterfaceROSE.OPID_asnDoUpdateSupportedUsers:
                    AsnDoUpdateSupportedUsersArgument doUpdateSupportedUsersInvoke = new AsnDoUpdateSupportedUsersArgument();

                    //正式開始
                    {
                        DateTime startTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnDoUpdateSupportedUsers InvokeID:" + invoke.invokeID.mValue.ToString());

                        doUpdateSupportedUsersInvoke.Decode(decodeBuffer);
                        this.OnEvent_asnDoUpdateSupportedUsers(doUpdateSupportedUsersInvoke);

                        DateTime endTimeUTC = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnDoUpdateSupportedUsers InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTimeUTC - startTimeUTC).TotalMilliseconds);
                    }
                    retVal = 0;
                    break;
            }

            // When no case matched, retVal still holds ROSE_REJECT_UNKNOWNOPERATION from its
            // initialisation.
            return retVal;
        }

        /// <summary>
        /// Outgoing side. The argument, the result and error objects, and the timeout are passed to
        /// AsnInvoke together with this operation's id, and the long it returns is handed back
        /// unchanged. Each Invoke_ method below differs only in its types and operation id.
        /// </summary>
        public long Invoke_asnExternalServiceProviderAuthentication(AsnExternalServiceProviderAuthenticationArgument argument, AsnExternalServiceProviderAuthenticationResult result, AsnRequestError error, int iTimeout)
        {
            long retVal = this.AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnExternalServiceProviderAuthentication);
            return retVal;
        }
        /// <summary>
        /// Sends OPID_asnTestProvider using the same argument and result types as
        /// Invoke_asnUpdateSupportedUsers. Picking the wrong one of the two sends the other
        /// operation id.
        /// </summary>
        public long Invoke_asnTestProvider(AsnUpdateSupportedUsersArgument argument, AsnUpdateSupportedUsersResult result, AsnRequestError error, int iTimeout)
        {
            long retVal = this.AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnTestProvider);
            return retVal;
        }
        public long Invoke_asnUpdateSupportedUsers(AsnUpdateSupportedUsersArgument argument, AsnUpdateSupportedUsersResult result, AsnRequestError error, int iTimeout)
        {
            long retVal = this.AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnUpdateSupportedUsers);
            return retVal;
        }
        public long Invoke_asnGetExternalPresence(AsnGetExternalPresenceArgument argument, AsnGetExternalPresenceResult result, AsnRequestError error, int iTimeout)
        {
            long retVal = this.AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnGetExternalPresence);
            return retVal;
        }
        public long Invoke_asnGetExternalPresences(AsnGetExternalPresencesArgument argument, AsnGetExternalPresencesResult result, AsnRequestError error, int iTimeout)
        {
            long retVal = this.AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnGetExternalPresences);
            return retVal;
        }
        public long Invoke_asnSetExternalPresence(AsnSetExternalPresenceArgument argument, AsnSetExternalPresenceResult result, AsnRequestError error, int iTimeout)
        {
            long retVal = this.AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnSetExternalPresence);
            return retVal;
        }
        public long Invoke_asnSetExternalPresences(AsnSetExternalPresencesArgument argument, AsnSetExternalPresencesResult result, AsnRequestError error, int iTimeout)
        {
            long retVal = this.AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnSetExternalPresences);
            return retVal;
        }
        public long Invoke_asnGetExternalPresencesSettings(AsnGetExternalPresencesSettingsArgument argument, AsnGetExternalPresencesSettingsResult result, AsnRequestError error, int iTimeout)
        {
            long retVal = this.AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnGetExternalPresencesSettings);
            return retVal;
        }
        public long Invoke_asnSetExternalPresencesSettings(AsnSetExternalPresencesSettingsArgument argument, AsnSetExternalPresencesSettingsResult result, AsnRequestError error, int iTimeout)
        {
            long retVal = this.AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnSetExternalPresencesSettings);
            return retVal;
        }
        public long Invoke_asnGetChatGPTSettings(AsnGetChatGPTSettingsArgument argument, AsnGetChatGPTSettingsResult result, AsnRequestError error, int iTimeout)
        {
            long retVal = this.AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnGetChatGPTSettings);
            return retVal;
        }
        public long Invoke_asnSetChatGPTSettings(AsnSetChatGPTSettingsArgument argument, AsnSetChatGPTSettingsResult result, AsnRequestError error, int iTimeout)
        {
            long retVal = this.AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnSetChatGPTSettings);
            return retVal;
        }
        /// <summary>
        /// Events carry only an argument. AsnEvent receives no result, error or timeout, and its
        /// long return value is passed back as is.
        /// </summary>
        public long Event_asnSetExternalPresenceEvent(AsnSetExternalPresenceArgument argument)
        {
            long retVal = this.AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnSetExternalPresenceEvent);
            return retVal;
        }
        public long Event_asnDoUpdateSupportedUsers(AsnDoUpdateSupportedUsersArgument argument)
        {
            long retVal = this.AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnDoUpdateSupportedUsers);
            return retVal;
        }

        /// <summary>
        /// Default request handler: it rejects and leaves the result and error objects untouched.
        /// Every OnInvoke_ method in this file has this same default. A subclass must override a
        /// method for its operation to do anything other than reject.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnExternalServiceProviderAuthentication(AsnExternalServiceProviderAuthenticationArgument argument, AsnExternalServiceProviderAuthenticationResult result, AsnRequestError error)
        { return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; }
        /// <summary>
        /// Handles OPID_asnTestProvider and receives the update-supported-users argument and result
        /// types. Overriding OnInvoke_asnUpdateSupportedUsers does not affect this operation.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnTestProvider(AsnUpdateSupportedUsersArgument argument, AsnUpdateSupportedUsersResult result, AsnRequestError error)
        { return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; }
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnUpdateSupportedUsers(AsnUpdateSupportedUsersArgument argument, AsnUpdateSupportedUsersResult result, AsnRequestError error)
        { return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; }
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnGetExternalPresence(AsnGetExternalPresenceArgument argument, AsnGetExternalPresenceResult result, AsnRequestError error)
        { return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; }
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnGetExternalPresences(AsnGetExternalPresencesArgument argument, AsnGetExternalPresencesResult result, AsnRequestError error)
        { return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; }
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnSetExternalPresence(AsnSetExternalPresenceArgument argument, AsnSetExternalPresenceResult result, AsnRequestError error)
        { return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; }
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnSetExternalPresences(AsnSetExternalPresencesArgument argument, AsnSetExternalPresencesResult result, AsnRequestError error)
        { return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; }
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnGetExternalPresencesSettings(AsnGetExternalPresencesSettingsArgument argument, AsnGetExternalPresencesSettingsResult result, AsnRequestError error)
        { return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; }
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnSetExternalPresencesSettings(AsnSetExternalPresencesSettingsArgument argument, AsnSetExternalPresencesSettingsResult result, AsnRequestError error)
        { return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; }
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnGetChatGPTSettings(AsnGetChatGPTSettingsArgument argument, AsnGetChatGPTSettingsResult result, AsnRequestError error)
        { return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; }
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnSetChatGPTSettings(AsnSetChatGPTSettingsArgument argument, AsnSetChatGPTSettingsResult result, AsnRequestError error)
        { return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; }
        /// <summary>
        /// Subscribers get the dispatching instance as sender and the decoded argument. They should
        /// treat the argument as read-only, since every subscriber receives the same object.
        /// The delegate name ends in "Event", but the argument type is
        /// AsnSetExternalPresenceArgument. Look up the type by that name, not by the delegate's
        /// name.
        /// </summary>
        public delegate void asnSetExternalPresenceEvent(ENetROSEInterfaceROSE sender, AsnSetExternalPresenceArgument argument);
        /// <summary>
        /// Raised by OnEvent_asnSetExternalPresenceEvent on the thread that called the dispatcher,
        /// unless a subscriber's target marshals the call elsewhere.
        /// </summary>
        public event asnSetExternalPresenceEvent SetExternalPresenceEvent;
        /// <summary>
        /// Calls each subscriber in turn. Each call sits in its own try/catch, so one subscriber
        /// throwing is logged and the remaining subscribers still run. Nothing is reported back to
        /// the dispatcher.
        /// </summary>
        void OnEvent_asnSetExternalPresenceEvent(AsnSetExternalPresenceArgument argument)
        {
            // The event field is copied into a local first. A subscriber added or removed on
            // another thread during dispatch then changes neither the null check nor the list
            // being walked.
            asnSetExternalPresenceEvent tmpEventHandler = this.SetExternalPresenceEvent;
            if (tmpEventHandler != null)
            {
                // The invocation list is walked one delegate at a time instead of being called as
                // a whole. That gives each subscriber its own target check and its own exception
                // handling.
                foreach (asnSetExternalPresenceEvent tmpDelegate in tmpEventHandler.GetInvocationList())
                {
                    // The target is null for static methods, and it does not implement
                    // ISynchronizeInvoke for ordinary objects. In both cases the delegate is
                    // called directly on the current thread.
                    System.ComponentModel.ISynchronizeInvoke syncInvoke = tmpDelegate.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        // When the target asks for marshalling, ISynchronizeInvoke.Invoke runs the
                        // delegate on the target's thread and waits for it to finish. Subscribers
                        // are therefore still called one after another, in list order.
                        if ((syncInvoke != null) && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(tmpDelegate, new object[] { this, argument });
                        }
                        else
                        {
                            tmpDelegate(this, argument);
                        }
                    }
                    catch (Exception exp_SetExternalPresenceEvent)
                    {
                        // The exception is logged under the method's name and then dropped. The
                        // dispatcher and the later subscribers never see it.
                        m_Log.ErrorException("OnEvent_asnSetExternalPresenceEvent", exp_SetExternalPresenceEvent);
                    }
                }
            }
        }
        /// <summary>
        /// Unlike asnSetExternalPresenceEvent, the delegate type and the event it backs have
        /// different names: the delegate is asnDoUpdateSupportedUsers and the event is
        /// DoUpdateSupportedUsers. Subscribers get the dispatching instance and the decoded
        /// AsnDoUpdateSupportedUsersArgument, and every subscriber receives the same argument
        /// object.
        /// </summary>
        public delegate void asnDoUpdateSupportedUsers(ENetROSEInterfaceROSE sender, AsnDoUpdateSupportedUsersArgument argument);
        public event asnDoUpdateSupportedUsers DoUpdateSupportedUsers;
        /// <summary>
        /// Works the same way as OnEvent_asnSetExternalPresenceEvent. The handler list is
        /// snapshotted, each subscriber is marshalled when its target requires it, and failures are
        /// logged one by one without stopping the others.
        /// </summary>
        void OnEvent_asnDoUpdateSupportedUsers(AsnDoUpdateSupportedUsersArgument argument)
        {
            asnDoUpdateSupportedUsers tmpEventHandler = this.DoUpdateSupportedUsers;
            if (tmpEventHandler != null)
            {
                foreach (asnDoUpdateSupportedUsers tmpDelegate in tmpEventHandler.GetInvocationList())
                {
                    // A subscriber whose target is a UI control or another ISynchronizeInvoke
                    // object is called on that object's thread. Any other subscriber runs on the
                    // thread that received the event.
                    System.ComponentModel.ISynchronizeInvoke syncInvoke = tmpDelegate.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if ((syncInvoke != null) && syncInvoke.InvokeRequired)
                        {
                            syncInvoke.Invoke(tmpDelegate, new object[] { this, argument });
                        }
                        else
                        {
                            tmpDelegate(this, argument);
                        }
                    }
                    catch (Exception exp_DoUpdateSupportedUsers)
                    {
                        // Logged and swallowed, so
                        // OnInvokeENetUC_ServicesExternalPresenceProviderROSE still returns 0 for
                        // this event.
                        m_Log.ErrorException("OnEvent_asnDoUpdateSupportedUsers", exp_DoUpdateSupportedUsers);
                    }
                }
            }
        }
    }
}
