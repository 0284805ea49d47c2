/*
 * Routes incoming ROSE invoke PDUs for two groups of operations to overridable handlers, and
 * offers the matching outbound calls. Each OnInvokeENetUC_ dispatcher reads the operation number
 * and BER-decodes the octet-string argument into that operation's argument type. For a request, it
 * calls the virtual OnInvoke_ handler with fresh result and error objects, then passes the
 * handler's verdict and the invoke ID to InvokeParseResult; event operations instead go to
 * OnEvent_ and report 0. The Invoke_ and Event_ methods work in the other direction, handing typed
 * objects and an operation number to AsnInvoke or AsnEvent. Every OnInvoke_ default here returns
 * UberError, so a subclass must override each handler it supports.
 */
namespace BradaZa
{
	using System;
	using IxmeRen;
	using Com.Garlabex.Asn1.Runtime;
	
	
	public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
	{
		
		/// <summary>
		/// Handles system operations 1 to 3. Returns 256 when the argument is missing or the
		/// operation number matches no case; otherwise it returns whatever InvokeParseResult gives
		/// for the chosen operation.
		/// </summary>
		public long OnInvokeENetUC_SystemROSE(InvokePDU invoke)
		{
			// 256 stays in place for a missing argument or an unmatched operation number; only a
			// matched case overwrites it.
			long ret = 256;
			// The operation value is converted to text and parsed, so it must print as a plain
			// integer; otherwise int.Parse throws FormatException, before the null-argument check
			// runs. For example, a value that prints as "2" selects case 2,
			// systemCompleteCallTransfer.
			int invokeOpID = int.Parse(invoke.operationValue.ToString());
			// A null argument returns early, so no handler runs and InvokeParseResult is never
			// called.
			if(invoke.argument == null)
				return ret;
			// The argument is cast to Asn1OctetString, and its raw bytes become the BER input; an
			// argument of another type throws InvalidCastException here. This one buffer serves
			// whichever case is chosen.
			Asn1BerDecodeBuffer asnDecodeBuffer = new Asn1BerDecodeBuffer(((Com.Garlabex.Asn1.Runtime.Asn1OctetString)(invoke.argument)).mValue);
			// There is no default branch, so an operation number other than 1, 2 or 3 falls
			// through and leaves ret at 256.
			switch(invokeOpID)
			{
				// Each request case runs in the same order: build argument, result and error
				// objects, decode the argument, log, call the handler, convert its verdict, then
				// log the elapsed time. The handler receives the same result and error objects
				// that InvokeParseResult gets next, so anything it writes into them reaches that
				// call.
				case 1:
					SystemLoginArgument ackArgu1 = new SystemLoginArgument();
					SystemLoginResult ackResult1 = new SystemLoginResult();
					AsnRequestError ackError1 = new AsnRequestError();
					// Decoding happens before the start timestamp, so the logged duration covers
					// the handler and InvokeParseResult but not the BER decode. If Decode throws,
					// the handler is never called.
					ackArgu1.Decode(asnDecodeBuffer);
					System.DateTime startDateTime1 = System.DateTime.UtcNow;
					// The invoke ID is cast to Asn1Integer only inside this debug check, so that
					// cast runs only while debug logging is enabled.
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug("systemLogin InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					}
					// This class does not override OnInvoke_systemLogin, so the default here
					// yields UberError.
					InvokeResult ret1 = OnInvoke_systemLogin(ackArgu1, ackResult1, ackError1);
					// The literal 1 passed here must match both the case label and the number
					// Invoke_systemLogin sends.
					ret = InvokeParseResult(ret1, 1, invoke.invokeID, ackResult1, ackError1);
					System.DateTime endDateTime1 = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						// Worked example: with invoke ID 7 and 15 ms between the two UtcNow
						// readings, this logs "systemLogin InvokeID:7 15ms". TotalMilliseconds is
						// a double, so fractional values can appear.
						m_Log.Debug(string.Format("systemLogin InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endDateTime1-startDateTime1).TotalMilliseconds));
					}
					break;
				// Same pattern as case 1, with operation number 2 used both as the label and as
				// the value passed to InvokeParseResult.
				case 2:
					SystemCompleteCallTransferArgument ackArgu2 = new SystemCompleteCallTransferArgument();
					SystemCompleteCallTransferResult ackResult2 = new SystemCompleteCallTransferResult();
					AsnRequestError ackError2 = new AsnRequestError();
					ackArgu2.Decode(asnDecodeBuffer);
					System.DateTime startDateTime2 = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug("systemCompleteCallTransfer InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					}
					InvokeResult ret2 = OnInvoke_systemCompleteCallTransfer(ackArgu2, ackResult2, ackError2);
					ret = InvokeParseResult(ret2, 2, invoke.invokeID, ackResult2, ackError2);
					System.DateTime endDateTime2 = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug(string.Format("systemCompleteCallTransfer InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endDateTime2-startDateTime2).TotalMilliseconds));
					}
					break;
				// Same pattern for operation 3. Adding an operation needs a case here, a matching
				// Invoke_ wrapper and a virtual OnInvoke_ default.
				case 3:
					SystemAnnounceCallTransferArgument ackArgu3 = new SystemAnnounceCallTransferArgument();
					SystemAnnounceCallTransferResult ackResult3 = new SystemAnnounceCallTransferResult();
					AsnRequestError ackError3 = new AsnRequestError();
					ackArgu3.Decode(asnDecodeBuffer);
					System.DateTime startDateTime3 = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug("systemAnnounceCallTransfer InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					}
					InvokeResult ret3 = OnInvoke_systemAnnounceCallTransfer(ackArgu3, ackResult3, ackError3);
					ret = InvokeParseResult(ret3, 3, invoke.invokeID, ackResult3, ackError3);
					System.DateTime endDateTime3 = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug(string.Format("systemAnnounceCallTransfer InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endDateTime3-startDateTime3).TotalMilliseconds));
					}
					break;

			}
			// Holds 256 if the switch matched nothing; otherwise it holds the value from
			// InvokeParseResult.
			return ret;
		}

		/// <summary>
		/// Sends systemLogin as operation 1 through AsnInvoke, passing along the caller's result
		/// and error objects and the timeout; it returns whatever AsnInvoke reports.
		/// </summary>
		public long Invoke_systemLogin(SystemLoginArgument argument, SystemLoginResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, 1);
		}
		
		/// <summary>
		/// Outbound call for operation 2; this number must agree with case 2 in the dispatcher.
		/// </summary>
		public long Invoke_systemCompleteCallTransfer(SystemCompleteCallTransferArgument argument, SystemCompleteCallTransferResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, 2);
		}
		
		/// <summary>
		/// Outbound call for operation 3, passing the timeout through unchanged.
		/// </summary>
		public long Invoke_systemAnnounceCallTransfer(SystemAnnounceCallTransferArgument argument, SystemAnnounceCallTransferResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, 3);
		}

		/// <summary>
		/// The default leaves result and error untouched and returns UberError; an override
		/// supplies the real response for operation 1.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_systemLogin(SystemLoginArgument argument, SystemLoginResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.UberError;
		}
		
		/// <summary>
		/// Default for operation 2; returns UberError until a subclass overrides it.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_systemCompleteCallTransfer(SystemCompleteCallTransferArgument argument, SystemCompleteCallTransferResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.UberError;
		}
		
		/// <summary>
		/// Default for operation 3; returns UberError until a subclass overrides it.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_systemAnnounceCallTransfer(SystemAnnounceCallTransferArgument argument, SystemAnnounceCallTransferResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.UberError;
		}

		/// <summary>
		/// Parse a PDU request of ROSE and invoke EVENTS.
		/// </summary>
		public long OnInvokeENetUC_TasksROSE(InvokePDU invoke)
		{
			// Same starting value as the system dispatcher: 256 survives a null argument or an
			// operation number with no case.
			long ret = 256;
			// Same parsing rule as the system dispatcher: the value must print as an integer, or
			// int.Parse throws.
			int invokeOpID = int.Parse(invoke.operationValue.ToString());
			if(invoke.argument == null)
				return ret;
			// The octet-string bytes become the BER input for whichever task case runs.
			Asn1BerDecodeBuffer asnDecodeBuffer = new Asn1BerDecodeBuffer(((Com.Garlabex.Asn1.Runtime.Asn1OctetString)(invoke.argument)).mValue);
			// Cases use OPID_ constants rather than literals. The first eight cases are request
			// operations and the last four are events; unmatched numbers keep 256.
			switch(invokeOpID)
			{
				// Request case: the handler's verdict, together with the result and error objects,
				// goes to InvokeParseResult under the same OPID_ constant used as the label.
				case OPID_asnTaskGetEntries:
					AsnTaskGetEntriesArgument ackArgu_asnTaskGetEntries = new AsnTaskGetEntriesArgument();
					AsnTaskGetEntriesResult ackResult_asnTaskGetEntries = new AsnTaskGetEntriesResult();
					AsnRequestError ackError_asnTaskGetEntries = new AsnRequestError();
					// As in the other request cases, Decode runs before the start timestamp, so
					// decode time is left out of the logged duration.
					ackArgu_asnTaskGetEntries.Decode(asnDecodeBuffer);
					System.DateTime startDateTime_asnTaskGetEntries = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug("asnTaskGetEntries InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					}
					// Unless a subclass overrides it, OnInvoke_asnTaskGetEntries returns
					// UberError, and that is what InvokeParseResult receives.
					InvokeResult ret_asnTaskGetEntries = OnInvoke_asnTaskGetEntries(ackArgu_asnTaskGetEntries, ackResult_asnTaskGetEntries, ackError_asnTaskGetEntries);
					ret = InvokeParseResult(ret_asnTaskGetEntries, OPID_asnTaskGetEntries, invoke.invokeID, ackResult_asnTaskGetEntries, ackError_asnTaskGetEntries);
					System.DateTime endDateTime_asnTaskGetEntries = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug(string.Format("asnTaskGetEntries InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endDateTime_asnTaskGetEntries-startDateTime_asnTaskGetEntries).TotalMilliseconds));
					}
					break;
				// Same request pattern for asnGetTaskEntryCount, with its own argument, result and
				// error types.
				case OPID_asnGetTaskEntryCount:
					AsnGetTaskEntryCountArgument ackArgu_asnGetTaskEntryCount = new AsnGetTaskEntryCountArgument();
					AsnGetTaskEntryCountResult ackResult_asnGetTaskEntryCount = new AsnGetTaskEntryCountResult();
					AsnRequestError ackError_asnGetTaskEntryCount = new AsnRequestError();
					ackArgu_asnGetTaskEntryCount.Decode(asnDecodeBuffer);
					System.DateTime startDateTime_asnGetTaskEntryCount = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug("asnGetTaskEntryCount InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					}
					InvokeResult ret_asnGetTaskEntryCount = OnInvoke_asnGetTaskEntryCount(ackArgu_asnGetTaskEntryCount, ackResult_asnGetTaskEntryCount, ackError_asnGetTaskEntryCount);
					ret = InvokeParseResult(ret_asnGetTaskEntryCount, OPID_asnGetTaskEntryCount, invoke.invokeID, ackResult_asnGetTaskEntryCount, ackError_asnGetTaskEntryCount);
					System.DateTime endDateTime_asnGetTaskEntryCount = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug(string.Format("asnGetTaskEntryCount InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endDateTime_asnGetTaskEntryCount-startDateTime_asnGetTaskEntryCount).TotalMilliseconds));
					}
					break;
				// Same request pattern for asnTaskAddEntry.
				case OPID_asnTaskAddEntry:
					AsnTaskAddEntryArgument ackArgu_asnTaskAddEntry = new AsnTaskAddEntryArgument();
					AsnTaskAddEntryResult ackResult_asnTaskAddEntry = new AsnTaskAddEntryResult();
					AsnRequestError ackError_asnTaskAddEntry = new AsnRequestError();
					ackArgu_asnTaskAddEntry.Decode(asnDecodeBuffer);
					System.DateTime startDateTime_asnTaskAddEntry = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug("asnTaskAddEntry InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					}
					InvokeResult ret_asnTaskAddEntry = OnInvoke_asnTaskAddEntry(ackArgu_asnTaskAddEntry, ackResult_asnTaskAddEntry, ackError_asnTaskAddEntry);
					ret = InvokeParseResult(ret_asnTaskAddEntry, OPID_asnTaskAddEntry, invoke.invokeID, ackResult_asnTaskAddEntry, ackError_asnTaskAddEntry);
					System.DateTime endDateTime_asnTaskAddEntry = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug(string.Format("asnTaskAddEntry InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endDateTime_asnTaskAddEntry-startDateTime_asnTaskAddEntry).TotalMilliseconds));
					}
					break;
				// Same request pattern for asnTaskRemoveEntries.
				case OPID_asnTaskRemoveEntries:
					AsnTaskRemoveEntriesArgument ackArgu_asnTaskRemoveEntries = new AsnTaskRemoveEntriesArgument();
					AsnTaskRemoveEntriesResult ackResult_asnTaskRemoveEntries = new AsnTaskRemoveEntriesResult();
					AsnRequestError ackError_asnTaskRemoveEntries = new AsnRequestError();
					ackArgu_asnTaskRemoveEntries.Decode(asnDecodeBuffer);
					System.DateTime startDateTime_asnTaskRemoveEntries = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug("asnTaskRemoveEntries InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					}
					InvokeResult ret_asnTaskRemoveEntries = OnInvoke_asnTaskRemoveEntries(ackArgu_asnTaskRemoveEntries, ackResult_asnTaskRemoveEntries, ackError_asnTaskRemoveEntries);
					ret = InvokeParseResult(ret_asnTaskRemoveEntries, OPID_asnTaskRemoveEntries, invoke.invokeID, ackResult_asnTaskRemoveEntries, ackError_asnTaskRemoveEntries);
					System.DateTime endDateTime_asnTaskRemoveEntries = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug(string.Format("asnTaskRemoveEntries InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endDateTime_asnTaskRemoveEntries-startDateTime_asnTaskRemoveEntries).TotalMilliseconds));
					}
					break;
				// Same request pattern for asnTaskModifyEntries.
				case OPID_asnTaskModifyEntries:
					AsnTaskModifyEntriesArgument ackArgu_asnTaskModifyEntries = new AsnTaskModifyEntriesArgument();
					AsnTaskModifyEntriesResult ackResult_asnTaskModifyEntries = new AsnTaskModifyEntriesResult();
					AsnRequestError ackError_asnTaskModifyEntries = new AsnRequestError();
					ackArgu_asnTaskModifyEntries.Decode(asnDecodeBuffer);
					System.DateTime startDateTime_asnTaskModifyEntries = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug("asnTaskModifyEntries InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					}
					InvokeResult ret_asnTaskModifyEntries = OnInvoke_asnTaskModifyEntries(ackArgu_asnTaskModifyEntries, ackResult_asnTaskModifyEntries, ackError_asnTaskModifyEntries);
					ret = InvokeParseResult(ret_asnTaskModifyEntries, OPID_asnTaskModifyEntries, invoke.invokeID, ackResult_asnTaskModifyEntries, ackError_asnTaskModifyEntries);
					System.DateTime endDateTime_asnTaskModifyEntries = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug(string.Format("asnTaskModifyEntries InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endDateTime_asnTaskModifyEntries-startDateTime_asnTaskModifyEntries).TotalMilliseconds));
					}
					break;
				// Same request pattern for asnTaskSetEntriesState.
				case OPID_asnTaskSetEntriesState:
					AsnTaskSetEntriesStateArgument ackArgu_asnTaskSetEntriesState = new AsnTaskSetEntriesStateArgument();
					AsnTaskSetEntriesStateResult ackResult_asnTaskSetEntriesState = new AsnTaskSetEntriesStateResult();
					AsnRequestError ackError_asnTaskSetEntriesState = new AsnRequestError();
					ackArgu_asnTaskSetEntriesState.Decode(asnDecodeBuffer);
					System.DateTime startDateTime_asnTaskSetEntriesState = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug("asnTaskSetEntriesState InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					}
					InvokeResult ret_asnTaskSetEntriesState = OnInvoke_asnTaskSetEntriesState(ackArgu_asnTaskSetEntriesState, ackResult_asnTaskSetEntriesState, ackError_asnTaskSetEntriesState);
					ret = InvokeParseResult(ret_asnTaskSetEntriesState, OPID_asnTaskSetEntriesState, invoke.invokeID, ackResult_asnTaskSetEntriesState, ackError_asnTaskSetEntriesState);
					System.DateTime endDateTime_asnTaskSetEntriesState = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug(string.Format("asnTaskSetEntriesState InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endDateTime_asnTaskSetEntriesState-startDateTime_asnTaskSetEntriesState).TotalMilliseconds));
					}
					break;
				// Same request pattern for asnTaskDelegateEntries.
				case OPID_asnTaskDelegateEntries:
					AsnTaskDelegateEntriesArgument ackArgu_asnTaskDelegateEntries = new AsnTaskDelegateEntriesArgument();
					AsnTaskDelegateEntriesResult ackResult_asnTaskDelegateEntries = new AsnTaskDelegateEntriesResult();
					AsnRequestError ackError_asnTaskDelegateEntries = new AsnRequestError();
					ackArgu_asnTaskDelegateEntries.Decode(asnDecodeBuffer);
					System.DateTime startDateTime_asnTaskDelegateEntries = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug("asnTaskDelegateEntries InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					}
					InvokeResult ret_asnTaskDelegateEntries = OnInvoke_asnTaskDelegateEntries(ackArgu_asnTaskDelegateEntries, ackResult_asnTaskDelegateEntries, ackError_asnTaskDelegateEntries);
					ret = InvokeParseResult(ret_asnTaskDelegateEntries, OPID_asnTaskDelegateEntries, invoke.invokeID, ackResult_asnTaskDelegateEntries, ackError_asnTaskDelegateEntries);
					System.DateTime endDateTime_asnTaskDelegateEntries = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug(string.Format("asnTaskDelegateEntries InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endDateTime_asnTaskDelegateEntries-startDateTime_asnTaskDelegateEntries).TotalMilliseconds));
					}
					break;
				// Same request pattern for asnTaskSetEntriesReminder, the last request case before
				// the event cases.
				case OPID_asnTaskSetEntriesReminder:
					AsnTaskSetEntriesReminderArgument ackArgu_asnTaskSetEntriesReminder = new AsnTaskSetEntriesReminderArgument();
					AsnTaskSetEntriesReminderResult ackResult_asnTaskSetEntriesReminder = new AsnTaskSetEntriesReminderResult();
					AsnRequestError ackError_asnTaskSetEntriesReminder = new AsnRequestError();
					ackArgu_asnTaskSetEntriesReminder.Decode(asnDecodeBuffer);
					System.DateTime startDateTime_asnTaskSetEntriesReminder = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug("asnTaskSetEntriesReminder InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					}
					InvokeResult ret_asnTaskSetEntriesReminder = OnInvoke_asnTaskSetEntriesReminder(ackArgu_asnTaskSetEntriesReminder, ackResult_asnTaskSetEntriesReminder, ackError_asnTaskSetEntriesReminder);
					ret = InvokeParseResult(ret_asnTaskSetEntriesReminder, OPID_asnTaskSetEntriesReminder, invoke.invokeID, ackResult_asnTaskSetEntriesReminder, ackError_asnTaskSetEntriesReminder);
					System.DateTime endDateTime_asnTaskSetEntriesReminder = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug(string.Format("asnTaskSetEntriesReminder InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endDateTime_asnTaskSetEntriesReminder-startDateTime_asnTaskSetEntriesReminder).TotalMilliseconds));
					}
					break;
				// Event case: only an argument object is built. There is no result or error
				// object, and nothing goes to InvokeParseResult.
				case OPID_asnTaskItemsModified:
					AsnTaskItemsModifiedArgument ackArgu_asnTaskItemsModified = new AsnTaskItemsModifiedArgument();
					// Here the start timestamp comes before Decode, so the logged duration for
					// event cases includes decoding, unlike the request cases.
					System.DateTime startDateTime_asnTaskItemsModified = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug("asnTaskItemsModified InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					}
					// If Decode throws, OnEvent_asnTaskItemsModified is not called and ret is not
					// set to 0.
					ackArgu_asnTaskItemsModified.Decode(asnDecodeBuffer);
					// The decoded argument goes to OnEvent_asnTaskItemsModified. It is called as a
					// statement, so nothing it might return affects ret.
					OnEvent_asnTaskItemsModified(ackArgu_asnTaskItemsModified);
					System.DateTime endDateTime_asnTaskItemsModified = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug(string.Format("asnTaskItemsModified InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endDateTime_asnTaskItemsModified-startDateTime_asnTaskItemsModified).TotalMilliseconds));
					}
					// Reaching this line sets 0, whatever the event handler did.
					ret = 0;
					break;
				// Same event pattern for asnTaskItemsAdded: decode after the first log line, call
				// OnEvent_, then report 0.
				case OPID_asnTaskItemsAdded:
					AsnTaskItemsAddedArgument ackArgu_asnTaskItemsAdded = new AsnTaskItemsAddedArgument();
					System.DateTime startDateTime_asnTaskItemsAdded = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug("asnTaskItemsAdded InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					}
					ackArgu_asnTaskItemsAdded.Decode(asnDecodeBuffer);
					OnEvent_asnTaskItemsAdded(ackArgu_asnTaskItemsAdded);
					System.DateTime endDateTime_asnTaskItemsAdded = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug(string.Format("asnTaskItemsAdded InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endDateTime_asnTaskItemsAdded-startDateTime_asnTaskItemsAdded).TotalMilliseconds));
					}
					ret = 0;
					break;
				// Same event pattern for asnTaskItemsRemoved.
				case OPID_asnTaskItemsRemoved:
					AsnTaskItemsRemovedArgument ackArgu_asnTaskItemsRemoved = new AsnTaskItemsRemovedArgument();
					System.DateTime startDateTime_asnTaskItemsRemoved = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug("asnTaskItemsRemoved InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					}
					ackArgu_asnTaskItemsRemoved.Decode(asnDecodeBuffer);
					OnEvent_asnTaskItemsRemoved(ackArgu_asnTaskItemsRemoved);
					System.DateTime endDateTime_asnTaskItemsRemoved = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug(string.Format("asnTaskItemsRemoved InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endDateTime_asnTaskItemsRemoved-startDateTime_asnTaskItemsRemoved).TotalMilliseconds));
					}
					ret = 0;
					break;
				// Same event pattern for asnTasksReload, the last case in the switch.
				case OPID_asnTasksReload:
					AsnTasksReloadArgument ackArgu_asnTasksReload = new AsnTasksReloadArgument();
					System.DateTime startDateTime_asnTasksReload = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug("asnTasksReload InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					}
					ackArgu_asnTasksReload.Decode(asnDecodeBuffer);
					OnEvent_asnTasksReload(ackArgu_asnTasksReload);
					System.DateTime endDateTime_asnTasksReload = System.DateTime.UtcNow;
					if(m_Log.IsDebugEnabled)
					{
						m_Log.Debug(string.Format("asnTasksReload InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (endDateTime_asnTasksReload-startDateTime_asnTasksReload).TotalMilliseconds));
					}
					ret = 0;
					break;
			}
			// Returns 256 for a null argument or an unmatched number, 0 after an event, and
			// otherwise the value from InvokeParseResult.
			return ret;
		}
		
		/// <summary>
		/// Outbound task requests pass through AsnInvoke with their OPID_ constant, so it must be
		/// the same constant the receiving dispatcher uses as its case label.
		/// </summary>
		public long Invoke_asnTaskGetEntries(AsnTaskGetEntriesArgument argument, AsnTaskGetEntriesResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnTaskGetEntries);
		}
		
		/// <summary>
		/// Outbound asnGetTaskEntryCount request; the caller's result and error objects and the
		/// timeout go to AsnInvoke as given.
		/// </summary>
		public long Invoke_asnGetTaskEntryCount(AsnGetTaskEntryCountArgument argument, AsnGetTaskEntryCountResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnGetTaskEntryCount);
		}
		
		/// <summary>
		/// Outbound asnTaskAddEntry request through AsnInvoke.
		/// </summary>
		public long Invoke_asnTaskAddEntry(AsnTaskAddEntryArgument argument, AsnTaskAddEntryResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnTaskAddEntry);
		}
		
		/// <summary>
		/// Outbound asnTaskRemoveEntries request through AsnInvoke.
		/// </summary>
		public long Invoke_asnTaskRemoveEntries(AsnTaskRemoveEntriesArgument argument, AsnTaskRemoveEntriesResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnTaskRemoveEntries);
		}
		
		/// <summary>
		/// Outbound asnTaskModifyEntries request through AsnInvoke.
		/// </summary>
		public long Invoke_asnTaskModifyEntries(AsnTaskModifyEntriesArgument argument, AsnTaskModifyEntriesResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnTaskModifyEntries);
		}
		
		/// <summary>
		/// Outbound asnTaskSetEntriesState request through AsnInvoke.
		/// </summary>
		public long Invoke_asnTaskSetEntriesState(AsnTaskSetEntriesStateArgument argument, AsnTaskSetEntriesStateResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnTaskSetEntriesState);
		}
		
		/// <summary>
		/// Outbound asnTaskDelegateEntries request through AsnInvoke.
		/// </summary>
		public long Invoke_asnTaskDelegateEntries(AsnTaskDelegateEntriesArgument argument, AsnTaskDelegateEntriesResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnTaskDelegateEntries);
		}
		
		/// <summary>
		/// Outbound asnTaskSetEntriesReminder request through AsnInvoke.
		/// </summary>
		public long Invoke_asnTaskSetEntriesReminder(AsnTaskSetEntriesReminderArgument argument, AsnTaskSetEntriesReminderResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnTaskSetEntriesReminder);
		}
		
		/// <summary>
		/// Outbound event: AsnEvent receives only the argument and OPID_asnTaskItemsModified, with
		/// no result, error or timeout.
		/// </summary>
		public long Event_asnTaskItemsModified(AsnTaskItemsModifiedArgument argument)
		{
			return AsnEvent(argument, OPID_asnTaskItemsModified);
		}
		
		/// <summary>
		/// Outbound asnTaskItemsAdded event; its OPID_ constant must match the receiving event
		/// case.
		/// </summary>
		public long Event_asnTaskItemsAdded(AsnTaskItemsAddedArgument argument)
		{
			return AsnEvent(argument, OPID_asnTaskItemsAdded);
		}
		
		/// <summary>
		/// Outbound asnTaskItemsRemoved event through AsnEvent.
		/// </summary>
		public long Event_asnTaskItemsRemoved(AsnTaskItemsRemovedArgument argument)
		{
			return AsnEvent(argument, OPID_asnTaskItemsRemoved);
		}
		
		/// <summary>
		/// Outbound asnTasksReload event through AsnEvent.
		/// </summary>
		public long Event_asnTasksReload(AsnTasksReloadArgument argument)
		{
			return AsnEvent(argument, OPID_asnTasksReload);
		}
		
		/// <summary>
		/// The default returns UberError and leaves result and error as constructed; subclasses
		/// override it to answer asnTaskGetEntries.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnTaskGetEntries(AsnTaskGetEntriesArgument argument, AsnTaskGetEntriesResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.UberError;
		}
		
		/// <summary>
		/// Default for asnGetTaskEntryCount; returns UberError until overridden.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnGetTaskEntryCount(AsnGetTaskEntryCountArgument argument, AsnGetTaskEntryCountResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.UberError;
		}
		
		/// <summary>
		/// Default for asnTaskAddEntry; returns UberError until overridden.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnTaskAddEntry(AsnTaskAddEntryArgument argument, AsnTaskAddEntryResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.UberError;
		}
		
		/// <summary>
		/// Default for asnTaskRemoveEntries; returns UberError until overridden.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnTaskRemoveEntries(AsnTaskRemoveEntriesArgument argument, AsnTaskRemoveEntriesResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.UberError;
		}
		
		/// <summary>
		/// Default for asnTaskModifyEntries; returns UberError until overridden.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnTaskModifyEntries(AsnTaskModifyEntriesArgument argument, AsnTaskModifyEntriesResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.UberError;
		}
		
		/// <summary>
		/// Default for asnTaskSetEntriesState; returns UberError until overridden.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnTaskSetEntriesState(AsnTaskSetEntriesStateArgument argument, AsnTaskSetEntriesStateResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.UberError;
		}
		
		/// <summary>
		/// Default for asnTaskDelegateEntries; returns UberError until overridden.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnTaskDelegateEntries(AsnTaskDelegateEntriesArgument argument, AsnTaskDelegateEntriesResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.UberError;
		}
		
		/// <summary>
		/// Default for asnTaskSetEntriesReminder; returns UberError until overridden.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnTaskSetEntriesReminder(AsnTaskSetEntriesReminderArgument argument, AsnTaskSetEntriesReminderResult result, AsnRequestError error)
		{
			return SnaccROSEBase.InvokeResult.UberError;
		}

		// Event

		public event asnTaskItemsModified TaskItemsModified;
	}
}
