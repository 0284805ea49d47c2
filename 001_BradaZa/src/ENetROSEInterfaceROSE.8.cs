/*
 * Dispatches one incoming remote-operation invoke for the chat interface to a typed handler. It
 * parses the operation number, wraps the argument's bytes in a BER decode buffer, and then selects
 * a case by operation id. Request cases decode a typed argument and pass it, with fresh result and
 * error objects, to an OnInvoke_ handler. They then let InvokeParseResult turn the handler's
 * InvokeResult into the return value. Event cases decode their argument, call an OnEvent_ handler
 * that gets no result or error object, and return 0. A null argument or an unmatched operation
 * returns 256 untouched.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;


namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        
        /// <summary>
        /// Part of the abstract partial class, so the OnInvoke_ and OnEvent_ handlers,
        /// InvokeParseResult, m_Log and the OPID_ constants it relies on come from the base class
        /// or other parts. Because the switch uses them as case labels, the OPID_ values must be
        /// compile-time integer constants. The method returns whatever the chosen case leaves in
        /// retval. Exceptions from parsing, casting, decoding or a handler are not caught here, so
        /// they leave the method instead of producing a return value.
        /// </summary>
        public long OnInvokeENetUC_ChatV2ROSE(InvokePDU invoke)
        {
            // 256 is the fallback that reaches the caller in two situations: the invoke carries no
            // argument, or no case matches the operation id. Request cases overwrite it with
            // InvokeParseResult's value, and event cases overwrite it with 0.
            long retval = 256;
            // The operation value is converted through its text form. For example, an
            // operationValue whose ToString gives "12" becomes 12, and if no OPID_ constant equals
            // 12 the default branch leaves 256. Text that is not a plain integer makes int.Parse
            // throw FormatException before any case runs.
            int operation = int.Parse(invoke.operationValue.ToString());
            // This check runs before the cast and buffer creation below, so an argument-less
            // invoke is never decoded and no handler sees it, whatever its operation id.
            if (invoke.argument == null)
                return retval;
            // The argument is expected to be an octet string holding BER-encoded bytes. Any other
            // runtime type makes the cast throw InvalidCastException. The buffer is built once and
            // shared by all cases, which is sound because exactly one case reads from it.
            Asn1BerDecodeBuffer inBuf = new Asn1BerDecodeBuffer(((Asn1OctetString)invoke.argument).mValue);
            // Each case body sits in its own braces, so the locals arg, result, error, start, end
            // and ret can be declared again with different types in every case.
            switch (operation)
            {
                // Request pattern, repeated in the cases below: build the argument, result and
                // error objects, decode the argument from inBuf, log, call the OnInvoke_ handler,
                // and map its outcome through InvokeParseResult.
                case OPID_asnChatSubscribeEvents:
                {
                    AsnChatSubscribeEventsArgument arg = new AsnChatSubscribeEventsArgument();
                    // The result and error objects are created empty before the handler runs. The
                    // handler fills in whichever one applies, and both are then handed on to
                    // InvokeParseResult.
                    AsnChatSubscribeEventsResult  result = new AsnChatSubscribeEventsResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    // Decoding happens before the timer starts and before the handler. If the
                    // bytes do not match the argument type, the exception skips the handler and
                    // InvokeParseResult entirely.
                    arg.Decode(inBuf);
                    // UtcNow is captured after decoding, so the logged duration here covers the
                    // handler and InvokeParseResult but not the BER decode.
                    DateTime start = DateTime.UtcNow;
                    // The IsDebugEnabled guard avoids building the log string when debug output is
                    // off. The cast of invokeID to Asn1Integer happens only inside this guard and
                    // the matching one below.
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatSubscribeEvents InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    // The handler receives the decoded argument plus the result and error objects
                    // to populate. Its InvokeResult tells InvokeParseResult which of the two
                    // applies.
                    InvokeResult ret = OnInvoke_asnChatSubscribeEvents(arg, result, error);
                    // The operation id and the untouched invokeID go along with the outcome so
                    // InvokeParseResult can associate the outcome with this invoke. Its long
                    // return becomes the method's result.
                    retval = InvokeParseResult(ret, OPID_asnChatSubscribeEvents, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    // Elapsed time is a TotalMilliseconds double. For instance, start at 10.000 s
                    // and end at 10.0425 s logs "42.5ms" after the invoke id.
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatSubscribeEvents InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern, for the database id query handler.
                case OPID_asnChatGetDatabaseID:
                {
                    AsnChatGetDatabaseIDArgument arg = new AsnChatGetDatabaseIDArgument();
                    AsnChatGetDatabaseIDResult  result = new AsnChatGetDatabaseIDResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    // The shared inBuf is first read here when this case is selected. No other
                    // case reads it, because break ends the switch.
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatGetDatabaseID InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatGetDatabaseID(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatGetDatabaseID, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatGetDatabaseID InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern. The diff-update argument is decoded in full before
                // OnInvoke_asnChatGetDiffUpdate is called.
                case OPID_asnChatGetDiffUpdate:
                {
                    AsnChatGetDiffUpdateArgument arg = new AsnChatGetDiffUpdateArgument();
                    AsnChatGetDiffUpdateResult  result = new AsnChatGetDiffUpdateResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatGetDiffUpdate InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatGetDiffUpdate(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatGetDiffUpdate, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatGetDiffUpdate InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern, for the conversation overview handler. Its result object
                // starts empty until the handler fills it.
                case OPID_asnChatGetConversationOverview:
                {
                    AsnChatGetConversationOverviewArgument arg = new AsnChatGetConversationOverviewArgument();
                    AsnChatGetConversationOverviewResult  result = new AsnChatGetConversationOverviewResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatGetConversationOverview InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatGetConversationOverview(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatGetConversationOverview, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatGetConversationOverview InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for text messages. A decode exception here means
                // OnInvoke_asnChatTextMessage is never reached.
                case OPID_asnChatTextMessage:
                {
                    AsnChatTextMessageArgument arg = new AsnChatTextMessageArgument();
                    AsnChatTextMessageResult  result = new AsnChatTextMessageResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatTextMessage InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatTextMessage(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatTextMessage, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatTextMessage InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for binary messages. The message argument is decoded
                // entirely from the shared buffer before the handler sees it.
                case OPID_asnChatBinaryMessage:
                {
                    AsnChatBinaryMessageArgument arg = new AsnChatBinaryMessageArgument();
                    AsnChatBinaryMessageResult  result = new AsnChatBinaryMessageResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatBinaryMessage InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatBinaryMessage(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatBinaryMessage, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatBinaryMessage InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for forwarded messages. It is distinct from the
                // asnChatForward case further down, which has its own argument and result types.
                case OPID_asnChatForwardMessage:
                {
                    AsnChatForwardMessageArgument arg = new AsnChatForwardMessageArgument();
                    AsnChatForwardMessageResult  result = new AsnChatForwardMessageResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatForwardMessage InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatForwardMessage(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatForwardMessage, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatForwardMessage InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for modifying the user list. Compare asnChatSetUserlist
                // below, which uses separate types and a separate handler.
                case OPID_asnChatUserlistModify:
               {
                    AsnChatUserlistModifyArgument arg = new AsnChatUserlistModifyArgument();
                    AsnChatUserlistModifyResult  result = new AsnChatUserlistModifyResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatUserlistModify InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatUserlistModify(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatUserlistModify, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatUserlistModify InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for event search. The duration logged below covers the
                // handler and InvokeParseResult only.
                case OPID_asnChatFindEvents:
                {
                    AsnChatFindEventsArgument arg = new AsnChatFindEventsArgument();
                    AsnChatFindEventsResult  result = new AsnChatFindEventsResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatFindEvents InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatFindEvents(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatFindEvents, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatFindEvents InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for fetching an event range. Any checks on the range are
                // left to the handler, because nothing here inspects the decoded argument.
                case OPID_asnChatGetEventsRange:
                {
                    AsnChatGetEventsRangeArgument arg = new AsnChatGetEventsRangeArgument();
                    AsnChatGetEventsRangeResult  result = new AsnChatGetEventsRangeResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatGetEventsRange InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatGetEventsRange(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatGetEventsRange, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatGetEventsRange InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for retrieving binary message events.
                case OPID_asnChatGetBinaryMessageEvents:
                {
                    AsnChatGetBinaryMessageEventsArgument arg = new AsnChatGetBinaryMessageEventsArgument();
                    AsnChatGetBinaryMessageEventsResult  result = new AsnChatGetBinaryMessageEventsResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatGetBinaryMessageEvents InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatGetBinaryMessageEvents(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatGetBinaryMessageEvents, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatGetBinaryMessageEvents InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for setting message status. The handler's outcome is
                // reported only through InvokeParseResult's return value.
                case OPID_asnChatSetMessagesStatus:
                {
                    AsnChatSetMessagesStatusArgument arg = new AsnChatSetMessagesStatusArgument();
                    AsnChatSetMessagesStatusResult  result = new AsnChatSetMessagesStatusResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatSetMessagesStatus InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatSetMessagesStatus(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatSetMessagesStatus, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatSetMessagesStatus InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for listing conversations.
                case OPID_asnChatGetConversations:
                {
                    AsnChatGetConversationsArgument arg = new AsnChatGetConversationsArgument();
                    AsnChatGetConversationsResult  result = new AsnChatGetConversationsResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatGetConversations InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatGetConversations(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatGetConversations, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatGetConversations InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for looking up a conversation id.
                case OPID_asnChatGetConversationID:
                {
                    AsnChatGetConversationIDArgument arg = new AsnChatGetConversationIDArgument();
                    AsnChatGetConversationIDResult  result = new AsnChatGetConversationIDResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatGetConversationID InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatGetConversationID(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatGetConversationID, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatGetConversationID InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for OnInvoke_asnChatForward, which uses its own Forward
                // argument and result types.
                case OPID_asnChatForward:
                {
                    AsnChatForwardArgument arg = new AsnChatForwardArgument();
                    AsnChatForwardResult  result = new AsnChatForwardResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatForward InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatForward(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatForward, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatForward InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for the global-disabled query. This operation still
                // requires a non-null argument to get past the early return above.
                case OPID_asnChatIsGlobalDisabled:
                {
                    AsnChatIsGlobalDisabledArgument arg = new AsnChatIsGlobalDisabledArgument();
                    AsnChatIsGlobalDisabledResult  result = new AsnChatIsGlobalDisabledResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatIsGlobalDisabled InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatIsGlobalDisabled(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatIsGlobalDisabled, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatIsGlobalDisabled InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for watching a conversation.
                case OPID_asnChatWatchConversation:
                {
                    AsnChatWatchConversationArgument arg = new AsnChatWatchConversationArgument();
                    AsnChatWatchConversationResult  result = new AsnChatWatchConversationResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatWatchConversation InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatWatchConversation(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatWatchConversation, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatWatchConversation InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for setting the user list.
                case OPID_asnChatSetUserlist:
                {
                    AsnChatSetUserlistArgument arg = new AsnChatSetUserlistArgument();
                    AsnChatSetUserlistResult  result = new AsnChatSetUserlistResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatSetUserlist InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatSetUserlist(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatSetUserlist, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatSetUserlist InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for muting a conversation. The matching unmute operation is
                // a separate case with its own types.
                case OPID_asnChatMuteConversation:
                {
                    AsnChatMuteConversationArgument arg = new AsnChatMuteConversationArgument();
                    AsnChatMuteConversationResult  result = new AsnChatMuteConversationResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatMuteConversation InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatMuteConversation(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatMuteConversation, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatMuteConversation InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for unmuting a conversation.
                case OPID_asnChatUnmuteConversation:
                {
                    AsnChatUnmuteConversationArgument arg = new AsnChatUnmuteConversationArgument();
                    AsnChatUnmuteConversationResult  result = new AsnChatUnmuteConversationResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatUnmuteConversation InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatUnmuteConversation(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatUnmuteConversation, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatUnmuteConversation InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for setting a conversation avatar. The whole decoded
                // argument is passed to the handler as one object.
                case OPID_asnChatSetConversationAvatar:
                {
                    AsnChatSetConversationAvatarArgument arg = new AsnChatSetConversationAvatarArgument();
                    AsnChatSetConversationAvatarResult  result = new AsnChatSetConversationAvatarResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatSetConversationAvatar InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatSetConversationAvatar(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatSetConversationAvatar, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatSetConversationAvatar InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for reading a conversation avatar. The avatar data comes
                // back only through the result object the handler fills.
                case OPID_asnChatGetConversationAvatar:
                {
                    AsnChatGetConversationAvatarArgument arg = new AsnChatGetConversationAvatarArgument();
                    AsnChatGetConversationAvatarResult  result = new AsnChatGetConversationAvatarResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatGetConversationAvatar InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatGetConversationAvatar(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatGetConversationAvatar, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatGetConversationAvatar InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Same request pattern for setting a reaction. Its argument and result types are
                // also used by the clear-reaction case that follows.
                case OPID_asnChatSetReaction:
                {
                    AsnChatSetReactionArgument arg = new AsnChatSetReactionArgument();
                    AsnChatSetReactionResult  result = new AsnChatSetReactionResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatSetReaction InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatSetReaction(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatSetReaction, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatSetReaction InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // The clear-reaction operation decodes its bytes as the SetReaction argument type
                // and uses the SetReaction result type. Only the handler and the operation id
                // differ from the case above, so changing those types affects both operations.
                case OPID_asnChatClearReaction:
                {
                    AsnChatSetReactionArgument arg = new AsnChatSetReactionArgument();
                    AsnChatSetReactionResult  result = new AsnChatSetReactionResult ();
                    AsnRequestError error  = new AsnRequestError ();
                    arg.Decode(inBuf);
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatClearReaction InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ret = OnInvoke_asnChatClearReaction(arg, result, error);
                    retval = InvokeParseResult(ret, OPID_asnChatClearReaction, invoke.invokeID, result, error);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatClearReaction InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    break;
                }
                // Event pattern, repeated in the cases below: no result or error object is created
                // and InvokeParseResult is not called. After the OnEvent_ handler returns, retval
                // is set to 0.
                case OPID_asnChatEvent:
                {
                    AsnChatEventArgument arg = new AsnChatEventArgument();
                    // Unlike the request cases, the timer starts before decoding, so the logged
                    // duration for events includes the BER decode as well as the handler.
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatEvent InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    arg.Decode(inBuf);
                    // Event handlers return nothing. Their outcome does not change retval, and an
                    // exception from them propagates before retval is set.
                    OnEvent_asnChatEvent(arg);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatEvent InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    // 0 is reported only after the decode and the handler both complete without
                    // throwing.
                    retval = 0;
                    break;
                }
                // Same event pattern for user status notifications. The duration includes
                // decoding.
                case OPID_asnChatUserStatus:
                {
                    AsnChatUserStatusArgument arg = new AsnChatUserStatusArgument();
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatUserStatus InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    arg.Decode(inBuf);
                    OnEvent_asnChatUserStatus(arg);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatUserStatus InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    retval = 0;
                    break;
                }
                // Same event pattern for a database id change notification.
                case OPID_asnChatDatabaseIDChanged:
                {
                    AsnChatDatabaseIDChangedArgument arg = new AsnChatDatabaseIDChangedArgument();
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatDatabaseIDChanged InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    arg.Decode(inBuf);
                    OnEvent_asnChatDatabaseIDChanged(arg);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatDatabaseIDChanged InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    retval = 0;
                    break;
                }
                // Same event pattern for a database maintenance notification.
                case OPID_asnChatDatabaseMaintenance:
                {
                    AsnChatDatabaseMaintenanceArgument arg = new AsnChatDatabaseMaintenanceArgument();
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatDatabaseMaintenance InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    arg.Decode(inBuf);
                    OnEvent_asnChatDatabaseMaintenance(arg);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatDatabaseMaintenance InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    retval = 0;
                    break;
                }
                // Same event pattern for a mute status change notification. It returns 0 without
                // any reply object.
                case OPID_asnChatMuteStatusChanged:
                {
                    AsnChatMuteStatusChangedArgument arg = new AsnChatMuteStatusChangedArgument();
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatMuteStatusChanged InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    arg.Decode(inBuf);
                    OnEvent_asnChatMuteStatusChanged(arg);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatMuteStatusChanged InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    retval = 0;
                    break;
                }
                // Same event pattern for a conversation avatar change notification.
                case OPID_asnChatConversationAvatarChanged:
                {
                    AsnChatConversationAvatarChangedArgument arg = new AsnChatConversationAvatarChangedArgument();
                    DateTime start = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatConversationAvatarChanged InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    arg.Decode(inBuf);
                    OnEvent_asnChatConversationAvatarChanged(arg);
                    DateTime end = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled) m_Log.Debug("asnChatConversationAvatarChanged InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (end-start).TotalMilliseconds);
                    retval = 0;
                    break;
                }
                // An unmatched operation id does not throw. Its argument is not decoded, and
                // retval keeps its initial 256.
                default:
                    break;
            }
            // The value here is InvokeParseResult's return for request cases, 0 for event cases,
            // and 256 for an unmatched operation.
            return retval;
        }

    }
}
