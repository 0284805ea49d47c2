/*
 * Carries the journal and MCU operations of a ROSE interface, both incoming and outgoing.
 * OnInvokeENetUC_MCUROSE picks a case by the numeric operation id, then BER-decodes the invoke's
 * argument bytes. Request-style operations go to virtual OnInvoke_ handlers; their outcome, result
 * and error go through InvokeParseResult. Notification-style operations go to private OnEvent_
 * raisers, which call each subscriber on its own and log any exception. The Invoke_ and Event_
 * wrappers send the same operations the other way through AsnInvoke and AsnEvent, each tagged with
 * its matching OPID constant.
 */
using System;

namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : IxmeRen.SnaccROSEBase
	{
		/// <summary>
		/// Default handler for deleting journal entries: it rejects. A subclass overrides it to
		/// fill result or error and return a different InvokeResult.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnDeleteJournalEntries( AsnDeleteJournalEntriesArgument argument , AsnDeleteJournalEntriesResult result , AsnRequestError error )
		{ 
			return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; 
		}
		/// <summary>
		/// Default handler for marking all journal entries as read. Like every OnInvoke_ default
		/// here, it rejects until a subclass overrides it.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnMarkAllJournalEntriesAsRead( AsnMarkAllJournalEntriesAsReadArgument argument , AsnMarkAllJournalEntriesAsReadResult result , AsnRequestError error )
		{ 
			return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; 
		}

		/// <summary>
		/// Subscribers are called through OnEvent_asnUpdateCallLocalContact below, with this
		/// interface as the first argument.
		/// </summary>
		public event asnUpdateCallLocalContact UpdateCallLocalContact;
		/// <summary>
		/// Raises UpdateCallLocalContact for each subscriber in turn. A subscriber whose target is
		/// an ISynchronizeInvoke that needs marshalling is called on that target's thread. A
		/// failure in one subscriber is logged and does not stop the rest.
		/// </summary>
		private void OnEvent_asnUpdateCallLocalContact( AsnUpdateCallLocalContactArgument argument )
		{
			// The event is read once into a local, so the null check and the loop see the same
			// delegate even if another thread unsubscribes in between.
			asnUpdateCallLocalContact asnUpdateCallLocalContactLocal = UpdateCallLocalContact;
			if ( asnUpdateCallLocalContactLocal != null ) 
			{
				// Walking the invocation list, instead of calling the multicast delegate once,
				// lets each handler sit in its own try block with its own marshalling choice.
				foreach ( asnUpdateCallLocalContact del in asnUpdateCallLocalContactLocal.GetInvocationList() ) 
				{
					// Target is null for static handlers, so those, and any target that is not an
					// ISynchronizeInvoke, fall through to the direct call.
					System.ComponentModel.ISynchronizeInvoke synchronize = del.Target as System.ComponentModel.ISynchronizeInvoke;
					try
					{
						// ISynchronizeInvoke.Invoke is synchronous: this thread waits until the
						// target thread has run the handler, so handlers finish in list order.
						if ( synchronize != null && synchronize.InvokeRequired )
						{
							synchronize.Invoke( del , new object[] { this , argument } );
						}
						else
						{
							del( this, argument );
						}
					}
					catch (Exception ex)
					{
						// A caught exception is only logged, not rethrown; the loop goes on to the
						// next subscriber and the caller never sees the failure.
						m_Log.ErrorException("OnEvent_asnUpdateCallLocalContact", ex);
					}
				}
			};
		}

		public event asnJournalEntryChanged JournalEntryChanged;
		/// <summary>
		/// Raises JournalEntryChanged with the same per-subscriber marshalling and logging as
		/// OnEvent_asnUpdateCallLocalContact.
		/// </summary>
		private void OnEvent_asnJournalEntryChanged( AsnJournalEntryChangedArgument argument )
		{
			asnJournalEntryChanged asnJournalEntryChangedLocal = JournalEntryChanged;
			if ( asnJournalEntryChangedLocal != null ) 
			{
				foreach ( asnJournalEntryChanged del in asnJournalEntryChangedLocal.GetInvocationList() ) 
				{
					System.ComponentModel.ISynchronizeInvoke synchronize = del.Target as System.ComponentModel.ISynchronizeInvoke;
					try
					{
						if ( synchronize != null && synchronize.InvokeRequired )
						{
							synchronize.Invoke( del , new object[] { this , argument } );
						}
						else
						{
							del( this, argument );
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnJournalEntryChanged", ex);
					}
				}
			};
		}

		public event asnJournalEntryListChanged JournalEntryListChanged;
		/// <summary>
		/// Raises JournalEntryListChanged in the same way; note that its argument type is
		/// AsnJournalEntryChangedListArgument.
		/// </summary>
		private void OnEvent_asnJournalEntryListChanged( AsnJournalEntryChangedListArgument argument )
		{
			asnJournalEntryListChanged asnJournalEntryListChangedLocal = JournalEntryListChanged;
			if ( asnJournalEntryListChangedLocal != null ) 
			{
				foreach ( asnJournalEntryListChanged del in asnJournalEntryListChangedLocal.GetInvocationList() ) 
				{
					System.ComponentModel.ISynchronizeInvoke synchronize = del.Target as System.ComponentModel.ISynchronizeInvoke;
					try
					{
						if ( synchronize != null && synchronize.InvokeRequired )
						{
							synchronize.Invoke( del , new object[] { this , argument } );
						}
						else
						{
							del( this, argument );
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnJournalEntryListChanged", ex);
					}
				}
			};
		}

		public event asnUpdateJournal UpdateJournal;
		/// <summary>
		/// Raises UpdateJournal in the same way, with one logged catch per subscriber.
		/// </summary>
		private void OnEvent_asnUpdateJournal( AsnUpdateJournalArgument argument )
		{
			asnUpdateJournal asnUpdateJournalLocal = UpdateJournal;
			if ( asnUpdateJournalLocal != null ) 
			{
				foreach ( asnUpdateJournal del in asnUpdateJournalLocal.GetInvocationList() ) 
				{
					System.ComponentModel.ISynchronizeInvoke synchronize = del.Target as System.ComponentModel.ISynchronizeInvoke;
					try
					{
						if ( synchronize != null && synchronize.InvokeRequired )
						{
							synchronize.Invoke( del , new object[] { this , argument } );
						}
						else
						{
							del( this, argument );
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnUpdateJournal", ex);
					}
				}
			};
		}

   /// <summary>
   /// Handles one incoming MCU invoke. For a request, it returns whatever InvokeParseResult
   /// returns. For a notification, it returns 0. For an id that matches no case, or when the
   /// argument is null, it returns ROSE_REJECT_UNKNOWNOPERATION. No try block surrounds the
   /// decoding or the handlers, so their exceptions leave this method.
   /// </summary>
   public long OnInvokeENetUC_MCUROSE( IxmeRen.InvokePDU invoke )
            {
			// This stays the result when no case matches, so an unknown id is rejected without
			// decoding anything.
			long res = ROSE_REJECT_UNKNOWNOPERATION;
			// The operation value is turned into text and then parsed. Text that is not a plain
			// integer within int range makes int.Parse throw before any case runs.
			int opId = int.Parse( invoke.operationValue.ToString() );
			// Every case below needs argument bytes, so a missing argument is rejected even for a
			// known operation id.
			if ( invoke.argument == null )
				return res;

			// A single decode buffer over the raw argument bytes; whichever case runs decodes from
			// it exactly once.
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer decodeBuffer = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer ( invoke.argument.mValue );

			switch (opId) 
			{
			// Request-style case. Fresh argument, result and error objects are built, the argument
			// is decoded, and the overridable handler fills result or error. The invokeID goes
			// with them into InvokeParseResult so the answer can be paired with the request.
			case OPID_asnMCUCreatePipeline:
				{
					AsnMCUCreatePipelineArgument argument = new AsnMCUCreatePipelineArgument();

					AsnMCUCreatePipelineResult result = new AsnMCUCreatePipelineResult();

					AsnRequestError error = new AsnRequestError();

				// Decoding comes before the debug log and the handler, so a malformed argument
				// throws before the handler is reached.
				argument.Decode( decodeBuffer );
				//invoke asnMCUCreatePipeline
				DateTime beforeTime = System.DateTime.UtcNow;
				// The IsDebugEnabled guard skips building the message string when debug logging is
				// off.
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUCreatePipeline InvokeID:" + invoke.invokeID.mValue.ToString() );
				IxmeRen.SnaccROSEBase.InvokeResult invres  = OnInvoke_asnMCUCreatePipeline( argument , result , error );
				// The handler's InvokeResult picks what happens, and InvokeParseResult's return
				// value replaces the default reject code.
				res = InvokeParseResult( invres , OPID_asnMCUCreatePipeline , invoke.invokeID , result , error );
				//invoke end
				DateTime afterTime = System.DateTime.UtcNow;
				// The timing covers the handler plus InvokeParseResult. For example, if UtcNow
				// moves 25 ms between the two reads, the line ends with "25ms".
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUCreatePipeline InvokeID:{0} {1}ms" , invoke.invokeID.mValue.ToString() , (afterTime-beforeTime).TotalMilliseconds );
				break;
				}
			// Same request pattern as the create-pipeline case, but routed to
			// OnInvoke_asnMCUCreateMediaElement.
			case OPID_asnMCUCreateMediaElement:
				{
					AsnMCUCreateMediaElementArgument argument = new AsnMCUCreateMediaElementArgument();

					AsnMCUCreateMediaElementResult result = new AsnMCUCreateMediaElementResult();

					AsnRequestError error = new AsnRequestError();

				argument.Decode( decodeBuffer );
				//invoke asnMCUCreateMediaElement
				DateTime beforeTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUCreateMediaElement InvokeID:" + invoke.invokeID.mValue.ToString() );
				IxmeRen.SnaccROSEBase.InvokeResult invres  = OnInvoke_asnMCUCreateMediaElement( argument , result , error );
				res = InvokeParseResult( invres , OPID_asnMCUCreateMediaElement , invoke.invokeID , result , error );
				//invoke end
				DateTime afterTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUCreateMediaElement InvokeID:{0} {1}ms" , invoke.invokeID.mValue.ToString() , (afterTime-beforeTime).TotalMilliseconds );
				break;
				}
			// Same request pattern, routed to OnInvoke_asnMCUElementProcessAnswer.
			case OPID_asnMCUElementProcessAnswer:
				{
					AsnMCUElementProcessAnswerArgument argument = new AsnMCUElementProcessAnswerArgument();

					AsnMCUElementProcessAnswerResult result = new AsnMCUElementProcessAnswerResult();

					AsnRequestError error = new AsnRequestError();

				argument.Decode( decodeBuffer );
				//invoke asnMCUElementProcessAnswer
				DateTime beforeTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUElementProcessAnswer InvokeID:" + invoke.invokeID.mValue.ToString() );
				IxmeRen.SnaccROSEBase.InvokeResult invres  = OnInvoke_asnMCUElementProcessAnswer( argument , result , error );
				res = InvokeParseResult( invres , OPID_asnMCUElementProcessAnswer , invoke.invokeID , result , error );
				//invoke end
				DateTime afterTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUElementProcessAnswer InvokeID:{0} {1}ms" , invoke.invokeID.mValue.ToString() , (afterTime-beforeTime).TotalMilliseconds );
				break;
				}
			// Same request pattern, routed to OnInvoke_asnMCUElementRenegotiate.
			case OPID_asnMCUElementRenegotiate:
				{
					AsnMCUElementRenegotiateArgument argument = new AsnMCUElementRenegotiateArgument();

					AsnMCUElementRenegotiateResult result = new AsnMCUElementRenegotiateResult();

					AsnRequestError error = new AsnRequestError();

				argument.Decode( decodeBuffer );
				//invoke asnMCUElementRenegotiate
				DateTime beforeTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUElementRenegotiate InvokeID:" + invoke.invokeID.mValue.ToString() );
				IxmeRen.SnaccROSEBase.InvokeResult invres  = OnInvoke_asnMCUElementRenegotiate( argument , result , error );
				res = InvokeParseResult( invres , OPID_asnMCUElementRenegotiate , invoke.invokeID , result , error );
				//invoke end
				DateTime afterTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUElementRenegotiate InvokeID:{0} {1}ms" , invoke.invokeID.mValue.ToString() , (afterTime-beforeTime).TotalMilliseconds );
				break;
				}
			// Same request pattern, routed to OnInvoke_asnMCUElementGetStats.
			case OPID_asnMCUElementGetStats:
				{
					AsnMCUElementGetStatsArgument argument = new AsnMCUElementGetStatsArgument();

					AsnMCUElementGetStatsResult result = new AsnMCUElementGetStatsResult();

					AsnRequestError error = new AsnRequestError();

				argument.Decode( decodeBuffer );
				//invoke asnMCUElementGetStats
				DateTime beforeTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUElementGetStats InvokeID:" + invoke.invokeID.mValue.ToString() );
				IxmeRen.SnaccROSEBase.InvokeResult invres  = OnInvoke_asnMCUElementGetStats( argument , result , error );
				res = InvokeParseResult( invres , OPID_asnMCUElementGetStats , invoke.invokeID , result , error );
				//invoke end
				DateTime afterTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUElementGetStats InvokeID:{0} {1}ms" , invoke.invokeID.mValue.ToString() , (afterTime-beforeTime).TotalMilliseconds );
				break;
				}
			// Notification-style case. Only an argument is built, because no result or error is
			// sent back. The decoded argument is handed to the event raiser.
			case OPID_asnMCUServerStatus:
				{
					AsnMCUServerStatusArgument argument = new AsnMCUServerStatusArgument();

				//invoke asnMCUServerStatus
				DateTime beforeTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUServerStatus InvokeID:" + invoke.invokeID.mValue.ToString() );
				// Unlike the request cases, decoding comes after the first debug log, so that log
				// line is written even when decoding then throws.
				argument.Decode( decodeBuffer );
				OnEvent_asnMCUServerStatus( argument );
				//invoke end
				DateTime afterTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUServerStatus InvokeID:{0} {1}ms" , invoke.invokeID.mValue.ToString() , (afterTime-beforeTime).TotalMilliseconds );
				// It returns 0 whether or not anyone subscribed; subscriber failures are already
				// caught inside OnEvent_asnMCUServerStatus.
				res = 0;
				break;
				}
			// Same notification pattern, raising MCUiceCandidate.
			case OPID_asnMCUiceCandidate:
				{
					AsnMCUiceCandidateArgument argument = new AsnMCUiceCandidateArgument();

				//invoke asnMCUiceCandidate
				DateTime beforeTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUiceCandidate InvokeID:" + invoke.invokeID.mValue.ToString() );
				argument.Decode( decodeBuffer );
				OnEvent_asnMCUiceCandidate( argument );
				//invoke end
				DateTime afterTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUiceCandidate InvokeID:{0} {1}ms" , invoke.invokeID.mValue.ToString() , (afterTime-beforeTime).TotalMilliseconds );
				res = 0;
				break;
				}
			// Same notification pattern, raising MCURemovePipeline.
			case OPID_asnMCURemovePipeline:
				{
					AsnMCURemovePipelineArgument argument = new AsnMCURemovePipelineArgument();

				//invoke asnMCURemovePipeline
				DateTime beforeTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCURemovePipeline InvokeID:" + invoke.invokeID.mValue.ToString() );
				argument.Decode( decodeBuffer );
				OnEvent_asnMCURemovePipeline( argument );
				//invoke end
				DateTime afterTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCURemovePipeline InvokeID:{0} {1}ms" , invoke.invokeID.mValue.ToString() , (afterTime-beforeTime).TotalMilliseconds );
				res = 0;
				break;
				}
			// Same notification pattern, raising MCUError.
			case OPID_asnMCUError:
				{
					AsnMCUErrorArgument argument = new AsnMCUErrorArgument();

				//invoke asnMCUError
				DateTime beforeTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUError InvokeID:" + invoke.invokeID.mValue.ToString() );
				argument.Decode( decodeBuffer );
				OnEvent_asnMCUError( argument );
				//invoke end
				DateTime afterTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUError InvokeID:{0} {1}ms" , invoke.invokeID.mValue.ToString() , (afterTime-beforeTime).TotalMilliseconds );
				res = 0;
				break;
				}
			// This notification decodes into AsnMCUElementGetStatsResult, the type that the
			// get-stats request returns, and Event_asnMCUElementStatsEvent sends that same type.
			case OPID_asnMCUElementStatsEvent:
				{
					AsnMCUElementGetStatsResult argument = new AsnMCUElementGetStatsResult();

				//invoke asnMCUElementStatsEvent
				DateTime beforeTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUElementStatsEvent InvokeID:" + invoke.invokeID.mValue.ToString() );
				argument.Decode( decodeBuffer );
				OnEvent_asnMCUElementStatsEvent( argument );
				//invoke end
				DateTime afterTime = System.DateTime.UtcNow;
				if ( m_Log.IsDebugEnabled )
					m_Log.Debug( "asnMCUElementStatsEvent InvokeID:{0} {1}ms" , invoke.invokeID.mValue.ToString() , (afterTime-beforeTime).TotalMilliseconds );
				res = 0;
				break;
				}
			 }
			// Zero for a handled notification; otherwise the InvokeParseResult value or the reject
			// code set at the start.
			return res;
			}

		/// <summary>
		/// Outgoing request: it hands argument, result, error and timeout to AsnInvoke under
		/// OPID_asnMCUCreatePipeline and returns AsnInvoke's code unchanged.
		/// </summary>
		public long Invoke_asnMCUCreatePipeline( AsnMCUCreatePipelineArgument argument , AsnMCUCreatePipelineResult result , AsnRequestError error , int iTimeout ) 
		{
			long iRet = AsnInvoke( argument , result , error  , iTimeout , OPID_asnMCUCreatePipeline );
			return iRet;
		}
		/// <summary>
		/// Outgoing request under OPID_asnMCUCreateMediaElement, forwarded to AsnInvoke in the same
		/// way.
		/// </summary>
		public long Invoke_asnMCUCreateMediaElement( AsnMCUCreateMediaElementArgument argument , AsnMCUCreateMediaElementResult result , AsnRequestError error , int iTimeout ) 
		{
			long iRet = AsnInvoke( argument , result , error  , iTimeout , OPID_asnMCUCreateMediaElement );
			return iRet;
		}
		/// <summary>
		/// Outgoing request under OPID_asnMCUElementProcessAnswer, forwarded to AsnInvoke.
		/// </summary>
		public long Invoke_asnMCUElementProcessAnswer( AsnMCUElementProcessAnswerArgument argument , AsnMCUElementProcessAnswerResult result , AsnRequestError error , int iTimeout ) 
		{
			long iRet = AsnInvoke( argument , result , error  , iTimeout , OPID_asnMCUElementProcessAnswer );
			return iRet;
		}
		/// <summary>
		/// Outgoing request under OPID_asnMCUElementRenegotiate, forwarded to AsnInvoke.
		/// </summary>
		public long Invoke_asnMCUElementRenegotiate( AsnMCUElementRenegotiateArgument argument , AsnMCUElementRenegotiateResult result , AsnRequestError error , int iTimeout ) 
		{
			long iRet = AsnInvoke( argument , result , error  , iTimeout , OPID_asnMCUElementRenegotiate );
			return iRet;
		}
		/// <summary>
		/// Outgoing request under OPID_asnMCUElementGetStats, forwarded to AsnInvoke.
		/// </summary>
		public long Invoke_asnMCUElementGetStats( AsnMCUElementGetStatsArgument argument , AsnMCUElementGetStatsResult result , AsnRequestError error , int iTimeout ) 
		{
			long iRet = AsnInvoke( argument , result , error  , iTimeout , OPID_asnMCUElementGetStats );
			return iRet;
		}
		/// <summary>
		/// Outgoing notification: only the argument and the operation id go to AsnEvent, with no
		/// result, error or timeout, and AsnEvent's code is returned.
		/// </summary>
		public long Event_asnMCUServerStatus( AsnMCUServerStatusArgument argument  ) 
		{
			long iRet = AsnEvent( argument  , OPID_asnMCUServerStatus );
			return iRet;
		}
		/// <summary>
		/// Outgoing notification under OPID_asnMCUiceCandidate, sent through AsnEvent.
		/// </summary>
		public long Event_asnMCUiceCandidate( AsnMCUiceCandidateArgument argument  ) 
		{
			long iRet = AsnEvent( argument  , OPID_asnMCUiceCandidate );
			return iRet;
		}
		/// <summary>
		/// Outgoing notification under OPID_asnMCURemovePipeline, sent through AsnEvent.
		/// </summary>
		public long Event_asnMCURemovePipeline( AsnMCURemovePipelineArgument argument  ) 
		{
			long iRet = AsnEvent( argument  , OPID_asnMCURemovePipeline );
			return iRet;
		}
		/// <summary>
		/// Outgoing notification under OPID_asnMCUError, sent through AsnEvent.
		/// </summary>
		public long Event_asnMCUError( AsnMCUErrorArgument argument  ) 
		{
			long iRet = AsnEvent( argument  , OPID_asnMCUError );
			return iRet;
		}
		/// <summary>
		/// Sends stats as a notification, using the get-stats result type as the payload to match
		/// the dispatcher's decode.
		/// </summary>
		public long Event_asnMCUElementStatsEvent( AsnMCUElementGetStatsResult argument  ) 
		{
			long iRet = AsnEvent( argument  , OPID_asnMCUElementStatsEvent );
			return iRet;
		}

		/// <summary>
		/// Default create-pipeline handler that rejects. The dispatcher passes whatever this
		/// returns, together with result and error, to InvokeParseResult.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnMCUCreatePipeline( AsnMCUCreatePipelineArgument argument , AsnMCUCreatePipelineResult result , AsnRequestError error )
		{ 
			return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; 
		}

		/// <summary>
		/// Default create-media-element handler that rejects until overridden.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnMCUCreateMediaElement( AsnMCUCreateMediaElementArgument argument , AsnMCUCreateMediaElementResult result , AsnRequestError error )
		{ 
			return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; 
		}

		/// <summary>
		/// Default process-answer handler that rejects until overridden.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnMCUElementProcessAnswer( AsnMCUElementProcessAnswerArgument argument , AsnMCUElementProcessAnswerResult result , AsnRequestError error )
		{ 
			return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; 
		}

		/// <summary>
		/// Default renegotiate handler that rejects until overridden.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnMCUElementRenegotiate( AsnMCUElementRenegotiateArgument argument , AsnMCUElementRenegotiateResult result , AsnRequestError error )
		{ 
			return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; 
		}

		/// <summary>
		/// Default get-stats handler that rejects until overridden.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnMCUElementGetStats( AsnMCUElementGetStatsArgument argument , AsnMCUElementGetStatsResult result , AsnRequestError error )
		{ 
			return IxmeRen.SnaccROSEBase.InvokeResult.returnReject; 
		}

		/// <summary>
		/// Raised when the dispatcher receives OPID_asnMCUServerStatus.
		/// </summary>
		public event asnMCUServerStatus MCUServerStatus;
		/// <summary>
		/// Raises MCUServerStatus with per-subscriber thread marshalling and logged, swallowed
		/// exceptions, as in the journal raisers.
		/// </summary>
		private void OnEvent_asnMCUServerStatus( AsnMCUServerStatusArgument argument )
		{
			asnMCUServerStatus asnMCUServerStatusLocal = MCUServerStatus;
			if ( asnMCUServerStatusLocal != null ) 
			{
				foreach ( asnMCUServerStatus del in asnMCUServerStatusLocal.GetInvocationList() ) 
				{
					System.ComponentModel.ISynchronizeInvoke synchronize = del.Target as System.ComponentModel.ISynchronizeInvoke;
					try
					{
						if ( synchronize != null && synchronize.InvokeRequired )
						{
							synchronize.Invoke( del , new object[] { this , argument } );
						}
						else
						{
							del( this, argument );
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMCUServerStatus", ex);
					}
				}
			};
		}

		/// <summary>
		/// Raised when the dispatcher receives OPID_asnMCUiceCandidate.
		/// </summary>
		public event asnMCUiceCandidate MCUiceCandidate;
		/// <summary>
		/// Raises MCUiceCandidate with the same per-subscriber marshalling and logging.
		/// </summary>
		private void OnEvent_asnMCUiceCandidate( AsnMCUiceCandidateArgument argument )
		{
			asnMCUiceCandidate asnMCUiceCandidateLocal = MCUiceCandidate;
			if ( asnMCUiceCandidateLocal != null ) 
			{
				foreach ( asnMCUiceCandidate del in asnMCUiceCandidateLocal.GetInvocationList() ) 
				{
					System.ComponentModel.ISynchronizeInvoke synchronize = del.Target as System.ComponentModel.ISynchronizeInvoke;
					try
					{
						if ( synchronize != null && synchronize.InvokeRequired )
						{
							synchronize.Invoke( del , new object[] { this , argument } );
						}
						else
						{
							del( this, argument );
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMCUiceCandidate", ex);
					}
				}
			};
		}

		/// <summary>
		/// Raised when the dispatcher receives OPID_asnMCURemovePipeline.
		/// </summary>
		public event asnMCURemovePipeline MCURemovePipeline;
		/// <summary>
		/// Raises MCURemovePipeline with the same per-subscriber marshalling and logging.
		/// </summary>
		private void OnEvent_asnMCURemovePipeline( AsnMCURemovePipelineArgument argument )
		{
			asnMCURemovePipeline asnMCURemovePipelineLocal = MCURemovePipeline;
			if ( asnMCURemovePipelineLocal != null ) 
			{
				foreach ( asnMCURemovePipeline del in asnMCURemovePipelineLocal.GetInvocationList() ) 
				{
					System.ComponentModel.ISynchronizeInvoke synchronize = del.Target as System.ComponentModel.ISynchronizeInvoke;
					try
					{
						if ( synchronize != null && synchronize.InvokeRequired )
						{
							synchronize.Invoke( del , new object[] { this , argument } );
						}
						else
						{
							del( this, argument );
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMCURemovePipeline", ex);
					}
				}
			};
		}

		/// <summary>
		/// Raised when the dispatcher receives OPID_asnMCUError.
		/// </summary>
		public event asnMCUError MCUError;
		/// <summary>
		/// Raises MCUError with the same per-subscriber marshalling and logging.
		/// </summary>
		private void OnEvent_asnMCUError( AsnMCUErrorArgument argument )
		{
			asnMCUError asnMCUErrorLocal = MCUError;
			if ( asnMCUErrorLocal != null ) 
			{
				foreach ( asnMCUError del in asnMCUErrorLocal.GetInvocationList() ) 
				{
					System.ComponentModel.ISynchronizeInvoke synchronize = del.Target as System.ComponentModel.ISynchronizeInvoke;
					try
					{
						if ( synchronize != null && synchronize.InvokeRequired )
						{
							synchronize.Invoke( del , new object[] { this , argument } );
						}
						else
						{
							del( this, argument );
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMCUError", ex);
					}
				}
			};
		}

		/// <summary>
		/// Raised when the dispatcher receives OPID_asnMCUElementStatsEvent; handlers receive an
		/// AsnMCUElementGetStatsResult.
		/// </summary>
		public event asnMCUElementStatsEvent MCUElementStatsEvent;
		/// <summary>
		/// Raises MCUElementStatsEvent with the same per-subscriber marshalling; an exception from
		/// one handler is logged and the remaining handlers still run.
		/// </summary>
		private void OnEvent_asnMCUElementStatsEvent( AsnMCUElementGetStatsResult argument )
		{
			asnMCUElementStatsEvent asnMCUElementStatsEventLocal = MCUElementStatsEvent;
			if ( asnMCUElementStatsEventLocal != null ) 
			{
				foreach ( asnMCUElementStatsEvent del in asnMCUElementStatsEventLocal.GetInvocationList() ) 
				{
					System.ComponentModel.ISynchronizeInvoke synchronize = del.Target as System.ComponentModel.ISynchronizeInvoke;
					try
					{
						if ( synchronize != null && synchronize.InvokeRequired )
						{
							synchronize.Invoke( del , new object[] { this , argument } );
						}
						else
						{
							del( this, argument );
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMCUElementStatsEvent", ex);
					}
				}
			};
		}

	}
}
