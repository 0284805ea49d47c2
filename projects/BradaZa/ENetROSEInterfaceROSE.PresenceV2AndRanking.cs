/*
 * Handles inbound ROSE invoke PDUs for two groups of operations, presence and ranking, and offers
 * the matching outbound calls. The two OnInvokeENetUC_* dispatchers decode the invoke's argument
 * bytes with BER into a typed argument. For a request, they call a virtual OnInvoke_* method and
 * pass its outcome, result and error to InvokeParseResult. For the presence update and removal
 * notifications, they raise a .NET event to every subscriber instead. The Invoke_* and Event_*
 * methods work the other way: they pass a typed argument and its operation code to AsnInvoke or
 * AsnEvent. All handlers share the class logger, and each event raiser keeps subscriber exceptions
 * away from its caller.
 */
using IxmeRen;
using System;
using System.ComponentModel;
using Log = NLog.Logger;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : IxmeRen.SnaccROSEBase
    {
        /// <summary>
        /// Raises MgmtConfigurationManagerServerListChanged with this object as sender. Subscribers
        /// are called one at a time, each on its own thread when its target requires that. Any
        /// exception a subscriber throws is logged and swallowed, so later subscribers still run.
        /// </summary>
        private void OnEvent_asnMgmtConfigurationManagerServerListChanged(AsnMgmtConfigurationManagerServerListChangedArgument argument)
        {
            // Copying the event into a local first means that if a subscriber is removed on
            // another thread between the null check and the loop, the field cannot turn null under
            // this code.
            asnMgmtConfigurationManagerServerListChanged handler = MgmtConfigurationManagerServerListChanged;

            if (handler != null)
            {
                // GetInvocationList splits the multicast delegate into single targets, so each one
                // gets its own thread check and its own try block. Invoking the combined delegate
                // directly would stop at the first handler that throws.
                foreach (asnMgmtConfigurationManagerServerListChanged subscriber in handler.GetInvocationList())
                {
                    // Target is null for a static handler, and the as cast gives null for an
                    // instance that does not implement ISynchronizeInvoke. Both cases fall through
                    // to the direct call.
                    ISynchronizeInvoke syncInvoke = subscriber.Target as ISynchronizeInvoke;

                    try
                    {
                        // ISynchronizeInvoke.Invoke runs the handler on the target's owning thread
                        // and blocks until it finishes, so raising stays synchronous on both
                        // paths. An exception from the handler comes back through Invoke and is
                        // caught below.
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                            syncInvoke.Invoke(subscriber, new object[] { this, argument });
                        else
                            subscriber(this, argument);
                    }
                    catch(Exception ex)
                    {
                        // The log message names the raiser, not the subscriber, so the stack trace
                        // in ex is what shows which handler failed.
                        m_Log.ErrorException("OnEvent_asnMgmtConfigurationManagerServerListChanged", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Handles one inbound presence invoke. It returns InvokeParseResult's value for request
        /// operations, 0 for the two notification operations, and ROSE_REJECT_UNKNOWNOPERATION for
        /// an unknown code or a missing argument. Decode exceptions and exceptions from request
        /// handlers are not caught here and reach the caller.
        /// </summary>
        public long OnInvokeENetUC_PresenceV2ROSE(InvokePDU invoke)
        {
            // This is the default return value, and it is also what the early null-argument exit
            // returns.
            long rc = ROSE_REJECT_UNKNOWNOPERATION;
            // The operation value is read through its string form. If that text is not a decimal
            // integer in int range, int.Parse throws before anything else happens.
            int operationValue = int.Parse(invoke.operationValue.ToString());


            // A PDU with no argument gets the unknown-operation reject code even when its
            // operation code is known, because this check runs before the switch.
            if (invoke.argument == null)
                return rc;

            // A single BER decode buffer over the raw argument bytes is built up front and used by
            // whichever case matches. If no case matches, it goes unused.
            Asn1BerDecodeBuffer ab = new Asn1BerDecodeBuffer(invoke.argument.mValue);
            // Every request case follows the same order: build empty argument, result and error
            // objects, decode the argument, call the virtual handler, then pass its outcome to
            // InvokeParseResult. Only the types and the operation constant differ between cases.
            switch (operationValue)
            {
                case OPID_asnGetAndSubscribePresence:
                    {
                        AsnGetAndSubscribePresenceArgument argument = new AsnGetAndSubscribePresenceArgument();
                        AsnGetAndSubscribePresenceResult result = new AsnGetAndSubscribePresenceResult();
                        // Result and error start out empty. Whatever the handler override writes
                        // into them is exactly what InvokeParseResult receives next.
                        AsnRequestError error = new AsnRequestError();
                        // Decoding runs before the first timestamp. So the logged duration for a
                        // request case covers the handler and InvokeParseResult, but not BER
                        // decoding.
                        argument.Decode(ab);

                        DateTime timeStamp = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetAndSubscribePresence InvokeID:" + invoke.invokeID.mValue.ToString());
                        // If no derived class overrides it, the base OnInvoke_ method returns
                        // InvokeResult.returnReject.
                        InvokeResult invres = OnInvoke_asnGetAndSubscribePresence(argument, result, error);
                        // InvokeParseResult receives the handler's outcome, the operation code,
                        // the PDU's invokeID, and both result and error. Its return value becomes
                        // this method's return value.
                        rc = InvokeParseResult(invres, OPID_asnGetAndSubscribePresence, invoke.invokeID, result, error);
                        DateTime timeStampEnd = DateTime.UtcNow;
                        // The elapsed time is the difference between two UtcNow readings, in
                        // milliseconds. For example, readings 0.000 s and 0.042 s apart log
                        // "42ms". The IsDebugEnabled guard skips the ToString calls and the
                        // formatting when debug logging is off.
                        if(m_Log.IsDebugEnabled) m_Log.Debug("asnGetAndSubscribePresence InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(),(timeStampEnd - timeStamp).TotalMilliseconds);
                    }
                    break;
                case OPID_asnUnsubscribePresence:
                    {
                        AsnUnsubscribePresenceArgument argument = new AsnUnsubscribePresenceArgument();
                        AsnUnsubscribePresenceResult result = new AsnUnsubscribePresenceResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(ab);

                        DateTime timeStamp = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUnsubscribePresence InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult invres = OnInvoke_asnUnsubscribePresence(argument, result, error);
                        rc = InvokeParseResult(invres, OPID_asnUnsubscribePresence, invoke.invokeID, result, error);
                        DateTime timeStampEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUnsubscribePresence InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeStampEnd - timeStamp).TotalMilliseconds);
                    }
                    break;
                case OPID_asnSetDynamicRights:
                    {
                        AsnSetDynamicRightsArgument argument = new AsnSetDynamicRightsArgument();
                        AsnSetDynamicRightsResult result = new AsnSetDynamicRightsResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(ab);

                        DateTime timeStamp = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetDynamicRights InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult invres = OnInvoke_asnSetDynamicRights(argument, result, error);
                        rc = InvokeParseResult(invres, OPID_asnSetDynamicRights, invoke.invokeID, result, error);
                        DateTime timeStampEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetDynamicRights InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeStampEnd - timeStamp).TotalMilliseconds);
                    }
                    break;
                case OPID_asnRemoveDynamicRights:
                    {
                        AsnRemoveDynamicRightsArgument argument = new AsnRemoveDynamicRightsArgument();
                        AsnRemoveDynamicRightsResult result = new AsnRemoveDynamicRightsResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(ab);

                        DateTime timeStamp = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRemoveDynamicRights InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult invres = OnInvoke_asnRemoveDynamicRights(argument, result, error);
                        rc = InvokeParseResult(invres, OPID_asnRemoveDynamicRights, invoke.invokeID, result, error);
                        DateTime timeStampEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRemoveDynamicRights InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeStampEnd - timeStamp).TotalMilliseconds);
                    }
                    break;
                case OPID_asnRequestLargeProfileImage:
                    {
                        AsnRequestLargeProfileImageArgument argument = new AsnRequestLargeProfileImageArgument();
                        AsnRequestLargeProfileImageResult result = new AsnRequestLargeProfileImageResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(ab);

                        DateTime timeStamp = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRequestLargeProfileImage InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult invres = OnInvoke_asnRequestLargeProfileImage(argument, result, error);
                        rc = InvokeParseResult(invres, OPID_asnRequestLargeProfileImage, invoke.invokeID, result, error);
                        DateTime timeStampEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRequestLargeProfileImage InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeStampEnd - timeStamp).TotalMilliseconds);
                    }
                    break;
                case OPID_asnRequestContactImage:
                    {
                        AsnRequestContactImageArgument argument = new AsnRequestContactImageArgument();
                        AsnRequestContactImageResult result = new AsnRequestContactImageResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(ab);

                        DateTime timeStamp = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRequestContactImage InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult invres = OnInvoke_asnRequestContactImage(argument, result, error);
                        rc = InvokeParseResult(invres, OPID_asnRequestContactImage, invoke.invokeID, result, error);
                        DateTime timeStampEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRequestContactImage InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeStampEnd - timeStamp).TotalMilliseconds);
                    }
                    break;
                case OPID_asnSetMonitorGroupingAttribute:
                    {
                        AsnSetMonitorGroupingAttributeArgument argument = new AsnSetMonitorGroupingAttributeArgument();
                        AsnSetMonitorGroupingAttributeResult result = new AsnSetMonitorGroupingAttributeResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(ab);

                        DateTime timeStamp = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetMonitorGroupingAttribute InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult invres = OnInvoke_asnSetMonitorGroupingAttribute(argument, result, error);
                        rc = InvokeParseResult(invres, OPID_asnSetMonitorGroupingAttribute, invoke.invokeID, result, error);
                        DateTime timeStampEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetMonitorGroupingAttribute InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeStampEnd - timeStamp).TotalMilliseconds);
                    }
                    break;
                // Notification cases differ from request cases. No result or error objects are
                // built, the decoded argument is raised as an event, and no handler produces a
                // reply code.
                case OPID_asnUpdatePresence:
                    {
                        AsnUpdatePresenceArgument argument = new AsnUpdatePresenceArgument();
                        DateTime timeStamp = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdatePresence InvokeID:" + invoke.invokeID.mValue.ToString());
                        // Here decoding comes after the first timestamp, so the logged time
                        // includes BER decoding as well as the time to run every subscriber.
                        argument.Decode(ab);
                        // The raiser logs and swallows subscriber exceptions, so a failing
                        // subscriber does not change the return code.
                        OnEvent_asnUpdatePresence(argument);
                        DateTime timeStampEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdatePresence InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeStampEnd - timeStamp).TotalMilliseconds);
                        // Returns 0 once decoding and raising finish, whether or not anyone was
                        // subscribed.
                        rc = 0;
                    }
                    break;
                case OPID_asnRemovePresence:
                    {
                        AsnRemovePresenceArgument argument = new AsnRemovePresenceArgument();
                        DateTime timeStamp = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRemovePresence InvokeID:" + invoke.invokeID.mValue.ToString());
                        argument.Decode(ab);
                        OnEvent_asnRemovePresence(argument);
                        DateTime timeStampEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRemovePresence InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeStampEnd - timeStamp).TotalMilliseconds);
                        rc = 0;
                    }
                    break;
                // Any operation code not listed above ends up here, including the codes handled by
                // the ranking dispatcher.
                default:
                    rc = ROSE_REJECT_UNKNOWNOPERATION;
                    break;
            }

            return rc;
        }


        /// <summary>
        /// Outbound request. It passes the caller's argument, result and error objects, the timeout
        /// and this operation's code to AsnInvoke, and returns AsnInvoke's code unchanged. The
        /// Invoke_ methods below differ only in their types and operation constant.
        /// </summary>
        public long Invoke_asnGetAndSubscribePresence(AsnGetAndSubscribePresenceArgument argument, AsnGetAndSubscribePresenceResult result, AsnRequestError error, int iTimeout)
        {
            long rc = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetAndSubscribePresence);
            return rc;
        }
        public long Invoke_asnUnsubscribePresence(AsnUnsubscribePresenceArgument argument, AsnUnsubscribePresenceResult result, AsnRequestError error, int iTimeout)
        {
            long rc = AsnInvoke(argument, result, error, iTimeout, OPID_asnUnsubscribePresence);
            return rc;
        }
        public long Invoke_asnSetDynamicRights(AsnSetDynamicRightsArgument argument, AsnSetDynamicRightsResult result, AsnRequestError error, int iTimeout)
        {
            long rc = AsnInvoke(argument, result, error, iTimeout, OPID_asnSetDynamicRights);
            return rc;
        }
        public long Invoke_asnRemoveDynamicRights(AsnRemoveDynamicRightsArgument argument, AsnRemoveDynamicRightsResult result, AsnRequestError error, int iTimeout)
        {
            long rc = AsnInvoke(argument, result, error, iTimeout, OPID_asnRemoveDynamicRights);
            return rc;
        }
        public long Invoke_asnRequestLargeProfileImage(AsnRequestLargeProfileImageArgument argument, AsnRequestLargeProfileImageResult result, AsnRequestError error, int iTimeout)
        {
            long rc = AsnInvoke(argument, result, error, iTimeout, OPID_asnRequestLargeProfileImage);
            return rc;
        }
        public long Invoke_asnRequestContactImage(AsnRequestContactImageArgument argument, AsnRequestContactImageResult result, AsnRequestError error, int iTimeout)
        {
            long rc = AsnInvoke(argument, result, error, iTimeout, OPID_asnRequestContactImage);
            return rc;
        }
        public long Invoke_asnSetMonitorGroupingAttribute(AsnSetMonitorGroupingAttributeArgument argument, AsnSetMonitorGroupingAttributeResult result, AsnRequestError error, int iTimeout)
        {
            long rc = AsnInvoke(argument, result, error, iTimeout, OPID_asnSetMonitorGroupingAttribute);
            return rc;
        }
        /// <summary>
        /// Outbound notification. Unlike the Invoke_ methods, it passes only the argument and the
        /// operation code to AsnEvent, with no result, error or timeout. Event_asnRemovePresence
        /// below works the same way.
        /// </summary>
        public long Event_asnUpdatePresence(AsnUpdatePresenceArgument argument)
        {
            long rc = AsnEvent(argument, OPID_asnUpdatePresence);
            return rc;
        }
        public long Event_asnRemovePresence(AsnRemovePresenceArgument argument)
        {
            long rc = AsnEvent(argument, OPID_asnRemovePresence);
            return rc;
        }

        /// <summary>
        /// Default handler for an inbound request. It leaves result and error untouched and returns
        /// returnReject, so the dispatcher always gets a reject outcome unless a derived class
        /// overrides this method. The other OnInvoke_ methods behave the same way.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnGetAndSubscribePresence(AsnGetAndSubscribePresenceArgument argument, AsnGetAndSubscribePresenceResult result, AsnRequestError error)
        {
            InvokeResult rc = InvokeResult.returnReject;

            return rc;
        }
        public virtual InvokeResult OnInvoke_asnUnsubscribePresence(AsnUnsubscribePresenceArgument argument, AsnUnsubscribePresenceResult result, AsnRequestError error)
        {
            InvokeResult rc = InvokeResult.returnReject;

            return rc;
        }
        public virtual InvokeResult OnInvoke_asnSetDynamicRights(AsnSetDynamicRightsArgument argument, AsnSetDynamicRightsResult result, AsnRequestError error)
        {
            InvokeResult rc = InvokeResult.returnReject;

            return rc;
        }
        public virtual InvokeResult OnInvoke_asnRemoveDynamicRights(AsnRemoveDynamicRightsArgument argument, AsnRemoveDynamicRightsResult result, AsnRequestError error)
        {
            InvokeResult rc = InvokeResult.returnReject;

            return rc;
        }
        public virtual InvokeResult OnInvoke_asnRequestLargeProfileImage(AsnRequestLargeProfileImageArgument argument, AsnRequestLargeProfileImageResult result, AsnRequestError error)
        {
            InvokeResult rc = InvokeResult.returnReject;

            return rc;
        }
        public virtual InvokeResult OnInvoke_asnRequestContactImage(AsnRequestContactImageArgument argument, AsnRequestContactImageResult result, AsnRequestError error)
        {
            InvokeResult rc = InvokeResult.returnReject;

            return rc;
        }
        public virtual InvokeResult OnInvoke_asnSetMonitorGroupingAttribute(AsnSetMonitorGroupingAttributeArgument argument, AsnSetMonitorGroupingAttributeResult result, AsnRequestError error)
        {
            InvokeResult rc = InvokeResult.returnReject;

            return rc;
        }


        ///// Call Backs/////
        public event asnUpdatePresence UpdatePresence;
        /// <summary>
        /// Raised by OnInvokeENetUC_PresenceV2ROSE for each decoded update notification. It uses
        /// the same snapshot, per-subscriber thread marshalling and exception logging as the
        /// server-list raiser above.
        /// </summary>
        void OnEvent_asnUpdatePresence(AsnUpdatePresenceArgument argument)
        {
            asnUpdatePresence handler = UpdatePresence;


            if (handler != null)
            {
                foreach (asnUpdatePresence subscriber in handler.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = subscriber.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                            syncInvoke.Invoke(subscriber, new object[] { this, argument });
                        else
                            subscriber(this, argument);
                    }
                    catch(Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnUpdatePresence", ex);
                    }
                }
            }
        }
        /// <summary>
        /// Subscribers receive this object as sender plus the decoded removal argument, on the
        /// thread that ran the dispatcher unless their target requests marshalling.
        /// </summary>
        public event asnRemovePresence RemovePresence;
        /// <summary>
        /// Same raise pattern for removal notifications. The method name in the log entry shows
        /// that this raiser was running when a subscriber threw.
        /// </summary>
        void OnEvent_asnRemovePresence(AsnRemovePresenceArgument argument)
        {
            asnRemovePresence handler = RemovePresence;


            if (handler != null)
            {
                foreach (asnRemovePresence subscriber in handler.GetInvocationList())
                {
                    ISynchronizeInvoke syncInvoke = subscriber.Target as ISynchronizeInvoke;

                    try
                    {
                        if (syncInvoke != null && syncInvoke.InvokeRequired)
                            syncInvoke.Invoke(subscriber, new object[] { this, argument });
                        else
                            subscriber(this, argument);
                    }
                    catch(Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnRemovePresence", ex);
                    }
                }
            }
        }





        /// <summary>
        /// Ranking counterpart of the presence dispatcher. It does the same operation-value
        /// parsing, null-argument check and per-case steps, but over three request operations and
        /// with no notification cases, so every known code goes through InvokeParseResult.
        /// </summary>
        public long OnInvokeENetUC_RankingROSE(InvokePDU invoke)
        {
            long rc = ROSE_REJECT_UNKNOWNOPERATION;
            int operationValue = int.Parse(invoke.operationValue.ToString());


            // As in the presence dispatcher, a null argument returns the unknown-operation reject
            // before the operation code is looked at.
            if (invoke.argument == null)
                return rc;

            Asn1BerDecodeBuffer ab = new Asn1BerDecodeBuffer(invoke.argument.mValue);
            switch (operationValue)
            {
                // Ranking request cases follow the presence pattern: decode, timestamp, call the
                // virtual handler, then pass its outcome with the invokeID to InvokeParseResult,
                // logging the elapsed time when debug is on.
                case OPID_asnRankingGetBestAgent:
                    {
                        AsnRankingGetBestAgentArgument argument = new AsnRankingGetBestAgentArgument();
                        AsnRankingGetBestAgentResult result = new AsnRankingGetBestAgentResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(ab);

                        DateTime timeStamp = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRankingGetBestAgent InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult invres = OnInvoke_asnRankingGetBestAgent(argument, result, error);
                        rc = InvokeParseResult(invres, OPID_asnRankingGetBestAgent, invoke.invokeID, result, error);
                        DateTime timeStampEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRankingGetBestAgent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeStampEnd - timeStamp).TotalMilliseconds);
                    }
                    break;
                case OPID_asnRankingRegisterSessionAgent:
                    {
                        AsnRankingRegisterSessionAgentArgument argument = new AsnRankingRegisterSessionAgentArgument();
                        AsnRankingRegisterSessionAgentResult result = new AsnRankingRegisterSessionAgentResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(ab);

                        DateTime timeStamp = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRankingRegisterSessionAgent InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult invres = OnInvoke_asnRankingRegisterSessionAgent(argument, result, error);
                        rc = InvokeParseResult(invres, OPID_asnRankingRegisterSessionAgent, invoke.invokeID, result, error);
                        DateTime timeStampEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRankingRegisterSessionAgent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeStampEnd - timeStamp).TotalMilliseconds);
                    }
                    break;
                case OPID_asnRankingRankSessionAgent:
                    {
                        AsnRankingRankSessionAgentArgument argument = new AsnRankingRankSessionAgentArgument();
                        AsnRankingRankSessionAgentResult result = new AsnRankingRankSessionAgentResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(ab);

                        DateTime timeStamp = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRankingRankSessionAgent InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult invres = OnInvoke_asnRankingRankSessionAgent(argument, result, error);
                        rc = InvokeParseResult(invres, OPID_asnRankingRankSessionAgent, invoke.invokeID, result, error);
                        DateTime timeStampEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRankingRankSessionAgent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeStampEnd - timeStamp).TotalMilliseconds);
                    }
                    break;
                // Presence operation codes also land here, because each dispatcher only recognises
                // its own operations.
                default:
                    rc = ROSE_REJECT_UNKNOWNOPERATION;
                    break;
            }

            return rc;
        }


        /// <summary>
        /// Ranking outbound requests are built the same way as the presence Invoke_ methods: the
        /// argument, result, error, timeout and operation constant go to AsnInvoke, and its code is
        /// returned as is.
        /// </summary>
        public long Invoke_asnRankingGetBestAgent(AsnRankingGetBestAgentArgument argument, AsnRankingGetBestAgentResult result, AsnRequestError error, int iTimeout)
        {
            long rc = AsnInvoke(argument, result, error, iTimeout, OPID_asnRankingGetBestAgent);
            return rc;
        }
        public long Invoke_asnRankingRegisterSessionAgent(AsnRankingRegisterSessionAgentArgument argument, AsnRankingRegisterSessionAgentResult result, AsnRequestError error, int iTimeout)
        {
            long rc = AsnInvoke(argument, result, error, iTimeout, OPID_asnRankingRegisterSessionAgent);
            return rc;
        }
        public long Invoke_asnRankingRankSessionAgent(AsnRankingRankSessionAgentArgument argument, AsnRankingRankSessionAgentResult result, AsnRequestError error, int iTimeout)
        {
            long rc = AsnInvoke(argument, result, error, iTimeout, OPID_asnRankingRankSessionAgent);
            return rc;
        }



        /// <summary>
        /// The default ranking handlers return returnReject without touching result or error,
        /// exactly like the presence ones. A derived class has to override them to produce any
        /// other outcome.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnRankingGetBestAgent(AsnRankingGetBestAgentArgument argument, AsnRankingGetBestAgentResult result, AsnRequestError error)
        {
            InvokeResult rc = InvokeResult.returnReject;

            return rc;
        }
        public virtual InvokeResult OnInvoke_asnRankingRegisterSessionAgent(AsnRankingRegisterSessionAgentArgument argument, AsnRankingRegisterSessionAgentResult result, AsnRequestError error)
        {
            InvokeResult rc = InvokeResult.returnReject;

            return rc;
        }
        public virtual InvokeResult OnInvoke_asnRankingRankSessionAgent(AsnRankingRankSessionAgentArgument argument, AsnRankingRankSessionAgentResult result, AsnRequestError error)
        {
            InvokeResult rc = InvokeResult.returnReject;

            return rc;
        }
    }

}
