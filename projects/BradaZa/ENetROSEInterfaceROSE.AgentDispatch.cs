/*
 * Routes incoming agent ROSE invokes to typed server handlers and gives clients typed wrappers for
 * sending the same operations. On the server side, OnInvokeENetUC_AgentROSE turns the operation
 * value into an int and BER-decodes the argument bytes into the matching argument class. For
 * request operations it passes the decoded argument, plus fresh result and error objects, to an
 * OnInvoke_ handler, then hands the handler's InvokeResult to InvokeParseResult, whose code
 * becomes the return value. Four literal op codes are handled as events: they are decoded, passed
 * to an OnEvent_ handler and return 0, with no InvokeParseResult call. On the client side, each
 * Invoke_ wrapper forwards to AsnInvoke with the matching OPID.
 */
using IxmeRen;
using NLog;
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /*
    OPERATIONS
    */

    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        /*
         Server must implement OnInvokeXXX and call InvokeParseResult in order to send result to client or reject client request.
         */
        public Int64 OnInvokeENetUC_AgentROSE(InvokePDU invoke)
        {
            // Default return value. It survives when the argument is null or when the op code
            // matches no case, so both unknown operations and argument-less invokes report
            // ROSE_REJECT_UNKNOWNOPERATION.
            Int64 result = ROSE_REJECT_UNKNOWNOPERATION;
            // The operation value goes through its string form into an int, so that it can be
            // compared with the case constants. int.Parse throws if the text is not a decimal
            // integer within int range. Nothing here catches that, so the exception leaves this
            // method before any handler runs.
            int iOpCode = int.Parse(invoke.operationValue.ToString());
            // With no argument the whole switch is skipped. Even a known op code then returns the
            // reject default, because no handler runs and no reply code is produced here.
            if (invoke.argument != null)
            {
                // One decode buffer is built over the raw argument bytes for this invoke. Exactly
                // one Decode call in the chosen case reads from it, and no case reuses or rewinds
                // it.
                Asn1BerDecodeBuffer decodeBuffer = new Asn1BerDecodeBuffer(invoke.argument.mValue);
                // The case labels must match the op codes the peer sends. A value that hits no
                // label falls out of the switch, leaving result at the reject default.
                switch (iOpCode)
                {
                    // Every request case follows the same order. It builds the argument, result
                    // and error objects, decodes, starts the timer, calls the handler, passes the
                    // outcome to InvokeParseResult, then logs the duration. Keep that order when
                    // adding an operation.
                    case OPID_asnAgentMonitorStart:
                        {
                            AsnAgentMonitorStartArgument argument = new AsnAgentMonitorStartArgument();
                            // The result and error objects are created empty before the handler
                            // runs. The handler fills them in place, and InvokeParseResult
                            // receives both, so neither may be null when it is called.
                            AsnAgentMonitorStartResult resultArgument = new AsnAgentMonitorStartResult();
                            AsnRequestError error = new AsnRequestError();

                            // Decoding happens before dtBegin is taken, so the logged duration
                            // leaves out decode time. A Decode exception is not caught here and
                            // escapes before the handler is reached.
                            argument.Decode(decodeBuffer);
                            // UtcNow is read on both sides of the handler call, so the elapsed
                            // time is not affected by local clock changes such as daylight saving
                            // shifts.
                            DateTime dtBegin = DateTime.UtcNow;
                            // The IsDebugEnabled guard stops the message string from being built
                            // at all when debug logging is off. Without it, every request would
                            // pay for the concatenation.
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentMonitorStart InvokeID:" + invoke.invokeID.mValue.ToString());
                            // The handler fills resultArgument or error and tells
                            // InvokeParseResult, through the returned InvokeResult, which outcome
                            // to report.
                            InvokeResult invokeResult = OnInvoke_asnAgentMonitorStart(argument, resultArgument, error);
                            // The same OPID as the case label and the caller's invokeID are passed
                            // on, so the reply refers to this operation and this invoke. Whatever
                            // InvokeParseResult returns becomes this method's return value.
                            result = InvokeParseResult(invokeResult, OPID_asnAgentMonitorStart, invoke.invokeID, resultArgument, error);
                            DateTime dtEnd = DateTime.UtcNow;
                            // The duration covers the handler plus InvokeParseResult. For example,
                            // dtBegin at 10.000 s and dtEnd at 10.025 s gives 25 ms in the log
                            // line, alongside the invoke ID.
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentMonitorStart InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            // Each case ends in break and scopes its locals in braces. That lets
                            // every case reuse the names argument, resultArgument and error
                            // without clashing.
                            break;
                        }
                    // Same decode, handle and reply sequence as the case above, using the stop
                    // argument and result types with OPID_asnAgentMonitorStop.
                    case OPID_asnAgentMonitorStop:
                        {
                            AsnAgentMonitorStopArgument argument = new AsnAgentMonitorStopArgument();
                            AsnAgentMonitorStopResult resultArgument = new AsnAgentMonitorStopResult();
                            AsnRequestError error = new AsnRequestError();

                            argument.Decode(decodeBuffer);
                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentMonitorStop InvokeID:" + invoke.invokeID.mValue.ToString());
                            InvokeResult invokeResult = OnInvoke_asnAgentMonitorStop(argument, resultArgument, error);
                            result = InvokeParseResult(invokeResult, OPID_asnAgentMonitorStop, invoke.invokeID, resultArgument, error);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentMonitorStop InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            break;
                        }
                    // Same request pattern. The handler receives an AsnAgentLoginArgument, and
                    // InvokeParseResult is called with OPID_asnAgentLogin so the reply matches
                    // this operation.
                    case OPID_asnAgentLogin:
                        {
                            AsnAgentLoginArgument argument = new AsnAgentLoginArgument();
                            AsnAgentLoginResult resultArgument = new AsnAgentLoginResult();
                            AsnRequestError error = new AsnRequestError();

                            argument.Decode(decodeBuffer);
                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentLogin InvokeID:" + invoke.invokeID.mValue.ToString());
                            InvokeResult invokeResult = OnInvoke_asnAgentLogin(argument, resultArgument, error);
                            result = InvokeParseResult(invokeResult, OPID_asnAgentLogin, invoke.invokeID, resultArgument, error);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentLogin InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            break;
                        }
                    // Same request pattern, using the logoff types and OPID_asnAgentLogoff.
                    case OPID_asnAgentLogoff:
                        {
                            AsnAgentLogoffArgument argument = new AsnAgentLogoffArgument();
                            AsnAgentLogoffResult resultArgument = new AsnAgentLogoffResult();
                            AsnRequestError error = new AsnRequestError();

                            argument.Decode(decodeBuffer);
                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentLogoff InvokeID:" + invoke.invokeID.mValue.ToString());
                            InvokeResult invokeResult = OnInvoke_asnAgentLogoff(argument, resultArgument, error);
                            result = InvokeParseResult(invokeResult, OPID_asnAgentLogoff, invoke.invokeID, resultArgument, error);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentLogoff InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            break;
                        }
                    // Same request pattern, using the set-state types. The argument must be fully
                    // decoded before OnInvoke_asnAgentSetState runs, because the handler reads
                    // only the decoded object.
                    case OPID_asnAgentSetState:
                        {
                            AsnAgentSetStateArgument argument = new AsnAgentSetStateArgument();
                            AsnAgentSetStateResult resultArgument = new AsnAgentSetStateResult();
                            AsnRequestError error = new AsnRequestError();

                            argument.Decode(decodeBuffer);
                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentSetState InvokeID:" + invoke.invokeID.mValue.ToString());
                            InvokeResult invokeResult = OnInvoke_asnAgentSetState(argument, resultArgument, error);
                            result = InvokeParseResult(invokeResult, OPID_asnAgentSetState, invoke.invokeID, resultArgument, error);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentSetState InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            break;
                        }
                    // Same request pattern, using the supervisor monitor start types and their
                    // OPID.
                    case OPID_asnAgentSupervisorMonitorStart:
                        {
                            AsnAgentSupervisorMonitorStartArgument argument = new AsnAgentSupervisorMonitorStartArgument();
                            AsnAgentSupervisorMonitorStartResult resultArgument = new AsnAgentSupervisorMonitorStartResult();
                            AsnRequestError error = new AsnRequestError();

                            argument.Decode(decodeBuffer);
                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentSupervisorMonitorStart InvokeID:" + invoke.invokeID.mValue.ToString());
                            InvokeResult invokeResult = OnInvoke_asnAgentSupervisorMonitorStart(argument, resultArgument, error);
                            result = InvokeParseResult(invokeResult, OPID_asnAgentSupervisorMonitorStart, invoke.invokeID, resultArgument, error);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentSupervisorMonitorStart InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            break;
                        }
                    // Same request pattern, using the supervisor monitor stop types. The OPID
                    // passed to InvokeParseResult must match the case label, or the reply would
                    // carry the wrong operation.
                    case OPID_asnAgentSupervisorMonitorStop:
                        {
                            AsnAgentSupervisorMonitorStopArgument argument = new AsnAgentSupervisorMonitorStopArgument();
                            AsnAgentSupervisorMonitorStopResult resultArgument = new AsnAgentSupervisorMonitorStopResult();
                            AsnRequestError error = new AsnRequestError();

                            argument.Decode(decodeBuffer);
                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentSupervisorMonitorStop InvokeID:" + invoke.invokeID.mValue.ToString());
                            InvokeResult invokeResult = OnInvoke_asnAgentSupervisorMonitorStop(argument, resultArgument, error);
                            result = InvokeParseResult(invokeResult, OPID_asnAgentSupervisorMonitorStop, invoke.invokeID, resultArgument, error);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentSupervisorMonitorStop InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            break;
                        }
                    // Same request pattern, using the broadcast item lookup types. The handler
                    // fills resultArgument, which InvokeParseResult then receives.
                    case OPID_asnAgentBroadcastGetItemsForGroups:
                        {
                            AsnAgentBroadcastGetItemsForGroupsArgument argument = new AsnAgentBroadcastGetItemsForGroupsArgument();
                            AsnAgentBroadcastGetItemsForGroupsResult resultArgument = new AsnAgentBroadcastGetItemsForGroupsResult();
                            AsnRequestError error = new AsnRequestError();

                            argument.Decode(decodeBuffer);
                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentBroadcastGetItemsForGroups InvokeID:" + invoke.invokeID.mValue.ToString());
                            InvokeResult invokeResult = OnInvoke_asnAgentBroadcastGetItemsForGroups(argument, resultArgument, error);
                            result = InvokeParseResult(invokeResult, OPID_asnAgentBroadcastGetItemsForGroups, invoke.invokeID, resultArgument, error);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentBroadcastGetItemsForGroups InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            break;
                        }
                    // Same request pattern, using the broadcast create types and
                    // OPID_asnAgentBroadcastCreate.
                    case OPID_asnAgentBroadcastCreate:
                        {
                            AsnAgentBroadcastCreateArgument argument = new AsnAgentBroadcastCreateArgument();
                            AsnAgentBroadcastCreateResult resultArgument = new AsnAgentBroadcastCreateResult();
                            AsnRequestError error = new AsnRequestError();

                            argument.Decode(decodeBuffer);
                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentBroadcastCreate InvokeID:" + invoke.invokeID.mValue.ToString());
                            InvokeResult invokeResult = OnInvoke_asnAgentBroadcastCreate(argument, resultArgument, error);
                            result = InvokeParseResult(invokeResult, OPID_asnAgentBroadcastCreate, invoke.invokeID, resultArgument, error);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentBroadcastCreate InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            break;
                        }
                    // Same request pattern, using the broadcast confirm types and their OPID.
                    case OPID_asnAgentBroadcastConfirm:
                        {
                            AsnAgentBroadcastConfirmArgument argument = new AsnAgentBroadcastConfirmArgument();
                            AsnAgentBroadcastConfirmResult resultArgument = new AsnAgentBroadcastConfirmResult();
                            AsnRequestError error = new AsnRequestError();

                            argument.Decode(decodeBuffer);
                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentBroadcastConfirm InvokeID:" + invoke.invokeID.mValue.ToString());
                            InvokeResult invokeResult = OnInvoke_asnAgentBroadcastConfirm(argument, resultArgument, error);
                            result = InvokeParseResult(invokeResult, OPID_asnAgentBroadcastConfirm, invoke.invokeID, resultArgument, error);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentBroadcastConfirm InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            break;
                        }
                    // Same request pattern, using the broadcast check types and their OPID.
                    case OPID_asnAgentBroadcastCheck:
                        {
                            AsnAgentBroadcastCheckArgument argument = new AsnAgentBroadcastCheckArgument();
                            AsnAgentBroadcastCheckResult resultArgument = new AsnAgentBroadcastCheckResult();
                            AsnRequestError error = new AsnRequestError();

                            argument.Decode(decodeBuffer);
                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentBroadcastCheck InvokeID:" + invoke.invokeID.mValue.ToString());
                            InvokeResult invokeResult = OnInvoke_asnAgentBroadcastCheck(argument, resultArgument, error);
                            result = InvokeParseResult(invokeResult, OPID_asnAgentBroadcastCheck, invoke.invokeID, resultArgument, error);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentBroadcastCheck InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            break;
                        }
                    // Same request pattern, using the blocked-RTC user lookup types.
                    case OPID_asnAgentBlockedRTCGetUsers:
                        {
                            AsnAgentBlockedRTCGetUsersArgument argument = new AsnAgentBlockedRTCGetUsersArgument();
                            AsnAgentBlockedRTCGetUsersResult resultArgument = new AsnAgentBlockedRTCGetUsersResult();
                            AsnRequestError error = new AsnRequestError();

                            argument.Decode(decodeBuffer);
                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentBlockedRTCGetUsers InvokeID:" + invoke.invokeID.mValue.ToString());
                            InvokeResult invokeResult = OnInvoke_asnAgentBlockedRTCGetUsers(argument, resultArgument, error);
                            result = InvokeParseResult(invokeResult, OPID_asnAgentBlockedRTCGetUsers, invoke.invokeID, resultArgument, error);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentBlockedRTCGetUsers InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            break;
                        }
                    // Same request pattern, using the anonymous block types and
                    // OPID_asnAgentAnonymousBlockRTC.
                    case OPID_asnAgentAnonymousBlockRTC:
                        {
                            AsnAgentAnonymousBlockRTCArgument argument = new AsnAgentAnonymousBlockRTCArgument();
                            AsnAgentAnonymousBlockRTCResult resultArgument = new AsnAgentAnonymousBlockRTCResult();
                            AsnRequestError error = new AsnRequestError();

                            argument.Decode(decodeBuffer);
                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentAnonymousBlockRTC InvokeID:" + invoke.invokeID.mValue.ToString());
                            InvokeResult invokeResult = OnInvoke_asnAgentAnonymousBlockRTC(argument, resultArgument, error);
                            result = InvokeParseResult(invokeResult, OPID_asnAgentAnonymousBlockRTC, invoke.invokeID, resultArgument, error);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentAnonymousBlockRTC InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            break;
                        }
                    // Same request pattern, using the anonymous unblock types and their OPID.
                    case OPID_asnAgentAnonymousUnblockRTC:
                        {
                            AsnAgentAnonymousUnblockRTCArgument argument = new AsnAgentAnonymousUnblockRTCArgument();
                            AsnAgentAnonymousUnblockRTCResult resultArgument = new AsnAgentAnonymousUnblockRTCResult();
                            AsnRequestError error = new AsnRequestError();

                            argument.Decode(decodeBuffer);
                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentAnonymousUnblockRTC InvokeID:" + invoke.invokeID.mValue.ToString());
                            InvokeResult invokeResult = OnInvoke_asnAgentAnonymousUnblockRTC(argument, resultArgument, error);
                            result = InvokeParseResult(invokeResult, OPID_asnAgentAnonymousUnblockRTC, invoke.invokeID, resultArgument, error);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentAnonymousUnblockRTC InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            break;
                        }
                    // Same request pattern, using the per-agent blocked check types. The handler
                    // reports its answer through resultArgument.
                    case OPID_asnAgentAnonymousIsBlockedRTCForAgent:
                        {
                            AsnAgentAnonymousIsBlockedRTCForAgentArgument argument = new AsnAgentAnonymousIsBlockedRTCForAgentArgument();
                            AsnAgentAnonymousIsBlockedRTCForAgentResult resultArgument = new AsnAgentAnonymousIsBlockedRTCForAgentResult();
                            AsnRequestError error = new AsnRequestError();

                            argument.Decode(decodeBuffer);
                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentAnonymousIsBlockedRTCForAgent InvokeID:" + invoke.invokeID.mValue.ToString());
                            InvokeResult invokeResult = OnInvoke_asnAgentAnonymousIsBlockedRTCForAgent(argument, resultArgument, error);
                            result = InvokeParseResult(invokeResult, OPID_asnAgentAnonymousIsBlockedRTCForAgent, invoke.invokeID, resultArgument, error);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentAnonymousIsBlockedRTCForAgent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            break;
                        }
                    // Same request pattern, using the anonymous group lookup types and their OPID.
                    case OPID_asnAgentGetAgentGroupsForAnonymous:
                        {
                            AsnAgentGetAgentGroupsForAnonymousArgument argument = new AsnAgentGetAgentGroupsForAnonymousArgument();
                            AsnAgentGetAgentGroupsForAnonymousResult resultArgument = new AsnAgentGetAgentGroupsForAnonymousResult();
                            AsnRequestError error = new AsnRequestError();

                            argument.Decode(decodeBuffer);
                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentGetAgentGroupsForAnonymous InvokeID:" + invoke.invokeID.mValue.ToString());
                            InvokeResult invokeResult = OnInvoke_asnAgentGetAgentGroupsForAnonymous(argument, resultArgument, error);
                            result = InvokeParseResult(invokeResult, OPID_asnAgentGetAgentGroupsForAnonymous, invoke.invokeID, resultArgument, error);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentGetAgentGroupsForAnonymous InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            break;
                        }
                    // Same request pattern, using the anonymous agent lookup types. This is the
                    // last case that calls InvokeParseResult; the cases after it handle events.
                    case OPID_asnAgentAnonymousGetAgents:
                        {
                            AsnAgentAnonymousGetAgentsArgument argument = new AsnAgentAnonymousGetAgentsArgument();
                            AsnAgentAnonymousGetAgentsResult resultArgument = new AsnAgentAnonymousGetAgentsResult();
                            AsnRequestError error = new AsnRequestError();

                            argument.Decode(decodeBuffer);
                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentAnonymousGetAgents InvokeID:" + invoke.invokeID.mValue.ToString());
                            InvokeResult invokeResult = OnInvoke_asnAgentAnonymousGetAgents(argument, resultArgument, error);
                            result = InvokeParseResult(invokeResult, OPID_asnAgentAnonymousGetAgents, invoke.invokeID, resultArgument, error);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentAnonymousGetAgents InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            break;
                        }
                    // This case matches a literal op code rather than an OPID constant. No result
                    // or error object is built and InvokeParseResult is not called, so this method
                    // produces no reply for it.
                    case 1934:
                        {
                            AsnAgentBroadcastEventArgument argument = new AsnAgentBroadcastEventArgument();

                            // Here the timer starts before Decode, unlike in the request cases.
                            // The logged milliseconds for this event therefore include decode time
                            // as well as the handler.
                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentBroadcastEvent InvokeID:" + invoke.invokeID.mValue.ToString());
                            // A Decode exception is not caught here, so it leaves the method
                            // before OnEvent_asnAgentBroadcastEvent is called.
                            argument.Decode(decodeBuffer);
                            // The event handler returns nothing. Its outcome cannot change this
                            // method's return value, which is fixed just below.
                            OnEvent_asnAgentBroadcastEvent(argument);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentBroadcastEvent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            // Setting 0 separates a handled event from the reject default. Without
                            // this line an event would return ROSE_REJECT_UNKNOWNOPERATION even
                            // though its handler ran.
                            result = 0;
                            break;
                        }
                    // Another literal event op code. It is decoded into the groups-changed
                    // argument type and passed to OnEvent_asnAgentNotifyGroupsChanged, with no
                    // reply built.
                    case 1950:
                        {
                            AsnAgentNotifyGroupsChangedArgument argument = new AsnAgentNotifyGroupsChangedArgument();

                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentNotifyGroupsChanged InvokeID:" + invoke.invokeID.mValue.ToString());
                            // Decoding runs after the first debug line and inside the timed span,
                            // as in the other event cases.
                            argument.Decode(decodeBuffer);
                            OnEvent_asnAgentNotifyGroupsChanged(argument);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentNotifyGroupsChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            // As with the other events, 0 replaces the reject default once the
                            // handler has returned.
                            result = 0;
                            break;
                        }
                    // Literal event op code for the state-changed argument type. It follows the
                    // same decode, event-handler call and return of 0.
                    case 1951:
                        {
                            AsnAgentNotifyStateChangedArgument argument = new AsnAgentNotifyStateChangedArgument();

                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentNotifyStateChanged InvokeID:" + invoke.invokeID.mValue.ToString());
                            argument.Decode(decodeBuffer);
                            // The handler receives only the decoded argument. The invoke ID
                            // appears only in the log lines.
                            OnEvent_asnAgentNotifyStateChanged(argument);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentNotifyStateChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            result = 0;
                            break;
                        }
                    // Literal event op code for the blocked-RTC-changed argument type. It is the
                    // last case, and its handling matches the other events.
                    case 1961:
                        {
                            AsnAgentNotifyBlockedRTCChangedArgument argument = new AsnAgentNotifyBlockedRTCChangedArgument();

                            DateTime dtBegin = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentNotifyBlockedRTCChanged InvokeID:" + invoke.invokeID.mValue.ToString());
                            argument.Decode(decodeBuffer);
                            // Same event handling as the cases above: no InvokeParseResult call,
                            // and the timing includes decode.
                            OnEvent_asnAgentNotifyBlockedRTCChanged(argument);
                            DateTime dtEnd = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) m_Log.Debug("asnAgentNotifyBlockedRTCChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtBegin).TotalMilliseconds);
                            // This marks the event as handled, with no rejection.
                            result = 0;
                            break;
                        }
                }
            }
            // The caller gets one of three outcomes. It is the InvokeParseResult code for a
            // request, 0 for an event, or the reject default for a null argument or an unmatched
            // op code.
            return result;
        }

        /*
         Client use Invoke_XXX to call its operation, and handle the result with Ret as zero.
         */
        public Int64 Invoke_asnAgentMonitorStart(AsnAgentMonitorStartArgument argument, AsnAgentMonitorStartResult result, AsnRequestError error, int iTimeout)
        {
            // The argument, result, error and timeout pass unchanged to AsnInvoke along with
            // OPID_asnAgentMonitorStart. The caller should read result only when ret is zero, and
            // error otherwise is filled by AsnInvoke as the shared base decides.
            Int64 ret = AsnInvoke(argument, result, error, iTimeout, OPID_asnAgentMonitorStart);
            return ret;
        }
        public Int64 Invoke_asnAgentMonitorStop(AsnAgentMonitorStopArgument argument, AsnAgentMonitorStopResult result, AsnRequestError error, int iTimeout)
        {
            // Same forwarding, with OPID_asnAgentMonitorStop. The wrapper adds no checks of its
            // own, so a null argument or result reaches AsnInvoke as is.
            Int64 ret = AsnInvoke(argument, result, error, iTimeout, OPID_asnAgentMonitorStop);
            return ret;
        }
        public Int64 Invoke_asnAgentLogin(AsnAgentLoginArgument argument, AsnAgentLoginResult result, AsnRequestError error, int iTimeout)
        {
            // Same forwarding, with OPID_asnAgentLogin. The caller supplies the result and error
            // objects that AsnInvoke writes into.
            Int64 ret = AsnInvoke(argument, result, error, iTimeout, OPID_asnAgentLogin);
            return ret;
        }
        public Int64 Invoke_asnAgentLogoff(AsnAgentLogoffArgument argument, AsnAgentLogoffResult result, AsnRequestError error, int iTimeout)
        {
            // Same forwarding, with OPID_asnAgentLogoff.
            Int64 ret = AsnInvoke(argument, result, error, iTimeout, OPID_asnAgentLogoff);
            return ret;
        }
        public Int64 Invoke_asnAgentSetState(AsnAgentSetStateArgument argument, AsnAgentSetStateResult result, AsnRequestError error, int iTimeout)
        {
            // Same forwarding, with OPID_asnAgentSetState. The OPID here must match the
            // server-side case, or the peer will dispatch the request to a different handler.
            Int64 ret = AsnInvoke(argument, result, error, iTimeout, OPID_asnAgentSetState);
            return ret;
        }
        public Int64 Invoke_asnAgentSupervisorMonitorStart(AsnAgentSupervisorMonitorStartArgument argument, AsnAgentSupervisorMonitorStartResult result, AsnRequestError error, int iTimeout)
        {
            // Same forwarding, with OPID_asnAgentSupervisorMonitorStart.
            Int64 ret = AsnInvoke(argument, result, error, iTimeout, OPID_asnAgentSupervisorMonitorStart);
            return ret;
        }
        public Int64 Invoke_asnAgentSupervisorMonitorStop(AsnAgentSupervisorMonitorStopArgument argument, AsnAgentSupervisorMonitorStopResult result, AsnRequestError error, int iTimeout)
        {
            // Same forwarding, with OPID_asnAgentSupervisorMonitorStop. The timeout is passed
            // through unchanged.
            Int64 ret = AsnInvoke(argument, result, error, iTimeout, OPID_asnAgentSupervisorMonitorStop);
            return ret;
        }
        public Int64 Invoke_asnAgentBroadcastGetItemsForGroups(AsnAgentBroadcastGetItemsForGroupsArgument argument, AsnAgentBroadcastGetItemsForGroupsResult result, AsnRequestError error, int iTimeout)
        {
            // Same forwarding, with OPID_asnAgentBroadcastGetItemsForGroups. The result type must
            // match the one the server case fills, or decoding on this side will not fit.
            Int64 ret = AsnInvoke(argument, result, error, iTimeout, OPID_asnAgentBroadcastGetItemsForGroups);
            return ret;
        }
        public Int64 Invoke_asnAgentBroadcastCreate(AsnAgentBroadcastCreateArgument argument, AsnAgentBroadcastCreateResult result, AsnRequestError error, int iTimeout)
        {
            // Same forwarding, with OPID_asnAgentBroadcastCreate. Whatever AsnInvoke returns is
            // handed straight back, and zero means the result object holds the reply.
            Int64 ret = AsnInvoke(argument, result, error, iTimeout, OPID_asnAgentBroadcastCreate);
            return ret;
        }
    }
}
