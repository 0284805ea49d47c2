/*
 * Dispatches incoming remote operations for audio/video calls, STUN/TURN settings and ICE server
 * lists to typed handlers, and sends the outgoing counterparts. OnInvokeENetUC_AVROSE reads the
 * operation number from an InvokePDU and BER-decodes the octet-string argument into the type
 * chosen for that number. It then calls either an OnInvoke_ handler, whose result and error
 * objects go through InvokeParseResult, or a one-way OnEvent_ handler. The Invoke_ methods send
 * request/response operations through AsnInvoke with a timeout, and the Event_ methods send
 * one-way notifications through AsnEvent, each tagged with an operation constant that the
 * dispatcher switches on. The argument type paired with each operation number decides how Decode
 * reads the bytes, so sending and receiving must use the same pairing.
 */
namespace BradaZa
{

	using System;
	using IxmeRen;
	using Com.Garlabex.Asn1.Runtime;

public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
{
    /// <summary>
    /// Returns 256 when the PDU has no argument or its operation number matches no case. Otherwise
    /// it returns InvokeParseResult's value for the three request/response operations, or 0 once an
    /// event handler has returned. Exceptions from parsing, casting, Decode or a handler are not
    /// caught and leave the method with no return value. Example: an operationValue whose text is
    /// "1564" parses to 1564 and matches the literal case. That case decodes an
    /// AsnAVCallMessageArgument, calls OnEvent_asnAVCallHold and returns 0.
    /// </summary>
    public long OnInvokeENetUC_AVROSE(InvokePDU invoke)
	{
		long nRetVal;
		AsnAVMakeCallArgument asnAVMakeCallArgument;
		AsnAVMakeCallResult asnAVMakeCallResult;
		AsnRequestError asnRequestError;
		AsnAVDropCallArgument asnAVDropCallArgument;
		AsnAVNewCallArgument asnAVNewCallArgument;
		AsnAVCallStateChangedArgument asnAVCallStateChangedArgument;
		AsnAVCallMessageArgument asnAVCallMessageArgument;
		AsnAVConnectArgument asnAVConnectArgument;
		AsnAVAlertArgument asnAVAlertArgument;
		AsnRequestSTUNandTURNArgument asnRequestSTUNandTURNArgument;
		AsnSTUNandTURNConfigChangedArgument asnSTUNandTURNConfigChangedArgument;
		AsnGetSTUNandTURNArgument asnGetSTUNandTURNArgument;
		AsnGetSTUNandTURNResult asnGetSTUNandTURNResult;
        AsnAVGetIceServersArgument asnAVGetIceServersArgument;
        AsnAVGetIceServersResult asnAVGetIceServersResult;
        AsnAVMediaChangeArgument asnAVMediaChangeArgument;
		AsnAVTransferArgument asnAVTransferArgument;

		// 256 is the fallback result for both early exits below and for operation numbers the
		// switch does not list; every matched case overwrites it.
		nRetVal = 256;
		// The operation value is turned into text and parsed back. Text that is not an integer
		// throws FormatException, and a value beyond the int range throws OverflowException, both
		// before the argument is checked.
		int nOperationID = int.Parse(invoke.operationValue.ToString());
		// The null check runs before the switch, so even a known operation returns 256 without
		// calling its handler when it carries no argument.
		if(invoke.argument == null)
		{
			return nRetVal;
		}
		// The argument must be an Asn1OctetString, or the cast throws InvalidCastException. Its
		// raw bytes feed a single decode buffer, and only the one case chosen below reads from it.
		Asn1BerDecodeBuffer asnInBuf = new Asn1BerDecodeBuffer(((Asn1OctetString)(invoke.argument)).mValue);
		// No default branch: an unlisted operation number falls through with nRetVal still 256,
		// and nothing is decoded or logged.
		switch(nOperationID)
		{
			case OPID_asnAVMakeCall:
				{
					// The argument, result and error objects are created fresh on each call, so
					// nothing from an earlier invoke can leak into this reply.
					asnAVMakeCallArgument = new AsnAVMakeCallArgument();
					asnAVMakeCallResult = new AsnAVMakeCallResult();
					asnRequestError = new AsnRequestError();

					// Decoding happens before the start timestamp is taken, so the logged duration
					// for the request/response operations covers only the handler and
					// InvokeParseResult.
					asnAVMakeCallArgument.Decode(asnInBuf);

					// Both timestamps are taken whether or not debug logging is on; only the log
					// calls are guarded. If the end is 25 ms after the start, TotalMilliseconds is
					// 25 and the second log line reads like "asnAVMakeCall InvokeID:7 25ms".
					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVMakeCall InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					// The handler receives the empty result and error objects alongside the
					// decoded argument and reports through the InvokeResult it returns.
					InvokeResult ir = OnInvoke_asnAVMakeCall(asnAVMakeCallArgument, asnAVMakeCallResult, asnRequestError);
					// InvokeParseResult gets the operation ID, the invoke ID and both the result
					// and error objects, and its return value becomes this method's result.
					nRetVal = InvokeParseResult(ir, OPID_asnAVMakeCall, invoke.invokeID, asnAVMakeCallResult, asnRequestError);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVMakeCall InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
				}
				break;
			// Same request/response pattern as the make-call case, with the STUN/TURN argument and
			// result types and the shared AsnRequestError type.
			case OPID_asnGetSTUNandTURN:
				{
					asnGetSTUNandTURNArgument = new AsnGetSTUNandTURNArgument();
					asnGetSTUNandTURNResult = new AsnGetSTUNandTURNResult();
					asnRequestError = new AsnRequestError();

					asnGetSTUNandTURNArgument.Decode(asnInBuf);

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnGetSTUNandTURN InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					InvokeResult ir = OnInvoke_asnGetSTUNandTURN(asnGetSTUNandTURNArgument, asnGetSTUNandTURNResult, asnRequestError);
					nRetVal = InvokeParseResult(ir, OPID_asnGetSTUNandTURN, invoke.invokeID, asnGetSTUNandTURNResult, asnRequestError);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnGetSTUNandTURN InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
				}
				break;
            // Same request/response pattern again, for the ICE server list.
            case OPID_asnAVGetIceServers:
                {
                    asnAVGetIceServersArgument = new AsnAVGetIceServersArgument();
                    asnAVGetIceServersResult = new AsnAVGetIceServersResult();
                    asnRequestError = new AsnRequestError();

                    asnAVGetIceServersArgument.Decode(asnInBuf);

                    DateTime dtInvokeStart = System.DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnAVGetIceServers InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                    InvokeResult ir = OnInvoke_asnAVGetIceServers(asnAVGetIceServersArgument, asnAVGetIceServersResult, asnRequestError);
                    nRetVal = InvokeParseResult(ir, OPID_asnAVGetIceServers, invoke.invokeID, asnAVGetIceServersResult, asnRequestError);
                    DateTime dtInvokeEnd = System.DateTime.UtcNow;
                    if (m_Log.IsDebugEnabled)
                        m_Log.Debug("asnAVGetIceServers InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
                }
                break;
            case OPID_asnAVDropCall:
				{
					// Event cases have no result or error objects: the handler gets only the
					// decoded argument, and the return value is fixed at 0.
					asnAVDropCallArgument = new AsnAVDropCallArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVDropCall InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					// Here Decode runs after the start timestamp, unlike the request/response
					// cases, so the logged time for events includes decoding.
					asnAVDropCallArgument.Decode(asnInBuf);
	                OnEvent_asnAVDropCall(asnAVDropCallArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVDropCall InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					// 0 is set only after the handler returns; if Decode or the handler throws,
					// the exception leaves the method and this line is skipped.
					nRetVal = 0;
				}
                break;

			// The event cases from here on differ only in the argument type, the handler called
			// and the label used in the two log lines.
			case OPID_asnAVNewCall:
				{
					asnAVNewCallArgument = new AsnAVNewCallArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVNewCall InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnAVNewCallArgument.Decode(asnInBuf);
	                OnEvent_asnAVNewCall(asnAVNewCallArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVNewCall InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
                break;

			case OPID_asnAVCallStateChanged:
				{
					asnAVCallStateChangedArgument = new AsnAVCallStateChangedArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVCallStateChanged InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnAVCallStateChangedArgument.Decode(asnInBuf);
	                OnEvent_asnAVCallStateChanged(asnAVCallStateChangedArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVCallStateChanged InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
                break;

			case OPID_asnAVCallMessage:
				{
					asnAVCallMessageArgument = new AsnAVCallMessageArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVCallMessage InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnAVCallMessageArgument.Decode(asnInBuf);
	                OnEvent_asnAVCallMessage(asnAVCallMessageArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVCallMessage InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
                break;

			case OPID_asnAVConnect:
				{
					asnAVConnectArgument = new AsnAVConnectArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVConnect InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnAVConnectArgument.Decode(asnInBuf);
	                OnEvent_asnAVConnect(asnAVConnectArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVConnect InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
                break;

			case OPID_asnAVAlert:
				{
					asnAVAlertArgument = new AsnAVAlertArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVAlert InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnAVAlertArgument.Decode(asnInBuf);
	                OnEvent_asnAVAlert(asnAVAlertArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVAlert InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd-dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
                break;

			case OPID_asnRequestSTUNandTURN:
				{
					asnRequestSTUNandTURNArgument = new AsnRequestSTUNandTURNArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnRequestSTUNandTURN InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnRequestSTUNandTURNArgument.Decode(asnInBuf);
	                OnEvent_asnRequestSTUNandTURN(asnRequestSTUNandTURNArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnRequestSTUNandTURN InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
                break;

			case OPID_asnSTUNandTURNConfigChanged:
				{
					asnSTUNandTURNConfigChangedArgument = new AsnSTUNandTURNConfigChangedArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnSTUNandTURNConfigChanged InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnSTUNandTURNConfigChangedArgument.Decode(asnInBuf);
	                OnEvent_asnSTUNandTURNConfigChanged(asnSTUNandTURNConfigChangedArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnSTUNandTURNConfigChanged InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
                break;

			// This case and the three after it, plus case 1563, all decode
			// AsnAVMediaChangeArgument into one shared local. A new instance is created per case,
			// so no decoded data carries over between calls.
			case OPID_asnAVMakeMedia:
				{
					asnAVMediaChangeArgument = new AsnAVMediaChangeArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVMakeMedia InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					// Which media handler runs depends only on the operation number; the decoded
					// structure has the same type in all five media cases.
					asnAVMediaChangeArgument.Decode(asnInBuf);
	                OnEvent_asnAVMakeMedia(asnAVMediaChangeArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVMakeMedia InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
				break;
			case OPID_asnAVNewMedia:
				{
					asnAVMediaChangeArgument = new AsnAVMediaChangeArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVNewMedia InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnAVMediaChangeArgument.Decode(asnInBuf);
	                OnEvent_asnAVNewMedia(asnAVMediaChangeArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVNewMedia InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
				break;
			case OPID_asnAVConnectMedia:
				{
					asnAVMediaChangeArgument = new AsnAVMediaChangeArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVConnectMedia InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnAVMediaChangeArgument.Decode(asnInBuf);
	                OnEvent_asnAVConnectMedia(asnAVMediaChangeArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVConnectMedia InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
				break;
			case OPID_asnAVAlertMedia:
				{
					asnAVMediaChangeArgument = new AsnAVMediaChangeArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVAlertMedia InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnAVMediaChangeArgument.Decode(asnInBuf);
	                OnEvent_asnAVAlertMedia(asnAVMediaChangeArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVAlertMedia InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
				break;
			// Cases 1563 to 1571 are matched on literal numbers instead of named constants. Their
			// log labels and handlers follow the same naming as the constant cases.
			case 1563:
				{
					// Case 1563 uses the media-change argument type, like the four cases above it.
					asnAVMediaChangeArgument = new AsnAVMediaChangeArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVDropMedia InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnAVMediaChangeArgument.Decode(asnInBuf);
	                OnEvent_asnAVDropMedia(asnAVMediaChangeArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVDropMedia InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
				break;
			// Cases 1564 to 1567 reuse AsnAVCallMessageArgument, the same type as
			// OPID_asnAVCallMessage. Only the operation number tells the hold, hold-ack, retrieve
			// and retrieve-ack handlers apart.
			case 1564:
				{
					asnAVCallMessageArgument = new AsnAVCallMessageArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVCallHold InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnAVCallMessageArgument.Decode(asnInBuf);
	                OnEvent_asnAVCallHold(asnAVCallMessageArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVCallHold InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
				break;
			case 1565:
				{
					asnAVCallMessageArgument = new AsnAVCallMessageArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVCallHoldAck InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnAVCallMessageArgument.Decode(asnInBuf);
	                OnEvent_asnAVCallHoldAck(asnAVCallMessageArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVCallHoldAck InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
				break;
			case 1566:
				{
					asnAVCallMessageArgument = new AsnAVCallMessageArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVCallRetrieve InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnAVCallMessageArgument.Decode(asnInBuf);
	                OnEvent_asnAVCallRetrieve(asnAVCallMessageArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVCallRetrieve InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
				break;
			case 1567:
				{
					asnAVCallMessageArgument = new AsnAVCallMessageArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVCallRetrieveAck InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnAVCallMessageArgument.Decode(asnInBuf);
	                OnEvent_asnAVCallRetrieveAck(asnAVCallMessageArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVCallRetrieveAck InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
				break;
			// Cases 1568 to 1571 all decode AsnAVTransferArgument and differ only in the transfer
			// handler they call.
			case 1568:
				{
					asnAVTransferArgument = new AsnAVTransferArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVTransferGetID InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnAVTransferArgument.Decode(asnInBuf);
	                OnEvent_asnAVTransferGetID(asnAVTransferArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVTransferGetID InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
				break;
			case 1569:
				{
					asnAVTransferArgument = new AsnAVTransferArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVTransferGetIDResult InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnAVTransferArgument.Decode(asnInBuf);
	                OnEvent_asnAVTransferGetIDResult(asnAVTransferArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVTransferGetIDResult InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
				break;
			case 1570:
				{
					asnAVTransferArgument = new AsnAVTransferArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVTransferStart InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnAVTransferArgument.Decode(asnInBuf);
	                OnEvent_asnAVTransferStart(asnAVTransferArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVTransferStart InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
				break;
			case 1571:
				{
					asnAVTransferArgument = new AsnAVTransferArgument();

					DateTime dtInvokeStart = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVTransferStartResult InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					asnAVTransferArgument.Decode(asnInBuf);
	                OnEvent_asnAVTransferStartResult(asnAVTransferArgument);
					DateTime dtInvokeEnd = System.DateTime.UtcNow;
					if (m_Log.IsDebugEnabled)
						m_Log.Debug("asnAVTransferStartResult InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (dtInvokeEnd - dtInvokeStart).TotalMilliseconds);
					nRetVal = 0;
				}
				break;
		}
		// Reached after every matched case breaks, and also when no case matched, in which case
		// the value is still 256.
		return nRetVal;
	}

	/// <summary>
	/// Sends the make-call request with the caller's argument, result, error and timeout unchanged.
	/// It adds only the operation constant that the make-call case in OnInvokeENetUC_AVROSE
	/// switches on. The return value is whatever AsnInvoke returns.
	/// </summary>
	public long Invoke_asnAVMakeCall(AsnAVMakeCallArgument argument, AsnAVMakeCallResult result, AsnRequestError error, int iTimeout)
	{
		return AsnInvoke(argument, result, error, iTimeout, OPID_asnAVMakeCall);
	}

	/// <summary>
	/// Same wrapper shape as Invoke_asnAVMakeCall, tagged with the STUN/TURN operation constant.
	/// </summary>
	public long Invoke_asnGetSTUNandTURN(AsnGetSTUNandTURNArgument argument, AsnGetSTUNandTURNResult result, AsnRequestError error, int iTimeout)
	{
		return AsnInvoke(argument, result, error, iTimeout, OPID_asnGetSTUNandTURN);
	}

    /// <summary>
    /// Same wrapper shape, tagged with the ICE server operation constant.
    /// </summary>
    public long Invoke_asnAVGetIceServers(AsnAVGetIceServersArgument argument, AsnAVGetIceServersResult result, AsnRequestError error, int iTimeout)
    {
        return AsnInvoke(argument, result, error, iTimeout, OPID_asnAVGetIceServers);
    }


    // （掛斷）呼入呼出均使用此Event 
    /* argument=AsnAVDropCallArgument  
     * result=-
     * */
    public long Event_asnAVDropCall(AsnAVDropCallArgument argument)
	{
		// One-way send through AsnEvent with no result object and no timeout. The receiving side
		// handles it in the matching OnEvent_ case, which sets 0 after decoding the same argument
		// type.
		return AsnEvent(argument, OPID_asnAVDropCall);
    }

	// 收到呼入電話
	/* argument=AsnAVNewCallArgument  
	 * */
	public long Event_asnAVNewCall(AsnAVNewCallArgument argument)
	{
		// Tagged with OPID_asnAVNewCall, the constant whose dispatcher case decodes
		// AsnAVNewCallArgument.
		return AsnEvent(argument, OPID_asnAVNewCall);
    }

	// 底層報呼叫狀態改變
	/* argument=AsnAVCallStateChangedArgument  
	 * */
	public long Event_asnAVCallStateChanged(AsnAVCallStateChangedArgument argument)
	{
		// Pairs with the dispatcher case that decodes AsnAVCallStateChangedArgument and calls
		// OnEvent_asnAVCallStateChanged.
		return AsnEvent(argument, OPID_asnAVCallStateChanged);
    }

	// 底層報呼叫訊息
	/* argument=AsnAVCallMessageArgument  
	 * */
	public long Event_asnAVCallMessage(AsnAVCallMessageArgument argument)
	{
		// Pairs with the OPID_asnAVCallMessage dispatcher case. The hold and retrieve cases decode
		// the same argument type but match on other numbers.
		return AsnEvent(argument, OPID_asnAVCallMessage);
    }

	// 呼出電話PROCEEDING
	/* argument=AsnAVConnectArgument  
	 * */
	public long Event_asnAVConnect(AsnAVConnectArgument argument)
	{
		// Pairs with the OPID_asnAVConnect dispatcher case, which decodes AsnAVConnectArgument.
		return AsnEvent(argument, OPID_asnAVConnect);
    }

	// 對端有響應
	/* argument=AsnAVAlertArgument  
	 * */
	public long Event_asnAVAlert(AsnAVAlertArgument argument)
	{
		// Pairs with the OPID_asnAVAlert dispatcher case, which decodes AsnAVAlertArgument.
		return AsnEvent(argument, OPID_asnAVAlert);
    }

	// 底層请求STUN/TURN配置
	/* argument=AsnRequestSTUNandTURNArgument  
	 * */
	public long Event_asnRequestSTUNandTURN(AsnRequestSTUNandTURNArgument argument)
	{
		// Sent as a one-way event and so gets no reply object. On the receiving side it reaches
		// OnEvent_asnRequestSTUNandTURN only.
		return AsnEvent(argument, OPID_asnRequestSTUNandTURN);
    }

	// 底層报STUN/TURN配置变更
	/* argument=AsnSTUNandTURNConfigChangedArgument  
	 * */
	public long Event_asnSTUNandTURNConfigChanged(AsnSTUNandTURNConfigChangedArgument argument)
	{
		// Pairs with the dispatcher case that decodes AsnSTUNandTURNConfigChangedArgument.
		return AsnEvent(argument, OPID_asnSTUNandTURNConfigChanged);
    }

    // 自己发来请求新建多媒体，此时有可能robbing，通过comID判断哪个先发出来
	/* argument=AsnAVMediaChangeArgument  
	 * */
	public long Event_asnAVMakeMedia(AsnAVMediaChangeArgument argument)
	{
		// The four media senders from here down all take AsnAVMediaChangeArgument. The operation
		// constant passed to AsnEvent is the only thing that decides which OnEvent_ media handler
		// runs on receipt.
		return AsnEvent(argument, OPID_asnAVMakeMedia);
    }

	// 底层报新建多媒体成功
	/* argument=Media描述  
	 * */
	public long Event_asnAVNewMedia(AsnAVMediaChangeArgument argument)
	{
		// Tagged with OPID_asnAVNewMedia; the payload type is the same as in the other media
		// events.
		return AsnEvent(argument, OPID_asnAVNewMedia);
    }

	// 新建多媒体成功，中间结果，可以开始设置对端传输参数
	/* argument=Media描述  
	 * */
	public long Event_asnAVConnectMedia(AsnAVMediaChangeArgument argument)
	{
		// Tagged with OPID_asnAVConnectMedia and dispatched on receipt to
		// OnEvent_asnAVConnectMedia.
		return AsnEvent(argument, OPID_asnAVConnectMedia);
    }

	// 对端接受，多媒体进入通话
	/* argument=Media描述  
	 * */
	public long Event_asnAVAlertMedia(AsnAVMediaChangeArgument argument)
	{
		// Tagged with OPID_asnAVAlertMedia and dispatched on receipt to OnEvent_asnAVAlertMedia.
		return AsnEvent(argument, OPID_asnAVAlertMedia);
	}
	}
}
