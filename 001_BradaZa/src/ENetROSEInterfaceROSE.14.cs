/*
 * Dispatches one incoming ROSE invoke PDU by its numeric operation value. The argument octets are
 * wrapped in a BER decode buffer and decoded into that operation's argument type, then passed to
 * the matching OnInvoke_ or OnEvent_ method. For request operations, fresh result and
 * AsnRequestError objects go to the handler. After it runs, they go with the operation's OPID
 * constant and the invoke ID into InvokeParseResult, whose Int64 becomes the return value.
 * Notification operations only call their OnEvent_ method and return 0. A missing argument, an
 * unlisted operation value and the listed empty cases all return the initial 256.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using NLog;
using IxmeRen;

namespace BradaZa
{
    /// <summary>
    /// 介面內部類別
    /// </summary>
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        /// <summary>
        /// Returns 256 when nothing was processed, 0 after an event handler, or whatever
        /// InvokeParseResult yields for a request. The operation value is formatted with ToString
        /// and parsed with Int32.Parse, so non-integer text throws FormatException and a value
        /// outside Int32 range throws OverflowException; neither is caught. The null-argument check
        /// runs before the switch, so even an event operation with no argument returns 256 and its
        /// handler is not called. The argument is cast to Asn1OctetString without a check, so any
        /// other type raises InvalidCastException here.
        /// </summary>
        public Int64 OnInvokeENetUC_CTIROSE(IxmeRen.InvokePDU invoke)
        {
            //  處理完成回傳值
            Int64 resultbuffer = 256;
            // 處理Operation,判斷是哪個建構直
            Int32 opValue = (Int32)(Int32.Parse(invoke.operationValue.ToString()));
            // 無參數傳入
            if (invoke.argument == null) return resultbuffer;
            // Decode Arguments
            Asn1BerDecodeBuffer iBdb = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer(((Asn1OctetString)invoke.argument).mValue);
            // Cases are matched by value, so their order in the text has no effect. That order has
            // 1260 before 1202, 600 near the end and event 1253 after the 1280s. All switch
            // sections share one declaration space, so each per-case argument, result and error
            // local carries the operation's name to stay unique. The timing variables and result
            // sit in inner braces, so every case can reuse the names dtBefore, dtAfter and result.
            // There is no default section, so an unlisted value leaves resultbuffer at 256.
            switch (opValue)
            {
                // caseOPINTERVAL_asnCtiEnumPhoneLines
                case 1260:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiEnumPhoneLinesArgument asnCtiEnumPhoneLinesArgument = new AsnCtiEnumPhoneLinesArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiEnumPhoneLinesResult asnCtiEnumPhoneLinesResult = new AsnCtiEnumPhoneLinesResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiEnumPhoneLinesRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiEnumPhoneLinesArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // The start time is taken after the argument was decoded and whether or
                        // not debug logging is on. The logged milliseconds therefore cover only
                        // the enum-phone-lines handler and InvokeParseResult.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        // Assigned only inside the closing debug block, and read only there as
                        // well. That keeps C# definite assignment satisfied without an initial
                        // value.
                        DateTime dtAfter;
                        // The IsDebugEnabled guard keeps the string concatenation and the invoke
                        // ID lookup from running when debug output is off.
                        if (m_Log.IsDebugEnabled)
                        {
                            // The invoke ID is read with an as cast to Asn1Integer and its mValue
                            // printed. With debugging disabled, this method never reads the invoke
                            // ID as an integer at all.
                            m_Log.Debug("asnCtiEnumPhoneLines InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // The handler receives the decoded argument plus the untouched result and
                        // error objects. The same two objects are passed on below, so whatever the
                        // handler sets on them is what InvokeParseResult sees.
                        InvokeResult result = OnInvoke_asnCtiEnumPhoneLines(asnCtiEnumPhoneLinesArgument, asnCtiEnumPhoneLinesResult, asnCtiEnumPhoneLinesRequestError);
                        // InvokeParseResult gets the handler's InvokeResult, this operation's OPID
                        // constant, the original invoke ID object and both candidate payloads. Its
                        // return value replaces the initial 256.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiEnumPhoneLines, invoke.invokeID, asnCtiEnumPhoneLinesResult, asnCtiEnumPhoneLinesRequestError);

                        // This check is separate from the opening one, so a log-level change while
                        // the handler runs decides on its own whether the elapsed time is written.
                        if (m_Log.IsDebugEnabled)
                        {
                            // The end time is read only here, so with debugging off a request
                            // costs one clock reading, not two.
                            dtAfter = System.DateTime.UtcNow;
                            // Elapsed time is the TimeSpan between two UtcNow readings, shown in
                            // milliseconds. For example, 12:00:00.100 and 12:00:00.137 log
                            // "asnCtiEnumPhoneLines InvokeID:5 37ms" for invoke ID 5. Using UTC
                            // keeps a daylight-saving shift out of the difference.
                            m_Log.Debug("asnCtiEnumPhoneLines InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiSnapshotPhoneLine
                case 1261:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiSnapshotPhoneLineArgument asnCtiSnapshotPhoneLineArgument = new AsnCtiSnapshotPhoneLineArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiSnapshotPhoneLineResult asnCtiSnapshotPhoneLineResult = new AsnCtiSnapshotPhoneLineResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiSnapshotPhoneLineRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiSnapshotPhoneLineArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // As in every request case, decoding of the snapshot argument already
                        // happened above, so this timer measures only the handler and reply
                        // building.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // The opening line has no elapsed figure. If the handler throws, this
                            // is the only trace of the call in the debug log.
                            m_Log.Debug("asnCtiSnapshotPhoneLine InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // No try/catch surrounds this call, so an exception from the snapshot
                        // handler skips InvokeParseResult and the closing log and leaves the
                        // method.
                        InvokeResult result = OnInvoke_asnCtiSnapshotPhoneLine(asnCtiSnapshotPhoneLineArgument, asnCtiSnapshotPhoneLineResult, asnCtiSnapshotPhoneLineRequestError);
                        // OPID_asnCtiSnapshotPhoneLine, not the case value 1261, is what is passed
                        // on. How the two relate is not fixed by anything in this method.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiSnapshotPhoneLine, invoke.invokeID, asnCtiSnapshotPhoneLineResult, asnCtiSnapshotPhoneLineRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // TotalMilliseconds is a double, so sub-millisecond parts are printed
                            // too, e.g. 0.5 for half a millisecond.
                            m_Log.Debug("asnCtiSnapshotPhoneLine InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiLineMonitorStart
                case 1262:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiLineMonitorStartArgument asnCtiLineMonitorStartArgument = new AsnCtiLineMonitorStartArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiLineMonitorStartResult asnCtiLineMonitorStartResult = new AsnCtiLineMonitorStartResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiLineMonitorStartRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiLineMonitorStartArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer start for the monitor-start request. It brackets the handler call
                        // and InvokeParseResult but not the Decode call above it.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for this request; it pairs with the closing line
                            // that carries the elapsed time.
                            m_Log.Debug("asnCtiLineMonitorStart InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // The monitor-start handler works on objects created fresh for this one
                        // call. Nothing from earlier invokes is reused across calls here.
                        InvokeResult result = OnInvoke_asnCtiLineMonitorStart(asnCtiLineMonitorStartArgument, asnCtiLineMonitorStartResult, asnCtiLineMonitorStartRequestError);
                        // The AsnRequestError object is offered to InvokeParseResult together with
                        // the result, and it is the same type for every request case.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiLineMonitorStart, invoke.invokeID, asnCtiLineMonitorStartResult, asnCtiLineMonitorStartRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Logged under the same name as the opening line, so both lines for
                            // one invoke ID can be matched in the log.
                            m_Log.Debug("asnCtiLineMonitorStart InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiLineMonitorStop
                case 1263:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiLineMonitorStopArgument asnCtiLineMonitorStopArgument = new AsnCtiLineMonitorStopArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiLineMonitorStopResult asnCtiLineMonitorStopResult = new AsnCtiLineMonitorStopResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiLineMonitorStopRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiLineMonitorStopArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Start of timing for monitor-stop. Because it follows Decode, a slow or
                        // failing decode never shows up in the elapsed figure.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // The invoke ID lookup is repeated in each debug line rather than
                            // stored, so it happens only when logging is on.
                            m_Log.Debug("asnCtiLineMonitorStop InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // The monitor-stop handler is handed three objects. Its InvokeResult
                        // return is the only value the switch itself receives from it.
                        InvokeResult result = OnInvoke_asnCtiLineMonitorStop(asnCtiLineMonitorStopArgument, asnCtiLineMonitorStopResult, asnCtiLineMonitorStopRequestError);
                        // Assignment here is the last write to resultbuffer on this path. The
                        // break below then leads straight to the return.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiLineMonitorStop, invoke.invokeID, asnCtiLineMonitorStopResult, asnCtiLineMonitorStopRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // The format placeholders {0} and {1} are filled by NLog from the
                            // invoke ID string and the elapsed milliseconds.
                            m_Log.Debug("asnCtiLineMonitorStop InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiLineSetDoNotDisturb
                case 1264:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiLineSetDoNotDisturbArgument asnCtiLineSetDoNotDisturbArgument = new AsnCtiLineSetDoNotDisturbArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiLineSetDoNotDisturbResult asnCtiLineSetDoNotDisturbResult = new AsnCtiLineSetDoNotDisturbResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiLineSetDoNotDisturbRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiLineSetDoNotDisturbArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the do-not-disturb request, started after its argument was
                        // read from iBdb.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // This line is built by string concatenation, while the closing one
                            // uses NLog placeholders; both run only under the guard.
                            m_Log.Debug("asnCtiLineSetDoNotDisturb InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // The handler sees the decoded do-not-disturb argument. Any failure it
                        // reports is expected to come back through its InvokeResult and the error
                        // object.
                        InvokeResult result = OnInvoke_asnCtiLineSetDoNotDisturb(asnCtiLineSetDoNotDisturbArgument, asnCtiLineSetDoNotDisturbResult, asnCtiLineSetDoNotDisturbRequestError);
                        // The returned Int64 is not inspected here. It is simply what this method
                        // hands back to its caller.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiLineSetDoNotDisturb, invoke.invokeID, asnCtiLineSetDoNotDisturbResult, asnCtiLineSetDoNotDisturbRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Elapsed milliseconds for the do-not-disturb request, printed next to
                            // its invoke ID.
                            m_Log.Debug("asnCtiLineSetDoNotDisturb InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiLineSetRemoteOffice
                case 1273:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiLineSetRemoteOfficeArgument asnCtiLineSetRemoteOfficeArgument = new AsnCtiLineSetRemoteOfficeArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiLineSetRemoteOfficeResult asnCtiLineSetRemoteOfficeResult = new AsnCtiLineSetRemoteOfficeResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiLineSetRemoteOfficeRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiLineSetRemoteOfficeArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the remote-office request (case 1273). It sits in its own
                        // block, so the dtBefore name does not clash with other cases.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Entry marker, written only at debug level.
                            m_Log.Debug("asnCtiLineSetRemoteOffice InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // The remote-office argument was filled by Decode from the same shared
                        // buffer that every case reads. Only one case runs per call, so the buffer
                        // is read once.
                        InvokeResult result = OnInvoke_asnCtiLineSetRemoteOffice(asnCtiLineSetRemoteOfficeArgument, asnCtiLineSetRemoteOfficeResult, asnCtiLineSetRemoteOfficeRequestError);
                        // OPID_asnCtiLineSetRemoteOffice identifies the reply's operation to
                        // InvokeParseResult.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiLineSetRemoteOffice, invoke.invokeID, asnCtiLineSetRemoteOfficeResult, asnCtiLineSetRemoteOfficeRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // If the handler took, say, 250 ms, this logs
                            // "asnCtiLineSetRemoteOffice InvokeID:{id} 250ms" with the actual
                            // invoke ID.
                            m_Log.Debug("asnCtiLineSetRemoteOffice InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiLineSetNewPassword
                case 1274:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiLineSetNewPasswordArgument asnCtiLineSetNewPasswordArgument = new AsnCtiLineSetNewPasswordArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiLineSetNewPasswordResult asnCtiLineSetNewPasswordResult = new AsnCtiLineSetNewPasswordResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiLineSetNewPasswordRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiLineSetNewPasswordArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the new-password request (case 1274).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Only the operation name and invoke ID are logged, not the decoded
                            // argument contents.
                            m_Log.Debug("asnCtiLineSetNewPassword InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // The new-password handler receives its argument, result and error objects
                        // in that order, as every request handler here does.
                        InvokeResult result = OnInvoke_asnCtiLineSetNewPassword(asnCtiLineSetNewPasswordArgument, asnCtiLineSetNewPasswordResult, asnCtiLineSetNewPasswordRequestError);
                        // InvokeParseResult also receives the raw invoke ID object, not a
                        // converted number.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiLineSetNewPassword, invoke.invokeID, asnCtiLineSetNewPasswordResult, asnCtiLineSetNewPasswordRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing debug line for the new-password request.
                            m_Log.Debug("asnCtiLineSetNewPassword InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiQueryPBXLine
                case 1265:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiQueryPBXLineArgument asnCtiQueryPBXLineArgument = new AsnCtiQueryPBXLineArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiQueryPBXLineResult asnCtiQueryPBXLineResult = new AsnCtiQueryPBXLineResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiQueryPBXLineRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiQueryPBXLineArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the PBX-line query (case 1265); it is placed between the 1274
                        // and 1202 cases in the text, which changes nothing.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for the query.
                            m_Log.Debug("asnCtiQueryPBXLine InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // The query handler's InvokeResult decides, through InvokeParseResult,
                        // what the caller gets back.
                        InvokeResult result = OnInvoke_asnCtiQueryPBXLine(asnCtiQueryPBXLineArgument, asnCtiQueryPBXLineResult, asnCtiQueryPBXLineRequestError);
                        // The query result object goes to InvokeParseResult even if the handler
                        // never set anything on it. Which of the two payloads is used is left to
                        // InvokeParseResult.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiQueryPBXLine, invoke.invokeID, asnCtiQueryPBXLineResult, asnCtiQueryPBXLineRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for the query.
                            m_Log.Debug("asnCtiQueryPBXLine InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiMakeCall
                case 1202:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiMakeCallArgument asnCtiMakeCallArgument = new AsnCtiMakeCallArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiMakeCallResult asnCtiMakeCallResult = new AsnCtiMakeCallResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiMakeCallRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiMakeCallArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the make-call request (case 1202), the lowest request value in
                        // the CTI range here.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Logged before the handler runs, so a hang inside the make-call
                            // handler leaves only this line.
                            m_Log.Debug("asnCtiMakeCall InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // The make-call handler is called synchronously, and the method does not
                        // return until the handler does.
                        InvokeResult result = OnInvoke_asnCtiMakeCall(asnCtiMakeCallArgument, asnCtiMakeCallResult, asnCtiMakeCallRequestError);
                        // The reply built here is for the make-call request itself, and its value
                        // replaces 256. The event case 1285 is handled separately and returns 0.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiMakeCall, invoke.invokeID, asnCtiMakeCallResult, asnCtiMakeCallRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Elapsed time for make-call.
                            m_Log.Debug("asnCtiMakeCall InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiLineSetForwardState
                case 1217:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiLineSetForwardStateArgument asnCtiLineSetForwardStateArgument = new AsnCtiLineSetForwardStateArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiLineSetForwardStateResult asnCtiLineSetForwardStateResult = new AsnCtiLineSetForwardStateResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiLineSetForwardStateRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiLineSetForwardStateArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the forward-state request (case 1217).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for forward-state.
                            m_Log.Debug("asnCtiLineSetForwardState InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // The forward-state handler gets the decoded argument. Decode exceptions
                        // would already have left the method before this point.
                        InvokeResult result = OnInvoke_asnCtiLineSetForwardState(asnCtiLineSetForwardStateArgument, asnCtiLineSetForwardStateResult, asnCtiLineSetForwardStateRequestError);
                        // The result uses OPID_asnCtiLineSetForwardState together with the same
                        // invoke ID that appears in the log lines.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiLineSetForwardState, invoke.invokeID, asnCtiLineSetForwardStateResult, asnCtiLineSetForwardStateRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for forward-state.
                            m_Log.Debug("asnCtiLineSetForwardState InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiDropCall
                case 1203:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiDropCallArgument asnCtiDropCallArgument = new AsnCtiDropCallArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiDropCallResult asnCtiDropCallResult = new AsnCtiDropCallResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiDropCallRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiDropCallArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the drop-call request (case 1203). Its neighbours 1204–1206
                        // further down only break.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for drop-call.
                            m_Log.Debug("asnCtiDropCall InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // The drop-call handler receives fresh objects; the line-specific drop
                        // (1224) has its own argument type and handler.
                        InvokeResult result = OnInvoke_asnCtiDropCall(asnCtiDropCallArgument, asnCtiDropCallResult, asnCtiDropCallRequestError);
                        // OPID_asnCtiDropCall is distinct from OPID_asnCtiLineDropCall used by
                        // case 1224.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiDropCall, invoke.invokeID, asnCtiDropCallResult, asnCtiDropCallRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for drop-call.
                            m_Log.Debug("asnCtiDropCall InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiLineDropCall
                case 1224:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiLineDropCallArgument asnCtiLineDropCallArgument = new AsnCtiLineDropCallArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiLineDropCallResult asnCtiLineDropCallResult = new AsnCtiLineDropCallResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiLineDropCallRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiLineDropCallArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the line drop-call request (case 1224).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for line drop-call.
                            m_Log.Debug("asnCtiLineDropCall InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // Same three-object pattern as the other requests, with the line drop-call
                        // argument type.
                        InvokeResult result = OnInvoke_asnCtiLineDropCall(asnCtiLineDropCallArgument, asnCtiLineDropCallResult, asnCtiLineDropCallRequestError);
                        // The value from InvokeParseResult becomes the method's return for this
                        // invoke.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiLineDropCall, invoke.invokeID, asnCtiLineDropCallResult, asnCtiLineDropCallRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for line drop-call.
                            m_Log.Debug("asnCtiLineDropCall InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiAnswerCall
                case 1207:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiAnswerCallArgument asnCtiAnswerCallArgument = new AsnCtiAnswerCallArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiAnswerCallResult asnCtiAnswerCallResult = new AsnCtiAnswerCallResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiAnswerCallRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiAnswerCallArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the answer-call request (case 1207).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for answer-call.
                            m_Log.Debug("asnCtiAnswerCall InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // The answer-call handler sees only the decoded argument and the two
                        // output objects. It gets no access to the raw PDU.
                        InvokeResult result = OnInvoke_asnCtiAnswerCall(asnCtiAnswerCallArgument, asnCtiAnswerCallResult, asnCtiAnswerCallRequestError);
                        // The invoke ID object, not its integer value, is what InvokeParseResult
                        // receives.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiAnswerCall, invoke.invokeID, asnCtiAnswerCallResult, asnCtiAnswerCallRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for answer-call.
                            m_Log.Debug("asnCtiAnswerCall InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiRedirectCall
                case 1208:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiRedirectCallArgument asnCtiRedirectCallArgument = new AsnCtiRedirectCallArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiRedirectCallResult asnCtiRedirectCallResult = new AsnCtiRedirectCallResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiRedirectCallRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiRedirectCallArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the redirect-call request (case 1208).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for redirect-call.
                            m_Log.Debug("asnCtiRedirectCall InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // Redirect-call handler call; an exception from it propagates and no reply
                        // value is produced.
                        InvokeResult result = OnInvoke_asnCtiRedirectCall(asnCtiRedirectCallArgument, asnCtiRedirectCallResult, asnCtiRedirectCallRequestError);
                        // Reply built under OPID_asnCtiRedirectCall.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiRedirectCall, invoke.invokeID, asnCtiRedirectCallResult, asnCtiRedirectCallRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for redirect-call.
                            m_Log.Debug("asnCtiRedirectCall InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiPickupCall
                case 1222:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiPickupCallArgument asnCtiPickupCallArgument = new AsnCtiPickupCallArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiPickupCallResult asnCtiPickupCallResult = new AsnCtiPickupCallResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiPickupCallRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiPickupCallArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the pickup-call request (case 1222).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for pickup-call.
                            m_Log.Debug("asnCtiPickupCall InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // The pickup handler works on its own freshly constructed objects.
                        InvokeResult result = OnInvoke_asnCtiPickupCall(asnCtiPickupCallArgument, asnCtiPickupCallResult, asnCtiPickupCallRequestError);
                        // InvokeParseResult output for pickup replaces 256.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiPickupCall, invoke.invokeID, asnCtiPickupCallResult, asnCtiPickupCallRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for pickup-call.
                            m_Log.Debug("asnCtiPickupCall InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiStartCallRecording
                case 1230:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiStartCallRecordingArgument asnCtiStartCallRecordingArgument = new AsnCtiStartCallRecordingArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiStartCallRecordingResult asnCtiStartCallRecordingResult = new AsnCtiStartCallRecordingResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiStartCallRecordingRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiStartCallRecordingArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the start-recording request (case 1230).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for start-recording.
                            m_Log.Debug("asnCtiStartCallRecording InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // The start-recording handler receives the argument decoded from this
                        // invoke's octets.
                        InvokeResult result = OnInvoke_asnCtiStartCallRecording(asnCtiStartCallRecordingArgument, asnCtiStartCallRecordingResult, asnCtiStartCallRecordingRequestError);
                        // OPID_asnCtiStartCallRecording tags the reply; stop-recording (1231) uses
                        // its own constant.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiStartCallRecording, invoke.invokeID, asnCtiStartCallRecordingResult, asnCtiStartCallRecordingRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for start-recording.
                            m_Log.Debug("asnCtiStartCallRecording InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiStopCallRecording
                case 1231:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiStopCallRecordingArgument asnCtiStopCallRecordingArgument = new AsnCtiStopCallRecordingArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiStopCallRecordingResult asnCtiStopCallRecordingResult = new AsnCtiStopCallRecordingResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiStopCallRecordingRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiStopCallRecordingArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the stop-recording request (case 1231).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for stop-recording.
                            m_Log.Debug("asnCtiStopCallRecording InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // Stop-recording handler call with its three objects.
                        InvokeResult result = OnInvoke_asnCtiStopCallRecording(asnCtiStopCallRecordingArgument, asnCtiStopCallRecordingResult, asnCtiStopCallRecordingRequestError);
                        // Reply for stop-recording produced by InvokeParseResult.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiStopCallRecording, invoke.invokeID, asnCtiStopCallRecordingResult, asnCtiStopCallRecordingRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for stop-recording.
                            m_Log.Debug("asnCtiStopCallRecording InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiSetCallData
                case 1225:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiSetCallDataArgument asnCtiSetCallDataArgument = new AsnCtiSetCallDataArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiSetCallDataResult asnCtiSetCallDataResult = new AsnCtiSetCallDataResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiSetCallDataRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiSetCallDataArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the set-call-data request (case 1225). The following values
                        // 1226–1229 are empty cases.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for set-call-data.
                            m_Log.Debug("asnCtiSetCallData InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // The set-call-data handler gets the decoded argument; none of its fields
                        // are logged here.
                        InvokeResult result = OnInvoke_asnCtiSetCallData(asnCtiSetCallDataArgument, asnCtiSetCallDataResult, asnCtiSetCallDataRequestError);
                        // Reply under OPID_asnCtiSetCallData.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiSetCallData, invoke.invokeID, asnCtiSetCallDataResult, asnCtiSetCallDataRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for set-call-data.
                            m_Log.Debug("asnCtiSetCallData InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiMergeCalls
                case 1209:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiMergeCallsArgument asnCtiMergeCallsArgument = new AsnCtiMergeCallsArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiMergeCallsResult asnCtiMergeCallsResult = new AsnCtiMergeCallsResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiMergeCallsRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiMergeCallsArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the merge-calls request (case 1209).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for merge-calls.
                            m_Log.Debug("asnCtiMergeCalls InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // Merge-calls handler call; the InvokeResult it returns drives
                        // InvokeParseResult.
                        InvokeResult result = OnInvoke_asnCtiMergeCalls(asnCtiMergeCallsArgument, asnCtiMergeCallsResult, asnCtiMergeCallsRequestError);
                        // Reply for merge-calls.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiMergeCalls, invoke.invokeID, asnCtiMergeCallsResult, asnCtiMergeCallsRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for merge-calls.
                            m_Log.Debug("asnCtiMergeCalls InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiSwapHold
                case 1210:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiSwapHoldArgument asnCtiSwapHoldArgument = new AsnCtiSwapHoldArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiSwapHoldResult asnCtiSwapHoldResult = new AsnCtiSwapHoldResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiSwapHoldRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiSwapHoldArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the swap-hold request (case 1210).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for swap-hold.
                            m_Log.Debug("asnCtiSwapHold InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // Swap-hold handler call with fresh argument, result and error objects.
                        InvokeResult result = OnInvoke_asnCtiSwapHold(asnCtiSwapHoldArgument, asnCtiSwapHoldResult, asnCtiSwapHoldRequestError);
                        // Reply under OPID_asnCtiSwapHold.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiSwapHold, invoke.invokeID, asnCtiSwapHoldResult, asnCtiSwapHoldRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for swap-hold.
                            m_Log.Debug("asnCtiSwapHold InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiHold
                case 1211:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiHoldArgument asnCtiHoldArgument = new AsnCtiHoldArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiHoldResult asnCtiHoldResult = new AsnCtiHoldResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiHoldRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiHoldArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the hold request (case 1211). Values 1212–1216 that follow it
                        // numerically only break.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for hold.
                            m_Log.Debug("asnCtiHold InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // Hold handler call; its result object is separate from the swap-hold one
                        // in case 1210.
                        InvokeResult result = OnInvoke_asnCtiHold(asnCtiHoldArgument, asnCtiHoldResult, asnCtiHoldRequestError);
                        // Reply under OPID_asnCtiHold.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiHold, invoke.invokeID, asnCtiHoldResult, asnCtiHoldRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for hold.
                            m_Log.Debug("asnCtiHold InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiSetForward
                case 1218:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiSetForwardArgument asnCtiSetForwardArgument = new AsnCtiSetForwardArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiSetForwardResult asnCtiSetForwardResult = new AsnCtiSetForwardResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiSetForwardRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiSetForwardArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the set-forward request (case 1218). Note that case 1217, the
                        // forward-state request, is a different operation.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for set-forward.
                            m_Log.Debug("asnCtiSetForward InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // Set-forward handler call.
                        InvokeResult result = OnInvoke_asnCtiSetForward(asnCtiSetForwardArgument, asnCtiSetForwardResult, asnCtiSetForwardRequestError);
                        // Reply under OPID_asnCtiSetForward.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiSetForward, invoke.invokeID, asnCtiSetForwardResult, asnCtiSetForwardRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for set-forward.
                            m_Log.Debug("asnCtiSetForward InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiRemoveForward
                case 1219:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiRemoveForwardArgument asnCtiRemoveForwardArgument = new AsnCtiRemoveForwardArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiRemoveForwardResult asnCtiRemoveForwardResult = new AsnCtiRemoveForwardResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiRemoveForwardRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiRemoveForwardArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the remove-forward request (case 1219).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for remove-forward.
                            m_Log.Debug("asnCtiRemoveForward InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // Remove-forward handler call with its decoded argument.
                        InvokeResult result = OnInvoke_asnCtiRemoveForward(asnCtiRemoveForwardArgument, asnCtiRemoveForwardResult, asnCtiRemoveForwardRequestError);
                        // Reply under OPID_asnCtiRemoveForward.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiRemoveForward, invoke.invokeID, asnCtiRemoveForwardResult, asnCtiRemoveForwardRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for remove-forward.
                            m_Log.Debug("asnCtiRemoveForward InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiDialDigits
                case 1221:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiDialDigitsArgument asnCtiDialDigitsArgument = new AsnCtiDialDigitsArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiDialDigitsResult asnCtiDialDigitsResult = new AsnCtiDialDigitsResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiDialDigitsRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiDialDigitsArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the dial-digits request (case 1221).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for dial-digits.
                            m_Log.Debug("asnCtiDialDigits InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // Dial-digits handler call.
                        InvokeResult result = OnInvoke_asnCtiDialDigits(asnCtiDialDigitsArgument, asnCtiDialDigitsResult, asnCtiDialDigitsRequestError);
                        // Reply under OPID_asnCtiDialDigits.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiDialDigits, invoke.invokeID, asnCtiDialDigitsResult, asnCtiDialDigitsRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for dial-digits.
                            m_Log.Debug("asnCtiDialDigits InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiCompleteCall
                case 1223:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiCompleteCallArgument asnCtiCompleteCallArgument = new AsnCtiCompleteCallArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiCompleteCallResult asnCtiCompleteCallResult = new AsnCtiCompleteCallResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiCompleteCallRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiCompleteCallArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the complete-call request (case 1223).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for complete-call.
                            m_Log.Debug("asnCtiCompleteCall InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // Complete-call handler call.
                        InvokeResult result = OnInvoke_asnCtiCompleteCall(asnCtiCompleteCallArgument, asnCtiCompleteCallResult, asnCtiCompleteCallRequestError);
                        // Reply under OPID_asnCtiCompleteCall.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiCompleteCall, invoke.invokeID, asnCtiCompleteCallResult, asnCtiCompleteCallRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for complete-call.
                            m_Log.Debug("asnCtiCompleteCall InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiConference
                case 1250:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiConferenceArgument asnCtiConferenceArgument = new AsnCtiConferenceArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiConferenceResult asnCtiConferenceResult = new AsnCtiConferenceResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiConferenceRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiConferenceArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the conference request (case 1250). The matching conference
                        // events 1286–1289 are handled as notifications further down.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for conference.
                            m_Log.Debug("asnCtiConference InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // Conference handler call with fresh objects.
                        InvokeResult result = OnInvoke_asnCtiConference(asnCtiConferenceArgument, asnCtiConferenceResult, asnCtiConferenceRequestError);
                        // Reply under OPID_asnCtiConference.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiConference, invoke.invokeID, asnCtiConferenceResult, asnCtiConferenceRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for conference.
                            m_Log.Debug("asnCtiConference InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiSetupConference
                case 1251:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiSetupConferenceArgument asnCtiSetupConferenceArgument = new AsnCtiSetupConferenceArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiSetupConferenceResult asnCtiSetupConferenceResult = new AsnCtiSetupConferenceResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiSetupConferenceRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiSetupConferenceArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the setup-conference request (case 1251).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for setup-conference.
                            m_Log.Debug("asnCtiSetupConference InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // Setup-conference handler call.
                        InvokeResult result = OnInvoke_asnCtiSetupConference(asnCtiSetupConferenceArgument, asnCtiSetupConferenceResult, asnCtiSetupConferenceRequestError);
                        // Reply under OPID_asnCtiSetupConference.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiSetupConference, invoke.invokeID, asnCtiSetupConferenceResult, asnCtiSetupConferenceRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for setup-conference.
                            m_Log.Debug("asnCtiSetupConference InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiSetActiveLineAddress
                case 1252:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiSetActiveLineAddressArgument asnCtiSetActiveLineAddressArgument = new AsnCtiSetActiveLineAddressArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnCtiSetActiveLineAddressResult asnCtiSetActiveLineAddressResult = new AsnCtiSetActiveLineAddressResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnCtiSetActiveLineAddressRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnCtiSetActiveLineAddressArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the set-active-line-address request (case 1252). Its neighbour
                        // 1253 is handled as an event, not a request.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for set-active-line-address.
                            m_Log.Debug("asnCtiSetActiveLineAddress InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // Set-active-line-address handler call.
                        InvokeResult result = OnInvoke_asnCtiSetActiveLineAddress(asnCtiSetActiveLineAddressArgument, asnCtiSetActiveLineAddressResult, asnCtiSetActiveLineAddressRequestError);
                        // Reply under OPID_asnCtiSetActiveLineAddress.
                        resultbuffer = InvokeParseResult(result, OPID_asnCtiSetActiveLineAddress, invoke.invokeID, asnCtiSetActiveLineAddressResult, asnCtiSetActiveLineAddressRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for set-active-line-address.
                            m_Log.Debug("asnCtiSetActiveLineAddress InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnMobileRegisterDevice
                case 600:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnMobileRegisterDeviceArgument asnMobileRegisterDeviceArgument = new AsnMobileRegisterDeviceArgument();
                    // 處理完成結果參數 對應使用的一對一參數類別
                    AsnMobileRegisterDeviceResult asnMobileRegisterDeviceResult = new AsnMobileRegisterDeviceResult();
                    // 請求失敗結果 對應使用的一對一參數類別
                    AsnRequestError asnMobileRegisterDeviceRequestError = new AsnRequestError();
                    // AsnType解碼
                    asnMobileRegisterDeviceArgument.Decode(iBdb);
                    // 拋給Method處理
                    // call function onInovke()
                    // process begin                 
                    {
                        // Timer for the mobile register-device request (case 600). It is the only
                        // handled value outside the 1202–1295 range.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // Debug entry marker for register-device.
                            m_Log.Debug("asnMobileRegisterDevice InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }

                        // The register-device handler follows the same request pattern as the CTI
                        // cases, with its own argument and result types.
                        InvokeResult result = OnInvoke_asnMobileRegisterDevice(asnMobileRegisterDeviceArgument, asnMobileRegisterDeviceResult, asnMobileRegisterDeviceRequestError);
                        // Reply under OPID_asnMobileRegisterDevice, replacing 256.
                        resultbuffer = InvokeParseResult(result, OPID_asnMobileRegisterDevice, invoke.invokeID, asnMobileRegisterDeviceResult, asnMobileRegisterDeviceRequestError);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Closing timing line for register-device.
                            m_Log.Debug("asnMobileRegisterDevice InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    break;
                // caseOPINTERVAL_asnCtiNotifyLineInfoChanged
                case 1280:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiNotifyLineInfoChangedArgument asnCtiNotifyLineInfoChangedArgument = new AsnCtiNotifyLineInfoChangedArgument();
                    // 拋給Method處理
                    // call function onEvent()                    
                    // process begin                    
                    {
                        // From here on the cases are notifications. The timer starts before
                        // Decode, so unlike the request cases the logged time includes BER
                        // decoding.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        // Assigned only under the closing debug guard.
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            // The entry line is written before decoding, so a decode failure
                            // leaves this line without a closing partner.
                            m_Log.Debug("asnCtiNotifyLineInfoChanged InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }
                        // Decoding happens inside the timed block here. Unlike requests, no result
                        // or error objects exist for notifications.
                        asnCtiNotifyLineInfoChangedArgument.Decode(iBdb);
                        // The line-info-changed handler is called with the decoded argument only.
                        // No value from it is used, and no OPID or InvokeParseResult is involved.
                        OnEvent_asnCtiNotifyLineInfoChanged(asnCtiNotifyLineInfoChangedArgument);

                        // Closing guard for the line-info-changed timing.
                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            // Elapsed time here covers decode plus handler.
                            m_Log.Debug("asnCtiNotifyLineInfoChanged InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    resultbuffer = 0;
                    // Reached after resultbuffer was set to 0, which is how the caller can tell a
                    // handled notification from the 256 fallback. If the handler throws, that
                    // assignment is skipped.
                    break;
                // caseOPINTERVAL_asnCtiNotifyLineDoNotDisturbChanged
                case 1281:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiNotifyLineDoNotDisturbChangedArgument asnCtiNotifyLineDoNotDisturbChangedArgument = new AsnCtiNotifyLineDoNotDisturbChangedArgument();
                    // 拋給Method處理
                    // call function onEvent()                    
                    // process begin                    
                    {
                        // Timer for the do-not-disturb-changed notification (case 1281); it
                        // includes decoding.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnCtiNotifyLineDoNotDisturbChanged InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }
                        // Decode of the notification argument from the shared buffer; a failure
                        // here propagates and the handler is not called.
                        asnCtiNotifyLineDoNotDisturbChangedArgument.Decode(iBdb);
                        // Do-not-disturb-changed handler; nothing from it is used afterwards.
                        OnEvent_asnCtiNotifyLineDoNotDisturbChanged(asnCtiNotifyLineDoNotDisturbChangedArgument);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            m_Log.Debug("asnCtiNotifyLineDoNotDisturbChanged InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    resultbuffer = 0;
                    // Exit after the 0 result for this notification.
                    break;
                // caseOPINTERVAL_asnCtiNotifyLineRemoteOfficeChanged
                case 1292:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiNotifyLineRemoteOfficeChangedArgument asnCtiNotifyLineRemoteOfficeChangedArgument = new AsnCtiNotifyLineRemoteOfficeChangedArgument();
                    // 拋給Method處理
                    // call function onEvent()                    
                    // process begin                    
                    {
                        // Timer for the remote-office-changed notification (case 1292).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnCtiNotifyLineRemoteOfficeChanged InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }
                        // Decode inside the timed block.
                        asnCtiNotifyLineRemoteOfficeChangedArgument.Decode(iBdb);
                        // Remote-office-changed handler call.
                        OnEvent_asnCtiNotifyLineRemoteOfficeChanged(asnCtiNotifyLineRemoteOfficeChangedArgument);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            m_Log.Debug("asnCtiNotifyLineRemoteOfficeChanged InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    resultbuffer = 0;
                    // Exit with resultbuffer 0.
                    break;
                // caseOPINTERVAL_asnCtiNotifyLineInvalidPasswordChanged
                case 1293:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiNotifyLineInvalidPasswordChangedArgument asnCtiNotifyLineInvalidPasswordChangedArgument = new AsnCtiNotifyLineInvalidPasswordChangedArgument();
                    // 拋給Method處理
                    // call function onEvent()                    
                    // process begin                    
                    {
                        // Timer for the invalid-password-changed notification (case 1293).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnCtiNotifyLineInvalidPasswordChanged InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }
                        // Decode of its argument, counted in the elapsed time.
                        asnCtiNotifyLineInvalidPasswordChangedArgument.Decode(iBdb);
                        // Invalid-password-changed handler call.
                        OnEvent_asnCtiNotifyLineInvalidPasswordChanged(asnCtiNotifyLineInvalidPasswordChangedArgument);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            m_Log.Debug("asnCtiNotifyLineInvalidPasswordChanged InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    resultbuffer = 0;
                    // Exit with resultbuffer 0.
                    break;
                // caseOPINTERVAL_asnCtiNotifyMonitorStopped
                case 1294:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiNotifyMonitorStoppedArgument asnCtiNotifyMonitorStoppedArgument = new AsnCtiNotifyMonitorStoppedArgument();
                    // 拋給Method處理
                    // call function onEvent()                    
                    // process begin                    
                    {
                        // Timer for the monitor-stopped notification (case 1294).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnCtiNotifyMonitorStopped InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }
                        // Decode inside the timed block.
                        asnCtiNotifyMonitorStoppedArgument.Decode(iBdb);
                        // Monitor-stopped handler call; this arrives as its own operation value,
                        // separate from the monitor-stop request 1263.
                        OnEvent_asnCtiNotifyMonitorStopped(asnCtiNotifyMonitorStoppedArgument);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            m_Log.Debug("asnCtiNotifyMonitorStopped InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    resultbuffer = 0;
                    // Exit with resultbuffer 0.
                    break;
                // caseOPINTERVAL_asnCtiNotifyLineSortOrderChanged
                case 1295:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiNotifyLineSortOrderChangedArgument asnCtiNotifyLineSortOrderChangedArgument = new AsnCtiNotifyLineSortOrderChangedArgument();
                    // 拋給Method處理
                    // call function onEvent()                    
                    // process begin                    
                    {
                        // Timer for the sort-order-changed notification (case 1295), the highest
                        // handled value.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnCtiNotifyLineSortOrderChanged InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }
                        // Decode inside the timed block.
                        asnCtiNotifyLineSortOrderChangedArgument.Decode(iBdb);
                        // Sort-order-changed handler call.
                        OnEvent_asnCtiNotifyLineSortOrderChanged(asnCtiNotifyLineSortOrderChangedArgument);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            m_Log.Debug("asnCtiNotifyLineSortOrderChanged InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    resultbuffer = 0;
                    // Exit with resultbuffer 0.
                    break;
                // caseOPINTERVAL_asnCtiNotifyLineForwardingChanged
                case 1282:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiNotifyLineForwardingChangedArgument asnCtiNotifyLineForwardingChangedArgument = new AsnCtiNotifyLineForwardingChangedArgument();
                    // 拋給Method處理
                    // call function onEvent()                    
                    // process begin                    
                    {
                        // Timer for the forwarding-changed notification (case 1282).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnCtiNotifyLineForwardingChanged InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }
                        // Decode inside the timed block.
                        asnCtiNotifyLineForwardingChangedArgument.Decode(iBdb);
                        // Forwarding-changed handler call.
                        OnEvent_asnCtiNotifyLineForwardingChanged(asnCtiNotifyLineForwardingChangedArgument);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            m_Log.Debug("asnCtiNotifyLineForwardingChanged InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    resultbuffer = 0;
                    // Exit with resultbuffer 0.
                    break;
                // caseOPINTERVAL_asnCtiNotifyLineCallInformationChanged
                case 1283:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiNotifyLineCallInformationChangedArgument asnCtiNotifyLineCallInformationChangedArgument = new AsnCtiNotifyLineCallInformationChangedArgument();
                    // 拋給Method處理
                    // call function onEvent()                    
                    // process begin                    
                    {
                        // Timer for the call-information-changed notification (case 1283).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnCtiNotifyLineCallInformationChanged InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }
                        // Decode inside the timed block.
                        asnCtiNotifyLineCallInformationChangedArgument.Decode(iBdb);
                        // Call-information-changed handler call.
                        OnEvent_asnCtiNotifyLineCallInformationChanged(asnCtiNotifyLineCallInformationChangedArgument);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            m_Log.Debug("asnCtiNotifyLineCallInformationChanged InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    resultbuffer = 0;
                    // Exit with resultbuffer 0.
                    break;
                // caseOPINTERVAL_asnCtiNotifyLineAddRemove
                case 1284:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiNotifyLineAddRemoveArgument asnCtiNotifyLineAddRemoveArgument = new AsnCtiNotifyLineAddRemoveArgument();
                    // 拋給Method處理
                    // call function onEvent()                    
                    // process begin                    
                    {
                        // Timer for the line add/remove notification (case 1284).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnCtiNotifyLineAddRemove InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }
                        // Decode inside the timed block.
                        asnCtiNotifyLineAddRemoveArgument.Decode(iBdb);
                        // Line add/remove handler call.
                        OnEvent_asnCtiNotifyLineAddRemove(asnCtiNotifyLineAddRemoveArgument);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            m_Log.Debug("asnCtiNotifyLineAddRemove InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    resultbuffer = 0;
                    // Exit with resultbuffer 0.
                    break;
                // caseOPINTERVAL_asnCtiNotifyMakeCallResult
                case 1285:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiNotifyMakeCallResultArgument asnCtiNotifyMakeCallResultArgument = new AsnCtiNotifyMakeCallResultArgument();
                    // 拋給Method處理
                    // call function onEvent()                    
                    // process begin                    
                    {
                        // Timer for the make-call-result notification (case 1285). It is a
                        // separate operation from the make-call request 1202 and produces no
                        // reply.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnCtiNotifyMakeCallResult InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }
                        // Decode inside the timed block.
                        asnCtiNotifyMakeCallResultArgument.Decode(iBdb);
                        // Make-call-result handler call.
                        OnEvent_asnCtiNotifyMakeCallResult(asnCtiNotifyMakeCallResultArgument);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            m_Log.Debug("asnCtiNotifyMakeCallResult InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    resultbuffer = 0;
                    // Exit with resultbuffer 0.
                    break;
                // caseOPINTERVAL_asnCtiNotifyConferenceCreated
                case 1286:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiNotifyConferenceCreatedArgument asnCtiNotifyConferenceCreatedArgument = new AsnCtiNotifyConferenceCreatedArgument();
                    // 拋給Method處理
                    // call function onEvent()                    
                    // process begin                    
                    {
                        // Timer for the conference-created notification (case 1286).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnCtiNotifyConferenceCreated InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }
                        // Decode inside the timed block.
                        asnCtiNotifyConferenceCreatedArgument.Decode(iBdb);
                        // Conference-created handler call.
                        OnEvent_asnCtiNotifyConferenceCreated(asnCtiNotifyConferenceCreatedArgument);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            m_Log.Debug("asnCtiNotifyConferenceCreated InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    resultbuffer = 0;
                    // Exit with resultbuffer 0.
                    break;
                // caseOPINTERVAL_asnCtiNotifyConferenceDestroyed
                case 1287:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiNotifyConferenceDestroyedArgument asnCtiNotifyConferenceDestroyedArgument = new AsnCtiNotifyConferenceDestroyedArgument();
                    // 拋給Method處理
                    // call function onEvent()                    
                    // process begin                    
                    {
                        // Timer for the conference-destroyed notification (case 1287).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnCtiNotifyConferenceDestroyed InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }
                        // Decode inside the timed block.
                        asnCtiNotifyConferenceDestroyedArgument.Decode(iBdb);
                        // Conference-destroyed handler call.
                        OnEvent_asnCtiNotifyConferenceDestroyed(asnCtiNotifyConferenceDestroyedArgument);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            m_Log.Debug("asnCtiNotifyConferenceDestroyed InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    resultbuffer = 0;
                    // Exit with resultbuffer 0.
                    break;
                // caseOPINTERVAL_asnCtiNotifyConferencePartyAdded
                case 1288:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiNotifyConferencePartyAddedArgument asnCtiNotifyConferencePartyAddedArgument = new AsnCtiNotifyConferencePartyAddedArgument();
                    // 拋給Method處理
                    // call function onEvent()                    
                    // process begin                    
                    {
                        // Timer for the party-added notification (case 1288).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnCtiNotifyConferencePartyAdded InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }
                        // Decode inside the timed block.
                        asnCtiNotifyConferencePartyAddedArgument.Decode(iBdb);
                        // Party-added handler call.
                        OnEvent_asnCtiNotifyConferencePartyAdded(asnCtiNotifyConferencePartyAddedArgument);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            m_Log.Debug("asnCtiNotifyConferencePartyAdded InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    resultbuffer = 0;
                    // Exit with resultbuffer 0.
                    break;
                // caseOPINTERVAL_asnCtiNotifyConferencePartyRemoved
                case 1289:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiNotifyConferencePartyRemovedArgument asnCtiNotifyConferencePartyRemovedArgument = new AsnCtiNotifyConferencePartyRemovedArgument();
                    // 拋給Method處理
                    // call function onEvent()                    
                    // process begin                    
                    {
                        // Timer for the party-removed notification (case 1289).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnCtiNotifyConferencePartyRemoved InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }
                        // Decode inside the timed block.
                        asnCtiNotifyConferencePartyRemovedArgument.Decode(iBdb);
                        // Party-removed handler call.
                        OnEvent_asnCtiNotifyConferencePartyRemoved(asnCtiNotifyConferencePartyRemovedArgument);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            m_Log.Debug("asnCtiNotifyConferencePartyRemoved InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    resultbuffer = 0;
                    // Exit with resultbuffer 0.
                    break;
                // caseOPINTERVAL_asnCtiNotifyLineCallFeaturesChanged
                case 1290:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiNotifyLineCallFeaturesChangedArgument asnCtiNotifyLineCallFeaturesChangedArgument = new AsnCtiNotifyLineCallFeaturesChangedArgument();
                    // 拋給Method處理
                    // call function onEvent()                    
                    // process begin                    
                    {
                        // Timer for the call-features-changed notification (case 1290).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnCtiNotifyLineCallFeaturesChanged InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }
                        // Decode inside the timed block.
                        asnCtiNotifyLineCallFeaturesChangedArgument.Decode(iBdb);
                        // Call-features-changed handler call.
                        OnEvent_asnCtiNotifyLineCallFeaturesChanged(asnCtiNotifyLineCallFeaturesChangedArgument);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            m_Log.Debug("asnCtiNotifyLineCallFeaturesChanged InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    resultbuffer = 0;
                    // Exit with resultbuffer 0.
                    break;
                // caseOPINTERVAL_asnCtiNotifyLineProjectSettingsChanged
                case 1291:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiNotifyLineProjectSettingsChangedArgument asnCtiNotifyLineProjectSettingsChangedArgument = new AsnCtiNotifyLineProjectSettingsChangedArgument();
                    // 拋給Method處理
                    // call function onEvent()                    
                    // process begin                    
                    {
                        // Timer for the project-settings-changed notification (case 1291).
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnCtiNotifyLineProjectSettingsChanged InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }
                        // Decode inside the timed block.
                        asnCtiNotifyLineProjectSettingsChangedArgument.Decode(iBdb);
                        // Project-settings-changed handler call.
                        OnEvent_asnCtiNotifyLineProjectSettingsChanged(asnCtiNotifyLineProjectSettingsChangedArgument);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            m_Log.Debug("asnCtiNotifyLineProjectSettingsChanged InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    resultbuffer = 0;
                    // Exit with resultbuffer 0.
                    break;
                // caseOPINTERVAL_asnCtiNotifyLineActiveAddressChanged
                case 1253:
                    // 取得輸入參數 對應使用的一對一參數類別
                    AsnCtiNotifyLineActiveAddressChangedArgument asnCtiNotifyLineActiveAddressChangedArgument = new AsnCtiNotifyLineActiveAddressChangedArgument();
                    // 拋給Method處理
                    // call function onEvent()                    
                    // process begin                    
                    {
                        // Timer for the active-address-changed notification (case 1253). It is
                        // numbered among the requests but handled as a notification.
                        DateTime dtBefore = System.DateTime.UtcNow;
                        DateTime dtAfter;
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("asnCtiNotifyLineActiveAddressChanged InvokeID:" + (invoke.invokeID as Asn1Integer).mValue.ToString());
                        }
                        // Decode inside the timed block.
                        asnCtiNotifyLineActiveAddressChangedArgument.Decode(iBdb);
                        // Active-address-changed handler call.
                        OnEvent_asnCtiNotifyLineActiveAddressChanged(asnCtiNotifyLineActiveAddressChangedArgument);

                        if (m_Log.IsDebugEnabled)
                        {
                            dtAfter = System.DateTime.UtcNow;
                            m_Log.Debug("asnCtiNotifyLineActiveAddressChanged InvokeID:{0} {1}ms", (invoke.invokeID as Asn1Integer).mValue.ToString(),
                                (dtAfter - dtBefore).TotalMilliseconds);
                        }
                    }
                    // process end
                    resultbuffer = 0;
                    // Exit with resultbuffer 0, the last handled case.
                    break;
                // The listed values 1204–1206, 1212–1216, 1220, 1226–1229, 1254–1259, 1266–1272
                // and 1275–1279 stop at once. Nothing is decoded, logged or called for them, and
                // 256 is returned, the same outcome as an unlisted value.
                case 1204:
                    break;
                // Empty case; resultbuffer stays 256.
                case 1205:
                    break;
                // Last of the 1204–1206 run between drop-call 1203 and answer-call 1207.
                case 1206:
                    break;
                // 1212–1216 fill the gap between hold 1211 and forward-state 1217.
                case 1212:
                    break;
                case 1213:
                    break;
                case 1214:
                    break;
                case 1215:
                    break;
                // End of the 1212–1216 run.
                case 1216:
                    break;
                // 1220 lies between remove-forward 1219 and dial-digits 1221.
                case 1220:
                    break;
                // 1226–1229 lie between set-call-data 1225 and start-recording 1230.
                case 1226:
                    break;
                case 1227:
                    break;
                case 1228:
                    break;
                // End of the 1226–1229 run.
                case 1229:
                    break;
                case 1254:
                    break;
                case 1255:
                    break;
                case 1256:
                    break;
                case 1257:
                    break;
                case 1258:
                    break;
                // End of the 1254–1259 run.
                case 1259:
                    break;
                // 1266–1272 lie between the PBX-line query 1265 and remote-office 1273.
                case 1266:
                    break;
                case 1267:
                    break;
                case 1268:
                    break;
                case 1269:
                    break;
                case 1270:
                    break;
                case 1271:
                    break;
                // End of the 1266–1272 run.
                case 1272:
                    break;
                // 1275–1279 lie between new-password 1274 and the notification block starting at
                // 1280.
                case 1275:
                    break;
                case 1276:
                    break;
                case 1277:
                    break;
                case 1278:
                    break;
                // Last empty case; 256 is still returned.
                case 1279:
                    break;
            }

            // Single exit for every path that did not throw. It returns 256 from the initial
            // value, 0 from a notification case, or the InvokeParseResult value from a request
            // case.
            return resultbuffer;
        }
    }
}
