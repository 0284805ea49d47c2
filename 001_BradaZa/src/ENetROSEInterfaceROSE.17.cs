/*
 * Dispatches incoming remote operations for one group of mesh operations and offers the matching
 * outgoing calls. An incoming InvokePDU's operation value picks a case. Its octet-string argument
 * is BER-decoded into that operation's argument type and passed to an overridable OnInvoke_
 * handler, which fills a result or error object; InvokeParseResult then turns the outcome into the
 * return code. Send-call-data is handled as an event instead: it is decoded and raised to
 * MeshSendCallData subscribers, and no reply is built. The outgoing methods pass their objects,
 * with the matching operation ID, to AsnInvoke or AsnEvent.
 */
#pragma warning disable 108

#pragma warning disable 1591

namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;

    public abstract partial class ENetROSEInterfaceROSE : IxmeRen.SnaccROSEBase
    {

        #region "asnUC_Mesh"

        /// <summary>
        /// Returns the code produced for the handled operation, 0 after raising the call-data
        /// event, or the initial 256 when the argument is null or the operation ID matches no case.
        /// </summary>
        public Int64 OnInvokeENetUC_MeshROSE(IxmeRen.InvokePDU invoke)
        {
            // Stays 256 unless a case below overwrites it, so a null argument or an unknown
            // operation ID falls through to this value.
            Int64 Res = 256;
            int InvokeOperationID;

            // The operation value is converted through its string form; int.Parse throws a
            // FormatException if that text is not a plain integer, before any decoding happens.
            InvokeOperationID = int.Parse(invoke.operationValue.ToString());

            if (invoke.argument != null)
            {
                // The argument must be an Asn1OctetString, or the cast throws; every case decodes
                // from this one buffer over its raw bytes.
                Asn1BerDecodeBuffer asnBuf = new Asn1BerDecodeBuffer(((Asn1OctetString)invoke.argument).mValue);
                switch (InvokeOperationID)
                {
                    #region asnMeshTwoWayAuthenticatePart1
                    case OPID_asnMeshTwoWayAuthenticatePart1:
                        {
                            // Result and error start empty; the overridable handler fills
                            // whichever one applies, and both go to InvokeParseResult.
                            AsnMeshTwoWayAuthenticatePart1Argument _asnArgument = new AsnMeshTwoWayAuthenticatePart1Argument();
                            AsnMeshTwoWayAuthenticatePart1Result _asnResult = new AsnMeshTwoWayAuthenticatePart1Result();
                            AsnRequestError _asnRequestError = new AsnRequestError();
                            // Decoding runs before the start time is taken, so the logged duration
                            // covers only the handler and InvokeParseResult, not the decode.
                            _asnArgument.Decode(asnBuf);
                            DateTime BeginOfTimeUTC = DateTime.UtcNow;

                            if (m_Log.IsDebugEnabled)
                            {
                                m_Log.Debug("asnMeshTwoWayAuthenticatePart1 InvokeID:" + invoke.invokeID.mValue.ToString());
                            }

                            // The base class handler only returns ReturnError, so this operation
                            // fails unless a subclass overrides
                            // OnInvoke_asnMeshTwoWayAuthenticatePart1.
                            InvokeResult result = OnInvoke_asnMeshTwoWayAuthenticatePart1(_asnArgument, _asnResult, _asnRequestError);
                            Res = InvokeParseResult(result, OPID_asnMeshTwoWayAuthenticatePart1, invoke.invokeID, _asnResult, _asnRequestError);

                            DateTime EndOfTimeUTC = DateTime.UtcNow;

                            // time estimation 
                            if (m_Log.IsDebugEnabled)
                            {
                                // Elapsed time is the difference of two UtcNow readings, for
                                // example 12.5 when the readings are 12.5 ms apart.
                                m_Log.Debug("asnMeshTwoWayAuthenticatePart1 InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (EndOfTimeUTC - BeginOfTimeUTC).TotalMilliseconds);
                            }
                        }
                        break;
                    #endregion
                    #region asnMeshTwoWayAuthenticatePart2
                    case OPID_asnMeshTwoWayAuthenticatePart2:
                        {
                            // Same pattern as the first operation: decode, call the overridable
                            // handler, then let InvokeParseResult build the return code.
                            AsnMeshTwoWayAuthenticatePart2Argument _asnArgument = new AsnMeshTwoWayAuthenticatePart2Argument();
                            AsnMeshTwoWayAuthenticatePart2Result _asnResult = new AsnMeshTwoWayAuthenticatePart2Result();
                            AsnRequestError _asnRequestError = new AsnRequestError();
                            _asnArgument.Decode(asnBuf);
                            DateTime BeginOfTimeUTC = DateTime.UtcNow;

                            if (m_Log.IsDebugEnabled)
                            {
                                m_Log.Debug("asnMeshTwoWayAuthenticatePart2 InvokeID:" + invoke.invokeID.mValue.ToString());
                            }

                            InvokeResult result = OnInvoke_asnMeshTwoWayAuthenticatePart2(_asnArgument, _asnResult, _asnRequestError);
                            Res = InvokeParseResult(result, OPID_asnMeshTwoWayAuthenticatePart2, invoke.invokeID, _asnResult, _asnRequestError);

                            DateTime EndOfTimeUTC = DateTime.UtcNow;

                            // time estimation 
                            if (m_Log.IsDebugEnabled)
                            {
                                m_Log.Debug("asnMeshTwoWayAuthenticatePart2 InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (EndOfTimeUTC - BeginOfTimeUTC).TotalMilliseconds);
                            }
                        }
                        break;
                    #endregion
                    #region asnMeshIsConnectionAlive
                    case OPID_asnMeshIsConnectionAlive:
                        {
                            // Same invoke pattern, for the connection-alive check.
                            AsnMeshIsConnectionAliveArgument _asnArgument = new AsnMeshIsConnectionAliveArgument();
                            AsnMeshIsConnectionAliveResult _asnResult = new AsnMeshIsConnectionAliveResult();
                            AsnRequestError _asnRequestError = new AsnRequestError();
                            _asnArgument.Decode(asnBuf);
                            DateTime BeginOfTimeUTC = DateTime.UtcNow;

                            if (m_Log.IsDebugEnabled)
                            {
                                m_Log.Debug("asnMeshIsConnectionAlive InvokeID:" + invoke.invokeID.mValue.ToString());
                            }

                            InvokeResult result = OnInvoke_asnMeshIsConnectionAlive(_asnArgument, _asnResult, _asnRequestError);
                            Res = InvokeParseResult(result, OPID_asnMeshIsConnectionAlive, invoke.invokeID, _asnResult, _asnRequestError);

                            DateTime EndOfTimeUTC = DateTime.UtcNow;

                            // time estimation 
                            if (m_Log.IsDebugEnabled)
                            {
                                m_Log.Debug("asnMeshIsConnectionAlive InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (EndOfTimeUTC - BeginOfTimeUTC).TotalMilliseconds);
                            }
                        }
                        break;
                    #endregion
                    #region asnMeshSendCallData
                    // This operation has no result or error object; it is treated as a one-way
                    // event.
                    case OPID_asnMeshSendCallData:
                        {
                            AsnMeshCallData _asnArgument = new AsnMeshCallData();

                            // Here the start time is taken before decoding, so unlike the other
                            // cases the logged duration includes the BER decode.
                            DateTime BeginOfTimeUTC = DateTime.UtcNow;

                            if (m_Log.IsDebugEnabled)
                            {
                                m_Log.Debug("asnMeshSendCallData InvokeID:" + invoke.invokeID.mValue.ToString());
                            }

                            _asnArgument.Decode(asnBuf);
                            OnEvent_asnMeshSendCallData(_asnArgument);

                            DateTime EndOfTimeUTC = DateTime.UtcNow;

                            // time estimation 
                            if (m_Log.IsDebugEnabled)
                            {
                                m_Log.Debug("asnMeshSendCallData InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (EndOfTimeUTC - BeginOfTimeUTC).TotalMilliseconds);
                            }

                            // Set to 0 only after decoding succeeded and every subscriber has run;
                            // an exception from Decode leaves this method without setting it.
                            Res = 0;
                        }
                        break;
                    #endregion
                }
            }

            return Res;
        }

        /// <summary>
        /// Outgoing call: hands the argument, the result and error objects to be filled, the
        /// timeout and this operation's ID to AsnInvoke, and returns its code.
        /// </summary>
        public Int64 Invoke_asnMeshTwoWayAuthenticatePart1(AsnMeshTwoWayAuthenticatePart1Argument argument,
                                             AsnMeshTwoWayAuthenticatePart1Result result,
                                             AsnRequestError error,
                                             int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnMeshTwoWayAuthenticatePart1);
        }

        public Int64 Invoke_asnMeshTwoWayAuthenticatePart2(AsnMeshTwoWayAuthenticatePart2Argument argument,
                                             AsnMeshTwoWayAuthenticatePart2Result result,
                                             AsnRequestError error,
                                             int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnMeshTwoWayAuthenticatePart2);
        }

        public Int64 Invoke_asnMeshIsConnectionAlive(AsnMeshIsConnectionAliveArgument argument,
                                             AsnMeshIsConnectionAliveResult result,
                                             AsnRequestError error,
                                             int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnMeshIsConnectionAlive);
        }

        /// <summary>
        /// Outgoing one-way message: no result, error or timeout, only the argument and operation
        /// ID.
        /// </summary>
        public Int64 Event_asnMeshSendCallData(AsnMeshCallData argument)
        {
            return AsnEvent(argument, OPID_asnMeshSendCallData);
        }

        /// <summary>
        /// Default handler; override it to fill result or error and return the matching
        /// InvokeResult. Without an override, every incoming request for this operation yields
        /// ReturnError.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnMeshTwoWayAuthenticatePart1(AsnMeshTwoWayAuthenticatePart1Argument argument,
                                             AsnMeshTwoWayAuthenticatePart1Result result,
                                             AsnRequestError error)
        {
            return InvokeResult.ReturnError;
        }

        public virtual InvokeResult OnInvoke_asnMeshTwoWayAuthenticatePart2(AsnMeshTwoWayAuthenticatePart2Argument argument,
                                             AsnMeshTwoWayAuthenticatePart2Result result,
                                             AsnRequestError error)
        {
            return InvokeResult.ReturnError;
        }

        public virtual InvokeResult OnInvoke_asnMeshIsConnectionAlive(AsnMeshIsConnectionAliveArgument argument,
                                             AsnMeshIsConnectionAliveResult result,
                                             AsnRequestError error)
        {
            return InvokeResult.ReturnError;
        }

        /// <summary>
        /// Subscribers receive this interface instance as sender and the decoded call data.
        /// </summary>
        public delegate void asnMeshSendCallData(object sender, AsnMeshCallData argument);
        public event asnMeshSendCallData MeshSendCallData;

        /// <summary>
        /// Calls each subscriber one at a time, so a failing handler cannot stop the others from
        /// running.
        /// </summary>
        private void OnEvent_asnMeshSendCallData(AsnMeshCallData argument)
        {
            // Copied to a local first, so an unsubscribe on another thread between the null check
            // and the call cannot leave a null delegate here.
            asnMeshSendCallData handler = MeshSendCallData;
            if (handler != null)
            {
                // The invocation list is walked by hand instead of invoking the multicast
                // delegate, so that every handler gets its own try/catch and its own thread
                // marshaling.
                Delegate[] meths = handler.GetInvocationList();
                foreach (asnMeshSendCallData avPair in meths)
                {
                    try
                    {
                        // Handlers whose target object implements ISynchronizeInvoke and reports
                        // InvokeRequired are run through its Invoke, which blocks until the call
                        // finishes on that object's thread; all other handlers run directly on the
                        // current thread.
                        System.ComponentModel.ISynchronizeInvoke target = avPair.Target as System.ComponentModel.ISynchronizeInvoke;
                        if ((target != null) && target.InvokeRequired)
                            target.Invoke(avPair, new object[] { this, argument });

                        else
                            avPair(this, argument);
                    }
                    catch (Exception err)
                    {
                        // The exception is logged and swallowed, and the loop goes on to the next
                        // subscriber.
                        m_Log.ErrorException("OnEvent_asnMeshSendCallData", err);
                    }
                }
            }
        }

        #endregion


    }
}
