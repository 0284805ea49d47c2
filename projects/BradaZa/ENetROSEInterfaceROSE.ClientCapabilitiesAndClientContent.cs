/*
 * Connects one set of remote operations to the base ROSE machinery in three directions. Outgoing
 * request methods hand AsnInvoke a typed argument, result and error holder plus a timeout under a
 * fixed operation id, and outgoing notification methods hand AsnEvent only an argument. Incoming
 * PDUs are routed by OnInvokeENetUC_ClientContentROSE, which decodes the BER argument bytes into
 * the type that matches the operation id. It then either calls an overridable OnInvoke_ handler
 * and turns its InvokeResult into a status through InvokeParseResult, or raises a .NET event
 * through a private OnEvent_ method. Every OnInvoke_ handler shown answers returnReject unless a
 * subclass overrides it, and the OnEvent_ methods deliver to each subscriber in turn, logging
 * handler exceptions instead of passing them on.
 */
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using System;

namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        /// <summary>
        /// Sends a request under OPID_asnGetClientCapabilitiesV2 and returns the status AsnInvoke
        /// reports. The caller creates the result and error objects and passes them in, and
        /// iTimeout goes on unchanged, so its unit and meaning are whatever AsnInvoke gives it.
        /// </summary>
        public long Invoke_asnGetClientCapabilitiesV2(
            AsnGetClientCapabilitiesV2Argument argument,
            AsnGetClientCapabilitiesV2Result result,
            AsnRequestError error,
            int iTimeout)
        {
            long sts = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetClientCapabilitiesV2);
            return sts;
        }
        /// <summary>
        /// Same shape as the V2 request but under the separate OPID_asnGetClientCapabilities id
        /// with its own argument and result types; choosing the wrong method sends a different
        /// operation to the peer.
        /// </summary>
        public long Invoke_asnGetClientCapabilities(
            AsnGetClientCapabilitiesArgument argument,
            AsnGetClientCapabilitiesResult result,
            AsnRequestError error,
            int iTimeout)
        {
            long sts = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetClientCapabilities);
            return sts;
        }
        /// <summary>
        /// Notifications go through AsnEvent with only an argument and no result, error or timeout,
        /// so no reply data comes back through this method; the long is AsnEvent's status.
        /// </summary>
        public long Event_asnClientCapabilitiesV2Changed(AsnClientCapabilitiesV2ChangedArgument argument)
        {
            long sts = AsnEvent(argument, OPID_asnClientCapabilitiesV2Changed);
            return sts;
        }
        /// <summary>
        /// Capability data sent this way travels as a one-way notification through AsnEvent rather
        /// than as a request, so the caller gets no result object or error back.
        /// </summary>
        public long Event_asnSetClientCapabilities(AsnSetClientCapabilitiesArgument argument)
        {
            long sts = AsnEvent(argument, OPID_asnSetClientCapabilities);
            return sts;
        }
        /// <summary>
        /// Uses its own operation id, distinct from the V2 changed notification above, so a peer
        /// can tell the two apart.
        /// </summary>
        public long Event_asnClientCapabilitiesChanged(AsnClientCapabilitiesChangedArgument argument)
        {
            long sts = AsnEvent(argument, OPID_asnClientCapabilitiesChanged);
            return sts;
        }

        //Overridable functions to implement Invokes
        public virtual InvokeResult OnInvoke_asnSetClientCapabilitiesV2(
            AsnSetClientCapabilitiesV2Argument argument,
            AsnSetClientCapabilitiesV2Result result,
            AsnRequestError error)
        {
            // Without an override every set-V2 request is refused with returnReject. An override
            // receives the result and error objects to fill before it chooses its return value.
            InvokeResult invokeResult = InvokeResult.returnReject;
            return invokeResult;
        }

        public virtual InvokeResult OnInvoke_asnGetClientCapabilitiesV2(
            AsnGetClientCapabilitiesV2Argument argument,
            AsnGetClientCapabilitiesV2Result result,
            AsnRequestError error)
        {
            // The base version never reads argument, result or error; overriding classes replace
            // this default reject with real handling.
            InvokeResult invokeResult = InvokeResult.returnReject;
            return invokeResult;
        }
        public virtual InvokeResult OnInvoke_asnGetClientCapabilities(
            AsnGetClientCapabilitiesArgument argument,
            AsnGetClientCapabilitiesResult result,
            AsnRequestError error)
        {
            // Default reject for the unversioned get; it is overridden separately from the V2
            // handler, so supporting one does not make the other answer.
            InvokeResult invokeResult = InvokeResult.returnReject;
            return invokeResult;
        }

        /// <summary>
        /// Handler signature for the V2 capabilities-changed event. sender is this ROSE object,
        /// typed as SnaccROSEBase, and argument is the decoded notification.
        /// </summary>
        public delegate void asnClientCapabilitiesV2Changed(SnaccROSEBase sender,
            AsnClientCapabilitiesV2ChangedArgument argument);
        /// <summary>
        /// Subscribers attached here are called by OnEvent_asnClientCapabilitiesV2Changed. When the
        /// field is null, nobody is listening and the notification is dropped without any log
        /// entry.
        /// </summary>
        public event asnClientCapabilitiesV2Changed ClientCapabilitiesV2Changed;

        private void OnEvent_asnClientCapabilitiesV2Changed(AsnClientCapabilitiesV2ChangedArgument argument)
        {
            // Copying the event field into a local means a subscriber removing itself on another
            // thread between the null check and the calls cannot null out what this code uses; the
            // snapshot is what gets invoked.
            asnClientCapabilitiesV2Changed handler = ClientCapabilitiesV2Changed;
            if (handler != null)
            {
                // Walking the invocation list instead of calling handler once gives each
                // subscriber its own try block, so one throwing subscriber does not stop the ones
                // after it.
                Delegate[] ds = handler.GetInvocationList();
                foreach (asnClientCapabilitiesV2Changed d in ds)
                {
                    // Target is the object the subscriber method belongs to. For a static method
                    // it is null, the cast yields null, and that subscriber is called directly.
                    System.ComponentModel.ISynchronizeInvoke inv = d.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        // When the target is, for example, a Windows Forms control created on
                        // another thread, InvokeRequired is true. Invoke then runs the subscriber
                        // on that thread and blocks this one until it returns.
                        if (inv != null && inv.InvokeRequired == true)
                        {
                            inv.Invoke(d, new object[] { this, argument });
                            // continue skips the direct call below, so a marshalled subscriber
                            // runs once, not twice.
                            continue;
                        }
                        d(this, argument);
                    }
                    catch (Exception ex)
                    {
                        // Any exception reaching here, whether from a direct call or from Invoke,
                        // is logged under this method's name and swallowed, so the caller never
                        // sees it.
                        m_Log.ErrorException("OnEvent_asnClientCapabilitiesV2Changed", ex);
                    }
                }
            }
        }
        public delegate void asnSetClientCapabilities(SnaccROSEBase sender,
            AsnSetClientCapabilitiesArgument argument);
        public event asnSetClientCapabilities SetClientCapabilities;

        private void OnEvent_asnSetClientCapabilities(AsnSetClientCapabilitiesArgument argument)
        {
            // Same snapshot-then-iterate delivery as the V2 changed event, applied to the
            // SetClientCapabilities subscribers.
            asnSetClientCapabilities handler = SetClientCapabilities;
            if (handler != null)
            {
                Delegate[] ds = handler.GetInvocationList();
                foreach (asnSetClientCapabilities d in ds)
                {
                    System.ComponentModel.ISynchronizeInvoke inv = d.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if (inv != null && inv.InvokeRequired == true)
                        {
                            // The object array is ordered this then argument to match the
                            // delegate's (sender, argument) parameters; Invoke binds them by
                            // position.
                            inv.Invoke(d, new object[] { this, argument });
                            continue;
                        }
                        d(this, argument);
                    }
                    catch (Exception ex)
                    {
                        // The log text is the method name, which separates this dispatcher's
                        // failures from those of the other event dispatchers in the log.
                        m_Log.ErrorException("OnEvent_asnSetClientCapabilities", ex);
                    }
                }
            }
        }
        public delegate void asnClientCapabilitiesChanged(SnaccROSEBase sender,
            AsnClientCapabilitiesChangedArgument argument);
        public event asnClientCapabilitiesChanged ClientCapabilitiesChanged;

        private void OnEvent_asnClientCapabilitiesChanged(AsnClientCapabilitiesChangedArgument argument)
        {
            // Third copy of the delivery pattern; a change to marshalling or error handling has to
            // be made in every OnEvent_ method separately.
            asnClientCapabilitiesChanged handler = ClientCapabilitiesChanged;
            if (handler != null)
            {
                Delegate[] ds = handler.GetInvocationList();
                foreach (asnClientCapabilitiesChanged d in ds)
                {
                    System.ComponentModel.ISynchronizeInvoke inv = d.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if (inv != null && inv.InvokeRequired == true)
                        {
                            // Invoke is synchronous, so a slow subscriber on the target thread
                            // delays both the remaining subscribers and the return to the caller.
                            inv.Invoke(d, new object[] { this, argument });
                            continue;
                        }
                        d(this, argument);
                    }
                    catch (Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnClientCapabilitiesChanged", ex);
                    }
                }
            }
        }


        /// <summary>
        /// Handles one incoming InvokePDU for the client-content operations and returns a status.
        /// It returns ROSE_REJECT_UNKNOWNOPERATION when the id matches no case or the PDU has no
        /// argument, InvokeParseResult's value for request operations, and 0 for notification
        /// operations.
        /// </summary>
        public long OnInvokeENetUC_ClientContentROSE(InvokePDU invoke)
        {
            // Starting from the unknown-operation status means any path that sets nothing else,
            // including the missing-argument return and an unmatched id, reports that status.
            long sts = ROSE_REJECT_UNKNOWNOPERATION;

            // operationValue is turned into text and parsed back. Text that is not a plain integer
            // within int range makes int.Parse throw FormatException or OverflowException here,
            // before any other check runs.
            int iOpId = int.Parse(invoke.operationValue.ToString());
            // A PDU with no argument is answered with the unknown-operation status even when its
            // id is one handled below, because every case needs argument bytes to decode.
            if (invoke.argument == null)
                return sts;
            // One decode buffer over the raw argument bytes is built before the switch and read by
            // whichever case runs. A failing Decode throws out of this method, since nothing here
            // catches it.
            Asn1BerDecodeBuffer asnBuf = new Asn1BerDecodeBuffer(invoke.argument.mValue);

            // Case labels must be compile-time constants, so each OPID_ value is a distinct
            // constant. Adding an operation means adding a case, a typed argument class and a
            // handler.
            switch (iOpId)
            {
                case OPID_asnGetClientContent:
                    {
                        // Request cases build fresh argument, result and error objects for every
                        // PDU, so nothing from an earlier call carries into the handler's output.
                        AsnGetClientContentArgument argument = new AsnGetClientContentArgument();
                        AsnGetClientContentResult result = new AsnGetClientContentResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(asnBuf);
                        // Decoding happens before dtStart is taken, so the time logged for request
                        // cases covers only the handler and InvokeParseResult, not BER decoding.
                        DateTime dtStart = DateTime.UtcNow;
                        // IsDebugEnabled guards the string concatenation, so no message text is
                        // built when debug logging is off.
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetClientContent InvokeID:" + invoke.invokeID.mValue.ToString());
                        // The overridable handler receives the decoded argument and both output
                        // objects; with the base implementation it returns returnReject without
                        // touching them.
                        InvokeResult ir = OnInvoke_asnGetClientContent(argument, result, error);
                        // InvokeParseResult gets the handler's verdict together with the operation
                        // id, the PDU's invoke id and both result and error, and its return value
                        // becomes this method's status.
                        sts = InvokeParseResult(ir, OPID_asnGetClientContent, invoke.invokeID, result, error);
                        DateTime dtEnd = DateTime.UtcNow;
                        // TotalMilliseconds is a double, so a handler running from dtStart to a
                        // dtEnd 0.0125 seconds later logs 12.5ms. DateTime.UtcNow has coarse
                        // resolution on some systems, so very short handlers can log 0ms.
                        if (m_Log.IsDebugEnabled) m_Log.Debug(string.Format("asnGetClientContent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));
                    }
                    break;
                // Subscribe requests follow the same decode, handle and parse sequence as the get
                // case; only the types, handler and operation id differ.
                case OPID_asnSubscribeClientContent:
                    {
                        AsnSubscribeClientContentArgument argument = new AsnSubscribeClientContentArgument();
                        AsnSubscribeClientContentResult result = new AsnSubscribeClientContentResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(asnBuf);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnSubscribeClientContent InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult ir = OnInvoke_asnSubscribeClientContent(argument, result, error);
                        sts = InvokeParseResult(ir, OPID_asnSubscribeClientContent, invoke.invokeID, result, error);
                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug(string.Format("asnSubscribeClientContent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));
                    }
                    break;
                case OPID_asnUnsubscribeClientContent:
                    {
                        AsnUnsubscribeClientContentArgument argument = new AsnUnsubscribeClientContentArgument();
                        AsnUnsubscribeClientContentResult result = new AsnUnsubscribeClientContentResult();
                        AsnRequestError error = new AsnRequestError();
                        // The argument type must match the operation id in the case label, or
                        // Decode reads the bytes against the wrong structure.
                        argument.Decode(asnBuf);
                        DateTime dtStart = DateTime.UtcNow;
                        if(m_Log.IsDebugEnabled) m_Log.Debug("asnUnsubscribeClientContent InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult ir = OnInvoke_asnUnsubscribeClientContent(argument, result, error);
                        sts = InvokeParseResult(ir, OPID_asnUnsubscribeClientContent, invoke.invokeID, result, error);
                        DateTime dtEnd = DateTime.UtcNow;
                        if(m_Log.IsDebugEnabled) m_Log.Debug(string.Format("asnUnsubscribeClientContent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));
                    }
                    break;
                case OPID_asnChangeClientContent:
                    {
                        AsnChangeClientContentArgument argument = new AsnChangeClientContentArgument();
                        AsnChangeClientContentResult result = new AsnChangeClientContentResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(asnBuf);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnChangeClientContent InvokeID:" + invoke.invokeID.mValue.ToString());
                        // Change requests reach their handler only after decoding succeeds, so an
                        // override never sees a partly decoded argument.
                        InvokeResult ir = OnInvoke_asnChangeClientContent(argument, result, error);
                        sts = InvokeParseResult(ir, OPID_asnChangeClientContent, invoke.invokeID, result, error);
                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug(string.Format("asnChangeClientContent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));
                    }
                    break;
                case OPID_asnClientContentSubscribeToTags:
                    {
                        AsnClientContentSubscribeToTagsArgument argument = new AsnClientContentSubscribeToTagsArgument();
                        AsnClientContentSubscribeToTagsResult result = new AsnClientContentSubscribeToTagsResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(asnBuf);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnClientContentSubscribeToTags InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult ir = OnInvoke_asnClientContentSubscribeToTags(argument, result, error);
                        // Each case repeats its operation in three places: the case label, this
                        // call and the log text. A mismatched OPID_ here would label the reply
                        // with another operation.
                        sts = InvokeParseResult(ir, OPID_asnClientContentSubscribeToTags, invoke.invokeID, result, error);
                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug(string.Format("asnClientContentSubscribeToTags InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));
                    }
                    break;
                case OPID_asnClientContentSaveTags:
                    {
                        AsnClientContentSaveTagsArgument argument = new AsnClientContentSaveTagsArgument();
                        AsnClientContentSaveTagsResult result = new AsnClientContentSaveTagsResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(asnBuf);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnClientContentSaveTags InvokeID:" + invoke.invokeID.mValue.ToString());
                        // Saving tags is dispatched like any other request; whether anything is
                        // stored depends entirely on the override.
                        InvokeResult ir = OnInvoke_asnClientContentSaveTags(argument, result, error);
                        sts = InvokeParseResult(ir, OPID_asnClientContentSaveTags, invoke.invokeID, result, error);
                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug(string.Format("asnClientContentSaveTags InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));
                    }
                    break;
                // This operation combines a get and a subscribe in one request. The dispatcher
                // treats it like the others and leaves both parts to the override.
                case OPID_asnGetAndSubscribeAdministrativeMonitorContent:
                    {
                        AsnGetAndSubscribeAdministrativeMonitorContentArgument argument = new AsnGetAndSubscribeAdministrativeMonitorContentArgument();
                        AsnGetAndSubscribeAdministrativeMonitorContentResult result = new AsnGetAndSubscribeAdministrativeMonitorContentResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(asnBuf);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetAndSubscribeAdministrativeMonitorContent InvokeID:" + invoke.invokeID.mValue.ToString());
                        InvokeResult ir = OnInvoke_asnGetAndSubscribeAdministrativeMonitorContent(argument, result, error);
                        sts = InvokeParseResult(ir, OPID_asnGetAndSubscribeAdministrativeMonitorContent, invoke.invokeID, result, error);
                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug(string.Format("asnGetAndSubscribeAdministrativeMonitorContent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));
                    }
                    break;
                case OPID_asnUnsubscribeAdministrativeMonitorContent:
                    {
                        AsnUnsubscribeAdministrativeMonitorContentArgument argument = new AsnUnsubscribeAdministrativeMonitorContentArgument();
                        AsnUnsubscribeAdministrativeMonitorContentResult result = new AsnUnsubscribeAdministrativeMonitorContentResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(asnBuf);
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnUnsubscribeAdministrativeMonitorContent InvokeID:" + invoke.invokeID.mValue.ToString());
                        // Unsubscribe requests for the monitor content go to their own handler,
                        // separate from the client-content unsubscribe above.
                        InvokeResult ir = OnInvoke_asnUnsubscribeAdministrativeMonitorContent(argument, result, error);
                        sts = InvokeParseResult(ir, OPID_asnUnsubscribeAdministrativeMonitorContent, invoke.invokeID, result, error);
                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug(string.Format("asnUnsubscribeAdministrativeMonitorContent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));
                    }
                    break;
                // Notification cases build no result or error and never call InvokeParseResult;
                // the status is set to 0 once the event has been raised.
                case OPID_asnClientContentChanged:
                    {
                        AsnClientContentChangedArgument argument = new AsnClientContentChangedArgument();
                        // Here dtStart is taken before Decode, so the time logged for
                        // notifications includes decoding as well as delivery to every subscriber.
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnClientContentChanged InvokeID:" + invoke.invokeID.mValue.ToString());
                        argument.Decode(asnBuf);
                        // Raising the event runs all subscribers before returning, on this thread
                        // or through Invoke on theirs, so this PDU is not finished until the last
                        // subscriber returns.
                        OnEvent_asnClientContentChanged(argument);
                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug(string.Format("asnClientContentChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));
                        // 0 is returned even if a subscriber threw, because
                        // OnEvent_asnClientContentChanged logs and swallows those exceptions.
                        sts = 0;
                    }
                    break;
                case OPID_asnClientContentTaggedIDsChanged:
                    {
                        AsnClientContentTaggedIDsChangedArgument argument = new AsnClientContentTaggedIDsChangedArgument();
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnClientContentTaggedIDsChanged InvokeID:" + invoke.invokeID.mValue.ToString());
                        argument.Decode(asnBuf);
                        OnEvent_asnClientContentTaggedIDsChanged(argument);
                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug(string.Format("asnClientContentTaggedIDsChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));
                        // The status is 0 whenever decoding and the event call above return
                        // normally.
                        sts = 0;
                    }
                    break;
                case OPID_asnAdministrativeMonitorContentGroupAdded:
                    {
                        AsnAdministrativeMonitorContentGroupAddedArgument argument = new AsnAdministrativeMonitorContentGroupAddedArgument();
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnAdministrativeMonitorContentGroupAdded InvokeID:" + invoke.invokeID.mValue.ToString());
                        // A decode failure throws before the event is raised, so subscribers never
                        // receive a partly filled argument.
                        argument.Decode(asnBuf);
                        OnEvent_asnAdministrativeMonitorContentGroupAdded(argument);
                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug(string.Format("asnAdministrativeMonitorContentGroupAdded InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));
                        sts = 0;
                    }
                    break;
                case OPID_asnAdministrativeMonitorContentGroupChanged:
                    {
                        AsnAdministrativeMonitorContentGroupChangedArgument argument = new AsnAdministrativeMonitorContentGroupChangedArgument();
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnAdministrativeMonitorContentGroupChanged InvokeID:" + invoke.invokeID.mValue.ToString());
                        argument.Decode(asnBuf);
                        OnEvent_asnAdministrativeMonitorContentGroupChanged(argument);
                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug(string.Format("asnAdministrativeMonitorContentGroupChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));
                        // Group-changed notifications share the same zero status as the other
                        // notifications; nothing in that value identifies which one arrived.
                        sts = 0;
                    }
                    break;
                case OPID_asnAdministrativeMonitorContentGroupRemoved:
                    {
                        AsnAdministrativeMonitorContentGroupRemovedArgument argument = new AsnAdministrativeMonitorContentGroupRemovedArgument();
                        DateTime dtStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnAdministrativeMonitorContentGroupRemoved InvokeID:" + invoke.invokeID.mValue.ToString());
                        argument.Decode(asnBuf);
                        OnEvent_asnAdministrativeMonitorContentGroupRemoved(argument);
                        DateTime dtEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug(string.Format("asnAdministrativeMonitorContentGroupRemoved InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));
                        // Group-removed is the last case; an id outside all these cases falls out
                        // of the switch untouched.
                        sts = 0;
                    }
                    break;
            }
            // Reaching here without a matching case leaves sts at ROSE_REJECT_UNKNOWNOPERATION.
            return sts;
        }
        /// <summary>
        /// Sends to the peer the operation whose incoming form the OPID_asnGetClientContent case
        /// above handles, with the same id, argument and result types.
        /// </summary>
        public long Invoke_asnGetClientContent(
            AsnGetClientContentArgument argument,
            AsnGetClientContentResult result,
            AsnRequestError error,
            int iTimeout)
        {
            long sts = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetClientContent);
            return sts;
        }
        /// <summary>
        /// Subscribe request counterpart; the peer's answer arrives through AsnInvoke, not through
        /// the SubscribeClientContent handler of this object.
        /// </summary>
        public long Invoke_asnSubscribeClientContent(
            AsnSubscribeClientContentArgument argument,
            AsnSubscribeClientContentResult result,
            AsnRequestError error,
            int iTimeout)
        {
            long sts = AsnInvoke(argument, result, error, iTimeout, OPID_asnSubscribeClientContent);
            return sts;
        }
        public long Invoke_asnUnsubscribeClientContent(
            AsnUnsubscribeClientContentArgument argument,
            AsnUnsubscribeClientContentResult result,
            AsnRequestError error,
            int iTimeout)
        {
            long sts = AsnInvoke(argument, result, error, iTimeout, OPID_asnUnsubscribeClientContent);
            return sts;
        }
        /// <summary>
        /// Change request; iTimeout bounds only this call's wait as AsnInvoke applies it and is not
        /// stored anywhere here.
        /// </summary>
        public long Invoke_asnChangeClientContent(
            AsnChangeClientContentArgument argument,
            AsnChangeClientContentResult result,
            AsnRequestError error,
            int iTimeout)
        {
            long sts = AsnInvoke(argument, result, error, iTimeout, OPID_asnChangeClientContent);
            return sts;
        }
        public long Invoke_asnClientContentSubscribeToTags(
            AsnClientContentSubscribeToTagsArgument argument,
            AsnClientContentSubscribeToTagsResult result,
            AsnRequestError error,
            int iTimeout)
        {
            long sts = AsnInvoke(argument, result, error, iTimeout, OPID_asnClientContentSubscribeToTags);
            return sts;
        }
        public long Invoke_asnClientContentSaveTags(
            AsnClientContentSaveTagsArgument argument,
            AsnClientContentSaveTagsResult result,
            AsnRequestError error,
            int iTimeout)
        {
            long sts = AsnInvoke(argument, result, error, iTimeout, OPID_asnClientContentSaveTags);
            return sts;
        }
        /// <summary>
        /// Combined get-and-subscribe request with its own result type, matching the dispatcher
        /// case of the same id.
        /// </summary>
        public long Invoke_asnGetAndSubscribeAdministrativeMonitorContent(
            AsnGetAndSubscribeAdministrativeMonitorContentArgument argument,
            AsnGetAndSubscribeAdministrativeMonitorContentResult result,
            AsnRequestError error,
            int iTimeout)
        {
            long sts = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetAndSubscribeAdministrativeMonitorContent);
            return sts;
        }
        /// <summary>
        /// Ends a monitor-content subscription; it uses its own id, separate from the
        /// client-content unsubscribe.
        /// </summary>
        public long Invoke_asnUnsubscribeAdministrativeMonitorContent(
            AsnUnsubscribeAdministrativeMonitorContentArgument argument,
            AsnUnsubscribeAdministrativeMonitorContentResult result,
            AsnRequestError error,
            int iTimeout)
        {
            long sts = AsnInvoke(argument, result, error, iTimeout, OPID_asnUnsubscribeAdministrativeMonitorContent);
            return sts;
        }
        /// <summary>
        /// Sends the notification that a receiving ENetROSEInterfaceROSE turns into its
        /// ClientContentChanged event in the dispatcher above.
        /// </summary>
        public long Event_asnClientContentChanged(AsnClientContentChangedArgument argument)
        {
            long sts = AsnEvent(argument, OPID_asnClientContentChanged);
            return sts;
        }
        /// <summary>
        /// Tagged-ID changes go out as a notification of their own, separate from general content
        /// changes.
        /// </summary>
        public long Event_asnClientContentTaggedIDsChanged(AsnClientContentTaggedIDsChangedArgument argument)
        {
            long sts = AsnEvent(argument, OPID_asnClientContentTaggedIDsChanged);
            return sts;
        }
        /// <summary>
        /// Outgoing form of the group-added notification that the dispatcher receives under the
        /// same id.
        /// </summary>
        public long Event_asnAdministrativeMonitorContentGroupAdded(AsnAdministrativeMonitorContentGroupAddedArgument argument)
        {
            long sts = AsnEvent(argument, OPID_asnAdministrativeMonitorContentGroupAdded);
            return sts;
        }
        public long Event_asnAdministrativeMonitorContentGroupChanged(AsnAdministrativeMonitorContentGroupChangedArgument argument)
        {
            long sts = AsnEvent(argument, OPID_asnAdministrativeMonitorContentGroupChanged);
            return sts;
        }
        /// <summary>
        /// Group-removed notification; like every Event_ method it returns AsnEvent's status and
        /// carries no reply.
        /// </summary>
        public long Event_asnAdministrativeMonitorContentGroupRemoved(AsnAdministrativeMonitorContentGroupRemovedArgument argument)
        {
            long sts = AsnEvent(argument, OPID_asnAdministrativeMonitorContentGroupRemoved);
            return sts;
        }

        //Overridable functions to implement Invokes
        public virtual InvokeResult OnInvoke_asnGetClientContent(
            AsnGetClientContentArgument argument,
            AsnGetClientContentResult result,
            AsnRequestError error)
        {
            // Until overridden, a peer's get-content request is refused with returnReject and
            // result and error stay as constructed.
            InvokeResult invokeResult = InvokeResult.returnReject;
            return invokeResult;
        }

        public virtual InvokeResult OnInvoke_asnSubscribeClientContent(
            AsnSubscribeClientContentArgument argument,
            AsnSubscribeClientContentResult result,
            AsnRequestError error)
        {
            // Default reject for subscribe; an override that accepts has to fill result before
            // returning its InvokeResult.
            InvokeResult invokeResult = InvokeResult.returnReject;
            return invokeResult;
        }

        public virtual InvokeResult OnInvoke_asnUnsubscribeClientContent(
            AsnUnsubscribeClientContentArgument argument,
            AsnUnsubscribeClientContentResult result,
            AsnRequestError error)
        {
            InvokeResult invokeResult = InvokeResult.returnReject;
            return invokeResult;
        }

        public virtual InvokeResult OnInvoke_asnChangeClientContent(
            AsnChangeClientContentArgument argument,
            AsnChangeClientContentResult result,
            AsnRequestError error)
        {
            // Change requests are rejected by default, so nothing changes unless a subclass
            // handles them.
            InvokeResult invokeResult = InvokeResult.returnReject;
            return invokeResult;
        }

        public virtual InvokeResult OnInvoke_asnClientContentSubscribeToTags(
            AsnClientContentSubscribeToTagsArgument argument,
            AsnClientContentSubscribeToTagsResult result,
            AsnRequestError error)
        {
            InvokeResult invokeResult = InvokeResult.returnReject;
            return invokeResult;
        }

        public virtual InvokeResult OnInvoke_asnClientContentSaveTags(
            AsnClientContentSaveTagsArgument argument,
            AsnClientContentSaveTagsResult result,
            AsnRequestError error)
        {
            // Default reject for saving tags, matching every other OnInvoke_ default here.
            InvokeResult invokeResult = InvokeResult.returnReject;
            return invokeResult;
        }

        public virtual InvokeResult OnInvoke_asnGetAndSubscribeAdministrativeMonitorContent(
            AsnGetAndSubscribeAdministrativeMonitorContentArgument argument,
            AsnGetAndSubscribeAdministrativeMonitorContentResult result,
            AsnRequestError error)
        {
            InvokeResult invokeResult = InvokeResult.returnReject;
            return invokeResult;
        }

        public virtual InvokeResult OnInvoke_asnUnsubscribeAdministrativeMonitorContent(
            AsnUnsubscribeAdministrativeMonitorContentArgument argument,
            AsnUnsubscribeAdministrativeMonitorContentResult result,
            AsnRequestError error)
        {
            // Last of the default handlers; each one is overridden independently of the others.
            InvokeResult invokeResult = InvokeResult.returnReject;
            return invokeResult;
        }

        /// <summary>
        /// Handler signature for ClientContentChanged; sender is this ROSE object and argument is
        /// the decoded notification from the dispatcher.
        /// </summary>
        public delegate void asnClientContentChanged(SnaccROSEBase sender,
            AsnClientContentChangedArgument argument);
        /// <summary>
        /// Raised from the OPID_asnClientContentChanged case of the dispatcher through
        /// OnEvent_asnClientContentChanged.
        /// </summary>
        public event asnClientContentChanged ClientContentChanged;

        private void OnEvent_asnClientContentChanged(AsnClientContentChangedArgument argument)
        {
            // Snapshot of the subscriber list, taken once per notification so concurrent
            // unsubscribes cannot null it mid-call.
            asnClientContentChanged handler = ClientContentChanged;
            if (handler != null)
            {
                Delegate[] ds = handler.GetInvocationList();
                foreach (asnClientContentChanged d in ds)
                {
                    // Subscribers whose target does not implement ISynchronizeInvoke are always
                    // called directly on the dispatcher's thread.
                    System.ComponentModel.ISynchronizeInvoke inv = d.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if (inv != null && inv.InvokeRequired == true)
                        {
                            inv.Invoke(d, new object[] { this, argument });
                            continue;
                        }
                        d(this, argument);
                    }
                    catch (Exception ex)
                    {
                        // Swallowing here is what lets the dispatcher set status 0 for this
                        // notification even when a subscriber fails.
                        m_Log.ErrorException("OnEvent_asnClientContentChanged", ex);
                    }
                }
            }
        }
        /// <summary>
        /// Handler signature for tagged-ID change notifications, built on the same (sender,
        /// argument) pattern as the other events.
        /// </summary>
        public delegate void asnClientContentTaggedIDsChanged(SnaccROSEBase sender,
            AsnClientContentTaggedIDsChangedArgument argument);
        /// <summary>
        /// Subscribers attached here receive tagged-ID change notifications; the dispatcher hands
        /// these to OnEvent_asnClientContentTaggedIDsChanged.
        /// </summary>
        public event asnClientContentTaggedIDsChanged ClientContentTaggedIDsChanged;
    }
}
