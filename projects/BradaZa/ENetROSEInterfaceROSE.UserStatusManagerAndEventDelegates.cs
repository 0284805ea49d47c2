/*
 * Handles one part of a ROSE remote-operation interface. Overridable handlers for user-manager
 * profile operations reject by default, and typed wrappers send user-status requests and a
 * user-status event through AsnInvoke and AsnEvent, each tagged with its operation id. On the
 * receiving side, OnInvokeENetUC_UserStatusManagerROSE reads the operation id from an incoming
 * InvokePDU and BER-decodes its argument. It then passes the argument to the matching OnInvoke_
 * handler and turns the handler's outcome into a return code through InvokeParseResult. The
 * user-status event is instead raised to subscribers of UserStatusManagerOnUserStates, and calls
 * are moved onto a subscriber's thread when it needs that. The rest declares the (sender,
 * argument) delegate types that events use.
 */
namespace BradaZa
{
	using System;

	public abstract partial class ENetROSEInterfaceROSE : IxmeRen.SnaccROSEBase
	{
		//! Event declaration for OnEvent_asnUserStatusManagerOnUserStates
		public event				asnUserStatusManagerOnUserStates	UserStatusManagerOnUserStates;

		//! Invoke callback to handle ROSE requests
		public virtual InvokeResult OnInvoke_asnUserManagerCreateUserProfile(AsnUserManagerCreateUserProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error) {	return InvokeResult.returnReject; }
		/// <summary>
		/// Like the one above, each of these defaults returns returnReject and leaves result and
		/// error untouched, so a subclass must override a handler for that operation to be
		/// accepted. An override fills result on success or error on failure before returning.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnUserManagerUpdateUserProfile(AsnUserManagerUpdateUserProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error) {	return InvokeResult.returnReject; }
		public virtual InvokeResult OnInvoke_asnUserManagerDeleteUserProfile(AsnUserManagerDeleteUserProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error) {	return InvokeResult.returnReject; }
		public virtual InvokeResult OnInvoke_asnUserManagerUMSetUserProfile(AsnUserManagerUMSetUserProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error) {	return InvokeResult.returnReject; }
		public virtual InvokeResult OnInvoke_asnUserManagerCreateGroupProfile(AsnUserManagerCreateGroupProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error) {	return InvokeResult.returnReject; }
		public virtual InvokeResult OnInvoke_asnUserManagerUpdateGroupProfile(AsnUserManagerUpdateGroupProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error) {	return InvokeResult.returnReject; }
		public virtual InvokeResult OnInvoke_asnUserManagerDeleteGroupProfile(AsnUserManagerDeleteGroupProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error) {	return InvokeResult.returnReject; }
		public virtual InvokeResult OnInvoke_asnUserManagerUMSetGroupProfile(AsnUserManagerUMSetGroupProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error) {	return InvokeResult.returnReject; }
		public virtual InvokeResult OnInvoke_asnUserManagerCreateComputerProfile(AsnUserManagerCreateComputerProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error) {	return InvokeResult.returnReject; }
		public virtual InvokeResult OnInvoke_asnUserManagerUpdateComputerProfile(AsnUserManagerUpdateComputerProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error) {	return InvokeResult.returnReject; }
		public virtual InvokeResult OnInvoke_asnUserManagerDeleteComputerProfile(AsnUserManagerDeleteComputerProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error) {	return InvokeResult.returnReject; }
		public virtual InvokeResult OnInvoke_asnUserManagerUMSetComputerProfile(AsnUserManagerUMSetComputerProfileArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error) {	return InvokeResult.returnReject; }
		/// <summary>
		/// GetFullSync is the only user-manager handler here with its own result type. Every other
		/// one writes into AsnUserManagerCRUDResult.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnUserManagerGetFullSync(AsnUserManagerGetFullSyncArgument argument, AsnUserManagerGetFullSyncResult result, AsnRequestError error) {	return InvokeResult.returnReject; }
		/// <summary>
		/// Update shares the CRUD result type with the create, update, delete and set handlers
		/// above, so one override can reuse result-filling code across them.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnUserManagerUpdate(AsnUserManagerUpdateArgument argument, AsnUserManagerCRUDResult result, AsnRequestError error) {	return InvokeResult.returnReject; }

		//! Invoke a ROSE operation asnUserStatusManagerGetAllUserStatesS
		/*!
		\param argument input argument asnUserStatusManagerGetAllUserStatesArgument
		\param result output argument asnUserStatusManagerGetAllUserStatesResult
		\param error output argument asnRequestError
		\param iTimeout timeout in msec
		\remarks Status synchronous server request
		*/
		public long Invoke_asnUserStatusManagerGetAllUserStatesS(AsnUserStatusManagerGetAllUserStatesArgument argument, AsnUserStatusManagerGetAllUserStatesResult result, AsnRequestError error, int iTimeout)
		{
			// Passes the caller's result and error objects and the timeout to AsnInvoke with this
			// operation's id, and returns AsnInvoke's value unchanged. The receiving dispatcher
			// below switches on the same OPID constant, so the two sides must keep these ids in
			// step.
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnUserStatusManagerGetAllUserStatesS);
		}
		//! Invoke a ROSE operation asnUserStatusManagerGetAllUserStates
		/*!
		\param argument input argument asnUserStatusManagerGetAllUserStatesArgument
		\param result output argument asnUserStatusManagerGetAllUserStatesAsyncResult
		\param error output argument asnRequestError
		\param iTimeout timeout in msec
		\remarks Status asynchronous server request
		*/
		public long Invoke_asnUserStatusManagerGetAllUserStates(AsnUserStatusManagerGetAllUserStatesArgument argument, AsnUserStatusManagerGetAllUserStatesAsyncResult result, AsnRequestError error, int iTimeout)
		{
			// Differs from the S variant only in its operation id and its AsyncResult type.
			// Pairing the wrong result type with an id would hand AsnInvoke an object shaped for
			// the other operation.
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnUserStatusManagerGetAllUserStates);
		}
		//! Invoke a ROSE operation asnUserStatusManagerSetOneUserState
		/*!
		\param argument input argument asnUserStatusManagerUserStateEntry
		\param result output argument asnUserStatusManagerSetUserStateResult
		\param error output argument asnRequestError
		\param iTimeout timeout in msec
		\remarks Status server request
		*/
		public long Invoke_asnUserStatusManagerSetOneUserState(AsnUserStatusManagerUserStateEntry argument, AsnUserStatusManagerSetUserStateResult result, AsnRequestError error, int iTimeout)
		{
			// The argument is a single AsnUserStatusManagerUserStateEntry rather than a wrapper
			// argument type, but the result type is the same one SetUserStates uses.
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnUserStatusManagerSetOneUserState);
		}
		//! Invoke a ROSE operation asnUserStatusManagerSetUserStates
		/*!
		\param argument input argument asnUserStatusManagerSetUserStatesArgument
		\param result output argument asnUserStatusManagerSetUserStateResult
		\param error output argument asnRequestError
		\param iTimeout timeout in msec
		\remarks Status server request
		*/
		public long Invoke_asnUserStatusManagerSetUserStates(AsnUserStatusManagerSetUserStatesArgument argument, AsnUserStatusManagerSetUserStateResult result, AsnRequestError error, int iTimeout)
		{
			// Shares AsnUserStatusManagerSetUserStateResult with SetOneUserState, so code that
			// reads that result works for both the single and the bulk call.
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnUserStatusManagerSetUserStates);
		}
		//! Event to broadcast OnEvent_asnUserStatusManagerOnUserStates
		public long Event_asnUserStatusManagerOnUserStates(AsnUserStatusManagerOnUserStatesArgument argument)
		{
			// Unlike the Invoke_ wrappers, this sends only an argument and an operation id through
			// AsnEvent, with no result, error or timeout. The returned long is whatever AsnEvent
			// reports.
			return AsnEvent(argument, OPID_asnUserStatusManagerOnUserStates);
		}
		//! Event dispatch ROSE jump table
		public long OnInvokeENetUC_UserStatusManagerROSE(IxmeRen.InvokePDU invoke)
		{
			// Starts as the unknown-operation reject code. It is returned unchanged when the
			// argument is null or when the operation id matches none of the cases below.
			long			result		= ROSE_REJECT_UNKNOWNOPERATION;
			// The operation value is turned into text and parsed as an int. If that text is not a
			// decimal integer within int range, int.Parse throws instead of returning the reject
			// code.
			int				iOp			= int.Parse(invoke.operationValue.ToString());

			// A missing argument is rejected before any case runs, so even a known operation id
			// arrives here only with an encoded argument.
			if (invoke.argument == null) return result;

			// One decode buffer wraps the raw argument bytes. Each case below decodes exactly one
			// argument object from it.
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer		inBuf		= new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer(invoke.argument.mValue);

			// Only five operation ids are handled here. Any other id skips the switch and leaves
			// the reject code in result.
			switch (iOp)
			{
				// Each request case follows the same steps. It creates a fresh argument, result_
				// and error, decodes the argument, and calls the overridable handler.
				// InvokeParseResult then receives the handler's outcome together with the invoke
				// id and both output objects, and its value becomes this method's return.
				case OPID_asnUserStatusManagerGetAllUserStatesS:
				{
					AsnUserStatusManagerGetAllUserStatesArgument		argument		= new AsnUserStatusManagerGetAllUserStatesArgument();
					// Named result_ so it does not clash with the method-level result, which holds
					// the return code.
					AsnUserStatusManagerGetAllUserStatesResult		result_			= new AsnUserStatusManagerGetAllUserStatesResult();
					AsnRequestError		error		= new AsnRequestError();

					// Decoding happens before the timing starts and outside any try block. A
					// malformed argument therefore throws out of this method, and no handler is
					// called.
					argument.Decode(inBuf);

					// The timer starts after decoding, so the logged time covers only the handler
					// and InvokeParseResult.
					DateTime	start = DateTime.UtcNow;
					// Debug messages are built only when debug logging is enabled, which avoids
					// the string work on every request otherwise.
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnUserStatusManagerGetAllUserStatesS InvokeID:" + invoke.invokeID.mValue.ToString());
					InvokeResult	invokeResult = OnInvoke_asnUserStatusManagerGetAllUserStatesS(argument, result_, error);
					// If the default handler is not overridden, invokeResult is returnReject, and
					// that outcome is what InvokeParseResult turns into the reply code.
					result = InvokeParseResult(invokeResult, OPID_asnUserStatusManagerGetAllUserStatesS, invoke.invokeID, result_, error);
					DateTime	stop = DateTime.UtcNow;
					// Logs the elapsed wall-clock time in milliseconds. For example, a start and
					// stop 25 ms apart log "25ms" after the invoke id.
					if (m_Log.IsDebugEnabled) m_Log.Debug($"asnUserStatusManagerGetAllUserStatesS InvokeID:{invoke.invokeID.mValue.ToString()} {(stop - start).TotalMilliseconds}ms");
					break;
				}
				// The asynchronous variant of the previous case. The steps are the same and only
				// the operation id, handler and AsyncResult type differ.
				case OPID_asnUserStatusManagerGetAllUserStates:
				{
					AsnUserStatusManagerGetAllUserStatesArgument		argument		= new AsnUserStatusManagerGetAllUserStatesArgument();
					// The result type must match the handler's signature. It is the AsyncResult
					// type here, not the synchronous result used in the case above.
					AsnUserStatusManagerGetAllUserStatesAsyncResult		result_			= new AsnUserStatusManagerGetAllUserStatesAsyncResult();
					AsnRequestError		error		= new AsnRequestError();

					argument.Decode(inBuf);

					DateTime	start = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnUserStatusManagerGetAllUserStates InvokeID:" + invoke.invokeID.mValue.ToString());
					InvokeResult	invokeResult = OnInvoke_asnUserStatusManagerGetAllUserStates(argument, result_, error);
					result = InvokeParseResult(invokeResult, OPID_asnUserStatusManagerGetAllUserStates, invoke.invokeID, result_, error);
					DateTime	stop = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug($"asnUserStatusManagerGetAllUserStates InvokeID:{invoke.invokeID.mValue.ToString()} {(stop - start).TotalMilliseconds}ms");
					break;
				}
				// The decoded argument is a single state entry, matching the signature of the
				// SetOneUserState handler.
				case OPID_asnUserStatusManagerSetOneUserState:
				{
					AsnUserStatusManagerUserStateEntry		argument		= new AsnUserStatusManagerUserStateEntry();
					// SetOneUserState and SetUserStates both produce this result type, so an
					// override for either fills the same kind of object.
					AsnUserStatusManagerSetUserStateResult		result_			= new AsnUserStatusManagerSetUserStateResult();
					AsnRequestError		error		= new AsnRequestError();

					argument.Decode(inBuf);

					DateTime	start = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnUserStatusManagerSetOneUserState InvokeID:" + invoke.invokeID.mValue.ToString());
					InvokeResult	invokeResult = OnInvoke_asnUserStatusManagerSetOneUserState(argument, result_, error);
					result = InvokeParseResult(invokeResult, OPID_asnUserStatusManagerSetOneUserState, invoke.invokeID, result_, error);
					DateTime	stop = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug($"asnUserStatusManagerSetOneUserState InvokeID:{invoke.invokeID.mValue.ToString()} {(stop - start).TotalMilliseconds}ms");
					break;
				}
				// The bulk variant decodes a SetUserStatesArgument but replies with the same
				// result type as the single-entry case.
				case OPID_asnUserStatusManagerSetUserStates:
				{
					AsnUserStatusManagerSetUserStatesArgument		argument		= new AsnUserStatusManagerSetUserStatesArgument();
					AsnUserStatusManagerSetUserStateResult		result_			= new AsnUserStatusManagerSetUserStateResult();
					AsnRequestError		error		= new AsnRequestError();

					argument.Decode(inBuf);

					DateTime	start = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnUserStatusManagerSetUserStates InvokeID:" + invoke.invokeID.mValue.ToString());
					InvokeResult	invokeResult = OnInvoke_asnUserStatusManagerSetUserStates(argument, result_, error);
					result = InvokeParseResult(invokeResult, OPID_asnUserStatusManagerSetUserStates, invoke.invokeID, result_, error);
					DateTime	stop = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug($"asnUserStatusManagerSetUserStates InvokeID:{invoke.invokeID.mValue.ToString()} {(stop - start).TotalMilliseconds}ms");
					break;
				}
				// The event case has no result or error objects and does not call
				// InvokeParseResult. It decodes the argument, fires it to subscribers, and reports
				// success.
				case OPID_asnUserStatusManagerOnUserStates:
				{
					AsnUserStatusManagerOnUserStatesArgument		argument		= new AsnUserStatusManagerOnUserStatesArgument();

					// Here the timer starts before decoding, so unlike the request cases the
					// logged time includes the BER decode as well as all subscriber calls.
					DateTime	start = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnUserStatusManagerOnUserStates InvokeID:" + invoke.invokeID.mValue.ToString());
					// A decode failure throws out of the method before any subscriber is called,
					// and result is never set to 0.
					argument.Decode(inBuf);

					// Subscriber exceptions are caught inside
					// OnEvent_asnUserStatusManagerOnUserStates, so control always reaches the
					// timing and return code below once decoding succeeds.
					OnEvent_asnUserStatusManagerOnUserStates(argument);
					DateTime	stop = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug($"asnUserStatusManagerOnUserStates InvokeID:{invoke.invokeID.mValue.ToString()} {(stop - start).TotalMilliseconds}ms");
					// Returns 0 whether or not anyone is subscribed. An event with no listeners
					// still counts as handled.
					result = 0; break;
				}
			}

			// The value is the reject code, the InvokeParseResult value of a request case, or 0
			// for the event.
			return result;
		}
		// fire event asnUserStatusManagerOnUserStates
		private void OnEvent_asnUserStatusManagerOnUserStates(AsnUserStatusManagerOnUserStatesArgument argument)
		{
			// Copies the event's delegate into a local first. A subscriber removed on another
			// thread between the null check and the loop then cannot cause a null reference.
			asnUserStatusManagerOnUserStates	eventHandler = this.UserStatusManagerOnUserStates;
			// With no subscribers nothing is called, and the caller still reports the event as
			// handled.
			if (eventHandler == null) return;

			// Walks the invocation list one delegate at a time instead of calling the multicast
			// delegate once. Each subscriber then gets its own thread check and its own try block,
			// so one that throws does not stop the ones after it.
			foreach (asnUserStatusManagerOnUserStates del in eventHandler.GetInvocationList())
			{
				// Target is null for a static method, and 'as' gives null for targets that do not
				// implement ISynchronizeInvoke. Both cases take the direct-call branch.
				System.ComponentModel.ISynchronizeInvoke syncInvoke = del.Target as System.ComponentModel.ISynchronizeInvoke;
				try
				{
					// ISynchronizeInvoke.Invoke runs the delegate on the target's thread and
					// blocks until it finishes. The two-element array fills the delegate's sender
					// and argument parameters in order. Without InvokeRequired, or with no
					// synchronizing target, the call runs on the current thread.
					if (syncInvoke != null && syncInvoke.InvokeRequired) syncInvoke.Invoke(del, new object[] { this, argument });
					else del(this, argument);
				}
				catch (Exception ex)
				{
					// The exception is logged and the loop moves on to the next subscriber.
					// Failures never reach the dispatcher.
					m_Log.ErrorException("OnEvent_asnUserStatusManagerOnUserStates", ex);
				}
			}
		}

		//! Invoke callback to handle ROSE requests
		public virtual InvokeResult OnInvoke_asnUserStatusManagerGetAllUserStatesS(AsnUserStatusManagerGetAllUserStatesArgument argument, AsnUserStatusManagerGetAllUserStatesResult result, AsnRequestError error) {	return InvokeResult.returnReject; }
		/// <summary>
		/// These defaults likewise return returnReject without filling result or error. The
		/// dispatcher calls them through virtual dispatch, so overriding one in a subclass is the
		/// only way to accept that operation.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnUserStatusManagerGetAllUserStates(AsnUserStatusManagerGetAllUserStatesArgument argument, AsnUserStatusManagerGetAllUserStatesAsyncResult result, AsnRequestError error) {	return InvokeResult.returnReject; }
		/// <summary>
		/// The override receives one decoded state entry and writes into the shared
		/// SetUserStateResult type.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnUserStatusManagerSetOneUserState(AsnUserStatusManagerUserStateEntry argument, AsnUserStatusManagerSetUserStateResult result, AsnRequestError error) {	return InvokeResult.returnReject; }
		/// <summary>
		/// The override receives the bulk argument and writes into the same result type as
		/// SetOneUserState.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnUserStatusManagerSetUserStates(AsnUserStatusManagerSetUserStatesArgument argument, AsnUserStatusManagerSetUserStateResult result, AsnRequestError error) {	return InvokeResult.returnReject; }

		//! delegate declarations for events
		/// <summary>
		/// Each delegate has the (sender, argument) shape that the event-firing pattern calls with
		/// a two-element object array when marshalling to a UI thread. A different signature would
		/// fail at run time inside ISynchronizeInvoke.Invoke, not at compile time.
		/// </summary>
		public delegate void	asnAVAlert(object sender, AsnAVAlertArgument argument);
		/// <summary>
		/// Several delegates here share an argument type, such as AsnAVMediaChangeArgument for five
		/// media delegates. They are still distinct delegate types, so a handler stored in one
		/// cannot be assigned to another without wrapping it in a new delegate.
		/// </summary>
		public delegate void	asnAVAlertMedia(object sender, AsnAVMediaChangeArgument argument);
		public delegate void	asnAVCallHold(object sender, AsnAVCallMessageArgument argument);
		public delegate void	asnAVCallHoldAck(object sender, AsnAVCallMessageArgument argument);
		public delegate void	asnAVCallMessage(object sender, AsnAVCallMessageArgument argument);
		public delegate void	asnAVCallRetrieve(object sender, AsnAVCallMessageArgument argument);
		public delegate void	asnAVCallRetrieveAck(object sender, AsnAVCallMessageArgument argument);
		public delegate void	asnAVCallStateChanged(object sender, AsnAVCallStateChangedArgument argument);
		public delegate void	asnAVConnect(object sender, AsnAVConnectArgument argument);
		public delegate void	asnAVConnectMedia(object sender, AsnAVMediaChangeArgument argument);
		public delegate void	asnAVDropCall(object sender, AsnAVDropCallArgument argument);
		public delegate void	asnAVDropMedia(object sender, AsnAVMediaChangeArgument argument);
		public delegate void	asnAVMakeMedia(object sender, AsnAVMediaChangeArgument argument);
		public delegate void	asnAVNewCall(object sender, AsnAVNewCallArgument argument);
		public delegate void	asnAVNewMedia(object sender, AsnAVMediaChangeArgument argument);
		public delegate void	asnAVTransferGetID(object sender, AsnAVTransferArgument argument);
		public delegate void	asnAVTransferGetIDResult(object sender, AsnAVTransferArgument argument);
		public delegate void	asnAVTransferStart(object sender, AsnAVTransferArgument argument);
		public delegate void	asnAVTransferStartResult(object sender, AsnAVTransferArgument argument);
		public delegate void	asnAdministrativeMonitorContentGroupAdded(object sender, AsnAdministrativeMonitorContentGroupAddedArgument argument);
		public delegate void	asnAdministrativeMonitorContentGroupChanged(object sender, AsnAdministrativeMonitorContentGroupChangedArgument argument);
		public delegate void	asnAdministrativeMonitorContentGroupRemoved(object sender, AsnAdministrativeMonitorContentGroupRemovedArgument argument);
		public delegate void	asnAgentBroadcastEvent(object sender, AsnAgentBroadcastEventArgument argument);
		public delegate void	asnAgentNotifyBlockedRTCChanged(object sender, AsnAgentNotifyBlockedRTCChangedArgument argument);
		public delegate void	asnAgentNotifyGroupsChanged(object sender, AsnAgentNotifyGroupsChangedArgument argument);
		public delegate void	asnAgentNotifyStateChanged(object sender, AsnAgentNotifyStateChangedArgument argument);
		public delegate void	asnCERFileOperationStatus(object sender, AsnCERFileOperationStatusArgument argument);
		/// <summary>
		/// The 4Admin variant uses the same argument type as asnCERFileOperationStatus, while
		/// asnCERSetClientLogDumpLevel4Admin below has an argument type of its own.
		/// </summary>
		public delegate void	asnCERFileOperationStatus4Admin(object sender, AsnCERFileOperationStatusArgument argument);
		public delegate void	asnCERLogClientCrashes(object sender, AsnCERLogClientCrashesArgument argument);
		public delegate void	asnCERLogClientEvent(object sender, AsnCERLogClientEventArgument argument);
		public delegate void	asnCERSaveCrashDump(object sender, AsnCERCERSaveCrashDumpArgument argument);
		public delegate void	asnCERSaveLogFilePackage(object sender, AsnCERSaveLogFilePackageArgument argument);
		public delegate void	asnCERSetClientLogDumpLevel(object sender, AsnCERSetClientLogDumpLevelArgument argument);
		public delegate void	asnCERSetClientLogDumpLevel4Admin(object sender, AsnCERSetClientLogDumpLevel4AdminArgument argument);
		public delegate void	asnChatConversationAvatarChanged(object sender, AsnChatConversationAvatarChangedArgument argument);
		public delegate void	asnChatDatabaseIDChanged(object sender, AsnChatDatabaseIDChangedArgument argument);
		public delegate void	asnChatDatabaseMaintenance(object sender, AsnChatDatabaseMaintenanceArgument argument);
		public delegate void	asnChatEvent(object sender, AsnChatEventArgument argument);
		public delegate void	asnChatMuteStatusChanged(object sender, AsnChatMuteStatusChangedArgument argument);
		public delegate void	asnChatUserStatus(object sender, AsnChatUserStatusArgument argument);
		public delegate void	asnClientPersistenceEvent(object sender, AsnClientPersistenceEventArgument argument);
		public delegate void	asnConfigurationManagerDBConnectionChangedEvent(object sender, AsnConfigurationManagerDBConnectionChangedEventArgument argument);
		/// <summary>
		/// Some delegates take a state or entry type directly rather than an ...Argument type, as
		/// here and for the custom note and status result delegates.
		/// </summary>
		public delegate void	asnContactAbsentStateChanged(object sender, AsnContactAbsentState argument);
		public delegate void	asnContactAppointmentStateChanged(object sender, AsnContactAppointmentState argument);
		public delegate void	asnContactCallInformationChanged(object sender, AsnContactCallInformationChangedArgument argument);
		public delegate void	asnContactCustomNoteChanged(object sender, AsnCustomNote argument);
		public delegate void	asnContactPhoneForwardStateChanged(object sender, AsnContactPhoneForwardStateChangedArgument argument);
		public delegate void	asnContactRemoveContact(object sender, AsnContactRemoveContactArgument argument);
		public delegate void	asnContactStatusResultEvent(object sender, AsnContactStatusResultEntry argument);
		public delegate void	asnCtiNotifyConferenceCreated(object sender, AsnCtiNotifyConferenceCreatedArgument argument);
		public delegate void	asnCtiNotifyConferenceDestroyed(object sender, AsnCtiNotifyConferenceDestroyedArgument argument);
		public delegate void	asnCtiNotifyConferencePartyAdded(object sender, AsnCtiNotifyConferencePartyAddedArgument argument);
		public delegate void	asnCtiNotifyConferencePartyRemoved(object sender, AsnCtiNotifyConferencePartyRemovedArgument argument);
		public delegate void	asnCtiNotifyLineActiveAddressChanged(object sender, AsnCtiNotifyLineActiveAddressChangedArgument argument);
		public delegate void	asnCtiNotifyLineAddRemove(object sender, AsnCtiNotifyLineAddRemoveArgument argument);
		public delegate void	asnCtiNotifyLineCallFeaturesChanged(object sender, AsnCtiNotifyLineCallFeaturesChangedArgument argument);
		public delegate void	asnCtiNotifyLineCallInformationChanged(object sender, AsnCtiNotifyLineCallInformationChangedArgument argument);
		public delegate void	asnCtiNotifyLineDoNotDisturbChanged(object sender, AsnCtiNotifyLineDoNotDisturbChangedArgument argument);
		public delegate void	asnCtiNotifyLineForwardingChanged(object sender, AsnCtiNotifyLineForwardingChangedArgument argument);
		public delegate void	asnCtiNotifyLineInfoChanged(object sender, AsnCtiNotifyLineInfoChangedArgument argument);
		public delegate void	asnCtiNotifyLineInvalidPasswordChanged(object sender, AsnCtiNotifyLineInvalidPasswordChangedArgument argument);
		public delegate void	asnCtiNotifyLineProjectSettingsChanged(object sender, AsnCtiNotifyLineProjectSettingsChangedArgument argument);
		public delegate void	asnCtiNotifyLineRemoteOfficeChanged(object sender, AsnCtiNotifyLineRemoteOfficeChangedArgument argument);
		public delegate void	asnCtiNotifyLineSortOrderChanged(object sender, AsnCtiNotifyLineSortOrderChangedArgument argument);
		public delegate void	asnCtiNotifyMakeCallResult(object sender, AsnCtiNotifyMakeCallResultArgument argument);
		public delegate void	asnCtiNotifyMonitorStopped(object sender, AsnCtiNotifyMonitorStoppedArgument argument);
		public delegate void	asnJournalEntryChanged(object sender, AsnJournalEntryChangedArgument argument);
		public delegate void	asnJournalEntryListChanged(object sender, AsnJournalEntryChangedListArgument argument);
		public delegate void	asnKeepAlive(object sender, AsnKeepAliveArgument argument);
		public delegate void	asnLocationInformationChanged(object sender, AsnLocationInformationChangedArgument argument);
		public delegate void	asnLogoff(object sender, AsnLogoffArgument argument);
		/// <summary>
		/// The argument is a GetStats result type, so the same type is used both as an operation
		/// result and as an event payload.
		/// </summary>
		public delegate void	asnMCUElementStatsEvent(object sender, AsnMCUElementGetStatsResult argument);
		public delegate void	asnMCUError(object sender, AsnMCUErrorArgument argument);
		public delegate void	asnMCURemovePipeline(object sender, AsnMCURemovePipelineArgument argument);
		public delegate void	asnMCUServerStatus(object sender, AsnMCUServerStatusArgument argument);
		public delegate void	asnMCUiceCandidate(object sender, AsnMCUiceCandidateArgument argument);
		public delegate void	asnMeshSendCallData(object sender, AsnMeshCallData argument);
		public delegate void	asnMgmtComputerFoundEvent(object sender, AsnMgmtComputerFoundEventArgument argument);
		public delegate void	asnMgmtConfigurationManagerServerListChanged(object sender, AsnMgmtConfigurationManagerServerListChangedArgument argument);
		public delegate void	asnMgmtConfigurationManagerStatusChanged(object sender, AsnMgmtConfigurationManagerStatusChangedArgument argument);
		public delegate void	asnMgmtConnectionInformationChanged(object sender, AsnMgmtConnectionInformationChangedArgument argument);
		/// <summary>
		/// AsnMgmtEmpty is shared by several management delegates. Only the delegate type tells
		/// these events apart, not the argument's type.
		/// </summary>
		public delegate void	asnMgmtFederationServerDiagnosticComplete(object sender, AsnMgmtEmpty argument);
		public delegate void	asnMgmtFederationServerStatusChanged(object sender, AsnMgmtEmpty argument);
		public delegate void	asnMgmtGetGroupsEvent(object sender, AsnMgmtGetGroupsEventArgument argument);
		public delegate void	asnMgmtGetLineStatesEvent(object sender, AsnMgmtGetLineStatesEventArgument argument);
		public delegate void	asnMgmtGetUserListEvent(object sender, AsnMgmtGetUserListEventArgument argument);
		public delegate void	asnMgmtGetUserProfilesResult(object sender, AsnMgmtGetUserProfilesResultArgument argument);
		public delegate void	asnMgmtGetUsersEvent(object sender, AsnMgmtGetUsersEventArgument argument);
		public delegate void	asnMgmtLineStateChanged(object sender, AsnMgmtLineStateChangedArgument argument);
		public delegate void	asnMgmtLocationChanged(object sender, AsnMgmtLocationChangedArgument argument);
		public delegate void	asnMgmtMeshNodeStatusChanged(object sender, AsnMgmtMeshNodeStatus argument);
		public delegate void	asnMgmtMeshUpdateConnections(object sender, AsnMgmtEmpty argument);
		public delegate void	asnMgmtOnCtiLineFoundEvent(object sender, AsnMgmtOnCtiLineFoundEventArgument argument);
		public delegate void	asnMgmtOnLicensesHaveChangedEvent(object sender, AsnMgmtOnLicensesHaveChangedEventArgument argument);
		public delegate void	asnMgmtOnLineAddedEvent(object sender, AsnMgmtOnLineAddedEventArgument argument);
		public delegate void	asnMgmtOnLineCapsChangedEvent(object sender, AsnMgmtOnLineCapsChangedEventArgument argument);
		public delegate void	asnMgmtOnLineConfigChangedEvent(object sender, AsnMgmtOnLineConfigChangedEventArgument argument);
		public delegate void	asnMgmtOnLineEvent4AdminEvent(object sender, AsnMgmtOnLineEvent4AdminEventArgument argument);
		public delegate void	asnMgmtOnLineGroupAdded(object sender, AsnMgmtOnLineGroupAddedArgument argument);
		public delegate void	asnMgmtOnLineGroupConfigChangedEvent(object sender, AsnMgmtOnLineGroupChangedArgument argument);
		public delegate void	asnMgmtOnLineGroupRemoved(object sender, AsnMgmtOnLineGroupRemovedArgument argument);
		public delegate void	asnMgmtOnLineRemovedEvent(object sender, AsnMgmtOnLineRemovedEventArgument argument);
		public delegate void	asnMgmtOnListenInterfaceStatusesChangedEvent(object sender, AsnMgmtOnListenInterfaceStatusesChangedEventArgument argument);
		public delegate void	asnMgmtOnListenInterfaceStatusesEvent(object sender, AsnMgmtOnListenInterfaceStatusesEventArgument argument);
		public delegate void	asnMgmtPushServiceDeviceChanged(object sender, AsnMgmtPushServiceDeviceChangedArgument argument);
		public delegate void	asnMgmtPushServiceDevicesResult(object sender, AsnMgmtPushServiceDevicesResultArgument argument);
		public delegate void	asnMgmtRemoveComputerProfileEvent(object sender, AsnMgmtRemoveComputerProfileEventArgument argument);
		public delegate void	asnMgmtRemoveGroupProfileEvent(object sender, AsnMgmtRemoveGroupProfileEventArgument argument);
		public delegate void	asnMgmtRemoveUserProfileEvent(object sender, AsnMgmtRemoveUserProfileEventArgument argument);
		public delegate void	asnMgmtSessionDestroyed(object sender, AsnMgmtSessionDestroyedArgument argument);
		public delegate void	asnMgmtSoftwarePacketsChanged(object sender, AsnMgmtEmpty argument);
		public delegate void	asnMgmtSoftwareStatusComputerChanged(object sender, AsnMgmtSoftwareStatusComputerChangedArgument argument);
		public delegate void	asnMgmtUCWebServiceStatusChanged(object sender, AsnMgmtEUCWebServicesStatus argument);
		/// <summary>
		/// The last delegate in the list. A new one needs the same (object sender, argument) shape
		/// for the thread-marshalling call in the firing pattern to match.
		/// </summary>
		public delegate void	asnMgmtUpdateDatabaseProgress(object sender, AsnMgmtUpdateDatabaseProgressArgument argument);
	}
}
