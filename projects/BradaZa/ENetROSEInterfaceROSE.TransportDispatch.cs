/*
 * Decodes incoming remote-operation invokes, routes them by operation id, and offers typed
 * wrappers for sending requests. OnInvokeENetUC_TransportROSE builds one BER decode buffer over
 * the invoke's argument bytes. Each request case decodes a typed argument, calls the matching
 * OnInvoke_ handler with fresh result and error objects, and passes all three to
 * InvokeParseResult, whose value it returns. Event cases instead decode the argument, call the
 * matching OnEvent_ method and return 0. OnEvent_asnTasksReload calls each subscriber on its own,
 * marshaling onto the owning thread when required and logging failures rather than throwing. The
 * Invoke_ wrappers hand an argument, result, error and timeout to AsnInvoke together with the
 * operation's id constant.
 */
namespace BradaZa
{
	using System;
	using System.Collections.Concurrent;
	using System.ComponentModel;
	using System.IO.Compression;
	using System.Security.Cryptography;
	using System.Net.Http;
	using System.Net.Http.Headers;
	using IxmeRen;
	using Com.Garlabex.Asn1.Runtime;
	#region ENetROSEInterface
	public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
	{
		#region Events 
		/// <summary>
		/// Fires an event asnTasksReload. 
		/// </summary>
		private void OnEvent_asnTasksReload(AsnTasksReloadArgument argument)
		{
			// Copying the delegate to a local first means a subscriber removed on another thread
			// between the null check and the loop cannot leave a null to iterate; the list
			// captured here is the one that gets called.
			var ev = TasksReload;
			if (ev != null)
			{
				// Walking the invocation list instead of raising the event once lets each handler
				// run in its own try block, so a handler that throws is logged and the ones after
				// it still run.
				foreach (asnTasksReload e in ev.GetInvocationList())
				{
					// Target is null for a static handler, and the as-cast also yields null for
					// any target that does not implement ISynchronizeInvoke; both cases take the
					// direct-call path below.
					ISynchronizeInvoke syncInvoke = e.Target as ISynchronizeInvoke;
					try
					{
						// When the target reports InvokeRequired, ISynchronizeInvoke.Invoke runs
						// the handler on the target's own thread and waits for it, so this loop
						// blocks until that thread has processed the call; an exception from the
						// handler comes back through Invoke and lands in the catch below.
						if (syncInvoke != null && syncInvoke.InvokeRequired)
							syncInvoke.Invoke(e, new object[] { this, argument });
						else
							e(this, argument);
					}
					catch (Exception ex)
					{
						// Errors are logged under the method name and swallowed, so whoever raises
						// the event never sees a failing subscriber.
						m_Log.ErrorException("OnEvent_asnTasksReload",ex);
					}
				}
			}
		}

		#endregion Events 

		#region Invoke dispatcher 

		/// <summary>
		/// Returns ROSE_REJECT_UNKNOWNOPERATION for an unmatched operation id or an invoke without
		/// an argument. It returns 0 after any event case, and for request cases whatever
		/// InvokeParseResult returns. Exceptions from parsing the operation value, from decoding,
		/// or from a handler or event method are not caught here and reach the caller.
		/// </summary>
		public long OnInvokeENetUC_TransportROSE(IxmeRen.InvokePDU invoke)
		{
			// This default stays unless a case below overwrites it, so falling out of the switch
			// without a match reports the operation as unknown.
			long result = ROSE_REJECT_UNKNOWNOPERATION;

			// The operation value is turned into text and parsed back as an int. int.Parse throws
			// a FormatException for non-numeric text and an OverflowException outside the int
			// range. Because this runs before the null-argument check, a bad operation value
			// throws even when there is no argument.
			int opid = int.Parse(invoke.operationValue.ToString());

			// Every case below decodes from the argument bytes, so an invoke without an argument
			// is rejected as unknown even when its operation id is one of those handled.
			if (invoke.argument == null)
				return result;

			// invoke   
			Asn1BerDecodeBuffer buffer = new Asn1BerDecodeBuffer(invoke.argument.mValue);

			// Request cases match named OPID_ constants, while the event cases near the end match
			// numeric literals. A new operation needs its own case here, since nothing else in
			// this method maps an id to a handler.
			switch (opid)
			{

				// Every request case has the same shape: create argument, result and error
				// objects, decode, time the handler, and pass its outcome to InvokeParseResult
				// with the operation id and invoke id.
				case OPID_asnStartTLS:
					{
						AsnStartTLSArgument argument = new AsnStartTLSArgument();
						// The handler receives these empty result and error objects to fill. Both
						// are then passed to InvokeParseResult together with the handler's
						// InvokeResult.
						AsnStartTLSResult retRes = new AsnStartTLSResult();
						AsnRequestError retErr = new AsnRequestError();
						// Decoding happens before the start time is taken, so in request cases the
						// logged duration covers only the handler and InvokeParseResult, not the
						// decode. A decode failure throws out of the dispatcher before the handler
						// is ever called.
						argument.Decode(buffer);
						// Timestamps are taken whether or not debug logging is on. Only the log
						// calls are guarded, so the message strings are not built when debug is
						// off.
						DateTime dtStart = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
							m_Log.Debug("asnStartTLS InvokeID:" + invoke.invokeID.mValue.ToString() );
						InvokeResult ret = OnInvoke_asnStartTLS(argument, retRes, retErr);
						// InvokeParseResult gets the handler's InvokeResult, this operation's id,
						// the caller's invoke id and both objects; its return value becomes the
						// dispatcher's result.
						result = this.InvokeParseResult(ret, OPID_asnStartTLS, invoke.invokeID, retRes, retErr);
						DateTime dtEnd = DateTime.UtcNow;
						// The elapsed time is the UtcNow difference in milliseconds, fractions
						// included: a start at 10:00:00.1000 and an end at 10:00:00.1425 log as
						// 42.5ms.
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnStartTLS InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						// Each case ends in break and keeps its locals inside braces, which lets
						// every case reuse the names argument, retRes, retErr, ret, dtStart and
						// dtEnd.
						break;
					} 
			            
				case OPID_asnStartMultiUserMode:
					{
						AsnStartMultiUserModeArgument argument = new AsnStartMultiUserModeArgument();
						AsnStartMultiUserModeResult retRes = new AsnStartMultiUserModeResult();
						AsnRequestError retErr = new AsnRequestError();
						argument.Decode(buffer);
						DateTime dtStart = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
							m_Log.Debug("asnStartMultiUserMode InvokeID:" + invoke.invokeID.mValue.ToString() );
						InvokeResult ret = OnInvoke_asnStartMultiUserMode(argument, retRes, retErr);
						result = this.InvokeParseResult(ret, OPID_asnStartMultiUserMode, invoke.invokeID, retRes, retErr);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnStartMultiUserMode InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						break;
					} 
			            
				case OPID_asnCreateUserSession:
					{
						AsnCreateUserSessionArgument argument = new AsnCreateUserSessionArgument();
						AsnCreateUserSessionResult retRes = new AsnCreateUserSessionResult();
						AsnRequestError retErr = new AsnRequestError();
						argument.Decode(buffer);
						DateTime dtStart = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
							m_Log.Debug("asnCreateUserSession InvokeID:" + invoke.invokeID.mValue.ToString() );
						InvokeResult ret = OnInvoke_asnCreateUserSession(argument, retRes, retErr);
						result = this.InvokeParseResult(ret, OPID_asnCreateUserSession, invoke.invokeID, retRes, retErr);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnCreateUserSession InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						break;
					} 
			            
				case OPID_asnDestroyUserSession:
					{
						AsnDestroyUserSessionArgument argument = new AsnDestroyUserSessionArgument();
						AsnDestroyUserSessionResult retRes = new AsnDestroyUserSessionResult();
						AsnRequestError retErr = new AsnRequestError();
						argument.Decode(buffer);
						DateTime dtStart = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
							m_Log.Debug("asnDestroyUserSession InvokeID:" + invoke.invokeID.mValue.ToString() );
						InvokeResult ret = OnInvoke_asnDestroyUserSession(argument, retRes, retErr);
						result = this.InvokeParseResult(ret, OPID_asnDestroyUserSession, invoke.invokeID, retRes, retErr);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnDestroyUserSession InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						break;
					} 
			            
				case OPID_asnRegisterExternalService:
					{
						AsnRegisterExternalServiceArgument argument = new AsnRegisterExternalServiceArgument();
						AsnRegisterExternalServiceResult retRes = new AsnRegisterExternalServiceResult();
						AsnRequestError retErr = new AsnRequestError();
						argument.Decode(buffer);
						DateTime dtStart = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
							m_Log.Debug("asnRegisterExternalService InvokeID:" + invoke.invokeID.mValue.ToString() );
						InvokeResult ret = OnInvoke_asnRegisterExternalService(argument, retRes, retErr);
						result = this.InvokeParseResult(ret, OPID_asnRegisterExternalService, invoke.invokeID, retRes, retErr);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnRegisterExternalService InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						break;
					} 
			            
				case OPID_asnGetExternalServiceProfile:
					{
						AsnGetExternalServiceProfileArgument argument = new AsnGetExternalServiceProfileArgument();
						AsnGetExternalServiceProfileResult retRes = new AsnGetExternalServiceProfileResult();
						AsnRequestError retErr = new AsnRequestError();
						argument.Decode(buffer);
						DateTime dtStart = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
							m_Log.Debug("asnGetExternalServiceProfile InvokeID:" + invoke.invokeID.mValue.ToString() );
						InvokeResult ret = OnInvoke_asnGetExternalServiceProfile(argument, retRes, retErr);
						result = this.InvokeParseResult(ret, OPID_asnGetExternalServiceProfile, invoke.invokeID, retRes, retErr);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnGetExternalServiceProfile InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						break;
					} 
			            
				case OPID_asnRegisterServer:
					{
						AsnRegisterServerArgument argument = new AsnRegisterServerArgument();
						AsnRegisterServerResult retRes = new AsnRegisterServerResult();
						// Register-server is the one request case whose error object is
						// AsnRegisterServerError rather than AsnRequestError; its handler and
						// InvokeParseResult both receive that type.
						AsnRegisterServerError retErr = new AsnRegisterServerError();
						argument.Decode(buffer);
						DateTime dtStart = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
							m_Log.Debug("asnRegisterServer InvokeID:" + invoke.invokeID.mValue.ToString() );
						InvokeResult ret = OnInvoke_asnRegisterServer(argument, retRes, retErr);
						// Since this call compiles with AsnRegisterServerError while the other
						// cases pass AsnRequestError, InvokeParseResult accepts more than one
						// error type.
						result = this.InvokeParseResult(ret, OPID_asnRegisterServer, invoke.invokeID, retRes, retErr);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnRegisterServer InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						break;
					} 
			            
				case OPID_asnWebServiceLogon:
					{
						AsnWebServiceLogonArgument argument = new AsnWebServiceLogonArgument();
						AsnWebServiceLogonResult retRes = new AsnWebServiceLogonResult();
						AsnRequestError retErr = new AsnRequestError();
						argument.Decode(buffer);
						DateTime dtStart = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
							m_Log.Debug("asnWebServiceLogon InvokeID:" + invoke.invokeID.mValue.ToString() );
						InvokeResult ret = OnInvoke_asnWebServiceLogon(argument, retRes, retErr);
						result = this.InvokeParseResult(ret, OPID_asnWebServiceLogon, invoke.invokeID, retRes, retErr);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnWebServiceLogon InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						break;
					} 
			            
				case OPID_asnWebGetIceServers:
					{
						AsnWebGetIceServersArgument argument = new AsnWebGetIceServersArgument();
						AsnWebGetIceServersResult retRes = new AsnWebGetIceServersResult();
						AsnRequestError retErr = new AsnRequestError();
						argument.Decode(buffer);
						DateTime dtStart = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
							m_Log.Debug("asnWebGetIceServers InvokeID:" + invoke.invokeID.mValue.ToString() );
						InvokeResult ret = OnInvoke_asnWebGetIceServers(argument, retRes, retErr);
						result = this.InvokeParseResult(ret, OPID_asnWebGetIceServers, invoke.invokeID, retRes, retErr);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnWebGetIceServers InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						break;
					} 
			            
				case OPID_asnTokenVerify:
					{
						AsnTokenVerifyArgument argument = new AsnTokenVerifyArgument();
						AsnTokenVerifyResult retRes = new AsnTokenVerifyResult();
						AsnRequestError retErr = new AsnRequestError();
						argument.Decode(buffer);
						DateTime dtStart = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
							m_Log.Debug("asnTokenVerify InvokeID:" + invoke.invokeID.mValue.ToString() );
						InvokeResult ret = OnInvoke_asnTokenVerify(argument, retRes, retErr);
						result = this.InvokeParseResult(ret, OPID_asnTokenVerify, invoke.invokeID, retRes, retErr);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnTokenVerify InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						break;
					} 
			            
				case OPID_asnCheckConnection:
					{
						AsnCheckConnectionArgument argument = new AsnCheckConnectionArgument();
						AsnCheckConnectionResult retRes = new AsnCheckConnectionResult();
						AsnRequestError retErr = new AsnRequestError();
						argument.Decode(buffer);
						DateTime dtStart = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
							m_Log.Debug("asnCheckConnection InvokeID:" + invoke.invokeID.mValue.ToString() );
						InvokeResult ret = OnInvoke_asnCheckConnection(argument, retRes, retErr);
						result = this.InvokeParseResult(ret, OPID_asnCheckConnection, invoke.invokeID, retRes, retErr);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnCheckConnection InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						break;
					} 
			            
				case OPID_asnRequestCERToken:
					{
						AsnRequestCERTokenArgument argument = new AsnRequestCERTokenArgument();
						AsnRequestCERTokenResult retRes = new AsnRequestCERTokenResult();
						AsnRequestError retErr = new AsnRequestError();
						argument.Decode(buffer);
						DateTime dtStart = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
							m_Log.Debug("asnRequestCERToken InvokeID:" + invoke.invokeID.mValue.ToString() );
						InvokeResult ret = OnInvoke_asnRequestCERToken(argument, retRes, retErr);
						result = this.InvokeParseResult(ret, OPID_asnRequestCERToken, invoke.invokeID, retRes, retErr);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnRequestCERToken InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						break;
					} 
			            
				// Each request case spells its operation name as text in both debug messages, so
				// renaming an operation means editing those strings as well as the constant and
				// handler name.
				case OPID_asnGetTime:
					{
						AsnGetTimeArgument argument = new AsnGetTimeArgument();
						AsnGetTimeResult retRes = new AsnGetTimeResult();
						AsnRequestError retErr = new AsnRequestError();
						argument.Decode(buffer);
						DateTime dtStart = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
							m_Log.Debug("asnGetTime InvokeID:" + invoke.invokeID.mValue.ToString() );
						InvokeResult ret = OnInvoke_asnGetTime(argument, retRes, retErr);
						result = this.InvokeParseResult(ret, OPID_asnGetTime, invoke.invokeID, retRes, retErr);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnGetTime InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						break;
					} 
			            
				// The management-session create and destroy cases follow the same request shape as
				// the user-session pair above, each with its own result type and the common
				// AsnRequestError.
				case OPID_asnCreateMgmtSession:
					{
						AsnCreateMgmtSessionArgument argument = new AsnCreateMgmtSessionArgument();
						AsnCreateMgmtSessionResult retRes = new AsnCreateMgmtSessionResult();
						AsnRequestError retErr = new AsnRequestError();
						argument.Decode(buffer);
						DateTime dtStart = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
							m_Log.Debug("asnCreateMgmtSession InvokeID:" + invoke.invokeID.mValue.ToString() );
						InvokeResult ret = OnInvoke_asnCreateMgmtSession(argument, retRes, retErr);
						result = this.InvokeParseResult(ret, OPID_asnCreateMgmtSession, invoke.invokeID, retRes, retErr);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnCreateMgmtSession InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						break;
					} 
			            
				case OPID_asnDestroyMgmtSession:
					{
						AsnDestroyMgmtSessionArgument argument = new AsnDestroyMgmtSessionArgument();
						AsnDestroyMgmtSessionResult retRes = new AsnDestroyMgmtSessionResult();
						AsnRequestError retErr = new AsnRequestError();
						argument.Decode(buffer);
						DateTime dtStart = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
							m_Log.Debug("asnDestroyMgmtSession InvokeID:" + invoke.invokeID.mValue.ToString() );
						InvokeResult ret = OnInvoke_asnDestroyMgmtSession(argument, retRes, retErr);
						result = this.InvokeParseResult(ret, OPID_asnDestroyMgmtSession, invoke.invokeID, retRes, retErr);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnDestroyMgmtSession InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						break;
					} 
			            
				case OPID_asnCreateAuthToken:
					{
						AsnCreateAuthTokenArgument argument = new AsnCreateAuthTokenArgument();
						AsnCreateAuthTokenResult retRes = new AsnCreateAuthTokenResult();
						AsnRequestError retErr = new AsnRequestError();
						argument.Decode(buffer);
						DateTime dtStart = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
							m_Log.Debug("asnCreateAuthToken InvokeID:" + invoke.invokeID.mValue.ToString() );
						InvokeResult ret = OnInvoke_asnCreateAuthToken(argument, retRes, retErr);
						result = this.InvokeParseResult(ret, OPID_asnCreateAuthToken, invoke.invokeID, retRes, retErr);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnCreateAuthToken InvokeID:{0} {1}ms",invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						break;
					} 
			            
				// Event cases match numeric literals, build only an argument object and call an
				// OnEvent_ method instead of a handler, so no result or error object exists here
				// and InvokeParseResult is not called.
				case 1702:
					{
						AsnUserSessionDestroyedArgument argument = new AsnUserSessionDestroyedArgument();
						// Here the start time is taken before Decode, unlike in the request cases,
						// so the logged duration includes decoding as well as the event call.
						DateTime dtStart = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug("asnUserSessionDestroyed InvokeID:" + invoke.invokeID.mValue.ToString());
						argument.Decode(buffer);
						// An exception from decoding or from raising the event leaves the
						// dispatcher before result is set, so the caller gets the exception rather
						// than a return value.
						OnEvent_asnUserSessionDestroyed(argument);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnUserSessionDestroyed InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						// 0 is returned for each event case once its event method has returned,
						// replacing the unknown-operation default.
						result = 0;
						break;
					} 
			            
				// The second debug call in this case is not indented under its if but is still
				// that if's body, because an if without braces governs exactly the next statement;
				// a line inserted between them would change which statement is guarded.
				case 1711:
					{
						AsnWebServiceCapabilitiesChangedArgument argument = new AsnWebServiceCapabilitiesChangedArgument();
						DateTime dtStart = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
							m_Log.Debug("asnWebServiceCapabilitiesChanged InvokeID:" + invoke.invokeID.mValue.ToString() );
						argument.Decode(buffer);
						OnEvent_asnWebServiceCapabilitiesChanged(argument);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
						m_Log.Debug(String.Format("asnWebServiceCapabilitiesChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						result = 0;
						break;
					} 
			            
				case 1705:
					{
						AsnWebServiceStatusArgument argument = new AsnWebServiceStatusArgument();
						DateTime dtStart = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug("asnWebServiceStatus InvokeID:" + invoke.invokeID.mValue.ToString());
						argument.Decode(buffer);
						OnEvent_asnWebServiceStatus(argument);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnWebServiceStatus InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						result = 0;
						break;
					} 
			            
				case 1706:
					{
						AsnTransportKeepAliveArgument argument = new AsnTransportKeepAliveArgument();
						DateTime dtStart = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug("asnTransportKeepAlive InvokeID:" + invoke.invokeID.mValue.ToString());
						argument.Decode(buffer);
						OnEvent_asnTransportKeepAlive(argument);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnTransportKeepAlive InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						result = 0;
						break;
					} 
			            
				case 1717:
					{
						AsnUCSCapabilitiesChangedArgument argument = new AsnUCSCapabilitiesChangedArgument();
						DateTime dtStart = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug("asnUCSCapabilitiesChanged InvokeID:" + invoke.invokeID.mValue.ToString());
						argument.Decode(buffer);
						OnEvent_asnUCSCapabilitiesChanged(argument);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnUCSCapabilitiesChanged InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						result = 0;
						break;
					} 
			            
				// In this last case, as in the others, any id that matches no case, even with a
				// valid argument, leaves result at the reject default.
				case 1723:
					{
						AsnMgmtSessionDestroyedArgument argument = new AsnMgmtSessionDestroyedArgument();
						DateTime dtStart = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug("asnMgmtSessionDestroyed InvokeID:" + invoke.invokeID.mValue.ToString());
						argument.Decode(buffer);
						OnEvent_asnMgmtSessionDestroyed(argument);
						DateTime dtEnd = DateTime.UtcNow;
						if (m_Log.IsDebugEnabled)
							m_Log.Debug(String.Format("asnMgmtSessionDestroyed InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds));

						result = 0;
						break;
					} 
			            
			}

			// One return serves every path after the null check, so each case only has to set
			// result and break.
			return result;
		}


		#endregion Invoke dispatcher 
        
		#region Operations Invokation 

		/// <summary>
		/// Each wrapper passes its typed objects and timeout unchanged to AsnInvoke and adds the
		/// operation's id constant, the same constant the dispatcher's case for that operation
		/// matches; the return value is AsnInvoke's own.
		/// </summary>
		public long Invoke_asnStartTLS(AsnStartTLSArgument argument, AsnStartTLSResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnStartTLS);
		}
        
		public long Invoke_asnStartMultiUserMode(AsnStartMultiUserModeArgument argument, AsnStartMultiUserModeResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnStartMultiUserMode);
		}
        
		public long Invoke_asnCreateUserSession(AsnCreateUserSessionArgument argument, AsnCreateUserSessionResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnCreateUserSession);
		}
        
		public long Invoke_asnDestroyUserSession(AsnDestroyUserSessionArgument argument, AsnDestroyUserSessionResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnDestroyUserSession);
		}
        
		public long Invoke_asnRegisterExternalService(AsnRegisterExternalServiceArgument argument, AsnRegisterExternalServiceResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnRegisterExternalService);
		}
        
		public long Invoke_asnGetExternalServiceProfile(AsnGetExternalServiceProfileArgument argument, AsnGetExternalServiceProfileResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnGetExternalServiceProfile);
		}
        
		/// <summary>
		/// This wrapper takes AsnRegisterServerError, matching the error type the dispatcher's
		/// register-server case builds.
		/// </summary>
		public long Invoke_asnRegisterServer(AsnRegisterServerArgument argument, AsnRegisterServerResult result, AsnRegisterServerError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnRegisterServer);
		}
        
		public long Invoke_asnWebServiceLogon(AsnWebServiceLogonArgument argument, AsnWebServiceLogonResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnWebServiceLogon);
		}
        
		public long Invoke_asnWebGetIceServers(AsnWebGetIceServersArgument argument, AsnWebGetIceServersResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnWebGetIceServers);
		}
        
		/// <summary>
		/// A further outgoing operation needs its own wrapper with its own OPID_ constant, and
		/// incoming calls of it need a matching case in the dispatcher.
		/// </summary>
		public long Invoke_asnTokenVerify(AsnTokenVerifyArgument argument, AsnTokenVerifyResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnTokenVerify);
		}

		#endregion Operations Invokation 


	}
	#endregion ENetROSEInterface
}
