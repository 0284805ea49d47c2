using System;
using BradaZa;
using IxmeRen;

namespace RennoTro.Model
{
    /// <summary>
    ///     This is the law-struct "AVAlertArgument" and MUST keep structural compatible!
    /// </summary>
    public class AVAlertArgument
    {
        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sCallId;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string endpointIdFrom;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string endpointIdTo;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sUriTo;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sContentType;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public byte[] bodyData;

        public AVAlertArgument() { }

        internal AVAlertArgument(AsnAVAlertArgument asnArgument)
        {
            // A null argument leaves every field null or zero rather than throwing.
            if (asnArgument == null)
            {
                return;
            }

            sCallId = Common.Asn1ToString(asnArgument.u8sCallID);
            endpointIdFrom = Common.Asn1ToString(asnArgument.endpointIDFrom);
            endpointIdTo = Common.Asn1ToString(asnArgument.endpointIDTo);
            sUriTo = Common.Asn1ToString(asnArgument.u8sUriTo);
            sContentType = Common.Asn1ToString(asnArgument.u8sContentType);
            // Assumes u8sBody is present; the byte array is taken over by reference rather than
            // copied.
            bodyData = asnArgument.u8sBody.mValue;
        }

        /// <summary>
        ///     convert .NET into ASNstruct AsnAVAlertArgument
        /// </summary>
        /// <returns></returns>
        internal AsnAVAlertArgument GetAsnObject()
        {
            // EnsureAsn1String is used on every string so that null fields still produce a present
            // ASN.1 element.
            return new AsnAVAlertArgument()
            {
                u8sCallID = Common.EnsureAsn1String(sCallId),
                endpointIDFrom = Common.EnsureAsn1String(endpointIdFrom),
                endpointIDTo = Common.EnsureAsn1String(endpointIdTo),
                u8sUriTo = Common.EnsureAsn1String(sUriTo),
                u8sContentType = Common.EnsureAsn1String(sContentType),
                u8sBody = new Com.Garlabex.Asn1.Runtime.Asn1OctetString(bodyData),
            };
        }
    }

    /// <summary>
    ///     This is the law-struct "AVCallAndConnectionId" and MUST keep structural compatible!
    /// </summary>
    public class AVCallAndConnectionId
    {
        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sCallId;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sEndpointId;

        public AVCallAndConnectionId() { }

        /// <summary>
        /// 	quick copy .NET from ASN struct and convert
        /// </summary>
        /// <param name="asnObject"></param>
        internal AVCallAndConnectionId(AsnAVCallAndConnectionID asnObject)
        {
            // A null input leaves both IDs null.
            if (asnObject == null)
            {
                return;
            }

            sCallId = Common.Asn1ToString(asnObject.u8sCallID);
            sEndpointId = Common.Asn1ToString(asnObject.u8sEndpointID);
        }

        /// <summary>
        /// 	quick copy .NET into ASN struct and convert
        /// </summary>
        /// <returns></returns>
        internal AsnAVCallAndConnectionID GetAsnObject()
        {
            return new AsnAVCallAndConnectionID()
            {
                u8sCallID = Common.EnsureAsn1String(sCallId),
                u8sEndpointID = Common.EnsureAsn1String(sEndpointId),
            };
        }

        public override string ToString()
        {
            return string.Format("AVCallAndConnectionId [CallId={0}] [EndpointId={1}]",
                                 sCallId, sEndpointId);
        }
    }

    /// <summary>
    ///     This is the law-struct "AVCallMessageArgument" and MUST keep structural compatible!
    /// </summary>
    public class AVCallMessageArgument
    {
        /// <summary>
        ///     from ASN raw
        /// </summary>
        public long lMessageType;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string endpointIdFrom;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string endpointIdTo;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sUriTo;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sCallId;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sContentType;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public byte[] bodyData;

        /// <summary>
        ///     generate ENUM from raw data
        /// </summary>
        public E_AV_MESSAGETYPE eMessageType { get { return (E_AV_MESSAGETYPE)lMessageType; } set { lMessageType = (long)value; } }

        public AVCallMessageArgument() { }

        /// <summary>
        /// 	quick copy .NET from ASN struct and convert
        /// </summary>
        /// <param name="asnArgument"></param>
        internal AVCallMessageArgument(AsnAVCallMessageArgument asnArgument)
        {
            if (asnArgument == null)
            {
                return;
            }
            // The message type is kept as the raw long so values outside E_AV_MESSAGETYPE survive
            // a round trip; eMessageType only casts.
            lMessageType = asnArgument.messageType.mValue;
            endpointIdFrom = Common.Asn1ToString(asnArgument.endpointIDFrom);
            endpointIdTo = Common.Asn1ToString(asnArgument.endpointIDTo);
            sUriTo = Common.Asn1ToString(asnArgument.u8sUriTo);
            sCallId = Common.Asn1ToString(asnArgument.u8sCallID);
            sContentType = Common.Asn1ToString(asnArgument.u8sContentType);
            // Assumes u8sBody is present in every incoming message.
            bodyData = asnArgument.u8sBody.mValue;
        }

        /// <summary>
        /// 	quick copy .NET into ASN struct and convert
        /// </summary>
        /// <returns></returns>
        internal AsnAVCallMessageArgument GetAsnObject()
        {
            return new AsnAVCallMessageArgument
            {
                messageType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(lMessageType),
                u8sCallID = Common.EnsureAsn1String(sCallId),
                endpointIDFrom = Common.EnsureAsn1String(endpointIdFrom),
                endpointIDTo = Common.EnsureAsn1String(endpointIdTo),
                u8sUriTo = Common.EnsureAsn1String(sUriTo),
                u8sContentType = Common.EnsureAsn1String(sContentType),
                u8sBody = new Com.Garlabex.Asn1.Runtime.Asn1OctetString(bodyData),
            };
        }
    }

    /// <summary>
    ///     same as AsnAVCallOrConnectionValue from ASN.1 - as Choice of [CallId OR ConnectionId]
    /// </summary>
    public class AVCallOrConnection
    {
        //
        // NOTE: !!! STRUCTURE MUST MATCH to "AsnAVCallOrConnection"-Class !!!
        //

        /// <summary>
        ///     ENUM AND OWNER for all kind of choiced types 
        /// </summary>
        public E_AV_CALLORCONNECTIONVALUE_TYPE eChoiceId { get; private set; }

        /// <summary>
        ///     arg#1 of 2 for choicing input
        /// </summary>
        public string sCallId;

        /// <summary>
        ///     arg#2 of 2 for choicing input
        /// </summary>
        public AVCallAndConnectionId oCallAndConnection;

        /// <summary>
        ///     ctor with arg#1 (type-save)
        /// </summary>
        /// <param name="callId"></param>
        public AVCallOrConnection(string callId)
        {
            // init all my base props:
            eChoiceId = E_AV_CALLORCONNECTIONVALUE_TYPE.U8SCALLID;
            // Only sCallId is set; oCallAndConnection stays null for this choice.
            sCallId = callId;
        }

        /// <summary>
        ///     ctor with arg#2 (type-save)
        /// </summary>
        /// <param name="oParam"></param>
        public AVCallOrConnection(AVCallAndConnectionId oParam)
        {
            // init all my base props:
            eChoiceId = E_AV_CALLORCONNECTIONVALUE_TYPE.CONNECTIONID;
            // oCallAndConnection is required for this choice; GetAsnObject and ToLogString
            // dereference it without a null check.
            oCallAndConnection = oParam;
        }

        /// <summary>
        ///     for internal ctor from ASN
        /// </summary>
        internal AVCallOrConnection(AsnAVCallOrConnection asnObject)
        {
            // With a null input, eChoiceId keeps its default enum value, and the object carries no
            // IDs.
            if (asnObject == null)
            {
                return;
            }

            // generate ENUM-Info from raw data:
            eChoiceId = (E_AV_CALLORCONNECTIONVALUE_TYPE)asnObject.ChoiceID;

            // parse ASN-RawData part here, based on Type defined in Enum:
            var asnRawData = asnObject.GetElement();
            switch (eChoiceId)
            {
                case E_AV_CALLORCONNECTIONVALUE_TYPE.U8SCALLID:
                    // The cast fails with an exception if the element is not a UTF-8 string for
                    // this tag.
                    sCallId = Common.Asn1ToString((Com.Garlabex.Asn1.Runtime.Asn1UTF8String)asnRawData);
                    oCallAndConnection = null;

                    break;
                case E_AV_CALLORCONNECTIONVALUE_TYPE.CONNECTIONID:
                    var oAsnConn = ((AsnAVCallAndConnectionID)asnRawData);
                    // sCallId is also filled for the connection choice, so callers can read the
                    // call ID whichever alternative arrived.
                    sCallId = Common.Asn1ToString(oAsnConn.u8sCallID);
                    oCallAndConnection = new AVCallAndConnectionId(oAsnConn);

                    break;
                default:
                    // An unknown tag leaves both IDs empty.
                    break;
            }
        }

        /// <summary>
        ///     quick copy .NET into ASN struct and convert
        /// </summary>
        /// <returns></returns>
        internal AsnAVCallOrConnection GetAsnObject()
        {
            Com.Garlabex.Asn1.Runtime.Asn1Type asnAny = null;
            switch (eChoiceId)
            {
                case E_AV_CALLORCONNECTIONVALUE_TYPE.U8SCALLID:
                    asnAny = Common.EnsureAsn1String(sCallId);
                    break;
                case E_AV_CALLORCONNECTIONVALUE_TYPE.CONNECTIONID:
                    asnAny = oCallAndConnection.GetAsnObject();
                    break;
                default:
                    // For an unknown choice the element stays null and is encoded with that tag
                    // and no value.
                    break;
            }

            // The enum value is narrowed to byte; this holds only while every choice value fits in
            // 0 to 255.
            return new AsnAVCallOrConnection((byte)eChoiceId, asnAny);
        }

        /// <summary>
        /// Returns an empty string for an unknown choice.
        /// </summary>
        internal string ToLogString()
        {
            string strResult = string.Empty;
            switch (eChoiceId)
            {
                case E_AV_CALLORCONNECTIONVALUE_TYPE.U8SCALLID:
                    strResult = string.Format("[CallId={0}]",
                                              sCallId);
                    break;
                case E_AV_CALLORCONNECTIONVALUE_TYPE.CONNECTIONID:
                    strResult = string.Format("[CallEndpointId={0}/{1}]",
                                                  oCallAndConnection.sCallId,
                                                  oCallAndConnection.sEndpointId);
                    break;
                default:
                    break;
            }
            return strResult;
        }

        public override string ToString()
        {
            return string.Format("AVCallOrConnection [eChoiceId={0}] [Id={1}]",
                                 eChoiceId, ToLogString());
        }
    }

    /// <summary>
    ///     This is the law-struct "AVCallParty" and MUST keep structural compatible!
    /// </summary>
    public class AVCallParty
    {
        /// <summary>
        ///     from ASN raw
        /// </summary>
        public long lEndpointState;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string endpointId;

        /// <summary>
        ///     generate ENUM from raw data
        /// </summary>
        public E_AV_CALLPARTY_STATE eEndpointState { get { return (E_AV_CALLPARTY_STATE)lEndpointState; } set { lEndpointState = (long)value; } }

        /// <summary>
        /// 	ctor for .NET
        /// </summary>
        /// <param name="avEndpointId"></param>
        public AVCallParty(string avEndpointId)
        {
            // A null endpoint ID leaves the state at its default of 0 rather than AV_UNKNOWN.
            if (avEndpointId == null)
            {
                return;
            }

            endpointId = avEndpointId;
            eEndpointState = E_AV_CALLPARTY_STATE.AV_UNKNOWN;
        }

        /// <summary>
        /// 	quick copy .NET from ASN struct and convert
        /// </summary>
        /// <param name="asnObject"></param>
        internal AVCallParty(AsnAVCallParty asnObject)
        {
            if (asnObject == null)
            {
                return;
            }

            // The state stays a raw long so server values outside E_AV_CALLPARTY_STATE are kept.
            lEndpointState = asnObject.endPointState.mValue;
            endpointId = Common.Asn1ToString(asnObject.endpointID);
        }

        /// <summary>
        /// 	quick copy .NET into ASN struct and convert
        /// </summary>
        /// <returns></returns>
        internal AsnAVCallParty GetAsnObject()
        {
            return new AsnAVCallParty()
            {
                endPointState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(lEndpointState),
                endpointID = Common.EnsureAsn1String(endpointId),
            };
        }
    }

    /// <summary>
    ///     This is the law-struct "AVCallStateChangedArgument" and MUST keep structural compatible!
    /// </summary>
    public class AVCallStateChangedArgument
    {
        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sCallId;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public long lCallState;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string endpointIdFrom;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string endpointIdTo;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sUriFrom;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sUriTo;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public System.Collections.Generic.List<AVCallParty> parties;

        /// <summary>
        ///     generate ENUM from raw data
        /// </summary>
        public E_AV_CALLSTATE eCallState { get { return (E_AV_CALLSTATE)lCallState; } set { lCallState = (long)value; } }

        public AVCallStateChangedArgument() { }

        /// <summary>
        /// 	quick copy .NET from ASN struct and convert
        /// </summary>
        /// <param name="asnArgument"></param>
        internal AVCallStateChangedArgument(AsnAVCallStateChangedArgument asnArgument)
        {
            if (asnArgument == null)
            {
                return;
            }
            lCallState = asnArgument.callState.mValue;
            sCallId = Common.Asn1ToString(asnArgument.u8sCallID);
            endpointIdFrom = Common.Asn1ToString(asnArgument.endpointIDFrom);
            endpointIdTo = Common.Asn1ToString(asnArgument.endpointIDTo);
            sUriFrom = Common.Asn1ToString(asnArgument.u8sUriFrom);
            sUriTo = Common.Asn1ToString(asnArgument.u8sUriTo);

            // parties is always a list after parsing, empty when the message has none.
            parties = new System.Collections.Generic.List<AVCallParty>();
            if (asnArgument.parties != null)
            {
                if (asnArgument.parties.elements != null)
                {
                    for (int i = 0; i < asnArgument.parties.elements.Length; ++i)
                    {
                        // Each party is converted in wire order, so index i here matches element i
                        // on the wire.
                        var newAsn = new AVCallParty(asnArgument.parties.elements[i]);
                        parties.Add(newAsn);
                    }
                }
            }
        }

        /// <summary>
        /// 	quick copy .NET into ASN struct and convert
        /// </summary>
        /// <returns></returns>
        internal AsnAVCallStateChangedArgument GetAsnObject()
        {
            AsnAVCallStateChangedArgument asnStrc = new AsnAVCallStateChangedArgument();
            asnStrc.callState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(lCallState);
            asnStrc.endpointIDFrom = Common.EnsureAsn1String(endpointIdFrom);
            asnStrc.endpointIDTo = Common.EnsureAsn1String(endpointIdTo);
            asnStrc.u8sUriFrom = Common.EnsureAsn1String(sUriFrom);
            asnStrc.u8sUriTo = Common.EnsureAsn1String(sUriTo);
            asnStrc.u8sCallID = Common.EnsureAsn1String(sCallId);

            // parties is never sent as null: an empty or null local list becomes a zero-length
            // ASN.1 list.
            asnStrc.parties = null;
            if (parties != null && parties.Count > 0)
            {
                asnStrc.parties = new AsnAVCallPartyList(parties.Count);
                for (int i = 0; i < parties.Count; ++i)
                {
                    asnStrc.parties.elements[i] = parties[i].GetAsnObject();
                }
            }
            else
            {
                asnStrc.parties = new AsnAVCallPartyList(0);
            }
            return asnStrc;
        }
    }

    /// <summary>
    ///     This is the law-struct "AVConnectArgument" and MUST keep structural compatible!
    /// </summary>
    public class AVConnectArgument
    {
        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sCallId;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public long lCallType;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string connectedEndpointId;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string endpointIdTo;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sUriTo;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sContentType;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public byte[] bodyData;

        /// <summary>
        ///     generate ENUM from raw data
        /// </summary>
        public E_AV_CALLTYPE eCallType { get { return (E_AV_CALLTYPE)lCallType; } set { lCallType = (long)value; } }

        public AVConnectArgument() { }

        /// <summary>
        /// 	quick copy .NET from ASN struct and convert
        /// </summary>
        /// <param name="asnArgument"></param>
        internal AVConnectArgument(AsnAVConnectArgument asnArgument)
        {
            if (asnArgument == null)
            {
                return;
            }

            // Call type stays a raw long; eCallType only casts, with no validation.
            lCallType = asnArgument.callType.mValue;
            sCallId = Common.Asn1ToString(asnArgument.u8sCallID);
            connectedEndpointId = Common.Asn1ToString(asnArgument.connectedEndPointID);
            endpointIdTo = Common.Asn1ToString(asnArgument.endpointIDTo);
            sUriTo = Common.Asn1ToString(asnArgument.u8sUriTo);
            sContentType = Common.Asn1ToString(asnArgument.u8sContentType);
            // Assumes u8sBody is present; a missing body throws here.
            bodyData = asnArgument.u8sBody.mValue;
        }

        /// <summary>
        /// 	quick copy .NET into ASN struct and convert
        /// </summary>
        /// <returns></returns>
        internal AsnAVConnectArgument GetAsnObject()
        {
            return new AsnAVConnectArgument
            {
                callType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(lCallType),
                u8sCallID = Common.EnsureAsn1String(sCallId),
                connectedEndPointID = Common.EnsureAsn1String(connectedEndpointId),
                endpointIDTo = Common.EnsureAsn1String(endpointIdTo),
                u8sUriTo = Common.EnsureAsn1String(sUriTo),
                u8sContentType = Common.EnsureAsn1String(sContentType),
                u8sBody = new Com.Garlabex.Asn1.Runtime.Asn1OctetString(bodyData),
            };
        }
    }

    /// <summary>
    ///     This is the law-struct "AVDropCallArgument" and MUST keep structural compatible!
    /// </summary>
    public class AVDropCallArgument
    {
        /// <summary>
        ///     from ASN raw
        /// </summary>
        public long lDropReason;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public AVCallOrConnection dropTarget;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sCause;

        /// <summary>
        ///     generate ENUM from raw data
        /// </summary>
        public E_AV_DROPREASON eDropReason { get { return (E_AV_DROPREASON)lDropReason; } set { lDropReason = (long)value; } }

        public AVDropCallArgument() { }

        internal AVDropCallArgument(AsnAVDropCallArgument asnArgument)
        {
            if (asnArgument == null)
            {
                return;
            }

            lDropReason = asnArgument.iAvDropReason.mValue;
            // The drop target is always wrapped, even when absent on the wire, which gives a
            // target with no IDs.
            dropTarget = new AVCallOrConnection(asnArgument.dropTarget);
            sCause = Common.Asn1ToString(asnArgument.u8sCause);
        }

        internal AsnAVDropCallArgument GetAsnObject()
        {
            return new AsnAVDropCallArgument()
            {
                iAvDropReason = new Com.Garlabex.Asn1.Runtime.Asn1Integer(lDropReason),
                dropTarget = dropTarget.GetAsnObject(),
                u8sCause = Common.EnsureAsn1String(sCause),
            };

        }

        public override string ToString()
        {
            // Also throws if dropTarget is null.
            return string.Format("AVDropCallArgument [DropReason={0}] [DropTarget={1}]", lDropReason, dropTarget.ToString());
        }
    }

    /// <summary>
    ///     This is the law-struct "AVMakeCallArgument" and MUST keep structural compatible!
    /// </summary>
    public class AVMakeCallArgument
    {
        /// <summary>
        ///     from ASN raw
        /// </summary>
        public long lCallType;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sUriFrom;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sUriTo;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sContentType;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public byte[] bodyData;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public CtiNewCallParams newCallParams;

        /// <summary>
        ///     generate ENUM from raw data
        /// </summary>
        public E_AV_CALLTYPE eCallType { get { return (E_AV_CALLTYPE)lCallType; } set { lCallType = (long)value; } }

        public AVMakeCallArgument() { }

        /// <summary>
        /// 	quick copy .NET from ASN struct and convert
        /// </summary>
        /// <param name="asnArgument"></param>
        internal AVMakeCallArgument(AsnAVMakeCallArgument asnArgument)
        {
            if (asnArgument == null)
            {
                return;
            }

            lCallType = asnArgument.callType.mValue;
            sUriFrom = Common.Asn1ToString(asnArgument.u8sUriFrom);
            sUriTo = Common.Asn1ToString(asnArgument.u8sUriTo);
            sContentType = Common.Asn1ToString(asnArgument.u8sContentType);
            bodyData = asnArgument.u8sBody.mValue;

            // newCallParams is optional on the wire and stays null when absent.
            if (asnArgument.newCallParams != null)
            {
                newCallParams = new CtiNewCallParams(asnArgument.newCallParams);
            }
        }

        /// <summary>
        /// 	quick copy .NET into ASN struct and convert
        /// </summary>
        /// <returns></returns>
        internal AsnAVMakeCallArgument GetAsnObject()
        {
            AsnAVMakeCallArgument asnStrc = new AsnAVMakeCallArgument();
            asnStrc.callType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(lCallType);
            asnStrc.u8sUriFrom = Common.EnsureAsn1String(sUriFrom);
            asnStrc.u8sUriTo = Common.EnsureAsn1String(sUriTo);
            asnStrc.u8sContentType = Common.EnsureAsn1String(sContentType);
            asnStrc.u8sBody = new Com.Garlabex.Asn1.Runtime.Asn1OctetString(bodyData);
            // Omitted from the message when null, which keeps the optional field absent.
            if (newCallParams != null)
            {
                asnStrc.newCallParams = newCallParams.GetAsnObject();
            }

            return asnStrc;
        }
    }

    /// <summary>
    ///     This is the law-struct "AVNewCallArgument" and MUST keep structural compatible!
    ///     NOTE: no ctor for "pure" client-class, because ".NET-class is NOT identical law-struct"!!!
    ///           (that's different from the other "general" arg-struct!)
    /// </summary>
    public class AVNewCallArgument
    {
        /// <summary>
        ///     from ASN raw
        /// </summary>
        public AVCallAndConnectionId CallAndConnectionId;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public long lCallType;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string endpointIdFrom;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sUriFrom;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sUriTo;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public string sContentType;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public byte[] bodyData;

        /// <summary>
        ///     from ASN raw
        /// </summary>
        public CtiNewCallParams newCallParams;

        /// <summary>
        ///     generate ENUM from raw data
        /// </summary>
        public E_AV_CALLTYPE eCallType { get { return (E_AV_CALLTYPE)lCallType; } set { lCallType = (long)value; } }

        /// <summary>
        /// 	quick copy .NET from ASN struct and convert
        /// </summary>
        /// <param name="asnArgument"></param>
        internal AVNewCallArgument(AsnAVNewCallArgument asnArgument)
        {
            if (asnArgument == null)
            {
                return;
            }

            lCallType = asnArgument.callType.mValue;
            // A missing call/connection element yields an object with null IDs.
            CallAndConnectionId = new AVCallAndConnectionId(asnArgument.callAndConnectionID);
            endpointIdFrom = Common.Asn1ToString(asnArgument.endpointIDFrom);
            sUriFrom = Common.Asn1ToString(asnArgument.u8sUriFrom);
            sUriTo = Common.Asn1ToString(asnArgument.u8sUriTo);
            sContentType = Common.Asn1ToString(asnArgument.u8sContentType);
            bodyData = asnArgument.u8sBody.mValue;
            if (asnArgument.newCallParams != null)
            {
                newCallParams = new CtiNewCallParams(asnArgument.newCallParams);
            }
        }

        /// <summary>
        /// 	quick copy .NET into ASN struct and convert
        /// </summary>
        /// <returns></returns>
        internal AsnAVNewCallArgument GetAsnObject()
        {
            // CallAndConnectionId is written back when set, so a parse-then-encode round trip keeps it.
            AsnAVNewCallArgument asnStrc = new AsnAVNewCallArgument();
            asnStrc.callType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(lCallType);
            if (CallAndConnectionId != null)
            {
                asnStrc.callAndConnectionID = CallAndConnectionId.GetAsnObject();
            }
            asnStrc.endpointIDFrom = Common.EnsureAsn1String(endpointIdFrom);
            asnStrc.u8sUriFrom = Common.EnsureAsn1String(sUriFrom);
            asnStrc.u8sUriTo = Common.EnsureAsn1String(sUriTo);
            asnStrc.u8sContentType = Common.EnsureAsn1String(sContentType);
            asnStrc.u8sBody = new Com.Garlabex.Asn1.Runtime.Asn1OctetString(bodyData);
            if (newCallParams != null)
            {
                asnStrc.newCallParams = newCallParams.GetAsnObject();
            }

            return asnStrc;
        }
    }
}
