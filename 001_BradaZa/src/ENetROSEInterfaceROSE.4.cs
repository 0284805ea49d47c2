/*
 * Handles one incoming ROSE invoke for the agent operations. It reads the operation number from
 * the invoke and wraps the argument octets in a BER decode buffer. A switch on that number builds
 * the matching typed argument, decodes it and passes it to a per-operation hook. Request
 * operations also get fresh result and error objects, and InvokeParseResult turns the hook's
 * outcome into the return code. Four notification operations go to OnEvent_ hooks and return 0
 * instead. A missing argument or an unmatched operation number leaves the initial code 256.
 */
using IxmeRen;
using Com.Garlabex.Asn1.Runtime;
using System;

namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
		/// <summary>
		/// Returns an Int64 status for the caller: 256 when nothing was handled, 0 after a
		/// notification, and otherwise whatever InvokeParseResult yields for a request operation.
		/// Exceptions from parsing, casting, decoding or the hooks are not caught here, so they
		/// reach the caller.
		/// </summary>
		public Int64 OnInvokeENetUC_AgentROSE( InvokePDU invoke )
		{
		 // 256 is the fallback and is returned unchanged on two paths: a null argument, and an
		 // operation number that matches no case label. For example, an invoke whose argument is
		 // null returns 256 even if its operation is a known notification such as 1950.
		 Int64 result = 256;
		 // The operation value is turned into text and parsed as a decimal Int32, so Int32.Parse
		 // throws a FormatException or OverflowException if that text is not a plain integer in
		 // range. Example: a value whose text is "1951" gives opID 1951, which selects the
		 // state-changed notification case.
		 int opID = (int)Int32.Parse( invoke.operationValue.ToString() );
		 // The null test runs before the switch, so no case is reached, no decode buffer is built
		 // and no hook is called for an invoke without an argument.
		 if (invoke.argument == null)
		   {
			  return result;
		   }
		 // The argument must be an Asn1OctetString, or the cast throws InvalidCastException. Its
		 // raw bytes feed one BER decode buffer. The selected case is the only one that reads from
		 // this buffer.
		 Asn1BerDecodeBuffer argBuf = new Asn1BerDecodeBuffer(((Asn1OctetString)invoke.argument).mValue);
		// Case labels are compile-time constants, so each OPID_ constant must differ from every
		// other label, including the literal notification numbers below, or the switch will not
		// compile. Unmatched numbers fall out of the switch with result still 256, and the buffer
		// is never read.
		switch(opID)
		{

           //  asnAgentMonitorStart
case OPID_asnAgentMonitorStart:
  {
	 // Every request case follows the same order: create the argument, result and error objects;
	 // decode the argument; log; call the hook; convert the outcome; log the elapsed time. The
	 // braces around each case keep these local names separate, so every case can reuse them.
	 AsnAgentMonitorStartArgument iInvoke = new AsnAgentMonitorStartArgument();
	 AsnAgentMonitorStartResult iResult = new AsnAgentMonitorStartResult();
	 AsnRequestError iReqMonitorStartError = new AsnRequestError();
	 // Decoding happens before the hook is called, so the hook always receives a filled argument.
	 // If the bytes are malformed, Decode throws, and neither the hook nor InvokeParseResult runs.
	 iInvoke.Decode(argBuf);
	 // In request cases the clock starts after decoding, so the logged time covers only the hook
	 // and InvokeParseResult, not BER parsing.
	 DateTime startTime = DateTime.UtcNow;
	 // The check means the message string is built only when debug logging is enabled.
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentMonitorStart InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 // The hook receives the decoded argument plus the empty result and error objects. It reports
	 // through its InvokeResult return and by filling one of those objects, which are then read by
	 // the next call.
	 InvokeResult resultVal = OnInvoke_asnAgentMonitorStart(iInvoke, iResult, iReqMonitorStartError);
	 // InvokeParseResult receives the hook's outcome, the operation number, the invoke ID and both
	 // objects, so it can decide between them. Its return value replaces the 256 default.
	 result = InvokeParseResult(resultVal, OPID_asnAgentMonitorStart, invoke.invokeID,iResult, iReqMonitorStartError);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		// The elapsed time is the TimeSpan difference in milliseconds, so if 0.125 seconds pass
		// between the two readings the message ends with "125ms". The value is a double and can
		// carry fractions.
		m_Log.Debug(string.Format("asnAgentMonitorStart InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 // break leaves the switch so that result reaches the return unchanged.
	 break;
  }
	       //  asnAgentMonitorStop
case OPID_asnAgentMonitorStop:
  {
	 // This case has the same shape as the start case with its own argument and result types. The
	 // error object's name is reused from that case, but here it is a separate, new instance.
	 AsnAgentMonitorStopArgument iInvoke = new AsnAgentMonitorStopArgument();
	 AsnAgentMonitorStopResult iResult = new AsnAgentMonitorStopResult();
	 AsnRequestError iReqMonitorStartError = new AsnRequestError();
	 iInvoke.Decode(argBuf);
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentMonitorStop InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 InvokeResult resultVal = OnInvoke_asnAgentMonitorStop(iInvoke, iResult, iReqMonitorStartError);
	 // The operation number passed here must match the case label, because it is given to
	 // InvokeParseResult together with this operation's own result object.
	 result = InvokeParseResult(resultVal, OPID_asnAgentMonitorStop, invoke.invokeID,iResult, iReqMonitorStartError);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentMonitorStop InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 break;
  }
	       //  asnAgentLogin
case OPID_asnAgentLogin:
  {
	 // Login follows the same request pattern. If the hook returns without filling either object,
	 // InvokeParseResult still receives them in their freshly built state.
	 AsnAgentLoginArgument iInvoke = new AsnAgentLoginArgument();
	 AsnAgentLoginResult iResult = new AsnAgentLoginResult();
	 AsnRequestError iRequestURSError = new AsnRequestError();
	 iInvoke.Decode(argBuf);
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentLogin InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 InvokeResult resultVal = OnInvoke_asnAgentLogin(iInvoke, iResult, iRequestURSError);
	 result = InvokeParseResult(resultVal, OPID_asnAgentLogin, invoke.invokeID,iResult, iRequestURSError);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentLogin InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 break;
  }
	       //  asnAgentLogoff
case OPID_asnAgentLogoff:
  {
	 // Logoff uses the same request pattern and the same kind of AsnRequestError as login.
	 AsnAgentLogoffArgument iInvoke = new AsnAgentLogoffArgument();
	 AsnAgentLogoffResult iResult = new AsnAgentLogoffResult();
	 AsnRequestError iRequestURSError = new AsnRequestError();
	 iInvoke.Decode(argBuf);
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentLogoff InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 InvokeResult resultVal = OnInvoke_asnAgentLogoff(iInvoke, iResult, iRequestURSError);
	 result = InvokeParseResult(resultVal, OPID_asnAgentLogoff, invoke.invokeID,iResult, iRequestURSError);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentLogoff InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 break;
  }
	       //  asnAgentSetState
case OPID_asnAgentSetState:
  {
	 // Set-state follows the request pattern. Its decoded argument is visible only to
	 // OnInvoke_asnAgentSetState.
	 AsnAgentSetStateArgument iInvoke = new AsnAgentSetStateArgument();
	 AsnAgentSetStateResult iResult = new AsnAgentSetStateResult();
	 AsnRequestError iRequestURSError = new AsnRequestError();
	 iInvoke.Decode(argBuf);
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentSetState InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 InvokeResult resultVal = OnInvoke_asnAgentSetState(iInvoke, iResult, iRequestURSError);
	 result = InvokeParseResult(resultVal, OPID_asnAgentSetState, invoke.invokeID,iResult, iRequestURSError);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentSetState InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 break;
  }
	       //  asnAgentSupervisorMonitorStart
case OPID_asnAgentSupervisorMonitorStart:
  {
	 // The supervisor monitor start and stop cases use the same request pattern, with an error
	 // object named iRequestError.
	 AsnAgentSupervisorMonitorStartArgument iInvoke = new AsnAgentSupervisorMonitorStartArgument();
	 AsnAgentSupervisorMonitorStartResult iResult = new AsnAgentSupervisorMonitorStartResult();
	 AsnRequestError iRequestError = new AsnRequestError();
	 iInvoke.Decode(argBuf);
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentSupervisorMonitorStart InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 InvokeResult resultVal = OnInvoke_asnAgentSupervisorMonitorStart(iInvoke, iResult, iRequestError);
	 result = InvokeParseResult(resultVal, OPID_asnAgentSupervisorMonitorStart, invoke.invokeID,iResult, iRequestError);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentSupervisorMonitorStart InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 break;
  }
	       //  asnAgentSupervisorMonitorStop
case OPID_asnAgentSupervisorMonitorStop:
  {
	 AsnAgentSupervisorMonitorStopArgument iInvoke = new AsnAgentSupervisorMonitorStopArgument();
	 AsnAgentSupervisorMonitorStopResult iResult = new AsnAgentSupervisorMonitorStopResult();
	 AsnRequestError iRequestError = new AsnRequestError();
	 iInvoke.Decode(argBuf);
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentSupervisorMonitorStop InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 InvokeResult resultVal = OnInvoke_asnAgentSupervisorMonitorStop(iInvoke, iResult, iRequestError);
	 result = InvokeParseResult(resultVal, OPID_asnAgentSupervisorMonitorStop, invoke.invokeID,iResult, iRequestError);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentSupervisorMonitorStop InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 break;
  }
	       //  asnAgentBroadcastGetItemsForGroups
case OPID_asnAgentBroadcastGetItemsForGroups:
  {
	 // Each broadcast operation has its own argument and result types. The shared steps are only
	 // decode, hook and InvokeParseResult.
	 AsnAgentBroadcastGetItemsForGroupsArgument iInvoke = new AsnAgentBroadcastGetItemsForGroupsArgument();
	 AsnAgentBroadcastGetItemsForGroupsResult iResult = new AsnAgentBroadcastGetItemsForGroupsResult();
	 AsnRequestError iRequestURSError = new AsnRequestError();
	 iInvoke.Decode(argBuf);
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentBroadcastGetItemsForGroups InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 InvokeResult resultVal = OnInvoke_asnAgentBroadcastGetItemsForGroups(iInvoke, iResult, iRequestURSError);
	 result = InvokeParseResult(resultVal, OPID_asnAgentBroadcastGetItemsForGroups, invoke.invokeID,iResult, iRequestURSError);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentBroadcastGetItemsForGroups InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 break;
  }
	       //  asnAgentBroadcastCreate
case OPID_asnAgentBroadcastCreate:
  {
	 // If broadcast create's Decode throws, the exception leaves this method with no reply built.
	 AsnAgentBroadcastCreateArgument iInvoke = new AsnAgentBroadcastCreateArgument();
	 AsnAgentBroadcastCreateResult iResult = new AsnAgentBroadcastCreateResult();
	 AsnRequestError iRequestError = new AsnRequestError();
	 iInvoke.Decode(argBuf);
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentBroadcastCreate InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 InvokeResult resultVal = OnInvoke_asnAgentBroadcastCreate(iInvoke, iResult, iRequestError);
	 result = InvokeParseResult(resultVal, OPID_asnAgentBroadcastCreate, invoke.invokeID,iResult, iRequestError);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentBroadcastCreate InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 break;
  }
	       //  asnAgentBroadcastConfirm
case OPID_asnAgentBroadcastConfirm:
  {
	 AsnAgentBroadcastConfirmArgument iInvoke = new AsnAgentBroadcastConfirmArgument();
	 AsnAgentBroadcastConfirmResult iResult = new AsnAgentBroadcastConfirmResult();
	 AsnRequestError iRequestError = new AsnRequestError();
	 iInvoke.Decode(argBuf);
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentBroadcastConfirm InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 InvokeResult resultVal = OnInvoke_asnAgentBroadcastConfirm(iInvoke, iResult, iRequestError);
	 result = InvokeParseResult(resultVal, OPID_asnAgentBroadcastConfirm, invoke.invokeID,iResult, iRequestError);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentBroadcastConfirm InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 break;
  }
	       //  asnAgentBroadcastCheck
case OPID_asnAgentBroadcastCheck:
  {
	 // Broadcast check, like every request case, returns whatever InvokeParseResult returns for
	 // it.
	 AsnAgentBroadcastCheckArgument iInvoke = new AsnAgentBroadcastCheckArgument();
	 AsnAgentBroadcastCheckResult iResult = new AsnAgentBroadcastCheckResult();
	 AsnRequestError iRequestError = new AsnRequestError();
	 iInvoke.Decode(argBuf);
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentBroadcastCheck InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 InvokeResult resultVal = OnInvoke_asnAgentBroadcastCheck(iInvoke, iResult, iRequestError);
	 result = InvokeParseResult(resultVal, OPID_asnAgentBroadcastCheck, invoke.invokeID,iResult, iRequestError);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentBroadcastCheck InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 break;
  }
	       //  asnAgentBlockedRTCGetUsers
case OPID_asnAgentBlockedRTCGetUsers:
  {
	 // The blocked-RTC cases from here through anonymous get-agents repeat the request pattern,
	 // each with its own OPID_ constant.
	 AsnAgentBlockedRTCGetUsersArgument iInvoke = new AsnAgentBlockedRTCGetUsersArgument();
	 AsnAgentBlockedRTCGetUsersResult iResult = new AsnAgentBlockedRTCGetUsersResult();
	 AsnRequestError iRequestError = new AsnRequestError();
	 iInvoke.Decode(argBuf);
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentBlockedRTCGetUsers InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 InvokeResult resultVal = OnInvoke_asnAgentBlockedRTCGetUsers(iInvoke, iResult, iRequestError);
	 result = InvokeParseResult(resultVal, OPID_asnAgentBlockedRTCGetUsers, invoke.invokeID,iResult, iRequestError);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentBlockedRTCGetUsers InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 break;
  }
	       //  asnAgentAnonymousBlockRTC
case OPID_asnAgentAnonymousBlockRTC:
  {
	 AsnAgentAnonymousBlockRTCArgument iInvoke = new AsnAgentAnonymousBlockRTCArgument();
	 AsnAgentAnonymousBlockRTCResult iResult = new AsnAgentAnonymousBlockRTCResult();
	 AsnRequestError iRequestError = new AsnRequestError();
	 iInvoke.Decode(argBuf);
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentAnonymousBlockRTC InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 InvokeResult resultVal = OnInvoke_asnAgentAnonymousBlockRTC(iInvoke, iResult, iRequestError);
	 result = InvokeParseResult(resultVal, OPID_asnAgentAnonymousBlockRTC, invoke.invokeID,iResult, iRequestError);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentAnonymousBlockRTC InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 break;
  }
	       //  asnAgentAnonymousUnblockRTC
case OPID_asnAgentAnonymousUnblockRTC:
  {
	 AsnAgentAnonymousUnblockRTCArgument iInvoke = new AsnAgentAnonymousUnblockRTCArgument();
	 AsnAgentAnonymousUnblockRTCResult iResult = new AsnAgentAnonymousUnblockRTCResult();
	 AsnRequestError iRequestError = new AsnRequestError();
	 iInvoke.Decode(argBuf);
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentAnonymousUnblockRTC InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 InvokeResult resultVal = OnInvoke_asnAgentAnonymousUnblockRTC(iInvoke, iResult, iRequestError);
	 result = InvokeParseResult(resultVal, OPID_asnAgentAnonymousUnblockRTC, invoke.invokeID,iResult, iRequestError);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentAnonymousUnblockRTC InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 break;
  }
	       //  asnAgentAnonymousIsBlockedRTCForAgent
case OPID_asnAgentAnonymousIsBlockedRTCForAgent:
  {
	 // The is-blocked query also gets a fresh result object, which the hook is expected to fill
	 // before InvokeParseResult reads it.
	 AsnAgentAnonymousIsBlockedRTCForAgentArgument iInvoke = new AsnAgentAnonymousIsBlockedRTCForAgentArgument();
	 AsnAgentAnonymousIsBlockedRTCForAgentResult iResult = new AsnAgentAnonymousIsBlockedRTCForAgentResult();
	 AsnRequestError iRequestError = new AsnRequestError();
	 iInvoke.Decode(argBuf);
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentAnonymousIsBlockedRTCForAgent InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 InvokeResult resultVal = OnInvoke_asnAgentAnonymousIsBlockedRTCForAgent(iInvoke, iResult, iRequestError);
	 result = InvokeParseResult(resultVal, OPID_asnAgentAnonymousIsBlockedRTCForAgent, invoke.invokeID,iResult, iRequestError);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentAnonymousIsBlockedRTCForAgent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 break;
  }
	       //  asnAgentGetAgentGroupsForAnonymous
case OPID_asnAgentGetAgentGroupsForAnonymous:
  {
	 AsnAgentGetAgentGroupsForAnonymousArgument iInvoke = new AsnAgentGetAgentGroupsForAnonymousArgument();
	 AsnAgentGetAgentGroupsForAnonymousResult iResult = new AsnAgentGetAgentGroupsForAnonymousResult();
	 AsnRequestError iRequestError = new AsnRequestError();
	 iInvoke.Decode(argBuf);
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentGetAgentGroupsForAnonymous InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 InvokeResult resultVal = OnInvoke_asnAgentGetAgentGroupsForAnonymous(iInvoke, iResult, iRequestError);
	 result = InvokeParseResult(resultVal, OPID_asnAgentGetAgentGroupsForAnonymous, invoke.invokeID,iResult, iRequestError);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentGetAgentGroupsForAnonymous InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 break;
  }
	       //  asnAgentAnonymousGetAgents
case OPID_asnAgentAnonymousGetAgents:
  {
	 // Anonymous get-agents is the last request case before the notification cases, which use
	 // literal numbers as labels.
	 AsnAgentAnonymousGetAgentsArgument iInvoke = new AsnAgentAnonymousGetAgentsArgument();
	 AsnAgentAnonymousGetAgentsResult iResult = new AsnAgentAnonymousGetAgentsResult();
	 AsnRequestError iRequestError = new AsnRequestError();
	 iInvoke.Decode(argBuf);
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentAnonymousGetAgents InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 InvokeResult resultVal = OnInvoke_asnAgentAnonymousGetAgents(iInvoke, iResult, iRequestError);
	 result = InvokeParseResult(resultVal, OPID_asnAgentAnonymousGetAgents, invoke.invokeID,iResult, iRequestError);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentAnonymousGetAgents InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 break;
  }

	       //  asnAgentBroadcastEvent
case 1934:
  {
	 // Notification cases build only an argument object. There is no result or error object and no
	 // InvokeParseResult call, so no reply is produced here.
	 AsnAgentBroadcastEventArgument iInvoke = new AsnAgentBroadcastEventArgument();
	 // Unlike the request cases, the clock starts before Decode, so the logged time for
	 // notifications includes BER parsing as well as the OnEvent_ hook.
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentBroadcastEvent InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 // The notification is decoded after the first debug message, so that message is written even
	 // if Decode then throws.
	 iInvoke.Decode(argBuf);
	 // The event hook returns nothing, so its outcome cannot change the return code.
	 OnEvent_asnAgentBroadcastEvent(iInvoke);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentBroadcastEvent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 // Every notification that reaches this point reports 0, separate from both the 256 default
	 // and the InvokeParseResult codes.
	 result = 0;
	 break;
  }
	       //  asnAgentNotifyGroupsChanged
case 1950:
  {
	 // The groups-changed notification, number 1950, follows the same decode-then-OnEvent_ order
	 // and also returns 0.
	 AsnAgentNotifyGroupsChangedArgument iInvoke = new AsnAgentNotifyGroupsChangedArgument();
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentNotifyGroupsChanged InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 iInvoke.Decode(argBuf);
	 OnEvent_asnAgentNotifyGroupsChanged(iInvoke);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentNotifyGroupsChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 result = 0;
	 break;
  }
	       //  asnAgentNotifyStateChanged
case 1951:
  {
	 // The state-changed notification, number 1951: for example, an invoke with opID 1951 and a
	 // valid argument returns 0 once OnEvent_asnAgentNotifyStateChanged returns.
	 AsnAgentNotifyStateChangedArgument iInvoke = new AsnAgentNotifyStateChangedArgument();
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentNotifyStateChanged InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 iInvoke.Decode(argBuf);
	 OnEvent_asnAgentNotifyStateChanged(iInvoke);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentNotifyStateChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 result = 0;
	 break;
  }
	       //  asnAgentNotifyBlockedRTCChanged
case 1961:
  {
	 // The blocked-RTC-changed notification, number 1961, is the last case. Any number not listed
	 // above leaves the switch without work.
	 AsnAgentNotifyBlockedRTCChangedArgument iInvoke = new AsnAgentNotifyBlockedRTCChangedArgument();
	 DateTime startTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug("asnAgentNotifyBlockedRTCChanged InvokeID:" + invoke.invokeID.mValue.ToString());
	 }
	 iInvoke.Decode(argBuf);
	 OnEvent_asnAgentNotifyBlockedRTCChanged(iInvoke);
	 DateTime endTime = DateTime.UtcNow;
	 if (m_Log.IsDebugEnabled)
	 {
		m_Log.Debug(string.Format("asnAgentNotifyBlockedRTCChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds));
	 }
	 result = 0;
	 break;
  }

		   }
		 // Reached after every handled case and after an unmatched number. Only the early
		 // null-argument return skips it.
		 return result;
		}

    }
}
