/*
 * Sends and receives agent and appointment operations over a ROSE-style channel in three
 * directions. Outgoing requests (Invoke_) and outgoing events (Event_) each pass their typed
 * argument and a fixed OPID constant to the base helpers AsnInvoke or AsnEvent. Incoming
 * appointment requests enter through OnInvokeENetUC_AppointmentsROSE. It BER-decodes the argument
 * according to the operation id, hands it to an overridable OnInvoke_ handler, and turns the
 * handler's InvokeResult into the return code through InvokeParseResult. Every OnInvoke_ handler
 * shown rejects by default, so a derived class must override the ones it supports, and agent
 * events raised through the private OnEvent_ methods are passed to subscribers one at a time.
 */
using System;
using System.ComponentModel;
using IxmeRen;

namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        #region Invoke - request opertions from external party
        /// <summary>
        /// Each Invoke_ wrapper in this region differs only in its argument and result types and
        /// its operation id. The caller supplies the result and error objects and the timeout, and
        /// the long from AsnInvoke is returned unchanged.
        /// </summary>
        public long Invoke_asnAgentBroadcastConfirm(AsnAgentBroadcastConfirmArgument argument, AsnAgentBroadcastConfirmResult result, AsnRequestError error,  int iTimeout)
        { return AsnInvoke(argument, result, error, iTimeout, OPID_asnAgentBroadcastConfirm); }

        public long Invoke_asnAgentBroadcastCheck(AsnAgentBroadcastCheckArgument argument, AsnAgentBroadcastCheckResult result, AsnRequestError error,  int iTimeout)
        { return AsnInvoke(argument, result, error, iTimeout, OPID_asnAgentBroadcastCheck); }

        public long Invoke_asnAgentBlockedRTCGetUsers(AsnAgentBlockedRTCGetUsersArgument argument, AsnAgentBlockedRTCGetUsersResult result, AsnRequestError error,  int iTimeout)
        { return AsnInvoke(argument, result, error, iTimeout, OPID_asnAgentBlockedRTCGetUsers); }

        public long Invoke_asnAgentAnonymousBlockRTC(AsnAgentAnonymousBlockRTCArgument argument, AsnAgentAnonymousBlockRTCResult result, AsnRequestError error,  int iTimeout)
        { return AsnInvoke(argument, result, error, iTimeout, OPID_asnAgentAnonymousBlockRTC); }

        public long Invoke_asnAgentAnonymousUnblockRTC(AsnAgentAnonymousUnblockRTCArgument argument, AsnAgentAnonymousUnblockRTCResult result, AsnRequestError error,  int iTimeout)
        { return AsnInvoke(argument, result, error, iTimeout, OPID_asnAgentAnonymousUnblockRTC); }

        public long Invoke_asnAgentAnonymousIsBlockedRTCForAgent(AsnAgentAnonymousIsBlockedRTCForAgentArgument argument, AsnAgentAnonymousIsBlockedRTCForAgentResult result, AsnRequestError error,  int iTimeout)
        { return AsnInvoke(argument, result, error, iTimeout, OPID_asnAgentAnonymousIsBlockedRTCForAgent); }

        public long Invoke_asnAgentGetAgentGroupsForAnonymous(AsnAgentGetAgentGroupsForAnonymousArgument argument, AsnAgentGetAgentGroupsForAnonymousResult result, AsnRequestError error,  int iTimeout)
        { return AsnInvoke(argument, result, error, iTimeout, OPID_asnAgentGetAgentGroupsForAnonymous); }

        public long Invoke_asnAgentAnonymousGetAgents(AsnAgentAnonymousGetAgentsArgument argument, AsnAgentAnonymousGetAgentsResult result, AsnRequestError error,  int iTimeout)
        { return AsnInvoke(argument, result, error, iTimeout, OPID_asnAgentAnonymousGetAgents); }        
        #endregion
        #region Event - Send events
        /// <summary>
        /// Events carry only an argument, with no result, error or timeout, and AsnEvent receives
        /// the OPID constant that matches the event.
        /// </summary>
        public long Event_asnAgentBroadcastEvent(AsnAgentBroadcastEventArgument argument)
        { return AsnEvent(argument, OPID_asnAgentBroadcastEvent); }

        public long Event_asnAgentNotifyGroupsChanged(AsnAgentNotifyGroupsChangedArgument argument)
        { return AsnEvent(argument, OPID_asnAgentNotifyGroupsChanged); }

        public long Event_asnAgentNotifyStateChanged(AsnAgentNotifyStateChangedArgument argument)
        { return AsnEvent(argument, OPID_asnAgentNotifyStateChanged); }

        public long Event_asnAgentNotifyBlockedRTCChanged(AsnAgentNotifyBlockedRTCChangedArgument argument)
        { return AsnEvent(argument, OPID_asnAgentNotifyBlockedRTCChanged); }        
        #endregion

        #region Invoked OnInvoke functions and virtual implementations
        /// <summary>
        /// Each agent OnInvoke_ default returns InvokeResult.returnReject and leaves result and
        /// error untouched; an override in a derived class replaces that answer for its own
        /// operation only.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnAgentMonitorStart( AsnAgentMonitorStartArgument argument, AsnAgentMonitorStartResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAgentMonitorStop( AsnAgentMonitorStopArgument argument, AsnAgentMonitorStopResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAgentLogin( AsnAgentLoginArgument argument, AsnAgentLoginResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAgentLogoff( AsnAgentLogoffArgument argument, AsnAgentLogoffResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAgentSetState( AsnAgentSetStateArgument argument, AsnAgentSetStateResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAgentSupervisorMonitorStart( AsnAgentSupervisorMonitorStartArgument argument, AsnAgentSupervisorMonitorStartResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAgentSupervisorMonitorStop( AsnAgentSupervisorMonitorStopArgument argument, AsnAgentSupervisorMonitorStopResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAgentBroadcastGetItemsForGroups(AsnAgentBroadcastGetItemsForGroupsArgument argument, AsnAgentBroadcastGetItemsForGroupsResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAgentBroadcastCreate( AsnAgentBroadcastCreateArgument argument, AsnAgentBroadcastCreateResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAgentBroadcastConfirm(AsnAgentBroadcastConfirmArgument argument, AsnAgentBroadcastConfirmResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAgentBroadcastCheck(AsnAgentBroadcastCheckArgument argument, AsnAgentBroadcastCheckResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAgentBlockedRTCGetUsers(AsnAgentBlockedRTCGetUsersArgument argument, AsnAgentBlockedRTCGetUsersResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAgentAnonymousBlockRTC(AsnAgentAnonymousBlockRTCArgument argument, AsnAgentAnonymousBlockRTCResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAgentAnonymousUnblockRTC(AsnAgentAnonymousUnblockRTCArgument argument, AsnAgentAnonymousUnblockRTCResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAgentAnonymousIsBlockedRTCForAgent(AsnAgentAnonymousIsBlockedRTCForAgentArgument argument, AsnAgentAnonymousIsBlockedRTCForAgentResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAgentGetAgentGroupsForAnonymous(AsnAgentGetAgentGroupsForAnonymousArgument argument, AsnAgentGetAgentGroupsForAnonymousResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAgentAnonymousGetAgents(AsnAgentAnonymousGetAgentsArgument argument, AsnAgentAnonymousGetAgentsResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        #endregion

        #region Event - distribute events out to subscribers
        /// <summary>
        /// Subscribers are called by OnEvent_asnAgentBroadcastEvent with this instance as the first
        /// argument and the argument object as the second.
        /// </summary>
        public event asnAgentBroadcastEvent AgentBroadcastEvent;
        /// <summary>
        /// Delivers one argument to each subscriber in subscription order, one after another, and
        /// returns only after every handler has finished, including any that were marshalled to
        /// another thread.
        /// </summary>
        void OnEvent_asnAgentBroadcastEvent(AsnAgentBroadcastEventArgument argument)
        {
            // Copying the field to a local first means a subscriber removed on another thread
            // between the null check and the loop cannot cause a NullReferenceException; handlers
            // added after this line are not called for this argument.
            var funcInvoke = AgentBroadcastEvent;
            if( funcInvoke != null)
            {
                // Walking the invocation list, rather than calling the multicast delegate once,
                // gives each handler its own thread marshalling and its own try/catch.
                foreach(asnAgentBroadcastEvent func in funcInvoke.GetInvocationList())
                {
                    // Target is null for a static handler, so that case skips marshalling; for
                    // instance handlers only targets implementing ISynchronizeInvoke, such as
                    // Windows Forms controls, can be marshalled.
                    var objSynch = func.Target as ISynchronizeInvoke;
                    // An exception from one handler is logged under this method's name and does
                    // not stop the remaining handlers from being called.
                    try
                    {
                        // When InvokeRequired is true, ISynchronizeInvoke.Invoke blocks until the
                        // handler has run on the target's thread; otherwise the handler runs
                        // directly on the calling thread.
                        if (objSynch != null && objSynch.InvokeRequired)
                            objSynch.Invoke(func, new object[] { this, argument });
                        else
                            func(this, argument);
                    }
                    catch (Exception exc) { m_Log.ErrorException("OnEvent_asnAgentBroadcastEvent", exc); }
                }
            }
        }

        /// <summary>
        /// Same per-subscriber dispatch as the broadcast event above, for
        /// AsnAgentNotifyGroupsChangedArgument. The log tag names this method, so its failures can
        /// be told apart from those of the other events.
        /// </summary>
        public event asnAgentNotifyGroupsChanged AgentNotifyGroupsChanged;
        void OnEvent_asnAgentNotifyGroupsChanged(AsnAgentNotifyGroupsChangedArgument argument)
        {
            var funcInvoke = AgentNotifyGroupsChanged;
            if( funcInvoke != null)
            {
                foreach(asnAgentNotifyGroupsChanged func in funcInvoke.GetInvocationList())
                {
                    var objSynch = func.Target as ISynchronizeInvoke;
                    try
                    {
                        if (objSynch != null && objSynch.InvokeRequired)
                            objSynch.Invoke(func, new object[] { this, argument });
                        else
                            func(this, argument);
                    }
                    catch (Exception exc) { m_Log.ErrorException("OnEvent_asnAgentNotifyGroupsChanged", exc); }
                }
            }
        }

        /// <summary>
        /// Same dispatch pattern for AsnAgentNotifyStateChangedArgument. Subscribers must match the
        /// asnAgentNotifyStateChanged delegate, which is called with this instance and the
        /// argument.
        /// </summary>
        public event asnAgentNotifyStateChanged AgentNotifyStateChanged;
        void OnEvent_asnAgentNotifyStateChanged(AsnAgentNotifyStateChangedArgument argument)
        {
            var funcInvoke = AgentNotifyStateChanged;
            if( funcInvoke != null)
            {
                foreach(asnAgentNotifyStateChanged func in funcInvoke.GetInvocationList())
                {
                    var objSynch = func.Target as ISynchronizeInvoke;
                    try
                    {
                        if (objSynch != null && objSynch.InvokeRequired)
                            objSynch.Invoke(func, new object[] { this, argument });
                        else
                            func(this, argument);
                    }
                    catch (Exception exc) { m_Log.ErrorException("OnEvent_asnAgentNotifyStateChanged", exc); }
                }
            }
        }

        /// <summary>
        /// Same dispatch pattern for AsnAgentNotifyBlockedRTCChangedArgument, with its own log tag.
        /// </summary>
        public event asnAgentNotifyBlockedRTCChanged AgentNotifyBlockedRTCChanged;
        void OnEvent_asnAgentNotifyBlockedRTCChanged(AsnAgentNotifyBlockedRTCChangedArgument argument)
        {
            var funcInvoke = AgentNotifyBlockedRTCChanged;
            if( funcInvoke != null)
            {
                foreach(asnAgentNotifyBlockedRTCChanged func in funcInvoke.GetInvocationList())
                {
                    var objSynch = func.Target as ISynchronizeInvoke;
                    try
                    {
                        if (objSynch != null && objSynch.InvokeRequired)
                            objSynch.Invoke(func, new object[] { this, argument });
                        else
                            func(this, argument);
                    }
                    catch (Exception exc) { m_Log.ErrorException("OnEvent_asnAgentNotifyBlockedRTCChanged", exc); }
                }
            }
        }        

        #endregion


        #region INTERNAL BASE IMPLEMENTATION - How arguments are marshalled from asn defined object to implementation OnInvoke_ virtuals

        #region Service ENetUC_Appointments - OnInvoke
        /// <summary>
        /// Entry point for incoming appointment requests. It returns ROSE_REJECT_UNKNOWNOPERATION
        /// when the argument is missing or the operation id matches none of the six cases;
        /// otherwise it returns the value InvokeParseResult produced from the handler's answer.
        /// </summary>
        public long OnInvokeENetUC_AppointmentsROSE(InvokePDU invoke)
        {
            // Preloaded with the reject code so that any path not reaching InvokeParseResult,
            // including an unmatched id, reports an unknown operation.
            long iROSE_REJECT_UNKNOWNOPERATION = ROSE_REJECT_UNKNOWNOPERATION;
            // The operation value is read through its string form. int.Parse throws
            // FormatException for text that is not an integer and OverflowException outside the
            // int range, and this runs before the null-argument check.
            int iID = int.Parse(invoke.operationValue.ToString());
            // A request with no argument is rejected as unknown, without decoding or calling any
            // handler.
            if (invoke.argument == null) return iROSE_REJECT_UNKNOWNOPERATION;
                                
            // One decode buffer over the raw argument bytes serves all cases, and whichever case
            // runs decodes from it exactly once.
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer debuffer = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer(invoke.argument.mValue);
            // The case labels are OPID_ constants, and each case passes the same constant back to
            // InvokeParseResult together with the request's invoke id.
            switch (iID)
            {
                // Every case follows the same order: create fresh argument, result and error
                // objects, decode the argument, call the virtual handler, then convert its
                // InvokeResult with InvokeParseResult. A new case must keep the decode before the
                // handler call, or the handler receives an undecoded argument.
                case OPID_asnAppointmentSetEntryList: {
                    var argument = new AsnAppointmentSetEntryListArgument();
                    var result = new AsnAppointmentSetEntryListResult();
                    var error = new AsnRequestError();
                    argument.Decode(debuffer);
                    // Timing starts after decoding, so the logged duration covers only the handler
                    // and InvokeParseResult.
                    DateTime dtStart = DateTime.UtcNow;
                    // The IsDebugEnabled guard skips building the log string when debug logging is
                    // off.
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnAppointmentSetEntryList InvokeID:"+invoke.invokeID.mValue.ToString());
                    // Without an override this reaches the default below and gets
                    // InvokeResult.returnReject.
                    var resInvoke = this.OnInvoke_asnAppointmentSetEntryList(argument, result, error);
                    // The filled result and error objects go to InvokeParseResult together with
                    // the handler's verdict, and its return value becomes this method's return
                    // value.
                    iROSE_REJECT_UNKNOWNOPERATION = InvokeParseResult(resInvoke, OPID_asnAppointmentSetEntryList, invoke.invokeID, result, error);
                    DateTime dtEnd = DateTime.UtcNow;
                    // TotalMilliseconds is a double, so for invoke id 7 and a handler that took
                    // 25.4 ms the line reads "asnAppointmentSetEntryList InvokeID:7 25.4ms".
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnAppointmentSetEntryList InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    break; }
                // Same pattern as the case above, with the series-entries argument, result and
                // handler.
                case OPID_asnAppointmentSetSeriesEntriesList: {
                    var argument = new AsnAppointmentSetSeriesEntriesListArgument();
                    var result = new AsnAppointmentSetSeriesEntriesListResult();
                    var error = new AsnRequestError();
                    argument.Decode(debuffer);
                    DateTime dtStart = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnAppointmentSetSeriesEntriesList InvokeID:"+invoke.invokeID.mValue.ToString());
                    var resInvoke = this.OnInvoke_asnAppointmentSetSeriesEntriesList(argument, result, error);
                    iROSE_REJECT_UNKNOWNOPERATION = InvokeParseResult(resInvoke, OPID_asnAppointmentSetSeriesEntriesList, invoke.invokeID, result, error);
                    DateTime dtEnd = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnAppointmentSetSeriesEntriesList InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    break; }
                // Same pattern for entry removal; its handler also receives the shared
                // AsnRequestError type.
                case OPID_asnAppointmentRemoveEntry: {
                    var argument = new AsnAppointmentRemoveEntryArgument();
                    var result = new AsnAppointmentRemoveEntryResult();
                    var error = new AsnRequestError();
                    argument.Decode(debuffer);
                    DateTime dtStart = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnAppointmentRemoveEntry InvokeID:"+invoke.invokeID.mValue.ToString());
                    var resInvoke = this.OnInvoke_asnAppointmentRemoveEntry(argument, result, error);
                    iROSE_REJECT_UNKNOWNOPERATION = InvokeParseResult(resInvoke, OPID_asnAppointmentRemoveEntry, invoke.invokeID, result, error);
                    DateTime dtEnd = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnAppointmentRemoveEntry InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    break; }
                // Same pattern for setting a single entry.
                case OPID_asnAppointmentSetEntry: {
                    var argument = new AsnAppointmentSetEntryArgument();
                    var result = new AsnAppointmentSetEntryResult();
                    var error = new AsnRequestError();
                    argument.Decode(debuffer);
                    DateTime dtStart = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnAppointmentSetEntry InvokeID:"+invoke.invokeID.mValue.ToString());
                    var resInvoke = this.OnInvoke_asnAppointmentSetEntry(argument, result, error);
                    iROSE_REJECT_UNKNOWNOPERATION = InvokeParseResult(resInvoke, OPID_asnAppointmentSetEntry, invoke.invokeID, result, error);
                    DateTime dtEnd = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnAppointmentSetEntry InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    break; }
                // Same pattern for fetching all entries of a user.
                case OPID_asnAppointmentGetAllEntriesForUser: {
                    var argument = new AsnAppointmentGetAllEntriesForUserArgument();
                    var result = new AsnAppointmentGetAllEntriesForUserResult();
                    var error = new AsnRequestError();
                    argument.Decode(debuffer);
                    DateTime dtStart = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnAppointmentGetAllEntriesForUser InvokeID:"+invoke.invokeID.mValue.ToString());
                    var resInvoke = this.OnInvoke_asnAppointmentGetAllEntriesForUser(argument, result, error);
                    iROSE_REJECT_UNKNOWNOPERATION = InvokeParseResult(resInvoke, OPID_asnAppointmentGetAllEntriesForUser, invoke.invokeID, result, error);
                    DateTime dtEnd = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnAppointmentGetAllEntriesForUser InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    break; }
                // This case's OPID and handler use the "Entrys" spelling, while its argument and
                // result types are named GetActualEntryForUser, so edits must reference these
                // exact names.
                case OPID_asnAppointmentGetActualEntrysForUser: {
                    var argument = new AsnAppointmentGetActualEntryForUserArgument();
                    var result = new AsnAppointmentGetActualEntryForUserResult();
                    var error = new AsnRequestError();
                    argument.Decode(debuffer);
                    DateTime dtStart = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnAppointmentGetActualEntrysForUser InvokeID:"+invoke.invokeID.mValue.ToString());
                    var resInvoke = this.OnInvoke_asnAppointmentGetActualEntrysForUser(argument, result, error);
                    iROSE_REJECT_UNKNOWNOPERATION = InvokeParseResult(resInvoke, OPID_asnAppointmentGetActualEntrysForUser, invoke.invokeID, result, error);
                    DateTime dtEnd = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnAppointmentGetActualEntrysForUser InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                    break; }
            }
            // Holds either the initial reject code or the value from the one case that ran.
            return iROSE_REJECT_UNKNOWNOPERATION;
        }
        #endregion

        #region Service ENetUC_Appointments - Invoke
        /// <summary>
        /// Outgoing counterparts of the six dispatched operations, each using the same OPID
        /// constant as its case in OnInvokeENetUC_AppointmentsROSE.
        /// </summary>
        public long Invoke_asnAppointmentSetEntryList(AsnAppointmentSetEntryListArgument argument, AsnAppointmentSetEntryListResult result, AsnRequestError error, int iTimeout)
        { return AsnInvoke(argument, result, error, iTimeout, OPID_asnAppointmentSetEntryList); }

        public long Invoke_asnAppointmentSetSeriesEntriesList(AsnAppointmentSetSeriesEntriesListArgument argument, AsnAppointmentSetSeriesEntriesListResult result, AsnRequestError error, int iTimeout)
        { return AsnInvoke(argument, result, error, iTimeout, OPID_asnAppointmentSetSeriesEntriesList); }

        public long Invoke_asnAppointmentRemoveEntry(AsnAppointmentRemoveEntryArgument argument, AsnAppointmentRemoveEntryResult result, AsnRequestError error, int iTimeout)
        { return AsnInvoke(argument, result, error, iTimeout, OPID_asnAppointmentRemoveEntry); }

        public long Invoke_asnAppointmentSetEntry(AsnAppointmentSetEntryArgument argument, AsnAppointmentSetEntryResult result, AsnRequestError error, int iTimeout)
        { return AsnInvoke(argument, result, error, iTimeout, OPID_asnAppointmentSetEntry); }

        public long Invoke_asnAppointmentGetAllEntriesForUser(AsnAppointmentGetAllEntriesForUserArgument argument, AsnAppointmentGetAllEntriesForUserResult result, AsnRequestError error, int iTimeout)
        { return AsnInvoke(argument, result, error, iTimeout, OPID_asnAppointmentGetAllEntriesForUser); }

        /// <summary>
        /// Takes the GetActualEntryForUser argument and result types, matching the dispatcher case
        /// for this operation id.
        /// </summary>
        public long Invoke_asnAppointmentGetActualEntrysForUser(AsnAppointmentGetActualEntryForUserArgument argument, AsnAppointmentGetActualEntryForUserResult result, AsnRequestError error, int iTimeout)
        { return AsnInvoke(argument, result, error, iTimeout, OPID_asnAppointmentGetActualEntrysForUser); }

        #endregion

        #region Service ENetUC_Appointments - Virtuals
        /// <summary>
        /// Defaults reached from the dispatcher. Each returns a reject, so an appointment operation
        /// without an override is answered through InvokeParseResult with InvokeResult.returnReject
        /// rather than falling back to the unknown-operation code.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnAppointmentSetEntryList(AsnAppointmentSetEntryListArgument argument, AsnAppointmentSetEntryListResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAppointmentSetSeriesEntriesList(AsnAppointmentSetSeriesEntriesListArgument argument, AsnAppointmentSetSeriesEntriesListResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAppointmentRemoveEntry(AsnAppointmentRemoveEntryArgument argument, AsnAppointmentRemoveEntryResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAppointmentSetEntry(AsnAppointmentSetEntryArgument argument, AsnAppointmentSetEntryResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAppointmentGetAllEntriesForUser(AsnAppointmentGetAllEntriesForUserArgument argument, AsnAppointmentGetAllEntriesForUserResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        public virtual InvokeResult OnInvoke_asnAppointmentGetActualEntrysForUser(AsnAppointmentGetActualEntryForUserArgument argument, AsnAppointmentGetActualEntryForUserResult result, AsnRequestError error){ return InvokeResult.returnReject;}
        #endregion

        #endregion
    }
}
