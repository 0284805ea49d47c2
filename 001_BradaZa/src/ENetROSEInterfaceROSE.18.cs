/*
 * Handles the presence, image, monitor-grouping and ranking operations of a ROSE interface, for
 * both incoming and outgoing calls. An incoming PDU enters through OnInvokeENetUC_PresenceV2ROSE
 * or OnInvokeENetUC_RankingROSE. These parse the operation number, BER-decode the octet-string
 * argument into that operation's argument type, and call the matching virtual OnInvoke_ responder
 * with a fresh result and error object. InvokeParseResult then turns the responder's verdict into
 * the returned code. Two presence operations are one-way: they are decoded and raised through the
 * UpdatePresence and RemovePresence events instead. Outgoing calls use the Invoke_ and Event_
 * wrappers, which pair an argument with its operation id for AsnInvoke or AsnEvent.
 */
using System;
using System.ComponentModel;
using NLog;
using IxmeRen;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{
	public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
	{
		/// <summary>
		/// Routes one incoming presence-group invoke to its handler and returns a status code. The
		/// code stays REJECT_UNRECOGNIZED_VERSION when the PDU carries no argument or its operation
		/// number matches none of the cases below.
		/// </summary>
		public long OnInvokeENetUC_PresenceV2ROSE(InvokePDU invoke)
		{
			// Default result, kept untouched when the switch finds no matching case. For example,
			// an operation number not listed in this switch falls through and this value is
			// returned as is.
			long lRet = (long)RESULT.REJECT_UNRECOGNIZED_VERSION;
			// The operation value is read through its text form, so it must print as a plain
			// integer. This parse runs before the argument check below.
			int op_id = int.Parse(invoke.operationValue.ToString());
			// Check if any argument
			if(invoke.argument == null) return lRet;

			// The argument is taken as an octet string whose bytes hold the BER encoding of the
			// operation's argument. Every case decodes from this one buffer.
			Asn1BerDecodeBuffer asnBuffer = new Asn1BerDecodeBuffer(((Com.Garlabex.Asn1.Runtime.Asn1OctetString)invoke.argument).mValue);

			// Request cases share one sequence: decode, call the virtual responder, then pass its
			// verdict with the result and error it filled to InvokeParseResult. The two event
			// cases at the end skip the responder and report OK.
			switch(op_id)
			{
				#region "ROSE Presence"
				case (int)OPID_asnGetAndSubscribePresence:
				{
					// Result and error start empty. The responder fills whichever one fits its
					// verdict, and both are handed on to InvokeParseResult.
					AsnGetAndSubscribePresenceArgument arg = new AsnGetAndSubscribePresenceArgument();
					AsnGetAndSubscribePresenceResult result = new AsnGetAndSubscribePresenceResult();
					AsnRequestError error = new AsnRequestError();
					// Decoding happens before Start is taken, so the logged duration covers only
					// the responder and InvokeParseResult, not the BER decoding.
					arg.Decode(asnBuffer);
					// Invoke handle
					DateTime Start = DateTime.UtcNow;
					// The guard means the invoke id string is built only when debug output is on.
					// With debug off, a request costs no logging work.
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetAndSubscribePresence InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					// Without an override this returns returnReject, which InvokeParseResult then
					// receives like any other verdict.
					InvokeResult invResult = OnInvoke_asnGetAndSubscribePresence(arg, result, error);
					lRet = InvokeParseResult(invResult, OPID_asnGetAndSubscribePresence, invoke.invokeID, result, error);
					// TotalMilliseconds is a double, so a call that took twelve and a half
					// milliseconds logs as 12.5ms rather than as a whole number.
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnGetAndSubscribePresence InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (DateTime.UtcNow - Start).TotalMilliseconds);
					break;
				}
				// Same decode, respond and reply sequence as the case above. Its own operation id
				// is passed to InvokeParseResult alongside the invoke id.
				case (int)OPID_asnUnsubscribePresence:
				{
					AsnUnsubscribePresenceArgument arg = new AsnUnsubscribePresenceArgument();
					AsnUnsubscribePresenceResult result = new AsnUnsubscribePresenceResult();
					AsnRequestError error = new AsnRequestError();
					arg.Decode(asnBuffer);
					// Invoke handle
					DateTime Start = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnUnsubscribePresence InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					InvokeResult invResult = OnInvoke_asnUnsubscribePresence(arg, result, error);
					lRet = InvokeParseResult(invResult, OPID_asnUnsubscribePresence, invoke.invokeID, result, error);
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnUnsubscribePresence InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (DateTime.UtcNow - Start).TotalMilliseconds);
					break;
				}
				case (int)OPID_asnSetDynamicRights:
				{
					AsnSetDynamicRightsArgument arg = new AsnSetDynamicRightsArgument();
					AsnSetDynamicRightsResult result = new AsnSetDynamicRightsResult();
					AsnRequestError error = new AsnRequestError();
					arg.Decode(asnBuffer);
					// Invoke handle
					DateTime Start = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetDynamicRights InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					InvokeResult invResult = OnInvoke_asnSetDynamicRights(arg, result, error);
					lRet = InvokeParseResult(invResult, OPID_asnSetDynamicRights, invoke.invokeID, result, error);
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetDynamicRights InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (DateTime.UtcNow - Start).TotalMilliseconds);
					break;
				}
				case (int)OPID_asnRemoveDynamicRights:
				{
					AsnRemoveDynamicRightsArgument arg = new AsnRemoveDynamicRightsArgument();
					AsnRemoveDynamicRightsResult result = new AsnRemoveDynamicRightsResult();
					AsnRequestError error = new AsnRequestError();
					arg.Decode(asnBuffer);
					// Invoke handle
					DateTime Start = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnRemoveDynamicRights InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					InvokeResult invResult = OnInvoke_asnRemoveDynamicRights(arg, result, error);
					lRet = InvokeParseResult(invResult, OPID_asnRemoveDynamicRights, invoke.invokeID, result, error);
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnRemoveDynamicRights InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (DateTime.UtcNow - Start).TotalMilliseconds);
					break;
				}
				
				///////////////////////////////////////////////
				//
				//  Image Service for ContactCard to fetch image.
				//

				case ENetROSEInterfaceROSE.OPID_asnRequestLargeProfileImage:
				{
					// The image requests follow the identical sequence; only the argument, result
					// and responder types differ.
					AsnRequestLargeProfileImageArgument arg = new AsnRequestLargeProfileImageArgument();
					AsnRequestLargeProfileImageResult result = new AsnRequestLargeProfileImageResult();
					AsnRequestError error = new AsnRequestError();
					arg.Decode(asnBuffer);
					DateTime Start = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnRequestLargeProfileImage InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					InvokeResult invResult = OnInvoke_asnRequestLargeProfileImage(arg, result, error);
					lRet = InvokeParseResult(invResult, OPID_asnRequestLargeProfileImage, invoke.invokeID, result, error);
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnRequestLargeProfileImage InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (DateTime.UtcNow - Start).TotalMilliseconds);
					break;
				}
				case ENetROSEInterfaceROSE.OPID_asnRequestContactImage:
				{
					AsnRequestContactImageArgument arg = new AsnRequestContactImageArgument();
					AsnRequestContactImageResult result = new AsnRequestContactImageResult();
					AsnRequestError error = new AsnRequestError();
					arg.Decode(asnBuffer);
					DateTime Start = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnRequestContactImage InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					InvokeResult invResult = OnInvoke_asnRequestContactImage(arg, result, error);
					lRet = InvokeParseResult(invResult, OPID_asnRequestContactImage, invoke.invokeID, result, error);
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnRequestContactImage InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (DateTime.UtcNow - Start).TotalMilliseconds);
					break;
				}

				///////////////////////////////////////////////
				//
				//  Monitor Grouping Service for Monitor Grouping .NET to set monitor grouping attribute.
				//
				case (int)ENetROSEInterfaceROSE.OPID_asnSetMonitorGroupingAttribute:
				{
					// The monitor-grouping request also uses the shared sequence, with timing
					// again starting after the decode.
					AsnSetMonitorGroupingAttributeArgument arg = new AsnSetMonitorGroupingAttributeArgument();
					AsnSetMonitorGroupingAttributeResult result = new AsnSetMonitorGroupingAttributeResult();
					AsnRequestError error = new AsnRequestError();
					arg.Decode(asnBuffer);
					DateTime Start = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetMonitorGroupingAttribute InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					InvokeResult invResult = OnInvoke_asnSetMonitorGroupingAttribute(arg, result, error);
					lRet = InvokeParseResult(invResult, OPID_asnSetMonitorGroupingAttribute, invoke.invokeID, result, error);
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnSetMonitorGroupingAttribute InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (DateTime.UtcNow - Start).TotalMilliseconds);
					break;
				}

				// One-way notification: no result or error object is made. OK is returned whatever
				// the subscribers do, because OnEvent_asnUpdatePresence logs and swallows their
				// exceptions.
				case (int)OPID_asnUpdatePresence:
				{
	 				AsnUpdatePresenceArgument arg = new AsnUpdatePresenceArgument();
					DateTime Start = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdatePresence InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					// Here Start is taken before Decode, so unlike the request cases the logged
					// time includes decoding as well as running every subscriber.
					arg.Decode(asnBuffer);
					OnEvent_asnUpdatePresence(arg);
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnUpdatePresence InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (DateTime.UtcNow - Start).TotalMilliseconds);
					// Reached only if Decode and the event dispatch return normally. An exception
					// from Decode leaves the method before lRet changes.
					lRet = (long)RESULT.OK;
					break;
				}
	
				// Same one-way handling as the update case, delivered to the RemovePresence
				// subscribers.
				case (int)OPID_asnRemovePresence:
				{
					AsnRemovePresenceArgument arg = new AsnRemovePresenceArgument();
					DateTime Start = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnRemovePresence InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
					arg.Decode(asnBuffer);
					OnEvent_asnRemovePresence(arg);
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnRemovePresence InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (DateTime.UtcNow - Start).TotalMilliseconds);
					lRet = (long)RESULT.OK;
					break;
				}
				#endregion
			}
			// Holds either the InvokeParseResult code, OK for the two events, or the initial
			// reject code when no case matched.
			return lRet;
		}
		/// <summary>
		/// Outgoing counterpart of the first request case. It passes the caller's argument, result,
		/// error and iTimeout unchanged to AsnInvoke together with the operation id, and returns
		/// AsnInvoke's code.
		/// </summary>
		public long Invoke_asnGetAndSubscribePresence(AsnGetAndSubscribePresenceArgument argument, AsnGetAndSubscribePresenceResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnGetAndSubscribePresence);
		}

		public long Invoke_asnUnsubscribePresence(AsnUnsubscribePresenceArgument argument, AsnUnsubscribePresenceResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnUnsubscribePresence);
		}

		public long Invoke_asnSetDynamicRights(AsnSetDynamicRightsArgument argument, AsnSetDynamicRightsResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnSetDynamicRights);
		}

		public long Invoke_asnRemoveDynamicRights(AsnRemoveDynamicRightsArgument argument, AsnRemoveDynamicRightsResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnRemoveDynamicRights);
		}

		/// <summary>
		/// Like the wrappers around it, this only fixes which operation id AsnInvoke sends with the
		/// argument.
		/// </summary>
		public long Invoke_asnRequestLargeProfileImage(AsnRequestLargeProfileImageArgument argument, AsnRequestLargeProfileImageResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnRequestLargeProfileImage);
		}
		
		public long Invoke_asnRequestContactImage(AsnRequestContactImageArgument argument, AsnRequestContactImageResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnRequestContactImage);
		}

		public long Invoke_asnSetMonitorGroupingAttribute(AsnSetMonitorGroupingAttributeArgument argument, AsnSetMonitorGroupingAttributeResult result, AsnRequestError error, int iTimeout)
		{
			return AsnInvoke(argument, result, error, iTimeout, OPID_asnSetMonitorGroupingAttribute);
		}

		/// <summary>
		/// Sends a one-way presence update through AsnEvent. There is no result, error or timeout,
		/// matching how the receiving event case handles it.
		/// </summary>
		public long Event_asnUpdatePresence(AsnUpdatePresenceArgument argument)
		{
			return AsnEvent(argument, OPID_asnUpdatePresence);
		}
		
		/// <summary>
		/// One-way sender for the remove notification, paired with the asnRemovePresence event case
		/// in the dispatcher.
		/// </summary>
		public long Event_asnRemovePresence(AsnRemovePresenceArgument argument)
		{
			return AsnEvent(argument, OPID_asnRemovePresence);
		}

		//Responder methods
		public virtual InvokeResult OnInvoke_asnGetAndSubscribePresence(AsnGetAndSubscribePresenceArgument argument, AsnGetAndSubscribePresenceResult result, AsnRequestError error) { return InvokeResult.returnReject; }
		/// <summary>
		/// Every default responder rejects. A subclass overrides the operations it serves, fills
		/// result or error, and returns the InvokeResult that InvokeParseResult should act on.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnUnsubscribePresence(AsnUnsubscribePresenceArgument argument, AsnUnsubscribePresenceResult result, AsnRequestError error) { return InvokeResult.returnReject; }
		public virtual InvokeResult OnInvoke_asnSetDynamicRights(AsnSetDynamicRightsArgument argument, AsnSetDynamicRightsResult result, AsnRequestError error) { return InvokeResult.returnReject; }
		public virtual InvokeResult OnInvoke_asnRemoveDynamicRights(AsnRemoveDynamicRightsArgument argument, AsnRemoveDynamicRightsResult result, AsnRequestError error) { return InvokeResult.returnReject; }
		public virtual InvokeResult OnInvoke_asnRequestLargeProfileImage(AsnRequestLargeProfileImageArgument argument, AsnRequestLargeProfileImageResult result, AsnRequestError error) { return InvokeResult.returnReject; }
		public virtual InvokeResult OnInvoke_asnRequestContactImage(AsnRequestContactImageArgument argument, AsnRequestContactImageResult result, AsnRequestError error) { return InvokeResult.returnReject; }
		public virtual InvokeResult OnInvoke_asnSetMonitorGroupingAttribute(AsnSetMonitorGroupingAttributeArgument argument, AsnSetMonitorGroupingAttributeResult result, AsnRequestError error) { return InvokeResult.returnReject; }

		// Event handle
		public delegate void asnUpdatePresence(ENetROSEInterfaceROSE ROSE, AsnUpdatePresenceArgument argument);
		/// <summary>
		/// Raised by OnEvent_asnUpdatePresence each time an incoming asnUpdatePresence PDU has been
		/// decoded.
		/// </summary>
		public event asnUpdatePresence UpdatePresence;
		
		/// <summary>
		/// Calls each subscriber separately rather than invoking the multicast delegate at once.
		/// This way a throwing handler is logged and the remaining handlers still run.
		/// </summary>
		void OnEvent_asnUpdatePresence(AsnUpdatePresenceArgument argument)
		{
			if (UpdatePresence != null)
			{
				// GetInvocationList returns the subscribers in the order they were added, and they
				// are called one after another on this thread.
				foreach(asnUpdatePresence item in UpdatePresence.GetInvocationList())
				{
					// A handler whose target implements ISynchronizeInvoke, such as a Windows
					// Forms control, is marshalled to that object's thread. Invoke blocks until
					// the handler has run there, so the dispatching thread waits for it.
					ISynchronizeInvoke target = item.Target as ISynchronizeInvoke;
					try
					{
						// Static handlers have a null Target and run directly. So do handlers on
						// plain objects, and targets already on their own thread.
						if (target != null && target.InvokeRequired)
							target.Invoke(item, new object[] { this, argument });
						else
							item(this, argument);
					}
					catch (Exception ex) { m_Log.ErrorException("OnEvent_asnUpdatePresence", ex); }
				}
			}
		}

		public delegate void asnRemovePresence(ENetROSEInterfaceROSE ROSE, AsnRemovePresenceArgument argument);
		/// <summary>
		/// Raised by OnEvent_asnRemovePresence when an asnRemovePresence PDU arrives.
		/// </summary>
		public event asnRemovePresence RemovePresence;
		
		/// <summary>
		/// Same per-subscriber dispatch, thread marshalling and exception logging as
		/// OnEvent_asnUpdatePresence, applied to RemovePresence.
		/// </summary>
		void OnEvent_asnRemovePresence(AsnRemovePresenceArgument argument)
		{
			if (RemovePresence != null)
			{
				foreach(asnRemovePresence item in RemovePresence.GetInvocationList())
				{
					ISynchronizeInvoke target = item.Target as ISynchronizeInvoke;
					try
					{
						if (target != null && target.InvokeRequired)
							target.Invoke(item, new object[] { this, argument });
						else
							item(this, argument);
					}
					catch (Exception ex) { m_Log.ErrorException("OnEvent_asnRemovePresence", ex); }
				}
			}
		}

        ///////////////////////////////////////////////////////////
        //
        //  ROSE Part for Ranking.NET
        //

        public long OnInvokeENetUC_RankingROSE(InvokePDU invoke)
        {
            // The ranking dispatcher keeps the same default reject code, argument check and
            // decode-respond-reply sequence as the presence dispatcher. It handles three request
            // operations and no events.
            long lRet = (long)RESULT.REJECT_UNRECOGNIZED_VERSION;
            int op_id = int.Parse(invoke.operationValue.ToString());

            // Check if any argument
            if (invoke.argument == null) return lRet;
            // As above, the argument must be an octet string of BER bytes, shared by whichever
            // case matches.
            Asn1BerDecodeBuffer asnBuffer = new Asn1BerDecodeBuffer(((Com.Garlabex.Asn1.Runtime.Asn1OctetString)invoke.argument).mValue);
            switch (op_id)
            {
                #region "ROSE Ranking"
                case (int)ENetROSEInterfaceROSE.OPID_asnRankingGetBestAgent:
                    {
                        AsnRankingGetBestAgentArgument arg = new AsnRankingGetBestAgentArgument();
                        AsnRankingGetBestAgentResult result = new AsnRankingGetBestAgentResult();
                        AsnRequestError error = new AsnRequestError();

                        // Decoded before Start is taken, so the ranking timings also exclude
                        // decoding.
                        arg.Decode(asnBuffer);

                        // Invoke handle
                        DateTime Start = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRankingGetBestAgent InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        InvokeResult invResult = OnInvoke_asnRankingGetBestAgent(arg, result, error);
                        // The code built here from the responder's verdict becomes the
                        // dispatcher's return value.
                        lRet = InvokeParseResult(invResult, OPID_asnRankingGetBestAgent, invoke.invokeID, result, error);
                         if (m_Log.IsDebugEnabled) m_Log.Debug("asnRankingGetBestAgent InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (DateTime.UtcNow - Start).TotalMilliseconds);
                        break;
                    }

                case (int)ENetROSEInterfaceROSE.OPID_asnRankingRegisterSessionAgent:
                    {
                        AsnRankingRegisterSessionAgentArgument arg = new AsnRankingRegisterSessionAgentArgument();
                        AsnRankingRegisterSessionAgentResult result = new AsnRankingRegisterSessionAgentResult();
                        AsnRequestError error = new AsnRequestError();

                        arg.Decode(asnBuffer);

                        // Invoke handle
                        DateTime Start = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRankingRegisterSessionAgent InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        InvokeResult invResult = OnInvoke_asnRankingRegisterSessionAgent(arg, result, error);
                        lRet = InvokeParseResult(invResult, OPID_asnRankingRegisterSessionAgent, invoke.invokeID, result, error);
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRankingRegisterSessionAgent InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (DateTime.UtcNow - Start).TotalMilliseconds);
                        break;
                    }
                case (int)ENetROSEInterfaceROSE.OPID_asnRankingRankSessionAgent:
                    {
                        AsnRankingRankSessionAgentArgument arg = new AsnRankingRankSessionAgentArgument();
                        AsnRankingRankSessionAgentResult result = new AsnRankingRankSessionAgentResult();
                        AsnRequestError error = new AsnRequestError();

                        arg.Decode(asnBuffer);

                        // Invoke handle
                        DateTime Start = DateTime.UtcNow;
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRankingRankSessionAgent InvokeID:" + ((Asn1Integer)invoke.invokeID).mValue.ToString());
                        InvokeResult invResult = OnInvoke_asnRankingRankSessionAgent(arg, result, error);
                        lRet = InvokeParseResult(invResult, OPID_asnRankingRankSessionAgent, invoke.invokeID, result, error);
                        if (m_Log.IsDebugEnabled) m_Log.Debug("asnRankingRankSessionAgent InvokeID:{0} {1}ms", ((Asn1Integer)invoke.invokeID).mValue.ToString(), (DateTime.UtcNow - Start).TotalMilliseconds);
                        break;
                    }
                #endregion
            }
            // Ranking operation numbers not listed above return the initial reject code.
            return lRet;
        }

        /// <summary>
        /// Outgoing ranking request. Like the presence wrappers, it only binds the operation id and
        /// forwards everything else to AsnInvoke.
        /// </summary>
        public long Invoke_asnRankingGetBestAgent(AsnRankingGetBestAgentArgument argument, AsnRankingGetBestAgentResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnRankingGetBestAgent);
        }

        public long Invoke_asnRankingRegisterSessionAgent(AsnRankingRegisterSessionAgentArgument argument, AsnRankingRegisterSessionAgentResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnRankingRegisterSessionAgent);
        }

        public long Invoke_asnRankingRankSessionAgent(AsnRankingRankSessionAgentArgument argument, AsnRankingRankSessionAgentResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, iTimeout, OPID_asnRankingRankSessionAgent);
        }

        //Responder methods
        public virtual InvokeResult OnInvoke_asnRankingGetBestAgent(AsnRankingGetBestAgentArgument argument, AsnRankingGetBestAgentResult result, AsnRequestError error) { return InvokeResult.returnReject; }
        /// <summary>
        /// Ranking responders also reject by default until a subclass overrides them.
        /// </summary>
        public virtual InvokeResult OnInvoke_asnRankingRegisterSessionAgent(AsnRankingRegisterSessionAgentArgument argument, AsnRankingRegisterSessionAgentResult result, AsnRequestError error) { return InvokeResult.returnReject; }
        public virtual InvokeResult OnInvoke_asnRankingRankSessionAgent(AsnRankingRankSessionAgentArgument argument, AsnRankingRankSessionAgentResult result, AsnRequestError error) { return InvokeResult.returnReject; }
	}
}
