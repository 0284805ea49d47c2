/*
 * Handles incoming ROSE invoke PDUs for the mesh operations and sends their outgoing counterparts.
 * The dispatcher reads the operation value, decodes the BER-encoded argument and picks one case.
 * For the three request operations it calls a virtual OnInvoke handler that fills result and error
 * in place, then passes its outcome to InvokeParseResult. For call data it raises the
 * MeshSendCallData event to each subscriber and replies with no result. The Invoke_ and Event_
 * methods are the sending side, through AsnInvoke (with a timeout) and AsnEvent (without one).
 */
using System;

namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : IxmeRen.SnaccROSEBase
    {
        /// <summary>
        /// Returns the reject code for unknown operations or a missing argument, the
        /// InvokeParseResult value for request operations, and 0 for the call-data event.
        /// </summary>
        public long OnInvokeENetUC_MeshROSE(IxmeRen.InvokePDU invoke)
        {
            // This stays as the return value when no case matches operationValue.
            long returnResult = ROSE_REJECT_UNKNOWNOPERATION;
            // The operation value is turned to text and parsed back, so int.Parse throws if that
            // text is not an integer within Int32 range.
            int operationValue = int.Parse(invoke.operationValue.ToString());
            // A null argument rejects even a known operation before any decoding takes place.
            if (invoke.argument == null)
            {
                return returnResult;
            }
            // The buffer wraps the raw argument bytes and is read by whichever single case runs.
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer DecodeBuffer = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer(invoke.argument.mValue);
            switch (operationValue)
            {
                case OPID_asnMeshTwoWayAuthenticatePart1:
                {
                    AsnMeshTwoWayAuthenticatePart1Argument argument = new AsnMeshTwoWayAuthenticatePart1Argument();
                    AsnMeshTwoWayAuthenticatePart1Result result = new AsnMeshTwoWayAuthenticatePart1Result();
                    AsnRequestError error = new AsnRequestError();
                    // Decoding happens outside any try block, so a malformed argument throws out
                    // of the dispatcher before the handler is called.
                    argument.Decode(DecodeBuffer);
                    // The measured time covers the handler and InvokeParseResult but not the
                    // decoding, which happens earlier in this case.
                    DateTime beginTime = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnMeshTwoWayAuthenticatePart1 InvokeID:" + invoke.invokeID.mValue.ToString());
                    }
                    // With no override, the handler returns returnReject and leaves result and
                    // error untouched.
                    var uiInvokeResult = OnInvoke_asnMeshTwoWayAuthenticatePart1(argument, result, error);
                    // The operation id and invoke id are passed along so the reply can be matched
                    // to this request.
                    returnResult = InvokeParseResult(uiInvokeResult, OPID_asnMeshTwoWayAuthenticatePart1, invoke.invokeID, result, error);
                    DateTime endTime = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnMeshTwoWayAuthenticatePart1 InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - beginTime).TotalMilliseconds);
                    }
                }
                break;
                case OPID_asnMeshTwoWayAuthenticatePart2:
                {
                    AsnMeshTwoWayAuthenticatePart2Argument argument = new AsnMeshTwoWayAuthenticatePart2Argument();
                    AsnMeshTwoWayAuthenticatePart2Result result = new AsnMeshTwoWayAuthenticatePart2Result();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode(DecodeBuffer);
                    DateTime beginTime = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnMeshTwoWayAuthenticatePart2 InvokeID:" + invoke.invokeID.mValue.ToString());
                    }
                    var uiInvokeResult = OnInvoke_asnMeshTwoWayAuthenticatePart2(argument, result, error);
                    returnResult = InvokeParseResult(uiInvokeResult, OPID_asnMeshTwoWayAuthenticatePart2, invoke.invokeID, result, error);
                    DateTime endTime = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnMeshTwoWayAuthenticatePart2 InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - beginTime).TotalMilliseconds);
                    }
                }
                break;
                case OPID_asnMeshIsConnectionAlive:
                {
                    AsnMeshIsConnectionAliveArgument argument = new AsnMeshIsConnectionAliveArgument();
                    AsnMeshIsConnectionAliveResult result = new AsnMeshIsConnectionAliveResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode(DecodeBuffer);
                    DateTime beginTime = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnMeshIsConnectionAlive InvokeID:" + invoke.invokeID.mValue.ToString());
                    }
                    var uiInvokeResult = OnInvoke_asnMeshIsConnectionAlive(argument, result, error);
                    returnResult = InvokeParseResult(uiInvokeResult, OPID_asnMeshIsConnectionAlive, invoke.invokeID, result, error);
                    DateTime endTime = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnMeshIsConnectionAlive InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - beginTime).TotalMilliseconds);
                    }
                }
                break;
                case OPID_asnMeshSendCallData:
                {
                    AsnMeshCallData argument = new AsnMeshCallData();
                    // Unlike the request cases, timing starts before Decode, so the logged
                    // milliseconds include decoding as well as subscriber dispatch.
                    DateTime beginTime = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnMeshSendCallData InvokeID:" + invoke.invokeID.mValue.ToString());
                    }
                    argument.Decode(DecodeBuffer);
                    // Each subscriber runs synchronously here, so slow handlers delay the return
                    // of the dispatcher.
                    OnEvent_asnMeshSendCallData(argument);
                    DateTime endTime = DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("asnMeshSendCallData InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - beginTime).TotalMilliseconds);
                    }
                    // The result is 0 even if a subscriber threw, because
                    // OnEvent_asnMeshSendCallData catches and logs every exception.
                    returnResult = 0;
                }
                break;
            }
            return returnResult;
        }

        #region Interface Invoke

        /// <summary>
        /// Sends the request with the operation id and passes iTimeout to AsnInvoke, which receives
        /// result and error to fill.
        /// </summary>
        public long Invoke_asnMeshTwoWayAuthenticatePart1(AsnMeshTwoWayAuthenticatePart1Argument argument, AsnMeshTwoWayAuthenticatePart1Result result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnMeshTwoWayAuthenticatePart1);
        }

        public long Invoke_asnMeshTwoWayAuthenticatePart2(AsnMeshTwoWayAuthenticatePart2Argument argument, AsnMeshTwoWayAuthenticatePart2Result result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnMeshTwoWayAuthenticatePart2);
        }

        public long Invoke_asnMeshIsConnectionAlive(AsnMeshIsConnectionAliveArgument argument, AsnMeshIsConnectionAliveResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnMeshIsConnectionAlive);
        }
        #endregion

        #region Interface Event
        /// <summary>
        /// One-way notification: it carries no result, error or timeout, and the receiving side
        /// handles it in the asnMeshSendCallData case.
        /// </summary>
        public long Event_asnMeshSendCallData(AsnMeshCallData argument)
        {
            return AsnEvent(argument, OPID_asnMeshSendCallData);

        }
        #endregion

        #region Invoke then OnInvoke
        /// <summary>
        /// The default refuses the operation, so a subclass has to override it to accept and fill
        /// result or error.
        /// </summary>
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnMeshTwoWayAuthenticatePart1(AsnMeshTwoWayAuthenticatePart1Argument argument, AsnMeshTwoWayAuthenticatePart1Result result, AsnRequestError error)
        {
            return IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
        }
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnMeshTwoWayAuthenticatePart2(AsnMeshTwoWayAuthenticatePart2Argument argument, AsnMeshTwoWayAuthenticatePart2Result result, AsnRequestError error)
        {
            return IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
        }
        public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnMeshIsConnectionAlive(AsnMeshIsConnectionAliveArgument argument, AsnMeshIsConnectionAliveResult result, AsnRequestError error)
        {
            return IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
        }
        #endregion

        #region Event then OnEvent
        /// <summary>
        /// Subscribers get the sender and the decoded call data, and are raised only from
        /// OnEvent_asnMeshSendCallData.
        /// </summary>
        public event ENetROSEInterfaceROSE.asnMeshSendCallData MeshSendCallData;
        void OnEvent_asnMeshSendCallData(AsnMeshCallData argument)
        {
            // Reading the field into a local once means an unsubscribe on another thread cannot
            // make it null between the check and the use.
            var temp = this.MeshSendCallData;
            if ((temp != null))
            {
                // Walking the invocation list one delegate at a time lets an exception in one
                // subscriber be logged without skipping the rest.
                foreach (asnMeshSendCallData NotifyItem in temp.GetInvocationList())
                {
                    // A subscriber whose target implements ISynchronizeInvoke, such as a WinForms
                    // control, may need to be called on its own thread.
                    var obj = NotifyItem.Target as System.ComponentModel.ISynchronizeInvoke;
                    try
                    {
                        if ((obj != null) && obj.InvokeRequired)
                        {
                            // ISynchronizeInvoke.Invoke blocks until the target thread has run the
                            // handler, which keeps events in order.
                            obj.Invoke(NotifyItem, new object[] {
                        this,
                        argument});
                        }
                        else
                        {
                            NotifyItem(this, argument);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged and swallowed so the dispatcher still returns 0 to the
                        // peer.
                        m_Log.ErrorException("OnEvent_asnMeshSendCallData", ex);
                    }
                }
            }
        }
        #endregion

    }
}
