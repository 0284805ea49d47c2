/*
 * Serves a set of binary-transfer ROSE operations in both directions. For inbound requests,
 * OnInvokeENetUC_BinaryTransferROSE reads the operation number and wraps the argument's octets in
 * a BER decode buffer. It then decodes them into the matching argument type and hands that, with a
 * fresh result and error object, to a virtual OnInvoke_ handler. The handler's InvokeResult, a
 * per-operation number and the invoke id then go to InvokeParseResult, whose value becomes the
 * method's return. Every shown handler returns NOT_IMPLEMENTED, so a subclass overrides the ones
 * it serves. For outbound requests, each Invoke_ wrapper sends its arguments through AsnInvoke
 * tagged with the operation's OPID constant.
 */
namespace BradaZa
{
    using System;
    using System.Runtime.CompilerServices;
    using Com.Garlabex.Asn1.Runtime;
    using IxmeRen;

    #region Interface for rose invocations
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        //parse invoke. called from UDP Invoke thread (never blocks)
        public long OnInvokeENetUC_BinaryTransferROSE(InvokePDU invoke)
        {

            // 256 is the value returned unchanged when the invoke carries no argument or when its
            // operation number matches no case below; only a matched case replaces it.
            long ret = 256;
            // The operation value is turned into text and parsed back as a decimal Int32. If the
            // text is not an integer in Int32 range, Int32.Parse throws and the exception leaves
            // this method before any handler runs.
            int operationValue = Int32.Parse(invoke.operationValue.ToString());
            // The null check must stay ahead of the cast below, otherwise a null argument would
            // fail there. With no argument, no decoding, logging or handler call happens.
            if(invoke.argument == null)
                return ret;
            // The argument is cast to Asn1OctetString, so any other argument type throws
            // InvalidCastException here. One buffer over the raw BER bytes serves whichever single
            // case runs.
            Asn1BerDecodeBuffer asnInBuf = new Asn1BerDecodeBuffer(((Asn1OctetString)invoke.argument).mValue);

            // Only the listed operation numbers are handled; any other number skips the switch and
            // returns 256.
            switch(operationValue)
            {
                case OPID_asnGetBinaryTransferSettings:
                {
                    // Result and error are new, empty objects on each invoke; the handler fills
                    // one of them and both are handed on to InvokeParseResult, which picks what
                    // goes back.
                    AsnGetBinaryTransferSettingsArgument argument = new AsnGetBinaryTransferSettingsArgument();
                    AsnGetBinaryTransferSettingsResult result = new AsnGetBinaryTransferSettingsResult();
                    AsnRequestError error = new AsnRequestError();
                    // Decoding happens before timing starts, so a malformed argument throws out of
                    // this method and the handler is never called.
                    argument.Decode (asnInBuf);
                    // The timer starts after decoding, so the logged time covers the handler and
                    // InvokeParseResult but not BER decoding.
                    DateTime dtStart = DateTime.UtcNow;
                    // The IsDebugEnabled check avoids building the log string and calling ToString
                    // on the invoke id when debug logging is off.
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnGetBinaryTransferSettings InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    // Calls the overridable handler; without an override it returns
                    // NOT_IMPLEMENTED and leaves result and error untouched.
                    IxmeRen.SnaccROSEBase.InvokeResult iRes = OnInvoke_asnGetBinaryTransferSettings (argument, result, error);
                    // 3400 is this operation's own number passed to InvokeParseResult; each case
                    // passes a different one, and its long cast becomes the method's return value.
                    ret = (long)InvokeParseResult(iRes, 3400, invoke.invokeID, result, error);
                    DateTime dtEnd = DateTime.UtcNow;
                    // The elapsed time is a TimeSpan difference in milliseconds, possibly
                    // fractional; if 25.4 ms pass between the two readings, the line ends
                    // "25.4ms".
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnGetBinaryTransferSettings InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                }
                // Each case ends with break, so exactly one handler runs per invoke.
                break;
                // Same steps as the first case, but passes 3410 to InvokeParseResult.
                case OPID_asnInitBinaryTransferUpload:
                {
                    AsnInitBinaryTransferUploadArgument argument = new AsnInitBinaryTransferUploadArgument();
                    AsnInitBinaryTransferUploadResult result = new AsnInitBinaryTransferUploadResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode (asnInBuf);
                    DateTime dtStart = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnInitBinaryTransferUpload InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    IxmeRen.SnaccROSEBase.InvokeResult iRes = OnInvoke_asnInitBinaryTransferUpload (argument, result, error);
                    ret = (long)InvokeParseResult(iRes, 3410, invoke.invokeID, result, error);
                    DateTime dtEnd = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnInitBinaryTransferUpload InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                }
                break;
                // Same decode, handler and InvokeParseResult steps, with the number 3411.
                case OPID_asnSendBinaryChunk:
                {
                    AsnSendBinaryChunkArgument argument = new AsnSendBinaryChunkArgument();
                    AsnSendBinaryChunkResult result = new AsnSendBinaryChunkResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode (asnInBuf);
                    DateTime dtStart = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnSendBinaryChunk InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    IxmeRen.SnaccROSEBase.InvokeResult iRes = OnInvoke_asnSendBinaryChunk (argument, result, error);
                    ret = (long)InvokeParseResult(iRes, 3411, invoke.invokeID, result, error);
                    DateTime dtEnd = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnSendBinaryChunk InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                }
                break;
                // Same steps again, passing 3412; this case decodes into the UploadCompleted
                // argument type.
                case OPID_asnBinaryTransferUploadCompleted:
                {
                    AsnBinaryTransferUploadCompletedArgument argument = new AsnBinaryTransferUploadCompletedArgument();
                    AsnBinaryTransferUploadCompletedResult result = new AsnBinaryTransferUploadCompletedResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode (asnInBuf);
                    DateTime dtStart = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnBinaryTransferUploadCompleted InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    IxmeRen.SnaccROSEBase.InvokeResult iRes = OnInvoke_asnBinaryTransferUploadCompleted (argument, result, error);
                    ret = (long)InvokeParseResult(iRes, 3412, invoke.invokeID, result, error);
                    DateTime dtEnd = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnBinaryTransferUploadCompleted InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                }
                break;
                // Same steps, passing 3420, and calls the InitBinaryTransferDownload handler.
                case OPID_asnInitBinaryTransferDownload:
                {
                    AsnInitBinaryTransferDownloadArgument argument = new AsnInitBinaryTransferDownloadArgument();
                    AsnInitBinaryTransferDownloadResult result = new AsnInitBinaryTransferDownloadResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode (asnInBuf);
                    DateTime dtStart = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnInitBinaryTransferDownload InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    IxmeRen.SnaccROSEBase.InvokeResult iRes = OnInvoke_asnInitBinaryTransferDownload (argument, result, error);
                    ret = (long)InvokeParseResult(iRes, 3420, invoke.invokeID, result, error);
                    DateTime dtEnd = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnInitBinaryTransferDownload InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                }
                break;
                // Same steps, passing 3421, and calls the ReceiveBinaryChunk handler.
                case OPID_asnReceiveBinaryChunk:
                {
                    AsnReceiveBinaryChunkArgument argument = new AsnReceiveBinaryChunkArgument();
                    AsnReceiveBinaryChunkResult result = new AsnReceiveBinaryChunkResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode (asnInBuf);
                    DateTime dtStart = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnReceiveBinaryChunk InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    IxmeRen.SnaccROSEBase.InvokeResult iRes = OnInvoke_asnReceiveBinaryChunk (argument, result, error);
                    ret = (long)InvokeParseResult(iRes, 3421, invoke.invokeID, result, error);
                    DateTime dtEnd = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnReceiveBinaryChunk InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                }
                break;
                // Same steps, passing 3422, and calls the DownloadCompleted handler.
                case OPID_asnBinaryTransferDownloadCompleted:
                {
                    AsnBinaryTransferDownloadCompletedArgument argument = new AsnBinaryTransferDownloadCompletedArgument();
                    AsnBinaryTransferDownloadCompletedResult result = new AsnBinaryTransferDownloadCompletedResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode (asnInBuf);
                    DateTime dtStart = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnBinaryTransferDownloadCompleted InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    IxmeRen.SnaccROSEBase.InvokeResult iRes = OnInvoke_asnBinaryTransferDownloadCompleted (argument, result, error);
                    ret = (long)InvokeParseResult(iRes, 3422, invoke.invokeID, result, error);
                    DateTime dtEnd = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnBinaryTransferDownloadCompleted InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                }
                break;
                // Same steps, passing 3423, and calls the MetaData handler.
                case OPID_asnGetBinaryTransferMetaData:
                {
                    AsnGetBinaryTransferMetaDataArgument argument = new AsnGetBinaryTransferMetaDataArgument();
                    AsnGetBinaryTransferMetaDataResult result = new AsnGetBinaryTransferMetaDataResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode (asnInBuf);
                    DateTime dtStart = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnGetBinaryTransferMetaData InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    IxmeRen.SnaccROSEBase.InvokeResult iRes = OnInvoke_asnGetBinaryTransferMetaData (argument, result, error);
                    ret = (long)InvokeParseResult(iRes, 3423, invoke.invokeID, result, error);
                    DateTime dtEnd = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnGetBinaryTransferMetaData InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                }
                break;
                // Same steps, passing 3424, and calls the RemoveElement handler.
                case OPID_asnBinaryTransferRemoveElement:
                {
                    AsnBinaryTransferRemoveElementArgument argument = new AsnBinaryTransferRemoveElementArgument();
                    AsnBinaryTransferRemoveElementResult result = new AsnBinaryTransferRemoveElementResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode (asnInBuf);
                    DateTime dtStart = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnBinaryTransferRemoveElement InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    IxmeRen.SnaccROSEBase.InvokeResult iRes = OnInvoke_asnBinaryTransferRemoveElement (argument, result, error);
                    ret = (long)InvokeParseResult(iRes, 3424, invoke.invokeID, result, error);
                    DateTime dtEnd = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnBinaryTransferRemoveElement InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                }
                break;
                // Same steps, passing 3425, and calls the ForwardElement handler; this is the last
                // operation this method handles.
                case OPID_asnBinaryTransferForwardElement:
                {
                    AsnBinaryTransferForwardElementArgument argument = new AsnBinaryTransferForwardElementArgument();
                    AsnBinaryTransferForwardElementResult result = new AsnBinaryTransferForwardElementResult();
                    AsnRequestError error = new AsnRequestError();
                    argument.Decode (asnInBuf);
                    DateTime dtStart = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnBinaryTransferForwardElement InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    IxmeRen.SnaccROSEBase.InvokeResult iRes = OnInvoke_asnBinaryTransferForwardElement (argument, result, error);
                    ret = (long)InvokeParseResult(iRes, 3425, invoke.invokeID, result, error);
                    DateTime dtEnd = DateTime.UtcNow;
                    if(IxmeRen.SnaccROSEBase.m_Log.IsDebugEnabled)
                        IxmeRen.SnaccROSEBase.m_Log.Debug ("asnBinaryTransferForwardElement InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtEnd - dtStart).TotalMilliseconds);
                }
                break;
            }

            // Returns either 256 from the start or the value InvokeParseResult gave for the
            // matched case.
            return ret;
        }
        //invoke
        public long Invoke_asnGetBinaryTransferSettings(AsnGetBinaryTransferSettingsArgument argument, AsnGetBinaryTransferSettingsResult result, AsnRequestError error, Int32 iTimeout)
        {
            // The caller supplies the argument, the result and error objects and the timeout; the
            // wrapper adds the operation's OPID constant and returns AsnInvoke's value unchanged.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnGetBinaryTransferSettings);
        }
        //invoke
        public long Invoke_asnInitBinaryTransferUpload(AsnInitBinaryTransferUploadArgument argument, AsnInitBinaryTransferUploadResult result, AsnRequestError error, Int32 iTimeout)
        {
            // Same pattern as the other wrappers, tagging the request with
            // OPID_asnInitBinaryTransferUpload.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnInitBinaryTransferUpload);
        }
        //invoke
        public long Invoke_asnSendBinaryChunk(AsnSendBinaryChunkArgument argument, AsnSendBinaryChunkResult result, AsnRequestError error, Int32 iTimeout)
        {
            // Same pattern, tagging the request with OPID_asnSendBinaryChunk.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnSendBinaryChunk);
        }
        //invoke
        public long Invoke_asnBinaryTransferUploadCompleted(AsnBinaryTransferUploadCompletedArgument argument, AsnBinaryTransferUploadCompletedResult result, AsnRequestError error, Int32 iTimeout)
        {
            // Same pattern, tagging the request with OPID_asnBinaryTransferUploadCompleted.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnBinaryTransferUploadCompleted);
        }
        //invoke
        public long Invoke_asnInitBinaryTransferDownload(AsnInitBinaryTransferDownloadArgument argument, AsnInitBinaryTransferDownloadResult result, AsnRequestError error, Int32 iTimeout)
        {
            // Same pattern, tagging the request with OPID_asnInitBinaryTransferDownload.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnInitBinaryTransferDownload);
        }
        //invoke
        public long Invoke_asnReceiveBinaryChunk(AsnReceiveBinaryChunkArgument argument, AsnReceiveBinaryChunkResult result, AsnRequestError error, Int32 iTimeout)
        {
            // Same pattern, tagging the request with OPID_asnReceiveBinaryChunk.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnReceiveBinaryChunk);
        }
        //invoke
        public long Invoke_asnBinaryTransferDownloadCompleted(AsnBinaryTransferDownloadCompletedArgument argument, AsnBinaryTransferDownloadCompletedResult result, AsnRequestError error, Int32 iTimeout)
        {
            // Same pattern, tagging the request with OPID_asnBinaryTransferDownloadCompleted.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnBinaryTransferDownloadCompleted);
        }
        //invoke
        public long Invoke_asnGetBinaryTransferMetaData(AsnGetBinaryTransferMetaDataArgument argument, AsnGetBinaryTransferMetaDataResult result, AsnRequestError error, Int32 iTimeout)
        {
            // Same pattern, tagging the request with OPID_asnGetBinaryTransferMetaData.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnGetBinaryTransferMetaData);
        }
        //invoke
        public long Invoke_asnBinaryTransferRemoveElement(AsnBinaryTransferRemoveElementArgument argument, AsnBinaryTransferRemoveElementResult result, AsnRequestError error, Int32 iTimeout)
        {
            // Same pattern, tagging the request with OPID_asnBinaryTransferRemoveElement.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnBinaryTransferRemoveElement);
        }
        //invoke
        public long Invoke_asnBinaryTransferForwardElement(AsnBinaryTransferForwardElementArgument argument, AsnBinaryTransferForwardElementResult result, AsnRequestError error, Int32 iTimeout)
        {
            // Same pattern, tagging the request with OPID_asnBinaryTransferForwardElement; the
            // timeout is passed through as given.
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnBinaryTransferForwardElement);
        }

        //called from UDP Invoke thread (blocks until reading has finished or we have no response for us)
        public virtual InvokeResult OnInvoke_asnGetBinaryTransferSettings(AsnGetBinaryTransferSettingsArgument argument, AsnGetBinaryTransferSettingsResult result, AsnRequestError error)
        {
            // The default answer is NOT_IMPLEMENTED, leaving result and error empty. An override
            // fills result or error and returns another InvokeResult, which the dispatcher passes
            // to InvokeParseResult with 3400.
            return InvokeResult.NOT_IMPLEMENTED;
        }
        //called from UDP Invoke thread (blocks until reading has finished or we have no response for us)
        public virtual InvokeResult OnInvoke_asnInitBinaryTransferUpload(AsnInitBinaryTransferUploadArgument argument, AsnInitBinaryTransferUploadResult result, AsnRequestError error)
        {
            // Default returns NOT_IMPLEMENTED; an override's result reaches InvokeParseResult with
            // 3410.
            return InvokeResult.NOT_IMPLEMENTED;
        }
        //called from UDP Invoke thread (blocks until reading has finished or we have no response for us)
        public virtual InvokeResult OnInvoke_asnSendBinaryChunk(AsnSendBinaryChunkArgument argument, AsnSendBinaryChunkResult result, AsnRequestError error)
        {
            // Default returns NOT_IMPLEMENTED; an override's result reaches InvokeParseResult with
            // 3411.
            return InvokeResult.NOT_IMPLEMENTED;
        }
        //called from UDP Invoke thread (blocks until reading has finished or we have no response for us)
        public virtual InvokeResult OnInvoke_asnBinaryTransferUploadCompleted(AsnBinaryTransferUploadCompletedArgument argument, AsnBinaryTransferUploadCompletedResult result, AsnRequestError error)
        {
            // Default returns NOT_IMPLEMENTED; an override's result reaches InvokeParseResult with
            // 3412.
            return InvokeResult.NOT_IMPLEMENTED;
        }
        //called from UDP Invoke thread (blocks until reading has finished or we have no response for us)
        public virtual InvokeResult OnInvoke_asnInitBinaryTransferDownload(AsnInitBinaryTransferDownloadArgument argument, AsnInitBinaryTransferDownloadResult result, AsnRequestError error)
        {
            // Default returns NOT_IMPLEMENTED; an override's result reaches InvokeParseResult with
            // 3420.
            return InvokeResult.NOT_IMPLEMENTED;
        }
        //called from UDP Invoke thread (blocks until reading has finished or we have no response for us)
        public virtual InvokeResult OnInvoke_asnReceiveBinaryChunk(AsnReceiveBinaryChunkArgument argument, AsnReceiveBinaryChunkResult result, AsnRequestError error)
        {
            // Default returns NOT_IMPLEMENTED; an override's result reaches InvokeParseResult with
            // 3421.
            return InvokeResult.NOT_IMPLEMENTED;
        }
        //called from UDP Invoke thread (blocks until reading has finished or we have no response for us)
        public virtual InvokeResult OnInvoke_asnBinaryTransferDownloadCompleted(AsnBinaryTransferDownloadCompletedArgument argument, AsnBinaryTransferDownloadCompletedResult result, AsnRequestError error)
        {
            // Default returns NOT_IMPLEMENTED; an override's result reaches InvokeParseResult with
            // 3422.
            return InvokeResult.NOT_IMPLEMENTED;
        }
        //called from UDP Invoke thread (blocks until reading has finished or we have no response for us)
        public virtual InvokeResult OnInvoke_asnGetBinaryTransferMetaData(AsnGetBinaryTransferMetaDataArgument argument, AsnGetBinaryTransferMetaDataResult result, AsnRequestError error)
        {
            // Default returns NOT_IMPLEMENTED; an override's result reaches InvokeParseResult with
            // 3423.
            return InvokeResult.NOT_IMPLEMENTED;
        }
        //called from UDP Invoke thread (blocks until reading has finished or we have no response for us)
        public virtual InvokeResult OnInvoke_asnBinaryTransferRemoveElement(AsnBinaryTransferRemoveElementArgument argument, AsnBinaryTransferRemoveElementResult result, AsnRequestError error)
        {
            // Default returns NOT_IMPLEMENTED; an override's result reaches InvokeParseResult with
            // 3424.
            return InvokeResult.NOT_IMPLEMENTED;
        }
        //called from UDP Invoke thread (blocks until reading has finished or we have no response for us)
        public virtual InvokeResult OnInvoke_asnBinaryTransferForwardElement(AsnBinaryTransferForwardElementArgument argument, AsnBinaryTransferForwardElementResult result, AsnRequestError error)
        {
            // Default returns NOT_IMPLEMENTED; an override's result reaches InvokeParseResult with
            // 3425.
            return InvokeResult.NOT_IMPLEMENTED;
        }
    }
    #endregion Interface For Rose
}
