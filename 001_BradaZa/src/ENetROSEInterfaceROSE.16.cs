/*
 * Declares the numeric operation IDs for a set of journal and MCU operations and uses them in both
 * directions. Outgoing Event_ and Invoke_ wrappers tag an argument with its ID and hand it to the
 * inherited AsnEvent or AsnInvoke. OnInvokeENetUC_MCUROSE reads an incoming invoke's ID, decodes
 * its octet-string argument and routes it by ID. Request-style IDs go to virtual OnInvoke_ hooks
 * whose outcome InvokeParseResult turns into a code, while notification-style IDs are decoded and
 * passed to .NET event subscribers through private OnEvent_ raisers. Each raiser marshals to a
 * subscriber's thread through ISynchronizeInvoke when needed, and logs a subscriber's exception
 * instead of letting it propagate.
 */
using System;
using System.ComponentModel;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;

namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        /// <summary>
        /// These constants are the contract shared by the sending wrappers and the incoming switch,
        /// so changing one changes the number on the wire for both paths at once. The values are
        /// not contiguous (2109, 2170, 2119), so only an exact match selects an operation.
        /// </summary>
        public const int OPID_asnJournalEntryChanged = 2109;
        public const int OPID_asnJournalEntryListChanged = 2170;
        public const int OPID_asnUpdateJournal = 2119;
        /// <summary>
        /// Among the MCU IDs, 1850 to 1853 and 1855 are handled below as notifications that raise
        /// events. 1801 to 1804 and 1854 are handled as requests that call an OnInvoke_ hook and
        /// produce a reply code.
        /// </summary>
        public const int OPID_asnMCUServerStatus = 1851;
        public const int OPID_asnMCUCreatePipeline = 1801;
        public const int OPID_asnMCUCreateMediaElement = 1802;
        public const int OPID_asnMCUElementProcessAnswer = 1803;
        public const int OPID_asnMCUElementRenegotiate = 1804;
        public const int OPID_asnMCUiceCandidate = 1850;
        public const int OPID_asnMCURemovePipeline = 1852;
        public const int OPID_asnMCUError = 1853;
        /// <summary>
        /// 1854 is a request whose result type, AsnMCUElementGetStatsResult, is also the payload of
        /// the unsolicited 1855 notification.
        /// </summary>
        public const int OPID_asnMCUElementGetStats = 1854;
        public const int OPID_asnMCUElementStatsEvent = 1855;

        #region ENetClient

        /// <summary>
        /// No result or error object is involved, unlike the Invoke_ wrappers. The argument and its
        /// ID go to the inherited AsnEvent, and its long return code is passed back unchanged.
        /// </summary>
        public long Event_asnJournalEntryChanged(AsnJournalEntryChangedArgument argument)
        {
            return AsnEvent(argument, OPID_asnJournalEntryChanged);
        }
        /// <summary>
        /// The parameter type is AsnJournalEntryChangedListArgument, not the single-entry argument
        /// type used under 2109. Each ID must be sent with the payload type its receiver decodes
        /// for that ID.
        /// </summary>
        public long Event_asnJournalEntryListChanged(AsnJournalEntryChangedListArgument argument)
        {
            return AsnEvent(argument, OPID_asnJournalEntryListChanged);
        }
        public long Event_asnUpdateJournal(AsnUpdateJournalArgument argument)
        {
            return AsnEvent(argument, OPID_asnUpdateJournal);
        }
        /// <summary>
        /// Each default hook returns ReturnBaseOperationNotSupported and leaves result and error
        /// untouched. A subclass that supports the operation overrides the hook, fills result or
        /// error, and returns the InvokeResult that describes the outcome.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnGetOfflineJournal(
            AsnGetOfflineJournalArgument argument, AsnGetOfflineJournalResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }
        public virtual InvokeResult OnInvoke_asnGetJournalEntries(
            AsnGetJournalEntriesArgument argument, AsnGetJournalEntriesResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }
        public virtual InvokeResult OnInvoke_asnUpdateCallAndJournalContactAndNumber(
            AsnUpdateCallAndJournalContactAndNumberArgument argument, AsnUpdateCallAndJournalContactAndNumberResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }
        public virtual InvokeResult OnInvoke_asnUpdateJournalMemo(
            AsnUpdateJournalMemoArgument argument, AsnUpdateJournalMemoResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }
        public virtual InvokeResult OnInvoke_asnUpdateJournalProject(
            AsnUpdateJournalProjectArgument argument, AsnUpdateJournalProjectResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }
        public virtual InvokeResult OnInvoke_asnUpdateJournalReadFlag(
            AsnUpdateJournalReadFlagArgument argument, AsnUpdateJournalReadFlagResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }
        public virtual InvokeResult OnInvoke_asnUpdateJournalSubject(
            AsnUpdateJournalSubjectArgument argument, AsnUpdateJournalSubjectResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }
        /// <summary>
        /// Like the other journal hooks, this does nothing until a subclass overrides it. The
        /// result object is supplied by the caller, so an override fills it in place rather than
        /// returning a new one.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnGetJournalEntriesCount(
            AsnGetJournalEntriesCountArgument argument, AsnGetJournalEntriesCountResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }
        public virtual InvokeResult OnInvoke_asnJournalEntryGet(
            AsnJournalEntryGetArgument argument, AsnJournalEntryGetResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }
        public virtual InvokeResult OnInvoke_asnJournalSubscribeEvents(
            AsnJournalSubscribeEventsArgument argument, AsnJournalSubscribeEventsResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }
        public virtual InvokeResult OnInvoke_asnJournalGetSettings(
            AsnJournalGetSettingsArgument argument, AsnJournalGetSettingsResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }
        public virtual InvokeResult OnInvoke_asnDeleteJournalEntries(
            AsnDeleteJournalEntriesArgument argument, AsnDeleteJournalEntriesResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }
        public virtual InvokeResult OnInvoke_asnMarkAllJournalEntriesAsRead(
            AsnMarkAllJournalEntriesAsReadArgument argument, AsnMarkAllJournalEntriesAsReadResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }

        /// <summary>
        /// Handlers are called with this instance as sender and the decoded argument. The event is
        /// raised by the method below, which calls each handler separately.
        /// </summary>
        public event asnUpdateCallLocalContact UpdateCallLocalContact;
        /// <summary>
        /// All nine OnEvent_ raisers in this class follow this pattern: snapshot the delegate, walk
        /// its invocation list, marshal per subscriber when required, and log any exception so the
        /// remaining subscribers still run.
        /// </summary>
        void OnEvent_asnUpdateCallLocalContact(AsnUpdateCallLocalContactArgument argument)
        {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the loop cannot leave a null to be invoked.
            asnUpdateCallLocalContact _event = this.UpdateCallLocalContact;
            if (_event != null)
            {
                // GetInvocationList yields one delegate per subscription, in subscription order.
                // Calling them one at a time lets a throwing handler be caught without skipping
                // the handlers after it.
                foreach (asnUpdateCallLocalContact subscriber in _event.GetInvocationList())
                {
                    // Target is null for a static handler, and "as" yields null for any target
                    // that does not implement ISynchronizeInvoke. In both cases the else branch
                    // calls the handler directly on the current thread.
                    ISynchronizeInvoke _obj = subscriber.Target as ISynchronizeInvoke;
                    try
                    {
                        // Invoke is synchronous, so the raiser waits until the handler has run on
                        // the owning thread. The object array must match the delegate's (sender,
                        // argument) parameters.
                        if (_obj != null && _obj.InvokeRequired)
                            _obj.Invoke(subscriber, new object[] { this, argument });
                        else
                            subscriber(this, argument);
                    }
                    catch (Exception error)
                    {
                        // The exception is logged under the raiser's name and swallowed, and the
                        // loop moves on to the next subscriber. Callers of the raiser therefore
                        // never see a handler's failure.
                        m_Log.ErrorException(@"OnEvent_asnUpdateCallLocalContact", error);
                    }
                }
            }
        }
        
        public event asnJournalEntryChanged JournalEntryChanged;
        /// <summary>
        /// Same snapshot, per-subscriber marshaling and logged-exception pattern as
        /// OnEvent_asnUpdateCallLocalContact.
        /// </summary>
        void OnEvent_asnJournalEntryChanged(AsnJournalEntryChangedArgument argument)
        {
            asnJournalEntryChanged _event = this.JournalEntryChanged;
            if (_event != null)
            {
                foreach (asnJournalEntryChanged subscriber in _event.GetInvocationList())
                {
                    ISynchronizeInvoke _obj = subscriber.Target as ISynchronizeInvoke;
                    try
                    {
                        if (_obj != null && _obj.InvokeRequired)
                            _obj.Invoke(subscriber, new object[] { this, argument });
                        else
                            subscriber(this, argument);
                    }
                    catch (Exception error)
                    {
                        m_Log.ErrorException(@"OnEvent_asnJournalEntryChanged", error);
                    }
                }
            }
        }
        
        public event asnJournalEntryListChanged JournalEntryListChanged;
        /// <summary>
        /// The argument type is the list form, matching what Event_asnJournalEntryListChanged sends
        /// under 2170.
        /// </summary>
        void OnEvent_asnJournalEntryListChanged(AsnJournalEntryChangedListArgument argument)
        {
            asnJournalEntryListChanged _event = this.JournalEntryListChanged;
            if (_event != null)
            {
                foreach (asnJournalEntryListChanged subscriber in _event.GetInvocationList())
                {
                    ISynchronizeInvoke _obj = subscriber.Target as ISynchronizeInvoke;
                    try
                    {
                        if (_obj != null && _obj.InvokeRequired)
                            _obj.Invoke(subscriber, new object[] { this, argument });
                        else
                            subscriber(this, argument);
                    }
                    catch (Exception error)
                    {
                        m_Log.ErrorException(@"OnEvent_asnJournalEntryListChanged", error);
                    }
                }
            }
        }
        
        public event asnUpdateJournal UpdateJournal;
        /// <summary>
        /// Same raising pattern as the other journal raisers, carrying an AsnUpdateJournalArgument.
        /// </summary>
        void OnEvent_asnUpdateJournal(AsnUpdateJournalArgument argument)
        {
            asnUpdateJournal _event = this.UpdateJournal;
            if (_event != null)
            {
                foreach (asnUpdateJournal subscriber in _event.GetInvocationList())
                {
                    ISynchronizeInvoke _obj = subscriber.Target as ISynchronizeInvoke;
                    try
                    {
                        if (_obj != null && _obj.InvokeRequired)
                            _obj.Invoke(subscriber, new object[] { this, argument });
                        else
                            subscriber(this, argument);
                    }
                    catch (Exception error)
                    {
                        m_Log.ErrorException(@"OnEvent_asnUpdateJournal", error);
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches one incoming invoke by its operation ID and returns a long code. The code is
        /// 256 when nothing is dispatched, InvokeParseResult's value for request IDs, and 0 for
        /// notification IDs. Exceptions from parsing, casting or decoding are not caught here and
        /// reach the caller.
        /// </summary>
        public long OnInvokeENetUC_MCUROSE(InvokePDU invoke)
        {
            // 256 survives in two cases: a null argument, or an ID with no case below. Every
            // matched case overwrites it.
            long code = 256;

            // The ID is parsed from operationValue's string form. If that text is not a whole
            // number within int range, int.Parse throws before any dispatch. For example, a value
            // that prints as "1850" becomes 1850 and selects the ICE candidate notification case.
            int operationID = int.Parse(invoke.operationValue.ToString());
            // This check runs before the octet-string cast, so a missing argument returns 256
            // without decoding anything. That also applies to IDs that do have a case, so no hook
            // or event runs.
            if (invoke.argument == null) return code;
            // The argument must be an Asn1OctetString, whose mValue bytes back the single decoder
            // that the chosen case reads from. The decoder is built even when no case matches, and
            // is then left unused.
            Asn1BerDecodeBuffer decoder = new Asn1BerDecodeBuffer(((Asn1OctetString)invoke.argument).mValue);
            // IDs without a case, such as the journal IDs 2109, 2170 and 2119, skip the switch and
            // return 256.
            switch (operationID)
            {
                // Request flow: create the argument, result and error objects, decode the
                // argument, call the overridable hook, and let InvokeParseResult turn the hook's
                // verdict into the returned code.
                case OPID_asnMCUCreatePipeline:
                    {
                        AsnMCUCreatePipelineArgument argument = new AsnMCUCreatePipelineArgument();
                        AsnMCUCreatePipelineResult result = new AsnMCUCreatePipelineResult();
                        AsnRequestError error = new AsnRequestError();
                        // Decoding happens before the first timestamp, so the logged duration
                        // covers only the hook and InvokeParseResult. A decode failure throws out
                        // of the method before the hook is called.
                        argument.Decode(decoder);
                        // UtcNow is read at both ends, so a change to the local clock's offset
                        // does not distort the measured interval.
                        DateTime currentTimeInvoke = DateTime.UtcNow;
                        // The guard means the string building and the invokeID cast to Asn1Integer
                        // run only when debug logging is enabled.
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCUCreatePipeline InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        // Unless a subclass overrides the hook, the default returns
                        // ReturnBaseOperationNotSupported and this request becomes a not-supported
                        // outcome.
                        InvokeResult parsingresult = OnInvoke_asnMCUCreatePipeline(argument, result, error);
                        // InvokeParseResult receives the verdict, the operation ID, the original
                        // invokeID and both the result and error objects. Its long return becomes
                        // this method's return value.
                        code = InvokeParseResult(parsingresult, OPID_asnMCUCreatePipeline, invoke.invokeID, result, error);
                        DateTime currentTimeResult = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Example: invokeID 7 with 3.25 ms between the two timestamps logs
                            // "asnMCUCreatePipeline InvokeID:7 3.25ms". TotalMilliseconds is a
                            // double, so fractions are kept.
                            m_Log.Debug(@"asnMCUCreatePipeline InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (currentTimeResult - currentTimeInvoke).TotalMilliseconds);
                        }
                    }
                    break;
                // Same request shape as the create-pipeline case; only the types, the ID and the
                // hook differ.
                case OPID_asnMCUCreateMediaElement:
                    {
                        AsnMCUCreateMediaElementArgument argument = new AsnMCUCreateMediaElementArgument();
                        AsnMCUCreateMediaElementResult result = new AsnMCUCreateMediaElementResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(decoder);
                        DateTime currentTimeInvoke = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCUCreateMediaElement InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        InvokeResult parsingresult = OnInvoke_asnMCUCreateMediaElement(argument, result, error);
                        code = InvokeParseResult(parsingresult, OPID_asnMCUCreateMediaElement, invoke.invokeID, result, error);
                        DateTime currentTimeResult = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCUCreateMediaElement InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (currentTimeResult - currentTimeInvoke).TotalMilliseconds);
                        }
                    }
                    break;
                // Same request shape, routed to OnInvoke_asnMCUElementProcessAnswer under ID 1803.
                case OPID_asnMCUElementProcessAnswer:
                    {
                        AsnMCUElementProcessAnswerArgument argument = new AsnMCUElementProcessAnswerArgument();
                        AsnMCUElementProcessAnswerResult result = new AsnMCUElementProcessAnswerResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(decoder);
                        DateTime currentTimeInvoke = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCUElementProcessAnswer InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        InvokeResult parsingresult = OnInvoke_asnMCUElementProcessAnswer(argument, result, error);
                        code = InvokeParseResult(parsingresult, OPID_asnMCUElementProcessAnswer, invoke.invokeID, result, error);
                        DateTime currentTimeResult = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCUElementProcessAnswer InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (currentTimeResult - currentTimeInvoke).TotalMilliseconds);
                        }
                    }
                    break;
                // Same request shape, routed to OnInvoke_asnMCUElementRenegotiate under ID 1804.
                case OPID_asnMCUElementRenegotiate:
                    {
                        AsnMCUElementRenegotiateArgument argument = new AsnMCUElementRenegotiateArgument();
                        AsnMCUElementRenegotiateResult result = new AsnMCUElementRenegotiateResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(decoder);
                        DateTime currentTimeInvoke = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCUElementRenegotiate InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        InvokeResult parsingresult = OnInvoke_asnMCUElementRenegotiate(argument, result, error);
                        code = InvokeParseResult(parsingresult, OPID_asnMCUElementRenegotiate, invoke.invokeID, result, error);
                        DateTime currentTimeResult = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCUElementRenegotiate InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (currentTimeResult - currentTimeInvoke).TotalMilliseconds);
                        }
                    }
                    break;
                // A request whose hook fills an AsnMCUElementGetStatsResult, the same type the
                // 1855 case decodes as a notification payload.
                case OPID_asnMCUElementGetStats:
                    {
                        AsnMCUElementGetStatsArgument argument = new AsnMCUElementGetStatsArgument();
                        AsnMCUElementGetStatsResult result = new AsnMCUElementGetStatsResult();
                        AsnRequestError error = new AsnRequestError();
                        argument.Decode(decoder);
                        DateTime currentTimeInvoke = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCUElementGetStats InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        InvokeResult parsingresult = OnInvoke_asnMCUElementGetStats(argument, result, error);
                        code = InvokeParseResult(parsingresult, OPID_asnMCUElementGetStats, invoke.invokeID, result, error);
                        DateTime currentTimeResult = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCUElementGetStats InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (currentTimeResult - currentTimeInvoke).TotalMilliseconds);
                        }
                    }
                    break;
                // Notification flow: only an argument is created, no hook or InvokeParseResult is
                // involved, and subscribers are notified directly.
                case OPID_asnMCUServerStatus:
                    {
                        AsnMCUServerStatusArgument argument = new AsnMCUServerStatusArgument();
                        // Here the first timestamp is taken before decoding, so the logged time
                        // includes decoding plus every subscriber's run time, including time spent
                        // waiting on marshaled Invoke calls.
                        DateTime currentTimeInvoke = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCUServerStatus InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        argument.Decode(decoder);
                        // The raiser catches handler exceptions itself, so control reaches the
                        // code assignment even when a subscriber throws.
                        OnEvent_asnMCUServerStatus(argument);
                        DateTime currentTimeResult = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCUServerStatus InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (currentTimeResult - currentTimeInvoke).TotalMilliseconds);
                        }
                        // 0 is returned whether there were subscribers or not. Only an exception
                        // during decoding skips this assignment and leaves the method.
                        code = 0;
                    }
                    break;
                // Same notification shape, decoding an AsnMCUiceCandidateArgument and raising
                // MCUiceCandidate.
                case OPID_asnMCUiceCandidate:
                    {
                        AsnMCUiceCandidateArgument argument = new AsnMCUiceCandidateArgument();
                        DateTime currentTimeInvoke = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCUiceCandidate InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        argument.Decode(decoder);
                        OnEvent_asnMCUiceCandidate(argument);
                        DateTime currentTimeResult = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCUiceCandidate InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (currentTimeResult - currentTimeInvoke).TotalMilliseconds);
                        }
                        code = 0;
                    }
                    break;
                // Same notification shape for ID 1852, raising MCURemovePipeline.
                case OPID_asnMCURemovePipeline:
                    {
                        AsnMCURemovePipelineArgument argument = new AsnMCURemovePipelineArgument();
                        DateTime currentTimeInvoke = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCURemovePipeline InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        argument.Decode(decoder);
                        OnEvent_asnMCURemovePipeline(argument);
                        DateTime currentTimeResult = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCURemovePipeline InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (currentTimeResult - currentTimeInvoke).TotalMilliseconds);
                        }
                        code = 0;
                    }
                    break;
                // Same notification shape for ID 1853, raising MCUError.
                case OPID_asnMCUError:
                    {
                        AsnMCUErrorArgument argument = new AsnMCUErrorArgument();
                        DateTime currentTimeInvoke = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCUError InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        argument.Decode(decoder);
                        OnEvent_asnMCUError(argument);
                        DateTime currentTimeResult = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCUError InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (currentTimeResult - currentTimeInvoke).TotalMilliseconds);
                        }
                        code = 0;
                    }
                    break;
                // Notification 1855 decodes into AsnMCUElementGetStatsResult, the result type of
                // the 1854 request, and raises MCUElementStatsEvent with it.
                case OPID_asnMCUElementStatsEvent:
                    {
                        AsnMCUElementGetStatsResult argument = new AsnMCUElementGetStatsResult();
                        DateTime currentTimeInvoke = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCUElementStatsEvent InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        }
                        argument.Decode(decoder);
                        OnEvent_asnMCUElementStatsEvent(argument);
                        DateTime currentTimeResult = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug(@"asnMCUElementStatsEvent InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (currentTimeResult - currentTimeInvoke).TotalMilliseconds);
                        }
                        code = 0;
                    }
                    break;
            }
            // This is 256, 0 or InvokeParseResult's value, depending on which path was taken
            // above.
            return code;
        }

        /// <summary>
        /// The caller creates the result and error objects and passes them in along with iTimeout.
        /// The five request wrappers differ only in types and ID, and AsnInvoke's long code is
        /// returned as is.
        /// </summary>
        public long Invoke_asnMCUCreatePipeline(AsnMCUCreatePipelineArgument argument, AsnMCUCreatePipelineResult result, AsnRequestError error, Int32 iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnMCUCreatePipeline);
        }
        public long Invoke_asnMCUCreateMediaElement(AsnMCUCreateMediaElementArgument argument, AsnMCUCreateMediaElementResult result, AsnRequestError error, Int32 iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnMCUCreateMediaElement);
        }
        public long Invoke_asnMCUElementProcessAnswer(AsnMCUElementProcessAnswerArgument argument, AsnMCUElementProcessAnswerResult result, AsnRequestError error, Int32 iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnMCUElementProcessAnswer);
        }
        public long Invoke_asnMCUElementRenegotiate(AsnMCUElementRenegotiateArgument argument, AsnMCUElementRenegotiateResult result, AsnRequestError error, Int32 iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnMCUElementRenegotiate);
        }
        /// <summary>
        /// It sends ID 1854, the same ID the dispatch switch routes to
        /// OnInvoke_asnMCUElementGetStats, so the sending and dispatching paths agree on the
        /// number.
        /// </summary>
        public long Invoke_asnMCUElementGetStats(AsnMCUElementGetStatsArgument argument, AsnMCUElementGetStatsResult result, AsnRequestError error, Int32 iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnMCUElementGetStats);
        }
        /// <summary>
        /// The MCU notification senders mirror the notification cases of the dispatch switch: each
        /// passes its argument and ID to AsnEvent with no result or error object.
        /// </summary>
        public long Event_asnMCUServerStatus(AsnMCUServerStatusArgument argument)
        {
            return AsnEvent(argument, OPID_asnMCUServerStatus);
        }
        public long Event_asnMCUiceCandidate(AsnMCUiceCandidateArgument argument)
        {
            return AsnEvent(argument, OPID_asnMCUiceCandidate);
        }
        public long Event_asnMCURemovePipeline(AsnMCURemovePipelineArgument argument)
        {
            return AsnEvent(argument, OPID_asnMCURemovePipeline);
        }
        public long Event_asnMCUError(AsnMCUErrorArgument argument)
        {
            return AsnEvent(argument, OPID_asnMCUError);
        }
        /// <summary>
        /// Takes AsnMCUElementGetStatsResult, the type the 1855 dispatch case decodes, so the sent
        /// payload and the decoded one have the same shape.
        /// </summary>
        public long Event_asnMCUElementStatsEvent(AsnMCUElementGetStatsResult argument)
        {
            return AsnEvent(argument, OPID_asnMCUElementStatsEvent);
        }
        /// <summary>
        /// These five hooks are called from the request cases of OnInvokeENetUC_MCUROSE. If a hook
        /// is not overridden, its request always reaches InvokeParseResult as
        /// ReturnBaseOperationNotSupported.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnMCUCreatePipeline(
            AsnMCUCreatePipelineArgument argument, AsnMCUCreatePipelineResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }
        public virtual InvokeResult OnInvoke_asnMCUCreateMediaElement(
            AsnMCUCreateMediaElementArgument argument, AsnMCUCreateMediaElementResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }
        public virtual InvokeResult OnInvoke_asnMCUElementProcessAnswer(
            AsnMCUElementProcessAnswerArgument argument, AsnMCUElementProcessAnswerResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }
        public virtual InvokeResult OnInvoke_asnMCUElementRenegotiate(
            AsnMCUElementRenegotiateArgument argument, AsnMCUElementRenegotiateResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }
        /// <summary>
        /// An override fills the supplied result, whose type is also what MCUElementStatsEvent
        /// subscribers receive for 1855 notifications.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnMCUElementGetStats(
            AsnMCUElementGetStatsArgument argument, AsnMCUElementGetStatsResult result, AsnRequestError error)
        {
            return InvokeResult.ReturnBaseOperationNotSupported;
        }

        public event asnMCUServerStatus MCUServerStatus;
        /// <summary>
        /// Raised from the 1851 case after decoding, with the same snapshot, marshaling and
        /// exception-logging pattern as the journal raisers.
        /// </summary>
        void OnEvent_asnMCUServerStatus(AsnMCUServerStatusArgument argument)
        {
            asnMCUServerStatus _event = this.MCUServerStatus;
            if (_event != null)
            {
                foreach (asnMCUServerStatus subscriber in _event.GetInvocationList())
                {
                    ISynchronizeInvoke _obj = subscriber.Target as ISynchronizeInvoke;
                    try
                    {
                        if (_obj != null && _obj.InvokeRequired)
                            _obj.Invoke(subscriber, new object[] { this, argument });
                        else
                            subscriber(this, argument);
                    }
                    catch (Exception error)
                    {
                        m_Log.ErrorException(@"OnEvent_asnMCUServerStatus", error);
                    }
                }
            }
        }
        
        public event asnMCUiceCandidate MCUiceCandidate;
        /// <summary>
        /// Raised from the 1850 case. Handlers marshaled through ISynchronizeInvoke block the
        /// dispatching thread until they finish.
        /// </summary>
        void OnEvent_asnMCUiceCandidate(AsnMCUiceCandidateArgument argument)
        {
            asnMCUiceCandidate _event = this.MCUiceCandidate;
            if (_event != null)
            {
                foreach (asnMCUiceCandidate subscriber in _event.GetInvocationList())
                {
                    ISynchronizeInvoke _obj = subscriber.Target as ISynchronizeInvoke;
                    try
                    {
                        if (_obj != null && _obj.InvokeRequired)
                            _obj.Invoke(subscriber, new object[] { this, argument });
                        else
                            subscriber(this, argument);
                    }
                    catch (Exception error)
                    {
                        m_Log.ErrorException(@"OnEvent_asnMCUiceCandidate", error);
                    }
                }
            }
        }
        
        public event asnMCURemovePipeline MCURemovePipeline;
        /// <summary>
        /// Raised from the 1852 case, with each handler's exception logged under this method's
        /// name.
        /// </summary>
        void OnEvent_asnMCURemovePipeline(AsnMCURemovePipelineArgument argument)
        {
            asnMCURemovePipeline _event = this.MCURemovePipeline;
            if (_event != null)
            {
                foreach (asnMCURemovePipeline subscriber in _event.GetInvocationList())
                {
                    ISynchronizeInvoke _obj = subscriber.Target as ISynchronizeInvoke;
                    try
                    {
                        if (_obj != null && _obj.InvokeRequired)
                            _obj.Invoke(subscriber, new object[] { this, argument });
                        else
                            subscriber(this, argument);
                    }
                    catch (Exception error)
                    {
                        m_Log.ErrorException(@"OnEvent_asnMCURemovePipeline", error);
                    }
                }
            }
        }
        
        public event asnMCUError MCUError;
        /// <summary>
        /// Raised from the 1853 case. Its argument arrives as an event payload, not through the
        /// AsnRequestError objects that request hooks fill.
        /// </summary>
        void OnEvent_asnMCUError(AsnMCUErrorArgument argument)
        {
            asnMCUError _event = this.MCUError;
            if (_event != null)
            {
                foreach (asnMCUError subscriber in _event.GetInvocationList())
                {
                    ISynchronizeInvoke _obj = subscriber.Target as ISynchronizeInvoke;
                    try
                    {
                        if (_obj != null && _obj.InvokeRequired)
                            _obj.Invoke(subscriber, new object[] { this, argument });
                        else
                            subscriber(this, argument);
                    }
                    catch (Exception error)
                    {
                        m_Log.ErrorException(@"OnEvent_asnMCUError", error);
                    }
                }
            }
        }
        
        public event asnMCUElementStatsEvent MCUElementStatsEvent;
        /// <summary>
        /// Raised from the 1855 case, carrying the stats result type as its argument, with the same
        /// per-subscriber handling as the other raisers.
        /// </summary>
        void OnEvent_asnMCUElementStatsEvent(AsnMCUElementGetStatsResult argument)
        {
            asnMCUElementStatsEvent _event = this.MCUElementStatsEvent;
            if (_event != null)
            {
                foreach (asnMCUElementStatsEvent subscriber in _event.GetInvocationList())
                {
                    ISynchronizeInvoke _obj = subscriber.Target as ISynchronizeInvoke;
                    try
                    {
                        if (_obj != null && _obj.InvokeRequired)
                            _obj.Invoke(subscriber, new object[] { this, argument });
                        else
                            subscriber(this, argument);
                    }
                    catch (Exception error)
                    {
                        m_Log.ErrorException(@"OnEvent_asnMCUElementStatsEvent", error);
                    }
                }
            }
        }
        #endregion ENetClient

    }
}
