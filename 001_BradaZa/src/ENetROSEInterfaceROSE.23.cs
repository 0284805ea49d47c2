/*
 * Dispatches one incoming remote-operation invoke PDU: it reads the numeric operation value, turns
 * the PDU's octet-string argument into a BER decode buffer, and switches on the value to pick the
 * matching argument type. For request operations it decodes the argument and passes it, with fresh
 * result and error objects, to an OnInvoke_ handler. It then hands the handler's InvokeResult to
 * the base class's InvokeParseResult, whose return value becomes this method's result. For event
 * operations, matched by literal numbers, it decodes the argument, calls an OnEvent_ handler and
 * returns 0 without building any result or error object. An operation no case matches, or an
 * invoke with no argument, returns the initial 256; each case logs its invoke id and elapsed
 * milliseconds only when debug logging is on.
 */
using System;
namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : IxmeRen.SnaccROSEBase
    {
        #region  Invoke"
        //送信側主導で送信  
        public long OnInvokeENetUC_TransportROSE(IxmeRen.InvokePDU invoke)
        {
            // 256 is the fallback result: it is returned unchanged when the argument is null or
            // when no case matches the operation value. Only the request cases (via
            // InvokeParseResult) and the event cases (set to 0) overwrite it.
            long ret = 256L;

            // The operation value is read through its string form, so int.Parse throws
            // FormatException if that text is not a plain integer and OverflowException if it is
            // outside the int range. Either exception leaves the method before any case runs.
            int operationValue = int.Parse(invoke.operationValue.ToString());

            // The null check comes after the operation value is parsed, so a bad operation value
            // still throws even when there is no argument. With a null argument, no handler runs
            // for any operation, events included, and the caller gets 256.
            if (invoke.argument == null) return ret;
            // The argument is cast to Asn1OctetString, so a non-null argument of another type
            // throws InvalidCastException here. Its mValue bytes become the single decode buffer
            // that whichever case runs reads its argument from.
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer decodeBuffer = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer(((Com.Garlabex.Asn1.Runtime.Asn1OctetString)invoke.argument).mValue);

             
            // Case order has no effect on dispatch, since C# requires every case label to be
            // distinct. The named OPID_ constants select request handlers, and the hexadecimal
            // literals select event handlers.
            switch (operationValue)
            {

                // INVOKE:1103--------------------------------------------------
                #region CaseDef
                case OPID_asnStartTLS:
                      {
                          // The argument, result and error objects are created fresh for every
                          // invoke, so nothing carries over between calls. The handler fills
                          // result or error, and InvokeParseResult reads whichever one the
                          // returned InvokeResult selects.
                          AsnStartTLSArgument reqRec = new AsnStartTLSArgument();
                          AsnStartTLSResult        result = new AsnStartTLSResult();
                          AsnRequestError error = new AsnRequestError();
                          // Decoding runs before dtStart is taken, so in the request cases the
                          // logged time covers only the handler and InvokeParseResult, not the
                          // decode.
                          reqRec.Decode(decodeBuffer);
                          DateTime dtStart = DateTime.UtcNow;

                        {
                            // The invokeID is cast to Asn1Integer only inside the IsDebugEnabled
                            // guard, so that cast and the string building cost nothing when debug
                            // logging is off.
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnStartTLS InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }
                            // The handler receives the decoded argument plus the empty result and
                            // error objects. Its InvokeResult tells the base class which of the
                            // two it filled.
                            IxmeRen.SnaccROSEBase.InvokeResult res = OnInvoke_asnStartTLS(reqRec, result, error);
                            // InvokeParseResult gets the same constant as the case label and the
                            // peer's invokeID, so the outcome it builds is tied to both. Its
                            // return value replaces the 256 default.
                            ret = base.InvokeParseResult(res, OPID_asnStartTLS, invoke.invokeID, result, error);
                        }

                          DateTime dtEnd=DateTime.UtcNow;
                          // The elapsed time is the difference of two DateTime.UtcNow readings;
                          // for example, a start of 12.000 s and an end of 12.025 s logs 25ms. If
                          // the handler throws, this line is never reached, because the method has
                          // no try block.
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnStartTLS InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                    }
				    break;
                // INVOKE:1703--------------------------------------------------
                case OPID_asnStartMultiUserMode:
                      {
                          // This case follows the same steps as the asnStartTLS case: decode,
                          // time, call OnInvoke_asnStartMultiUserMode, then pass its outcome to
                          // InvokeParseResult.
                          AsnStartMultiUserModeArgument reqRec = new AsnStartMultiUserModeArgument();
                          AsnStartMultiUserModeResult        result = new AsnStartMultiUserModeResult();
                          AsnRequestError error = new AsnRequestError();
                          reqRec.Decode(decodeBuffer);
                          DateTime dtStart = DateTime.UtcNow;

                        {
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnStartMultiUserMode InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }
                            // As in every request case, the handler must fill result or error to
                            // match the InvokeResult it returns, because InvokeParseResult decides
                            // from that value which object to use.
                            IxmeRen.SnaccROSEBase.InvokeResult res = OnInvoke_asnStartMultiUserMode(reqRec, result, error);
                            ret = base.InvokeParseResult(res, OPID_asnStartMultiUserMode, invoke.invokeID, result, error);
                        }

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnStartMultiUserMode InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                    }
				    break;
                // INVOKE:1700--------------------------------------------------
                case OPID_asnCreateUserSession:
                      {
                          // Request case with the shared pattern; only the argument, result and
                          // handler types and the operation constant differ from the cases above.
                          AsnCreateUserSessionArgument reqRec = new AsnCreateUserSessionArgument();
                          AsnCreateUserSessionResult        result = new AsnCreateUserSessionResult();
                          AsnRequestError error = new AsnRequestError();
                          reqRec.Decode(decodeBuffer);
                          DateTime dtStart = DateTime.UtcNow;

                        {
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnCreateUserSession InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }
                            // The result object passed here starts empty each time. Anything the
                            // handler leaves unset stays at the object's default when
                            // InvokeParseResult reads it.
                            IxmeRen.SnaccROSEBase.InvokeResult res = OnInvoke_asnCreateUserSession(reqRec, result, error);
                            ret = base.InvokeParseResult(res, OPID_asnCreateUserSession, invoke.invokeID, result, error);
                        }

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnCreateUserSession InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                    }
				    break;
                // INVOKE:1701--------------------------------------------------
                case OPID_asnDestroyUserSession:
                      {
                          // Request case with the shared pattern, dispatched to
                          // OnInvoke_asnDestroyUserSession.
                          AsnDestroyUserSessionArgument reqRec = new AsnDestroyUserSessionArgument();
                          AsnDestroyUserSessionResult        result = new AsnDestroyUserSessionResult();
                          AsnRequestError error = new AsnRequestError();
                          reqRec.Decode(decodeBuffer);
                          DateTime dtStart = DateTime.UtcNow;

                        {
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnDestroyUserSession InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }
                            IxmeRen.SnaccROSEBase.InvokeResult res = OnInvoke_asnDestroyUserSession(reqRec, result, error);
                            ret = base.InvokeParseResult(res, OPID_asnDestroyUserSession, invoke.invokeID, result, error);
                        }

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnDestroyUserSession InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                    }
				    break;
                // INVOKE:1707--------------------------------------------------
                case OPID_asnRegisterExternalService:
                      {
                          // Request case with the shared pattern; the decode still happens before
                          // the timer starts.
                          AsnRegisterExternalServiceArgument reqRec = new AsnRegisterExternalServiceArgument();
                          AsnRegisterExternalServiceResult        result = new AsnRegisterExternalServiceResult();
                          AsnRequestError error = new AsnRequestError();
                          reqRec.Decode(decodeBuffer);
                          DateTime dtStart = DateTime.UtcNow;

                        {
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnRegisterExternalService InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }
                            IxmeRen.SnaccROSEBase.InvokeResult res = OnInvoke_asnRegisterExternalService(reqRec, result, error);
                            ret = base.InvokeParseResult(res, OPID_asnRegisterExternalService, invoke.invokeID, result, error);
                        }

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnRegisterExternalService InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                    }
				    break;
                // INVOKE:1708--------------------------------------------------
                case OPID_asnGetExternalServiceProfile:
                      {
                          // Request case with the shared pattern, dispatched to
                          // OnInvoke_asnGetExternalServiceProfile.
                          AsnGetExternalServiceProfileArgument reqRec = new AsnGetExternalServiceProfileArgument();
                          AsnGetExternalServiceProfileResult        result = new AsnGetExternalServiceProfileResult();
                          AsnRequestError error = new AsnRequestError();
                          reqRec.Decode(decodeBuffer);
                          DateTime dtStart = DateTime.UtcNow;

                        {
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnGetExternalServiceProfile InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }
                            IxmeRen.SnaccROSEBase.InvokeResult res = OnInvoke_asnGetExternalServiceProfile(reqRec, result, error);
                            ret = base.InvokeParseResult(res, OPID_asnGetExternalServiceProfile, invoke.invokeID, result, error);
                        }

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnGetExternalServiceProfile InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                    }
				    break;
                // INVOKE:1710--------------------------------------------------
                case OPID_asnRegisterServer:
                      {
                          AsnRegisterServerArgument reqRec = new AsnRegisterServerArgument();
                          AsnRegisterServerResult        result = new AsnRegisterServerResult();
                          // This is the only case here whose error object is
                          // AsnRegisterServerError instead of AsnRequestError. The handler and
                          // InvokeParseResult therefore receive that type for this operation.
                          AsnRegisterServerError error = new AsnRegisterServerError();
                          reqRec.Decode(decodeBuffer);
                          DateTime dtStart = DateTime.UtcNow;

                        {
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnRegisterServer InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }
                            // The handler receives the specific AsnRegisterServerError, so
                            // changing the error type here also requires matching the
                            // OnInvoke_asnRegisterServer signature.
                            IxmeRen.SnaccROSEBase.InvokeResult res = OnInvoke_asnRegisterServer(reqRec, result, error);
                            ret = base.InvokeParseResult(res, OPID_asnRegisterServer, invoke.invokeID, result, error);
                        }

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnRegisterServer InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                    }
				    break;
                // INVOKE:1712--------------------------------------------------
                case OPID_asnWebServiceLogon:
                      {
                          // Request case with the shared pattern, dispatched to
                          // OnInvoke_asnWebServiceLogon.
                          AsnWebServiceLogonArgument reqRec = new AsnWebServiceLogonArgument();
                          AsnWebServiceLogonResult        result = new AsnWebServiceLogonResult();
                          AsnRequestError error = new AsnRequestError();
                          reqRec.Decode(decodeBuffer);
                          DateTime dtStart = DateTime.UtcNow;

                        {
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnWebServiceLogon InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }
                            IxmeRen.SnaccROSEBase.InvokeResult res = OnInvoke_asnWebServiceLogon(reqRec, result, error);
                            ret = base.InvokeParseResult(res, OPID_asnWebServiceLogon, invoke.invokeID, result, error);
                        }

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnWebServiceLogon InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                    }
				    break;
                // INVOKE:1709--------------------------------------------------
                case OPID_asnWebGetIceServers:
                      {
                          // The case for 1709 comes after the one for 1712; as noted at the
                          // switch, that order does not affect which case runs.
                          AsnWebGetIceServersArgument reqRec = new AsnWebGetIceServersArgument();
                          AsnWebGetIceServersResult        result = new AsnWebGetIceServersResult();
                          AsnRequestError error = new AsnRequestError();
                          reqRec.Decode(decodeBuffer);
                          DateTime dtStart = DateTime.UtcNow;

                        {
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnWebGetIceServers InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }
                            IxmeRen.SnaccROSEBase.InvokeResult res = OnInvoke_asnWebGetIceServers(reqRec, result, error);
                            ret = base.InvokeParseResult(res, OPID_asnWebGetIceServers, invoke.invokeID, result, error);
                        }

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnWebGetIceServers InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                    }
				    break;
                // INVOKE:1713--------------------------------------------------
                case OPID_asnTokenVerify:
                      {
                          // Request case with the shared pattern, dispatched to
                          // OnInvoke_asnTokenVerify.
                          AsnTokenVerifyArgument reqRec = new AsnTokenVerifyArgument();
                          AsnTokenVerifyResult        result = new AsnTokenVerifyResult();
                          AsnRequestError error = new AsnRequestError();
                          reqRec.Decode(decodeBuffer);
                          DateTime dtStart = DateTime.UtcNow;

                        {
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnTokenVerify InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }
                            IxmeRen.SnaccROSEBase.InvokeResult res = OnInvoke_asnTokenVerify(reqRec, result, error);
                            ret = base.InvokeParseResult(res, OPID_asnTokenVerify, invoke.invokeID, result, error);
                        }

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnTokenVerify InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                    }
				    break;
                // INVOKE:1714--------------------------------------------------
                case OPID_asnCheckConnection:
                      {
                          // Request case with the shared pattern, dispatched to
                          // OnInvoke_asnCheckConnection.
                          AsnCheckConnectionArgument reqRec = new AsnCheckConnectionArgument();
                          AsnCheckConnectionResult        result = new AsnCheckConnectionResult();
                          AsnRequestError error = new AsnRequestError();
                          reqRec.Decode(decodeBuffer);
                          DateTime dtStart = DateTime.UtcNow;

                        {
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnCheckConnection InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }
                            IxmeRen.SnaccROSEBase.InvokeResult res = OnInvoke_asnCheckConnection(reqRec, result, error);
                            ret = base.InvokeParseResult(res, OPID_asnCheckConnection, invoke.invokeID, result, error);
                        }

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnCheckConnection InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                    }
				    break;
                // INVOKE:1715--------------------------------------------------
                case OPID_asnRequestCERToken:
                      {
                          // Request case with the shared pattern, dispatched to
                          // OnInvoke_asnRequestCERToken.
                          AsnRequestCERTokenArgument reqRec = new AsnRequestCERTokenArgument();
                          AsnRequestCERTokenResult        result = new AsnRequestCERTokenResult();
                          AsnRequestError error = new AsnRequestError();
                          reqRec.Decode(decodeBuffer);
                          DateTime dtStart = DateTime.UtcNow;

                        {
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnRequestCERToken InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }
                            IxmeRen.SnaccROSEBase.InvokeResult res = OnInvoke_asnRequestCERToken(reqRec, result, error);
                            ret = base.InvokeParseResult(res, OPID_asnRequestCERToken, invoke.invokeID, result, error);
                        }

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnRequestCERToken InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                    }
				    break;
                // INVOKE:1716--------------------------------------------------
                case OPID_asnGetTime:
                      {
                          // Request case with the shared pattern, dispatched to
                          // OnInvoke_asnGetTime; the logged milliseconds exclude its decode.
                          AsnGetTimeArgument reqRec = new AsnGetTimeArgument();
                          AsnGetTimeResult        result = new AsnGetTimeResult();
                          AsnRequestError error = new AsnRequestError();
                          reqRec.Decode(decodeBuffer);
                          DateTime dtStart = DateTime.UtcNow;

                        {
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnGetTime InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }
                            IxmeRen.SnaccROSEBase.InvokeResult res = OnInvoke_asnGetTime(reqRec, result, error);
                            ret = base.InvokeParseResult(res, OPID_asnGetTime, invoke.invokeID, result, error);
                        }

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnGetTime InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                    }
				    break;
                // INVOKE:1721--------------------------------------------------
                case OPID_asnCreateMgmtSession:
                      {
                          // Request case with the shared pattern, dispatched to
                          // OnInvoke_asnCreateMgmtSession.
                          AsnCreateMgmtSessionArgument reqRec = new AsnCreateMgmtSessionArgument();
                          AsnCreateMgmtSessionResult        result = new AsnCreateMgmtSessionResult();
                          AsnRequestError error = new AsnRequestError();
                          reqRec.Decode(decodeBuffer);
                          DateTime dtStart = DateTime.UtcNow;

                        {
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnCreateMgmtSession InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }
                            IxmeRen.SnaccROSEBase.InvokeResult res = OnInvoke_asnCreateMgmtSession(reqRec, result, error);
                            ret = base.InvokeParseResult(res, OPID_asnCreateMgmtSession, invoke.invokeID, result, error);
                        }

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnCreateMgmtSession InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                    }
				    break;
                // INVOKE:1722--------------------------------------------------
                case OPID_asnDestroyMgmtSession:
                      {
                          // Request case with the shared pattern, dispatched to
                          // OnInvoke_asnDestroyMgmtSession.
                          AsnDestroyMgmtSessionArgument reqRec = new AsnDestroyMgmtSessionArgument();
                          AsnDestroyMgmtSessionResult        result = new AsnDestroyMgmtSessionResult();
                          AsnRequestError error = new AsnRequestError();
                          reqRec.Decode(decodeBuffer);
                          DateTime dtStart = DateTime.UtcNow;

                        {
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnDestroyMgmtSession InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }
                            IxmeRen.SnaccROSEBase.InvokeResult res = OnInvoke_asnDestroyMgmtSession(reqRec, result, error);
                            ret = base.InvokeParseResult(res, OPID_asnDestroyMgmtSession, invoke.invokeID, result, error);
                        }

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnDestroyMgmtSession InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                    }
				    break;
                // INVOKE:1724--------------------------------------------------
                case OPID_asnCreateAuthToken:
                      {
                          // This is the last request case; like the others, it hands its outcome
                          // to InvokeParseResult.
                          AsnCreateAuthTokenArgument reqRec = new AsnCreateAuthTokenArgument();
                          AsnCreateAuthTokenResult        result = new AsnCreateAuthTokenResult();
                          AsnRequestError error = new AsnRequestError();
                          reqRec.Decode(decodeBuffer);
                          DateTime dtStart = DateTime.UtcNow;

                        {
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnCreateAuthToken InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }
                            IxmeRen.SnaccROSEBase.InvokeResult res = OnInvoke_asnCreateAuthToken(reqRec, result, error);
                            ret = base.InvokeParseResult(res, OPID_asnCreateAuthToken, invoke.invokeID, result, error);
                        }

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnCreateAuthToken InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                    }
				    break;
                // INVOKE:1702--------------------------------------------------
                case 0x6A6:
                      {
                          // The literal 0x6A6 equals 1702 (6×256 + 10×16 + 6), the number in the
                          // comment above. Event cases create only an argument object, with no
                          // result or error.
                          AsnUserSessionDestroyedArgument reqRec = new AsnUserSessionDestroyedArgument();
                          // In the event cases the timer starts before Decode, so the logged
                          // milliseconds include decoding. The request cases do not include it.
                          DateTime dtStart = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUserSessionDestroyed InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }

                              reqRec.Decode(decodeBuffer);
                              // Only the decoded argument is passed to the handler, and nothing it
                              // produces feeds into ret.
                              OnEvent_asnUserSessionDestroyed(reqRec);

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUserSessionDestroyed InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                        // ret becomes 0 only after Decode and the handler both return. An
                        // exception from either leaves the method without reaching this line.
                        ret = 0L;
                    }
				    break;
                // INVOKE:1711--------------------------------------------------
                case 0x6AF:
                      {
                          // The literal 0x6AF equals 1711 (1536 + 160 + 15). The steps match the
                          // other event cases: decode, OnEvent_ handler, then ret set to 0.
                          AsnWebServiceCapabilitiesChangedArgument reqRec = new AsnWebServiceCapabilitiesChangedArgument();
                          DateTime dtStart = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnWebServiceCapabilitiesChanged InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }

                              reqRec.Decode(decodeBuffer);
                              OnEvent_asnWebServiceCapabilitiesChanged(reqRec);

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnWebServiceCapabilitiesChanged InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                        ret = 0L;
                    }
				    break;
                // INVOKE:1705--------------------------------------------------
                case 0x6A9:
                      {
                          // The literal 0x6A9 equals 1705 (1536 + 160 + 9); this is an event case,
                          // so no result or error object is built.
                          AsnWebServiceStatusArgument reqRec = new AsnWebServiceStatusArgument();
                          DateTime dtStart = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnWebServiceStatus InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }

                            reqRec.Decode(decodeBuffer);
                            OnEvent_asnWebServiceStatus(reqRec);

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnWebServiceStatus InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                            ret = 0L;
                    }
				    break;
                // INVOKE:1706--------------------------------------------------
                case 0x6AA:
                      {
                          // The literal 0x6AA equals 1706 (1536 + 160 + 10); this event case is
                          // dispatched to OnEvent_asnTransportKeepAlive.
                          AsnTransportKeepAliveArgument reqRec = new AsnTransportKeepAliveArgument();
                          DateTime dtStart = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnTransportKeepAlive InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }

                              reqRec.Decode(decodeBuffer);
                              OnEvent_asnTransportKeepAlive(reqRec);

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnTransportKeepAlive InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                        ret = 0L;
                    }
				    break;
                // INVOKE:1717--------------------------------------------------
                case 0x6B5:
                      {
                          // The literal 0x6B5 equals 1717 (1536 + 176 + 5); this event case is
                          // dispatched to OnEvent_asnUCSCapabilitiesChanged.
                          AsnUCSCapabilitiesChangedArgument reqRec = new AsnUCSCapabilitiesChangedArgument();
                          DateTime dtStart = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUCSCapabilitiesChanged InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }

                              reqRec.Decode(decodeBuffer);
                              OnEvent_asnUCSCapabilitiesChanged(reqRec);

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnUCSCapabilitiesChanged InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                        ret = 0L;
                    }
				    break;
                // INVOKE:1723--------------------------------------------------
                case 0x6BB:
                      {
                          // The literal 0x6BB equals 1723 (1536 + 176 + 11); this event case is
                          // dispatched to OnEvent_asnMgmtSessionDestroyed.
                          AsnMgmtSessionDestroyedArgument reqRec = new AsnMgmtSessionDestroyedArgument();
                          DateTime dtStart = DateTime.UtcNow;
                            if (m_Log.IsDebugEnabled) { m_Log.Debug("asnMgmtSessionDestroyed InvokeID:" + ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString()); }

                            reqRec.Decode(decodeBuffer);
                            OnEvent_asnMgmtSessionDestroyed(reqRec);

                          DateTime dtEnd=DateTime.UtcNow;
                          if (m_Log.IsDebugEnabled) { m_Log.Debug("asnMgmtSessionDestroyed InvokeID:{0} {1}ms", ((Com.Garlabex.Asn1.Runtime.Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd-dtStart).TotalMilliseconds ); }
                            ret = 0L;
                    }
				    break;
#endregion CaseDef

            }
            // The return value has three possible sources: InvokeParseResult's value for request
            // operations, 0 for event operations, or the untouched 256 for a null argument or an
            // unmatched operation.
            return ret;
        }
        #endregion  INVOKE"
    }

}
