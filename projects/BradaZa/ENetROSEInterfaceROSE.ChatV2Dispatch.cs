/*
 * Routes one incoming ROSE invoke for the chat V2 operation set to a per-operation handler, after
 * decoding its BER-encoded argument bytes into the matching typed argument object. The operation
 * number read from the PDU selects a switch case. Request-style cases hand the handler fresh
 * result and error objects, then pass the handler's verdict and both objects to InvokeParseResult,
 * whose return value becomes the method's status. Event-style cases only decode and call an
 * OnEvent_ handler, then report 0. An unmatched opcode or a PDU without an argument yields
 * ROSE_REJECT_UNKNOWNOPERATION, and every matched case writes timing lines to the debug log when
 * that level is enabled.
 */
using System;
using IxmeRen;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// ENetUC_ChatV2ROSE モジュール に対する ENet ROSE インターフェース抽象クラス
    /// </summary>
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
		/// <summary>
		/// Returns one of three things: the unknown-operation reject code, 0 for an event case, or
		/// whatever InvokeParseResult returns for a request case. Nothing in this method catches
		/// exceptions, so a parse or Decode failure, or an exception from a handler, propagates to
		/// the caller with no status returned.
		/// </summary>
		public long OnInvokeENetUC_ChatV2ROSE(InvokePDU invoke)
		{
			// Starts as the reject code so that two paths need no extra assignment: the early
			// return for a missing argument, and an opcode that matches no case label, which
			// leaves this value untouched through the switch.
			long result = ROSE_REJECT_UNKNOWNOPERATION;

			// The operation value is turned into text and parsed back as an int, so int.Parse
			// throws FormatException for text that is not an integer and OverflowException for one
			// outside the int range. This parse runs before the argument check, so even a PDU with
			// no argument must carry a parseable operation value or the method throws instead of
			// returning the reject code.
			int opcode = int.Parse(invoke.operationValue.ToString());

			// Every case below decodes an argument, events included, so a PDU without one is
			// answered with the unknown-operation reject code even when its opcode is known, and
			// no handler is called.
			if (null == invoke.argument)
				return result;

			// One decode buffer is built over the raw argument bytes before the switch; each
			// matched case reads exactly one argument object from it, so the buffer is never
			// shared between operations within a call.
			Asn1BerDecodeBuffer decbuf = new Asn1BerDecodeBuffer(invoke.argument.mValue);

			// Case labels are the OPID_ constants; C# requires them to be compile-time constants
			// with distinct values. There is no default section, which is why an unmatched opcode
			// simply falls out of the switch with the initial reject value.
			switch (opcode)
			{
				// Request pattern: decode, time the handler and reply building, log. All case
				// sections share the switch block's declaration space in C#, so each local carries
				// an operation prefix; reusing a plain name such as arg in two cases would not
				// compile.
				case OPID_asnChatSubscribeEvents	:
						// The argument object starts empty and is filled by Decode below; the
						// result and error objects start empty and are only written by the
						// handler.
						AsnChatSubscribeEventsArgument asnChatSubscribeEventsArg = new AsnChatSubscribeEventsArgument();
						AsnChatSubscribeEventsResult asnChatSubscribeEventsResult = new AsnChatSubscribeEventsResult();
						// Every request case uses AsnRequestError as its error type, so
						// InvokeParseResult always receives the same error shape whatever the
						// operation.
						AsnRequestError asnChatSubscribeEventsError = new AsnRequestError();
						// Decoding happens before the start time is taken, so the logged duration
						// excludes decode cost; malformed bytes throw here and neither the handler
						// nor InvokeParseResult runs.
						asnChatSubscribeEventsArg.Decode(decbuf);
						// UTC is read at both ends, so the difference is not shifted by a
						// local-time offset change between the two reads.
						DateTime start_asnChatSubscribeEvents = DateTime.UtcNow;
						// The IsDebugEnabled guard skips building the message string when debug
						// logging is off; the invoke ID printed here is also printed in the
						// closing line, so the two lines of one call can be paired.
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatSubscribeEvents InvokeID:" + invoke.invokeID.mValue.ToString());
						// The handler receives the decoded argument plus the two empty objects and
						// returns an InvokeResult; because the same result and error instances go
						// on to InvokeParseResult, whatever the handler writes into them is what
						// that call sees.
						InvokeResult ivkResult_asnChatSubscribeEvents = OnInvoke_asnChatSubscribeEvents(asnChatSubscribeEventsArg, asnChatSubscribeEventsResult, asnChatSubscribeEventsError);
						// InvokeParseResult gets the handler's verdict, this case's own opcode,
						// the original invokeID object and both objects; its return value replaces
						// the reject code as the method's result.
						result = InvokeParseResult(ivkResult_asnChatSubscribeEvents, OPID_asnChatSubscribeEvents, invoke.invokeID, asnChatSubscribeEventsResult, asnChatSubscribeEventsError);
						// The end time is read after InvokeParseResult returns, so the span covers
						// the handler plus reply building. For example, a handler taking 8 ms and
						// InvokeParseResult taking 2 ms log about 10ms.
						DateTime end_asnChatSubscribeEvents = DateTime.UtcNow;
						// TotalMilliseconds is a double, so the logged figure can carry a
						// fraction, such as 12.5ms, rather than a rounded whole number.
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatSubscribeEvents InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatSubscribeEvents - start_asnChatSubscribeEvents).TotalMilliseconds ));
					// The break is required: C# does not allow control to fall from one non-empty
					// case section into the next.
					break;

				// Same decode, handle, reply sequence as the first case, with the database ID
				// argument and result types and OPID_asnChatGetDatabaseID passed to
				// InvokeParseResult.
				case OPID_asnChatGetDatabaseID	:
						AsnChatGetDatabaseIDArgument asnChatGetDatabaseIDArg = new AsnChatGetDatabaseIDArgument();
						AsnChatGetDatabaseIDResult asnChatGetDatabaseIDResult = new AsnChatGetDatabaseIDResult();
						AsnRequestError asnChatGetDatabaseIDError = new AsnRequestError();
						asnChatGetDatabaseIDArg.Decode(decbuf);
						DateTime start_asnChatGetDatabaseID = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatGetDatabaseID InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatGetDatabaseID = OnInvoke_asnChatGetDatabaseID(asnChatGetDatabaseIDArg, asnChatGetDatabaseIDResult, asnChatGetDatabaseIDError);
						result = InvokeParseResult(ivkResult_asnChatGetDatabaseID, OPID_asnChatGetDatabaseID, invoke.invokeID, asnChatGetDatabaseIDResult, asnChatGetDatabaseIDError);
						DateTime end_asnChatGetDatabaseID = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatGetDatabaseID InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatGetDatabaseID - start_asnChatGetDatabaseID).TotalMilliseconds ));
					break;

				// Follows the request pattern unchanged; only the argument, result and handler
				// differ, and the opcode passed to InvokeParseResult is this case's own label so
				// the reply is tied to this operation.
				case OPID_asnChatGetDiffUpdate	:
						AsnChatGetDiffUpdateArgument asnChatGetDiffUpdateArg = new AsnChatGetDiffUpdateArgument();
						AsnChatGetDiffUpdateResult asnChatGetDiffUpdateResult = new AsnChatGetDiffUpdateResult();
						AsnRequestError asnChatGetDiffUpdateError = new AsnRequestError();
						asnChatGetDiffUpdateArg.Decode(decbuf);
						DateTime start_asnChatGetDiffUpdate = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatGetDiffUpdate InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatGetDiffUpdate = OnInvoke_asnChatGetDiffUpdate(asnChatGetDiffUpdateArg, asnChatGetDiffUpdateResult, asnChatGetDiffUpdateError);
						result = InvokeParseResult(ivkResult_asnChatGetDiffUpdate, OPID_asnChatGetDiffUpdate, invoke.invokeID, asnChatGetDiffUpdateResult, asnChatGetDiffUpdateError);
						DateTime end_asnChatGetDiffUpdate = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatGetDiffUpdate InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatGetDiffUpdate - start_asnChatGetDiffUpdate).TotalMilliseconds ));
					break;

				case OPID_asnChatGetConversationOverview	:
						AsnChatGetConversationOverviewArgument asnChatGetConversationOverviewArg = new AsnChatGetConversationOverviewArgument();
						AsnChatGetConversationOverviewResult asnChatGetConversationOverviewResult = new AsnChatGetConversationOverviewResult();
						AsnRequestError asnChatGetConversationOverviewError = new AsnRequestError();
						asnChatGetConversationOverviewArg.Decode(decbuf);
						DateTime start_asnChatGetConversationOverview = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatGetConversationOverview InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatGetConversationOverview = OnInvoke_asnChatGetConversationOverview(asnChatGetConversationOverviewArg, asnChatGetConversationOverviewResult, asnChatGetConversationOverviewError);
						result = InvokeParseResult(ivkResult_asnChatGetConversationOverview, OPID_asnChatGetConversationOverview, invoke.invokeID, asnChatGetConversationOverviewResult, asnChatGetConversationOverviewError);
						DateTime end_asnChatGetConversationOverview = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatGetConversationOverview InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatGetConversationOverview - start_asnChatGetConversationOverview).TotalMilliseconds ));
					break;

				// The text message request decodes its own argument type; if the bytes are not a
				// valid encoding of it, Decode throws before any log line for this call is
				// written.
				case OPID_asnChatTextMessage	:
						AsnChatTextMessageArgument asnChatTextMessageArg = new AsnChatTextMessageArgument();
						AsnChatTextMessageResult asnChatTextMessageResult = new AsnChatTextMessageResult();
						AsnRequestError asnChatTextMessageError = new AsnRequestError();
						asnChatTextMessageArg.Decode(decbuf);
						DateTime start_asnChatTextMessage = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatTextMessage InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatTextMessage = OnInvoke_asnChatTextMessage(asnChatTextMessageArg, asnChatTextMessageResult, asnChatTextMessageError);
						result = InvokeParseResult(ivkResult_asnChatTextMessage, OPID_asnChatTextMessage, invoke.invokeID, asnChatTextMessageResult, asnChatTextMessageError);
						DateTime end_asnChatTextMessage = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatTextMessage InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatTextMessage - start_asnChatTextMessage).TotalMilliseconds ));
					break;

				// The binary message request follows the same order; the log lines show only the
				// operation name and invoke ID, never the decoded content.
				case OPID_asnChatBinaryMessage	:
						AsnChatBinaryMessageArgument asnChatBinaryMessageArg = new AsnChatBinaryMessageArgument();
						AsnChatBinaryMessageResult asnChatBinaryMessageResult = new AsnChatBinaryMessageResult();
						AsnRequestError asnChatBinaryMessageError = new AsnRequestError();
						asnChatBinaryMessageArg.Decode(decbuf);
						DateTime start_asnChatBinaryMessage = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatBinaryMessage InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatBinaryMessage = OnInvoke_asnChatBinaryMessage(asnChatBinaryMessageArg, asnChatBinaryMessageResult, asnChatBinaryMessageError);
						result = InvokeParseResult(ivkResult_asnChatBinaryMessage, OPID_asnChatBinaryMessage, invoke.invokeID, asnChatBinaryMessageResult, asnChatBinaryMessageError);
						DateTime end_asnChatBinaryMessage = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatBinaryMessage InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatBinaryMessage - start_asnChatBinaryMessage).TotalMilliseconds ));
					break;

				// The forward-message request keeps the request pattern: decode first, then start
				// the timer, then handler, then InvokeParseResult.
				case OPID_asnChatForwardMessage	:
						AsnChatForwardMessageArgument asnChatForwardMessageArg = new AsnChatForwardMessageArgument();
						AsnChatForwardMessageResult asnChatForwardMessageResult = new AsnChatForwardMessageResult();
						AsnRequestError asnChatForwardMessageError = new AsnRequestError();
						asnChatForwardMessageArg.Decode(decbuf);
						DateTime start_asnChatForwardMessage = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatForwardMessage InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatForwardMessage = OnInvoke_asnChatForwardMessage(asnChatForwardMessageArg, asnChatForwardMessageResult, asnChatForwardMessageError);
						result = InvokeParseResult(ivkResult_asnChatForwardMessage, OPID_asnChatForwardMessage, invoke.invokeID, asnChatForwardMessageResult, asnChatForwardMessageError);
						DateTime end_asnChatForwardMessage = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatForwardMessage InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatForwardMessage - start_asnChatForwardMessage).TotalMilliseconds ));
					break;

				case OPID_asnChatUserlistModify	:
						AsnChatUserlistModifyArgument asnChatUserlistModifyArg = new AsnChatUserlistModifyArgument();
						AsnChatUserlistModifyResult asnChatUserlistModifyResult = new AsnChatUserlistModifyResult();
						AsnRequestError asnChatUserlistModifyError = new AsnRequestError();
						asnChatUserlistModifyArg.Decode(decbuf);
						DateTime start_asnChatUserlistModify = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatUserlistModify InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatUserlistModify = OnInvoke_asnChatUserlistModify(asnChatUserlistModifyArg, asnChatUserlistModifyResult, asnChatUserlistModifyError);
						result = InvokeParseResult(ivkResult_asnChatUserlistModify, OPID_asnChatUserlistModify, invoke.invokeID, asnChatUserlistModifyResult, asnChatUserlistModifyError);
						DateTime end_asnChatUserlistModify = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatUserlistModify InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatUserlistModify - start_asnChatUserlistModify).TotalMilliseconds ));
					break;

				// Handled like the other requests; the invoke ID passed to InvokeParseResult is
				// the original invokeID object from the PDU, not a copy of its numeric value.
				case OPID_asnChatFindEvents	:
						AsnChatFindEventsArgument asnChatFindEventsArg = new AsnChatFindEventsArgument();
						AsnChatFindEventsResult asnChatFindEventsResult = new AsnChatFindEventsResult();
						AsnRequestError asnChatFindEventsError = new AsnRequestError();
						asnChatFindEventsArg.Decode(decbuf);
						DateTime start_asnChatFindEvents = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatFindEvents InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatFindEvents = OnInvoke_asnChatFindEvents(asnChatFindEventsArg, asnChatFindEventsResult, asnChatFindEventsError);
						result = InvokeParseResult(ivkResult_asnChatFindEvents, OPID_asnChatFindEvents, invoke.invokeID, asnChatFindEventsResult, asnChatFindEventsError);
						DateTime end_asnChatFindEvents = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatFindEvents InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatFindEvents - start_asnChatFindEvents).TotalMilliseconds ));
					break;

				// The events-range request uses the shared AsnRequestError type for failures, like
				// every other request case here.
				case OPID_asnChatGetEventsRange	:
						AsnChatGetEventsRangeArgument asnChatGetEventsRangeArg = new AsnChatGetEventsRangeArgument();
						AsnChatGetEventsRangeResult asnChatGetEventsRangeResult = new AsnChatGetEventsRangeResult();
						AsnRequestError asnChatGetEventsRangeError = new AsnRequestError();
						asnChatGetEventsRangeArg.Decode(decbuf);
						DateTime start_asnChatGetEventsRange = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatGetEventsRange InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatGetEventsRange = OnInvoke_asnChatGetEventsRange(asnChatGetEventsRangeArg, asnChatGetEventsRangeResult, asnChatGetEventsRangeError);
						result = InvokeParseResult(ivkResult_asnChatGetEventsRange, OPID_asnChatGetEventsRange, invoke.invokeID, asnChatGetEventsRangeResult, asnChatGetEventsRangeError);
						DateTime end_asnChatGetEventsRange = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatGetEventsRange InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatGetEventsRange - start_asnChatGetEventsRange).TotalMilliseconds ));
					break;

				case OPID_asnChatGetBinaryMessageEvents	:
						AsnChatGetBinaryMessageEventsArgument asnChatGetBinaryMessageEventsArg = new AsnChatGetBinaryMessageEventsArgument();
						AsnChatGetBinaryMessageEventsResult asnChatGetBinaryMessageEventsResult = new AsnChatGetBinaryMessageEventsResult();
						AsnRequestError asnChatGetBinaryMessageEventsError = new AsnRequestError();
						asnChatGetBinaryMessageEventsArg.Decode(decbuf);
						DateTime start_asnChatGetBinaryMessageEvents = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatGetBinaryMessageEvents InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatGetBinaryMessageEvents = OnInvoke_asnChatGetBinaryMessageEvents(asnChatGetBinaryMessageEventsArg, asnChatGetBinaryMessageEventsResult, asnChatGetBinaryMessageEventsError);
						result = InvokeParseResult(ivkResult_asnChatGetBinaryMessageEvents, OPID_asnChatGetBinaryMessageEvents, invoke.invokeID, asnChatGetBinaryMessageEventsResult, asnChatGetBinaryMessageEventsError);
						DateTime end_asnChatGetBinaryMessageEvents = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatGetBinaryMessageEvents InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatGetBinaryMessageEvents - start_asnChatGetBinaryMessageEvents).TotalMilliseconds ));
					break;

				// The set-status request follows the same steps; the result object reaching
				// InvokeParseResult is the instance the handler received.
				case OPID_asnChatSetMessagesStatus	:
						AsnChatSetMessagesStatusArgument asnChatSetMessagesStatusArg = new AsnChatSetMessagesStatusArgument();
						AsnChatSetMessagesStatusResult asnChatSetMessagesStatusResult = new AsnChatSetMessagesStatusResult();
						AsnRequestError asnChatSetMessagesStatusError = new AsnRequestError();
						asnChatSetMessagesStatusArg.Decode(decbuf);
						DateTime start_asnChatSetMessagesStatus = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatSetMessagesStatus InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatSetMessagesStatus = OnInvoke_asnChatSetMessagesStatus(asnChatSetMessagesStatusArg, asnChatSetMessagesStatusResult, asnChatSetMessagesStatusError);
						result = InvokeParseResult(ivkResult_asnChatSetMessagesStatus, OPID_asnChatSetMessagesStatus, invoke.invokeID, asnChatSetMessagesStatusResult, asnChatSetMessagesStatusError);
						DateTime end_asnChatSetMessagesStatus = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatSetMessagesStatus InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatSetMessagesStatus - start_asnChatSetMessagesStatus).TotalMilliseconds ));
					break;

				case OPID_asnChatGetConversations	:
						AsnChatGetConversationsArgument asnChatGetConversationsArg = new AsnChatGetConversationsArgument();
						AsnChatGetConversationsResult asnChatGetConversationsResult = new AsnChatGetConversationsResult();
						AsnRequestError asnChatGetConversationsError = new AsnRequestError();
						asnChatGetConversationsArg.Decode(decbuf);
						DateTime start_asnChatGetConversations = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatGetConversations InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatGetConversations = OnInvoke_asnChatGetConversations(asnChatGetConversationsArg, asnChatGetConversationsResult, asnChatGetConversationsError);
						result = InvokeParseResult(ivkResult_asnChatGetConversations, OPID_asnChatGetConversations, invoke.invokeID, asnChatGetConversationsResult, asnChatGetConversationsError);
						DateTime end_asnChatGetConversations = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatGetConversations InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatGetConversations - start_asnChatGetConversations).TotalMilliseconds ));
					break;

				// Same request pattern; if OnInvoke_asnChatGetConversationID throws,
				// InvokeParseResult is not called and the closing debug line is not written.
				case OPID_asnChatGetConversationID	:
						AsnChatGetConversationIDArgument asnChatGetConversationIDArg = new AsnChatGetConversationIDArgument();
						AsnChatGetConversationIDResult asnChatGetConversationIDResult = new AsnChatGetConversationIDResult();
						AsnRequestError asnChatGetConversationIDError = new AsnRequestError();
						asnChatGetConversationIDArg.Decode(decbuf);
						DateTime start_asnChatGetConversationID = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatGetConversationID InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatGetConversationID = OnInvoke_asnChatGetConversationID(asnChatGetConversationIDArg, asnChatGetConversationIDResult, asnChatGetConversationIDError);
						result = InvokeParseResult(ivkResult_asnChatGetConversationID, OPID_asnChatGetConversationID, invoke.invokeID, asnChatGetConversationIDResult, asnChatGetConversationIDError);
						DateTime end_asnChatGetConversationID = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatGetConversationID InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatGetConversationID - start_asnChatGetConversationID).TotalMilliseconds ));
					break;

				case OPID_asnChatForward	:
						AsnChatForwardArgument asnChatForwardArg = new AsnChatForwardArgument();
						AsnChatForwardResult asnChatForwardResult = new AsnChatForwardResult();
						AsnRequestError asnChatForwardError = new AsnRequestError();
						asnChatForwardArg.Decode(decbuf);
						DateTime start_asnChatForward = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatForward InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatForward = OnInvoke_asnChatForward(asnChatForwardArg, asnChatForwardResult, asnChatForwardError);
						result = InvokeParseResult(ivkResult_asnChatForward, OPID_asnChatForward, invoke.invokeID, asnChatForwardResult, asnChatForwardError);
						DateTime end_asnChatForward = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatForward InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatForward - start_asnChatForward).TotalMilliseconds ));
					break;

				// Same request pattern; the handler's InvokeResult is passed through to
				// InvokeParseResult as is, without being checked here.
				case OPID_asnChatIsGlobalDisabled	:
						AsnChatIsGlobalDisabledArgument asnChatIsGlobalDisabledArg = new AsnChatIsGlobalDisabledArgument();
						AsnChatIsGlobalDisabledResult asnChatIsGlobalDisabledResult = new AsnChatIsGlobalDisabledResult();
						AsnRequestError asnChatIsGlobalDisabledError = new AsnRequestError();
						asnChatIsGlobalDisabledArg.Decode(decbuf);
						DateTime start_asnChatIsGlobalDisabled = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatIsGlobalDisabled InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatIsGlobalDisabled = OnInvoke_asnChatIsGlobalDisabled(asnChatIsGlobalDisabledArg, asnChatIsGlobalDisabledResult, asnChatIsGlobalDisabledError);
						result = InvokeParseResult(ivkResult_asnChatIsGlobalDisabled, OPID_asnChatIsGlobalDisabled, invoke.invokeID, asnChatIsGlobalDisabledResult, asnChatIsGlobalDisabledError);
						DateTime end_asnChatIsGlobalDisabled = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatIsGlobalDisabled InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatIsGlobalDisabled - start_asnChatIsGlobalDisabled).TotalMilliseconds ));
					break;

				case OPID_asnChatWatchConversation	:
						AsnChatWatchConversationArgument asnChatWatchConversationArg = new AsnChatWatchConversationArgument();
						AsnChatWatchConversationResult asnChatWatchConversationResult = new AsnChatWatchConversationResult();
						AsnRequestError asnChatWatchConversationError = new AsnRequestError();
						asnChatWatchConversationArg.Decode(decbuf);
						DateTime start_asnChatWatchConversation = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatWatchConversation InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatWatchConversation = OnInvoke_asnChatWatchConversation(asnChatWatchConversationArg, asnChatWatchConversationResult, asnChatWatchConversationError);
						result = InvokeParseResult(ivkResult_asnChatWatchConversation, OPID_asnChatWatchConversation, invoke.invokeID, asnChatWatchConversationResult, asnChatWatchConversationError);
						DateTime end_asnChatWatchConversation = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatWatchConversation InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatWatchConversation - start_asnChatWatchConversation).TotalMilliseconds ));
					break;

				// The set-userlist request decodes into its own argument type and returns whatever
				// InvokeParseResult reports for it.
				case OPID_asnChatSetUserlist	:
						AsnChatSetUserlistArgument asnChatSetUserlistArg = new AsnChatSetUserlistArgument();
						AsnChatSetUserlistResult asnChatSetUserlistResult = new AsnChatSetUserlistResult();
						AsnRequestError asnChatSetUserlistError = new AsnRequestError();
						asnChatSetUserlistArg.Decode(decbuf);
						DateTime start_asnChatSetUserlist = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatSetUserlist InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatSetUserlist = OnInvoke_asnChatSetUserlist(asnChatSetUserlistArg, asnChatSetUserlistResult, asnChatSetUserlistError);
						result = InvokeParseResult(ivkResult_asnChatSetUserlist, OPID_asnChatSetUserlist, invoke.invokeID, asnChatSetUserlistResult, asnChatSetUserlistError);
						DateTime end_asnChatSetUserlist = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatSetUserlist InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatSetUserlist - start_asnChatSetUserlist).TotalMilliseconds ));
					break;

				case OPID_asnChatMuteConversation	:
						AsnChatMuteConversationArgument asnChatMuteConversationArg = new AsnChatMuteConversationArgument();
						AsnChatMuteConversationResult asnChatMuteConversationResult = new AsnChatMuteConversationResult();
						AsnRequestError asnChatMuteConversationError = new AsnRequestError();
						asnChatMuteConversationArg.Decode(decbuf);
						DateTime start_asnChatMuteConversation = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatMuteConversation InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatMuteConversation = OnInvoke_asnChatMuteConversation(asnChatMuteConversationArg, asnChatMuteConversationResult, asnChatMuteConversationError);
						result = InvokeParseResult(ivkResult_asnChatMuteConversation, OPID_asnChatMuteConversation, invoke.invokeID, asnChatMuteConversationResult, asnChatMuteConversationError);
						DateTime end_asnChatMuteConversation = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatMuteConversation InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatMuteConversation - start_asnChatMuteConversation).TotalMilliseconds ));
					break;

				// The unmute request mirrors the mute request above it, with its own types,
				// handler and opcode label.
				case OPID_asnChatUnmuteConversation	:
						AsnChatUnmuteConversationArgument asnChatUnmuteConversationArg = new AsnChatUnmuteConversationArgument();
						AsnChatUnmuteConversationResult asnChatUnmuteConversationResult = new AsnChatUnmuteConversationResult();
						AsnRequestError asnChatUnmuteConversationError = new AsnRequestError();
						asnChatUnmuteConversationArg.Decode(decbuf);
						DateTime start_asnChatUnmuteConversation = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatUnmuteConversation InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatUnmuteConversation = OnInvoke_asnChatUnmuteConversation(asnChatUnmuteConversationArg, asnChatUnmuteConversationResult, asnChatUnmuteConversationError);
						result = InvokeParseResult(ivkResult_asnChatUnmuteConversation, OPID_asnChatUnmuteConversation, invoke.invokeID, asnChatUnmuteConversationResult, asnChatUnmuteConversationError);
						DateTime end_asnChatUnmuteConversation = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatUnmuteConversation InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatUnmuteConversation - start_asnChatUnmuteConversation).TotalMilliseconds ));
					break;

				case OPID_asnChatSetConversationAvatar	:
						AsnChatSetConversationAvatarArgument asnChatSetConversationAvatarArg = new AsnChatSetConversationAvatarArgument();
						AsnChatSetConversationAvatarResult asnChatSetConversationAvatarResult = new AsnChatSetConversationAvatarResult();
						AsnRequestError asnChatSetConversationAvatarError = new AsnRequestError();
						asnChatSetConversationAvatarArg.Decode(decbuf);
						DateTime start_asnChatSetConversationAvatar = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatSetConversationAvatar InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatSetConversationAvatar = OnInvoke_asnChatSetConversationAvatar(asnChatSetConversationAvatarArg, asnChatSetConversationAvatarResult, asnChatSetConversationAvatarError);
						result = InvokeParseResult(ivkResult_asnChatSetConversationAvatar, OPID_asnChatSetConversationAvatar, invoke.invokeID, asnChatSetConversationAvatarResult, asnChatSetConversationAvatarError);
						DateTime end_asnChatSetConversationAvatar = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatSetConversationAvatar InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatSetConversationAvatar - start_asnChatSetConversationAvatar).TotalMilliseconds ));
					break;

				// Same request pattern; the elapsed time in the closing line covers only the
				// handler and InvokeParseResult, not decoding.
				case OPID_asnChatGetConversationAvatar	:
						AsnChatGetConversationAvatarArgument asnChatGetConversationAvatarArg = new AsnChatGetConversationAvatarArgument();
						AsnChatGetConversationAvatarResult asnChatGetConversationAvatarResult = new AsnChatGetConversationAvatarResult();
						AsnRequestError asnChatGetConversationAvatarError = new AsnRequestError();
						asnChatGetConversationAvatarArg.Decode(decbuf);
						DateTime start_asnChatGetConversationAvatar = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatGetConversationAvatar InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatGetConversationAvatar = OnInvoke_asnChatGetConversationAvatar(asnChatGetConversationAvatarArg, asnChatGetConversationAvatarResult, asnChatGetConversationAvatarError);
						result = InvokeParseResult(ivkResult_asnChatGetConversationAvatar, OPID_asnChatGetConversationAvatar, invoke.invokeID, asnChatGetConversationAvatarResult, asnChatGetConversationAvatarError);
						DateTime end_asnChatGetConversationAvatar = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatGetConversationAvatar InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatGetConversationAvatar - start_asnChatGetConversationAvatar).TotalMilliseconds ));
					break;

				// The set-reaction request follows the request pattern with its own argument and
				// result types.
				case OPID_asnChatSetReaction	:
						AsnChatSetReactionArgument asnChatSetReactionArg = new AsnChatSetReactionArgument();
						AsnChatSetReactionResult asnChatSetReactionResult = new AsnChatSetReactionResult();
						AsnRequestError asnChatSetReactionError = new AsnRequestError();
						asnChatSetReactionArg.Decode(decbuf);
						DateTime start_asnChatSetReaction = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatSetReaction InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatSetReaction = OnInvoke_asnChatSetReaction(asnChatSetReactionArg, asnChatSetReactionResult, asnChatSetReactionError);
						result = InvokeParseResult(ivkResult_asnChatSetReaction, OPID_asnChatSetReaction, invoke.invokeID, asnChatSetReactionResult, asnChatSetReactionError);
						DateTime end_asnChatSetReaction = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatSetReaction InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatSetReaction - start_asnChatSetReaction).TotalMilliseconds ));
					break;

				// Dispatched to OnInvoke_asnChatClearReaction, and OPID_asnChatClearReaction is
				// the opcode passed to InvokeParseResult, so the reply is built for this
				// operation.
				case OPID_asnChatClearReaction	:
						AsnChatSetReactionArgument asnChatClearReactionArg = new AsnChatSetReactionArgument();
						AsnChatSetReactionResult asnChatClearReactionResult = new AsnChatSetReactionResult();
						AsnRequestError asnChatClearReactionError = new AsnRequestError();
						asnChatClearReactionArg.Decode(decbuf);
						DateTime start_asnChatClearReaction = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatClearReaction InvokeID:" + invoke.invokeID.mValue.ToString());
						InvokeResult ivkResult_asnChatClearReaction = OnInvoke_asnChatClearReaction(asnChatClearReactionArg, asnChatClearReactionResult, asnChatClearReactionError);
						result = InvokeParseResult(ivkResult_asnChatClearReaction, OPID_asnChatClearReaction, invoke.invokeID, asnChatClearReactionResult, asnChatClearReactionError);
						DateTime end_asnChatClearReaction = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatClearReaction InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatClearReaction - start_asnChatClearReaction).TotalMilliseconds ));
					break;

				// Event pattern: only an argument object is built, there are no result or error
				// objects and InvokeParseResult is not called. The start time is read before
				// Decode, so unlike request cases the logged duration includes decoding as well as
				// the handler.
				case OPID_asnChatEvent	:
						AsnChatEventArgument asnChatEventArg = new AsnChatEventArgument();
						DateTime start_asnChatEvent = DateTime.UtcNow;
						// This opening line is written before decoding, so malformed event bytes
						// still leave a start line in the log but no closing line.
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatEvent InvokeID:" + invoke.invokeID.mValue.ToString());
						asnChatEventArg.Decode(decbuf);
						// No value from the event handler is kept; the status set below does not
						// depend on what the handler did.
						OnEvent_asnChatEvent(asnChatEventArg);
						DateTime end_asnChatEvent = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatEvent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatEvent - start_asnChatEvent).TotalMilliseconds ));
						// Every event case sets the status to 0 only after its handler and closing
						// log line finish; if Decode or the handler throws, this assignment is
						// never reached.
						result = 0;
					break;

				// The user status event uses the event pattern: start time, log, decode, handler,
				// end time, log, then status 0.
				case OPID_asnChatUserStatus	:
						AsnChatUserStatusArgument asnChatUserStatusArg = new AsnChatUserStatusArgument();
						DateTime start_asnChatUserStatus = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatUserStatus InvokeID:" + invoke.invokeID.mValue.ToString());
						asnChatUserStatusArg.Decode(decbuf);
						OnEvent_asnChatUserStatus(asnChatUserStatusArg);
						DateTime end_asnChatUserStatus = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatUserStatus InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatUserStatus - start_asnChatUserStatus).TotalMilliseconds ));
						result = 0;
					break;

				// The database ID change event follows the event pattern; decode time is included
				// in its logged duration.
				case OPID_asnChatDatabaseIDChanged	:
						AsnChatDatabaseIDChangedArgument asnChatDatabaseIDChangedArg = new AsnChatDatabaseIDChangedArgument();
						DateTime start_asnChatDatabaseIDChanged = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatDatabaseIDChanged InvokeID:" + invoke.invokeID.mValue.ToString());
						asnChatDatabaseIDChangedArg.Decode(decbuf);
						OnEvent_asnChatDatabaseIDChanged(asnChatDatabaseIDChangedArg);
						DateTime end_asnChatDatabaseIDChanged = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatDatabaseIDChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatDatabaseIDChanged - start_asnChatDatabaseIDChanged).TotalMilliseconds ));
						result = 0;
					break;

				// The maintenance event follows the event pattern, with its own argument type and
				// OnEvent_ handler.
				case OPID_asnChatDatabaseMaintenance	:
						AsnChatDatabaseMaintenanceArgument asnChatDatabaseMaintenanceArg = new AsnChatDatabaseMaintenanceArgument();
						DateTime start_asnChatDatabaseMaintenance = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatDatabaseMaintenance InvokeID:" + invoke.invokeID.mValue.ToString());
						asnChatDatabaseMaintenanceArg.Decode(decbuf);
						OnEvent_asnChatDatabaseMaintenance(asnChatDatabaseMaintenanceArg);
						DateTime end_asnChatDatabaseMaintenance = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatDatabaseMaintenance InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatDatabaseMaintenance - start_asnChatDatabaseMaintenance).TotalMilliseconds ));
						result = 0;
					break;

				// The mute-status change event follows the event pattern and reports 0 after the
				// handler returns.
				case OPID_asnChatMuteStatusChanged	:
						AsnChatMuteStatusChangedArgument asnChatMuteStatusChangedArg = new AsnChatMuteStatusChangedArgument();
						DateTime start_asnChatMuteStatusChanged = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatMuteStatusChanged InvokeID:" + invoke.invokeID.mValue.ToString());
						asnChatMuteStatusChangedArg.Decode(decbuf);
						OnEvent_asnChatMuteStatusChanged(asnChatMuteStatusChangedArg);
						DateTime end_asnChatMuteStatusChanged = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatMuteStatusChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatMuteStatusChanged - start_asnChatMuteStatusChanged).TotalMilliseconds ));
						result = 0;
					break;

				// The avatar change event follows the event pattern: decode, call
				// OnEvent_asnChatConversationAvatarChanged, log the elapsed time, report 0.
				case OPID_asnChatConversationAvatarChanged :
						AsnChatConversationAvatarChangedArgument asnChatConversationAvatarChangedArg = new AsnChatConversationAvatarChangedArgument();
						DateTime start_asnChatConversationAvatarChanged = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnChatConversationAvatarChanged InvokeID:" + invoke.invokeID.mValue.ToString());
						asnChatConversationAvatarChangedArg.Decode(decbuf);
						OnEvent_asnChatConversationAvatarChanged(asnChatConversationAvatarChangedArg);
						DateTime end_asnChatConversationAvatarChanged = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(string.Format("asnChatConversationAvatarChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (end_asnChatConversationAvatarChanged - start_asnChatConversationAvatarChanged).TotalMilliseconds ));
						result = 0;
					break;
			}

			// Reached after any case or after no match: the value is the reject code for an
			// unmatched opcode, 0 after an event, or the InvokeParseResult value after a request.
			return result;
		}

	}
}
