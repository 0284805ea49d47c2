/*
 * Dispatches one incoming ROSE invoke to a typed handler chosen by its numeric operation code. It
 * parses the code, turns away an invoke that has no argument, and wraps the argument bytes once in
 * a BER decode buffer. Request operations decode their argument and call the matching OnInvoke_
 * handler with empty result and error objects for it to fill; the outcome goes to
 * InvokeParseResult, whose value is returned. Notification operations decode their argument, call
 * the matching OnEvent_ handler and return 0. Codes with no case return
 * ROSE_REJECT_UNKNOWNOPERATION, and at debug level each handled code is logged with its elapsed
 * milliseconds.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;

namespace BradaZa
{
	/** 
	 * Abstract Base Class to derive from. Will provide easy access to 
	 *   all the Roses stored in the asn file.
	 * 
	 *  
	 */
	public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
	{

		/// <summary>
		/// Entry point for one invoke. It returns ROSE_REJECT_UNKNOWNOPERATION when nothing handles
		/// the invoke, 0 after a notification, or InvokeParseResult's value after a request.
		/// Decoding, the handler and result handling run one after another inside this call, so a
		/// slow handler delays the return. Nothing here catches exceptions, so a failure while
		/// parsing the code, decoding or running a handler leaves the method without a return
		/// value.
		/// </summary>
		public long OnInvokeENetUC_CTIROSE (InvokePDU invoke )
		{
			// This default reaches the return only when the argument is null or the switch has no
			// case for the code. For example, an operation code of 9999 falls through the switch
			// and gets this value.
			long ret=ROSE_REJECT_UNKNOWNOPERATION;
			
			// The operation value is turned into text and parsed back to an int. Int32.Parse
			// throws FormatException on non-numeric text and OverflowException outside the int
			// range. Because this runs before the null-argument check, a bad code throws even when
			// the invoke carries no argument. Example: an operation value whose text is "1211"
			// gives opValue 1211, which selects the hold case below.
			int opValue = Int32.Parse(invoke.operationValue.ToString());
			
			// An invoke without an argument is rejected as an unknown operation even when its code
			// has a case below, because every case decodes argument bytes. For example, code 1260
			// with a null argument returns ROSE_REJECT_UNKNOWNOPERATION and no handler runs.
			if (invoke.argument == null)
				return ret;
			
			// One BER decode buffer over the raw argument bytes is built before the switch and
			// read by at most one case. It is built even for codes the switch does not handle, and
			// a case reads it only through its own argument's Decode call.
			Asn1BerDecodeBuffer argbuff = new Asn1BerDecodeBuffer(invoke.argument.mValue);

			// The order of the cases is not numeric and has no effect on which one runs. C#
			// requires every case label to be unique, so a new operation needs a code not already
			// listed. The braces around each case give it its own scope, which is why t, t2, oRet
			// and asnRequestError can be declared again in every block.
			switch(opValue)
			{
				// Request pattern, repeated by every request case below: build argument, result
				// and error objects, decode the argument, time and log the handler call, then let
				// InvokeParseResult turn the handler's outcome into the return value. Code 1260
				// routes to OnInvoke_asnCtiEnumPhoneLines with OPID_asnCtiEnumPhoneLines.
				case 1260:
				{
					// Filled from argbuff by Decode before the handler sees it, so the handler
					// works on the decoded argument rather than raw bytes.
					AsnCtiEnumPhoneLinesArgument asnCtiEnumPhoneLines = new AsnCtiEnumPhoneLinesArgument();
					// Starts empty and is passed first to the handler, which can write into it,
					// and then to InvokeParseResult.
					AsnCtiEnumPhoneLinesResult asnCtiEnumPhoneLinesRes = new AsnCtiEnumPhoneLinesResult();
					// A new error object is created for each invoke, so anything a handler writes
					// into it never carries over to another invoke. Like the result object, it
					// goes to both the handler and InvokeParseResult.
					AsnRequestError asnRequestError = new AsnRequestError();
					// Decoding happens before t is taken, so in request cases the logged time
					// covers only the handler and InvokeParseResult, not BER decoding. If Decode
					// throws, the handler is not called and the exception leaves the method.
					asnCtiEnumPhoneLines.Decode(argbuff);

					// UtcNow brackets the work so the elapsed value is not affected by time-zone
					// or daylight-saving changes.
					DateTime t = DateTime.UtcNow;
					// The IsDebugEnabled guard skips building the message string when debug
					// logging is off. The invoke ID in the message links this line to the timing
					// line logged after the call.
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiEnumPhoneLines InvokeID:" + invoke.invokeID.mValue.ToString() );
					// The handler gets the decoded argument plus the result and error objects to
					// write into, and reports its outcome as an InvokeResult.
					InvokeResult oRet = OnInvoke_asnCtiEnumPhoneLines(asnCtiEnumPhoneLines,asnCtiEnumPhoneLinesRes,asnRequestError);
					// InvokeParseResult receives the outcome, this operation's OPID constant, the
					// caller's invoke ID and both output objects. Whatever it returns becomes ret
					// and so becomes this method's return value.
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiEnumPhoneLines,
						invoke.invokeID, 
						asnCtiEnumPhoneLinesRes, asnRequestError);
					// The second timestamp is taken after InvokeParseResult, so result handling is
					// included in the measurement.
					DateTime t2 = DateTime.UtcNow;
					// TotalMilliseconds is a double: if 12.5 ms pass between t and t2, the line
					// ends with the invoke ID followed by " 12.5ms".
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiEnumPhoneLines InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1261 follows the same sequence as 1260 with the snapshot argument and
				// result types, answered through OnInvoke_asnCtiSnapshotPhoneLine and
				// OPID_asnCtiSnapshotPhoneLine.
				case 1261:
				{
					AsnCtiSnapshotPhoneLineArgument asnCtiSnapshotPhoneLine = new AsnCtiSnapshotPhoneLineArgument();
					AsnCtiSnapshotPhoneLineResult asnCtiSnapshotPhoneLineRes = new AsnCtiSnapshotPhoneLineResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiSnapshotPhoneLine.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiSnapshotPhoneLine InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiSnapshotPhoneLine(asnCtiSnapshotPhoneLine,asnCtiSnapshotPhoneLineRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiSnapshotPhoneLine,
						invoke.invokeID, 
						asnCtiSnapshotPhoneLineRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiSnapshotPhoneLine InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1262 decodes a monitor-start argument for OnInvoke_asnCtiLineMonitorStart.
				// Notification 1294 further down is a separate event case and never passes through
				// InvokeParseResult.
				case 1262:
				{
					AsnCtiLineMonitorStartArgument asnCtiLineMonitorStart = new AsnCtiLineMonitorStartArgument();
					AsnCtiLineMonitorStartResult asnCtiLineMonitorStartRes = new AsnCtiLineMonitorStartResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiLineMonitorStart.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiLineMonitorStart InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiLineMonitorStart(asnCtiLineMonitorStart,asnCtiLineMonitorStartRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiLineMonitorStart,
						invoke.invokeID, 
						asnCtiLineMonitorStartRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiLineMonitorStart InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1263 uses the same pattern as 1262 and differs only in its argument and
				// result types, handler and OPID constant.
				case 1263:
				{
					AsnCtiLineMonitorStopArgument asnCtiLineMonitorStop = new AsnCtiLineMonitorStopArgument();
					AsnCtiLineMonitorStopResult asnCtiLineMonitorStopRes = new AsnCtiLineMonitorStopResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiLineMonitorStop.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiLineMonitorStop InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiLineMonitorStop(asnCtiLineMonitorStop,asnCtiLineMonitorStopRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiLineMonitorStop,
						invoke.invokeID, 
						asnCtiLineMonitorStopRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiLineMonitorStop InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1264 routes a do-not-disturb argument to its handler. The related
				// notification code 1281 is dispatched below to
				// OnEvent_asnCtiNotifyLineDoNotDisturbChanged as an event, with ret set to 0.
				case 1264:
				{
					AsnCtiLineSetDoNotDisturbArgument asnCtiLineSetDoNotDisturb = new AsnCtiLineSetDoNotDisturbArgument();
					AsnCtiLineSetDoNotDisturbResult asnCtiLineSetDoNotDisturbRes = new AsnCtiLineSetDoNotDisturbResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiLineSetDoNotDisturb.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiLineSetDoNotDisturb InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiLineSetDoNotDisturb(asnCtiLineSetDoNotDisturb,asnCtiLineSetDoNotDisturbRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiLineSetDoNotDisturb,
						invoke.invokeID, 
						asnCtiLineSetDoNotDisturbRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiLineSetDoNotDisturb InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1273 sits between 1264 and 1274, out of numeric order. Its place in the
				// switch has no effect on dispatch, so moving cases around is harmless.
				case 1273:
				{
					AsnCtiLineSetRemoteOfficeArgument asnCtiLineSetRemoteOffice = new AsnCtiLineSetRemoteOfficeArgument();
					AsnCtiLineSetRemoteOfficeResult asnCtiLineSetRemoteOfficeRes = new AsnCtiLineSetRemoteOfficeResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiLineSetRemoteOffice.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiLineSetRemoteOffice InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiLineSetRemoteOffice(asnCtiLineSetRemoteOffice,asnCtiLineSetRemoteOfficeRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiLineSetRemoteOffice,
						invoke.invokeID, 
						asnCtiLineSetRemoteOfficeRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiLineSetRemoteOffice InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1274 decodes a new-password argument. The debug lines log only the
				// operation name, invoke ID and elapsed time, never the decoded argument.
				case 1274:
				{
					AsnCtiLineSetNewPasswordArgument asnCtiLineSetNewPassword = new AsnCtiLineSetNewPasswordArgument();
					AsnCtiLineSetNewPasswordResult asnCtiLineSetNewPasswordRes = new AsnCtiLineSetNewPasswordResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiLineSetNewPassword.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiLineSetNewPassword InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiLineSetNewPassword(asnCtiLineSetNewPassword,asnCtiLineSetNewPasswordRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiLineSetNewPassword,
						invoke.invokeID, 
						asnCtiLineSetNewPasswordRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiLineSetNewPassword InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1265 appears after 1273 and 1274. Its result object passes through
				// OnInvoke_asnCtiQueryPBXLine and then InvokeParseResult, like every request case.
				case 1265:
				{
					AsnCtiQueryPBXLineArgument asnCtiQueryPBXLine = new AsnCtiQueryPBXLineArgument();
					AsnCtiQueryPBXLineResult asnCtiQueryPBXLineRes = new AsnCtiQueryPBXLineResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiQueryPBXLine.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiQueryPBXLine InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiQueryPBXLine(asnCtiQueryPBXLine,asnCtiQueryPBXLineRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiQueryPBXLine,
						invoke.invokeID, 
						asnCtiQueryPBXLineRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiQueryPBXLine InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1202 begins the call-control group. The argument type chosen here decides
				// how the argument bytes are read, so the code and the type have to match the
				// encoding the sender used.
				case 1202:
				{
					AsnCtiMakeCallArgument asnCtiMakeCall = new AsnCtiMakeCallArgument();
					AsnCtiMakeCallResult asnCtiMakeCallRes = new AsnCtiMakeCallResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiMakeCall.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiMakeCall InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiMakeCall(asnCtiMakeCall,asnCtiMakeCallRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiMakeCall,
						invoke.invokeID, 
						asnCtiMakeCallRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiMakeCall InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1217 sets a line's forward state. It is separate from 1218 and 1219 further
				// down, which use their own argument, result and OPID values.
				case 1217:
				{
					AsnCtiLineSetForwardStateArgument asnCtiLineSetForwardState = new AsnCtiLineSetForwardStateArgument();
					AsnCtiLineSetForwardStateResult asnCtiLineSetForwardStateRes = new AsnCtiLineSetForwardStateResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiLineSetForwardState.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiLineSetForwardState InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiLineSetForwardState(asnCtiLineSetForwardState,asnCtiLineSetForwardStateRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiLineSetForwardState,
						invoke.invokeID, 
						asnCtiLineSetForwardStateRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiLineSetForwardState InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1203 drops a call through OnInvoke_asnCtiDropCall. Code 1224 below is a
				// distinct operation with its own line-level types, not an alias.
				case 1203:
				{
					AsnCtiDropCallArgument asnCtiDropCall = new AsnCtiDropCallArgument();
					AsnCtiDropCallResult asnCtiDropCallRes = new AsnCtiDropCallResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiDropCall.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiDropCall InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiDropCall(asnCtiDropCall,asnCtiDropCallRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiDropCall,
						invoke.invokeID, 
						asnCtiDropCallRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiDropCall InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1224 follows the request pattern with the line-drop types. Its error object
				// is independent of the one built in 1203.
				case 1224:
				{
					AsnCtiLineDropCallArgument asnCtiLineDropCall = new AsnCtiLineDropCallArgument();
					AsnCtiLineDropCallResult asnCtiLineDropCallRes = new AsnCtiLineDropCallResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiLineDropCall.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiLineDropCall InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiLineDropCall(asnCtiLineDropCall,asnCtiLineDropCallRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiLineDropCall,
						invoke.invokeID, 
						asnCtiLineDropCallRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiLineDropCall InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1207 decodes the answer-call argument and returns whatever
				// InvokeParseResult makes of the handler's outcome.
				case 1207:
				{
					AsnCtiAnswerCallArgument asnCtiAnswerCall = new AsnCtiAnswerCallArgument();
					AsnCtiAnswerCallResult asnCtiAnswerCallRes = new AsnCtiAnswerCallResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiAnswerCall.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiAnswerCall InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiAnswerCall(asnCtiAnswerCall,asnCtiAnswerCallRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiAnswerCall,
						invoke.invokeID, 
						asnCtiAnswerCallRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiAnswerCall InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1208 passes the redirect argument, result and error objects to
				// OnInvoke_asnCtiRedirectCall before InvokeParseResult.
				case 1208:
				{
					AsnCtiRedirectCallArgument asnCtiRedirectCall = new AsnCtiRedirectCallArgument();
					AsnCtiRedirectCallResult asnCtiRedirectCallRes = new AsnCtiRedirectCallResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiRedirectCall.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiRedirectCall InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiRedirectCall(asnCtiRedirectCall,asnCtiRedirectCallRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiRedirectCall,
						invoke.invokeID, 
						asnCtiRedirectCallRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiRedirectCall InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1222 handles call pickup. The timing and log lines match those of the other
				// request cases and use the operation name as the message prefix.
				case 1222:
				{
					AsnCtiPickupCallArgument asnCtiPickupCall = new AsnCtiPickupCallArgument();
					AsnCtiPickupCallResult asnCtiPickupCallRes = new AsnCtiPickupCallResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiPickupCall.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiPickupCall InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiPickupCall(asnCtiPickupCall,asnCtiPickupCallRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiPickupCall,
						invoke.invokeID, 
						asnCtiPickupCallRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiPickupCall InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1230 starts call recording. Stopping is code 1231, a separate case with its
				// own types.
				case 1230:
				{
					AsnCtiStartCallRecordingArgument asnCtiStartCallRecording = new AsnCtiStartCallRecordingArgument();
					AsnCtiStartCallRecordingResult asnCtiStartCallRecordingRes = new AsnCtiStartCallRecordingResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiStartCallRecording.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiStartCallRecording InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiStartCallRecording(asnCtiStartCallRecording,asnCtiStartCallRecordingRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiStartCallRecording,
						invoke.invokeID, 
						asnCtiStartCallRecordingRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiStartCallRecording InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1231 follows the same sequence as 1230 with the stop-recording types and
				// OPID_asnCtiStopCallRecording.
				case 1231:
				{
					AsnCtiStopCallRecordingArgument asnCtiStopCallRecording = new AsnCtiStopCallRecordingArgument();
					AsnCtiStopCallRecordingResult asnCtiStopCallRecordingRes = new AsnCtiStopCallRecordingResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiStopCallRecording.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiStopCallRecording InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiStopCallRecording(asnCtiStopCallRecording,asnCtiStopCallRecordingRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiStopCallRecording,
						invoke.invokeID, 
						asnCtiStopCallRecordingRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiStopCallRecording InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1225 decodes call data into AsnCtiSetCallDataArgument before the handler
				// sees it. Decode errors stop the method before the handler runs.
				case 1225:
				{
					AsnCtiSetCallDataArgument asnCtiSetCallData = new AsnCtiSetCallDataArgument();
					AsnCtiSetCallDataResult asnCtiSetCallDataRes = new AsnCtiSetCallDataResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiSetCallData.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiSetCallData InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiSetCallData(asnCtiSetCallData,asnCtiSetCallDataRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiSetCallData,
						invoke.invokeID, 
						asnCtiSetCallDataRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiSetCallData InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1209 merges calls through OnInvoke_asnCtiMergeCalls. Its outcome reaches
				// the caller only through InvokeParseResult's return value.
				case 1209:
				{
					AsnCtiMergeCallsArgument asnCtiMergeCalls = new AsnCtiMergeCallsArgument();
					AsnCtiMergeCallsResult asnCtiMergeCallsRes = new AsnCtiMergeCallsResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiMergeCalls.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiMergeCalls InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiMergeCalls(asnCtiMergeCalls,asnCtiMergeCallsRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiMergeCalls,
						invoke.invokeID, 
						asnCtiMergeCallsRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiMergeCalls InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1210 uses the swap-hold types. Apart from the types and names, the block is
				// the same as the other request cases.
				case 1210:
				{
					AsnCtiSwapHoldArgument asnCtiSwapHold = new AsnCtiSwapHoldArgument();
					AsnCtiSwapHoldResult asnCtiSwapHoldRes = new AsnCtiSwapHoldResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiSwapHold.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiSwapHold InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiSwapHold(asnCtiSwapHold,asnCtiSwapHoldRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiSwapHold,
						invoke.invokeID, 
						asnCtiSwapHoldRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiSwapHold InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1211: an operation value whose text is "1211" arrives here, decodes an
				// AsnCtiHoldArgument, and the method returns InvokeParseResult's value for
				// OPID_asnCtiHold.
				case 1211:
				{
					AsnCtiHoldArgument asnCtiHold = new AsnCtiHoldArgument();
					AsnCtiHoldResult asnCtiHoldRes = new AsnCtiHoldResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiHold.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiHold InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiHold(asnCtiHold,asnCtiHoldRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiHold,
						invoke.invokeID, 
						asnCtiHoldRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiHold InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1218 sets forwarding. It is independent of 1217 and 1219 at this level, and
				// forwarding notifications arrive separately as code 1282.
				case 1218:
				{
					AsnCtiSetForwardArgument asnCtiSetForward = new AsnCtiSetForwardArgument();
					AsnCtiSetForwardResult asnCtiSetForwardRes = new AsnCtiSetForwardResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiSetForward.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiSetForward InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiSetForward(asnCtiSetForward,asnCtiSetForwardRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiSetForward,
						invoke.invokeID, 
						asnCtiSetForwardRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiSetForward InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1219 removes forwarding through OnInvoke_asnCtiRemoveForward, following the
				// standard request sequence.
				case 1219:
				{
					AsnCtiRemoveForwardArgument asnCtiRemoveForward = new AsnCtiRemoveForwardArgument();
					AsnCtiRemoveForwardResult asnCtiRemoveForwardRes = new AsnCtiRemoveForwardResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiRemoveForward.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiRemoveForward InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiRemoveForward(asnCtiRemoveForward,asnCtiRemoveForwardRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiRemoveForward,
						invoke.invokeID, 
						asnCtiRemoveForwardRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiRemoveForward InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1221 decodes a dial-digits argument. As in every request case, decoding
				// runs before the first timestamp.
				case 1221:
				{
					AsnCtiDialDigitsArgument asnCtiDialDigits = new AsnCtiDialDigitsArgument();
					AsnCtiDialDigitsResult asnCtiDialDigitsRes = new AsnCtiDialDigitsResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiDialDigits.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiDialDigits InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiDialDigits(asnCtiDialDigits,asnCtiDialDigitsRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiDialDigits,
						invoke.invokeID, 
						asnCtiDialDigitsRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiDialDigits InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1223 routes call completion to its handler, and its result object goes to
				// InvokeParseResult with the invoke ID.
				case 1223:
				{
					AsnCtiCompleteCallArgument asnCtiCompleteCall = new AsnCtiCompleteCallArgument();
					AsnCtiCompleteCallResult asnCtiCompleteCallRes = new AsnCtiCompleteCallResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiCompleteCall.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiCompleteCall InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiCompleteCall(asnCtiCompleteCall,asnCtiCompleteCallRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiCompleteCall,
						invoke.invokeID, 
						asnCtiCompleteCallRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiCompleteCall InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1250 handles a conference request. The conference notifications 1286 to
				// 1289 are separate event cases below and do not come through here.
				case 1250:
				{
					AsnCtiConferenceArgument asnCtiConference = new AsnCtiConferenceArgument();
					AsnCtiConferenceResult asnCtiConferenceRes = new AsnCtiConferenceResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiConference.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiConference InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiConference(asnCtiConference,asnCtiConferenceRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiConference,
						invoke.invokeID, 
						asnCtiConferenceRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiConference InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1251 sets up a conference using its own argument and result types and
				// OPID_asnCtiSetupConference.
				case 1251:
				{
					AsnCtiSetupConferenceArgument asnCtiSetupConference = new AsnCtiSetupConferenceArgument();
					AsnCtiSetupConferenceResult asnCtiSetupConferenceRes = new AsnCtiSetupConferenceResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiSetupConference.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiSetupConference InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiSetupConference(asnCtiSetupConference,asnCtiSetupConferenceRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiSetupConference,
						invoke.invokeID, 
						asnCtiSetupConferenceRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiSetupConference InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 1252 sets the active line address. The related notification 1253 is the
				// last case in the switch and is handled as an event.
				case 1252:
				{
					AsnCtiSetActiveLineAddressArgument asnCtiSetActiveLineAddress = new AsnCtiSetActiveLineAddressArgument();
					AsnCtiSetActiveLineAddressResult asnCtiSetActiveLineAddressRes = new AsnCtiSetActiveLineAddressResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnCtiSetActiveLineAddress.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiSetActiveLineAddress InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnCtiSetActiveLineAddress(asnCtiSetActiveLineAddress,asnCtiSetActiveLineAddressRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnCtiSetActiveLineAddress,
						invoke.invokeID, 
						asnCtiSetActiveLineAddressRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiSetActiveLineAddress InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Code 600 is the only code outside the 12xx range. It still follows the same
				// request pattern, with the mobile device registration types and
				// OPID_asnMobileRegisterDevice.
				case 600:
				{
					AsnMobileRegisterDeviceArgument asnMobileRegisterDevice = new AsnMobileRegisterDeviceArgument();
					AsnMobileRegisterDeviceResult asnMobileRegisterDeviceRes = new AsnMobileRegisterDeviceResult();
					AsnRequestError asnRequestError = new AsnRequestError();
					asnMobileRegisterDevice.Decode(argbuff);

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnMobileRegisterDevice InvokeID:" + invoke.invokeID.mValue.ToString() );
					InvokeResult oRet = OnInvoke_asnMobileRegisterDevice(asnMobileRegisterDevice,asnMobileRegisterDeviceRes,asnRequestError);
					ret = InvokeParseResult(oRet, 
						OPID_asnMobileRegisterDevice,
						invoke.invokeID, 
						asnMobileRegisterDeviceRes, asnRequestError);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnMobileRegisterDevice InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );
				}	break;
				// Notification pattern, repeated by every event case below: decode, call the
				// OnEvent_ handler, set ret to 0. No result or error object is built and
				// InvokeParseResult is not called, so the invoke ID appears only in the debug
				// lines. Code 1280 routes to OnEvent_asnCtiNotifyLineInfoChanged.
				case 1280:
				{
					// Only the argument object is needed because this path captures no outcome
					// from the handler.
					AsnCtiNotifyLineInfoChangedArgument asnCtiNotifyLineInfoChanged = new AsnCtiNotifyLineInfoChangedArgument();

					// Unlike the request cases, t is taken before Decode, so the logged time for
					// notifications includes BER decoding.
					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiNotifyLineInfoChanged InvokeID:" + invoke.invokeID.mValue.ToString() );					
					// If Decode throws, the handler is not called, ret is never set to 0, and the
					// exception leaves the method.
					asnCtiNotifyLineInfoChanged.Decode(argbuff);
					// No value from the handler is read, so its outcome has no effect on what this
					// method returns.
					OnEvent_asnCtiNotifyLineInfoChanged(asnCtiNotifyLineInfoChanged);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiNotifyLineInfoChanged InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );					
					// Setting 0 marks the notification as handled. Because it comes after the
					// handler, a handler that throws never produces 0.
					ret = 0;
				}	break;
				// Code 1281 follows the notification pattern with the do-not-disturb-changed
				// argument and returns 0 once its handler completes.
				case 1281:
				{
					AsnCtiNotifyLineDoNotDisturbChangedArgument asnCtiNotifyLineDoNotDisturbChanged = new AsnCtiNotifyLineDoNotDisturbChangedArgument();

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiNotifyLineDoNotDisturbChanged InvokeID:" + invoke.invokeID.mValue.ToString() );					
					asnCtiNotifyLineDoNotDisturbChanged.Decode(argbuff);
					OnEvent_asnCtiNotifyLineDoNotDisturbChanged(asnCtiNotifyLineDoNotDisturbChanged);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiNotifyLineDoNotDisturbChanged InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );					
					ret = 0;
				}	break;
				// Code 1292 is out of numeric order, between 1281 and 1293. Its remote-office
				// change event decodes and dispatches like 1280.
				case 1292:
				{
					AsnCtiNotifyLineRemoteOfficeChangedArgument asnCtiNotifyLineRemoteOfficeChanged = new AsnCtiNotifyLineRemoteOfficeChangedArgument();

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiNotifyLineRemoteOfficeChanged InvokeID:" + invoke.invokeID.mValue.ToString() );					
					asnCtiNotifyLineRemoteOfficeChanged.Decode(argbuff);
					OnEvent_asnCtiNotifyLineRemoteOfficeChanged(asnCtiNotifyLineRemoteOfficeChanged);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiNotifyLineRemoteOfficeChanged InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );					
					ret = 0;
				}	break;
				// Code 1293 decodes an invalid-password notification and passes it to
				// OnEvent_asnCtiNotifyLineInvalidPasswordChanged. Nothing from the argument is
				// logged.
				case 1293:
				{
					AsnCtiNotifyLineInvalidPasswordChangedArgument asnCtiNotifyLineInvalidPasswordChanged = new AsnCtiNotifyLineInvalidPasswordChangedArgument();

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiNotifyLineInvalidPasswordChanged InvokeID:" + invoke.invokeID.mValue.ToString() );					
					asnCtiNotifyLineInvalidPasswordChanged.Decode(argbuff);
					OnEvent_asnCtiNotifyLineInvalidPasswordChanged(asnCtiNotifyLineInvalidPasswordChanged);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiNotifyLineInvalidPasswordChanged InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );					
					ret = 0;
				}	break;
				// Code 1294 reports a stopped monitor as an event. Unlike 1263, it builds no
				// result object and returns 0 instead of InvokeParseResult's value.
				case 1294:
				{
					AsnCtiNotifyMonitorStoppedArgument asnCtiNotifyMonitorStopped = new AsnCtiNotifyMonitorStoppedArgument();

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiNotifyMonitorStopped InvokeID:" + invoke.invokeID.mValue.ToString() );					
					asnCtiNotifyMonitorStopped.Decode(argbuff);
					OnEvent_asnCtiNotifyMonitorStopped(asnCtiNotifyMonitorStopped);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiNotifyMonitorStopped InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );					
					ret = 0;
				}	break;
				// Code 1295 handles a sort-order change and times decoding together with the
				// handler.
				case 1295:
				{
					AsnCtiNotifyLineSortOrderChangedArgument asnCtiNotifyLineSortOrderChanged = new AsnCtiNotifyLineSortOrderChangedArgument();

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiNotifyLineSortOrderChanged InvokeID:" + invoke.invokeID.mValue.ToString() );					
					asnCtiNotifyLineSortOrderChanged.Decode(argbuff);
					OnEvent_asnCtiNotifyLineSortOrderChanged(asnCtiNotifyLineSortOrderChanged);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiNotifyLineSortOrderChanged InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );					
					ret = 0;
				}	break;
				// Code 1282 dispatches forwarding changes to
				// OnEvent_asnCtiNotifyLineForwardingChanged, then sets ret to 0.
				case 1282:
				{
					AsnCtiNotifyLineForwardingChangedArgument asnCtiNotifyLineForwardingChanged = new AsnCtiNotifyLineForwardingChangedArgument();

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiNotifyLineForwardingChanged InvokeID:" + invoke.invokeID.mValue.ToString() );					
					asnCtiNotifyLineForwardingChanged.Decode(argbuff);
					OnEvent_asnCtiNotifyLineForwardingChanged(asnCtiNotifyLineForwardingChanged);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiNotifyLineForwardingChanged InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );					
					ret = 0;
				}	break;
				// Code 1283 follows the notification pattern with the call-information-changed
				// argument type.
				case 1283:
				{
					AsnCtiNotifyLineCallInformationChangedArgument asnCtiNotifyLineCallInformationChanged = new AsnCtiNotifyLineCallInformationChangedArgument();

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiNotifyLineCallInformationChanged InvokeID:" + invoke.invokeID.mValue.ToString() );					
					asnCtiNotifyLineCallInformationChanged.Decode(argbuff);
					OnEvent_asnCtiNotifyLineCallInformationChanged(asnCtiNotifyLineCallInformationChanged);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiNotifyLineCallInformationChanged InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );					
					ret = 0;
				}	break;
				// Code 1284 decodes a line add-or-remove notification. A single argument type
				// covers both directions here, so this switch does not tell them apart.
				case 1284:
				{
					AsnCtiNotifyLineAddRemoveArgument asnCtiNotifyLineAddRemove = new AsnCtiNotifyLineAddRemoveArgument();

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiNotifyLineAddRemove InvokeID:" + invoke.invokeID.mValue.ToString() );					
					asnCtiNotifyLineAddRemove.Decode(argbuff);
					OnEvent_asnCtiNotifyLineAddRemove(asnCtiNotifyLineAddRemove);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiNotifyLineAddRemove InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );					
					ret = 0;
				}	break;
				// Code 1285 is an event, not a reply: its argument goes to
				// OnEvent_asnCtiNotifyMakeCallResult, and code 1202 stays a separate request case.
				case 1285:
				{
					AsnCtiNotifyMakeCallResultArgument asnCtiNotifyMakeCallResult = new AsnCtiNotifyMakeCallResultArgument();

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiNotifyMakeCallResult InvokeID:" + invoke.invokeID.mValue.ToString() );					
					asnCtiNotifyMakeCallResult.Decode(argbuff);
					OnEvent_asnCtiNotifyMakeCallResult(asnCtiNotifyMakeCallResult);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiNotifyMakeCallResult InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );					
					ret = 0;
				}	break;
				// Code 1286 is the first of four consecutive conference notifications. Each
				// decodes its own argument type and returns 0.
				case 1286:
				{
					AsnCtiNotifyConferenceCreatedArgument asnCtiNotifyConferenceCreated = new AsnCtiNotifyConferenceCreatedArgument();

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiNotifyConferenceCreated InvokeID:" + invoke.invokeID.mValue.ToString() );					
					asnCtiNotifyConferenceCreated.Decode(argbuff);
					OnEvent_asnCtiNotifyConferenceCreated(asnCtiNotifyConferenceCreated);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiNotifyConferenceCreated InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );					
					ret = 0;
				}	break;
				// Code 1287 follows the notification pattern for the conference-destroyed
				// argument.
				case 1287:
				{
					AsnCtiNotifyConferenceDestroyedArgument asnCtiNotifyConferenceDestroyed = new AsnCtiNotifyConferenceDestroyedArgument();

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiNotifyConferenceDestroyed InvokeID:" + invoke.invokeID.mValue.ToString() );					
					asnCtiNotifyConferenceDestroyed.Decode(argbuff);
					OnEvent_asnCtiNotifyConferenceDestroyed(asnCtiNotifyConferenceDestroyed);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiNotifyConferenceDestroyed InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );					
					ret = 0;
				}	break;
				// Code 1288 passes the party-added argument to its event handler after decoding.
				case 1288:
				{
					AsnCtiNotifyConferencePartyAddedArgument asnCtiNotifyConferencePartyAdded = new AsnCtiNotifyConferencePartyAddedArgument();

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiNotifyConferencePartyAdded InvokeID:" + invoke.invokeID.mValue.ToString() );					
					asnCtiNotifyConferencePartyAdded.Decode(argbuff);
					OnEvent_asnCtiNotifyConferencePartyAdded(asnCtiNotifyConferencePartyAdded);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiNotifyConferencePartyAdded InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );					
					ret = 0;
				}	break;
				// Code 1289 passes the party-removed argument to its event handler and ends the
				// conference notifications.
				case 1289:
				{
					AsnCtiNotifyConferencePartyRemovedArgument asnCtiNotifyConferencePartyRemoved = new AsnCtiNotifyConferencePartyRemovedArgument();

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiNotifyConferencePartyRemoved InvokeID:" + invoke.invokeID.mValue.ToString() );					
					asnCtiNotifyConferencePartyRemoved.Decode(argbuff);
					OnEvent_asnCtiNotifyConferencePartyRemoved(asnCtiNotifyConferencePartyRemoved);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiNotifyConferencePartyRemoved InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );					
					ret = 0;
				}	break;
				// Code 1290 dispatches call-feature changes. The timing lines bracket both decode
				// and handler.
				case 1290:
				{
					AsnCtiNotifyLineCallFeaturesChangedArgument asnCtiNotifyLineCallFeaturesChanged = new AsnCtiNotifyLineCallFeaturesChangedArgument();

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiNotifyLineCallFeaturesChanged InvokeID:" + invoke.invokeID.mValue.ToString() );					
					asnCtiNotifyLineCallFeaturesChanged.Decode(argbuff);
					OnEvent_asnCtiNotifyLineCallFeaturesChanged(asnCtiNotifyLineCallFeaturesChanged);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiNotifyLineCallFeaturesChanged InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );					
					ret = 0;
				}	break;
				// Code 1291 decodes the project-settings-changed argument for
				// OnEvent_asnCtiNotifyLineProjectSettingsChanged.
				case 1291:
				{
					AsnCtiNotifyLineProjectSettingsChangedArgument asnCtiNotifyLineProjectSettingsChanged = new AsnCtiNotifyLineProjectSettingsChangedArgument();

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiNotifyLineProjectSettingsChanged InvokeID:" + invoke.invokeID.mValue.ToString() );					
					asnCtiNotifyLineProjectSettingsChanged.Decode(argbuff);
					OnEvent_asnCtiNotifyLineProjectSettingsChanged(asnCtiNotifyLineProjectSettingsChanged);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiNotifyLineProjectSettingsChanged InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );					
					ret = 0;
				}	break;
				// Code 1253 is numbered next to request 1252 but is handled as an event: its
				// argument is decoded and passed on, and ret becomes 0.
				case 1253:
				{
					AsnCtiNotifyLineActiveAddressChangedArgument asnCtiNotifyLineActiveAddressChanged = new AsnCtiNotifyLineActiveAddressChangedArgument();

					DateTime t = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug("asnCtiNotifyLineActiveAddressChanged InvokeID:" + invoke.invokeID.mValue.ToString() );					
					asnCtiNotifyLineActiveAddressChanged.Decode(argbuff);
					OnEvent_asnCtiNotifyLineActiveAddressChanged(asnCtiNotifyLineActiveAddressChanged);
					DateTime t2 = DateTime.UtcNow;
					if(m_Log.IsDebugEnabled) m_Log.Debug( "asnCtiNotifyLineActiveAddressChanged InvokeID:" + invoke.invokeID.mValue.ToString() + " "
						+ (t2-t).TotalMilliseconds + "ms" );					
					ret = 0;
				}	break;
			}
			// Returns ROSE_REJECT_UNKNOWNOPERATION when no case matched, 0 from a notification
			// case, or the InvokeParseResult value from a request case.
			return ret;
		}
	}
}
