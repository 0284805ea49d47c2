/*
 * Handles the audio/video call operations of a ROSE interface in both directions.
 * OnInvokeENetUC_AVROSE takes an incoming InvokePDU, parses its operation value and BER-decodes
 * the argument bytes into the matching Asn*Argument type. It then routes the call to one of two
 * kinds of handler. Three request operations (make call, get STUN/TURN, get ICE servers) go to
 * virtual OnInvoke_ handlers, and InvokeParseResult turns each outcome into the return value;
 * every other listed operation goes to an OnEvent_ handler and returns 0. For sending, the Invoke_
 * methods pass an argument, result, error and timeout to AsnInvoke, and the Event_ methods pass
 * only an argument to AsnEvent, each tagged with the same OPID constants the dispatcher switches
 * on.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;

namespace BradaZa
{
	/// <summary>
	/// 基本REL类，插口REL类需要从本类派生
	/// </summary>
	public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
	{
		#region 重载SnaccROSEBase的成员函数 
		/// <summary>
		/// Gets its result in one of three ways: the ROSE_REJECT_UNKNOWNOPERATION default, the
		/// value of InvokeParseResult for a request case, or 0 for an event case. The operation
		/// value's text must parse as an int, or int.Parse throws before any other check. An
		/// argument that fails BER decoding throws from Decode, and nothing here catches it.
		/// </summary>
		public long /*ROSE_RETURN_VALUE*/ OnInvokeENetUC_AVROSE(InvokePDU /* const */ invoke)
		{
			// The default is kept for two inputs: an operation code that matches no case, and an
			// invoke with no argument.
			long result = ROSE_REJECT_UNKNOWNOPERATION;

			// The operation value is read through its string form. For example, a value that
			// prints as 1500 becomes 1500 and is compared with the OPID_ constants below.
			int iOPID = int.Parse(invoke.operationValue.ToString());
			// This check comes before the switch, so even a known operation is answered with the
			// unknown-operation reject if it has no argument. Every case below needs bytes to
			// decode.
			if (invoke.argument == null)
			{
				return result;
			}
			// One decode buffer is built over the raw argument bytes. Only the case that runs
			// reads from it, and it decodes exactly one argument object.
			Asn1BerDecodeBuffer aBuf = new Asn1BerDecodeBuffer(invoke.argument.mValue);
			switch(iOPID) 
			{
				// Request case. The result and error objects start empty and go to the overridable
				// handler. The handler's InvokeResult, the invoke ID and both objects then go to
				// InvokeParseResult, whose return value becomes this method's result.
				case OPID_asnAVMakeCall: 
				{
					// Create argument instance
					AsnAVMakeCallArgument argument = new AsnAVMakeCallArgument();
					AsnAVMakeCallResult result1 = new AsnAVMakeCallResult();
					AsnRequestError error = new AsnRequestError();
					// Decoding happens before the start time is taken, so the logged duration
					// covers the handler and InvokeParseResult but not decoding.
					argument.Decode(aBuf);
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVMakeCall InvokeID:" + invoke.invokeID.mValue.ToString());
					// If a subclass does not override it, the base handler returns returnReject,
					// and that value is what InvokeParseResult receives.
					InvokeResult iRes = OnInvoke_asnAVMakeCall(argument, result1, error);
					// Parse invoke response return value 
					result	= InvokeParseResult(iRes, OPID_asnAVMakeCall,	invoke.invokeID, result1, error);
					 DateTime dtEnd = DateTime.UtcNow;
					// The elapsed time is the end time minus the start time as a TimeSpan, logged
					// in TotalMilliseconds. A gap of 25 ms logs 25, and a fractional gap such as
					// 0.5 ms keeps its fraction. Both times are taken even when debug logging is
					// off.
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVMakeCall InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
					break;
				// Same request pattern as the make-call case, using the STUN/TURN argument, result
				// and handler types.
				case OPID_asnGetSTUNandTURN: 
				{
					// Create argument instance
					AsnGetSTUNandTURNArgument argument = new AsnGetSTUNandTURNArgument();
					AsnGetSTUNandTURNResult result1 = new AsnGetSTUNandTURNResult();
					AsnRequestError error = new AsnRequestError();
					// Decoding runs before the handler. A malformed argument throws here, and the
					// handler never runs.
					argument.Decode(aBuf);
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetSTUNandTURN InvokeID:" + invoke.invokeID.mValue.ToString());
					InvokeResult iRes = OnInvoke_asnGetSTUNandTURN(argument, result1, error);
					// Parse invoke response return value 
					result	= InvokeParseResult(iRes, OPID_asnGetSTUNandTURN,	invoke.invokeID, result1, error);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnGetSTUNandTURN InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
					break;
				// Same request pattern again, using the ICE-server argument, result and handler
				// types.
				case OPID_asnAVGetIceServers: 
				{
					// Create argument instance
					AsnAVGetIceServersArgument argument = new AsnAVGetIceServersArgument();
					AsnAVGetIceServersResult result1 = new AsnAVGetIceServersResult();
					AsnRequestError error = new AsnRequestError();
					argument.Decode(aBuf);
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVGetIceServers InvokeID:" + invoke.invokeID.mValue.ToString());
					// The handler decides the outcome by its return value and by what it writes
					// into result1 or error.
					InvokeResult iRes = OnInvoke_asnAVGetIceServers(argument, result1, error);
					// Parse invoke response return value 
					result	= InvokeParseResult(iRes, OPID_asnAVGetIceServers,	invoke.invokeID, result1, error);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVGetIceServers InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
					break;
				// Event case. No result or error object is built, and nothing is read from the
				// OnEvent_ handler. Each event case below follows this shape with its own argument
				// type and handler.
				case OPID_asnAVDropCall :
				{
					AsnAVDropCallArgument argument = new AsnAVDropCallArgument();
					 // In the event cases the start time is taken before decoding, so the logged
					 // duration includes decoding. The request cases start the clock after
					 // decoding.
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVDropCall InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVDropCall(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVDropCall InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				// This line sits outside the braces but inside the case section. It runs after the
				// handler returns and reports 0 whatever the handler did.
				result = 0;
				break;
				// Same event pattern, with its own argument type and handler.
				case OPID_asnAVNewCall :
				{
					AsnAVNewCallArgument argument = new AsnAVNewCallArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVNewCall InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					// If the handler throws, the 0 below is never reached and the exception leaves
					// this method.
					OnEvent_asnAVNewCall(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVNewCall InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// Same event pattern, with the call-state-changed argument and handler.
				case OPID_asnAVCallStateChanged :
				{
					AsnAVCallStateChangedArgument argument = new AsnAVCallStateChangedArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVCallStateChanged InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVCallStateChanged(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVCallStateChanged InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// Same event pattern. Its argument type, AsnAVCallMessageArgument, is reused by
				// the hold and retrieve cases further down.
				case OPID_asnAVCallMessage :
				{
					AsnAVCallMessageArgument argument = new AsnAVCallMessageArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVCallMessage InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVCallMessage(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVCallMessage InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// Same event pattern, with the connect argument and handler.
				case OPID_asnAVConnect :
				{
					AsnAVConnectArgument argument = new AsnAVConnectArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVConnect InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVConnect(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVConnect InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// Same event pattern, with the alert argument and handler.
				case OPID_asnAVAlert :
				{
					AsnAVAlertArgument argument = new AsnAVAlertArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVAlert InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVAlert(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVAlert InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// Same event pattern. The incoming STUN/TURN request is handled as an event
				// returning 0, unlike the asnGetSTUNandTURN request case above.
				case OPID_asnRequestSTUNandTURN :
				{
					AsnRequestSTUNandTURNArgument argument = new AsnRequestSTUNandTURNArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnRequestSTUNandTURN InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnRequestSTUNandTURN(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnRequestSTUNandTURN InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// Same event pattern, with the config-changed argument and handler.
				case OPID_asnSTUNandTURNConfigChanged :
				{
					AsnSTUNandTURNConfigChangedArgument argument = new AsnSTUNandTURNConfigChangedArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnSTUNandTURNConfigChanged InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnSTUNandTURNConfigChanged(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnSTUNandTURNConfigChanged InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				case OPID_asnAVMakeMedia :
				{
					// The make, new, connect, alert and drop media cases all decode
					// AsnAVMediaChangeArgument. The only thing that tells them apart is which
					// OnEvent_ handler each one calls.
					AsnAVMediaChangeArgument argument = new AsnAVMediaChangeArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVMakeMedia InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVMakeMedia(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVMakeMedia InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// Same media argument type as the case above, routed to the new-media handler.
				case OPID_asnAVNewMedia :
				{
					AsnAVMediaChangeArgument argument = new AsnAVMediaChangeArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVNewMedia InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVNewMedia(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVNewMedia InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// Same media argument type, routed to the connect-media handler.
				case OPID_asnAVConnectMedia :
				{
					AsnAVMediaChangeArgument argument = new AsnAVMediaChangeArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVConnectMedia InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVConnectMedia(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVConnectMedia InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// Same media argument type, routed to the alert-media handler.
				case OPID_asnAVAlertMedia :
				{
					AsnAVMediaChangeArgument argument = new AsnAVMediaChangeArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVAlertMedia InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVAlertMedia(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVAlertMedia InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// Same media argument type, routed to the drop-media handler.
				case OPID_asnAVDropMedia :
				{
					AsnAVMediaChangeArgument argument = new AsnAVMediaChangeArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVDropMedia InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVDropMedia(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVDropMedia InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// Hold, hold ack, retrieve and retrieve ack all decode AsnAVCallMessageArgument,
				// like asnAVCallMessage. The operation code alone chooses the handler.
				case OPID_asnAVCallHold :
				{
					AsnAVCallMessageArgument argument = new AsnAVCallMessageArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVCallHold InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVCallHold(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVCallHold InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// Same call-message argument, routed to the hold-ack handler.
				case OPID_asnAVCallHoldAck :
				{
					AsnAVCallMessageArgument argument = new AsnAVCallMessageArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVCallHoldAck InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVCallHoldAck(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVCallHoldAck InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// Same call-message argument, routed to the retrieve handler.
				case OPID_asnAVCallRetrieve :
				{
					AsnAVCallMessageArgument argument = new AsnAVCallMessageArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVCallRetrieve InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVCallRetrieve(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVCallRetrieve InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// Same call-message argument, routed to the retrieve-ack handler.
				case OPID_asnAVCallRetrieveAck :
				{
					AsnAVCallMessageArgument argument = new AsnAVCallMessageArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVCallRetrieveAck InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVCallRetrieveAck(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVCallRetrieveAck InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// The four transfer cases share AsnAVTransferArgument. Each one, including the two
				// named as results, is handled as a one-way event returning 0.
				case OPID_asnAVTransferGetID :
				{
					AsnAVTransferArgument argument = new AsnAVTransferArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVTransferGetID InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVTransferGetID(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVTransferGetID InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// Same transfer argument, routed to the get-ID-result handler.
				case OPID_asnAVTransferGetIDResult :
				{
					AsnAVTransferArgument argument = new AsnAVTransferArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVTransferGetIDResult InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVTransferGetIDResult(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVTransferGetIDResult InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// Same transfer argument, routed to the transfer-start handler.
				case OPID_asnAVTransferStart :
				{
					AsnAVTransferArgument argument = new AsnAVTransferArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVTransferStart InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVTransferStart(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVTransferStart InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
				// Same transfer argument, routed to the start-result handler.
				case OPID_asnAVTransferStartResult :
				{
					AsnAVTransferArgument argument = new AsnAVTransferArgument();
					 DateTime dt = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnAVTransferStartResult InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(aBuf);
					OnEvent_asnAVTransferStartResult(argument);
					 DateTime dtEnd = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) 
						m_Log.Debug( "asnAVTransferStartResult InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd-dt).TotalMilliseconds);
				}
				result = 0;
				break;
			}
			// An operation code that matched no case reaches this line with the reject default
			// unchanged.
			return result;
		}
		#endregion

		#region 调用请求和响应的成员函数
		// operation: asnAVMakeCall
		// Make the call for other party
		// operationCode: local 1500
		public long /*ROSE_RETURN_VALUE*/ Invoke_asnAVMakeCall(AsnAVMakeCallArgument argument,AsnAVMakeCallResult result,AsnRequestError error,int iTimeout)
		{
			// The caller supplies the result and error objects and the timeout, and this method
			// returns whatever AsnInvoke returns. The OPID constant is the one
			// OnInvokeENetUC_AVROSE switches on, so a receiver built on this class routes the call
			// to OnInvoke_asnAVMakeCall.
			long iRes = AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnAVMakeCall);
			return iRes;
		}
			
		// operation: asnGetSTUNandTURN
		// 获取STUN和TURN配置
		// operationCode: local 1557
		public long /*ROSE_RETURN_VALUE*/ Invoke_asnGetSTUNandTURN(AsnGetSTUNandTURNArgument argument,AsnGetSTUNandTURNResult result,AsnRequestError error,int iTimeout)
		{
			// Same request path as Invoke_asnAVMakeCall, tagged so that a receiver dispatches it
			// to OnInvoke_asnGetSTUNandTURN.
			long iRes = AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnGetSTUNandTURN);
			return iRes;
		}
			
		// operation: asnAVGetIceServers
		// 获取Ice Server
		// operationCode: local 1558
		public long /*ROSE_RETURN_VALUE*/ Invoke_asnAVGetIceServers(AsnAVGetIceServersArgument argument,AsnAVGetIceServersResult result,AsnRequestError error,int iTimeout)
		{
			// Same request path, tagged so that a receiver dispatches it to
			// OnInvoke_asnAVGetIceServers.
			long iRes = AsnInvoke(argument, result, error, iTimeout, ENetROSEInterfaceROSE.OPID_asnAVGetIceServers);
			return iRes;
		}
			
		#endregion
			 
		#region 发送事件的成员函数
		// operation: asnAVDropCall
		// Drop the call
		// operationCode: local 1501
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVDropCall(AsnAVDropCallArgument argument)
		{
			// Events go through AsnEvent with no result, error or timeout. This matches the
			// dispatcher, which answers every event case with 0 rather than a parsed reply.
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVDropCall);
			return iRes;
		}
			
		// operation: asnAVNewCall
		// New incoming call
		// operationCode: local 1550
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVNewCall(AsnAVNewCallArgument argument)
		{
			// Same event path, tagged so that a receiver calls OnEvent_asnAVNewCall.
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVNewCall);
			return iRes;
		}
			
		// operation: asnAVCallStateChanged
		// Call state change indication
		// operationCode: local 1551
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVCallStateChanged(AsnAVCallStateChangedArgument argument)
		{
			// Same event path, using the call-state-changed argument and OPID constant.
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVCallStateChanged);
			return iRes;
		}
			
		// operation: asnAVCallMessage
		// Call with parameter which need no respond
		// operationCode: local 1552
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVCallMessage(AsnAVCallMessageArgument argument)
		{
			// Same event path, using the call-message argument and OPID constant.
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVCallMessage);
			return iRes;
		}
			
		// operation: asnAVConnect
		// Receiving switch indication connect of a call
		// operationCode: local 1553
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVConnect(AsnAVConnectArgument argument)
		{
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVConnect);
			return iRes;
		}
			
		// operation: asnAVAlert
		// Receiving switch alert indication of a call
		// operationCode: local 1554
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVAlert(AsnAVAlertArgument argument)
		{
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVAlert);
			return iRes;
		}
			
		// operation: asnRequestSTUNandTURN
		// 请求STUN和TURN配置
		// operationCode: local 1555
		public long /*ROSE_RETURN_VALUE*/ Event_asnRequestSTUNandTURN(AsnRequestSTUNandTURNArgument argument)
		{
			// Sent as an event, so no configuration comes back through this call. The
			// Invoke_asnGetSTUNandTURN request is the path that supplies a result object.
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnRequestSTUNandTURN);
			return iRes;
		}
			
		// operation: asnSTUNandTURNConfigChanged
		// 广播STUN和TURN配置 
		// operationCode: local 1556
		public long /*ROSE_RETURN_VALUE*/ Event_asnSTUNandTURNConfigChanged(AsnSTUNandTURNConfigChangedArgument argument)
		{
			// Same event path, using the config-changed argument and OPID constant.
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnSTUNandTURNConfigChanged);
			return iRes;
		}
			
		// operation: asnAVMakeMedia
		// Active to misd call of voice channel
		// operationCode: local 1559
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVMakeMedia(AsnAVMediaChangeArgument argument)
		{
			// The five media senders take the same AsnAVMediaChangeArgument, so the OPID constant
			// passed to AsnEvent is the only difference between them.
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVMakeMedia);
			return iRes;
		}
			
		// operation: asnAVNewMedia
		// Received misd call of voice channel
		// operationCode: local 1560
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVNewMedia(AsnAVMediaChangeArgument argument)
		{
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVNewMedia);
			return iRes;
		}
			
		// operation: asnAVConnectMedia
		// Receiving to misd connect indications of voice channel
		// operationCode: local 1561
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVConnectMedia(AsnAVMediaChangeArgument argument)
		{
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVConnectMedia);
			return iRes;
		}
			
		// operation: asnAVAlertMedia
		// Receiving to misd alert indications of voice channel
		// operationCode: local 1562
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVAlertMedia(AsnAVMediaChangeArgument argument)
		{
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVAlertMedia);
			return iRes;
		}
			
		// operation: asnAVDropMedia
		// Receiving to misd drop indications of voice channel
		// operationCode: local 1563
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVDropMedia(AsnAVMediaChangeArgument argument)
		{
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVDropMedia);
			return iRes;
		}
			
		// operation: asnAVCallHold
		// Hold a call
		// operationCode: local 1564
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVCallHold(AsnAVCallMessageArgument argument)
		{
			// The hold and retrieve senders and their acks reuse AsnAVCallMessageArgument and
			// differ only in the OPID constant.
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVCallHold);
			return iRes;
		}
			
		// operation: asnAVCallHoldAck
		// Hold a call 
		// operationCode: local 1565
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVCallHoldAck(AsnAVCallMessageArgument argument)
		{
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVCallHoldAck);
			return iRes;
		}
			
		// operation: asnAVCallRetrieve
		// Retrieve a call 
		// operationCode: local 1566
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVCallRetrieve(AsnAVCallMessageArgument argument)
		{
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVCallRetrieve);
			return iRes;
		}
			
		// operation: asnAVCallRetrieveAck
		// Retrieve a call
		// operationCode: local 1567
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVCallRetrieveAck(AsnAVCallMessageArgument argument)
		{
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVCallRetrieveAck);
			return iRes;
		}
			
		// operation: asnAVTransferGetID
		// E9000 Get transfer port mapping ID
		// operationCode: local 1568
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVTransferGetID(AsnAVTransferArgument argument)
		{
			// The four transfer senders share AsnAVTransferArgument and differ only in the OPID
			// constant.
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVTransferGetID);
			return iRes;
		}
			
		// operation: asnAVTransferGetIDResult
		// E9000 Get transfer port mapping ID result
		// operationCode: local 1569
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVTransferGetIDResult(AsnAVTransferArgument argument)
		{
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVTransferGetIDResult);
			return iRes;
		}
			
		// operation: asnAVTransferStart
		// Receiving to start transfer indications
		// operationCode: local 1570
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVTransferStart(AsnAVTransferArgument argument)
		{
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVTransferStart);
			return iRes;
		}
			
		// operation: asnAVTransferStartResult
		// Receiving the to start transfer result indications
		// operationCode: local 1571
		public long /*ROSE_RETURN_VALUE*/ Event_asnAVTransferStartResult(AsnAVTransferArgument argument)
		{
			// Same event path, using the transfer argument and the start-result OPID constant.
			long iRes = AsnEvent(argument, ENetROSEInterfaceROSE.OPID_asnAVTransferStartResult);
			return iRes;
		}
			
		#endregion
		 
		#region 请求处理的虚函数
		// operation: asnAVMakeCall
		// Make the call for other party
		// operationCode: local 1500
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnAVMakeCall(AsnAVMakeCallArgument argument,AsnAVMakeCallResult result,AsnRequestError error)
		{
			// The base behaviour rejects the request. A subclass that answers make-call must
			// override this, fill result or error, and return a different InvokeResult for the
			// dispatcher to pass on.
			IxmeRen.SnaccROSEBase.InvokeResult iRes = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return iRes;
		}
			
		// operation: asnGetSTUNandTURN
		// 获取STUN和TURN配置
		// operationCode: local 1557
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnGetSTUNandTURN(AsnGetSTUNandTURNArgument argument,AsnGetSTUNandTURNResult result,AsnRequestError error)
		{
			// Rejects by default, like the make-call handler. An override must supply the
			// STUN/TURN result.
			IxmeRen.SnaccROSEBase.InvokeResult iRes = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return iRes;
		}
			
		// operation: asnAVGetIceServers
		// 获取Ice Server
		// operationCode: local 1558
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnAVGetIceServers(AsnAVGetIceServersArgument argument,AsnAVGetIceServersResult result,AsnRequestError error)
		{
			// Rejects by default. An override must fill the ICE-server result, or the request is
			// answered with the reject outcome.
			IxmeRen.SnaccROSEBase.InvokeResult iRes = IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
			return iRes;
		}
			
		#endregion

		public event asnAVDropCall AVDropCall;
    }
}
