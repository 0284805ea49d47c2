/*
 * Routes incoming ROSE invoke PDUs for two groups of operations, a system group and a tasks group,
 * to overridable handlers. It also offers typed wrappers for sending the same operations and
 * notifications outward. Each dispatcher parses the operation code and decodes the BER-encoded
 * argument into the matching argument type. It then calls a virtual OnInvoke_ method that fills a
 * result or an error object, and passes that verdict to InvokeParseResult along with the invoke
 * ID. Task notifications are decoded and handed to OnEvent_ methods that fire .NET events to
 * subscribers, then answered with 0. Outbound requests go through AsnInvoke and one-way
 * notifications through AsnEvent, each tagged with its operation code.
 */
using System;


using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
    using System.ComponentModel;

    public abstract partial class ENetROSEInterfaceROSE : IxmeRen.SnaccROSEBase
    {
#region UcSystem

        /// <summary>
        /// Dispatches one inbound invoke from the system group. The returned long is the
        /// InvokeParseResult value for a recognised operation, or ROSE_REJECT_UNKNOWNOPERATION when
        /// the argument is missing or the code matches no case.
        /// </summary>
        public long OnInvokeENetUC_SystemROSE(IxmeRen.InvokePDU invoke)
        {
            // Starts as the unknown-operation reject, so both the early return below and a switch
            // with no matching case report it without a further assignment.
            var ret = IxmeRen.SnaccROSEBase.ROSE_REJECT_UNKNOWNOPERATION;

            // The operation value is turned into text and parsed back to an int so it can be
            // compared with the enum-cast case labels; text such as "42" becomes 42. Int32.Parse
            // throws instead of falling back when the text is not a plain integer, and that
            // exception leaves this method.
            var operation = Int32.Parse(invoke.operationValue.ToString());
            // A missing argument is rejected as an unknown operation even when the operation code
            // itself is valid, because every case below needs bytes to decode.
            if (invoke.argument == null)
            {
                return ret;
            }
            // One decode buffer over the raw argument bytes serves whichever case runs; each case
            // decodes from it once.
            var argStream = new Asn1BerDecodeBuffer(invoke.argument.mValue);
            // There is no default branch, so an unlisted code leaves ret at its initial reject
            // value.
            switch (operation)
            {
                // Each request case keeps the same order: create fresh argument, result and error
                // objects, decode, call the overridable handler, then hand the handler's verdict
                // to InvokeParseResult. A new case must keep that order, since the handler expects
                // an already decoded argument.
                case (int)UcSystemOpCodes.systemLogin_opID:
                    {
                        var opArgument =
                            new SystemLoginArgument();
                        var opResult =
                            new SystemLoginResult();
                        var error =
                            new AsnRequestError();
                        // Decoding happens before tStart is taken, so the logged time covers the
                        // handler and InvokeParseResult but not the BER decode.
                        opArgument.Decode(argStream);
                        var tStart = DateTime.UtcNow;
                        // The debug check keeps the string concatenation from running when debug
                        // logging is off.
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("systemLogin InvokeID:" + invoke.invokeID.mValue);
                        }
                        
                        // The handler writes into opResult or error and returns an InvokeResult.
                        // The base implementation further down returns returnReject unless a
                        // subclass overrides it.
                        var f = this.OnInvoke_systemLogin(opArgument, opResult, error);
                        // InvokeParseResult receives the handler's verdict, the operation code,
                        // the request's invoke ID and both reply objects. Its return value becomes
                        // this method's return value.
                        ret = InvokeParseResult(f, (int)UcSystemOpCodes.systemLogin_opID, invoke.invokeID, opResult, error);
                        var tEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            // TotalMilliseconds is a double, so the logged time can carry a
                            // fraction. For example, a handler finishing 25.4 ms after tStart logs
                            // 25.4 in the current culture's number format.
                            m_Log.Debug("systemLogin InvokeID:{0} {1}ms",invoke.invokeID.mValue, (tEnd - tStart).TotalMilliseconds);
                        }
                        
                        break;
                    }
                // Same sequence as systemLogin, using the complete-call-transfer argument and
                // result types and the matching enum code.
                case (int)UcSystemOpCodes.systemCompleteCallTransfer_opID:
                    {
                        var opArgument =
                            new SystemCompleteCallTransferArgument();
                        var opResult =
                            new SystemCompleteCallTransferResult();
                        var error =
                            new AsnRequestError();
                        opArgument.Decode(argStream);
                        var tStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("systemCompleteCallTransfer InvokeID:" + invoke.invokeID.mValue);
                        }
                        
                        var f = this.OnInvoke_systemCompleteCallTransfer(opArgument, opResult, error);
                        ret = InvokeParseResult(f, (int)UcSystemOpCodes.systemCompleteCallTransfer_opID, invoke.invokeID, opResult, error);
                        var tEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("systemCompleteCallTransfer InvokeID:{0} {1}ms",invoke.invokeID.mValue, (tEnd - tStart).TotalMilliseconds);
                        }
                        
                        break;
                    }
                // Same sequence again for the announce-call-transfer operation. Any further system
                // operation needs its own case here and its own OnInvoke_ method below.
                case (int)UcSystemOpCodes.systemAnnounceCallTransfer_opID:
                    {
                        var opArgument =
                            new SystemAnnounceCallTransferArgument();
                        var opResult =
                            new SystemAnnounceCallTransferResult();
                        var error =
                            new AsnRequestError();
                        opArgument.Decode(argStream);
                        var tStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("systemAnnounceCallTransfer InvokeID:" + invoke.invokeID.mValue);
                        }
                        
                        var f = this.OnInvoke_systemAnnounceCallTransfer(opArgument, opResult, error);
                        ret = InvokeParseResult(f, (int)UcSystemOpCodes.systemAnnounceCallTransfer_opID, invoke.invokeID, opResult, error);
                        var tEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("systemAnnounceCallTransfer InvokeID:{0} {1}ms",invoke.invokeID.mValue, (tEnd - tStart).TotalMilliseconds);
                        }
                        
                        break;
                    }
            }
            // Reached after any case breaks or when no case matched.
            return ret;
        }

        /// <summary>
        /// Sends systemLogin outward through AsnInvoke with the caller's timeout and the enum
        /// operation code. The caller supplies the result and error objects, and the return value
        /// is whatever AsnInvoke reports.
        /// </summary>
        public long Invoke_systemLogin(SystemLoginArgument argument, SystemLoginResult result, AsnRequestError error, int iTimeout)
        {
            var ret = this.AsnInvoke(argument, result, error, iTimeout, (int)UcSystemOpCodes.systemLogin_opID);
            return ret;
        }

        /// <summary>
        /// Same wrapper pattern for systemCompleteCallTransfer, differing only in the argument
        /// types and the operation code.
        /// </summary>
        public long Invoke_systemCompleteCallTransfer(SystemCompleteCallTransferArgument argument, SystemCompleteCallTransferResult result, AsnRequestError error, int iTimeout)
        {
            var ret = this.AsnInvoke(argument, result, error, iTimeout, (int)UcSystemOpCodes.systemCompleteCallTransfer_opID);
            return ret;
        }

        /// <summary>
        /// Same wrapper pattern for systemAnnounceCallTransfer.
        /// </summary>
        public long Invoke_systemAnnounceCallTransfer(SystemAnnounceCallTransferArgument argument, SystemAnnounceCallTransferResult result, AsnRequestError error, int iTimeout)
        {
            var ret = this.AsnInvoke(argument, result, error, iTimeout, (int)UcSystemOpCodes.systemAnnounceCallTransfer_opID);
            return ret;
        }

        /// <summary>
        /// Default answer for an inbound systemLogin is returnReject, leaving result and error as
        /// created. A subclass overrides this to accept logins, and the dispatcher above reaches
        /// the override through virtual dispatch.
        /// </summary>
        public virtual InvokeResult OnInvoke_systemLogin(SystemLoginArgument argument, SystemLoginResult result, AsnRequestError error)
        {
            var ret = InvokeResult.returnReject;
            return ret;
        }

        /// <summary>
        /// Rejects by default like systemLogin; an override is needed before this operation can
        /// succeed.
        /// </summary>
        public virtual InvokeResult OnInvoke_systemCompleteCallTransfer(SystemCompleteCallTransferArgument argument, SystemCompleteCallTransferResult result, AsnRequestError error)
        {
            var ret = InvokeResult.returnReject;
            return ret;
        }

        /// <summary>
        /// Rejects by default; the announce-call-transfer case above passes this verdict straight
        /// to InvokeParseResult.
        /// </summary>
        public virtual InvokeResult OnInvoke_systemAnnounceCallTransfer(SystemAnnounceCallTransferArgument argument, SystemAnnounceCallTransferResult result, AsnRequestError error)
        {
            var ret = InvokeResult.returnReject;
            return ret;
        }
#endregion								

#region UcTasks

        /// <summary>
        /// Dispatches one inbound invoke from the tasks group. This group mixes requests answered
        /// through InvokeParseResult with notifications that fire local events and return 0. A
        /// missing argument or an unmatched code yields ROSE_REJECT_UNKNOWNOPERATION, as in the
        /// system dispatcher.
        /// </summary>
        public long OnInvokeENetUC_TasksROSE(IxmeRen.InvokePDU invoke)
        {
            var ret = IxmeRen.SnaccROSEBase.ROSE_REJECT_UNKNOWNOPERATION;

            // Parsed the same way as in the system dispatcher. Here the case labels are OPID_
            // constants instead of enum casts, which the switch accepts because case labels must
            // be compile-time constants.
            var operation = Int32.Parse(invoke.operationValue.ToString());
            if (invoke.argument == null)
            {
                return ret;
            }
            var argStream = new Asn1BerDecodeBuffer(invoke.argument.mValue);
            switch (operation)
            {
                // Request cases in this group follow the same decode, handler and
                // InvokeParseResult order as the system group.
                case OPID_asnTaskGetEntries:
                    {
                        var opArgument =
                            new AsnTaskGetEntriesArgument();
                        var opResult =
                            new AsnTaskGetEntriesResult();
                        var error =
                            new AsnRequestError();
                        opArgument.Decode(argStream);
						var tStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskGetEntries InvokeID:" + invoke.invokeID.mValue);
                        }
                        
                        // Until OnInvoke_asnTaskGetEntries is overridden, this verdict is
                        // returnReject.
                        var f = this.OnInvoke_asnTaskGetEntries(opArgument, opResult, error);
                        ret = InvokeParseResult(f, OPID_asnTaskGetEntries, invoke.invokeID, opResult, error);
						
						var tEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskGetEntries InvokeID:{0} {1}ms",invoke.invokeID.mValue, (tEnd - tStart).TotalMilliseconds);
                        }
                        
                        break;
                    }
                // Same request pattern: whatever the handler writes into opResult goes to
                // InvokeParseResult together with the error object.
                case OPID_asnGetTaskEntryCount:
                    {
                        var opArgument =
                            new AsnGetTaskEntryCountArgument();
                        var opResult =
                            new AsnGetTaskEntryCountResult();
                        var error =
                            new AsnRequestError();
                        opArgument.Decode(argStream);
						var tStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnGetTaskEntryCount InvokeID:" + invoke.invokeID.mValue);
                        }
                        
                        var f = this.OnInvoke_asnGetTaskEntryCount(opArgument, opResult, error);
                        ret = InvokeParseResult(f, OPID_asnGetTaskEntryCount, invoke.invokeID, opResult, error);
						
						var tEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnGetTaskEntryCount InvokeID:{0} {1}ms",invoke.invokeID.mValue, (tEnd - tStart).TotalMilliseconds);
                        }
                        
                        break;
                    }
                // Same request pattern for adding an entry; opResult and error are fresh objects
                // for each invoke, so nothing carries over between calls.
                case OPID_asnTaskAddEntry:
                    {
                        var opArgument =
                            new AsnTaskAddEntryArgument();
                        var opResult =
                            new AsnTaskAddEntryResult();
                        var error =
                            new AsnRequestError();
                        opArgument.Decode(argStream);
						var tStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskAddEntry InvokeID:" + invoke.invokeID.mValue);
                        }
                        
                        var f = this.OnInvoke_asnTaskAddEntry(opArgument, opResult, error);
                        ret = InvokeParseResult(f, OPID_asnTaskAddEntry, invoke.invokeID, opResult, error);
						
						var tEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskAddEntry InvokeID:{0} {1}ms",invoke.invokeID.mValue, (tEnd - tStart).TotalMilliseconds);
                        }
                        
                        break;
                    }
                // Same request pattern for removing entries.
                case OPID_asnTaskRemoveEntries:
                    {
                        var opArgument =
                            new AsnTaskRemoveEntriesArgument();
                        var opResult =
                            new AsnTaskRemoveEntriesResult();
                        var error =
                            new AsnRequestError();
                        opArgument.Decode(argStream);
						var tStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskRemoveEntries InvokeID:" + invoke.invokeID.mValue);
                        }
                        
                        var f = this.OnInvoke_asnTaskRemoveEntries(opArgument, opResult, error);
                        ret = InvokeParseResult(f, OPID_asnTaskRemoveEntries, invoke.invokeID, opResult, error);
						
						var tEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskRemoveEntries InvokeID:{0} {1}ms",invoke.invokeID.mValue, (tEnd - tStart).TotalMilliseconds);
                        }
                        
                        break;
                    }
                // Same request pattern for modifying entries.
                case OPID_asnTaskModifyEntries:
                    {
                        var opArgument =
                            new AsnTaskModifyEntriesArgument();
                        var opResult =
                            new AsnTaskModifyEntriesResult();
                        var error =
                            new AsnRequestError();
                        opArgument.Decode(argStream);
						var tStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskModifyEntries InvokeID:" + invoke.invokeID.mValue);
                        }
                        
                        var f = this.OnInvoke_asnTaskModifyEntries(opArgument, opResult, error);
                        ret = InvokeParseResult(f, OPID_asnTaskModifyEntries, invoke.invokeID, opResult, error);
						
						var tEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskModifyEntries InvokeID:{0} {1}ms",invoke.invokeID.mValue, (tEnd - tStart).TotalMilliseconds);
                        }
                        
                        break;
                    }
                // Same request pattern for setting entry state.
                case OPID_asnTaskSetEntriesState:
                    {
                        var opArgument =
                            new AsnTaskSetEntriesStateArgument();
                        var opResult =
                            new AsnTaskSetEntriesStateResult();
                        var error =
                            new AsnRequestError();
                        opArgument.Decode(argStream);
						var tStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskSetEntriesState InvokeID:" + invoke.invokeID.mValue);
                        }
                        
                        var f = this.OnInvoke_asnTaskSetEntriesState(opArgument, opResult, error);
                        ret = InvokeParseResult(f, OPID_asnTaskSetEntriesState, invoke.invokeID, opResult, error);
						
						var tEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskSetEntriesState InvokeID:{0} {1}ms",invoke.invokeID.mValue, (tEnd - tStart).TotalMilliseconds);
                        }
                        
                        break;
                    }
                // Same request pattern for delegating entries.
                case OPID_asnTaskDelegateEntries:
                    {
                        var opArgument =
                            new AsnTaskDelegateEntriesArgument();
                        var opResult =
                            new AsnTaskDelegateEntriesResult();
                        var error =
                            new AsnRequestError();
                        opArgument.Decode(argStream);
						var tStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskDelegateEntries InvokeID:" + invoke.invokeID.mValue);
                        }
                        
                        var f = this.OnInvoke_asnTaskDelegateEntries(opArgument, opResult, error);
                        ret = InvokeParseResult(f, OPID_asnTaskDelegateEntries, invoke.invokeID, opResult, error);
						
						var tEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskDelegateEntries InvokeID:{0} {1}ms",invoke.invokeID.mValue, (tEnd - tStart).TotalMilliseconds);
                        }
                        
                        break;
                    }
                // Last request case of this group. The cases after it are notifications handled
                // differently.
                case OPID_asnTaskSetEntriesReminder:
                    {
                        var opArgument =
                            new AsnTaskSetEntriesReminderArgument();
                        var opResult =
                            new AsnTaskSetEntriesReminderResult();
                        var error =
                            new AsnRequestError();
                        opArgument.Decode(argStream);
						var tStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskSetEntriesReminder InvokeID:" + invoke.invokeID.mValue);
                        }
                        
                        var f = this.OnInvoke_asnTaskSetEntriesReminder(opArgument, opResult, error);
                        ret = InvokeParseResult(f, OPID_asnTaskSetEntriesReminder, invoke.invokeID, opResult, error);
						
						var tEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskSetEntriesReminder InvokeID:{0} {1}ms",invoke.invokeID.mValue, (tEnd - tStart).TotalMilliseconds);
                        }
                        
                        break;
                    }
				        // Notification cases differ from requests: no result or error object is
				        // created and nothing goes through InvokeParseResult. Here tStart is taken
				        // before Decode, so the logged time includes decoding.
				        case OPID_asnTaskItemsModified:
                    {
                        var opArgument =
                            new AsnTaskItemsModifiedArgument();
						var tStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskItemsModified InvokeID:" + invoke.invokeID.mValue);
                        }
                        
                        opArgument.Decode(argStream);
                        // Raises TaskItemsModified on the current thread. The dispatcher catches
                        // and logs each subscriber's exception, so a failing handler does not
                        // leave this case early.
                        this.OnEvent_asnTaskItemsModified(opArgument);
						
						var tEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskItemsModified InvokeID:{0} {1}ms",invoke.invokeID.mValue, (tEnd - tStart).TotalMilliseconds);
                        }
                        
                        // Zero replaces the reject value set at the top, marking the notification
                        // as handled.
                        ret = 0;
                        break;
                    }
                // Same notification pattern, firing TaskItemsAdded.
                case OPID_asnTaskItemsAdded:
                    {
                        var opArgument =
                            new AsnTaskItemsAddedArgument();
						var tStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskItemsAdded InvokeID:" + invoke.invokeID.mValue);
                        }
                        
                        opArgument.Decode(argStream);
                        this.OnEvent_asnTaskItemsAdded(opArgument);
						
						var tEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskItemsAdded InvokeID:{0} {1}ms",invoke.invokeID.mValue, (tEnd - tStart).TotalMilliseconds);
                        }
                        
                        ret = 0;
                        break;
                    }
                // Same notification pattern, firing TaskItemsRemoved.
                case OPID_asnTaskItemsRemoved:
                    {
                        var opArgument =
                            new AsnTaskItemsRemovedArgument();
						var tStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskItemsRemoved InvokeID:" + invoke.invokeID.mValue);
                        }
                        
                        opArgument.Decode(argStream);
                        this.OnEvent_asnTaskItemsRemoved(opArgument);
						
						var tEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTaskItemsRemoved InvokeID:{0} {1}ms",invoke.invokeID.mValue, (tEnd - tStart).TotalMilliseconds);
                        }
                        
                        ret = 0;
                        break;
                    }
                // Same notification pattern for a reload notice; the decoded argument goes to
                // OnEvent_asnTasksReload.
                case OPID_asnTasksReload:
                    {
                        var opArgument =
                            new AsnTasksReloadArgument();
						var tStart = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTasksReload InvokeID:" + invoke.invokeID.mValue);
                        }
                        
                        opArgument.Decode(argStream);
                        this.OnEvent_asnTasksReload(opArgument);
						
						var tEnd = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnTasksReload InvokeID:{0} {1}ms",invoke.invokeID.mValue, (tEnd - tStart).TotalMilliseconds);
                        }
                        
                        ret = 0;
                        break;
                    }
            }
            // Requests return InvokeParseResult's value, notifications return 0, and anything else
            // returns the initial reject.
            return ret;
        }

        /// <summary>
        /// Outbound wrapper for a task request: it forwards argument, result, error and timeout to
        /// AsnInvoke with its OPID_ constant and returns AsnInvoke's value unchanged. The wrappers
        /// below repeat this with their own types and codes.
        /// </summary>
        public long Invoke_asnTaskGetEntries(AsnTaskGetEntriesArgument argument, AsnTaskGetEntriesResult result, AsnRequestError error, int iTimeout)
        {
            var ret = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnTaskGetEntries);
            return ret;
        }

        public long Invoke_asnGetTaskEntryCount(AsnGetTaskEntryCountArgument argument, AsnGetTaskEntryCountResult result, AsnRequestError error, int iTimeout)
        {
            var ret = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnGetTaskEntryCount);
            return ret;
        }

        public long Invoke_asnTaskAddEntry(AsnTaskAddEntryArgument argument, AsnTaskAddEntryResult result, AsnRequestError error, int iTimeout)
        {
            var ret = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnTaskAddEntry);
            return ret;
        }

        public long Invoke_asnTaskRemoveEntries(AsnTaskRemoveEntriesArgument argument, AsnTaskRemoveEntriesResult result, AsnRequestError error, int iTimeout)
        {
            var ret = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnTaskRemoveEntries);
            return ret;
        }

        public long Invoke_asnTaskModifyEntries(AsnTaskModifyEntriesArgument argument, AsnTaskModifyEntriesResult result, AsnRequestError error, int iTimeout)
        {
            var ret = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnTaskModifyEntries);
            return ret;
        }

        public long Invoke_asnTaskSetEntriesState(AsnTaskSetEntriesStateArgument argument, AsnTaskSetEntriesStateResult result, AsnRequestError error, int iTimeout)
        {
            var ret = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnTaskSetEntriesState);
            return ret;
        }

        public long Invoke_asnTaskDelegateEntries(AsnTaskDelegateEntriesArgument argument, AsnTaskDelegateEntriesResult result, AsnRequestError error, int iTimeout)
        {
            var ret = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnTaskDelegateEntries);
            return ret;
        }

        /// <summary>
        /// Last of the outbound request wrappers. Notifications go through the Event_ methods
        /// below, which take no result, error or timeout.
        /// </summary>
        public long Invoke_asnTaskSetEntriesReminder(AsnTaskSetEntriesReminderArgument argument, AsnTaskSetEntriesReminderResult result, AsnRequestError error, int iTimeout)
        {
            var ret = this.AsnInvoke(argument, result, error, iTimeout, OPID_asnTaskSetEntriesReminder);
            return ret;
        }


		/// <summary>
		/// Sends a TaskItemsModified notification through AsnEvent with just the argument and
		/// operation code, so no reply object is filled in. The return value is AsnEvent's.
		/// </summary>
		public long Event_asnTaskItemsModified(AsnTaskItemsModifiedArgument argument)
        {
			var ret = this.AsnEvent(argument, OPID_asnTaskItemsModified);
			return ret;
		}

		
		/// <summary>
		/// Same one-way send for added items.
		/// </summary>
		public long Event_asnTaskItemsAdded(AsnTaskItemsAddedArgument argument)
        {
			var ret = this.AsnEvent(argument, OPID_asnTaskItemsAdded);
			return ret;
		}

		
		/// <summary>
		/// Same one-way send for removed items.
		/// </summary>
		public long Event_asnTaskItemsRemoved(AsnTaskItemsRemovedArgument argument)
        {
			var ret = this.AsnEvent(argument, OPID_asnTaskItemsRemoved);
			return ret;
		}

		
		/// <summary>
		/// Same one-way send for the reload notice.
		/// </summary>
		public long Event_asnTasksReload(AsnTasksReloadArgument argument)
        {
			var ret = this.AsnEvent(argument, OPID_asnTasksReload);
			return ret;
		}

        /// <summary>
        /// Default inbound handler for a task request returns returnReject and leaves result and
        /// error as created. Until it is overridden, the dispatcher passes a reject verdict to
        /// InvokeParseResult.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnTaskGetEntries(AsnTaskGetEntriesArgument argument, AsnTaskGetEntriesResult result, AsnRequestError error)
        {
            var ret = InvokeResult.returnReject;
            return ret;
        }

        /// <summary>
        /// Rejects by default like the handler above; each of these request handlers must be
        /// overridden for its operation to succeed.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnGetTaskEntryCount(AsnGetTaskEntryCountArgument argument, AsnGetTaskEntryCountResult result, AsnRequestError error)
        {
            var ret = InvokeResult.returnReject;
            return ret;
        }

        public virtual InvokeResult OnInvoke_asnTaskAddEntry(AsnTaskAddEntryArgument argument, AsnTaskAddEntryResult result, AsnRequestError error)
        {
            var ret = InvokeResult.returnReject;
            return ret;
        }

        public virtual InvokeResult OnInvoke_asnTaskRemoveEntries(AsnTaskRemoveEntriesArgument argument, AsnTaskRemoveEntriesResult result, AsnRequestError error)
        {
            var ret = InvokeResult.returnReject;
            return ret;
        }

        public virtual InvokeResult OnInvoke_asnTaskModifyEntries(AsnTaskModifyEntriesArgument argument, AsnTaskModifyEntriesResult result, AsnRequestError error)
        {
            var ret = InvokeResult.returnReject;
            return ret;
        }

        public virtual InvokeResult OnInvoke_asnTaskSetEntriesState(AsnTaskSetEntriesStateArgument argument, AsnTaskSetEntriesStateResult result, AsnRequestError error)
        {
            var ret = InvokeResult.returnReject;
            return ret;
        }

        public virtual InvokeResult OnInvoke_asnTaskDelegateEntries(AsnTaskDelegateEntriesArgument argument, AsnTaskDelegateEntriesResult result, AsnRequestError error)
        {
            var ret = InvokeResult.returnReject;
            return ret;
        }

		/// <summary>
		/// Last of the reject-by-default request handlers.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnTaskSetEntriesReminder(AsnTaskSetEntriesReminderArgument argument, AsnTaskSetEntriesReminderResult result, AsnRequestError error)
        {
            var ret = InvokeResult.returnReject;
            return ret;
        }
        /// <summary>
        /// Subscribers receive this interface object as the sender and the decoded argument, as
        /// passed by the dispatcher below.
        /// </summary>
        public event asnTaskItemsModified TaskItemsModified;
        /// <summary>
        /// Fires TaskItemsModified to each subscriber in turn. Each handler runs on the calling
        /// thread, or on the owning thread of a subscriber whose target requires marshaling.
        /// </summary>
        private void OnEvent_asnTaskItemsModified(AsnTaskItemsModifiedArgument argument)
        {
            // Copying the delegate to a local first means a subscriber removed on another thread
            // after the null check cannot make oEvent null before the loop runs.
            var oEvent = TaskItemsModified;
            if (oEvent != null)
            {
                // Walking the invocation list instead of calling the multicast delegate gives each
                // handler its own try block and its own thread check.
                foreach (asnTaskItemsModified handler in oEvent.GetInvocationList())
                {
                    // Target is the object the handler method belongs to. It is null for static
                    // methods, and the cast yields null for objects not implementing
                    // ISynchronizeInvoke; both cases fall to the direct call.
                    var invokeHandler = handler.Target as ISynchronizeInvoke;
                    try
                    {
                        // InvokeRequired is true when the caller is on a thread other than the one
                        // the target object requires.
                        if ((invokeHandler != null) && invokeHandler.InvokeRequired)
                        {
							
                            // ISynchronizeInvoke.Invoke runs the handler on the owner's thread and
                            // blocks until it returns, so handlers still run in order. The
                            // two-element array matches the handler's sender and argument
                            // parameters.
                            invokeHandler.Invoke(handler, new object[] { this, argument });
                        }
                        else
                        {
							
                            // Direct call on the current thread when no marshaling is needed.
                            handler(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception from one handler, including one passed back by a marshaled
                        // Invoke, is logged under this method's name. The loop then continues with
                        // the next subscriber instead of passing the exception to the ROSE
                        // dispatcher.
                        m_Log.ErrorException("OnEvent_asnTaskItemsModified", ex);
                    }
                }
            }
        }
        /// <summary>
        /// Event and dispatcher for added items mirror TaskItemsModified: the same local copy,
        /// per-handler try block and marshaling rule.
        /// </summary>
        public event asnTaskItemsAdded TaskItemsAdded;
        /// <summary>
        /// Called from the asnTaskItemsAdded case; the decoded argument reaches every subscriber
        /// unchanged.
        /// </summary>
        private void OnEvent_asnTaskItemsAdded(AsnTaskItemsAddedArgument argument)
        {
            var oEvent = TaskItemsAdded;
            if (oEvent != null)
            {
                foreach (asnTaskItemsAdded handler in oEvent.GetInvocationList())
                {
                    var invokeHandler = handler.Target as ISynchronizeInvoke;
                    try
                    {
                        if ((invokeHandler != null) && invokeHandler.InvokeRequired)
                        {
							
                            invokeHandler.Invoke(handler, new object[] { this, argument });
                        }
                        else
                        {
							
                            handler(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnTaskItemsAdded", ex);
                    }
                }
            }
        }
        /// <summary>
        /// Event and dispatcher for removed items follow the same pattern again.
        /// </summary>
        public event asnTaskItemsRemoved TaskItemsRemoved;
        /// <summary>
        /// Called from the asnTaskItemsRemoved case; the logged name identifies which dispatcher
        /// caught a handler's exception.
        /// </summary>
        private void OnEvent_asnTaskItemsRemoved(AsnTaskItemsRemovedArgument argument)
        {
            var oEvent = TaskItemsRemoved;
            if (oEvent != null)
            {
                foreach (asnTaskItemsRemoved handler in oEvent.GetInvocationList())
                {
                    var invokeHandler = handler.Target as ISynchronizeInvoke;
                    try
                    {
                        if ((invokeHandler != null) && invokeHandler.InvokeRequired)
                        {
							
                            invokeHandler.Invoke(handler, new object[] { this, argument });
                        }
                        else
                        {
							
                            handler(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        m_Log.ErrorException("OnEvent_asnTaskItemsRemoved", ex);
                    }
                }
            }
        }
        /// <summary>
        /// Public event for reload notices, declared with the delegate type asnTasksReload like the
        /// three events above.
        /// </summary>
        public event asnTasksReload TasksReload;
#endregion								
    }
}
