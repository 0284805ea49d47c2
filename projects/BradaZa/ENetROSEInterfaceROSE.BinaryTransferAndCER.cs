/*
 * Dispatches incoming ROSE invokes for the binary-transfer and CER operation groups to overridable
 * handlers, and offers wrappers for sending the same operations outward. Each dispatcher parses
 * the operation id and BER-decodes the argument bytes into the matching argument type.
 * Request-style operations then pass through an OnInvoke_ handler, and InvokeParseResult turns the
 * handler's verdict, result and error into the return code. Event-style CER operations go to
 * OnEvent_ handlers and produce no reply. The outbound wrappers only forward to AsnInvoke or
 * AsnEvent with the right operation constant, and debug logging times each inbound call.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using IxmeRen;

    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
       /// <summary>
       /// Entry point for inbound binary-transfer invokes; it returns a ROSE status code rather
       /// than throwing for unhandled operations, so the caller can tell a handled operation from
       /// an unknown one by the value alone.
       /// </summary>
       public long OnInvokeENetUC_BinaryTransferROSE(InvokePDU invoke)
       {
           // Starts as the unknown-operation reject, so an early return or an id matching no case
           // below reports that status.
           long returnvalue = SnaccROSEBase.ROSE_REJECT_UNKNOWNOPERATION;

           // The operation value is rendered to text and parsed back, so an operation value of 42
           // becomes the int 42 and can be matched against the OPID_ constants; a value that does
           // not render as a plain integer makes int.Parse throw.
           int intOpId = int.Parse(invoke.operationValue.ToString());

           // An invoke carrying no argument is not dispatched at all, even for a known operation,
           // and is reported as an unknown operation.
           if (invoke.argument == null)
           {
               return returnvalue;
           }
            
           // The raw argument bytes feed a single decode buffer, which exactly one case below
           // consumes by decoding its argument type from it.
           Asn1BerDecodeBuffer asnInBuf = new Asn1BerDecodeBuffer(invoke.argument.mValue);

           // Ids with no matching case fall out of the switch untouched and return the reject code
           // set above.
           switch (intOpId)
           {
               // Every case builds a fresh argument, result and error, decodes the argument, then
               // lets the handler fill result or error before InvokeParseResult builds the reply,
               // so the three objects never outlive one invoke.
               case OPID_asnGetBinaryTransferSettings:
               {
                   AsnGetBinaryTransferSettingsArgument asnArgument = new AsnGetBinaryTransferSettingsArgument();
                   AsnGetBinaryTransferSettingsResult asnResult = new AsnGetBinaryTransferSettingsResult();
                   AsnRequestError asnError = new AsnRequestError();
                   // Decoding happens before the timer starts, so a malformed argument throws here
                   // and no handler or log line is reached.
                   asnArgument.Decode(asnInBuf);

                   // Elapsed time covers only the handler and InvokeParseResult, not the decode
                   // above.
                   DateTime dtDebugT0 = DateTime.UtcNow;
            
                   // The guard skips building the log string when debug output is off.
                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnGetBinaryTransferSettings InvokeID:" + invoke.invokeID.mValue.ToString());

                   // The handler writes into asnResult or asnError and its verdict decides which
                   // of the two InvokeParseResult uses.
                   InvokeResult eInvokeResult = OnInvoke_asnGetBinaryTransferSettings(asnArgument, asnResult, asnError);
                   
                   // InvokeParseResult gets the operation id and invoke id alongside both objects,
                   // and its return becomes this method's return value.
                   returnvalue = InvokeParseResult(eInvokeResult, OPID_asnGetBinaryTransferSettings, invoke.invokeID, asnResult, asnError);
                   
                   DateTime dtDebugT1 = DateTime.UtcNow;

                   // Logs the duration in milliseconds from two UtcNow samples, for example T0 at
                   // 10.000 s and T1 at 10.025 s gives 25ms.
                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnGetBinaryTransferSettings InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtDebugT1 - dtDebugT0).TotalMilliseconds);

                   break;                   
               }
               // Same flow as above, routed to the upload-start handler.
               case OPID_asnInitBinaryTransferUpload:
               {
                   AsnInitBinaryTransferUploadArgument asnArgument = new AsnInitBinaryTransferUploadArgument();
                   AsnInitBinaryTransferUploadResult asnResult = new AsnInitBinaryTransferUploadResult();
                   AsnRequestError asnError = new AsnRequestError();
                   asnArgument.Decode(asnInBuf);

                   DateTime dtDebugT0 = DateTime.UtcNow;
            
                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnInitBinaryTransferUpload InvokeID:" + invoke.invokeID.mValue.ToString());

                   InvokeResult eInvokeResult = OnInvoke_asnInitBinaryTransferUpload(asnArgument, asnResult, asnError);
                   
                   returnvalue = InvokeParseResult(eInvokeResult, OPID_asnInitBinaryTransferUpload, invoke.invokeID, asnResult, asnError);
                   
                   DateTime dtDebugT1 = DateTime.UtcNow;

                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnInitBinaryTransferUpload InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtDebugT1 - dtDebugT0).TotalMilliseconds);

                   break;                   
               }
               // Same flow, routed to the chunk-send handler; each chunk arrives as its own invoke
               // with its own invoke id.
               case OPID_asnSendBinaryChunk:
               {
                   AsnSendBinaryChunkArgument asnArgument = new AsnSendBinaryChunkArgument();
                   AsnSendBinaryChunkResult asnResult = new AsnSendBinaryChunkResult();
                   AsnRequestError asnError = new AsnRequestError();
                   asnArgument.Decode(asnInBuf);

                   DateTime dtDebugT0 = DateTime.UtcNow;
            
                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnSendBinaryChunk InvokeID:" + invoke.invokeID.mValue.ToString());

                   InvokeResult eInvokeResult = OnInvoke_asnSendBinaryChunk(asnArgument, asnResult, asnError);
                   
                   returnvalue = InvokeParseResult(eInvokeResult, OPID_asnSendBinaryChunk, invoke.invokeID, asnResult, asnError);
                   
                   DateTime dtDebugT1 = DateTime.UtcNow;

                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnSendBinaryChunk InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtDebugT1 - dtDebugT0).TotalMilliseconds);

                   break;                   
               }
               // Same flow, routed to the upload-completion handler.
               case OPID_asnBinaryTransferUploadCompleted:
               {
                   AsnBinaryTransferUploadCompletedArgument asnArgument = new AsnBinaryTransferUploadCompletedArgument();
                   AsnBinaryTransferUploadCompletedResult asnResult = new AsnBinaryTransferUploadCompletedResult();
                   AsnRequestError asnError = new AsnRequestError();
                   asnArgument.Decode(asnInBuf);

                   DateTime dtDebugT0 = DateTime.UtcNow;
            
                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnBinaryTransferUploadCompleted InvokeID:" + invoke.invokeID.mValue.ToString());

                   InvokeResult eInvokeResult = OnInvoke_asnBinaryTransferUploadCompleted(asnArgument, asnResult, asnError);
                   
                   returnvalue = InvokeParseResult(eInvokeResult, OPID_asnBinaryTransferUploadCompleted, invoke.invokeID, asnResult, asnError);
                   
                   DateTime dtDebugT1 = DateTime.UtcNow;

                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnBinaryTransferUploadCompleted InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtDebugT1 - dtDebugT0).TotalMilliseconds);

                   break;                   
               }
               // Same flow, routed to the download-start handler.
               case OPID_asnInitBinaryTransferDownload:
               {
                   AsnInitBinaryTransferDownloadArgument asnArgument = new AsnInitBinaryTransferDownloadArgument();
                   AsnInitBinaryTransferDownloadResult asnResult = new AsnInitBinaryTransferDownloadResult();
                   AsnRequestError asnError = new AsnRequestError();
                   asnArgument.Decode(asnInBuf);

                   DateTime dtDebugT0 = DateTime.UtcNow;
            
                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnInitBinaryTransferDownload InvokeID:" + invoke.invokeID.mValue.ToString());

                   InvokeResult eInvokeResult = OnInvoke_asnInitBinaryTransferDownload(asnArgument, asnResult, asnError);
                   
                   returnvalue = InvokeParseResult(eInvokeResult, OPID_asnInitBinaryTransferDownload, invoke.invokeID, asnResult, asnError);
                   
                   DateTime dtDebugT1 = DateTime.UtcNow;

                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnInitBinaryTransferDownload InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtDebugT1 - dtDebugT0).TotalMilliseconds);

                   break;                   
               }
               // Same flow, routed to the chunk-receive handler.
               case OPID_asnReceiveBinaryChunk:
               {
                   AsnReceiveBinaryChunkArgument asnArgument = new AsnReceiveBinaryChunkArgument();
                   AsnReceiveBinaryChunkResult asnResult = new AsnReceiveBinaryChunkResult();
                   AsnRequestError asnError = new AsnRequestError();
                   asnArgument.Decode(asnInBuf);

                   DateTime dtDebugT0 = DateTime.UtcNow;
            
                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnReceiveBinaryChunk InvokeID:" + invoke.invokeID.mValue.ToString());

                   InvokeResult eInvokeResult = OnInvoke_asnReceiveBinaryChunk(asnArgument, asnResult, asnError);
                   
                   returnvalue = InvokeParseResult(eInvokeResult, OPID_asnReceiveBinaryChunk, invoke.invokeID, asnResult, asnError);
                   
                   DateTime dtDebugT1 = DateTime.UtcNow;

                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnReceiveBinaryChunk InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtDebugT1 - dtDebugT0).TotalMilliseconds);

                   break;                   
               }
               // Same flow, routed to the download-completion handler.
               case OPID_asnBinaryTransferDownloadCompleted:
               {
                   AsnBinaryTransferDownloadCompletedArgument asnArgument = new AsnBinaryTransferDownloadCompletedArgument();
                   AsnBinaryTransferDownloadCompletedResult asnResult = new AsnBinaryTransferDownloadCompletedResult();
                   AsnRequestError asnError = new AsnRequestError();
                   asnArgument.Decode(asnInBuf);

                   DateTime dtDebugT0 = DateTime.UtcNow;
            
                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnBinaryTransferDownloadCompleted InvokeID:" + invoke.invokeID.mValue.ToString());

                   InvokeResult eInvokeResult = OnInvoke_asnBinaryTransferDownloadCompleted(asnArgument, asnResult, asnError);
                   
                   returnvalue = InvokeParseResult(eInvokeResult, OPID_asnBinaryTransferDownloadCompleted, invoke.invokeID, asnResult, asnError);
                   
                   DateTime dtDebugT1 = DateTime.UtcNow;

                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnBinaryTransferDownloadCompleted InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtDebugT1 - dtDebugT0).TotalMilliseconds);

                   break;                   
               }
               // Same flow, routed to the metadata handler.
               case OPID_asnGetBinaryTransferMetaData:
               {
                   AsnGetBinaryTransferMetaDataArgument asnArgument = new AsnGetBinaryTransferMetaDataArgument();
                   AsnGetBinaryTransferMetaDataResult asnResult = new AsnGetBinaryTransferMetaDataResult();
                   AsnRequestError asnError = new AsnRequestError();
                   asnArgument.Decode(asnInBuf);

                   DateTime dtDebugT0 = DateTime.UtcNow;
            
                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnGetBinaryTransferMetaData InvokeID:" + invoke.invokeID.mValue.ToString());

                   InvokeResult eInvokeResult = OnInvoke_asnGetBinaryTransferMetaData(asnArgument, asnResult, asnError);
                   
                   returnvalue = InvokeParseResult(eInvokeResult, OPID_asnGetBinaryTransferMetaData, invoke.invokeID, asnResult, asnError);
                   
                   DateTime dtDebugT1 = DateTime.UtcNow;

                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnGetBinaryTransferMetaData InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtDebugT1 - dtDebugT0).TotalMilliseconds);

                   break;                   
               }
               // Same flow, routed to the element-removal handler.
               case OPID_asnBinaryTransferRemoveElement:
               {
                   AsnBinaryTransferRemoveElementArgument asnArgument = new AsnBinaryTransferRemoveElementArgument();
                   AsnBinaryTransferRemoveElementResult asnResult = new AsnBinaryTransferRemoveElementResult();
                   AsnRequestError asnError = new AsnRequestError();
                   asnArgument.Decode(asnInBuf);

                   DateTime dtDebugT0 = DateTime.UtcNow;
            
                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnBinaryTransferRemoveElement InvokeID:" + invoke.invokeID.mValue.ToString());

                   InvokeResult eInvokeResult = OnInvoke_asnBinaryTransferRemoveElement(asnArgument, asnResult, asnError);
                   
                   returnvalue = InvokeParseResult(eInvokeResult, OPID_asnBinaryTransferRemoveElement, invoke.invokeID, asnResult, asnError);
                   
                   DateTime dtDebugT1 = DateTime.UtcNow;

                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnBinaryTransferRemoveElement InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtDebugT1 - dtDebugT0).TotalMilliseconds);

                   break;                   
               }
               // Same flow, routed to the element-forwarding handler, the last id this dispatcher
               // recognises.
               case OPID_asnBinaryTransferForwardElement:
               {
                   AsnBinaryTransferForwardElementArgument asnArgument = new AsnBinaryTransferForwardElementArgument();
                   AsnBinaryTransferForwardElementResult asnResult = new AsnBinaryTransferForwardElementResult();
                   AsnRequestError asnError = new AsnRequestError();
                   asnArgument.Decode(asnInBuf);

                   DateTime dtDebugT0 = DateTime.UtcNow;
            
                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnBinaryTransferForwardElement InvokeID:" + invoke.invokeID.mValue.ToString());

                   InvokeResult eInvokeResult = OnInvoke_asnBinaryTransferForwardElement(asnArgument, asnResult, asnError);
                   
                   returnvalue = InvokeParseResult(eInvokeResult, OPID_asnBinaryTransferForwardElement, invoke.invokeID, asnResult, asnError);
                   
                   DateTime dtDebugT1 = DateTime.UtcNow;

                   if (m_Log.IsDebugEnabled)
                       m_Log.Debug("asnBinaryTransferForwardElement InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtDebugT1 - dtDebugT0).TotalMilliseconds);

                   break;                   
               }
           }
           // Holds either the InvokeParseResult code from the case that ran or the
           // unknown-operation reject.
           return returnvalue;
       }


       /// <summary>
       /// Outbound side of the operation: the caller supplies argument, result and error objects
       /// plus a timeout, and AsnInvoke receives them with the matching operation constant; its
       /// return code passes straight through.
       /// </summary>
       public long Invoke_asnGetBinaryTransferSettings(AsnGetBinaryTransferSettingsArgument argument, AsnGetBinaryTransferSettingsResult result, AsnRequestError error, int iTimeout)
       {
           long returnvalue = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetBinaryTransferSettings);
           return returnvalue;
       }

       /// <summary>
       /// Outbound counterpart of the upload-start case; pairing a wrapper with the wrong OPID_
       /// constant would send it under another operation's id.
       /// </summary>
       public long Invoke_asnInitBinaryTransferUpload(AsnInitBinaryTransferUploadArgument argument, AsnInitBinaryTransferUploadResult result, AsnRequestError error, int iTimeout)
       {
           long returnvalue = AsnInvoke(argument, result, error, iTimeout, OPID_asnInitBinaryTransferUpload);
           return returnvalue;
       }

       /// <summary>
       /// Outbound chunk send, one AsnInvoke per chunk with its own timeout.
       /// </summary>
       public long Invoke_asnSendBinaryChunk(AsnSendBinaryChunkArgument argument, AsnSendBinaryChunkResult result, AsnRequestError error, int iTimeout)
       {
           long returnvalue = AsnInvoke(argument, result, error, iTimeout, OPID_asnSendBinaryChunk);
           return returnvalue;
       }

       /// <summary>
       /// Outbound upload completion through AsnInvoke.
       /// </summary>
       public long Invoke_asnBinaryTransferUploadCompleted(AsnBinaryTransferUploadCompletedArgument argument, AsnBinaryTransferUploadCompletedResult result, AsnRequestError error, int iTimeout)
       {
           long returnvalue = AsnInvoke(argument, result, error, iTimeout, OPID_asnBinaryTransferUploadCompleted);
           return returnvalue;
       }

       /// <summary>
       /// Outbound download start through AsnInvoke.
       /// </summary>
       public long Invoke_asnInitBinaryTransferDownload(AsnInitBinaryTransferDownloadArgument argument, AsnInitBinaryTransferDownloadResult result, AsnRequestError error, int iTimeout)
       {
           long returnvalue = AsnInvoke(argument, result, error, iTimeout, OPID_asnInitBinaryTransferDownload);
           return returnvalue;
       }

       /// <summary>
       /// Outbound chunk receive through AsnInvoke.
       /// </summary>
       public long Invoke_asnReceiveBinaryChunk(AsnReceiveBinaryChunkArgument argument, AsnReceiveBinaryChunkResult result, AsnRequestError error, int iTimeout)
       {
           long returnvalue = AsnInvoke(argument, result, error, iTimeout, OPID_asnReceiveBinaryChunk);
           return returnvalue;
       }

       /// <summary>
       /// Outbound download completion through AsnInvoke.
       /// </summary>
       public long Invoke_asnBinaryTransferDownloadCompleted(AsnBinaryTransferDownloadCompletedArgument argument, AsnBinaryTransferDownloadCompletedResult result, AsnRequestError error, int iTimeout)
       {
           long returnvalue = AsnInvoke(argument, result, error, iTimeout, OPID_asnBinaryTransferDownloadCompleted);
           return returnvalue;
       }

       /// <summary>
       /// Outbound metadata request through AsnInvoke.
       /// </summary>
       public long Invoke_asnGetBinaryTransferMetaData(AsnGetBinaryTransferMetaDataArgument argument, AsnGetBinaryTransferMetaDataResult result, AsnRequestError error, int iTimeout)
       {
           long returnvalue = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetBinaryTransferMetaData);
           return returnvalue;
       }

       /// <summary>
       /// Outbound element removal through AsnInvoke.
       /// </summary>
       public long Invoke_asnBinaryTransferRemoveElement(AsnBinaryTransferRemoveElementArgument argument, AsnBinaryTransferRemoveElementResult result, AsnRequestError error, int iTimeout)
       {
           long returnvalue = AsnInvoke(argument, result, error, iTimeout, OPID_asnBinaryTransferRemoveElement);
           return returnvalue;
       }

       /// <summary>
       /// Outbound element forwarding through AsnInvoke.
       /// </summary>
       public long Invoke_asnBinaryTransferForwardElement(AsnBinaryTransferForwardElementArgument argument, AsnBinaryTransferForwardElementResult result, AsnRequestError error, int iTimeout)
       {
           long returnvalue = AsnInvoke(argument, result, error, iTimeout, OPID_asnBinaryTransferForwardElement);
           return returnvalue;
       }
// Server side invoke handler virtual functions

       public virtual InvokeResult OnInvoke_asnGetBinaryTransferSettings(AsnGetBinaryTransferSettingsArgument argument, AsnGetBinaryTransferSettingsResult result, AsnRequestError error)
       {
           // Default verdict for an operation the concrete subclass does not override, so such an
           // operation still reaches InvokeParseResult with returnReject.
           return InvokeResult.returnReject;
       }

       public virtual InvokeResult OnInvoke_asnInitBinaryTransferUpload(AsnInitBinaryTransferUploadArgument argument, AsnInitBinaryTransferUploadResult result, AsnRequestError error)
       {
           // Rejected unless overridden.
           return InvokeResult.returnReject;
       }

       public virtual InvokeResult OnInvoke_asnSendBinaryChunk(AsnSendBinaryChunkArgument argument, AsnSendBinaryChunkResult result, AsnRequestError error)
       {
           // Rejected unless overridden.
           return InvokeResult.returnReject;
       }

       public virtual InvokeResult OnInvoke_asnBinaryTransferUploadCompleted(AsnBinaryTransferUploadCompletedArgument argument, AsnBinaryTransferUploadCompletedResult result, AsnRequestError error)
       {
           // Rejected unless overridden.
           return InvokeResult.returnReject;
       }

       public virtual InvokeResult OnInvoke_asnInitBinaryTransferDownload(AsnInitBinaryTransferDownloadArgument argument, AsnInitBinaryTransferDownloadResult result, AsnRequestError error)
       {
           // Rejected unless overridden.
           return InvokeResult.returnReject;
       }

       public virtual InvokeResult OnInvoke_asnReceiveBinaryChunk(AsnReceiveBinaryChunkArgument argument, AsnReceiveBinaryChunkResult result, AsnRequestError error)
       {
           // Rejected unless overridden.
           return InvokeResult.returnReject;
       }

       public virtual InvokeResult OnInvoke_asnBinaryTransferDownloadCompleted(AsnBinaryTransferDownloadCompletedArgument argument, AsnBinaryTransferDownloadCompletedResult result, AsnRequestError error)
       {
           // Rejected unless overridden.
           return InvokeResult.returnReject;
       }

       public virtual InvokeResult OnInvoke_asnGetBinaryTransferMetaData(AsnGetBinaryTransferMetaDataArgument argument, AsnGetBinaryTransferMetaDataResult result, AsnRequestError error)
       {
           // Rejected unless overridden.
           return InvokeResult.returnReject;
       }

       public virtual InvokeResult OnInvoke_asnBinaryTransferRemoveElement(AsnBinaryTransferRemoveElementArgument argument, AsnBinaryTransferRemoveElementResult result, AsnRequestError error)
       {
           // Rejected unless overridden.
           return InvokeResult.returnReject;
       }

       public virtual InvokeResult OnInvoke_asnBinaryTransferForwardElement(AsnBinaryTransferForwardElementArgument argument, AsnBinaryTransferForwardElementResult result, AsnRequestError error)
       {
           // Rejected unless overridden; all ten defaults share this one verdict.
           return InvokeResult.returnReject;
       }

    /// <summary>
    /// Entry point for inbound CER invokes; one operation is answered through a handler verdict and
    /// reply, while the rest are events that are decoded, handed on and acknowledged with 0.
    /// </summary>
    public long OnInvokeENetUC_CERROSE(InvokePDU invoke)
    {
        // The unknown-operation reject stays as the result when the argument is absent or no case
        // matches.
        long returnvalue = SnaccROSEBase.ROSE_REJECT_UNKNOWNOPERATION;

        // The same text round trip as the binary-transfer dispatcher turns the operation value
        // into a switchable int.
        int intOpId = int.Parse(invoke.operationValue.ToString());

        // As above, a missing argument short-circuits before any decode.
        if (invoke.argument == null)
        {
            return returnvalue;
        }
         
        // One decode buffer per invoke, consumed by the single case that matches.
        Asn1BerDecodeBuffer asnInBuf = new Asn1BerDecodeBuffer(invoke.argument.mValue);

        // Only the first case produces a reply; the event cases set the return value to 0
        // themselves.
        switch (intOpId)
        {
            // The one request-style CER operation, following the same argument, result and error
            // flow as the binary-transfer cases.
            case OPID_asnCERGetClientStats:
            {
            	AsnCERGetClientStatsArgument asnArgument = new AsnCERGetClientStatsArgument();
                AsnCERGetClientStatsResult asnResult = new AsnCERGetClientStatsResult();
                AsnRequestError asnError = new AsnRequestError();
                asnArgument.Decode(asnInBuf);

            	DateTime dtDebugT0 = DateTime.UtcNow;
            
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("asnCERGetClientStats InvokeID:" + invoke.invokeID.mValue.ToString());

                InvokeResult eInvokeResult = OnInvoke_asnCERGetClientStats(asnArgument,asnResult,asnError);
            	
                // Its return code comes from InvokeParseResult, not a fixed value.
                returnvalue = InvokeParseResult(eInvokeResult,OPID_asnCERGetClientStats,invoke.invokeID,asnResult,asnError);
                
                DateTime dtDebugT1 = DateTime.UtcNow;
               if (m_Log.IsDebugEnabled)
                    m_Log.Debug("asnCERGetClientStats InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtDebugT1 - dtDebugT0).TotalMilliseconds);

                break;                   
            }

            // Event-style case: only an argument is built, there is no result or error object, and
            // nothing goes to InvokeParseResult.
            case OPID_asnCERLogClientEvent:
            {
            	AsnCERLogClientEventArgument asnArgument = new AsnCERLogClientEventArgument();
	        	// In the event cases the timer starts before decoding, so the logged time includes
	        	// decode and handler.
	        	DateTime dtDebugT0 = DateTime.UtcNow;
            
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("asnCERLogClientEvent InvokeID:" + invoke.invokeID.mValue.ToString());

				// A decode failure throws here after the first debug line has been written, so a
				// trace may show the start entry with no matching duration entry.
				asnArgument.Decode(asnInBuf);

				// The handler's outcome is not consulted; whatever it does, the case reports 0.
				OnEvent_asnCERLogClientEvent(asnArgument);
				                
                DateTime dtDebugT1 = DateTime.UtcNow;
               if (m_Log.IsDebugEnabled)
                    m_Log.Debug("asnCERLogClientEvent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtDebugT1 - dtDebugT0).TotalMilliseconds);

                // Zero marks the event as handled, distinct from the reject code this method
                // otherwise starts with.
                returnvalue = 0;
                break;                   
            }

            // Event-style case, same decode-then-handler flow as above.
            case OPID_asnCERLogClientCrashes:
            {
            	AsnCERLogClientCrashesArgument asnArgument = new AsnCERLogClientCrashesArgument();
	        	DateTime dtDebugT0 = DateTime.UtcNow;
            
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("asnCERLogClientCrashes InvokeID:" + invoke.invokeID.mValue.ToString());

				asnArgument.Decode(asnInBuf);

				OnEvent_asnCERLogClientCrashes(asnArgument);
				                
                DateTime dtDebugT1 = DateTime.UtcNow;
               if (m_Log.IsDebugEnabled)
                    m_Log.Debug("asnCERLogClientCrashes InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtDebugT1 - dtDebugT0).TotalMilliseconds);

                returnvalue = 0;
                break;                   
            }

            // Event-style case, same decode-then-handler flow.
            case OPID_asnCERSetClientLogDumpLevel:
            {
            	AsnCERSetClientLogDumpLevelArgument asnArgument = new AsnCERSetClientLogDumpLevelArgument();
	        	DateTime dtDebugT0 = DateTime.UtcNow;
            
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("asnCERSetClientLogDumpLevel InvokeID:" + invoke.invokeID.mValue.ToString());

				asnArgument.Decode(asnInBuf);

				OnEvent_asnCERSetClientLogDumpLevel(asnArgument);
				                
                DateTime dtDebugT1 = DateTime.UtcNow;
               if (m_Log.IsDebugEnabled)
                    m_Log.Debug("asnCERSetClientLogDumpLevel InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtDebugT1 - dtDebugT0).TotalMilliseconds);

                returnvalue = 0;
                break;                   
            }

            // Event-style case, same decode-then-handler flow.
            case OPID_asnCERFileOperationStatus:
            {
            	AsnCERFileOperationStatusArgument asnArgument = new AsnCERFileOperationStatusArgument();
	        	DateTime dtDebugT0 = DateTime.UtcNow;
            
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("asnCERFileOperationStatus InvokeID:" + invoke.invokeID.mValue.ToString());

				asnArgument.Decode(asnInBuf);

				OnEvent_asnCERFileOperationStatus(asnArgument);
				                
                DateTime dtDebugT1 = DateTime.UtcNow;
               if (m_Log.IsDebugEnabled)
                    m_Log.Debug("asnCERFileOperationStatus InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtDebugT1 - dtDebugT0).TotalMilliseconds);

                returnvalue = 0;
                break;                   
            }

            // Event-style case, same decode-then-handler flow.
            case OPID_asnCERSaveLogFilePackage:
            {
            	AsnCERSaveLogFilePackageArgument asnArgument = new AsnCERSaveLogFilePackageArgument();
	        	DateTime dtDebugT0 = DateTime.UtcNow;
            
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("asnCERSaveLogFilePackage InvokeID:" + invoke.invokeID.mValue.ToString());

				asnArgument.Decode(asnInBuf);

				OnEvent_asnCERSaveLogFilePackage(asnArgument);
				                
                DateTime dtDebugT1 = DateTime.UtcNow;
               if (m_Log.IsDebugEnabled)
                    m_Log.Debug("asnCERSaveLogFilePackage InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtDebugT1 - dtDebugT0).TotalMilliseconds);

                returnvalue = 0;
                break;                   
            }

            // Matches the literal operation id 4106 and otherwise follows the event pattern,
            // decoding its argument type and passing it to OnEvent_asnCERSaveCrashDump.
            case 4106:
            {
            	AsnCERCERSaveCrashDumpArgument asnArgument = new AsnCERCERSaveCrashDumpArgument();
	        	DateTime dtDebugT0 = DateTime.UtcNow;
            
                if (m_Log.IsDebugEnabled)
                    m_Log.Debug("asnCERSaveCrashDump InvokeID:" + invoke.invokeID.mValue.ToString());

				asnArgument.Decode(asnInBuf);

				OnEvent_asnCERSaveCrashDump(asnArgument);
				                
                DateTime dtDebugT1 = DateTime.UtcNow;
               if (m_Log.IsDebugEnabled)
                    m_Log.Debug("asnCERSaveCrashDump InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (dtDebugT1 - dtDebugT0).TotalMilliseconds);

                // Like the other event cases, the result is 0 regardless of the handler.
                returnvalue = 0;
                break;                   
            }

        }
        // Holds the reply code for the request-style case, 0 for an event, or the
        // unknown-operation reject.
        return returnvalue;
    }

    /// <summary>
    /// Outbound request with a timeout through AsnInvoke, mirroring the one CER case that is
    /// answered with a result.
    /// </summary>
    public long Invoke_asnCERGetClientStats(AsnCERGetClientStatsArgument argument, AsnCERGetClientStatsResult result, AsnRequestError error, int iTimeout)
    {
        long returnvalue = AsnInvoke(argument, result, error, iTimeout,OPID_asnCERGetClientStats);
        return returnvalue;
    }
    /// <summary>
    /// Outbound event: AsnEvent receives only the argument and operation constant, with no result,
    /// error object or timeout.
    /// </summary>
    public long Event_asnCERLogClientEvent(AsnCERLogClientEventArgument argument)
    {
        long returnvalue = AsnEvent(argument,OPID_asnCERLogClientEvent);
        return returnvalue;
    }
    /// <summary>
    /// Outbound event through AsnEvent.
    /// </summary>
    public long Event_asnCERLogClientCrashes(AsnCERLogClientCrashesArgument argument)
    {
        long returnvalue = AsnEvent(argument,OPID_asnCERLogClientCrashes);
        return returnvalue;
    }
    /// <summary>
    /// Outbound event through AsnEvent.
    /// </summary>
    public long Event_asnCERSetClientLogDumpLevel(AsnCERSetClientLogDumpLevelArgument argument)
    {
        long returnvalue = AsnEvent(argument,OPID_asnCERSetClientLogDumpLevel);
        return returnvalue;
    }
    /// <summary>
    /// Outbound event through AsnEvent.
    /// </summary>
    public long Event_asnCERFileOperationStatus(AsnCERFileOperationStatusArgument argument)
    {
        long returnvalue = AsnEvent(argument,OPID_asnCERFileOperationStatus);
        return returnvalue;
    }
    /// <summary>
    /// Outbound event through AsnEvent; its return code passes straight through.
    /// </summary>
    public long Event_asnCERSaveLogFilePackage(AsnCERSaveLogFilePackageArgument argument)
    {
        long returnvalue = AsnEvent(argument,OPID_asnCERSaveLogFilePackage);
        return returnvalue;
    }
    }
}
