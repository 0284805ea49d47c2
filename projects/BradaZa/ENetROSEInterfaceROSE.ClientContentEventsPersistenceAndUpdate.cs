/*
 * Dispatches ROSE operations for client persistence and client update, in both directions, and
 * raises events to subscribers. Incoming: an InvokePDU reaches one of the two OnInvokeENetUC_
 * dispatchers, which pick a case by operation number and decode the BER argument bytes into a
 * typed argument. Request cases call a virtual OnInvoke_ handler, whose default rejects, and pass
 * its outcome to InvokeParseResult. Event cases call an OnEvent_ raiser and return 0. Outgoing:
 * the Invoke_ and Event_ wrappers hand typed arguments and an operation id to AsnInvoke or
 * AsnEvent, and every raiser uses the same snapshot, per-handler try/catch and ISynchronizeInvoke
 * marshaling, logging to m_Log.
 */
using System;
using System.ComponentModel;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;

namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : IxmeRen.SnaccROSEBase
    {
        /// <summary>
        /// Raises ClientContentTaggedIDsChanged to each subscriber in turn, passing this instance
        /// as sender. It returns only after every handler has run or failed.
        /// </summary>
        private void OnEvent_asnClientContentTaggedIDsChanged(AsnClientContentTaggedIDsChangedArgument argument)
        {
            // Copies the delegate into a local first, so a subscriber leaving on another thread
            // between the null check and the loop cannot turn the field null under us.
            asnClientContentTaggedIDsChanged handlers = ClientContentTaggedIDsChanged;
            // With no subscribers, nothing is raised and nothing is logged.
            if (handlers == null)
                return;
            // Walking the invocation list, rather than calling the multicast delegate once, puts
            // each handler in its own try/catch, so one throwing handler does not stop the
            // handlers after it.
            foreach (asnClientContentTaggedIDsChanged handler in handlers.GetInvocationList())
            {
                // Target is null for static handlers, and the as-cast gives null when the target
                // does not implement ISynchronizeInvoke; both take the direct-call branch.
                ISynchronizeInvoke target = handler.Target as ISynchronizeInvoke;
                try
                {
                    // ISynchronizeInvoke.Invoke is synchronous: when the target's owning thread
                    // differs from this one, the call is queued to that thread and this loop
                    // blocks until it returns. A UI control as the target gets its handler on its
                    // own UI thread.
                    if (target != null && target.InvokeRequired)
                        target.Invoke(handler, new object[] { this, argument });
                    else
                        handler(this, argument);
                }
                catch (Exception ex)
                {
                    // Any exception from the handler, or from marshaling it, is logged under this
                    // method's name and swallowed, so the caller of the raiser never sees it.
                    m_Log.ErrorException("OnEvent_asnClientContentTaggedIDsChanged", ex);
                }
            }
        }

        /// <summary>
        /// Subscribers get (sender, argument) through
        /// OnEvent_asnAdministrativeMonitorContentGroupAdded; a handler whose Target implements
        /// ISynchronizeInvoke runs on that target's thread.
        /// </summary>
        public event asnAdministrativeMonitorContentGroupAdded AdministrativeMonitorContentGroupAdded;

        /// <summary>
        /// Same raising pattern as the raisers around it: snapshot, per-handler try/catch, marshal
        /// when InvokeRequired, log and continue on failure.
        /// </summary>
        private void OnEvent_asnAdministrativeMonitorContentGroupAdded(AsnAdministrativeMonitorContentGroupAddedArgument argument)
        {
            asnAdministrativeMonitorContentGroupAdded handlers = AdministrativeMonitorContentGroupAdded;
            if (handlers == null)
                return;
            foreach (asnAdministrativeMonitorContentGroupAdded handler in handlers.GetInvocationList())
            {
                ISynchronizeInvoke target = handler.Target as ISynchronizeInvoke;
                try
                {
                    if (target != null && target.InvokeRequired)
                        target.Invoke(handler, new object[] { this, argument });
                    else
                        handler(this, argument);
                }
                catch (Exception ex)
                {
                    // The log tag is the raiser's own name, so a failing handler can be traced to
                    // this event.
                    m_Log.ErrorException("OnEvent_asnAdministrativeMonitorContentGroupAdded", ex);
                }
            }
        }

        /// <summary>
        /// Raised through OnEvent_asnAdministrativeMonitorContentGroupChanged with the same
        /// marshaling and error isolation as the other events here.
        /// </summary>
        public event asnAdministrativeMonitorContentGroupChanged AdministrativeMonitorContentGroupChanged;

        /// <summary>
        /// Delivers a decoded changed-argument to every subscriber; handler exceptions are logged,
        /// not rethrown.
        /// </summary>
        private void OnEvent_asnAdministrativeMonitorContentGroupChanged(AsnAdministrativeMonitorContentGroupChangedArgument argument)
        {
            asnAdministrativeMonitorContentGroupChanged handlers = AdministrativeMonitorContentGroupChanged;
            if (handlers == null)
                return;
            foreach (asnAdministrativeMonitorContentGroupChanged handler in handlers.GetInvocationList())
            {
                ISynchronizeInvoke target = handler.Target as ISynchronizeInvoke;
                try
                {
                    if (target != null && target.InvokeRequired)
                        target.Invoke(handler, new object[] { this, argument });
                    else
                        handler(this, argument);
                }
                catch (Exception ex)
                {
                    m_Log.ErrorException("OnEvent_asnAdministrativeMonitorContentGroupChanged", ex);
                }
            }
        }

        /// <summary>
        /// Raised through OnEvent_asnAdministrativeMonitorContentGroupRemoved; subscribing a
        /// control method makes it run on that control's thread.
        /// </summary>
        public event asnAdministrativeMonitorContentGroupRemoved AdministrativeMonitorContentGroupRemoved;

        /// <summary>
        /// Same raising pattern; an empty subscriber list is a silent no-op.
        /// </summary>
        private void OnEvent_asnAdministrativeMonitorContentGroupRemoved(AsnAdministrativeMonitorContentGroupRemovedArgument argument)
        {
            asnAdministrativeMonitorContentGroupRemoved handlers = AdministrativeMonitorContentGroupRemoved;
            if (handlers == null)
                return;
            foreach (asnAdministrativeMonitorContentGroupRemoved handler in handlers.GetInvocationList())
            {
                ISynchronizeInvoke target = handler.Target as ISynchronizeInvoke;
                try
                {
                    if (target != null && target.InvokeRequired)
                        target.Invoke(handler, new object[] { this, argument });
                    else
                        handler(this, argument);
                }
                catch (Exception ex)
                {
                    m_Log.ErrorException("OnEvent_asnAdministrativeMonitorContentGroupRemoved", ex);
                }
            }
        }

        /// <summary>
        /// Handles one incoming PDU for the client persistence operations and returns a status
        /// code. Unknown operation numbers, and PDUs with no argument, keep the reject code.
        /// Request operations return whatever InvokeParseResult gives, and the event operation
        /// returns 0.
        /// </summary>
        public long OnInvokeENetUC_ClientPersistenceROSE(InvokePDU invoke)
        {
            // Default result, kept for any operation number the switch has no case for.
            long ret = ROSE_REJECT_UNKNOWNOPERATION;
            // Goes through the value's text form; int.Parse throws on text that is not an integer
            // within int range, and that exception leaves this method before any case runs.
            int operation = int.Parse(invoke.operationValue.ToString());
            // Checked before the switch, so even a known operation without an argument is answered
            // with the reject code and nothing is decoded.
            if (invoke.argument == null)
                return ret;

            // One decode buffer over the raw argument bytes; exactly one case reads from it, once.
            Asn1BerDecodeBuffer buffer = new Asn1BerDecodeBuffer(invoke.argument.mValue);
            // Cases match the OPID_ constants; a value matching none falls out of the switch with
            // ret unchanged.
            switch (operation)
            {
                case OPID_asnClientPersistenceCreate:
                {
                    // The result and error objects are created before the handler runs, and the
                    // handler fills them in place; InvokeParseResult then gets both, whichever the
                    // outcome says to use.
                    AsnClientPersistenceCreateArgument argument = new AsnClientPersistenceCreateArgument();
                    AsnClientPersistenceCreateResult result = new AsnClientPersistenceCreateResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode(buffer);
                    // Taken after Decode, so the timing in the closing debug line covers the
                    // handler and InvokeParseResult but not decoding.
                    DateTime start = DateTime.UtcNow;
                    // The IsDebugEnabled guard skips building the message string when debug
                    // logging is off.
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnClientPersistenceCreate InvokeID:" + invoke.invokeID.mValue.ToString());
                    // Virtual hook; unless a subclass overrides it, the answer is returnReject.
                    InvokeResult invokeResult = OnInvoke_asnClientPersistenceCreate(argument, result, error);
                    // Combines the handler's outcome with the operation id, the caller's invoke ID
                    // and the filled result or error; its return value becomes this method's
                    // return.
                    ret = InvokeParseResult(invokeResult, OPID_asnClientPersistenceCreate, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnClientPersistenceCreate InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end - start).TotalMilliseconds);
                    break;
                }
                // Read follows the same decode, time, handle, parse sequence as Create, with its
                // own argument and result types.
                case OPID_asnClientPersistenceRead:
                {
                    AsnClientPersistenceReadArgument argument = new AsnClientPersistenceReadArgument();
                    AsnClientPersistenceReadResult result = new AsnClientPersistenceReadResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode(buffer);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnClientPersistenceRead InvokeID:" + invoke.invokeID.mValue.ToString());
                    InvokeResult invokeResult = OnInvoke_asnClientPersistenceRead(argument, result, error);
                    ret = InvokeParseResult(invokeResult, OPID_asnClientPersistenceRead, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnClientPersistenceRead InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end - start).TotalMilliseconds);
                    break;
                }
                // Update: same sequence, handled by OnInvoke_asnClientPersistenceUpdate.
                case OPID_asnClientPersistenceUpdate:
                {
                    AsnClientPersistenceUpdateArgument argument = new AsnClientPersistenceUpdateArgument();
                    AsnClientPersistenceUpdateResult result = new AsnClientPersistenceUpdateResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode(buffer);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnClientPersistenceUpdate InvokeID:" + invoke.invokeID.mValue.ToString());
                    InvokeResult invokeResult = OnInvoke_asnClientPersistenceUpdate(argument, result, error);
                    ret = InvokeParseResult(invokeResult, OPID_asnClientPersistenceUpdate, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnClientPersistenceUpdate InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end - start).TotalMilliseconds);
                    break;
                }
                // Delete: same sequence, handled by OnInvoke_asnClientPersistenceDelete.
                case OPID_asnClientPersistenceDelete:
                {
                    AsnClientPersistenceDeleteArgument argument = new AsnClientPersistenceDeleteArgument();
                    AsnClientPersistenceDeleteResult result = new AsnClientPersistenceDeleteResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode(buffer);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnClientPersistenceDelete InvokeID:" + invoke.invokeID.mValue.ToString());
                    InvokeResult invokeResult = OnInvoke_asnClientPersistenceDelete(argument, result, error);
                    ret = InvokeParseResult(invokeResult, OPID_asnClientPersistenceDelete, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnClientPersistenceDelete InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end - start).TotalMilliseconds);
                    break;
                }
                // Subscribe: same sequence, handled by OnInvoke_asnClientPersistenceSubscribe.
                case OPID_asnClientPersistenceSubscribe:
                {
                    AsnClientPersistenceSubscribeArgument argument = new AsnClientPersistenceSubscribeArgument();
                    AsnClientPersistenceSubscribeResult result = new AsnClientPersistenceSubscribeResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode(buffer);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnClientPersistenceSubscribe InvokeID:" + invoke.invokeID.mValue.ToString());
                    InvokeResult invokeResult = OnInvoke_asnClientPersistenceSubscribe(argument, result, error);
                    ret = InvokeParseResult(invokeResult, OPID_asnClientPersistenceSubscribe, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnClientPersistenceSubscribe InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end - start).TotalMilliseconds);
                    break;
                }
                // GetDatabaseID: same sequence, handled by
                // OnInvoke_asnClientPersistenceGetDatabaseID.
                case OPID_asnClientPersistenceGetDatabaseID:
                {
                    AsnClientPersistenceGetDatabaseIDArgument argument = new AsnClientPersistenceGetDatabaseIDArgument();
                    AsnClientPersistenceGetDatabaseIDResult result = new AsnClientPersistenceGetDatabaseIDResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode(buffer);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnClientPersistenceGetDatabaseID InvokeID:" + invoke.invokeID.mValue.ToString());
                    InvokeResult invokeResult = OnInvoke_asnClientPersistenceGetDatabaseID(argument, result, error);
                    ret = InvokeParseResult(invokeResult, OPID_asnClientPersistenceGetDatabaseID, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnClientPersistenceGetDatabaseID InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end - start).TotalMilliseconds);
                    break;
                }
                // Event case: no result or error objects are created and InvokeParseResult is not
                // called.
                case OPID_asnClientPersistenceEvent:
                {
                    AsnClientPersistenceEventArgument argument = new AsnClientPersistenceEventArgument();
                    // Unlike the request cases, the clock starts before Decode, so this timing
                    // includes decoding.
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnClientPersistenceEvent InvokeID:" + invoke.invokeID.mValue.ToString());
                    argument.Decode(buffer);
                    // Runs every subscriber synchronously before the timing ends; their exceptions
                    // are logged inside the raiser, so the code below still runs.
                    OnEvent_asnClientPersistenceEvent(argument);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnClientPersistenceEvent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end - start).TotalMilliseconds);
                    // Zero is returned once the event has been raised, whatever the handlers did.
                    ret = 0L;
                    break;
                }
            }
            // Either the untouched reject code, a value from InvokeParseResult, or 0 from an event
            // case.
            return ret;
        }

        /// <summary>
        /// Outgoing side of Create: passes the caller's argument, result, error and iTimeout
        /// unchanged to the base AsnInvoke with this operation's id and returns its code. The
        /// caller owns result and error and reads them afterwards.
        /// </summary>
        public long Invoke_asnClientPersistenceCreate(AsnClientPersistenceCreateArgument argument, AsnClientPersistenceCreateResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnClientPersistenceCreate);
        }

        /// <summary>
        /// Same wrapper for Read.
        /// </summary>
        public long Invoke_asnClientPersistenceRead(AsnClientPersistenceReadArgument argument, AsnClientPersistenceReadResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnClientPersistenceRead);
        }

        /// <summary>
        /// Same wrapper for Update.
        /// </summary>
        public long Invoke_asnClientPersistenceUpdate(AsnClientPersistenceUpdateArgument argument, AsnClientPersistenceUpdateResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnClientPersistenceUpdate);
        }

        /// <summary>
        /// Same wrapper for Delete.
        /// </summary>
        public long Invoke_asnClientPersistenceDelete(AsnClientPersistenceDeleteArgument argument, AsnClientPersistenceDeleteResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnClientPersistenceDelete);
        }

        /// <summary>
        /// Same wrapper for Subscribe.
        /// </summary>
        public long Invoke_asnClientPersistenceSubscribe(AsnClientPersistenceSubscribeArgument argument, AsnClientPersistenceSubscribeResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnClientPersistenceSubscribe);
        }

        /// <summary>
        /// Same wrapper for GetDatabaseID.
        /// </summary>
        public long Invoke_asnClientPersistenceGetDatabaseID(AsnClientPersistenceGetDatabaseIDArgument argument, AsnClientPersistenceGetDatabaseIDResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnClientPersistenceGetDatabaseID);
        }

        /// <summary>
        /// Outgoing side of the persistence event: no result, error or timeout, just the argument
        /// and operation id handed to AsnEvent.
        /// </summary>
        public long Event_asnClientPersistenceEvent(AsnClientPersistenceEventArgument argument)
        {
            return AsnEvent(argument, OPID_asnClientPersistenceEvent);
        }

        /// <summary>
        /// Incoming Create hook. Overrides fill result or error and return the matching
        /// InvokeResult; this default leaves both untouched and rejects.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnClientPersistenceCreate(AsnClientPersistenceCreateArgument argument, AsnClientPersistenceCreateResult result, AsnRequestError error)
        {
            return InvokeResult.returnReject;
        }

        /// <summary>
        /// Default Read hook; rejects without touching result or error.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnClientPersistenceRead(AsnClientPersistenceReadArgument argument, AsnClientPersistenceReadResult result, AsnRequestError error)
        {
            return InvokeResult.returnReject;
        }

        /// <summary>
        /// Default Update hook; rejects.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnClientPersistenceUpdate(AsnClientPersistenceUpdateArgument argument, AsnClientPersistenceUpdateResult result, AsnRequestError error)
        {
            return InvokeResult.returnReject;
        }

        /// <summary>
        /// Default Delete hook; rejects.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnClientPersistenceDelete(AsnClientPersistenceDeleteArgument argument, AsnClientPersistenceDeleteResult result, AsnRequestError error)
        {
            return InvokeResult.returnReject;
        }

        /// <summary>
        /// Default Subscribe hook; rejects.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnClientPersistenceSubscribe(AsnClientPersistenceSubscribeArgument argument, AsnClientPersistenceSubscribeResult result, AsnRequestError error)
        {
            return InvokeResult.returnReject;
        }

        /// <summary>
        /// Default GetDatabaseID hook; rejects.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnClientPersistenceGetDatabaseID(AsnClientPersistenceGetDatabaseIDArgument argument, AsnClientPersistenceGetDatabaseIDResult result, AsnRequestError error)
        {
            return InvokeResult.returnReject;
        }

        /// <summary>
        /// Raised when an incoming PDU carries OPID_asnClientPersistenceEvent, after its argument
        /// is decoded.
        /// </summary>
        public event asnClientPersistenceEvent ClientPersistenceEvent;

        /// <summary>
        /// Called only from the persistence dispatcher's event case; same snapshot, marshal and
        /// log-and-continue pattern as the other raisers.
        /// </summary>
        private void OnEvent_asnClientPersistenceEvent(AsnClientPersistenceEventArgument argument)
        {
            asnClientPersistenceEvent handlers = ClientPersistenceEvent;
            if (handlers == null)
                return;
            foreach (asnClientPersistenceEvent handler in handlers.GetInvocationList())
            {
                ISynchronizeInvoke target = handler.Target as ISynchronizeInvoke;
                try
                {
                    if (target != null && target.InvokeRequired)
                        target.Invoke(handler, new object[] { this, argument });
                    else
                        handler(this, argument);
                }
                catch (Exception ex)
                {
                    // Swallowing here is what lets the dispatcher always reach its ret = 0 line
                    // for this event.
                    m_Log.ErrorException("OnEvent_asnClientPersistenceEvent", ex);
                }
            }
        }

        /// <summary>
        /// Handles one incoming PDU for the client update operations, with the same rules as the
        /// persistence dispatcher: the reject code for a null argument or unknown operation,
        /// InvokeParseResult's value for requests, and 0 for the two event operations.
        /// </summary>
        public long OnInvokeENetUC_ClientUpdateROSE(InvokePDU invoke)
        {
            long ret = ROSE_REJECT_UNKNOWNOPERATION;
            // As in the persistence dispatcher, non-integer text throws here before any case is
            // matched.
            int operation = int.Parse(invoke.operationValue.ToString());
            // A missing argument is rejected before any decoding, whatever the operation.
            if (invoke.argument == null)
                return ret;

            // A fresh buffer for this PDU only; no decode state carries over between calls.
            Asn1BerDecodeBuffer buffer = new Asn1BerDecodeBuffer(invoke.argument.mValue);
            switch (operation)
            {
                // Request case: decode, start timing, call the virtual hook, convert through
                // InvokeParseResult, log elapsed ms.
                case OPID_asnACUGetSoftInfoLocations:
                {
                    AsnACUGetSoftInfoLocationsArgument argument = new AsnACUGetSoftInfoLocationsArgument();
                    AsnACUGetSoftInfoLocationsResult result = new AsnACUGetSoftInfoLocationsResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode(buffer);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnACUGetSoftInfoLocations InvokeID:" + invoke.invokeID.mValue.ToString());
                    InvokeResult invokeResult = OnInvoke_asnACUGetSoftInfoLocations(argument, result, error);
                    ret = InvokeParseResult(invokeResult, OPID_asnACUGetSoftInfoLocations, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnACUGetSoftInfoLocations InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end - start).TotalMilliseconds);
                    break;
                }
                // The constant is spelled Getfilelist while the argument and result types use
                // GetFileList; both refer to the same operation in this case.
                case OPID_asnACUGetfilelist:
                {
                    AsnACUGetFileListArgument argument = new AsnACUGetFileListArgument();
                    AsnACUGetFileListResult result = new AsnACUGetFileListResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode(buffer);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnACUGetfilelist InvokeID:" + invoke.invokeID.mValue.ToString());
                    InvokeResult invokeResult = OnInvoke_asnACUGetfilelist(argument, result, error);
                    ret = InvokeParseResult(invokeResult, OPID_asnACUGetfilelist, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnACUGetfilelist InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end - start).TotalMilliseconds);
                    break;
                }
                // GetFile: same request sequence with its own typed argument and result.
                case OPID_asnACUGetFile:
                {
                    AsnACUGetFileArgument argument = new AsnACUGetFileArgument();
                    AsnACUGetFileResult result = new AsnACUGetFileResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode(buffer);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnACUGetFile InvokeID:" + invoke.invokeID.mValue.ToString());
                    InvokeResult invokeResult = OnInvoke_asnACUGetFile(argument, result, error);
                    ret = InvokeParseResult(invokeResult, OPID_asnACUGetFile, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnACUGetFile InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end - start).TotalMilliseconds);
                    break;
                }
                // GetOemInformation: same request sequence.
                case OPID_asnACUGetOemInformation:
                {
                    AsnACUGetOemInformationArgument argument = new AsnACUGetOemInformationArgument();
                    AsnACUGetOemInformationResult result = new AsnACUGetOemInformationResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode(buffer);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnACUGetOemInformation InvokeID:" + invoke.invokeID.mValue.ToString());
                    InvokeResult invokeResult = OnInvoke_asnACUGetOemInformation(argument, result, error);
                    ret = InvokeParseResult(invokeResult, OPID_asnACUGetOemInformation, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnACUGetOemInformation InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end - start).TotalMilliseconds);
                    break;
                }
                // CheckUpdateNow: same request sequence.
                case OPID_asnACUCheckUpdateNow:
                {
                    AsnACUCheckUpdateNowArgument argument = new AsnACUCheckUpdateNowArgument();
                    AsnACUCheckUpdateNowResult result = new AsnACUCheckUpdateNowResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode(buffer);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnACUCheckUpdateNow InvokeID:" + invoke.invokeID.mValue.ToString());
                    InvokeResult invokeResult = OnInvoke_asnACUCheckUpdateNow(argument, result, error);
                    ret = InvokeParseResult(invokeResult, OPID_asnACUCheckUpdateNow, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnACUCheckUpdateNow InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end - start).TotalMilliseconds);
                    break;
                }
                // Event case: decoded and raised with no reply objects; timing starts before
                // Decode.
                case OPID_asnACUOnFileChunk:
                {
                    AsnACUOnFileChunkArgument argument = new AsnACUOnFileChunkArgument();
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnACUOnFileChunk InvokeID:" + invoke.invokeID.mValue.ToString());
                    argument.Decode(buffer);
                    OnEvent_asnACUOnFileChunk(argument);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnACUOnFileChunk InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end - start).TotalMilliseconds);
                    // File-chunk events always report 0 here.
                    ret = 0L;
                    break;
                }
                // The operation constant says SetNewStatus while the decoded type is
                // AsnACUOnNewStatusArgument; this case joins the two.
                case OPID_asnACUOnSetNewStatus:
                {
                    AsnACUOnNewStatusArgument argument = new AsnACUOnNewStatusArgument();
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnACUOnSetNewStatus InvokeID:" + invoke.invokeID.mValue.ToString());
                    argument.Decode(buffer);
                    OnEvent_asnACUOnSetNewStatus(argument);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnACUOnSetNewStatus InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end - start).TotalMilliseconds);
                    // Status events also always report 0.
                    ret = 0L;
                    break;
                }
            }
            // The reject code, InvokeParseResult's value, or 0 for an event.
            return ret;
        }

        /// <summary>
        /// Outgoing GetSoftInfoLocations: forwards to AsnInvoke with iTimeout passed unchanged;
        /// result and error belong to the caller.
        /// </summary>
        public long Invoke_asnACUGetSoftInfoLocations(AsnACUGetSoftInfoLocationsArgument argument, AsnACUGetSoftInfoLocationsResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnACUGetSoftInfoLocations);
        }

        /// <summary>
        /// Outgoing GetFileList; same forwarding.
        /// </summary>
        public long Invoke_asnACUGetfilelist(AsnACUGetFileListArgument argument, AsnACUGetFileListResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnACUGetfilelist);
        }

        /// <summary>
        /// Outgoing GetFile; same forwarding.
        /// </summary>
        public long Invoke_asnACUGetFile(AsnACUGetFileArgument argument, AsnACUGetFileResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnACUGetFile);
        }

        /// <summary>
        /// Outgoing GetOemInformation; same forwarding.
        /// </summary>
        public long Invoke_asnACUGetOemInformation(AsnACUGetOemInformationArgument argument, AsnACUGetOemInformationResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnACUGetOemInformation);
        }

        /// <summary>
        /// Outgoing CheckUpdateNow; same forwarding.
        /// </summary>
        public long Invoke_asnACUCheckUpdateNow(AsnACUCheckUpdateNowArgument argument, AsnACUCheckUpdateNowResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnACUCheckUpdateNow);
        }

        /// <summary>
        /// Sends a file-chunk event through AsnEvent; no result object or timeout is involved.
        /// </summary>
        public long Event_asnACUOnFileChunk(AsnACUOnFileChunkArgument argument)
        {
            return AsnEvent(argument, OPID_asnACUOnFileChunk);
        }

        /// <summary>
        /// Sends a new-status event through AsnEvent, using the OnSetNewStatus operation id.
        /// </summary>
        public long Event_asnACUOnSetNewStatus(AsnACUOnNewStatusArgument argument)
        {
            return AsnEvent(argument, OPID_asnACUOnSetNewStatus);
        }

        /// <summary>
        /// Default GetSoftInfoLocations hook; rejects until a subclass overrides it.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnACUGetSoftInfoLocations(AsnACUGetSoftInfoLocationsArgument argument, AsnACUGetSoftInfoLocationsResult result, AsnRequestError error)
        {
            return InvokeResult.returnReject;
        }

        /// <summary>
        /// Default file-list hook; rejects, leaving result and error as they were allocated.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnACUGetfilelist(AsnACUGetFileListArgument argument, AsnACUGetFileListResult result, AsnRequestError error)
        {
            return InvokeResult.returnReject;
        }
    }
}
