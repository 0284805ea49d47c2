using Com.Garlabex.Asn1.Runtime;
using Jallavik.Shared.Asn1;
using Jallavik.Shared.Common;
using System;
using System.Linq;
using System.Text;
using System.IO;
using NLog;
using NLog.Fluent;

namespace IxmeRen
{
    /// <summary>
    /// base class for implementation of ROSE protocol
    /// child-class shall support the following:
    /// Snacc  ITransportLayerDelegate (to react on async incoming transport layer data
    /// and implement OnInvoke (to react on remote operations)
    /// </summary>
    public abstract class SnaccROSEBase : ITransportLayerDataSink
    {
        /// <summary>
        /// default logger name
        /// </summary>
        public static readonly Logger m_Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Dedicated logger for the protocol trace; it stays null until ActivateROSEProtocol
        /// assigns it, and both PrintROSELog overloads return at once while it is null, so no trace
        /// is written before that call.
        /// </summary>
        private volatile Logger m_ROSElogger = null;

        /// <summary>
        /// connection specific context string for logging
        /// </summary>
        private string m_sSrvConnectionId = string.Empty;

        #region ROSE_PROTOCOL_VALUES / SENT MESSAGES

        /// <summary>
        /// Tells InvokeParseResult which kind of answer to send for an incoming invoke: a result,
        /// an error, or (returnReject) nothing at all, with the method's default status left in
        /// place.
        /// </summary>
        public enum InvokeResult
        {
            returnResult = 0,
            returnError = 1,
            returnReject = 2
        };

        /// <summary>
        /// Status codes returned by every send and invoke method; ROSE_NOERROR (0) is the only
        /// success value, and callers compare against these constants rather than against
        /// exceptions, which the methods catch and turn into one of these values.
        /// </summary>
        public const Int64 ROSE_NOERROR = 0;
        /// <summary>
        /// Returned when the peer answered with an error PDU; AsnInvoke then decodes the peer's
        /// error parameter into its error argument instead of the result.
        /// </summary>
        public const Int64 ROSE_ERROR = 4096;
        /// <summary>
        /// Transport-level failures use the small values 1 to 3; ROSE_TE_TRANSPORTFAILED is also
        /// what the catch blocks report when any unexpected exception escapes a send.
        /// </summary>
        public const Int64 ROSE_TE_TRANSPORTFAILED = 1;
        public const Int64 ROSE_TE_SHUTDOWN = 2;
        public const Int64 ROSE_TE_TIMEOUT = 3;
        /// <summary>
        /// Local protocol failures: an answer without a usable message, or a result or error
        /// payload that could not be decoded into the caller's object.
        /// </summary>
        public const Int64 ROSE_REJECT_INVALID_ANSWER = 16;
        public const Int64 ROSE_REJECT_DECODE_FAILED = 32;
        /// <summary>
        /// Reject reasons are multiples of 256; SendInvoke maps the peer's invoke problem values 1,
        /// 2 and 3 onto the first three of them, and any other reject becomes ROSE_REJECT_UNKNOWN.
        /// </summary>
        public const Int64 ROSE_REJECT_UNKNOWNOPERATION = 256;
        public const Int64 ROSE_REJECT_MISTYPEDARGUMENT = 512;
        public const Int64 ROSE_REJECT_FUNCTIONMISSING = 768;
        public const Int64 ROSE_REJECT_UNKNOWN = 1024;
        public const Int64 ROSE_REJECT_INVALIDSESSIONID = 1280;
        public const Int64 ROSE_REJECT_STARTSSLREQUIRED = 1536;

        /// <summary>
        /// Maps a status code to a fixed text for logs and user messages; a value not matched by
        /// any case falls to the default, so 5 yields "Unknown Error: 5".
        /// </summary>
        static public string GetErrorString(Int64 lErrorValue)
        {
            string sErrorString = string.Empty;
            switch (lErrorValue)
            {
                case SnaccROSEBase.ROSE_NOERROR:
                    sErrorString = "No Error";
                    break;
                case SnaccROSEBase.ROSE_ERROR:
                    sErrorString = "Protocol Error";
                    break;
                case SnaccROSEBase.ROSE_TE_TRANSPORTFAILED:
                    sErrorString = "Transport Error: Transmission failed";
                    break;
                case SnaccROSEBase.ROSE_TE_SHUTDOWN:
                    sErrorString = "Transport Error: Connection closed";
                    break;
                case SnaccROSEBase.ROSE_TE_TIMEOUT:
                    sErrorString = "Transport Error: Connection timeout";
                    break;
                case SnaccROSEBase.ROSE_REJECT_INVALID_ANSWER:
                    sErrorString = "Protocol Error: Invalid answer";
                    break;
                case SnaccROSEBase.ROSE_REJECT_DECODE_FAILED:
                    sErrorString = "Protocol Error: Decoding failed";
                    break;
                case SnaccROSEBase.ROSE_REJECT_UNKNOWNOPERATION:
                    sErrorString = "Reject: Operation unknown";
                    break;
                case SnaccROSEBase.ROSE_REJECT_MISTYPEDARGUMENT:
                    sErrorString = "Reject: mistyped argument";
                    break;
                case SnaccROSEBase.ROSE_REJECT_INVALIDSESSIONID:
                    sErrorString = "Reject: invalid sessionId";
                    break;
                case SnaccROSEBase.ROSE_REJECT_STARTSSLREQUIRED:
                    sErrorString = "Reject: StartSSL required";
                    break;
                case SnaccROSEBase.ROSE_REJECT_FUNCTIONMISSING:
                    sErrorString = "Reject: function missing";
                    break;
                case SnaccROSEBase.ROSE_REJECT_UNKNOWN:
                    sErrorString = "Reject: unknown reason";
                    break;
                default:
                    sErrorString = String.Format("Unknown Error: {0}", lErrorValue);
                    break;
            }
            return sErrorString;
        }

        /// <summary>
        /// indicate invokePDUs by registering DisposableLockObject (to avoid removing object before all invoke message has been received)
        /// </summary>
        /// <param name="obj"></param>
        public void SetDisposableLockObject(IDisposableLockObject obj)
        {
            // Passes the object straight on to the invoke message manager created in the
            // constructor, so it may only be called after construction has finished.
            m_invokeMessage.SetDisposableLockObject(obj);
        }

        #endregion ROSE_PROTOCOL_VALUES / SENT MESSAGES

        #region ### Properties ###

        // property for transport layer 
        private volatile ITransportLayer _Transport = null;

        /// <summary>
        /// Every send in this class calls Send on this transport and treats its Int64 return as a
        /// status code; it must be set before any invoke, event or answer is sent, otherwise the
        /// Send call throws and the surrounding catch blocks report a failure code.
        /// </summary>
        public ITransportLayer transportLayer
        {
            get
            {
                return _Transport;
            }
            set
            {
                _Transport = value;
            }
        }

        #endregion ### Properties ###

        #region INVOKE_TIMEOUT

        /// <summary>
        /// Wait time used only when a caller passes -1 as the timeout to AsnInvoke; the setter is
        /// private, so SetMaxInvokeWaitTime is the public way to change it.
        /// </summary>
        public int iMaxInvokeTimeoutMilliSec
        {
            get
            {
                return m_lMaxInvokeTimeoutMilliSec;
            }
            private set
            {
                m_lMaxInvokeTimeoutMilliSec = value;
            }
        }

        // 1 min default
        private int m_lMaxInvokeTimeoutMilliSec = 1 * 60 * 1000;


        #endregion INVOKE_TIMEOUT

        #region Constructor

        /// <summary>
        /// constructor
        /// </summary>
        public SnaccROSEBase()
        {
            // Creates the lock object before anything else, because GetNextInvokeID,
            // ActivateROSEProtocol, StopProcessing and OnROSEMessage all lock on it.
            _syncroot = new object();
            m_lInvokeCounter = 0L;
            m_lMaxInvokeTimeoutMilliSec = 1 * 60 * 1000;

            // The pending operation manager tracks outgoing invokes waiting for an answer; the
            // invoke message manager receives incoming invokes and is given this instance.
            m_AsnPendingOperationManager = new AsnPendingOperationManager();
            m_invokeMessage = new AsnInvokeMessageManager(this);

            m_bEnableRoseLogOutput = false;
        }

        #endregion Constructor

        /// <summary>
        /// Activate or deactivate Rose protocol logging via roseProtocolLog nlog section
        /// </summary>
        /// <param name="bActivateProtocol"></param>
        /// <param name="sSrvConnectionId"></param>
        public void ActivateROSEProtocol(bool bActivateProtocol, string sSrvConnectionId)
        {
            // Held so that the flag, the connection id and the logger change together while no
            // incoming message is being dispatched under the same lock.
            lock (_syncroot)
            {
                m_bEnableRoseLogOutput = bActivateProtocol;
                m_sSrvConnectionId = sSrvConnectionId;
                // The trace logger is fetched here rather than in the constructor, so tracing
                // cannot write anything until this method has run once.
                m_ROSElogger = LogManager.GetCurrentClassLogger();
                // add connection specific context to ROSE logs
                ScopeContext.PushProperty("StartTime", DateTime.Now.ToString("yyyyMMdd"));
                // These properties are pushed onto the NLog ScopeContext of the calling context
                // only; InitializeROSELog pushes them again where they are missing before each
                // trace entry is written.
                ScopeContext.PushProperty("ConnId", m_sSrvConnectionId);
            }
        }

        #region GetNextInvokeID

        /// <summary>
        /// Single lock shared by invoke ID generation, activation of tracing, StopProcessing and
        /// dispatch of incoming messages.
        /// </summary>
        private volatile object _syncroot = null;
        /// <summary>
        /// Counter behind GetNextInvokeID; it starts at zero, so the first invoke ID handed out is
        /// 1.
        /// </summary>
        private long m_lInvokeCounter = 0;

        public long GetNextInvokeID()
        {
            // Increment and read happen under the lock, so two concurrent AsnInvoke or AsnEvent
            // calls never receive the same invoke ID; for example, after two calls the counter is
            // 2 and the next caller gets 3.
            lock (_syncroot)
            {
                m_lInvokeCounter += 1;
                return m_lInvokeCounter;
            }
        }

        #endregion GetNextInvokeID

        /// <summary>
        /// No range check is made; setting 0 here makes every AsnInvoke that passes -1 return right
        /// after sending without waiting for an answer.
        /// </summary>
        public void SetMaxInvokeWaitTime(int iMaxTimeInMilliSec)
        {
            iMaxInvokeTimeoutMilliSec = iMaxTimeInMilliSec;
        }

        public void StopProcessing()
        {
            try
            {
                // Taking the shared lock makes shutdown wait for any incoming message that
                // OnROSEMessage is dispatching, and keeps new messages from being dispatched until
                // both managers have been completed.
                lock (_syncroot)
                {
                    if (m_Log.IsDebugEnabled) m_Log.Debug("StopProcessing/CompleteAllPendingOperations");
                    // Outgoing operations still waiting in SendInvoke are completed first, then
                    // queued incoming invokes; both calls only forward to the respective manager.
                    CompleteAllPendingOperations();

                    if (m_Log.IsDebugEnabled) m_Log.Debug("StopProcessing/CompleteAllPendingInvokes");
                    CompleteAllPendingInvokes();
                }
            }
            catch (System.Exception ex)
            {
                // Failures are logged and swallowed, so StopProcessing never throws to its caller;
                // the finally block logs completion in every case.
                m_Log.Error("Error:", ex);

            }
            finally
            {
                if (m_Log.IsDebugEnabled) m_Log.Debug("StopProcessing/Finished");
            }
        }



        /// <summary>
        /// Keyed by invoke ID: SendInvoke adds and removes entries, and OnROSEMessage completes
        /// them when a result, error or reject with that ID arrives.
        /// </summary>
        private readonly AsnPendingOperationManager m_AsnPendingOperationManager;
        /// <summary>
        /// Receives every incoming InvokePDU through OnInvokeMessage; it was built with this
        /// instance, which gives it access to the class's public members such as OnInvoke and
        /// InvokeParseResult.
        /// </summary>
        private readonly AsnInvokeMessageManager m_invokeMessage;

        /// <summary>
        /// Handler a subclass implements for a remote operation requested by the peer; its Int64
        /// return is a status code from the constants above.
        /// </summary>
        public abstract Int64 OnInvoke(InvokePDU pinvoke);


        #region call to transport layer method

        /// <summary>
        /// called by child: synchronous invoke of remote method and wait for answer
        /// </summary>
        /// <param name="argument">input ASN1Data</param>
        /// <param name="result">output ASN1Data</param>
        /// <param name="error">output ASN1Data</param>
        /// <param name="iTimeout">timeout for invoke in milliseconds
        ///   -1 : use default invoke time out
        ///   0 : not wait for answer -> send only. No answer possible
        ///   >0 : max time to wait for an answer
        ///   
        /// </param>
        /// <param name="iOperationID">operation code</param>
        /// <returns></returns>
        public Int64 AsnInvoke(Asn1Type argument, Asn1Type result, Asn1Type error, int iTimeout, int iOperationID)
        {
            // Both values are read by the finally block for the summary log line, so they are
            // declared outside the try; lInvokeID stays 0 when encoding fails before an ID is
            // assigned.
            long lReturnResult = 0;
            long lInvokeID = 0;


            // dtStop is only moved forward after SendInvoke returns, so on an early return or
            // exception the logged duration is close to zero.
            DateTime dtStart = DateTime.UtcNow;
            DateTime dtStop = DateTime.UtcNow;
            try
            {
                Asn1BerEncodeBuffer invokeBuffer = new Asn1BerEncodeBuffer();
                Asn1BerDecodeBuffer resultBuffer = null;
                Asn1BerDecodeBuffer errorBuffer = null;

                // build snacc invoke buffer
                if (!EncodeASN1Buffer(ref argument, ref invokeBuffer))
                {
                    // An argument that cannot be BER-encoded is reported as a mistyped argument
                    // without sending anything and without taking an invoke ID.
                    lReturnResult = SnaccROSEBase.ROSE_REJECT_MISTYPEDARGUMENT;
                    return lReturnResult;
                }

                // The encoded argument becomes an open type inside the InvokePDU, and the
                // operation code travels as a plain integer beside it.
                Asn1OpenType aInvoke = new Asn1OpenType(invokeBuffer);
                Asn1Integer iOperation = new Asn1Integer(iOperationID);

                // build invoke message pdu
                InvokeIDType iPinvokeID = new InvokeIDType(GetNextInvokeID());
                // The numeric ID is kept for the final log line and for the trace, and the same
                // InvokeIDType is passed to SendInvoke so the pending operation is registered
                // under exactly this ID.
                lInvokeID = iPinvokeID.mValue;
                InvokePDU iPinvoke = new InvokePDU(iPinvokeID, null, iOperation, aInvoke);

                // build rose message pdu
                RosePDU rosePdu = new RosePDU();
                rosePdu.Set_invokePDU(iPinvoke);

                // The whole RosePDU is encoded into the same invokeBuffer the argument was written
                // into and aInvoke was built from; SendInvoke then sends MsgCopy of this buffer,
                // so the argument must be encoded first.
                if (!EncodeROSEBuffer(ref rosePdu, ref invokeBuffer))
                {
                    lReturnResult = SnaccROSEBase.ROSE_REJECT_MISTYPEDARGUMENT;
                    return lReturnResult;
                }

                // invoke
                if (m_bEnableRoseLogOutput)
                {
                    this.PrintROSELog(iPinvoke, argument);
                }

                // Blocks for up to iTimeout milliseconds (-1 meaning iMaxInvokeTimeoutMilliSec, 0
                // meaning send only) and fills resultBuffer or errorBuffer depending on the kind
                // of answer received.
                lReturnResult = SendInvoke(iPinvokeID, invokeBuffer, ref resultBuffer, ref errorBuffer, iTimeout);

                // Taken right after the round trip, so the logged time covers sending and waiting
                // but not the decoding that follows.
                dtStop = DateTime.UtcNow;

                // decode result / error
                Boolean bResult = false;
                // Only the two outcomes that carry a payload are decoded; timeouts, rejects and
                // transport failures keep the status SendInvoke returned and leave result and
                // error untouched.
                switch (lReturnResult)
                {
                    case SnaccROSEBase.ROSE_NOERROR:
                        bResult = true;
                        // When SendInvoke returns ROSE_NOERROR without filling resultBuffer, as
                        // for a send-only call with timeout 0, the buffer is null,
                        // DecodeASN1Buffer returns true without decoding, and result keeps
                        // whatever the caller passed in.
                        if (!DecodeASN1Buffer(ref result, ref resultBuffer))
                        {
                            lReturnResult = SnaccROSEBase.ROSE_REJECT_DECODE_FAILED;
                        }
                        break;

                    // An error answer decodes the peer's error parameter into the caller's error
                    // object; a payload that does not fit turns the status into
                    // ROSE_REJECT_DECODE_FAILED and hides ROSE_ERROR.
                    case SnaccROSEBase.ROSE_ERROR:
                        bResult = false;
                        if (!DecodeASN1Buffer(ref error, ref errorBuffer))
                        {
                            lReturnResult = SnaccROSEBase.ROSE_REJECT_DECODE_FAILED;
                        }
                        break;

                    // Any other status, such as ROSE_TE_TIMEOUT (3) or
                    // ROSE_REJECT_UNKNOWNOPERATION (256), is handed back unchanged.
                    default:
                        break;
                }


                if (m_bEnableRoseLogOutput)
                {
                    this.PrintROSELog(iPinvokeID.mValue, iOperationID, bResult, result, error);
                }
            }

            catch (Asn1Exception asnEx)
            {
                m_Log.Error("Asn1Exception:", asnEx);

                // ASN.1 library exceptions that escape the helper methods are reported as an
                // unknown reject, so they can be told apart from other exceptions, which become a
                // transport failure.
                lReturnResult = SnaccROSEBase.ROSE_REJECT_UNKNOWN;
            }

            catch (System.Exception ex)
            {
                m_Log.Error("Error:", ex);

                lReturnResult = SnaccROSEBase.ROSE_TE_TRANSPORTFAILED;
            }

            finally
            {
                // The summary line is written on every path, including the early returns for
                // encoding failures, with the status both as a number and cast to E_PROTOCOLERROR.
                TimeSpan duration = dtStop - dtStart;

                if (m_Log.IsInfoEnabled) m_Log.Info("AsnInvoke/SendInvoke [Invoke={0}/{1}] [Arg={2}] [Result={3}/{4}] [Time={5}ms]",
                     lInvokeID, iOperationID,
                     argument.GetType().Name, lReturnResult, (E_PROTOCOLERROR)lReturnResult, duration.TotalMilliseconds);
            }

            return lReturnResult;
        }

        /// <summary>
        /// send invoke and wait for result
        /// </summary>
        /// <remarks>
        /// This is an generic invoke with async wait for result and timeout handling.
        /// </remarks>
        /// <param name="invokeID"></param>
        /// <param name="invoke"></param>
        /// <param name="result"></param>
        /// <param name="error"></param>
        /// <param name="iTimeout"></param>
        /// <returns></returns>
        protected long SendInvoke(InvokeIDType invokeID, Asn1BerEncodeBuffer invoke, ref Asn1BerDecodeBuffer result, ref Asn1BerDecodeBuffer error, int iTimeout)
        {
            // The pending operation is registered inside the try, so the finally block removes it
            // again on every path, whether the method returns early, times out or throws.
            Int64 lReturnResult = SnaccROSEBase.ROSE_NOERROR;
            try
            {
                // Registered before sending, so that an answer arriving before WaitForComplete is
                // called can already find and complete this operation in OnROSEMessage.
                AsnPendingOperation pendingOp = m_AsnPendingOperationManager.AddOperation(invokeID);

                if (m_Log.IsDebugEnabled) m_Log.Debug("SendInvoke [InvokeID={0}]", invokeID.ToString());

                // A non-zero status from the transport ends the call at once without waiting; the
                // operation is still removed by the finally block.
                lReturnResult = _Transport.Send(invoke.MsgCopy);
                if (lReturnResult != SnaccROSEBase.ROSE_NOERROR)
                {
                    m_Log.Warn("SendInvoke [InvokeID={0}] [Result={1}]", invokeID.ToString(), lReturnResult);
                    return lReturnResult;
                }

                // -1: use default wait timeout for invokes

                if (iTimeout == -1)
                {
                    // Only exactly -1 selects the default wait time; other negative values are not
                    // replaced and fall into the send-only branch below.
                    iTimeout = iMaxInvokeTimeoutMilliSec;
                }

                // A timeout of zero or below means fire-and-forget: success is reported as soon as
                // the transport accepted the message, and no result or error buffer is filled.
                if ((lReturnResult == SnaccROSEBase.ROSE_NOERROR) && (iTimeout <= 0))
                {
                    // no need to wait for result. Leave
                    lReturnResult = SnaccROSEBase.ROSE_NOERROR;
                    return lReturnResult;
                }

                if (iTimeout > 0)
                {
                    // Waits until OnROSEMessage completes the operation with a matching answer or
                    // the wait time runs out; a false return is treated as a timeout.
                    if (pendingOp.WaitForComplete(iTimeout))
                    {
                        // process asn1 invoke

                        lReturnResult = pendingOp.lRoseResult;

                        // An operation that was completed without a message, which StopProcessing
                        // may cause through CompleteAllPendingOperations, is reported as an
                        // invalid answer.
                        if (pendingOp.answerMessage == null)
                        {
                            lReturnResult = SnaccROSEBase.ROSE_REJECT_INVALID_ANSWER;
                            return lReturnResult;
                        }
                        // The answer is the whole RosePDU stored by OnROSEMessage, so the choice
                        // number tells which kind of PDU GetElement returns and which cast is
                        // valid.
                        switch (pendingOp.answerMessage.ChoiceID)
                        {
                            // 2: RESULT
                            case 2:
                                lReturnResult = SnaccROSEBase.ROSE_NOERROR;

                                // Only the raw bytes of the open-type result are handed back;
                                // decoding them into the caller's type is left to AsnInvoke.
                                ReturnResultPDU resultPDU = (ReturnResultPDU)pendingOp.answerMessage.GetElement();
                                if (resultPDU != null)
                                {
                                    result = new Asn1BerDecodeBuffer(resultPDU.aSeq.result.mValue);
                                    if (m_Log.IsDebugEnabled) m_Log.Debug("SendInvoke [InvokeID={0}] [Operation={1}] resultPDU {2}",
                                        invokeID, pendingOp.answerMessage.ChoiceID,
                                        result);
                                }
                                break;

                            // 3: ERROR
                            case 3:
                                // The status is ROSE_ERROR even when the element is null, in which
                                // case the error buffer stays null and AsnInvoke's decode step
                                // does nothing.
                                lReturnResult = SnaccROSEBase.ROSE_ERROR;

                                ReturnErrorPDU errorPDU = (ReturnErrorPDU)pendingOp.answerMessage.GetElement();
                                if (errorPDU != null)
                                {
                                    error = new Asn1BerDecodeBuffer(errorPDU.parameter.mValue);
                                    m_Log.Warn("SendInvoke [InvokeID={0}] [Operation={1}] errorPDU {2}",
                                        invokeID, pendingOp.answerMessage.ChoiceID,
                                        error);
                                }

                                break;

                            // 4: REJECT
                            case 4:
                                // Starts from the generic reject code and narrows it only when the
                                // reject carries an invoke problem, the second choice of its
                                // problem field.
                                lReturnResult = SnaccROSEBase.ROSE_REJECT_UNKNOWN;

                                RejectPDU rejectPDU = (RejectPDU)pendingOp.answerMessage.GetElement();
                                // Example: a reject whose problem is choice 2 with invoke problem
                                // value 3 yields ROSE_REJECT_FUNCTIONMISSING (768); the same
                                // reject with value 7 keeps ROSE_REJECT_UNKNOWN (1024).
                                if (rejectPDU != null && rejectPDU.problem.ChoiceID.Equals(2))
                                {
                                    InvokeProblem invokeProblem = (InvokeProblem)rejectPDU.problem.GetElement();
                                    if (invokeProblem.Equals(1L))
                                    {
                                        lReturnResult = SnaccROSEBase.ROSE_REJECT_UNKNOWNOPERATION;
                                    }
                                    else if (invokeProblem.Equals(2L))
                                    {
                                        lReturnResult = SnaccROSEBase.ROSE_REJECT_MISTYPEDARGUMENT;
                                    }
                                    else if (invokeProblem.Equals(3L))
                                    {
                                        lReturnResult = SnaccROSEBase.ROSE_REJECT_FUNCTIONMISSING;
                                    }
                                    m_Log.Warn("SendInvoke [InvokeID={0}] [Operation={1}] rejectPDU {2}",
                                        invokeID, pendingOp.answerMessage.ChoiceID,
                                        lReturnResult);

                                }
                                else
                                {
                                    m_Log.Warn("SendInvoke [InvokeID={0}] [Operation={1}] rejectPDU/unknown {2}",
                                        invokeID, pendingOp.answerMessage.ChoiceID,
                                        lReturnResult);
                                }
                                break;

                            // default
                            default:
                                // Any other choice, including an invoke arriving under this ID, is
                                // not a valid answer to an outgoing invoke.
                                lReturnResult = SnaccROSEBase.ROSE_REJECT_INVALID_ANSWER;
                                m_Log.Warn("SendInvoke [InvokeID={0}] [Operation={1}] InvalidAnswer {2}",
                                    invokeID, pendingOp.answerMessage.ChoiceID,
                                    lReturnResult);
                                break;
                        }
                    }
                    //'timeout: sent without reply and time expired
                    else
                    {
                        // Expiry of the wait yields ROSE_TE_TIMEOUT; an answer that arrives after
                        // the operation has been removed no longer finds it in the manager.
                        lReturnResult = SnaccROSEBase.ROSE_TE_TIMEOUT;
                    }
                }
            }
            catch (System.Exception ex)
            {
                m_Log.Error("SendInvoke Exception: " + invokeID, ex);
                // Any exception, including one from a missing transport or a failed cast of the
                // answer element, is reported as a transport failure.
                lReturnResult = SnaccROSEBase.ROSE_TE_TRANSPORTFAILED;
            }
            finally
            {
                // Removing the entry on every path keeps the manager from growing with finished
                // invokes and stops late answers from being matched to this call.
                m_AsnPendingOperationManager.RemoveOperation(invokeID);

                if (m_Log.IsDebugEnabled) m_Log.Debug("SendInvoke completed [InvokeID={0}] [Result={1}]", invokeID, lReturnResult);
            }

            return lReturnResult;
        }

        /// <summary>
        /// cnp invoke as notification only (without waiting for result)
        /// </summary>
        /// <param name="argument">input ASN1Data</param>
        /// <param name="iOperationID">operation code</param>
        /// <returns></returns>
        public Int64 AsnEvent(Asn1Type argument, int iOperationID)
        {
            // Same encoding path as AsnInvoke, but the message is sent directly through the
            // transport without registering a pending operation, so no answer from the peer is
            // ever matched to it.
            Int64 lReturnResult = SnaccROSEBase.ROSE_NOERROR;
            long lInvokeID = 0;

            DateTime dtStart = DateTime.UtcNow;
            DateTime dtStop = DateTime.UtcNow;

            try
            {
                Asn1BerEncodeBuffer invokeBuffer = new Asn1BerEncodeBuffer();

                // build snacc invoke buffer
                if (!EncodeASN1Buffer(ref argument, ref invokeBuffer))
                {
                    lReturnResult = SnaccROSEBase.ROSE_REJECT_MISTYPEDARGUMENT;
                    return lReturnResult;
                }

                Asn1OpenType aInvoke = new Asn1OpenType(invokeBuffer);
                Asn1Integer iOperation = new Asn1Integer(iOperationID);

                // build invoke message pdu
                lInvokeID = GetNextInvokeID();
                // An ID is still consumed from the shared counter, so events and invokes never
                // reuse each other's IDs.
                InvokeIDType iPinvokeID = new InvokeIDType(lInvokeID);
                InvokePDU iPinvoke = new InvokePDU(iPinvokeID, null, iOperation, aInvoke);

                // build rose message pdu
                RosePDU rosePdu = new RosePDU();
                rosePdu.Set_invokePDU(iPinvoke);

                if (!EncodeROSEBuffer(ref rosePdu, ref invokeBuffer))
                {
                    lReturnResult = SnaccROSEBase.ROSE_REJECT_MISTYPEDARGUMENT;
                    return lReturnResult;
                }

                // invoke
                if (m_bEnableRoseLogOutput)
                {
                    this.PrintROSELog(iPinvoke, argument);
                }

                // The transport's status is returned as is; dtStop is set only after a send
                // attempt, so early returns log a duration close to zero.
                lReturnResult = _Transport.Send(invokeBuffer.MsgCopy);

                dtStop = DateTime.UtcNow;
            }

            catch (System.Exception ex)
            {
                m_Log.Error("Error:", ex);

                // Unlike AsnInvoke, ASN.1 exceptions are not separated here, so every escaped
                // exception becomes ROSE_TE_TRANSPORTFAILED.
                lReturnResult = SnaccROSEBase.ROSE_TE_TRANSPORTFAILED;
            }

            finally
            {
                TimeSpan duration = dtStop - dtStart;

                if (m_Log.IsInfoEnabled) m_Log.Info("AsnEvent/SendInvoke [Invoke={0}/{1}] [Arg={2}] [Result={3}/{4}] [Time={5}ms]",
                lInvokeID, iOperationID,
                argument.GetType().Name, lReturnResult, (E_PROTOCOLERROR)lReturnResult, duration.TotalMilliseconds);
            }

            return lReturnResult;
        }


        /// <summary>
        /// sends reject message back to sender
        /// </summary>
        /// <param name="reject"></param>
        /// <returns></returns>
        protected Int64 SendReject(RejectPDU reject)
        {
            // Wraps an already built RejectPDU in a RosePDU, encodes and sends it, and returns the
            // transport's status or a failure code.
            Int64 lReturnResult = SnaccROSEBase.ROSE_NOERROR;
            try
            {
                // build rose message pdu
                RosePDU rosePdu = new RosePDU();
                rosePdu.Set_rejectPDU(reject);

                // reject buffer
                Asn1BerEncodeBuffer rejectBuffer = new Asn1BerEncodeBuffer();

                // This is the only encoding in the class that passes false for explicit tagging;
                // invokes, results and errors all use the default of true.
                if (!EncodeROSEBuffer(ref rosePdu, ref rejectBuffer, false))
                {
                    lReturnResult = SnaccROSEBase.ROSE_REJECT_MISTYPEDARGUMENT;
                    return lReturnResult;
                }

                // Logs the invoked ID choice and the encoded buffer before sending, and the
                // outcome afterwards cast to E_PROTOCOLERROR.
                if (m_Log.IsInfoEnabled) m_Log.Info("SendReject [InvokeId={0}] {1}", reject.invokedID.ToString(), rejectBuffer);

                // send reply
                lReturnResult = _Transport.Send(rejectBuffer.MsgCopy);

                if (m_Log.IsInfoEnabled) m_Log.Info("SendReject [InvokeId={0}] [Result={1}]", reject.invokedID.ToString(), (E_PROTOCOLERROR)lReturnResult);

            }
            catch (System.Exception ex)
            {
                m_Log.Error("Error:", ex);

                lReturnResult = SnaccROSEBase.ROSE_TE_TRANSPORTFAILED;
            }

            finally
            {
                if (m_Log.IsDebugEnabled) m_Log.Debug("SendReject FinalReturnResult={0}", lReturnResult);
            }

            return lReturnResult;
        }

        /// <summary>
        /// build specific message to propagate reject message back to caller
        /// </summary>
        /// <param name="invokeID"></param>
        /// <param name="problem"></param>
        /// <returns></returns>
        public Int64 SendRejectInvoke(InvokeIDType invokeID, InvokeProblem problem)
        {
            // Builds a reject that names the failed invoke by ID as choice 1 of invokedID and
            // carries the given problem as choice 2 of problem, the forms that SendInvoke and
            // OnROSEMessage read on the receiving side.
            Int64 lReturnResult = SnaccROSEBase.ROSE_NOERROR;

            // build reject invoke pdu
            RejectPDU reject = new RejectPDU();

            try
            {
                // Choice 1 of invokedID is the form OnROSEMessage uses to complete a pending
                // operation, so a peer running this class can match the reject to its waiting
                // call.
                reject.invokedID = new RejectPDU_invokedID(1, invokeID);
                reject.problem = new RejectPDU_problem(2, problem);

                lReturnResult = SendReject(reject);
            }
            catch (System.Exception ex)
            {
                m_Log.Error("Error:", ex);
                lReturnResult = SnaccROSEBase.ROSE_TE_TRANSPORTFAILED;
            }

            finally
            {
                if (m_Log.IsDebugEnabled) m_Log.Debug("SendRejectInvoke FinalReturnResult={0}", lReturnResult);
            }

            return lReturnResult;
        }

        #endregion call to transport layer method



        #region asynchronous ROSE ...ReceiveXX methods
        protected bool OnROSEMessage(RosePDU message, bool bAllowInvokes)
        {
            // Returns true only when the message had the expected element type for its choice and
            // was handed on; invokes with bAllowInvokes false, unknown choices and exceptions all
            // return false.
            Boolean bProcessed = false;
            try
            {
                // Dispatch runs under the shared lock, so the overridable hooks below also run
                // while it is held and GetNextInvokeID or StopProcessing on other threads wait
                // until they return.
                lock (_syncroot)
                {

                    object omsg = message.GetElement();
                    switch (message.ChoiceID)
                    {
                        // Incoming invokes are only queued through OnInvokeMessage when the caller
                        // allows them; otherwise the message is dropped and false is returned.
                        case 1:
                            // 1: INVOKE
                            if (bAllowInvokes)
                            {
                                if (omsg is InvokePDU)
                                {
                                    InvokePDU invoke = omsg as InvokePDU;
                                    if (m_Log.IsDebugEnabled) m_Log.Debug("OnROSEMessage invokePDU [InvokeID={0}]", invoke.invokeID);
                                    OnInvokeMessage(invoke);
                                    bProcessed = true;
                                }
                            }
                            break;

                        case 2:

                            // 2: RESULT
                            if (omsg is ReturnResultPDU)
                            {
                                ReturnResultPDU result = omsg as ReturnResultPDU;
                                if (m_Log.IsDebugEnabled) m_Log.Debug("OnROSEMessage returnResultPDU [InvokeID={0}]", result.invokeID);
                                // The pending operation is completed before the hook runs, so a
                                // thread waiting in SendInvoke can resume with this message while
                                // OnResultMessage is still executing.
                                m_AsnPendingOperationManager.CompleteOperation(result.invokeID, message);
                                OnResultMessage(result);
                                bProcessed = true;
                            }
                            break;

                        // 3: ERROR
                        case 3:
                            if (omsg is ReturnErrorPDU)
                            {
                                ReturnErrorPDU error = omsg as ReturnErrorPDU;
                                if (m_Log.IsDebugEnabled) m_Log.Debug("OnROSEMessage returnErrorPDU [InvokeID={0}]", error.invokeID);
                                m_AsnPendingOperationManager.CompleteOperation(error.invokeID, message);
                                OnErrorMessage(error);
                                bProcessed = true;
                            }
                            break;

                        // 4: REJECT
                        case 4:
                            if (omsg is RejectPDU)
                            {
                                RejectPDU reject = omsg as RejectPDU;
                                if (m_Log.IsDebugEnabled) m_Log.Debug("OnROSEMessage rejectPDU [InvokeID={0}]", reject.invokedID);
                                // Only a reject naming the invoke by ID (choice 1) can complete a
                                // pending operation; a reject using the other choice still reaches
                                // OnRejectMessage but completes nothing here.
                                if (reject.invokedID.ChoiceID == 1)
                                {
                                    InvokeIDType invokeID = (InvokeIDType)reject.invokedID.GetElement();
                                    m_AsnPendingOperationManager.CompleteOperation(invokeID, message);
                                }
                                OnRejectMessage(reject);
                                bProcessed = true;
                            }
                            break;

                        // Unknown choices are only logged at debug level and reported as not
                        // processed.
                        default:
                            if (m_Log.IsDebugEnabled) m_Log.Debug("OnROSEMessage [message.ChoiceID={0}]", message.ChoiceID);
                            break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions from the managers or hooks are logged and not rethrown; bProcessed
                // keeps the value it had when the exception occurred.
                m_Log.Error("OnROSEMessage Exception", ex);
            }
            finally
            {
                if (m_Log.IsDebugEnabled) m_Log.Debug("OnROSEMessage bProcessed={0}", bProcessed);
            }

            return bProcessed;
        }

        /// <summary>
        /// Incoming invokes are not handled on the receiving thread but queued in the invoke
        /// message manager.
        /// </summary>
        public void OnInvokeMessage(InvokePDU pinvoke)
        {
            if (m_Log.IsDebugEnabled) m_Log.Debug("OnInvokeMessage [InvokeID={0}]", pinvoke.invokeID);
            m_invokeMessage.AddInvoke(pinvoke);
        }

        /// <summary>
        /// Empty hooks a subclass may override to observe answers; they are called after the
        /// matching pending operation has been completed and while the shared lock is held.
        /// </summary>
        public virtual void OnResultMessage(ReturnResultPDU presult)
        {
            return;
        }

        public virtual void OnErrorMessage(ReturnErrorPDU error)
        {
            return;
        }

        public virtual void OnRejectMessage(RejectPDU reject)
        {
            return;
        }
        #endregion asynchronous ROSE ...ReceiveXX methods

        #region private

        /// <summary>
        /// Both private helpers only forward to their manager; StopProcessing calls them while
        /// holding the shared lock.
        /// </summary>
        private void CompleteAllPendingOperations()
        {
            m_AsnPendingOperationManager.CompleteAllPendingOperations();
        }

        private void CompleteAllPendingInvokes()
        {
            m_invokeMessage.CompleteAllPendingInvokes();
        }

        /// <summary>
        /// Encodes the Rose pdu.
        /// </summary>
        /// <param name="rosePDU">The rose pdu.</param>
        /// <param name="encodeBuffer">The encode buffer.</param>
        /// <param name="bExplicitTagging">if set to <c>true</c> [b explicit tagging].</param>
        /// <returns></returns>
        private bool EncodeROSEBuffer(ref RosePDU rosePDU, ref Asn1BerEncodeBuffer encodeBuffer, bool bExplicitTagging = true)
        {
            // Returns false instead of throwing on any encoding failure, and every caller turns
            // false into ROSE_REJECT_MISTYPEDARGUMENT.
            try
            {
                // A null buffer is skipped and still counts as success, so nothing is encoded and
                // true is returned.
                if (encodeBuffer != null)
                {
                    rosePDU.Encode(encodeBuffer, bExplicitTagging);
                }
                return true;
            }
            catch (Asn1Exception ex)
            {
                m_Log.Error("Asn1Exception while encoding rosePDU", ex);
                return false;
            }
            catch (System.Exception ex)
            {
                m_Log.Error("Exception while encoding rosePDU", ex);
                return false;
            }
        }

        /// <summary>
        /// Decodes the Rose pdu.
        /// </summary>
        /// <param name="rosePDU">The rose pdu.</param>
        /// <param name="decodeBuffer">The decode buffer.</param>
        /// <returns></returns>
        private bool DecodeROSEBuffer(ref RosePDU rosePDU, ref Asn1BerDecodeBuffer decodeBuffer)
        {
            try
            {
                // With a null buffer nothing is decoded and true is returned, leaving rosePDU as
                // it was.
                if (decodeBuffer != null)
                {
                    rosePDU.Decode(decodeBuffer);
                }
                return true;
            }
            catch (Asn1Exception ex)
            {
                m_Log.Error("Asn1Exception while decoding rosePDU", ex);
                return false;
            }
            catch (System.Exception ex)
            {
                m_Log.Error("Exception while decoding rosePDU", ex);
                return false;
            }
        }

        /// <summary>
        /// Encodes the asn1Type.
        /// </summary>
        /// <param name="asn1Type">Type of the asn1.</param>
        /// <param name="encodeBuffer">The encode buffer.</param>
        /// <param name="bExplicitTagging">if set to <c>true</c> [b explicit tagging].</param>
        /// <returns></returns>
        private bool EncodeASN1Buffer(ref Asn1Type asn1Type, ref Asn1BerEncodeBuffer encodeBuffer, bool bExplicitTagging = true)
        {
            try
            {
                // The argument's own Encode is used with explicit tagging by default; callers
                // never pass false here.
                if (encodeBuffer != null)
                {
                    asn1Type.Encode(encodeBuffer, bExplicitTagging);
                }
                return true;
            }
            catch (Asn1Exception ex)
            {
                m_Log.Error("Asn1Exception while encoding ASNbuffer", ex);
                return false;
            }
            catch (System.Exception ex)
            {
                m_Log.Error("Exception while encoding ASNbuffer", ex);
                return false;
            }
        }

        /// <summary>
        /// Decodes the asn1Type.
        /// </summary>
        /// <param name="asn1Type">Type of the asn1.</param>
        /// <param name="decodeBuffer">The decode buffer.</param>
        /// <returns></returns>
        private bool DecodeASN1Buffer(ref Asn1Type asn1Type, ref Asn1BerDecodeBuffer decodeBuffer)
        {
            try
            {
                // A null buffer counts as success; AsnInvoke relies on this when a result or error
                // buffer was never filled.
                if (decodeBuffer != null)
                {
                    asn1Type.Decode(decodeBuffer);
                }
                return true;
            }
            catch (Asn1Exception ex)
            {
                m_Log.Error("Asn1Exception while decoding ASNbuffer", ex);
                return false;
            }
            catch (System.Exception ex)
            {
                m_Log.Error("Exception while decoding ASNbuffer", ex);
                return false;
            }
        }

        #region call to transport layer

        /// <summary>
        /// Sends an already encoded buffer through the transport; no exception is caught here, so
        /// callers' catch blocks handle a missing transport.
        /// </summary>
        private Int64 SendResult(Asn1BerEncodeBuffer resultBuffer)
        {
            return _Transport.Send(resultBuffer.MsgCopy);
        }

        private Int64 SendResult(InvokeIDType invokeID, int iOperationID, Asn1Type value)
        {
            // The initial ROSE_ERROR is what the method returns when an exception is caught,
            // because the catch block does not change the status.
            Int64 lReturnResult = SnaccROSEBase.ROSE_ERROR;
            try
            {
                Asn1BerEncodeBuffer resultBuffer = new Asn1BerEncodeBuffer();

                if (!EncodeASN1Buffer(ref value, ref resultBuffer))
                {
                    lReturnResult = SnaccROSEBase.ROSE_REJECT_MISTYPEDARGUMENT;
                    return lReturnResult;
                }

                // The result PDU carries a fixed integer 0 next to the encoded value as an open
                // type; iOperationID is not put into the PDU and is only used for logging.
                ReturnResultPDU_aSeq aResult = new ReturnResultPDU_aSeq(new Asn1Integer(0), new Asn1OpenType(resultBuffer));
                ReturnResultPDU result = new ReturnResultPDU(invokeID, aResult);

                // build rose message pdu
                RosePDU rosePdu = new RosePDU();
                rosePdu.Set_returnResultPDU(result);

                // As in AsnInvoke, the RosePDU is encoded into the same resultBuffer that already
                // holds the encoded value wrapped in the open type.
                if (!EncodeROSEBuffer(ref rosePdu, ref resultBuffer))
                {
                    lReturnResult = SnaccROSEBase.ROSE_REJECT_MISTYPEDARGUMENT;
                    return lReturnResult;
                }

                if (m_Log.IsDebugEnabled) m_Log.Debug("SendResult [Invoke={0}/{1}] [Arg={2}]",
                     invokeID, iOperationID,
                     value.GetType().Name);

                // Calls the single-argument overload, which sends the buffer's MsgCopy and returns
                // the transport's status.
                lReturnResult = SendResult(resultBuffer);
            }
            catch (System.Exception ex)
            {
                m_Log.Error("Error:", ex);
            }
            finally
            {
                if (m_Log.IsDebugEnabled) m_Log.Debug("SendResult FinalReturnResult={0}", lReturnResult);
            }

            return lReturnResult;
        }

        /// <summary>
        /// method to decide between returning a return value or return an error
        /// </summary>
        /// <param name="invokeResult"></param>
        /// <param name="iOperationID"></param>
        /// <param name="iPinvokeID"></param>
        /// <param name="result"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public Int64 InvokeParseResult(SnaccROSEBase.InvokeResult invokeResult, int iOperationID, InvokeIDType iPinvokeID, Asn1Type result, Asn1Type error = null)
        {
            // The default is the status returned whenever no answer is sent: for returnReject, and
            // for returnError without an error object.
            Int64 lReturnResult = SnaccROSEBase.ROSE_REJECT_FUNCTIONMISSING;

            try
            {
                // post success result back to caller
                if (m_Log.IsDebugEnabled) m_Log.Debug("InvokeParseResult [Invoke={0}/{1}] [Arg={2}]",
                    iPinvokeID.mValue, iOperationID,
                    result.GetType().Name);

                // ROSE LOGGING
                if (m_bEnableRoseLogOutput)
                {
                    // The trace is written before anything is sent and marks the answer as
                    // successful only for returnResult.
                    this.PrintROSELog(iPinvokeID.mValue, iOperationID, invokeResult == SnaccROSEBase.InvokeResult.returnResult, result, error);
                }

                // Example: returnError with a non-null error calls SendError and returns its
                // status, while returnError with a null error sends nothing and returns 768.
                switch (invokeResult)
                {
                    case SnaccROSEBase.InvokeResult.returnResult:
                        lReturnResult = SendResult(iPinvokeID, iOperationID, result);
                        break;

                    case SnaccROSEBase.InvokeResult.returnError:
                        if (error != null)
                        {
                            lReturnResult = SendError(iPinvokeID, iOperationID, error);
                        }
                        break;
                    // No reject is built here; a caller that wants the peer to receive a reject
                    // has to call SendRejectInvoke itself.
                    default:
                        // leave it / return reject message
                        break;
                }
            }
            catch (System.Exception ex)
            {
                m_Log.Error("Error:", ex);
            }
            finally
            {
                if (m_Log.IsInfoEnabled) m_Log.Info("InvokeParseResult [Invoke={0}/{1}] [FinalReturnResult={2}]",
                    iPinvokeID.mValue, iOperationID,
                    lReturnResult);
            }

            return lReturnResult;
        }

        /// <summary>
        /// sends error message directly from ROSE buffer, without knowing contents (op id/etc)
        /// </summary>
        /// <param name="eventBuffer"></param>
        /// <returns></returns>
        protected Int64 SendError(Asn1BerEncodeBuffer eventBuffer)
        {
            // Sends a fully encoded error buffer as is; the initial value is always replaced by
            // the transport's status.
            Int64 lReturnResult = SnaccROSEBase.ROSE_NOERROR;

            lReturnResult = _Transport.Send(eventBuffer.MsgCopy);

            return lReturnResult;
        }

        /// <summary>
        /// sends error message using encoded asn1Type
        /// </summary>
        /// <param name="invokeID"></param>
        /// <param name="iOperationID"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        protected Int64 SendError(InvokeIDType invokeID, int iOperationID, Asn1Type value)
        {
            // Builds a ReturnErrorPDU from the invoke ID and the encoded value; iOperationID takes
            // no part in the PDU that is sent.
            Int64 lReturnResult = SnaccROSEBase.ROSE_ERROR;
            try
            {
                Asn1BerEncodeBuffer errorBuffer = new Asn1BerEncodeBuffer();

                if (!EncodeASN1Buffer(ref value, ref errorBuffer))
                {
                    lReturnResult = SnaccROSEBase.ROSE_REJECT_MISTYPEDARGUMENT;
                    return lReturnResult;
                }

                Asn1OpenType aError = new Asn1OpenType(errorBuffer);
                Asn1Integer iErrorcode = new Asn1Integer(iOperationID);

                // build error message pdu
                ReturnErrorPDU error = new ReturnErrorPDU();
                // The invoke ID is copied from the incoming invoke so that the peer's pending
                // operation with that ID is completed by this error.
                error.invokeID = invokeID;
                error.parameter = aError;

                // build rose message pdu
                RosePDU rosePdu = new RosePDU();
                rosePdu.Set_returnErrorPDU(error);

                if (!EncodeROSEBuffer(ref rosePdu, ref errorBuffer))
                {
                    lReturnResult = SnaccROSEBase.ROSE_REJECT_MISTYPEDARGUMENT;
                    return lReturnResult;
                }

                // Errors are sent through the same single-argument SendResult as results, since
                // both just send the encoded buffer.
                lReturnResult = SendResult(errorBuffer);
            }

            catch (System.Exception ex)
            {
                m_Log.Error("Error:", ex);
                // Unlike SendResult, an exception here turns the status into
                // ROSE_TE_TRANSPORTFAILED rather than keeping ROSE_ERROR.
                lReturnResult = SnaccROSEBase.ROSE_TE_TRANSPORTFAILED;
            }

            finally
            {
                if (m_Log.IsDebugEnabled) m_Log.Debug("SendError FinalReturnResult={0}", lReturnResult);
            }

            return lReturnResult;
        }
        #endregion call to transport layer


        public Boolean OnData(byte[] data)
        {
            // Entry point for raw bytes from the transport: they are decoded as one RosePDU and
            // passed to OnROSEMessage with invokes allowed.
            Boolean bProcessed = false;
            try
            {
                if (m_Log.IsDebugEnabled) m_Log.Debug("OnData: ", data);

                // The received array is decoded in full as a single BER message.
                Asn1BerDecodeBuffer decoder = new Asn1BerDecodeBuffer(data);

                // build rose message pdu
                RosePDU rosePdu = new RosePDU();

                // When decoding fails, the partly filled PDU is inspected: if it already reached
                // an invoke, the peer is rejected so its waiting call does not run into a timeout.
                if (!DecodeROSEBuffer(ref rosePdu, ref decoder))
                {
                    // Only failed invokes are answered; a failed result, error or reject is
                    // dropped without any reply.
                    if (rosePdu.ChoiceID.Equals(1))
                    {
                        InvokePDU invokePdu = rosePdu.GetElement() as InvokePDU;
                        if (invokePdu != null)
                        {
                            RejectPDU_invokedID invokeID = null;
                            if (invokePdu.invokeID != null)
                            {
                                // The reject carries the invoke ID of the failed message, so the
                                // peer's waiting caller is matched.
                                invokeID = new RejectPDU_invokedID(1, invokePdu.invokeID);
                            }
                            else
                            {
                                // Without an invoke ID the reject falls back to the second choice
                                // of invokedID with a fixed integer; such a reject cannot be
                                // matched to a pending operation by choice 1.
                                invokeID = new RejectPDU_invokedID(2, new Asn1Integer(2));
                            }
                            // Invoke problem 2 is the value SendInvoke maps to
                            // ROSE_REJECT_MISTYPEDARGUMENT when this class receives it.
                            RejectPDU_problem problem = new RejectPDU_problem(2, new InvokeProblem(2));
                            RejectPDU reject = new RejectPDU(invokeID, problem);

                            SendReject(reject);
                        }
                    }

                    // A message that failed to decode is reported as processed, so the caller does
                    // not treat it as unhandled.
                    return true;
                }

                // On success the result is whatever OnROSEMessage reports, for example false for
                // an unknown choice.
                bProcessed = OnROSEMessage(rosePdu, true);
            }

            catch (Asn1Exception asnEx)
            {
                // Exceptions from decoding or dispatch are logged and the method returns false.
                m_Log.Error("Asn1Exception", asnEx);
            }

            catch (System.Exception ex)
            {
                m_Log.Error("Exception", ex);
            }

            finally
            {
                if (m_Log.IsDebugEnabled) m_Log.Debug("OnData FinalReturnResult={0}", bProcessed);
            }

            return bProcessed;
        }
        #endregion private

        #region ROSE protocol tracing
        /// <summary>
        /// Add context to ROSE logs
        /// </summary>
        private void InitializeROSELog()
        {
            // Does nothing until tracing is on and ActivateROSEProtocol has set the trace logger,
            // so the properties are only added when a trace entry will be written.
            if (!m_bEnableRoseLogOutput || m_ROSElogger == null) return;
            object tempValue;
            // Each property is pushed only when it is missing from the current scope, so repeated
            // trace calls in one context do not add it again.
            if (!ScopeContext.TryGetProperty("StartTime", out tempValue))
            {
                // add only once per process; may change date at runtime
                ScopeContext.PushProperty("StartTime", DateTime.Now.ToString("yyyyMMdd"));
            }
            if (!ScopeContext.TryGetProperty("ConnId", out tempValue))
            {
                ScopeContext.PushProperty("ConnId", m_sSrvConnectionId);
            }
        }

        #region ROSE_MEMBERS
        /// <summary>
        /// Switched only by ActivateROSEProtocol; it is checked before every trace call and inside
        /// both PrintROSELog overloads.
        /// </summary>
        private bool m_bEnableRoseLogOutput = false;
        #endregion ROSE_MEMBERS

        #region ROSE_METHODS
        /// <summary>
        /// Write ROSE message to log as soon as possible (can't wait for Light entity completion)
        /// </summary>
        /// <param name="invokePDU"></param>
        /// <param name="requestArgument"></param>
        private void PrintROSELog(InvokePDU invokePDU, Asn1Type requestArgument)
        {
            // Writes the outgoing invoke: a preamble with time, connection, argument type, invoke
            // ID and operation code, followed by the argument as printed by the ASN.1 library.
            if (!m_bEnableRoseLogOutput) return;
            if (m_ROSElogger == null) return;
            try
            {
                string stringBuffer = string.Empty;
                // The time is UTC with four fractional second digits and a literal Z, independent
                // of the local time zone.
                string timeStamp = DateTime.UtcNow.ToString("yyyy/MM/ddTHH:mm:ss.ffffZ");
                string invokeStatus = string.Format("Conn={0} REQUEST={1}", this.m_sSrvConnectionId, requestArgument.GetType().Name);
                string invokeId = string.Format("InvokeMsg.invokeID={0}", invokePDU.invokeID);
                string operationId = string.Format("InvokeMsg.operationID={0}", invokePDU.operationValue.mValue);
                // The preamble begins with a line break and separates each field with one; Trim
                // later removes the leading break and any trailing whitespace.
                string preamble = string.Format("{0}{1}{0}{2}{0}{3}{0}{4}{0}", Environment.NewLine, timeStamp, invokeStatus, invokeId, operationId);
                StringBuilder sb = new StringBuilder();
                StringWriter stringWriter = new StringWriter(sb);
                requestArgument.Print(stringWriter, preamble, 3);
                stringWriter.Flush();
                // The buffer is read before the writer is closed, and both use the same
                // StringBuilder.
                stringBuffer = sb.ToString().Trim();
                stringWriter.Close();
                // ScopeContext is not setting log scope properties
                // so we add the StartTime every time
                InitializeROSELog();
                // Entries are written at Info level to the trace logger with the connection id
                // placed directly before the text.
                m_ROSElogger.Info("***ROSERequest***{0}{1}", m_sSrvConnectionId, stringBuffer);
            }
            catch (System.Exception ex)
            {
                m_Log.Error("Exception while WriteRoseLogBeforeSend", ex);
            }
        }

        /// <summary>
        /// Writes the answer to an invoke under the same label as requests; the outcome is shown by
        /// the Success flag in the preamble.
        /// </summary>
        private void PrintROSELog(Int64 invokeId, int operationId, bool bIsSuccess, Asn1Type result, Asn1Type error = null)
        {
            if (!m_bEnableRoseLogOutput) return;
            if (m_ROSElogger == null) return;
            try
            {
                string stringBuffer = string.Empty;
                string timeStamp = DateTime.UtcNow.ToString("yyyy/MM/ddTHH:mm:ss.ffffZ");
                string invokeStatus = string.Format("Conn={0} RESULT={1} (Success={2})", this.m_sSrvConnectionId, result.GetType().Name, bIsSuccess);
                string sInvokeId = string.Format("InvokeMsg.invokeID={0}", invokeId);
                string sOperationId = string.Format("InvokeMsg.operationID={0}", operationId);
                string preamble = string.Format("{0}{1}{0}{2}{0}{3}{0}{4}{0}", Environment.NewLine, timeStamp, invokeStatus, sInvokeId, sOperationId);
                StringBuilder sb = new StringBuilder();
                StringWriter stringWriter = new StringWriter(sb);
                result.Print(stringWriter, preamble, 3);
                // The error object is printed below the result only for a failed answer and only
                // when one was given.
                if (!bIsSuccess && error != null)
                {
                    error.Print(stringWriter, "***Error***", 3);
                }
                stringWriter.Flush();
                stringBuffer = sb.ToString().Trim();
                stringWriter.Close();
                // ScopeContext is not setting log scope properties
                // so we add the StartTime every time
                InitializeROSELog();
                // Exceptions while printing are logged to the class logger, so tracing never
                // changes the outcome of an invoke or of an answer.
                m_ROSElogger.Info("***ROSERequest***{0}{1}", m_sSrvConnectionId, stringBuffer);
            }
            catch (System.Exception ex)
            {
                m_Log.Error("Exception while WriteRoseLogAfterReceived", ex);
            }
        }

        #endregion ROSE_METHODS
        #endregion ROSE protocol tracing

    }


}
