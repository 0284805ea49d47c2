/*
 * Implements a request/response layer in the ROSE style over ASN.1 BER: outgoing calls are encoded
 * as invoke PDUs, sent through an injected transport, and the calling thread is blocked until a
 * matching result, error or reject arrives or a timeout expires. Incoming bytes reach OnData, are
 * decoded into a RosePDU and dispatched by OnROSEMessage. Answers complete the pending operation
 * keyed by their invoke ID, and incoming invokes are queued on the invoke message manager.
 * Outgoing calls and the receive path share a per-instance invoke counter, the pending operation
 * manager and the _syncroot lock. Every public send path reports its outcome as one of the ROSE_*
 * codes rather than throwing. An optional protocol log writes formatted PDU contents once
 * ActivateROSEProtocol has been called with logging enabled.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using Jallavik.Shared.Common;
using NLog;

namespace IxmeRen
{
    /// <summary>
    /// Acts as the data sink for an ITransportLayer. The transportLayer property must be assigned
    /// before any send, because every send path dereferences _Transport. Subclasses supply OnInvoke
    /// and may override the result, error and reject hooks.
    /// </summary>
    [ComVisible(false)]
    abstract public class SnaccROSEBase : ITransportLayerDataSink
    {
        /// <summary>
        /// Shared by all instances for diagnostic output. It is separate from m_ROSElogger, which
        /// carries only the optional protocol trace.
        /// </summary>
        public static readonly Logger m_Log = LogManager.GetCurrentClassLogger();


        /// <summary>
        /// Result codes returned by AsnInvoke, AsnEvent, SendReject and the result/error senders.
        /// The transport's own Send return value is compared against ROSE_NOERROR, so the transport
        /// is expected to use the same code space. GetErrorString turns these codes into text.
        /// </summary>
        public const long ROSE_NOERROR = 0;
        public const long ROSE_ERROR = 4096;
        public const long ROSE_TE_TRANSPORTFAILED = 1;
        public const long ROSE_TE_SHUTDOWN = 2; // Connection closed by remote host
        public const long ROSE_TE_TIMEOUT = 3;
        public const long ROSE_REJECT_INVALID_ANSWER = 16;
        public const long ROSE_REJECT_DECODE_FAILED = 32;
        public const long ROSE_REJECT_UNKNOWNOPERATION = 256;
        public const long ROSE_REJECT_MISTYPEDARGUMENT = 512;
        public const long ROSE_REJECT_FUNCTIONMISSING = 768;
        public const long ROSE_REJECT_UNKNOWN = 1024;
        public const long ROSE_REJECT_INVALIDSESSIONID = 1280;
        public const long ROSE_REJECT_STARTSSLREQUIRED = 1536;

        // Choice ids of the ROSE PDUs
        private const int ROSEPDU_CHOICE_INVOKE = 1;
        /// <summary>
        /// ChoiceID values checked on RosePDU, on the answer held by a pending operation, and when
        /// building a RosePDU for a reject.
        /// </summary>
        private const int ROSEPDU_CHOICE_RESULT = 2;
        private const int ROSEPDU_CHOICE_ERROR = 3;
        private const int ROSEPDU_CHOICE_REJECT = 4;
        /// <summary>
        /// Choices of the reject's invokedID: VALUE carries an InvokeIDType that OnROSEMessage uses
        /// to complete a pending call, while EMPTY carries no usable ID. The problem choice selects
        /// the invoke-problem branch that SendInvoke decodes.
        /// </summary>
        private const int REJECT_INVOKEDID_CHOICE_VALUE = 1;
        private const int REJECT_INVOKEDID_CHOICE_EMPTY = 2;
        private const int REJECT_PROBLEM_CHOICE_INVOKE = 2;

        // Values of the invoke problem
        private const long INVOKEPROBLEM_UNRECOGNIZEDOPERATION = 1;
        /// <summary>
        /// Compared against the InvokeProblem of an incoming reject in SendInvoke. The
        /// mistyped-argument value is also sent by OnData when decoding fails.
        /// </summary>
        private const long INVOKEPROBLEM_MISTYPEDARGUMENT = 2;
        private const long INVOKEPROBLEM_INTERNALERROR = 3;

        /// <summary>
        /// Converts a ROSE_* code to text through a two-level range split followed by a switch in
        /// each quarter. Any value without a case, including negatives, yields "Unknown Error: n".
        /// For example, 4096 is above 512 and above 1024, so it lands in the last switch and
        /// returns "Protocol Error"; 5 is at most 16, so it reaches the first switch and falls to
        /// the default.
        /// </summary>
        public static string GetErrorString(long lErrorValue)
        {
            string erroText = string.Empty;

            // The first split separates codes up to 512 from the higher reject codes. The inner
            // splits at 16 and 1024 keep each switch to a few cases.
            if (lErrorValue <= ROSE_REJECT_MISTYPEDARGUMENT)
            {
                if (lErrorValue <= ROSE_REJECT_INVALID_ANSWER)
                {
                    switch (lErrorValue)
                    {
                        case ROSE_NOERROR:
                            erroText = "No Error"; break;
                        case ROSE_TE_TRANSPORTFAILED:
                            erroText = "Transport Error: Transmission failed"; break;
                        case ROSE_TE_SHUTDOWN:
                            erroText = "Transport Error: Connection closed"; break;
                        case ROSE_TE_TIMEOUT:
                            erroText = "Transport Error: Connection timeout"; break;
                        case ROSE_REJECT_INVALID_ANSWER:
                            erroText = "Protocol Error: Invalid answer"; break;
                        default:
                            erroText = string.Format("Unknown Error: {0}", lErrorValue); break;
                    }
                }
                else
                {
                    switch (lErrorValue)
                    {
                        case ROSE_REJECT_DECODE_FAILED:
                            erroText = "Protocol Error: Decoding failed"; break;
                        case ROSE_REJECT_UNKNOWNOPERATION:
                            erroText = "Reject: Operation unknown"; break;
                        case ROSE_REJECT_MISTYPEDARGUMENT:
                            erroText = "Reject: mistyped argument"; break;
                        default:
                            erroText = string.Format("Unknown Error: {0}", lErrorValue); break;
                    }
                }
            }
            else
            {
                if (lErrorValue <= ROSE_REJECT_UNKNOWN)
                {
                    switch (lErrorValue)
                    {
                        case ROSE_REJECT_FUNCTIONMISSING:
                            erroText = "Reject: function missing"; break;
                        case ROSE_REJECT_UNKNOWN:
                            erroText = "Reject: unknown reason"; break;
                        default:
                            erroText = string.Format("Unknown Error: {0}", lErrorValue); break;
                    }
                }
                else
                {
                    switch (lErrorValue)
                    {
                        case ROSE_REJECT_INVALIDSESSIONID:
                            erroText = "Reject: invalid sessionId"; break;
                        case ROSE_REJECT_STARTSSLREQUIRED:
                            erroText = "Reject: StartSSL required"; break;
                        case ROSE_ERROR:
                            erroText = "Protocol Error"; break;
                        default:
                            erroText = string.Format("Unknown Error: {0}", lErrorValue); break;
                    }
                }
            }

            return erroText;
        }

        /// <summary>
        /// Stays null until ActivateROSEProtocol runs. Both PrintROSELog overloads and
        /// InitializeROSELog check it and return early while it is null.
        /// </summary>
        volatile private Logger m_ROSElogger = null;

        /// <summary>
        /// Serialises invoke ID generation, log activation, StopProcessing and all dispatch in
        /// OnROSEMessage. Handlers called from OnROSEMessage therefore run while this lock is held.
        /// </summary>
        volatile private object _syncroot;

        /// <summary>
        /// Nothing checks this transport for null. If it is unset, the NullReferenceException is
        /// caught by each send method and reported as ROSE_TE_TRANSPORTFAILED.
        /// </summary>
        volatile private ITransportLayer _Transport;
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

        /// <summary>
        /// Forwards the lock object unchanged to the invoke message manager; this class does not
        /// use it itself.
        /// </summary>
        public void SetDisposableLockObject(IDisposableLockObject obj)
        {
            m_invokeMessage.SetDisposableLockObject(obj);
        }

        /// <summary>
        /// Written into the protocol log lines and the ConnId diagnostic context. It stays empty
        /// until ActivateROSEProtocol supplies it.
        /// </summary>
        private string m_sSrvConnectionId = string.Empty;
        /// <summary>
        /// Pre-incremented under _syncroot by GetNextInvokeID, so the first ID handed out is 1. IDs
        /// are unique only within one instance.
        /// </summary>
        private long m_lInvokeCounter = 0;
        /// <summary>
        /// Substituted for a timeout argument of -1 in SendInvoke.
        /// </summary>
        private int m_lMaxInvokeTimeoutMilliSec = Common.AsnROSEProtocolTimeoutMilliSec;
        /// <summary>
        /// Gates both PrintROSELog overloads and InitializeROSELog. It is checked before any
        /// formatting work is done.
        /// </summary>
        private bool m_bEnableRoseLogOutput = false;     // false -> disable LogOutput, no LogWrite times

        /// <summary>
        /// Holds one entry per outstanding AsnInvoke, keyed by invoke ID. SendInvoke adds and
        /// removes entries, and OnROSEMessage completes them when answers arrive.
        /// </summary>
        private readonly AsnPendingOperationManager m_AsnPendingOperationManager;
        /// <summary>
        /// Queues incoming invoke PDUs. It receives this instance at construction.
        /// </summary>
        private readonly AsnInvokeMessageManager m_invokeMessage;

        /// <summary>
        /// Initializes a new instance of the SnaccROSEBase class.
        /// </summary>
        public SnaccROSEBase()
        {
            // The lock object and both managers exist before the instance can be handed to a
            // transport, so OnData may be called immediately after construction.
            _syncroot = new object();
            m_lInvokeCounter = 0;
            m_lMaxInvokeTimeoutMilliSec = Common.AsnROSEProtocolTimeoutMilliSec;
            this.m_AsnPendingOperationManager = new AsnPendingOperationManager();
            this.m_invokeMessage = new AsnInvokeMessageManager(this);
            this.m_bEnableRoseLogOutput = false;
        }

        /// <summary>
        /// Abstract handler that subclasses implement for an incoming invoke. Its return value is a
        /// ROSE_* style code.
        /// </summary>
        abstract public long OnInvoke(InvokePDU pinvoke);

        /// <summary>
        /// Defines the default maximum time a invoked ASN1 encoded request will wait
        /// for returning a result or error.
        /// </summary>
        public int iMaxInvokeTimeoutMilliSec
        {
            // The private setter is reached only through SetMaxInvokeWaitTime, which does no
            // validation. A value of 0 or below makes invokes passing -1 return right after
            // sending, without waiting.
            get { return this.m_lMaxInvokeTimeoutMilliSec; }
            private set { this.m_lMaxInvokeTimeoutMilliSec = value; }
        }

        /// <summary>
        /// Update the internal settings for ROSE Log
        /// </summary>
        public void ActivateROSEProtocol(bool bActivateProtocol, string sSrvConnectionId)
        {
            // Logging state is switched under the lock so that the flag, the connection ID and the
            // logger change together.
            lock (_syncroot)
            {
                this.m_bEnableRoseLogOutput = bActivateProtocol;
                this.m_sSrvConnectionId = sSrvConnectionId;
                this.m_ROSElogger = LogManager.GetCurrentClassLogger();

                // Erforderliche Information sollen im Scope-Context vorhanden sein
                MappedDiagnosticsLogicalContext.Set("StartTime", System.DateTime.Now.ToString("yyyyMMdd"));
                // These context values are set on the calling logical flow only. InitializeROSELog
                // fills them in lazily on other flows before each protocol log line.
                MappedDiagnosticsLogicalContext.Set("ConnId", this.m_sSrvConnectionId);
            }
        }

        /// <summary>
        /// Retrieve a new invokeID and increment the counter
        /// </summary>
        public long GetNextInvokeID()
        {
            // The ++ inside the lock makes concurrent callers receive distinct, increasing IDs.
            // For example, a counter at 41 yields 42 to one caller and 43 to the next.
            long invokeId;
            lock (_syncroot)
            {
                invokeId = ++m_lInvokeCounter;
            }
            return invokeId;
        }

        /// <summary>
        /// Defines the default maximum time a invoked request will wait.
        /// </summary>
        /// <param name="iMaxTimeInMilliSec">The time is set in milli seconds</param>
        public void SetMaxInvokeWaitTime(int iMaxTimeInMilliSec)
        {
            // Routes through the private property setter. No lock is taken, so an invoke already
            // in progress keeps the timeout it has already resolved.
            this.iMaxInvokeTimeoutMilliSec = iMaxTimeInMilliSec;
        }

        /// <summary>
        /// Wakes anything still waiting: pending outgoing calls first, then queued incoming
        /// invokes. Both run under _syncroot. Any exception is logged and swallowed, so shutdown
        /// always proceeds to the final debug line.
        /// </summary>
        public void StopProcessing()
        {
            try
            {
                // Taking the lock means StopProcessing waits for any OnROSEMessage dispatch in
                // progress to finish.
                lock (_syncroot)
                {
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("StopProcessing/CompleteAllPendingOperations");
                    this.CompleteAllPendingOperations();
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("StopProcessing/CompleteAllPendingInvokes");
                    this.CompleteAllPendingInvokes();
                }
            }
            catch (Exception ex)
            {
                m_Log.Error("Error:", ex);
            }
            finally
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("StopProcessing/Finished");
            }
        }

        /// <summary>
        /// Send an invoke request with automatic handling of message encoding, routing, and timeouts.
        /// The function will block the calling thread until the timeout has expired or an answer is returened on this invoke
        /// </summary>
        public long AsnInvoke(Asn1Type argument, Asn1Type result, Asn1Type error, int iTimeout, int iOperationID)
        {
            // Codes can come from three places: the encode steps (MISTYPEDARGUMENT), SendInvoke
            // (transport, timeout or reject codes), or the decode of the answer (DECODE_FAILED).
            // Exceptions map to UNKNOWN for ASN.1 errors and to TRANSPORTFAILED for everything
            // else.
            long lInvokeResult = ROSE_NOERROR;
            long invokeId = 0;
            DateTime startTime;
            DateTime endTime;

            // endTime starts equal to startTime, so an early return after an encode failure logs a
            // duration close to 0 ms.
            startTime = DateTime.UtcNow;
            endTime = DateTime.UtcNow;
            try
            {
                // Create a buffer for storing the encoded invoke request.
                Asn1BerEncodeBuffer encodeBuffer = new Asn1BerEncodeBuffer();

                // Create and buffer for the resulting answer to the invoke request
                Asn1BerDecodeBuffer resultBuffer = null;
                Asn1BerDecodeBuffer errorBuffer = null;

                // Encode the incoming argument from the request and build the invoke/result PDU structure
                if (EncodeASN1Buffer(ref argument, ref encodeBuffer) == false)
                {
                    // Encode failure is reported before an invoke ID is drawn, so no ID is
                    // consumed and the log shows Invoke=0.
                    lInvokeResult = ROSE_REJECT_MISTYPEDARGUMENT;
                    return lInvokeResult;
                }
                // The same encodeBuffer is used again below for the whole RosePDU. What gets
                // transmitted is the MsgCopy taken from it after that second encode.
                Asn1OpenType openArgument = new Asn1OpenType(encodeBuffer);
                Asn1Integer operationIDEncoded = new Asn1Integer(iOperationID);

                // Create the ROSE PDU
                invokeId = GetNextInvokeID();
                // The same InvokeIDType instance is put into the PDU and passed to SendInvoke.
                // That lets the pending operation be keyed by exactly the ID that was sent.
                InvokeIDType invokeID = new InvokeIDType(invokeId);
                var invokeMessage = new InvokePDU(invokeID, null, operationIDEncoded, openArgument);
                RosePDU rosePDU = new RosePDU();
                rosePDU.Set_invokePDU(invokeMessage);

                // Encode the ROSE PDU
                if (EncodeROSEBuffer(ref rosePDU, ref encodeBuffer) == false)
                {
                    lInvokeResult = ROSE_REJECT_MISTYPEDARGUMENT;
                    return lInvokeResult;
                }

                if (m_bEnableRoseLogOutput)
                    PrintROSELog(invokeMessage, argument);

                // Send the request and block until there is a reply
                lInvokeResult = SendInvoke(invokeID, encodeBuffer, ref resultBuffer, ref errorBuffer, iTimeout);

                // Set only after SendInvoke returns, so the logged time covers transmission plus
                // waiting but not the result decoding below.
                endTime = DateTime.UtcNow;

                bool bIsSuccessful = false;

                // Only NOERROR and ROSE_ERROR carry a payload to decode; every other code from
                // SendInvoke is returned unchanged. If SendInvoke left the buffer null, as when
                // iTimeout resolves to 0 or below, DecodeASN1Buffer returns true without touching
                // result, and the call still reports NOERROR.
                if (lInvokeResult == ROSE_NOERROR)
                {
                    // Try to decode the incoming result message
                    bIsSuccessful = true;
                    // Decodes in place into the caller-supplied result object, which is how the
                    // answer reaches the caller.
                    if (DecodeASN1Buffer(ref result, ref resultBuffer) == false)
                    {
                        lInvokeResult = ROSE_REJECT_DECODE_FAILED;
                    }
                }
                else if (lInvokeResult == ROSE_ERROR)
                {
                    // Try to decode the incoming error message
                    bIsSuccessful = false;
                    if (DecodeASN1Buffer(ref error, ref errorBuffer) == false)
                    {
                        lInvokeResult = ROSE_REJECT_DECODE_FAILED;
                    }
                }

                // Logs after the answer has been decoded. Any code other than NOERROR, including
                // timeouts and rejects, is logged as unsuccessful.
                if (m_bEnableRoseLogOutput)
                    PrintROSELog(invokeID.mValue, iOperationID, bIsSuccessful, result, error);

            }
            catch (Asn1Exception ex)
            {
                // Catches ASN.1 exceptions that escape the encode/decode helpers, such as those
                // from building PDU objects, and maps them to a reject code instead of a transport
                // failure.
                m_Log.Error("Asn1Exception:", ex);
                lInvokeResult = ROSE_REJECT_UNKNOWN;
            }
            catch (Exception ex)
            {
                m_Log.Error("Error:", ex);
                lInvokeResult = ROSE_TE_TRANSPORTFAILED;
            }
            finally
            {
                // Runs on every path, including early returns. It logs the numeric code together
                // with its E_PROTOCOLERROR cast.
                TimeSpan duration = endTime - startTime;
                if (m_Log.IsInfoEnabled)
                    m_Log.Info("AsnInvoke/SendInvoke [Invoke={0}/{1}] [Arg={2}] [Result={3}/{4}] [Time={5}ms]",
                        invokeId, iOperationID, argument.GetType().Name, lInvokeResult, (E_PROTOCOLERROR)lInvokeResult, duration.TotalMilliseconds);
            }
            return lInvokeResult;
        }

        /// <summary>
        /// pass an invoke pdu containing a result or an error message to the rose protocol handler in order to handle
        /// the the result/error message decoding and routing to the pending invoke. It will automatically reset the pending invoke state and unblock
        /// the thread waiting for the answere to the pending invoke.
        /// </summary>
        protected long SendInvoke(InvokeIDType invokeID, Asn1BerEncodeBuffer invoke, ref Asn1BerDecodeBuffer result, ref Asn1BerDecodeBuffer error, int iTimeout)
        {
            // Sends an already encoded invoke and waits for its answer. The answer's BER payload
            // is returned through result or error.
            long lInvokeResult = ROSE_NOERROR;

            try
            {
                // The operation is registered before sending, so an answer that arrives while Send
                // is still returning can already be matched by OnROSEMessage. The finally block
                // removes it on every exit path.
                AsnPendingOperation pendingRequest = this.m_AsnPendingOperationManager.AddOperation(invokeID);
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("SendInvoke [InvokeID={0}]", invokeID.ToString());

                // A nonzero transport code aborts immediately, with no wait, and that code becomes
                // the invoke result.
                lInvokeResult = this._Transport.Send(invoke.MsgCopy);
                if (lInvokeResult != ROSE_NOERROR)
                {
                    m_Log.Warn("SendInvoke [InvokeID={0}] [Result={1}]", invokeID.ToString(), lInvokeResult);
                    return lInvokeResult;
                }
                // -1 means "use the configured default". For example, with
                // iMaxInvokeTimeoutMilliSec at 30000, a call passing -1 waits up to 30000 ms.
                if (iTimeout == -1)
                {
                    iTimeout = this.iMaxInvokeTimeoutMilliSec;
                }
                // A timeout of zero or below after substitution makes the call fire-and-forget. It
                // returns NOERROR with result and error left untouched.
                if (lInvokeResult == ROSE_NOERROR && iTimeout <= 0)
                {
                    lInvokeResult = ROSE_NOERROR;
                    return lInvokeResult;
                }

                if (iTimeout > 0)
                {
                    // A false return means no answer arrived within iTimeout milliseconds, which
                    // yields ROSE_TE_TIMEOUT.
                    if (pendingRequest.WaitForComplete(iTimeout))
                    {
                        // Operation no longer pending id equest is complete.
                        lInvokeResult = pendingRequest.lRoseResult;

                        // A completion without a stored answer PDU is reported as an invalid
                        // answer. This is checked before the ChoiceID is read.
                        if (pendingRequest.answerMessage == null)
                        {
                            lInvokeResult = ROSE_REJECT_INVALID_ANSWER;
                            return lInvokeResult;
                        }

                        // Parse the pdu in order to find out what we got from the remote session
                        switch (pendingRequest.answerMessage.ChoiceID)
                        {
                            case ROSEPDU_CHOICE_RESULT:
                                {
                                    lInvokeResult = ROSE_NOERROR;
                                    var returnResult = (ReturnResultPDU)pendingRequest.answerMessage.GetElement();
                                    if (returnResult != null)
                                    {
                                        // Only the result's open-type bytes are handed back.
                                        // AsnInvoke then decodes them into the caller's result
                                        // object.
                                        result = new Asn1BerDecodeBuffer(returnResult.aSeq.result.mValue);
                                        m_Log.Debug("SendInvoke [InvokeID={0}] [Operation={1}] resultPDU {2}", invokeID, pendingRequest.answerMessage.ChoiceID, result);
                                    }
                                    break;
                                }
                            case ROSEPDU_CHOICE_ERROR:
                                {
                                    // ROSE_ERROR signals AsnInvoke to decode the error parameter
                                    // bytes into the caller's error object.
                                    lInvokeResult = SnaccROSEBase.ROSE_ERROR;
                                    var returnError = (ReturnErrorPDU)pendingRequest.answerMessage.GetElement();
                                    if (returnError != null)
                                    {
                                        error = new Asn1BerDecodeBuffer(returnError.parameter.mValue);
                                        m_Log.Warn("SendInvoke [InvokeID={0}] [Operation={1}] errorPDU {2}", invokeID, pendingRequest.answerMessage.ChoiceID, error);
                                    }
                                    break;
                                }
                            case ROSEPDU_CHOICE_REJECT:
                                {
                                    // UNKNOWN is the fallback when the reject has no
                                    // invoke-problem choice or carries an unlisted problem value.
                                    // The early break inside skips the generic "unknown" warning.
                                    lInvokeResult = SnaccROSEBase.ROSE_REJECT_UNKNOWN;
                                    RejectPDU rejectPDU = (RejectPDU)pendingRequest.answerMessage.GetElement();
                                    if (rejectPDU != null)
                                    {
                                        if (rejectPDU.problem.ChoiceID.Equals(REJECT_PROBLEM_CHOICE_INVOKE))
                                        {
                                            InvokeProblem invokeProblem = (InvokeProblem)rejectPDU.problem.GetElement();
                                            // Maps the remote invoke problem to local codes:
                                            // unrecognized operation becomes UNKNOWNOPERATION,
                                            // mistyped argument becomes MISTYPEDARGUMENT, and
                                            // internal error becomes FUNCTIONMISSING.
                                            if (invokeProblem.Equals(INVOKEPROBLEM_UNRECOGNIZEDOPERATION))
                                                lInvokeResult = SnaccROSEBase.ROSE_REJECT_UNKNOWNOPERATION;
                                            else if (invokeProblem.Equals(INVOKEPROBLEM_MISTYPEDARGUMENT))
                                                lInvokeResult = SnaccROSEBase.ROSE_REJECT_MISTYPEDARGUMENT;
                                            else if (invokeProblem.Equals(INVOKEPROBLEM_INTERNALERROR))
                                                lInvokeResult = SnaccROSEBase.ROSE_REJECT_FUNCTIONMISSING;

                                            if (m_Log != null)
                                                m_Log.Warn("SendInvoke [InvokeID={0}] [Operation={1}] rejectPDU {2}", invokeID, pendingRequest.answerMessage.ChoiceID, lInvokeResult);
                                            break;
                                        }
                                    }

                                    if (m_Log != null)
                                        m_Log.Warn("SendInvoke [InvokeID={0}] [Operation={1}] rejectPDU/unknown {2}", invokeID, pendingRequest.answerMessage.ChoiceID, lInvokeResult);
                                    break;
                                }
                            default:
                                {
                                    // Any answer whose choice is not result, error or reject,
                                    // including an invoke, is reported as an invalid answer.
                                    lInvokeResult = SnaccROSEBase.ROSE_REJECT_INVALID_ANSWER;

                                    if (m_Log != null)
                                        m_Log.Warn("SendInvoke [InvokeID={0}] [Operation={1}] InvalidAnswer {2}", invokeID, pendingRequest.answerMessage.ChoiceID, lInvokeResult);
                                    break;
                                }
                        }
                    }
                    else
                    {
                        lInvokeResult = ROSE_TE_TIMEOUT;
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the transport or from casting the answer
                // element, is reported as a transport failure. The finally block still removes the
                // pending operation.
                m_Log.Error("SendInvoke Exception: " + invokeID?.ToString(), ex);
                lInvokeResult = ROSE_TE_TRANSPORTFAILED;
            }
            finally
            {
                // Finally remove the operation and clean up if something went wrong
                this.m_AsnPendingOperationManager.RemoveOperation(invokeID);

                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("SendInvoke completed [InvokeID={0}] [Result={1}]", invokeID, lInvokeResult);
            }
            return lInvokeResult;
        }

        /// <summary>
        /// Sends an invoke PDU without registering a pending operation and without waiting. The
        /// result is the transport's Send code or an encode failure code. Unlike AsnInvoke, ASN.1
        /// exceptions here map to ROSE_TE_TRANSPORTFAILED, because only a general catch exists.
        /// </summary>
        public long AsnEvent(Asn1Type argument, int iOperationID)
        {
            long lInvokeResult = ROSE_NOERROR;
            long invokeId = 0;
            DateTime startTime;
            DateTime endTime;

            startTime = DateTime.UtcNow;
            endTime = DateTime.UtcNow;
            try
            {
                // Create a buffer for storing the encoded invoke request.
                Asn1BerEncodeBuffer encodeBuffer = new Asn1BerEncodeBuffer();
                // Encode the incoming argument from the request and build the invoke/result PDU structure
                if (EncodeASN1Buffer(ref argument, ref encodeBuffer) == false)
                {
                    lInvokeResult = ROSE_REJECT_MISTYPEDARGUMENT;
                    return lInvokeResult;
                }
                Asn1OpenType openArgument = new Asn1OpenType(encodeBuffer);
                Asn1Integer operationIDEncoded = new Asn1Integer(iOperationID);

                // Create the ROSE PDU
                invokeId = GetNextInvokeID();
                InvokePDU invokeMessage = new InvokePDU(new InvokeIDType(invokeId), null, operationIDEncoded, openArgument);
                RosePDU rosePDU = new RosePDU();
                rosePDU.Set_invokePDU(invokeMessage);

                // Encode the ROSE PDU
                if (EncodeROSEBuffer(ref rosePDU, ref encodeBuffer) == false)
                {
                    lInvokeResult = ROSE_REJECT_MISTYPEDARGUMENT;
                    return lInvokeResult;
                }

                if (m_bEnableRoseLogOutput)
                    PrintROSELog(invokeMessage, argument);

                // An invoke ID is still drawn from the shared counter, so events and invokes never
                // reuse each other's IDs.
                lInvokeResult = this._Transport.Send(encodeBuffer.MsgCopy);
                endTime = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                m_Log.Error("Error:", ex);
                lInvokeResult = ROSE_TE_TRANSPORTFAILED;
            }
            finally
            {
                TimeSpan duration = endTime - startTime;
                if (m_Log.IsInfoEnabled)
                    m_Log.Info("AsnEvent/SendInvoke [Invoke={0}/{1}] [Arg={2}] [Result={3}/{4}] [Time={5}ms]",
                        invokeId, iOperationID, argument.GetType().Name, lInvokeResult, (E_PROTOCOLERROR)lInvokeResult, duration.TotalMilliseconds);
            }
            return lInvokeResult;
        }

        /// <summary>
        /// Transmit a reject to a remote session
        /// </summary>
        protected long SendReject(RejectPDU reject)
        {
            // Encodes and sends a prepared reject. Failure codes follow the same pattern as the
            // invoke senders.
            long lInvokeResult = ROSE_NOERROR;

            try
            {
                // Builds the PDU directly with the reject choice ID rather than through a setter.
                RosePDU rosePDU = new RosePDU(ROSEPDU_CHOICE_REJECT, reject);
                Asn1BerEncodeBuffer invoke = new Asn1BerEncodeBuffer();

                // Encode the ROSE PDU
                if (EncodeROSEBuffer(ref rosePDU, ref invoke, false) == false)
                {
                    // Unlike the invoke, result and error paths, the reject is encoded with
                    // explicit tagging turned off.
                    lInvokeResult = ROSE_REJECT_MISTYPEDARGUMENT;
                    return lInvokeResult;
                }

                if (m_Log.IsInfoEnabled)
                    m_Log.Info("SendReject [InvokeId={0}] {1}", reject.invokedID.ToString(), invoke);

                // The reject is sent as it is, and no pending operation is created for it.
                lInvokeResult = this._Transport.Send(invoke.MsgCopy);
                if (m_Log.IsInfoEnabled)
                    m_Log.Info("SendReject [InvokeId={0}] [Result={1}]", reject.invokedID.ToString(), (E_PROTOCOLERROR)lInvokeResult);
            }
            catch (Exception ex)
            {
                m_Log.Error("Error:", ex);
                lInvokeResult = ROSE_TE_TRANSPORTFAILED;
            }
            finally
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("SendReject FinalReturnResult={0}", lInvokeResult);
            }
            return lInvokeResult;
        }

        /// <summary>
        /// Transmit an reject on the invoke to a remote session
        /// </summary>
        public long SendRejectInvoke(InvokeIDType invokeID, InvokeProblem problem)
        {
            // Wraps the invoke ID in the value choice and the problem in the invoke-problem
            // choice. Errors from building or sending become ROSE_TE_TRANSPORTFAILED.
            long lInvokeResult = ROSE_NOERROR;
            RejectPDU reject = new RejectPDU();

            try
            {
                reject.invokedID = new RejectPDU_invokedID(REJECT_INVOKEDID_CHOICE_VALUE, invokeID);
                reject.problem = new RejectPDU_problem(REJECT_PROBLEM_CHOICE_INVOKE, problem);

                lInvokeResult = SendReject(reject);
            }
            catch (Exception ex)
            {
                m_Log.Error("Error:", ex);
                lInvokeResult = ROSE_TE_TRANSPORTFAILED;
            }
            finally
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("SendRejectInvoke FinalReturnResult={0}", lInvokeResult);
            }
            return lInvokeResult;
        }

        /// <summary>
        /// Parse a incoming rose pdu message and forward it to the pending operation or to the invokeMessage handler
        /// </summary>
        protected bool OnROSEMessage(RosePDU message, bool bAllowInvokes)
        {
            // Returns true only when the PDU's ChoiceID and its element type agree and a branch
            // handled it. A mismatched element or an unknown choice returns false without
            // throwing.
            bool bProcessed = false;

            try
            {
                // Dispatch runs under _syncroot, so completion, queuing and the virtual hooks are
                // all serialised with StopProcessing and invoke ID generation.
                lock (_syncroot)
                {
                    object messageElement = message.GetElement();

                    switch (message.ChoiceID)
                    {
                        case ROSEPDU_CHOICE_INVOKE:
                            {
                                // When bAllowInvokes is false, an incoming invoke is left
                                // unhandled and the method returns false. OnData always passes
                                // true.
                                if (bAllowInvokes && messageElement is InvokePDU)
                                {
                                    InvokePDU invokeMessage = messageElement as InvokePDU;
                                    if (m_Log.IsDebugEnabled)
                                        m_Log.Debug("OnROSEMessage invokePDU [InvokeID={0}]", invokeMessage.invokeID);

                                    this.OnInvokeMessage(invokeMessage);

                                    bProcessed = true;
                                }
                                break;
                            }
                        case ROSEPDU_CHOICE_RESULT:
                            {
                                if (messageElement is ReturnResultPDU)
                                {
                                    ReturnResultPDU returnResult = messageElement as ReturnResultPDU;
                                    if (m_Log.IsDebugEnabled)
                                        m_Log.Debug("OnROSEMessage returnResultPDU [InvokeID={0}]", returnResult.invokeID);

                                    // The pending operation is completed before the hook runs. The
                                    // waiting SendInvoke may therefore already be reading the
                                    // answer while OnResultMessage executes.
                                    this.m_AsnPendingOperationManager.CompleteOperation(returnResult.invokeID, message);
                                    this.OnResultMessage(returnResult);

                                    bProcessed = true;
                                }
                                break;
                            }
                        case ROSEPDU_CHOICE_ERROR:
                            {
                                if (messageElement is ReturnErrorPDU)
                                {
                                    ReturnErrorPDU returnError = messageElement as ReturnErrorPDU;
                                    if (m_Log.IsDebugEnabled)
                                        m_Log.Debug("OnROSEMessage returnErrorPDU [InvokeID={0}]", returnError.invokeID);

                                    this.m_AsnPendingOperationManager.CompleteOperation(returnError.invokeID, message);
                                    this.OnErrorMessage(returnError);

                                    bProcessed = true;
                                }
                                break;
                            }
                        case ROSEPDU_CHOICE_REJECT:
                            {
                                if (messageElement is RejectPDU)
                                {
                                    RejectPDU reject = messageElement as RejectPDU;
                                    if (m_Log.IsDebugEnabled)
                                        m_Log.Debug("OnROSEMessage rejectPDU [InvokeID={0}]", reject.invokedID);

                                    // Only a reject that carries a concrete invoke ID completes a
                                    // pending operation. A reject with the empty choice is passed
                                    // to OnRejectMessage but is matched to no caller here.
                                    if (reject.invokedID.ChoiceID == REJECT_INVOKEDID_CHOICE_VALUE)
                                    {
                                        InvokeIDType invokeID = (InvokeIDType)reject.invokedID.GetElement();
                                        this.m_AsnPendingOperationManager.CompleteOperation(invokeID, message);
                                    }
                                    this.OnRejectMessage(reject);

                                    bProcessed = true;
                                }
                                break;
                            }
                        // Unknown choices are only logged, and bProcessed stays false.
                        default:
                            {
                                if (m_Log.IsDebugEnabled)
                                    m_Log.Debug("OnROSEMessage [message.ChoiceID={0}]", message.ChoiceID);
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                m_Log.Error("OnROSEMessage Exception", ex);
            }
            finally
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("OnROSEMessage bProcessed={0}", bProcessed);
            }
            return bProcessed;
        }

        /// <summary>
        /// Log an incoming invoke message from a remote session
        /// </summary>
        public void OnInvokeMessage(InvokePDU pinvoke)
        {
            // Queues the invoke on the invoke message manager; it is not handled on the receiving
            // thread.
            if (m_Log.IsDebugEnabled)
                m_Log.Debug("OnInvokeMessage [InvokeID={0}]", pinvoke.invokeID);

            // Called from OnROSEMessage while _syncroot is held.
            this.m_invokeMessage.AddInvoke(pinvoke);
        }

        /// <summary>
        /// Log an successfull return result message from a pending invoke
        /// </summary>
        public virtual void OnResultMessage(ReturnResultPDU presult)
        {
        }

        /// <summary>
        /// Log an error message from a pending invoke
        /// </summary>
        public virtual void OnErrorMessage(ReturnErrorPDU error)
        {
        }

        /// <summary>
        /// Log an rejected message
        /// </summary>
        public virtual void OnRejectMessage(RejectPDU reject)
        {
        }

        /// <summary>
        /// Delegates to the manager; StopProcessing calls it under the lock.
        /// </summary>
        private void CompleteAllPendingOperations()
        {
            this.m_AsnPendingOperationManager.CompleteAllPendingOperations();
        }
        /// <summary>
        /// Delegates to the invoke message manager; StopProcessing calls it after the pending
        /// operations have been completed.
        /// </summary>
        private void CompleteAllPendingInvokes()
        {
            this.m_invokeMessage.CompleteAllPendingInvokes();
        }
        /// <summary>
        /// Returns false only when encoding throws. A null buffer skips encoding and still returns
        /// true. Explicit tagging is on by default, and only SendReject turns it off.
        /// </summary>
        private bool EncodeROSEBuffer(ref RosePDU rosePDU, ref Asn1BerEncodeBuffer encodeBuffer, bool bExplicitTagging = true)
        {
            try
            {
                if (encodeBuffer != null)
                {
                    rosePDU.Encode(encodeBuffer, bExplicitTagging);
                }
                return true;
            }
            catch (Asn1Exception asnEx)
            {
                m_Log.Error("Asn1Exception while encoding rosePDU", asnEx);
                return false;
            }
            catch (Exception ex)
            {
                m_Log.Error("Exception while encoding rosePDU", ex);
                return false;
            }
        }
        /// <summary>
        /// Returns false only when decoding throws. The RosePDU may still hold partly decoded
        /// fields afterwards, and OnData relies on that to read the invoke ID.
        /// </summary>
        private bool DecodeROSEBuffer(ref RosePDU rosePDU, ref Asn1BerDecodeBuffer decodeBuffer)
        {
            try
            {
                if (decodeBuffer != null)
                {
                    rosePDU.Decode(decodeBuffer);
                }
                return true;
            }
            catch (Asn1Exception asnEx)
            {
                m_Log.Error("Asn1Exception while decoding rosePDU", asnEx);
                return false;
            }
            catch (Exception ex)
            {
                m_Log.Error("Exception while decoding rosePDU", ex);
                return false;
            }
        }
        /// <summary>
        /// Encodes an operation argument, result or error value. Failure is reported as false and
        /// logged; nothing is thrown.
        /// </summary>
        private bool EncodeASN1Buffer(ref Asn1Type asn1Type, ref Asn1BerEncodeBuffer encodeBuffer, bool bExplicitTagging = true)
        {
            try
            {
                if (encodeBuffer != null)
                {
                    asn1Type.Encode(encodeBuffer, bExplicitTagging);
                }
                return true;
            }
            catch (Asn1Exception asnEx)
            {
                m_Log.Error("Asn1Exception while encoding ASNbuffer", asnEx);
                return false;
            }
            catch (Exception ex)
            {
                m_Log.Error("Exception while encoding ASNbuffer", ex);
                return false;
            }
        }
        /// <summary>
        /// Decodes into the supplied object in place. A null buffer returns true and leaves the
        /// object unchanged.
        /// </summary>
        private bool DecodeASN1Buffer(ref Asn1Type asn1Type, ref Asn1BerDecodeBuffer decodeBuffer)
        {
            try
            {
                if (decodeBuffer != null)
                {
                    asn1Type.Decode(decodeBuffer);
                }
                return true;
            }
            catch (Asn1Exception asnEx)
            {
                m_Log.Error("Asn1Exception while decoding ASNbuffer", asnEx);
                return false;
            }
            catch (Exception ex)
            {
                m_Log.Error("Exception while decoding ASNbuffer", ex);
                return false;
            }
        }

        /// <summary>
        /// Transmits the encoded bytes and returns the transport's code as it is.
        /// SendError(InvokeIDType, ...) also sends through this overload.
        /// </summary>
        private long SendResult(Asn1BerEncodeBuffer resultBuffer)
        {
            // Send final result message and return result
            return _Transport.Send(resultBuffer.MsgCopy);
        }

        /// <summary>
        /// Answers a received invoke with a ReturnResultPDU. An exception inside is logged, and the
        /// initial ROSE_ERROR is returned rather than a transport code.
        /// </summary>
        private long SendResult(InvokeIDType invokeID, int iOperationID, Asn1Type value)
        {
            // Stays ROSE_ERROR if an exception occurs before the send, because the catch does not
            // overwrite it.
            long lResult = ROSE_ERROR;

            // Encode the result we would like to send back to the invoking source

            try
            {
                // Create a buffer for storing the encoded invoke request.
                Asn1BerEncodeBuffer encodeBuffer = new Asn1BerEncodeBuffer();
                if (EncodeASN1Buffer(ref value, ref encodeBuffer) == false)
                {
                    lResult = ROSE_REJECT_MISTYPEDARGUMENT;
                    return lResult;
                }

                // Create and encode the final return result message
                ReturnResultPDU returnResultPDU = new ReturnResultPDU(invokeID, new ReturnResultPDU_aSeq(new Asn1Integer(0), new Asn1OpenType(encodeBuffer)));
                // The result sequence pairs a fixed Asn1Integer(0) with the encoded value as an
                // open type, and it is addressed by the caller's invoke ID.
                RosePDU rosePdu = new RosePDU();
                rosePdu.Set_returnResultPDU(returnResultPDU);

                if (EncodeROSEBuffer(ref rosePdu, ref encodeBuffer) == false)
                {
                    lResult = ROSE_REJECT_MISTYPEDARGUMENT;
                    return lResult;
                }

                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("SendResult [Invoke={0}/{1}] [Arg={2}]", invokeID, iOperationID, value.GetType().Name);

                lResult = SendResult(encodeBuffer);
            }
            catch (Exception ex)
            {
                m_Log.Error("Error:", ex);
            }
            finally
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("SendResult FinalReturnResult={0}", lResult);
            }

            return lResult;
        }

        /// <summary>
        /// Selects the kind of answer InvokeParseResult sends for a received invoke.
        /// </summary>
        public enum InvokeResult
        {
            returnResult,
            returnError,
            returnReject
        }

        /// <summary>
        /// Sends the answer to a received invoke. The result is the send code, or
        /// ROSE_REJECT_FUNCTIONMISSING when nothing was sent. That happens for returnReject, which
        /// has no case, and for returnError with a null error. Exceptions are logged and leave the
        /// current code.
        /// </summary>
        public long InvokeParseResult(InvokeResult invokeResult, int iOperationID, InvokeIDType iPinvokeID, Asn1Type result, Asn1Type error = null)
        {
            // Remains the result when no case below sends anything.
            long lResult = ROSE_REJECT_FUNCTIONMISSING;

            try
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("InvokeParseResult [Invoke={0}/{1}] [Arg={2}]", iPinvokeID.mValue, iOperationID, result.GetType().Name);

                if (m_bEnableRoseLogOutput)
                    PrintROSELog(iPinvokeID.mValue, iOperationID, invokeResult == InvokeResult.returnResult, result, error);

                // The protocol log line runs before the send, so it is written even when encoding
                // or transmission then fails.
                switch (invokeResult)
                {
                    case InvokeResult.returnResult:
                        {
                            lResult = SendResult(iPinvokeID, iOperationID, result);
                            break;
                        }
                    case InvokeResult.returnError:
                        {
                            // A returnError without an error object sends nothing, and the method
                            // returns ROSE_REJECT_FUNCTIONMISSING.
                            if (error != null)
                                lResult = SendError(iPinvokeID, iOperationID, error);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                m_Log.Error("Error:", ex);
            }
            finally
            {
                if (m_Log.IsInfoEnabled)
                    m_Log.Info("InvokeParseResult [Invoke={0}/{1}] [FinalReturnResult={2}]", iPinvokeID.mValue, iOperationID, lResult);
            }
            return lResult;
        }

        /// <summary>
        /// Sends already encoded bytes without building a PDU.
        /// </summary>
        protected long SendError(Asn1BerEncodeBuffer eventBuffer)
        {
            return _Transport.Send(eventBuffer.MsgCopy);
        }

        /// <summary>
        /// Answers a received invoke with a ReturnErrorPDU whose errorValue is the operation ID. An
        /// encode failure gives MISTYPEDARGUMENT, and an exception gives TRANSPORTFAILED.
        /// </summary>
        protected long SendError(InvokeIDType invokeID, int iOperationID, Asn1Type value)
        {
            long lResult = ROSE_ERROR;

            // Encode the result we would like to send back to the invoking source

            try
            {
                // Create a buffer for storing the encoded invoke request.
                Asn1BerEncodeBuffer encodeBuffer = new Asn1BerEncodeBuffer();
                if (EncodeASN1Buffer(ref value, ref encodeBuffer) == false)
                {
                    lResult = ROSE_REJECT_MISTYPEDARGUMENT;
                    return lResult;
                }

                // Create and encode the final return result message
                Asn1OpenType resultArgument = new Asn1OpenType(encodeBuffer);
                Asn1Integer operationIDEncoded = new Asn1Integer(iOperationID);

                ReturnErrorPDU returnErrorPDU = new ReturnErrorPDU();
                returnErrorPDU.invokeID = invokeID;
                // The operation ID is encoded as an Asn1Integer and used as the errorValue.
                returnErrorPDU.errorValue = operationIDEncoded;
                returnErrorPDU.parameter = resultArgument;
                RosePDU rosePdu = new RosePDU();
                rosePdu.Set_returnErrorPDU(returnErrorPDU);

                if (EncodeROSEBuffer(ref rosePdu, ref encodeBuffer) == false)
                {
                    lResult = ROSE_REJECT_MISTYPEDARGUMENT;
                    return lResult;
                }

                // Goes through the SendResult(buffer) overload, which only transmits, so the error
                // PDU shares the result transmission path.
                lResult = SendResult(encodeBuffer);
            }
            catch (Exception ex)
            {
                m_Log.Error("Error:", ex);
                lResult = ROSE_TE_TRANSPORTFAILED;
            }
            finally
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("SendError FinalReturnResult={0}", lResult);
            }

            return lResult;
        }

        /// <summary>
        /// Entry point for received bytes. It returns true when the PDU was dispatched or when a
        /// decode failure was answered, and false when no branch handled it or an exception was
        /// caught.
        /// </summary>
        public bool OnData(byte[] data)
        {
            bool bProcessed = false;

            try
            {
                // Log the incoming data message
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("OnData: ", data);

                // Parse the incoming ROSE pdu and check what we have recieved for a peer
                // Create and stream to be parsed by the ASN1 parser
                Asn1BerDecodeBuffer decodeBuffer = new Asn1BerDecodeBuffer(data);
                // A fresh RosePDU per call means no state carries over between messages.
                RosePDU rosePDU = new RosePDU();

                // Decode the ROSE PDU
                if (DecodeROSEBuffer(ref rosePDU, ref decodeBuffer) == false)
                {
                    // Return a protcol error to the calling client, so it will not wait for answer.
                    if (rosePDU.ChoiceID.Equals(ROSEPDU_CHOICE_INVOKE))   // currently it will be at least decode the invoke id
                    {
                        // After a failed decode, a partly decoded invoke may still yield its
                        // invoke ID. A reject is then sent back so that the remote caller gets an
                        // answer and does not have to wait for its timeout.
                        InvokePDU pinvoke = rosePDU.GetElement() as InvokePDU;
                        if (pinvoke != null)
                        {
                            RejectPDU_invokedID invokeIDEncoded = null;
                            if (pinvoke.invokeID != null)
                            {
                                // When the ID was decoded, the reject names it, so the remote side
                                // can match it to its pending invoke.
                                invokeIDEncoded = new RejectPDU_invokedID(REJECT_INVOKEDID_CHOICE_VALUE, pinvoke.invokeID);
                            }
                            else
                            {
                                // Without an ID, the empty choice is used, and the value placed in
                                // it is not an invoke ID.
                                invokeIDEncoded = new RejectPDU_invokedID(REJECT_INVOKEDID_CHOICE_EMPTY, new Asn1Integer(INVOKEPROBLEM_MISTYPEDARGUMENT));
                            }

                            RejectPDU_problem rejectProblem = new RejectPDU_problem(REJECT_PROBLEM_CHOICE_INVOKE, new InvokeProblem(INVOKEPROBLEM_MISTYPEDARGUMENT));

                            RejectPDU reject = new RejectPDU(invokeIDEncoded, rejectProblem);
                            this.SendReject(reject);
                        }
                    }
                    // A decode failure counts as processed whether or not a reject could be sent,
                    // and it is not dispatched further.
                    return true;
                }

                // Invokes are always allowed on this path.
                bProcessed = OnROSEMessage(rosePDU, true);
            }
            catch (Asn1Exception ex)
            {
                m_Log.Error("Asn1Exception", ex);
            }
            catch (Exception ex)
            {
                m_Log.Error("Exception", ex);
            }
            finally
            {
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("OnData FinalReturnResult={0}", bProcessed);
            }
            return bProcessed;
        }

        /// <summary>
        /// Fills in missing logical-context properties on the current flow, so protocol log lines
        /// written from other threads than ActivateROSEProtocol still carry StartTime and ConnId.
        /// </summary>
        private void InitializeROSELog()
        {
            // Called only from the PrintROSELog overloads, after their own identical checks.
            if (!m_bEnableRoseLogOutput)
                return;

            if (m_ROSElogger == null)
                return;

            // Values already present on the flow are kept. StartTime is the local date as
            // yyyyMMdd, for example 20240131, as set by the first writer on that flow.
            if (!MappedDiagnosticsLogicalContext.Contains("StartTime"))
            {
                MappedDiagnosticsLogicalContext.Set("StartTime", System.DateTime.Now.ToString("yyyyMMdd"));
            }

            if (!MappedDiagnosticsLogicalContext.Contains("ConnId"))
            {
                MappedDiagnosticsLogicalContext.Set("ConnId", this.m_sSrvConnectionId);
            }
        }

        /// <summary>
        /// Writes one protocol log entry for an outgoing invoke: a header of newline-separated
        /// timestamp, connection, argument type, invoke ID and operation ID, followed by the
        /// printed argument. Formatting errors are logged to m_Log and never reach the caller.
        /// </summary>
        private void PrintROSELog(InvokePDU invokePDU, Asn1Type requestArgument)
        {
            if (!m_bEnableRoseLogOutput)
                return;

            if (m_ROSElogger == null)
                return;

            try
            {
                string sPrint = string.Empty;
                DateTime now = DateTime.UtcNow;
                // The timestamp is UTC with four fractional digits and a literal Z. The ConnId and
                // StartTime context values come from the diagnostic context instead.
                string sStarted = now.ToString("yyyy/MM/ddTHH:mm:ss.ffffZ");

                String sIDsREQUEST = String.Format("Conn={0} REQUEST={1}", m_sSrvConnectionId, requestArgument.GetType().Name);
                String sInvokeID = String.Format("InvokeMsg.invokeID={0}", invokePDU.invokeID);
                String sOperationID = String.Format("InvokeMsg.operationID={0}", invokePDU.operationValue.mValue);

                // {0} is Environment.NewLine, so each header item sits on its own line, with a
                // newline before the first item and after the last.
                string sJoint = String.Format("{0}{1}{0}{2}{0}{3}{0}{4}{0}", Environment.NewLine, sStarted, sIDsREQUEST, sInvokeID, sOperationID);

                StringBuilder sPrinter = new StringBuilder();
                StringWriter writer = new StringWriter(sPrinter);
                // The header is passed as the name argument of the ASN.1 type's Print, so the
                // header appears where the printed value's name would be.
                requestArgument.Print(writer, sJoint, 3);
                writer.Flush();
                // Trim removes the leading and trailing newlines introduced by the header and the
                // printer.
                sPrint = sPrinter.ToString().Trim();
                writer.Close();

                // Erforderliche Information sollen im Scope-Context vorhanden sein
                InitializeROSELog();

                // The connection ID is placed directly after the tag, before the printed text.
                m_ROSElogger.Info("***ROSERequest***{0}{1}", m_sSrvConnectionId, sPrint);
            }
            catch (Exception ex)
            {
                m_Log.Error("Exception while WriteRoseLogBeforeSend", ex);
            }
        }

        /// <summary>
        /// Writes the answer-side entry. Its header shows the result type and the success flag, and
        /// the printed error is appended only for an unsuccessful call with a non-null error
        /// object. It is used both for answers received by AsnInvoke and for answers sent by
        /// InvokeParseResult.
        /// </summary>
        private void PrintROSELog(long invokeId, int operationId, bool bIsSuccess, Asn1Type result, Asn1Type error = null)
        {
            if (!m_bEnableRoseLogOutput)
                return;

            if (m_ROSElogger == null)
                return;

            try
            {
                string sPrint = string.Empty;
                DateTime now = DateTime.UtcNow;
                string sStarted = now.ToString("yyyy/MM/ddTHH:mm:ss.ffffZ");

                String sIDsRESULT = String.Format("Conn={0} RESULT={1} (Success={2})", m_sSrvConnectionId, result.GetType().Name, bIsSuccess);
                String sInvokeID = String.Format("InvokeMsg.invokeID={0}", invokeId);
                String sOperationID = String.Format("InvokeMsg.operationID={0}", operationId);

                string sJoint = String.Format("{0}{1}{0}{2}{0}{3}{0}{4}{0}", Environment.NewLine, sStarted, sIDsRESULT, sInvokeID, sOperationID);

                StringBuilder sPrinter = new StringBuilder();
                StringWriter writer = new StringWriter(sPrinter);
                result.Print(writer, sJoint, 3);
                // The result object is always printed first, even for unsuccessful calls, because
                // the header and the result share one Print call.
                if (!bIsSuccess && error != null)
                {
                    error.Print(writer, "***Error***", 3);
                }
                writer.Flush();
                sPrint = sPrinter.ToString().Trim();
                writer.Close();

                // Erforderliche Information sollen im Scope-Context vorhanden sein
                InitializeROSELog();

                // Uses the same ***ROSERequest*** tag as the request overload, so request and
                // answer lines share one tag and are told apart by REQUEST= or RESULT= in the
                // header.
                m_ROSElogger.Info("***ROSERequest***{0}{1}", m_sSrvConnectionId, sPrint);
            }
            catch (Exception ex)
            {
                m_Log.Error("Exception while WriteRoseLogAfterReceived", ex);
            }
        }
    }
}
