/*
 * Adds chat and client-capability remote operations to a ROSE endpoint class, in both directions.
 * For outgoing traffic, the Invoke_* wrappers pass a typed argument, result, error object and
 * timeout to AsnInvoke with an operation-id constant. The Event_* methods send one-way
 * notifications through AsnEvent. For incoming chat traffic, the virtual OnInvoke_* handlers
 * reject by default, and the OnEvent_* dispatchers pass events to C# event subscribers, moving
 * each call to the subscriber's thread when it needs that. OnInvokeENetUC_ClientCapabilitiesROSE
 * takes a received InvokePDU, decodes its BER argument according to the numeric operation id, and
 * routes it to a request handler or an event handler.
 */
using System;
using IxmeRen;
using Com.Garlabex.Asn1.Runtime;
using System.ComponentModel;

namespace BradaZa
{
	abstract public partial class ENetROSEInterfaceROSE : SnaccROSEBase
	{
		/// <summary>
		/// Each outgoing request wrapper works the same way. The caller creates the result and
		/// error instances and keeps them; they go to AsnInvoke as they are, with iTimeout and the
		/// operation's own OPID constant. The long that AsnInvoke returns is passed back unchanged,
		/// so its meaning is whatever AsnInvoke defines.
		/// </summary>
		public long Invoke_asnChatSubscribeEvents(AsnChatSubscribeEventsArgument argument, 
												  AsnChatSubscribeEventsResult result, 
												  AsnRequestError error, 
												  int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatSubscribeEvents);
		}

		public long Invoke_asnChatGetDatabaseID(AsnChatGetDatabaseIDArgument argument, 
												AsnChatGetDatabaseIDResult result, 
												AsnRequestError error, 
												int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatGetDatabaseID);
		}

		/// <summary>
		/// Same pattern as the other wrappers. Only the argument, result and OPID types differ, so
		/// a new chat request needs one more copy of this shape with its own OPID constant.
		/// </summary>
		public long Invoke_asnChatGetDiffUpdate(AsnChatGetDiffUpdateArgument argument, 
												AsnChatGetDiffUpdateResult result, 
												AsnRequestError error, 
												int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatGetDiffUpdate);
		}

		public long Invoke_asnChatGetConversationOverview(AsnChatGetConversationOverviewArgument argument, 
														   AsnChatGetConversationOverviewResult result, 
														   AsnRequestError error, 
														   int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatGetConversationOverview);
		}

		public long Invoke_asnChatTextMessage(AsnChatTextMessageArgument argument, 
											  AsnChatTextMessageResult result, 
											  AsnRequestError error, 
											  int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatTextMessage);
		}

		public long Invoke_asnChatBinaryMessage(AsnChatBinaryMessageArgument argument, 
												AsnChatBinaryMessageResult result, 
												AsnRequestError error, 
												int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatBinaryMessage);
		}

		public long Invoke_asnChatForwardMessage(AsnChatForwardMessageArgument argument, 
												 AsnChatForwardMessageResult result, 
												 AsnRequestError error, 
												 int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatForwardMessage);
		}

		public long Invoke_asnChatUserlistModify(AsnChatUserlistModifyArgument argument, 
												 AsnChatUserlistModifyResult result, 
												 AsnRequestError error, 
												 int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatUserlistModify);
		}

		public long Invoke_asnChatFindEvents(AsnChatFindEventsArgument argument, 
											 AsnChatFindEventsResult result, 
											 AsnRequestError error, 
											 int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatFindEvents);
		}

		public long Invoke_asnChatGetEventsRange(AsnChatGetEventsRangeArgument argument, 
												 AsnChatGetEventsRangeResult result, 
												 AsnRequestError error, 
												 int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatGetEventsRange);
		}

		public long Invoke_asnChatGetBinaryMessageEvents(AsnChatGetBinaryMessageEventsArgument argument, 
														 AsnChatGetBinaryMessageEventsResult result, 
														 AsnRequestError error, 
														 int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatGetBinaryMessageEvents);
		}

		public long Invoke_asnChatSetMessagesStatus(AsnChatSetMessagesStatusArgument argument, 
													AsnChatSetMessagesStatusResult result, 
													AsnRequestError error, 
													int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatSetMessagesStatus);
		}

		public long Invoke_asnChatGetConversations(AsnChatGetConversationsArgument argument, 
												   AsnChatGetConversationsResult result, 
												   AsnRequestError error, 
												   int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatGetConversations);
		}

		public long Invoke_asnChatGetConversationID(AsnChatGetConversationIDArgument argument, 
													AsnChatGetConversationIDResult result, 
													AsnRequestError error, 
													int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatGetConversationID);
		}

		/// <summary>
		/// Forward and ForwardMessage are separate operations with separate argument types and OPID
		/// constants. Passing one operation's argument to the other's wrapper will not compile,
		/// because each parameter is strongly typed.
		/// </summary>
		public long Invoke_asnChatForward(AsnChatForwardArgument argument, 
										  AsnChatForwardResult result, 
										  AsnRequestError error, 
										  int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatForward);
		}

		public long Invoke_asnChatIsGlobalDisabled(AsnChatIsGlobalDisabledArgument argument, 
												   AsnChatIsGlobalDisabledResult result, 
												   AsnRequestError error, 
												   int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatIsGlobalDisabled);
		}

		public long Invoke_asnChatWatchConversation(AsnChatWatchConversationArgument argument, 
													AsnChatWatchConversationResult result, 
													AsnRequestError error, 
													int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatWatchConversation);
		}

		public long Invoke_asnChatSetUserlist(AsnChatSetUserlistArgument argument, 
											  AsnChatSetUserlistResult result, 
											  AsnRequestError error, 
											  int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatSetUserlist);
		}

		public long Invoke_asnChatMuteConversation(AsnChatMuteConversationArgument argument, 
												   AsnChatMuteConversationResult result, 
												   AsnRequestError error, 
												   int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatMuteConversation);
		}

		public long Invoke_asnChatUnmuteConversation(AsnChatUnmuteConversationArgument argument, 
													 AsnChatUnmuteConversationResult result, 
													 AsnRequestError error, 
													 int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatUnmuteConversation);
		}

		public long Invoke_asnChatSetConversationAvatar(AsnChatSetConversationAvatarArgument argument, 
														AsnChatSetConversationAvatarResult result, 
														AsnRequestError error, 
														int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatSetConversationAvatar);
		}

		public long Invoke_asnChatGetConversationAvatar(AsnChatGetConversationAvatarArgument argument, 
														AsnChatGetConversationAvatarResult result, 
														AsnRequestError error, 
														int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatGetConversationAvatar);
		}

		public long Invoke_asnChatSetReaction(AsnChatSetReactionArgument argument, 
											  AsnChatSetReactionResult result, 
											  AsnRequestError error, 
											  int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatSetReaction);
		}

		/// <summary>
		/// Clearing a reaction reuses the SetReaction argument and result types. Only
		/// OPID_asnChatClearReaction tells the two operations apart, so the same argument object
		/// can be sent through either wrapper.
		/// </summary>
		public long Invoke_asnChatClearReaction(AsnChatSetReactionArgument argument, 
												AsnChatSetReactionResult result, 
												AsnRequestError error, 
												int iTimeout) {
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnChatClearReaction);
		}

		/// <summary>
		/// One-way notifications go through AsnEvent with only an argument and an operation id.
		/// They have no result, error or timeout, so the caller gets no answer beyond AsnEvent's
		/// return value.
		/// </summary>
		public long Event_asnChatEvent(AsnChatEventArgument argument) {
			return AsnEvent(argument, OPID_asnChatEvent);
		}

		public long Event_asnChatUserStatus(AsnChatUserStatusArgument argument) {
			return AsnEvent(argument, OPID_asnChatUserStatus);
		}

		public long Event_asnChatDatabaseIDChanged(AsnChatDatabaseIDChangedArgument argument) {
			return AsnEvent(argument, OPID_asnChatDatabaseIDChanged);
		}

		public long Event_asnChatDatabaseMaintenance(AsnChatDatabaseMaintenanceArgument argument) {
			return AsnEvent(argument, OPID_asnChatDatabaseMaintenance);
		}

		public long Event_asnChatMuteStatusChanged(AsnChatMuteStatusChangedArgument argument) {
			return AsnEvent(argument, OPID_asnChatMuteStatusChanged);
		}

		public long Event_asnChatConversationAvatarChanged(AsnChatConversationAvatarChangedArgument argument) {
			return AsnEvent(argument, OPID_asnChatConversationAvatarChanged);
		}

		/// <summary>
		/// Default handler for an incoming request. Unless a subclass overrides it, every request
		/// of this kind is answered with returnReject, and the result and error objects are left
		/// untouched. An override is expected to fill in result or error and return the matching
		/// InvokeResult.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatSubscribeEvents(AsnChatSubscribeEventsArgument argument, 
																				   AsnChatSubscribeEventsResult result,
																				   AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatGetDatabaseID(AsnChatGetDatabaseIDArgument argument, 
																				AsnChatGetDatabaseIDResult result,
																				AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatGetDiffUpdate(AsnChatGetDiffUpdateArgument argument, 
																				AsnChatGetDiffUpdateResult result,
																				AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatGetConversationOverview(AsnChatGetConversationOverviewArgument argument, 
																						   AsnChatGetConversationOverviewResult result,
																						   AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		/// <summary>
		/// The same reject-by-default rule applies to each OnInvoke_ method in this block.
		/// Overriding one operation does not enable any other.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatTextMessage(AsnChatTextMessageArgument argument, 
																			  AsnChatTextMessageResult result,
																			  AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatBinaryMessage(AsnChatBinaryMessageArgument argument, 
																				AsnChatBinaryMessageResult result,
																				AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatForwardMessage(AsnChatForwardMessageArgument argument, 
																				 AsnChatForwardMessageResult result,
																				 AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatUserlistModify(AsnChatUserlistModifyArgument argument, 
																				 AsnChatUserlistModifyResult result,
																				 AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatFindEvents(AsnChatFindEventsArgument argument, 
																			 AsnChatFindEventsResult result,
																			 AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatGetEventsRange(AsnChatGetEventsRangeArgument argument, 
																				 AsnChatGetEventsRangeResult result,
																				 AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatGetBinaryMessageEvents(AsnChatGetBinaryMessageEventsArgument argument, 
																						 AsnChatGetBinaryMessageEventsResult result,
																						 AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatSetMessagesStatus(AsnChatSetMessagesStatusArgument argument, 
																					AsnChatSetMessagesStatusResult result,
																					AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatGetConversations(AsnChatGetConversationsArgument argument, 
																				   AsnChatGetConversationsResult result,
																				   AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatGetConversationID(AsnChatGetConversationIDArgument argument, 
																					AsnChatGetConversationIDResult result,
																					AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatForward(AsnChatForwardArgument argument, 
																		  AsnChatForwardResult result,
																		  AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatIsGlobalDisabled(AsnChatIsGlobalDisabledArgument argument, 
																				   AsnChatIsGlobalDisabledResult result,
																				   AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatWatchConversation(AsnChatWatchConversationArgument argument, 
																					AsnChatWatchConversationResult result,
																					AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatSetUserlist(AsnChatSetUserlistArgument argument, 
																			  AsnChatSetUserlistResult result,
																			  AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatMuteConversation(AsnChatMuteConversationArgument argument, 
																				   AsnChatMuteConversationResult result,
																				   AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatUnmuteConversation(AsnChatUnmuteConversationArgument argument, 
																					 AsnChatUnmuteConversationResult result,
																					 AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatSetConversationAvatar(AsnChatSetConversationAvatarArgument argument, 
																						AsnChatSetConversationAvatarResult result,
																						AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatGetConversationAvatar(AsnChatGetConversationAvatarArgument argument, 
																						AsnChatGetConversationAvatarResult result,
																						AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatSetReaction(AsnChatSetReactionArgument argument, 
																			  AsnChatSetReactionResult result,
																			  AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		/// <summary>
		/// The incoming clear-reaction handler takes the SetReaction types, matching its outgoing
		/// wrapper. An override must therefore not assume from the argument type alone which of the
		/// two operations arrived.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnChatClearReaction(AsnChatSetReactionArgument argument, 
																				AsnChatSetReactionResult result,
																				AsnRequestError error) {
			return SnaccROSEBase.InvokeResult.returnReject;
		}

		/// <summary>
		/// Subscribers to this event receive this endpoint and the decoded argument.
		/// OnEvent_asnChatEvent raises the event.
		/// </summary>
		public event asnChatEvent ChatEvent;

		/// <summary>
		/// Copying the event field into a local first means a subscriber that unsubscribes on
		/// another thread between the null check and the loop cannot make the loop dereference
		/// null. With no subscribers, nothing happens.
		/// </summary>
		private void OnEvent_asnChatEvent(AsnChatEventArgument argument)  {
			asnChatEvent handler = ChatEvent;
			if(handler != null) {
				// The delegates are called one at a time, not through a single multicast call. If
				// one subscriber throws, the exception is logged, and the subscribers after it in
				// the list still run.
				foreach(asnChatEvent del in handler.GetInvocationList()) {
					// If the handler's target object implements ISynchronizeInvoke (for example, a
					// Windows Forms control), the call can be moved onto that object's thread.
					// Static handlers have a null Target, and those are called directly.
					ISynchronizeInvoke invoke = del.Target as ISynchronizeInvoke;
					try {
						// Invoke is synchronous, so this dispatcher blocks until the target thread
						// has run the handler. If InvokeRequired is false, the handler runs on the
						// current thread.
						if (invoke != null && invoke.InvokeRequired) { invoke.Invoke(del, new object[] { this, argument }); }
						else { del(this, argument); }
					} catch (Exception ex) { m_Log.ErrorException("OnEvent_asnChatEvent", ex); }
				}
			}
		}

		public event asnChatUserStatus ChatUserStatus;

		/// <summary>
		/// Same per-subscriber dispatch as OnEvent_asnChatEvent. The handler list is snapshotted,
		/// each call is marshalled when the target requires it, and failures are logged under this
		/// method's name.
		/// </summary>
		private void OnEvent_asnChatUserStatus(AsnChatUserStatusArgument argument)  {
			asnChatUserStatus handler = ChatUserStatus;
			if(handler != null) {
				foreach(asnChatUserStatus del in handler.GetInvocationList()) {
					ISynchronizeInvoke invoke = del.Target as ISynchronizeInvoke;
					try {
						if (invoke != null && invoke.InvokeRequired) { invoke.Invoke(del, new object[] { this, argument }); }
						else { del(this, argument); }
					} catch (Exception ex) { m_Log.ErrorException("OnEvent_asnChatUserStatus", ex); }
				}
			}
		}

		public event asnChatDatabaseIDChanged ChatDatabaseIDChanged;

		/// <summary>
		/// Same dispatch pattern. The log tag names this event, so a failing subscriber can be told
		/// apart in the log.
		/// </summary>
		private void OnEvent_asnChatDatabaseIDChanged(AsnChatDatabaseIDChangedArgument argument)  {
			asnChatDatabaseIDChanged handler = ChatDatabaseIDChanged;
			if(handler != null) {
				foreach(asnChatDatabaseIDChanged del in handler.GetInvocationList()) {
					ISynchronizeInvoke invoke = del.Target as ISynchronizeInvoke;
					try {
						if (invoke != null && invoke.InvokeRequired) { invoke.Invoke(del, new object[] { this, argument }); }
						else { del(this, argument); }
					} catch (Exception ex) { m_Log.ErrorException("OnEvent_asnChatDatabaseIDChanged", ex); }
				}
			}
		}

		public event asnChatDatabaseMaintenance ChatDatabaseMaintenance;

		/// <summary>
		/// Same snapshot-and-marshal dispatch as the other chat events. Each subscriber gets this
		/// endpoint and the decoded argument.
		/// </summary>
		private void OnEvent_asnChatDatabaseMaintenance(AsnChatDatabaseMaintenanceArgument argument)  {
			asnChatDatabaseMaintenance handler = ChatDatabaseMaintenance;
			if(handler != null) {
				foreach(asnChatDatabaseMaintenance del in handler.GetInvocationList()) {
					ISynchronizeInvoke invoke = del.Target as ISynchronizeInvoke;
					try {
						if (invoke != null && invoke.InvokeRequired) { invoke.Invoke(del, new object[] { this, argument }); }
						else { del(this, argument); }
					} catch (Exception ex) { m_Log.ErrorException("OnEvent_asnChatDatabaseMaintenance", ex); }
				}
			}
		}

		public event asnChatMuteStatusChanged ChatMuteStatusChanged;

		/// <summary>
		/// Same dispatch pattern. An exception thrown by one subscriber does not stop delivery to
		/// the rest.
		/// </summary>
		private void OnEvent_asnChatMuteStatusChanged(AsnChatMuteStatusChangedArgument argument)  {
			asnChatMuteStatusChanged handler = ChatMuteStatusChanged;
			if(handler != null) {
				foreach(asnChatMuteStatusChanged del in handler.GetInvocationList()) {
					ISynchronizeInvoke invoke = del.Target as ISynchronizeInvoke;
					try {
						if (invoke != null && invoke.InvokeRequired) { invoke.Invoke(del, new object[] { this, argument }); }
						else { del(this, argument); }
					} catch (Exception ex) { m_Log.ErrorException("OnEvent_asnChatMuteStatusChanged", ex); }
				}
			}
		}

		public event asnChatConversationAvatarChanged ChatConversationAvatarChanged;

		/// <summary>
		/// Same dispatch pattern as the other five chat event dispatchers in this file.
		/// </summary>
		private void OnEvent_asnChatConversationAvatarChanged(AsnChatConversationAvatarChangedArgument argument)  {
			asnChatConversationAvatarChanged handler = ChatConversationAvatarChanged;
			if(handler != null) {
				foreach(asnChatConversationAvatarChanged del in handler.GetInvocationList()) {
					ISynchronizeInvoke invoke = del.Target as ISynchronizeInvoke;
					try {
						if (invoke != null && invoke.InvokeRequired) { invoke.Invoke(del, new object[] { this, argument }); }
						else { del(this, argument); }
					} catch (Exception ex) { m_Log.ErrorException("OnEvent_asnChatConversationAvatarChanged", ex); }
				}
			}
		}

		#region Invoke

		/// <summary>
		/// Handles one received invoke for the client-capability operations. Requests (3300, 3301,
		/// 2139) create empty result and error objects, decode the argument, call the matching
		/// OnInvoke_ handler, and pass the outcome to InvokeParseResult. Events (3302, 2134, 2135)
		/// decode the argument, raise the event and return 0.
		/// </summary>
		public long OnInvokeENetUC_ClientCapabilitiesROSE(InvokePDU invoke)
		{
			// Any operation id not listed in the switch, and any invoke without an argument, falls
			// through with this unknown-operation code.
			long ret = ROSE_REJECT_UNKNOWNOPERATION;
			// The operation value is turned into text and then parsed. A value whose text form is
			// not a decimal integer makes int.Parse throw FormatException before anything else is
			// checked.
			int operationid = int.Parse(invoke.operationValue.ToString());
			// A missing argument is rejected before any decoding, even for a known operation id.
			// For example, an invoke for 3301 with a null argument returns
			// ROSE_REJECT_UNKNOWNOPERATION.
			if (invoke.argument == null) return ret;
			// One decode buffer over the raw argument bytes is created for whichever case runs.
			// Exactly one argument is decoded from it.
			Asn1BerDecodeBuffer buffer = new Asn1BerDecodeBuffer(invoke.argument.mValue);
			switch (operationid) {
				// A request case. The result and error objects start empty, and it is the handler
				// that decides which of them InvokeParseResult will use, through the InvokeResult
				// it returns.
				case 3300 : {
					AsnSetClientCapabilitiesV2Argument argument = new AsnSetClientCapabilitiesV2Argument();
					AsnSetClientCapabilitiesV2Result result = new AsnSetClientCapabilitiesV2Result();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(buffer);
					// In request cases, tstart is taken after Decode, so the logged time covers
					// only the handler and InvokeParseResult. For example, a tstart at .000 and a
					// tend at .012 seconds logs "12ms".
					DateTime tstart = DateTime.UtcNow;
					// Checking IsDebugEnabled first skips building the string when debug logging
					// is off.
					if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetClientCapabilitiesV2 InvokeID:" + invoke.invokeID.mValue.ToString()); }
					InvokeResult rc = OnInvoke_asnSetClientCapabilitiesV2(argument,result,error);
					// The value that InvokeParseResult returns becomes this method's return value
					// for request operations.
					ret = InvokeParseResult(rc, OPID_asnSetClientCapabilitiesV2, invoke.invokeID, result, error);
					DateTime tend = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetClientCapabilitiesV2 InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (tend-tstart).TotalMilliseconds); }
				} break;

				// Same request flow as 3300, with the V2 get types and
				// OPID_asnGetClientCapabilitiesV2.
				case 3301 : {
					AsnGetClientCapabilitiesV2Argument argument = new AsnGetClientCapabilitiesV2Argument();
					AsnGetClientCapabilitiesV2Result result = new AsnGetClientCapabilitiesV2Result();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(buffer);
					DateTime tstart = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetClientCapabilitiesV2 InvokeID:" + invoke.invokeID.mValue.ToString()); }
					InvokeResult rc = OnInvoke_asnGetClientCapabilitiesV2(argument,result,error);
					ret = InvokeParseResult(rc, OPID_asnGetClientCapabilitiesV2, invoke.invokeID, result, error);
					DateTime tend = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetClientCapabilitiesV2 InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (tend-tstart).TotalMilliseconds); }
				} break;

				// Same request flow, using the older, non-V2 get operation and its types.
				case 2139 : {
					AsnGetClientCapabilitiesArgument argument = new AsnGetClientCapabilitiesArgument();
					AsnGetClientCapabilitiesResult result = new AsnGetClientCapabilitiesResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(buffer);
					DateTime tstart = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetClientCapabilities InvokeID:" + invoke.invokeID.mValue.ToString()); }
					InvokeResult rc = OnInvoke_asnGetClientCapabilities(argument,result,error);
					ret = InvokeParseResult(rc, OPID_asnGetClientCapabilities, invoke.invokeID, result, error);
					DateTime tend = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) { m_Log.Debug("asnGetClientCapabilities InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (tend-tstart).TotalMilliseconds); }
				} break;

				// An event case. No result or error object exists, so nothing is handed to
				// InvokeParseResult for this id.
				case 3302 : {
					AsnClientCapabilitiesV2ChangedArgument argument = new AsnClientCapabilitiesV2ChangedArgument();
					// Unlike the request cases, tstart here is taken before Decode, so the logged
					// time for events also includes decoding the argument.
					DateTime tstart = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) { m_Log.Debug("asnClientCapabilitiesV2Changed InvokeID:" + invoke.invokeID.mValue.ToString()); }
					argument.Decode(buffer);
					OnEvent_asnClientCapabilitiesV2Changed(argument);
					DateTime tend = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) { m_Log.Debug("asnClientCapabilitiesV2Changed InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (tend-tstart).TotalMilliseconds); }
					// Zero is returned once the event handler has returned, whatever the handler
					// did, because the event carries no outcome back to the caller.
					ret = 0;
				} break;

				// 2134 is treated as a one-way event and raises OnEvent_asnSetClientCapabilities,
				// even though its name reads like a set request. It returns 0 and no reply is
				// parsed.
				case 2134 : {
					AsnSetClientCapabilitiesArgument argument = new AsnSetClientCapabilitiesArgument();
					DateTime tstart = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetClientCapabilities InvokeID:" + invoke.invokeID.mValue.ToString()); }
					argument.Decode(buffer);
					OnEvent_asnSetClientCapabilities(argument);
					DateTime tend = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) { m_Log.Debug("asnSetClientCapabilities InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (tend-tstart).TotalMilliseconds); }
					ret = 0;
				} break;

				// Same event flow as 3302, for the non-V2 capabilities-changed notification.
				case 2135 : {
					AsnClientCapabilitiesChangedArgument argument = new AsnClientCapabilitiesChangedArgument();
					DateTime tstart = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) { m_Log.Debug("asnClientCapabilitiesChanged InvokeID:" + invoke.invokeID.mValue.ToString()); }
					argument.Decode(buffer);
					OnEvent_asnClientCapabilitiesChanged(argument);
					DateTime tend = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) { m_Log.Debug("asnClientCapabilitiesChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (tend-tstart).TotalMilliseconds); }
					ret = 0;
				} break;
			}
			// The return value is one of three things: the unknown-operation code,
			// InvokeParseResult's value for requests, or 0 for events.
			return ret;
		}


		/// <summary>
		/// Outgoing counterpart of operation 3300, using the same wrapper pattern as the chat
		/// requests. Its result and error objects are passed through to AsnInvoke with the caller's
		/// timeout.
		/// </summary>
		public long Invoke_asnSetClientCapabilitiesV2(AsnSetClientCapabilitiesV2Argument argument,
													  AsnSetClientCapabilitiesV2Result result,
													  AsnRequestError error,
													  int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnSetClientCapabilitiesV2);
		}

		#endregion
	}
}
