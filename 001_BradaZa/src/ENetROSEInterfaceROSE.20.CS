using System;

#pragma warning disable 0162

namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using IxmeRen;
    using System.Diagnostics;

	public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
		#region virtual method
		public long OnInvokeENetUC_ServicesExternalPresenceProviderROSE(InvokePDU invoke)
		{
			long iResult = (long)InvokeResult.ERR_INVALID_PARAMETER;

			int iOperationValue = Int32.Parse(invoke.operationValue.ToString());

			if (invoke.argument == null) return ((long)InvokeResult.ERR_INVALID_PARAMETER);

			byte[] xdata = ((Asn1OctetString)(invoke.argument)).mValue;
										
			Asn1BerDecodeBuffer ValueData = new Asn1BerDecodeBuffer(xdata);
			switch (iOperationValue)
			{
				case OPID_asnExternalServiceProviderAuthentication:
					AsnExternalServiceProviderAuthenticationArgument arg0 = new AsnExternalServiceProviderAuthenticationArgument();
					AsnExternalServiceProviderAuthenticationResult res0 = new AsnExternalServiceProviderAuthenticationResult();
					AsnRequestError err0 = new AsnRequestError();
					arg0.Decode(ValueData);
				
					var d0 = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnExternalServiceProviderAuthentication InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    }

                    SnaccROSEBase.InvokeResult retVal0 = OnInvoke_asnExternalServiceProviderAuthentication(arg0, res0, err0);				
					iResult = InvokeParseResult(retVal0, OPID_asnExternalServiceProviderAuthentication, invoke.invokeID, res0, err0);

                    var d0_= DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnExternalServiceProviderAuthentication InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (d0_ - d0).TotalMilliseconds);
                    }
                    break;
				case OPID_asnTestProvider:
					AsnUpdateSupportedUsersArgument arg1 = new AsnUpdateSupportedUsersArgument();
					AsnUpdateSupportedUsersResult res1 = new AsnUpdateSupportedUsersResult();
					AsnRequestError err1 = new AsnRequestError();
					arg1.Decode(ValueData);
				
					var d1 = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnTestProvider InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    }

                    SnaccROSEBase.InvokeResult retVal1 = OnInvoke_asnTestProvider(arg1, res1, err1);				
					iResult = InvokeParseResult(retVal1, OPID_asnTestProvider, invoke.invokeID, res1, err1);

                    var d1_ = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnTestProvider InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (d1_ - d1).TotalMilliseconds);
                    }
                    break;				
				case OPID_asnUpdateSupportedUsers:
					AsnUpdateSupportedUsersArgument arg2 = new AsnUpdateSupportedUsersArgument();
					AsnUpdateSupportedUsersResult res2 = new AsnUpdateSupportedUsersResult();
					AsnRequestError err2 = new AsnRequestError();
					arg2.Decode(ValueData);
				
					var d2 = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug(("asnUpdateSupportedUsers InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString()));
                    }
  
                    SnaccROSEBase.InvokeResult retVal2 = OnInvoke_asnUpdateSupportedUsers(arg2, res2, err2);				
					iResult = InvokeParseResult(retVal2, OPID_asnUpdateSupportedUsers, invoke.invokeID, res2, err2);

                    var d2_ = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnUpdateSupportedUsers InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (d2_ - d2).TotalMilliseconds);
                    }
                    break;
				case OPID_asnGetExternalPresence:
					AsnGetExternalPresenceArgument arg3 = new AsnGetExternalPresenceArgument();
					AsnGetExternalPresenceResult res3 = new AsnGetExternalPresenceResult();
					AsnRequestError err3 = new AsnRequestError();
					arg3.Decode(ValueData);
				
					var d3 = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnGetExternalPresence InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    }

                    SnaccROSEBase.InvokeResult retVal3 = OnInvoke_asnGetExternalPresence(arg3, res3, err3);				
					iResult = InvokeParseResult(retVal3, OPID_asnGetExternalPresence, invoke.invokeID, res3, err3);

                    var d3_ = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnGetExternalPresence InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (d3_ - d3).TotalMilliseconds);
                    }
                    break;
				
				case OPID_asnGetExternalPresences:
					AsnGetExternalPresencesArgument arg4 = new AsnGetExternalPresencesArgument();
					AsnGetExternalPresencesResult res4 = new AsnGetExternalPresencesResult();
					AsnRequestError err4 = new AsnRequestError();
					arg4.Decode(ValueData);

                    var d4 = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnGetExternalPresences InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    }

                    SnaccROSEBase.InvokeResult retVal4 = OnInvoke_asnGetExternalPresences(arg4, res4, err4);				
					iResult = InvokeParseResult(retVal4, OPID_asnGetExternalPresences, invoke.invokeID, res4, err4);

                    var d4_ = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnGetExternalPresences InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (d4_ - d4).TotalMilliseconds);
                    }
                    break;
                case OPID_asnSetExternalPresence:
					AsnSetExternalPresenceArgument arg5 = new AsnSetExternalPresenceArgument();
					AsnSetExternalPresenceResult res5 = new AsnSetExternalPresenceResult();
					AsnRequestError err5 = new AsnRequestError();
					arg5.Decode(ValueData);

                    var d5= DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnSetExternalPresence InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    }

                    SnaccROSEBase.InvokeResult retVal5 = OnInvoke_asnSetExternalPresence(arg5, res5, err5);				
					iResult = InvokeParseResult(retVal5, OPID_asnSetExternalPresence, invoke.invokeID, res5, err5);

                    var d5_ = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnSetExternalPresence InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (d5_ - d5).TotalMilliseconds);
                    }
                    break;
				
				case OPID_asnSetExternalPresences:
					AsnSetExternalPresencesArgument arg6 = new AsnSetExternalPresencesArgument();
					AsnSetExternalPresencesResult res6 = new AsnSetExternalPresencesResult();
					AsnRequestError err6 = new AsnRequestError();
					arg6.Decode(ValueData);

                    var d6 = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnSetExternalPresences InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    }

                    SnaccROSEBase.InvokeResult retVal6 = OnInvoke_asnSetExternalPresences(arg6, res6, err6);				
					iResult = InvokeParseResult(retVal6, OPID_asnSetExternalPresences, invoke.invokeID, res6, err6);

                    var d6_ = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnSetExternalPresences InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (d6_ - d6).TotalMilliseconds);
                    }
                    break;
				case OPID_asnGetExternalPresencesSettings:
					AsnGetExternalPresencesSettingsArgument arg7 = new AsnGetExternalPresencesSettingsArgument();
					AsnGetExternalPresencesSettingsResult res7 = new AsnGetExternalPresencesSettingsResult();
					AsnRequestError err7 = new AsnRequestError();
					arg7.Decode(ValueData);

                    var d7 = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnGetExternalPresencesSettings InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    }

                    SnaccROSEBase.InvokeResult retVal7 = OnInvoke_asnGetExternalPresencesSettings(arg7, res7, err7);				
					iResult = InvokeParseResult(retVal7, OPID_asnGetExternalPresencesSettings, invoke.invokeID, res7, err7);

                    var d7_ = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnGetExternalPresencesSettings InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (d7_ - d7).TotalMilliseconds);
                    }
                    break;
				case OPID_asnSetExternalPresencesSettings:
					AsnSetExternalPresencesSettingsArgument arg8 = new AsnSetExternalPresencesSettingsArgument();
					AsnSetExternalPresencesSettingsResult res8 = new AsnSetExternalPresencesSettingsResult();
					AsnRequestError err8 = new AsnRequestError();
					arg8.Decode(ValueData);

                    var d8 = DateTime.UtcNow;
					
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnSetExternalPresencesSettings InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    }

                    SnaccROSEBase.InvokeResult retVal8 = OnInvoke_asnSetExternalPresencesSettings(arg8, res8, err8);				
					iResult = InvokeParseResult(retVal8, OPID_asnSetExternalPresencesSettings, invoke.invokeID, res8, err8);

                    var d8_ = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnSetExternalPresencesSettings InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (d8_ - d8).TotalMilliseconds);
                    }
                    break;
				case OPID_asnGetChatGPTSettings:
					AsnGetChatGPTSettingsArgument arg11 = new AsnGetChatGPTSettingsArgument();
					AsnGetChatGPTSettingsResult res11 = new AsnGetChatGPTSettingsResult();
					AsnRequestError err11 = new AsnRequestError();
					arg11.Decode(ValueData);

                    var d11 = DateTime.UtcNow;
					
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnGetChatGPTSettings InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    }

                    SnaccROSEBase.InvokeResult retVal11 = OnInvoke_asnGetChatGPTSettings(arg11, res11, err11);
					iResult = InvokeParseResult(retVal11, OPID_asnGetChatGPTSettings, invoke.invokeID, res11, err11);

                    var d11_ = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnGetChatGPTSettings InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (d11_ - d11).TotalMilliseconds);
                    }
                    break;
				case OPID_asnSetChatGPTSettings:
					AsnSetChatGPTSettingsArgument arg12 = new AsnSetChatGPTSettingsArgument();
					AsnSetChatGPTSettingsResult res12 = new AsnSetChatGPTSettingsResult();
					AsnRequestError err12 = new AsnRequestError();
					arg12.Decode(ValueData);

                    var d12 = DateTime.UtcNow;
					
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnSetChatGPTSettings InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    }

                    SnaccROSEBase.InvokeResult retVal12 = OnInvoke_asnSetChatGPTSettings(arg12, res12, err12);
					iResult = InvokeParseResult(retVal12, OPID_asnSetChatGPTSettings, invoke.invokeID, res12, err12);

                    var d12_ = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnSetChatGPTSettings InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (d12_ - d12).TotalMilliseconds);
                    }
                    break;
				case OPID_asnSetExternalPresenceEvent:
					AsnSetExternalPresenceArgument arg13 = new AsnSetExternalPresenceArgument();

                    var d13 = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnSetExternalPresenceEvent InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    }

                    arg13.Decode(ValueData);
					OnEvent_asnSetExternalPresenceEvent(arg13);

                    var d13_ = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnSetExternalPresenceEvent InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (d13_ - d13).TotalMilliseconds);
                    }

                    iResult = (long)InvokeResult.OK;
					break;
				
				case OPID_asnDoUpdateSupportedUsers:
					AsnDoUpdateSupportedUsersArgument arg14 = new AsnDoUpdateSupportedUsersArgument();

                    var d14 = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnDoUpdateSupportedUsers InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    }

                    arg14.Decode(ValueData);
					OnEvent_asnDoUpdateSupportedUsers(arg14);

                    var d14_ = DateTime.UtcNow;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnDoUpdateSupportedUsers InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (d14_ - d14).TotalMilliseconds);
                    }

                    iResult = (long)InvokeResult.OK;

					break;				
				default:
					break;
			}				

			return (iResult);
		}
		#endregion // virtual method

		#region AsnInvoke
		public long Invoke_asnExternalServiceProviderAuthentication(AsnExternalServiceProviderAuthenticationArgument argument, AsnExternalServiceProviderAuthenticationResult result, AsnRequestError error, int iTimeout)
		{
			return (AsnInvoke(argument, result, error, iTimeout, OPID_asnExternalServiceProviderAuthentication));
		}

		public long Invoke_asnTestProvider(AsnUpdateSupportedUsersArgument argument, AsnUpdateSupportedUsersResult result, AsnRequestError error, int iTimeout)
		{
			return (AsnInvoke(argument, result, error, iTimeout, OPID_asnTestProvider));
		}
		
		public long Invoke_asnUpdateSupportedUsers(AsnUpdateSupportedUsersArgument argument, AsnUpdateSupportedUsersResult result, AsnRequestError error, int iTimeout)
		{
			return (AsnInvoke(argument, result, error, iTimeout, OPID_asnUpdateSupportedUsers));
		}
		
		public long Invoke_asnGetExternalPresence(AsnGetExternalPresenceArgument argument, AsnGetExternalPresenceResult result, AsnRequestError error, int iTimeout)
		{
			return (AsnInvoke(argument, result, error, iTimeout, OPID_asnGetExternalPresence));
		}
		
		public long Invoke_asnGetExternalPresences(AsnGetExternalPresencesArgument argument, AsnGetExternalPresencesResult result, AsnRequestError error, int iTimeout)
		{
			return (AsnInvoke(argument, result, error, iTimeout, OPID_asnGetExternalPresences));
		}
		public long Invoke_asnSetExternalPresence(AsnSetExternalPresenceArgument argument, AsnSetExternalPresenceResult result, AsnRequestError error, int iTimeout)
		{
			return (AsnInvoke(argument, result, error, iTimeout, OPID_asnSetExternalPresence));
		}
		
		public long Invoke_asnSetExternalPresences(AsnSetExternalPresencesArgument argument, AsnSetExternalPresencesResult result, AsnRequestError error, int iTimeout)
		{
			return (AsnInvoke(argument, result, error, iTimeout, OPID_asnSetExternalPresences));
		}
		
		public long Invoke_asnGetExternalPresencesSettings(AsnGetExternalPresencesSettingsArgument argument, AsnGetExternalPresencesSettingsResult result, AsnRequestError error, int iTimeout)
		{
			return (AsnInvoke(argument, result, error, iTimeout, OPID_asnGetExternalPresencesSettings));
		}
		
		public long Invoke_asnSetExternalPresencesSettings(AsnSetExternalPresencesSettingsArgument argument, AsnSetExternalPresencesSettingsResult result, AsnRequestError error, int iTimeout)
		{
			return (AsnInvoke(argument, result, error, iTimeout, OPID_asnSetExternalPresencesSettings));
		}
		
		public long Invoke_asnGetChatGPTSettings(AsnGetChatGPTSettingsArgument argument, AsnGetChatGPTSettingsResult result, AsnRequestError error, int iTimeout)
		{
			return (AsnInvoke(argument, result, error, iTimeout, OPID_asnGetChatGPTSettings));
		}
		
		public long Invoke_asnSetChatGPTSettings(AsnSetChatGPTSettingsArgument argument, AsnSetChatGPTSettingsResult result, AsnRequestError error, int iTimeout)
		{
			return (AsnInvoke(argument, result, error, iTimeout, OPID_asnSetChatGPTSettings));
		}

		#endregion // AsnInvoke

		#region AsnEvent
		
		public long Event_asnSetExternalPresenceEvent(AsnSetExternalPresenceArgument argument)
		{
			return ( AsnEvent(argument, OPID_asnSetExternalPresenceEvent));
		}
		
		public long Event_asnDoUpdateSupportedUsers(AsnDoUpdateSupportedUsersArgument argument)
		{
			return ( AsnEvent(argument, OPID_asnDoUpdateSupportedUsers));
		}

		#endregion // AsnEvent

		#region Virtual On<INVOKE> method
		public virtual InvokeResult OnInvoke_asnExternalServiceProviderAuthentication(AsnExternalServiceProviderAuthenticationArgument argument, AsnExternalServiceProviderAuthenticationResult result, AsnRequestError error)
		{ 
			return (InvokeResult.ERR_NOT_SUPPORTED); 
		}
		
		public virtual InvokeResult OnInvoke_asnTestProvider(AsnUpdateSupportedUsersArgument argument, AsnUpdateSupportedUsersResult result, AsnRequestError error)
		{ 
			return (InvokeResult.ERR_NOT_SUPPORTED); 
		}

		public virtual InvokeResult OnInvoke_asnUpdateSupportedUsers(AsnUpdateSupportedUsersArgument argument, AsnUpdateSupportedUsersResult result, AsnRequestError error)
		{ 
			return (InvokeResult.ERR_NOT_SUPPORTED); 
		}
		
		public virtual InvokeResult OnInvoke_asnGetExternalPresence(AsnGetExternalPresenceArgument argument, AsnGetExternalPresenceResult result, AsnRequestError error)
		{ 
			return (InvokeResult.ERR_NOT_SUPPORTED); 
		}
		
		public virtual InvokeResult OnInvoke_asnGetExternalPresences(AsnGetExternalPresencesArgument argument, AsnGetExternalPresencesResult result, AsnRequestError error)
		{ 
			return (InvokeResult.ERR_NOT_SUPPORTED); 
		}

		public virtual InvokeResult OnInvoke_asnSetExternalPresence(AsnSetExternalPresenceArgument argument, AsnSetExternalPresenceResult result, AsnRequestError error)
		{ 
			return (InvokeResult.ERR_NOT_SUPPORTED); 
		}
		
		public virtual InvokeResult OnInvoke_asnSetExternalPresences(AsnSetExternalPresencesArgument argument, AsnSetExternalPresencesResult result, AsnRequestError error)
		{ 
			return (InvokeResult.ERR_NOT_SUPPORTED); 
		}
		
		public virtual InvokeResult OnInvoke_asnGetExternalPresencesSettings(AsnGetExternalPresencesSettingsArgument argument, AsnGetExternalPresencesSettingsResult result, AsnRequestError error)
		{ 
			return (InvokeResult.ERR_NOT_SUPPORTED); 
		}
		
		public virtual InvokeResult OnInvoke_asnSetExternalPresencesSettings(AsnSetExternalPresencesSettingsArgument argument, AsnSetExternalPresencesSettingsResult result, AsnRequestError error)
		{ 
			return (InvokeResult.ERR_NOT_SUPPORTED); 
		}
		
		public virtual InvokeResult OnInvoke_asnGetChatGPTSettings(AsnGetChatGPTSettingsArgument argument, AsnGetChatGPTSettingsResult result, AsnRequestError error)
		{ 
			return (InvokeResult.ERR_NOT_SUPPORTED); 
		}
		
		public virtual InvokeResult OnInvoke_asnSetChatGPTSettings(AsnSetChatGPTSettingsArgument argument, AsnSetChatGPTSettingsResult result, AsnRequestError error)
		{ 
			return (InvokeResult.ERR_NOT_SUPPORTED); 
		}
		
		#endregion // Virtual On<INVOKE> method



        #region Event asnSetExternalPresenceEvent
        public event asnSetExternalPresenceEvent SetExternalPresenceEvent;
        private void OnEvent_asnSetExternalPresenceEvent(AsnSetExternalPresenceArgument argument)
        {
            asnSetExternalPresenceEvent _SetExternalPresenceEvent = SetExternalPresenceEvent;
            if (_SetExternalPresenceEvent != null)
            {
                foreach (asnSetExternalPresenceEvent handler in _SetExternalPresenceEvent.GetInvocationList())
                {
                    var objTarget = handler.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if ((objTarget != null) && objTarget.InvokeRequired)
                            objTarget.Invoke(handler, new object[] { this, argument });
                        else
                            handler(this, argument);
                    }
                    catch (Exception ex)
                    {
                        SnaccROSEBase.m_Log.ErrorException("OnEvent_asnSetExternalPresenceEvent", ex);
                    }
                }
            }
        }
        #endregion // event asnSetExternalPresenceEvent

        #region Event asnDoUpdateSupportedUsers
        public event asnDoUpdateSupportedUsers DoUpdateSupportedUsers;
        private void OnEvent_asnDoUpdateSupportedUsers(AsnDoUpdateSupportedUsersArgument argument)
        {
            asnDoUpdateSupportedUsers _DoUpdateSupportedUsers = DoUpdateSupportedUsers;
            if (_DoUpdateSupportedUsers != null)
            {
                foreach (asnDoUpdateSupportedUsers handler in _DoUpdateSupportedUsers.GetInvocationList())
                {
                    var objTarget = handler.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if ((objTarget != null) && objTarget.InvokeRequired)
                            objTarget.Invoke(handler, new object[] { this, argument });
                        else
                            handler(this, argument);
                    }
                    catch (Exception ex)
                    {
                        SnaccROSEBase.m_Log.ErrorException("OnEvent_asnDoUpdateSupportedUsers", ex);
                    }
                }
            }
        }
        #endregion // event asnDoUpdateSupportedUsers
	} // public class ENetROSEInterfaceROSE : SnaccROSEBase
} // namespace BradaZa
