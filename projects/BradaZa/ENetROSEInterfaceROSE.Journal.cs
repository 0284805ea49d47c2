/*
 * Dispatches incoming ROSE journal operations by their numeric operation ID and provides the
 * matching outgoing calls. OnInvokeENetUC_JournalROSE parses the operation value and BER-decodes
 * the argument bytes into the argument type for that ID. Request operations then go, with fresh
 * result and error objects, to a virtual OnInvoke_ handler, and its outcome goes to
 * InvokeParseResult. Event operations go to an OnEvent_ handler and return zero. The Invoke_ and
 * Event_ methods work the other way, passing a typed argument and its operation ID to AsnInvoke or
 * AsnEvent, and each virtual OnInvoke_ handler in this file returns returnReject unless a derived
 * class overrides it.
 */
using System;

namespace BradaZa
{
	public abstract partial class ENetROSEInterfaceROSE : IxmeRen.SnaccROSEBase
	{
		/// <summary>
		/// Entry point for one received invoke PDU in the journal group. Its result is either the
		/// reject code, the value InvokeParseResult returns for a request operation, or zero for an
		/// event operation.
		/// </summary>
		public Int64 OnInvokeENetUC_JournalROSE(IxmeRen.InvokePDU invoke) {
			// The unknown-operation reject code is kept as the result both when the argument is
			// missing and when the operation ID matches no case, because the switch has no default
			// branch. For example, an operation value whose text is "7" with no constant equal to
			// 7 returns this code unchanged.
			Int64 iReturn = ROSE_REJECT_UNKNOWNOPERATION;
			// The operation value is turned into an int by way of its text, so Int32.Parse throws
			// FormatException or OverflowException when that text is not a 32-bit integer, and
			// nothing in this method catches it.
			int iOperationID = Int32.Parse(invoke.operationValue.ToString());
			// The null check runs before any case is chosen, so a missing argument is answered
			// with the unknown-operation code even when the operation ID is a known request or
			// event.
			if (invoke.argument == null) {
				return iReturn;
			}
			// One decode buffer wraps the raw argument bytes. Only one case runs per call, so the
			// buffer is read once, as the argument type that belongs to the matched operation ID.
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer decBuffer = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer(invoke.argument.mValue);
			// Each request case follows the same order: build the argument, result and error
			// objects, decode, call the handler, then hand the outcome to InvokeParseResult. Event
			// cases skip the result, error and InvokeParseResult steps.
			switch (iOperationID) {
				case OPID_asnGetOfflineJournal: {
						// The result and error objects start empty and are handed to the handler
						// and then to InvokeParseResult, so whatever an override puts into them is
						// what InvokeParseResult receives.
						AsnGetOfflineJournalArgument arg = new AsnGetOfflineJournalArgument();
						AsnGetOfflineJournalResult result = new AsnGetOfflineJournalResult();
						AsnRequestError error = new AsnRequestError();
						// The decode happens before the start time is taken, so in request cases
						// the logged milliseconds cover only the handler and InvokeParseResult,
						// not the decoding.
						arg.Decode(decBuffer);
						// Invoke ================================================
						System.DateTime timeDebugStart = System.DateTime.UtcNow;
						// The IsDebugEnabled guard means the invoke ID string is only built when
						// debug logging is on, so the string work costs nothing when it is off.
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetOfflineJournal InvokeID:" + invoke.invokeID.mValue.ToString());
						// The virtual handler chooses the outcome. Its default version returns
						// returnReject without touching result or error.
						IxmeRen.SnaccROSEBase.InvokeResult resultValue = OnInvoke_asnGetOfflineJournal(arg, result, error);
						// The operation ID and the caller's invoke ID go with the outcome, so
						// InvokeParseResult can tie its answer to this request. Its return value
						// becomes this method's return value.
						iReturn = InvokeParseResult(resultValue, OPID_asnGetOfflineJournal, invoke.invokeID, result, error);
						System.DateTime timeDebugEnd = System.DateTime.UtcNow;
						// Elapsed time is the difference between two UtcNow readings. A start and
						// end 35 ms apart log 35 as the second placeholder, next to the invoke ID.
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetOfflineJournal InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeDebugEnd - timeDebugStart).TotalMilliseconds);
					}
					break;
				case OPID_asnGetJournalEntries: {
						// Same order as the case above, with the GetJournalEntries argument,
						// result and handler types. Decode reads the buffer as this argument type,
						// so the peer must have encoded that type for this ID.
						AsnGetJournalEntriesArgument arg = new AsnGetJournalEntriesArgument();
						AsnGetJournalEntriesResult result = new AsnGetJournalEntriesResult();
						AsnRequestError error = new AsnRequestError();
						// The decode must come before the handler call, because the handler reads
						// the argument fields that Decode fills from the buffer.
						arg.Decode(decBuffer);
						// Invoke ================================================
						System.DateTime timeDebugStart = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetJournalEntries InvokeID:" + invoke.invokeID.mValue.ToString());
						IxmeRen.SnaccROSEBase.InvokeResult resultValue = OnInvoke_asnGetJournalEntries(arg, result, error);
						iReturn = InvokeParseResult(resultValue, OPID_asnGetJournalEntries, invoke.invokeID, result, error);
						System.DateTime timeDebugEnd = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetJournalEntries InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeDebugEnd - timeDebugStart).TotalMilliseconds);
					}
					break;
				case OPID_asnUpdateCallAndJournalContactAndNumber: {
						// The contact-and-number update uses its own argument and result pair, and
						// the shared AsnRequestError type, like every request case.
						AsnUpdateCallAndJournalContactAndNumberArgument arg = new AsnUpdateCallAndJournalContactAndNumberArgument();
						AsnUpdateCallAndJournalContactAndNumberResult result = new AsnUpdateCallAndJournalContactAndNumberResult();
						AsnRequestError error = new AsnRequestError();
						arg.Decode(decBuffer);
						// Invoke ================================================
						System.DateTime timeDebugStart = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdateCallAndJournalContactAndNumber InvokeID:" + invoke.invokeID.mValue.ToString());
						// The override for this operation receives the decoded argument. The
						// reject default applies when no derived class replaces it.
						IxmeRen.SnaccROSEBase.InvokeResult resultValue = OnInvoke_asnUpdateCallAndJournalContactAndNumber(arg, result, error);
						iReturn = InvokeParseResult(resultValue, OPID_asnUpdateCallAndJournalContactAndNumber, invoke.invokeID, result, error);
						System.DateTime timeDebugEnd = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdateCallAndJournalContactAndNumber InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeDebugEnd - timeDebugStart).TotalMilliseconds);
					}
					break;
				case OPID_asnUpdateJournalMemo: {
						// Memo update case. Apart from the type names, the steps and their order
						// match the other request cases.
						AsnUpdateJournalMemoArgument arg = new AsnUpdateJournalMemoArgument();
						AsnUpdateJournalMemoResult result = new AsnUpdateJournalMemoResult();
						AsnRequestError error = new AsnRequestError();
						arg.Decode(decBuffer);
						// Invoke ================================================
						System.DateTime timeDebugStart = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdateJournalMemo InvokeID:" + invoke.invokeID.mValue.ToString());
						IxmeRen.SnaccROSEBase.InvokeResult resultValue = OnInvoke_asnUpdateJournalMemo(arg, result, error);
						// Only the outcome passed here decides this method's return value. The
						// earlier reject default is overwritten even if the outcome is itself a
						// reject.
						iReturn = InvokeParseResult(resultValue, OPID_asnUpdateJournalMemo, invoke.invokeID, result, error);
						System.DateTime timeDebugEnd = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdateJournalMemo InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeDebugEnd - timeDebugStart).TotalMilliseconds);
					}
					break;
				case OPID_asnUpdateJournalProject: {
						// Project update case. It uses its own argument and result types and the
						// same decode-then-invoke order.
						AsnUpdateJournalProjectArgument arg = new AsnUpdateJournalProjectArgument();
						AsnUpdateJournalProjectResult result = new AsnUpdateJournalProjectResult();
						AsnRequestError error = new AsnRequestError();
						arg.Decode(decBuffer);
						// Invoke ================================================
						System.DateTime timeDebugStart = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdateJournalProject InvokeID:" + invoke.invokeID.mValue.ToString());
						IxmeRen.SnaccROSEBase.InvokeResult resultValue = OnInvoke_asnUpdateJournalProject(arg, result, error);
						iReturn = InvokeParseResult(resultValue, OPID_asnUpdateJournalProject, invoke.invokeID, result, error);
						System.DateTime timeDebugEnd = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdateJournalProject InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeDebugEnd - timeDebugStart).TotalMilliseconds);
					}
					break;
				case OPID_asnUpdateJournalReadFlag: {
						// Read flag update case. Its debug log text repeats the operation name, so
						// log lines for different operations can be told apart.
						AsnUpdateJournalReadFlagArgument arg = new AsnUpdateJournalReadFlagArgument();
						AsnUpdateJournalReadFlagResult result = new AsnUpdateJournalReadFlagResult();
						AsnRequestError error = new AsnRequestError();
						arg.Decode(decBuffer);
						// Invoke ================================================
						System.DateTime timeDebugStart = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdateJournalReadFlag InvokeID:" + invoke.invokeID.mValue.ToString());
						IxmeRen.SnaccROSEBase.InvokeResult resultValue = OnInvoke_asnUpdateJournalReadFlag(arg, result, error);
						// As in the other request cases, the OPID passed here must match the case
						// label, so that InvokeParseResult answers under the right operation.
						iReturn = InvokeParseResult(resultValue, OPID_asnUpdateJournalReadFlag, invoke.invokeID, result, error);
						System.DateTime timeDebugEnd = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdateJournalReadFlag InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeDebugEnd - timeDebugStart).TotalMilliseconds);
					}
					break;
				case OPID_asnUpdateJournalSubject: {
						// Subject update case. It is built the same way as the memo and project
						// update cases.
						AsnUpdateJournalSubjectArgument arg = new AsnUpdateJournalSubjectArgument();
						AsnUpdateJournalSubjectResult result = new AsnUpdateJournalSubjectResult();
						AsnRequestError error = new AsnRequestError();
						arg.Decode(decBuffer);
						// Invoke ================================================
						System.DateTime timeDebugStart = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdateJournalSubject InvokeID:" + invoke.invokeID.mValue.ToString());
						IxmeRen.SnaccROSEBase.InvokeResult resultValue = OnInvoke_asnUpdateJournalSubject(arg, result, error);
						iReturn = InvokeParseResult(resultValue, OPID_asnUpdateJournalSubject, invoke.invokeID, result, error);
						System.DateTime timeDebugEnd = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdateJournalSubject InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeDebugEnd - timeDebugStart).TotalMilliseconds);
					}
					break;
				case OPID_asnGetJournalEntriesCount: {
						// Count query case. The count reaches InvokeParseResult only through
						// whatever the override sets on the result object.
						AsnGetJournalEntriesCountArgument arg = new AsnGetJournalEntriesCountArgument();
						AsnGetJournalEntriesCountResult result = new AsnGetJournalEntriesCountResult();
						AsnRequestError error = new AsnRequestError();
						arg.Decode(decBuffer);
						// Invoke ================================================
						System.DateTime timeDebugStart = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetJournalEntriesCount InvokeID:" + invoke.invokeID.mValue.ToString());
						IxmeRen.SnaccROSEBase.InvokeResult resultValue = OnInvoke_asnGetJournalEntriesCount(arg, result, error);
						iReturn = InvokeParseResult(resultValue, OPID_asnGetJournalEntriesCount, invoke.invokeID, result, error);
						System.DateTime timeDebugEnd = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetJournalEntriesCount InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeDebugEnd - timeDebugStart).TotalMilliseconds);
					}
					break;
				case OPID_asnJournalEntryGet: {
						// Single-entry fetch case. Its argument is decoded from the same buffer
						// layout as every other case.
						AsnJournalEntryGetArgument arg = new AsnJournalEntryGetArgument();
						AsnJournalEntryGetResult result = new AsnJournalEntryGetResult();
						AsnRequestError error = new AsnRequestError();
						arg.Decode(decBuffer);
						// Invoke ================================================
						System.DateTime timeDebugStart = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnJournalEntryGet InvokeID:" + invoke.invokeID.mValue.ToString());
						IxmeRen.SnaccROSEBase.InvokeResult resultValue = OnInvoke_asnJournalEntryGet(arg, result, error);
						iReturn = InvokeParseResult(resultValue, OPID_asnJournalEntryGet, invoke.invokeID, result, error);
						System.DateTime timeDebugEnd = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnJournalEntryGet InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeDebugEnd - timeDebugStart).TotalMilliseconds);
					}
					break;
				case OPID_asnJournalSubscribeEvents: {
						// Event subscription request. It is still a request with a result and goes
						// through InvokeParseResult, unlike the event cases further down.
						AsnJournalSubscribeEventsArgument arg = new AsnJournalSubscribeEventsArgument();
						AsnJournalSubscribeEventsResult result = new AsnJournalSubscribeEventsResult();
						AsnRequestError error = new AsnRequestError();
						arg.Decode(decBuffer);
						// Invoke ================================================
						System.DateTime timeDebugStart = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnJournalSubscribeEvents InvokeID:" + invoke.invokeID.mValue.ToString());
						IxmeRen.SnaccROSEBase.InvokeResult resultValue = OnInvoke_asnJournalSubscribeEvents(arg, result, error);
						iReturn = InvokeParseResult(resultValue, OPID_asnJournalSubscribeEvents, invoke.invokeID, result, error);
						System.DateTime timeDebugEnd = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnJournalSubscribeEvents InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeDebugEnd - timeDebugStart).TotalMilliseconds);
					}
					break;
				case OPID_asnJournalGetSettings: {
						// Settings query case. Its handler is one of the virtual OnInvoke_ methods
						// defined at the end of this class.
						AsnJournalGetSettingsArgument arg = new AsnJournalGetSettingsArgument();
						AsnJournalGetSettingsResult result = new AsnJournalGetSettingsResult();
						AsnRequestError error = new AsnRequestError();
						arg.Decode(decBuffer);
						// Invoke ================================================
						System.DateTime timeDebugStart = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnJournalGetSettings InvokeID:" + invoke.invokeID.mValue.ToString());
						IxmeRen.SnaccROSEBase.InvokeResult resultValue = OnInvoke_asnJournalGetSettings(arg, result, error);
						iReturn = InvokeParseResult(resultValue, OPID_asnJournalGetSettings, invoke.invokeID, result, error);
						System.DateTime timeDebugEnd = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnJournalGetSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeDebugEnd - timeDebugStart).TotalMilliseconds);
					}
					break;
				case OPID_asnDeleteJournalEntries: {
						// Delete request case. The handler receives the decoded argument, and the
						// outcome goes back through InvokeParseResult like every other request.
						AsnDeleteJournalEntriesArgument arg = new AsnDeleteJournalEntriesArgument();
						AsnDeleteJournalEntriesResult result = new AsnDeleteJournalEntriesResult();
						AsnRequestError error = new AsnRequestError();
						arg.Decode(decBuffer);
						// Invoke ================================================
						System.DateTime timeDebugStart = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnDeleteJournalEntries InvokeID:" + invoke.invokeID.mValue.ToString());
						IxmeRen.SnaccROSEBase.InvokeResult resultValue = OnInvoke_asnDeleteJournalEntries(arg, result, error);
						iReturn = InvokeParseResult(resultValue, OPID_asnDeleteJournalEntries, invoke.invokeID, result, error);
						System.DateTime timeDebugEnd = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnDeleteJournalEntries InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeDebugEnd - timeDebugStart).TotalMilliseconds);
					}
					break;
				case OPID_asnMarkAllJournalEntriesAsRead: {
						// Mark-all-read request case, the last request operation before the event
						// cases begin.
						AsnMarkAllJournalEntriesAsReadArgument arg = new AsnMarkAllJournalEntriesAsReadArgument();
						AsnMarkAllJournalEntriesAsReadResult result = new AsnMarkAllJournalEntriesAsReadResult();
						AsnRequestError error = new AsnRequestError();
						arg.Decode(decBuffer);
						// Invoke ================================================
						System.DateTime timeDebugStart = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnMarkAllJournalEntriesAsRead InvokeID:" + invoke.invokeID.mValue.ToString());
						// The outcome comes from the handler for this operation, and the invoke ID
						// from the incoming PDU goes along with it to InvokeParseResult.
						IxmeRen.SnaccROSEBase.InvokeResult resultValue = OnInvoke_asnMarkAllJournalEntriesAsRead(arg, result, error);
						iReturn = InvokeParseResult(resultValue, OPID_asnMarkAllJournalEntriesAsRead, invoke.invokeID, result, error);
						System.DateTime timeDebugEnd = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnMarkAllJournalEntriesAsRead InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeDebugEnd - timeDebugStart).TotalMilliseconds);
					}
					break;
				// Event ==========================================================
				case OPID_asnUpdateCallLocalContact: {
						// Event cases build only an argument object. There is no result or error
						// object, because no reply is produced here.
						AsnUpdateCallLocalContactArgument arg = new AsnUpdateCallLocalContactArgument();
						// Here the start time and the first log line come before Decode, so the
						// logged milliseconds include decoding as well as the handler.
						System.DateTime timeDebugStart = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdateCallLocalContact InvokeID:" + invoke.invokeID.mValue.ToString());
						arg.Decode(decBuffer);
						// The event handler returns nothing, so its work cannot change the value
						// this method returns.
						OnEvent_asnUpdateCallLocalContact(arg);
						System.DateTime timeDebugEnd = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdateCallLocalContact InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeDebugEnd - timeDebugStart).TotalMilliseconds);
						// Zero is set after the handler returns. It is not reached if Decode or
						// the handler throws, and the exception then leaves the method.
						iReturn = 0;
					}
					break;
				case OPID_asnJournalEntryChanged: {
						// Single journal entry change event. Its steps match the call local
						// contact event case.
						AsnJournalEntryChangedArgument arg = new AsnJournalEntryChangedArgument();
						System.DateTime timeDebugStart = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnJournalEntryChanged InvokeID:" + invoke.invokeID.mValue.ToString());
						arg.Decode(decBuffer);
						OnEvent_asnJournalEntryChanged(arg);
						System.DateTime timeDebugEnd = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnJournalEntryChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeDebugEnd - timeDebugStart).TotalMilliseconds);
						// The zero result does not depend on what the handler did, unlike the
						// request cases, whose result comes from InvokeParseResult.
						iReturn = 0;
					}
					break;
				case OPID_asnJournalEntryListChanged: {
						// The case label is the list-changed operation, but the argument class is
						// named AsnJournalEntryChangedListArgument. The same name is used by
						// Event_asnJournalEntryListChanged, so both directions use the same type
						// for this ID.
						AsnJournalEntryChangedListArgument arg = new AsnJournalEntryChangedListArgument();
						System.DateTime timeDebugStart = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnJournalEntryListChanged InvokeID:" + invoke.invokeID.mValue.ToString());
						arg.Decode(decBuffer);
						OnEvent_asnJournalEntryListChanged(arg);
						System.DateTime timeDebugEnd = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnJournalEntryListChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeDebugEnd - timeDebugStart).TotalMilliseconds);
						iReturn = 0;
					}
					break;
				case OPID_asnUpdateJournal: {
						// Journal update event. It is the last case, and its argument is decoded
						// and dispatched the same way as the other events.
						AsnUpdateJournalArgument arg = new AsnUpdateJournalArgument();
						System.DateTime timeDebugStart = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdateJournal InvokeID:" + invoke.invokeID.mValue.ToString());
						arg.Decode(decBuffer);
						OnEvent_asnUpdateJournal(arg);
						System.DateTime timeDebugEnd = System.DateTime.UtcNow;
						if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdateJournal InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (timeDebugEnd - timeDebugStart).TotalMilliseconds);
						// Zero is the result for every event operation that gets this far.
						iReturn = 0;
					}
					break;
			}
			// The value here is either the untouched reject code from the start or the value set
			// by the case that ran.
			return iReturn;
		}
		/// <summary>
		/// Outgoing request for the offline journal. The argument, result holder, error holder and
		/// timeout are passed to AsnInvoke together with this operation's ID, and AsnInvoke's
		/// return value is passed back unchanged.
		/// </summary>
		public long Invoke_asnGetOfflineJournal(AsnGetOfflineJournalArgument argument, AsnGetOfflineJournalResult result, AsnRequestError error, int iTimeout) {
			// iTimeout is only forwarded here. Its unit and its meaning for AsnInvoke are decided
			// there.
			long iReturn = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetOfflineJournal);
			return iReturn;
		}
		/// <summary>
		/// Outgoing counterpart of the GetJournalEntries case. It pairs the same argument and
		/// result types with the same OPID constant that the dispatcher matches.
		/// </summary>
		public long Invoke_asnGetJournalEntries(AsnGetJournalEntriesArgument argument, AsnGetJournalEntriesResult result, AsnRequestError error, int iTimeout) {
			long iReturn = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetJournalEntries);
			return iReturn;
		}
		/// <summary>
		/// Outgoing contact-and-number update. It sends this operation's OPID, so a receiver
		/// running this same dispatcher would reach the matching case.
		/// </summary>
		public long Invoke_asnUpdateCallAndJournalContactAndNumber(AsnUpdateCallAndJournalContactAndNumberArgument argument, AsnUpdateCallAndJournalContactAndNumberResult result, AsnRequestError error, int iTimeout) {
			long iReturn = AsnInvoke(argument, result, error, iTimeout, OPID_asnUpdateCallAndJournalContactAndNumber);
			return iReturn;
		}
		/// <summary>
		/// Outgoing memo update. It is a thin wrapper that only fixes the operation ID passed to
		/// AsnInvoke.
		/// </summary>
		public long Invoke_asnUpdateJournalMemo(AsnUpdateJournalMemoArgument argument, AsnUpdateJournalMemoResult result, AsnRequestError error, int iTimeout) {
			long iReturn = AsnInvoke(argument, result, error, iTimeout, OPID_asnUpdateJournalMemo);
			return iReturn;
		}
		/// <summary>
		/// Outgoing project update. The result and error objects are handed to AsnInvoke, which
		/// owns whatever is done with them.
		/// </summary>
		public long Invoke_asnUpdateJournalProject(AsnUpdateJournalProjectArgument argument, AsnUpdateJournalProjectResult result, AsnRequestError error, int iTimeout) {
			long iReturn = AsnInvoke(argument, result, error, iTimeout, OPID_asnUpdateJournalProject);
			return iReturn;
		}
		/// <summary>
		/// Outgoing read flag update. It returns exactly what AsnInvoke returns for this operation
		/// ID.
		/// </summary>
		public long Invoke_asnUpdateJournalReadFlag(AsnUpdateJournalReadFlagArgument argument, AsnUpdateJournalReadFlagResult result, AsnRequestError error, int iTimeout) {
			long iReturn = AsnInvoke(argument, result, error, iTimeout, OPID_asnUpdateJournalReadFlag);
			return iReturn;
		}
		/// <summary>
		/// Outgoing subject update. It has the same shape as the other request wrappers.
		/// </summary>
		public long Invoke_asnUpdateJournalSubject(AsnUpdateJournalSubjectArgument argument, AsnUpdateJournalSubjectResult result, AsnRequestError error, int iTimeout) {
			long iReturn = AsnInvoke(argument, result, error, iTimeout, OPID_asnUpdateJournalSubject);
			return iReturn;
		}
		/// <summary>
		/// Outgoing count query. The caller supplies the result object that AsnInvoke receives.
		/// </summary>
		public long Invoke_asnGetJournalEntriesCount(AsnGetJournalEntriesCountArgument argument, AsnGetJournalEntriesCountResult result, AsnRequestError error, int iTimeout) {
			long iReturn = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetJournalEntriesCount);
			return iReturn;
		}
		/// <summary>
		/// Outgoing single-entry fetch. It passes OPID_asnJournalEntryGet along with the caller's
		/// objects.
		/// </summary>
		public long Invoke_asnJournalEntryGet(AsnJournalEntryGetArgument argument, AsnJournalEntryGetResult result, AsnRequestError error, int iTimeout) {
			long iReturn = AsnInvoke(argument, result, error, iTimeout, OPID_asnJournalEntryGet);
			return iReturn;
		}
		/// <summary>
		/// Outgoing event subscription request, sent as a request with a result like the other
		/// Invoke_ wrappers.
		/// </summary>
		public long Invoke_asnJournalSubscribeEvents(AsnJournalSubscribeEventsArgument argument, AsnJournalSubscribeEventsResult result, AsnRequestError error, int iTimeout) {
			long iReturn = AsnInvoke(argument, result, error, iTimeout, OPID_asnJournalSubscribeEvents);
			return iReturn;
		}
		/// <summary>
		/// Outgoing settings query. Its timeout is forwarded unchanged.
		/// </summary>
		public long Invoke_asnJournalGetSettings(AsnJournalGetSettingsArgument argument, AsnJournalGetSettingsResult result, AsnRequestError error, int iTimeout) {
			long iReturn = AsnInvoke(argument, result, error, iTimeout, OPID_asnJournalGetSettings);
			return iReturn;
		}
		/// <summary>
		/// Outgoing delete request for journal entries, sent under its own operation ID.
		/// </summary>
		public long Invoke_asnDeleteJournalEntries(AsnDeleteJournalEntriesArgument argument, AsnDeleteJournalEntriesResult result, AsnRequestError error, int iTimeout) {
			long iReturn = AsnInvoke(argument, result, error, iTimeout, OPID_asnDeleteJournalEntries);
			return iReturn;
		}
		/// <summary>
		/// Outgoing mark-all-read request, the last of the request wrappers.
		/// </summary>
		public long Invoke_asnMarkAllJournalEntriesAsRead(AsnMarkAllJournalEntriesAsReadArgument argument, AsnMarkAllJournalEntriesAsReadResult result, AsnRequestError error, int iTimeout) {
			long iReturn = AsnInvoke(argument, result, error, iTimeout, OPID_asnMarkAllJournalEntriesAsRead);
			return iReturn;
		}
		// Event ==========================================================
		public long Event_asnUpdateCallLocalContact(AsnUpdateCallLocalContactArgument argument) {
			// Events are sent through AsnEvent with only the argument and the operation ID. There
			// is no result, error or timeout, mirroring the event cases in the dispatcher.
			long iReturn = AsnEvent(argument, OPID_asnUpdateCallLocalContact);
			return iReturn;
		}
		public long Event_asnJournalEntryChanged(AsnJournalEntryChangedArgument argument) {
			// Outgoing entry change event, sent under OPID_asnJournalEntryChanged.
			long iReturn = AsnEvent(argument, OPID_asnJournalEntryChanged);
			return iReturn;
		}
		public long Event_asnJournalEntryListChanged(AsnJournalEntryChangedListArgument argument) {
			// Outgoing list change event. It uses the same argument class that the dispatcher
			// decodes for OPID_asnJournalEntryListChanged.
			long iReturn = AsnEvent(argument, OPID_asnJournalEntryListChanged);
			return iReturn;
		}
		public long Event_asnUpdateJournal(AsnUpdateJournalArgument argument) {
			// Outgoing journal update event. It returns AsnEvent's value unchanged.
			long iReturn = AsnEvent(argument, OPID_asnUpdateJournal);
			return iReturn;
		}
		/// <summary>
		/// Default handler called by the dispatcher for this operation. It leaves result and error
		/// untouched and returns returnReject, so the request is rejected unless a derived class
		/// overrides it.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnGetOfflineJournal(AsnGetOfflineJournalArgument argument, AsnGetOfflineJournalResult result, AsnRequestError error) {
			IxmeRen.SnaccROSEBase.InvokeResult returnValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return returnValue;
		}
		/// <summary>
		/// Same reject default for the entries query. An override replaces this and decides the
		/// outcome that InvokeParseResult receives.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnGetJournalEntries(AsnGetJournalEntriesArgument argument, AsnGetJournalEntriesResult result, AsnRequestError error) {
			IxmeRen.SnaccROSEBase.InvokeResult returnValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return returnValue;
		}
		/// <summary>
		/// Reject default for the contact-and-number update. It ignores all three parameters.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnUpdateCallAndJournalContactAndNumber(AsnUpdateCallAndJournalContactAndNumberArgument argument, AsnUpdateCallAndJournalContactAndNumberResult result, AsnRequestError error) {
			IxmeRen.SnaccROSEBase.InvokeResult returnValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return returnValue;
		}
		/// <summary>
		/// Reject default for the memo update. The dispatcher passes its return value straight to
		/// InvokeParseResult.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnUpdateJournalMemo(AsnUpdateJournalMemoArgument argument, AsnUpdateJournalMemoResult result, AsnRequestError error) {
			IxmeRen.SnaccROSEBase.InvokeResult returnValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return returnValue;
		}
		/// <summary>
		/// Reject default for the project update. Override it to serve the operation.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnUpdateJournalProject(AsnUpdateJournalProjectArgument argument, AsnUpdateJournalProjectResult result, AsnRequestError error) {
			IxmeRen.SnaccROSEBase.InvokeResult returnValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return returnValue;
		}
		/// <summary>
		/// Reject default for the read flag update.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnUpdateJournalReadFlag(AsnUpdateJournalReadFlagArgument argument, AsnUpdateJournalReadFlagResult result, AsnRequestError error) {
			IxmeRen.SnaccROSEBase.InvokeResult returnValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return returnValue;
		}
		/// <summary>
		/// Reject default for the subject update.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnUpdateJournalSubject(AsnUpdateJournalSubjectArgument argument, AsnUpdateJournalSubjectResult result, AsnRequestError error) {
			IxmeRen.SnaccROSEBase.InvokeResult returnValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return returnValue;
		}
		/// <summary>
		/// Reject default for the count query. No count is placed in result.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnGetJournalEntriesCount(AsnGetJournalEntriesCountArgument argument, AsnGetJournalEntriesCountResult result, AsnRequestError error) {
			IxmeRen.SnaccROSEBase.InvokeResult returnValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return returnValue;
		}
		/// <summary>
		/// Reject default for the single-entry fetch.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnJournalEntryGet(AsnJournalEntryGetArgument argument, AsnJournalEntryGetResult result, AsnRequestError error) {
			IxmeRen.SnaccROSEBase.InvokeResult returnValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return returnValue;
		}
		/// <summary>
		/// Reject default for the subscription request.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnJournalSubscribeEvents(AsnJournalSubscribeEventsArgument argument, AsnJournalSubscribeEventsResult result, AsnRequestError error) {
			IxmeRen.SnaccROSEBase.InvokeResult returnValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return returnValue;
		}
		/// <summary>
		/// Reject default for the settings query, the last virtual handler in this class.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnJournalGetSettings(AsnJournalGetSettingsArgument argument, AsnJournalGetSettingsResult result, AsnRequestError error) {
			IxmeRen.SnaccROSEBase.InvokeResult returnValue = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return returnValue;
		}
	}
}
