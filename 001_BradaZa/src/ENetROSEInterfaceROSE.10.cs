using System;
using System.ComponentModel;

using IxmeRen;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        #region methods

        #region OnInvokeENet
        /// <summary>
        /// Invoke Dispatcher
        /// </summary>
        /// <param name="invoke">invoke PDU</param>
        public long OnInvokeENetUC_ClientPersistenceROSE(InvokePDU invoke)
        {
            // The code 0x100 is returned unless a case runs. Invokes replace it with the value
            // from InvokeParseResult, and events set it to 0.
            long lError = 0x100;

            // int.Parse throws when the operation value is not a decimal integer string. That
            // exception escapes before the null check on the argument, so a malformed PDU fails
            // loudly rather than returning 0x100.
            int iOpCode = int.Parse(invoke.operationValue.ToString());

            // A missing argument returns 0x100 before anything is decoded, so no handler runs and
            // no reply is produced. The same code is returned for an operation code that matches
            // no case, because lError keeps its initial value.
            if (null == invoke.argument)
                return lError;
            
            // The argument must be an Asn1OctetString holding the BER encoding of the operation's
            // argument. Any other type throws InvalidCastException here. One buffer is shared by
            // all cases, but only one case runs per call, so each decode starts at the front.
            Asn1BerDecodeBuffer berDecodeBuffer =
                new Asn1BerDecodeBuffer(((Asn1OctetString)(invoke.argument)).mValue);

            switch (iOpCode)
            {
                // -------------------------------------------------------------------
                //   Action Area
                // -------------------------------------------------------------------

                #region Invoke: void asnClientPersistenceCreate(...)
                case OPID_asnClientPersistenceCreate:
                    {
                        AsnClientPersistenceCreateArgument asnArg = new AsnClientPersistenceCreateArgument();
                        AsnClientPersistenceCreateResult asnRes = new AsnClientPersistenceCreateResult();
                        AsnRequestError asnErr = new AsnRequestError();

                        // Decoding happens before now0 is taken, so the logged time covers the
                        // handler and the reply. A decode failure throws out of the dispatcher
                        // before the handler is called and before anything is logged.
                        asnArg.Decode(berDecodeBuffer);

						DateTime now0 = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
						{
							m_Log.Debug("asnClientPersistenceCreate InvokeID:" + 
								((Asn1Integer)(invoke.invokeID)).mValue.ToString());
						}

                        // The handler fills asnRes or asnErr in place. The default implementation
                        // returns AsyncReply, which leaves both objects empty, so a subclass must
                        // override this to answer the request.
                        InvokeResult iRes = OnInvoke_asnClientPersistenceCreate(asnArg, asnRes, asnErr);
	
                        // InvokeParseResult receives both the result and the error objects. The
                        // InvokeResult chosen by the handler decides which of them, if either, is
                        // sent back under the same invoke ID.
                        lError =  InvokeParseResult(
                                       /* --- The result of the call. */ 
                                     iRes, 
                                       /* --- The operation code of the current operation. */
                                     OPID_asnClientPersistenceCreate,
                                       /* --- The invoke PDU's invoke ID. */
                                     invoke.invokeID, 
                                       /* --- The result object to return, or null if there is no result. */
                                     asnRes,
                                       /* --- The error object to return, or null if no error is to be returned. */
                                     asnErr);
				// now2 is taken after the reply step. The logged milliseconds therefore cover
				// handler time plus InvokeParseResult. For example, a handler taking 12 ms and a
				// reply taking 3 ms logs about 15ms.
				DateTime now2 = DateTime.UtcNow;
				if(m_Log.IsDebugEnabled)
				{
					m_Log.Debug("asnClientPersistenceCreate InvokeID:{0} {1}ms",
						((Asn1Integer)(invoke.invokeID)).mValue.ToString(),
						(now2-now0).TotalMilliseconds);
				}
                    }
                    break;
                #endregion Invoke: void asnClientPersistenceCreate(...)

                #region Invoke: void asnClientPersistenceRead(...)
                case OPID_asnClientPersistenceRead:
                    {
                        AsnClientPersistenceReadArgument asnArg = new AsnClientPersistenceReadArgument();
                        AsnClientPersistenceReadResult asnRes = new AsnClientPersistenceReadResult();
                        AsnRequestError asnErr = new AsnRequestError();

                        asnArg.Decode(berDecodeBuffer);

						DateTime now0 = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
						{
							m_Log.Debug("asnClientPersistenceRead InvokeID:" + 
								((Asn1Integer)(invoke.invokeID)).mValue.ToString());
						}

                        InvokeResult iRes = OnInvoke_asnClientPersistenceRead(asnArg, asnRes, asnErr);
	
                        lError =  InvokeParseResult(
                                       /* --- The result of the call. */ 
                                     iRes, 
                                       /* --- The operation code of the current operation. */
                                     OPID_asnClientPersistenceRead,
                                       /* --- The invoke PDU's invoke ID. */
                                     invoke.invokeID, 
                                       /* --- The result object to return, or null if there is no result. */
                                     asnRes,
                                       /* --- The error object to return, or null if no error is to be returned. */
                                     asnErr);
				DateTime now2 = DateTime.UtcNow;
				if(m_Log.IsDebugEnabled)
				{
					m_Log.Debug("asnClientPersistenceRead InvokeID:{0} {1}ms",
						((Asn1Integer)(invoke.invokeID)).mValue.ToString(),
						(now2-now0).TotalMilliseconds);
				}
                    }
                    break;
                #endregion Invoke: void asnClientPersistenceRead(...)

                #region Invoke: void asnClientPersistenceUpdate(...)
                case OPID_asnClientPersistenceUpdate:
                    {
                        AsnClientPersistenceUpdateArgument asnArg = new AsnClientPersistenceUpdateArgument();
                        AsnClientPersistenceUpdateResult asnRes = new AsnClientPersistenceUpdateResult();
                        AsnRequestError asnErr = new AsnRequestError();

                        asnArg.Decode(berDecodeBuffer);

						DateTime now0 = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
						{
							m_Log.Debug("asnClientPersistenceUpdate InvokeID:" + 
								((Asn1Integer)(invoke.invokeID)).mValue.ToString());
						}

                        InvokeResult iRes = OnInvoke_asnClientPersistenceUpdate(asnArg, asnRes, asnErr);
	
                        lError =  InvokeParseResult(
                                       /* --- The result of the call. */ 
                                     iRes, 
                                       /* --- The operation code of the current operation. */
                                     OPID_asnClientPersistenceUpdate,
                                       /* --- The invoke PDU's invoke ID. */
                                     invoke.invokeID, 
                                       /* --- The result object to return, or null if there is no result. */
                                     asnRes,
                                       /* --- The error object to return, or null if no error is to be returned. */
                                     asnErr);
				DateTime now2 = DateTime.UtcNow;
				if(m_Log.IsDebugEnabled)
				{
					m_Log.Debug("asnClientPersistenceUpdate InvokeID:{0} {1}ms",
						((Asn1Integer)(invoke.invokeID)).mValue.ToString(),
						(now2-now0).TotalMilliseconds);
				}
                    }
                    break;
                #endregion Invoke: void asnClientPersistenceUpdate(...)

                #region Invoke: void asnClientPersistenceDelete(...)
                case OPID_asnClientPersistenceDelete:
                    {
                        AsnClientPersistenceDeleteArgument asnArg = new AsnClientPersistenceDeleteArgument();
                        AsnClientPersistenceDeleteResult asnRes = new AsnClientPersistenceDeleteResult();
                        AsnRequestError asnErr = new AsnRequestError();

                        asnArg.Decode(berDecodeBuffer);

						DateTime now0 = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
						{
							m_Log.Debug("asnClientPersistenceDelete InvokeID:" + 
								((Asn1Integer)(invoke.invokeID)).mValue.ToString());
						}

                        InvokeResult iRes = OnInvoke_asnClientPersistenceDelete(asnArg, asnRes, asnErr);
	
                        lError =  InvokeParseResult(
                                       /* --- The result of the call. */ 
                                     iRes, 
                                       /* --- The operation code of the current operation. */
                                     OPID_asnClientPersistenceDelete,
                                       /* --- The invoke PDU's invoke ID. */
                                     invoke.invokeID, 
                                       /* --- The result object to return, or null if there is no result. */
                                     asnRes,
                                       /* --- The error object to return, or null if no error is to be returned. */
                                     asnErr);
				DateTime now2 = DateTime.UtcNow;
				if(m_Log.IsDebugEnabled)
				{
					m_Log.Debug("asnClientPersistenceDelete InvokeID:{0} {1}ms",
						((Asn1Integer)(invoke.invokeID)).mValue.ToString(),
						(now2-now0).TotalMilliseconds);
				}
                    }
                    break;
                #endregion Invoke: void asnClientPersistenceDelete(...)

                #region Invoke: void asnClientPersistenceSubscribe(...)
                case OPID_asnClientPersistenceSubscribe:
                    {
                        AsnClientPersistenceSubscribeArgument asnArg = new AsnClientPersistenceSubscribeArgument();
                        AsnClientPersistenceSubscribeResult asnRes = new AsnClientPersistenceSubscribeResult();
                        AsnRequestError asnErr = new AsnRequestError();

                        asnArg.Decode(berDecodeBuffer);

						DateTime now0 = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
						{
							m_Log.Debug("asnClientPersistenceSubscribe InvokeID:" + 
								((Asn1Integer)(invoke.invokeID)).mValue.ToString());
						}

                        InvokeResult iRes = OnInvoke_asnClientPersistenceSubscribe(asnArg, asnRes, asnErr);
	
                        lError =  InvokeParseResult(
                                       /* --- The result of the call. */ 
                                     iRes, 
                                       /* --- The operation code of the current operation. */
                                     OPID_asnClientPersistenceSubscribe,
                                       /* --- The invoke PDU's invoke ID. */
                                     invoke.invokeID, 
                                       /* --- The result object to return, or null if there is no result. */
                                     asnRes,
                                       /* --- The error object to return, or null if no error is to be returned. */
                                     asnErr);
				DateTime now2 = DateTime.UtcNow;
				if(m_Log.IsDebugEnabled)
				{
					m_Log.Debug("asnClientPersistenceSubscribe InvokeID:{0} {1}ms",
						((Asn1Integer)(invoke.invokeID)).mValue.ToString(),
						(now2-now0).TotalMilliseconds);
				}
                    }
                    break;
                #endregion Invoke: void asnClientPersistenceSubscribe(...)

                #region Invoke: void asnClientPersistenceGetDatabaseID(...)
                case OPID_asnClientPersistenceGetDatabaseID:
                    {
                        AsnClientPersistenceGetDatabaseIDArgument asnArg = new AsnClientPersistenceGetDatabaseIDArgument();
                        AsnClientPersistenceGetDatabaseIDResult asnRes = new AsnClientPersistenceGetDatabaseIDResult();
                        AsnRequestError asnErr = new AsnRequestError();

                        asnArg.Decode(berDecodeBuffer);

						DateTime now0 = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
						{
							m_Log.Debug("asnClientPersistenceGetDatabaseID InvokeID:" + 
								((Asn1Integer)(invoke.invokeID)).mValue.ToString());
						}

                        InvokeResult iRes = OnInvoke_asnClientPersistenceGetDatabaseID(asnArg, asnRes, asnErr);
	
                        lError =  InvokeParseResult(
                                       /* --- The result of the call. */ 
                                     iRes, 
                                       /* --- The operation code of the current operation. */
                                     OPID_asnClientPersistenceGetDatabaseID,
                                       /* --- The invoke PDU's invoke ID. */
                                     invoke.invokeID, 
                                       /* --- The result object to return, or null if there is no result. */
                                     asnRes,
                                       /* --- The error object to return, or null if no error is to be returned. */
                                     asnErr);
				DateTime now2 = DateTime.UtcNow;
				if(m_Log.IsDebugEnabled)
				{
					m_Log.Debug("asnClientPersistenceGetDatabaseID InvokeID:{0} {1}ms",
						((Asn1Integer)(invoke.invokeID)).mValue.ToString(),
						(now2-now0).TotalMilliseconds);
				}
                    }
                    break;
                #endregion Invoke: void asnClientPersistenceGetDatabaseID(...)
                // -------------------------------------------------------------------
                //   Event Area
                // -------------------------------------------------------------------

                #region Event: void asnClientPersistenceEvent(...)
                case OPID_asnClientPersistenceEvent:
                    {
                        // Decode Argument
                        AsnClientPersistenceEventArgument asnArg = new AsnClientPersistenceEventArgument();
						// In the event path the timer starts before Decode, unlike the invoke
						// cases. The logged time here includes decoding as well as the subscriber
						// callbacks.
						DateTime now0 = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
						{
							m_Log.Debug("asnClientPersistenceEvent InvokeID:" + 
								((Asn1Integer)(invoke.invokeID)).mValue.ToString());
						}
                        // A decode failure throws before any subscriber runs, so no partial event
                        // is delivered.
                        asnArg.Decode(berDecodeBuffer);

                        // Subscribers run synchronously here, including any marshalled onto a UI
                        // thread. A slow subscriber delays the return of this dispatcher.
                        OnEvent_asnClientPersistenceEvent(asnArg);
						DateTime now1 = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
						{
							m_Log.Debug("asnClientPersistenceEvent InvokeID:{0} {1}ms",
								((Asn1Integer)(invoke.invokeID)).mValue.ToString(),
								(now1-now0).TotalMilliseconds);
						}
    
                        // Events always report 0 once dispatched. Exceptions from subscribers are
                        // caught and logged inside OnEvent and never reach this code.
                        lError = 0x00;
                    }
                    break;
                #endregion

            }
            // The value returned is the dispatch status, not the remote result. For invokes, it is
            // whatever InvokeParseResult reported.
            return lError;
        }
        #endregion OnInvokeENet

        #region do remote calls
        /// <summary>
        /// [ClientPersistenceCreate]Invoke asnClientPersistenceCreate
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        /// <param name="iTimeout">timeout in msec</param>
        public long Invoke_asnClientPersistenceCreate(AsnClientPersistenceCreateArgument argument, AsnClientPersistenceCreateResult result, AsnRequestError error, int iTimeout)
        {
            // The call is routed by the operation code alone. The argument, result and error types
            // must be the ones that belong to OPID_asnClientPersistenceCreate, or the peer will
            // misdecode the message.
            return AsnInvoke(argument, result, error, 
                iTimeout, 
                OPID_asnClientPersistenceCreate);
        }

        /// <summary>
        /// [ClientPersistenceRead]Invoke asnClientPersistenceRead
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        /// <param name="iTimeout">timeout in msec</param>
        public long Invoke_asnClientPersistenceRead(AsnClientPersistenceReadArgument argument, AsnClientPersistenceReadResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, 
                iTimeout, 
                OPID_asnClientPersistenceRead);
        }

        /// <summary>
        /// [ClientPersistenceUpdate]Invoke asnClientPersistenceUpdate
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        /// <param name="iTimeout">timeout in msec</param>
        public long Invoke_asnClientPersistenceUpdate(AsnClientPersistenceUpdateArgument argument, AsnClientPersistenceUpdateResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, 
                iTimeout, 
                OPID_asnClientPersistenceUpdate);
        }

        /// <summary>
        /// [ClientPersistenceDelete]Invoke asnClientPersistenceDelete
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        /// <param name="iTimeout">timeout in msec</param>
        public long Invoke_asnClientPersistenceDelete(AsnClientPersistenceDeleteArgument argument, AsnClientPersistenceDeleteResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, 
                iTimeout, 
                OPID_asnClientPersistenceDelete);
        }

        /// <summary>
        /// [ClientPersistenceSubscribe]Invoke asnClientPersistenceSubscribe
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        /// <param name="iTimeout">timeout in msec</param>
        public long Invoke_asnClientPersistenceSubscribe(AsnClientPersistenceSubscribeArgument argument, AsnClientPersistenceSubscribeResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, 
                iTimeout, 
                OPID_asnClientPersistenceSubscribe);
        }

        /// <summary>
        /// [ClientPersistenceGetDatabaseID]Invoke asnClientPersistenceGetDatabaseID
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        /// <param name="iTimeout">timeout in msec</param>
        public long Invoke_asnClientPersistenceGetDatabaseID(AsnClientPersistenceGetDatabaseIDArgument argument, AsnClientPersistenceGetDatabaseIDResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, 
                iTimeout, 
                OPID_asnClientPersistenceGetDatabaseID);
        }
        #endregion do remote calls

        #region do remote event calls
        /// <summary>
        /// [ClientPersistenceEvent]Event: asnClientPersistenceEvent
        /// </summary>
        /// <param name="argument">[in]</param>
        public long Event_asnClientPersistenceEvent(AsnClientPersistenceEventArgument argument)
        {
            // Events carry no result or error object, so the caller only gets the send status
            // back.
            return AsnEvent(argument, OPID_asnClientPersistenceEvent);
        }
        #endregion do remote event calls

        #endregion methods

        #region ASN Operations RoseInterface

        #region Server Implementation
        /// <summary>
        /// Invoke asnClientPersistenceCreate
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        public virtual InvokeResult OnInvoke_asnClientPersistenceCreate(
            AsnClientPersistenceCreateArgument argument,
            AsnClientPersistenceCreateResult result,
            AsnRequestError error)
        {
            //mandatory to implement!
            return InvokeResult.AsyncReply;
        }

        /// <summary>
        /// Invoke asnClientPersistenceRead
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        public virtual InvokeResult OnInvoke_asnClientPersistenceRead(
            AsnClientPersistenceReadArgument argument,
            AsnClientPersistenceReadResult result,
            AsnRequestError error)
        {
            //mandatory to implement!
            return InvokeResult.AsyncReply;
        }

        /// <summary>
        /// Invoke asnClientPersistenceUpdate
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        public virtual InvokeResult OnInvoke_asnClientPersistenceUpdate(
            AsnClientPersistenceUpdateArgument argument,
            AsnClientPersistenceUpdateResult result,
            AsnRequestError error)
        {
            //mandatory to implement!
            return InvokeResult.AsyncReply;
        }

        /// <summary>
        /// Invoke asnClientPersistenceDelete
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        public virtual InvokeResult OnInvoke_asnClientPersistenceDelete(
            AsnClientPersistenceDeleteArgument argument,
            AsnClientPersistenceDeleteResult result,
            AsnRequestError error)
        {
            //mandatory to implement!
            return InvokeResult.AsyncReply;
        }

        /// <summary>
        /// Invoke asnClientPersistenceSubscribe
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        public virtual InvokeResult OnInvoke_asnClientPersistenceSubscribe(
            AsnClientPersistenceSubscribeArgument argument,
            AsnClientPersistenceSubscribeResult result,
            AsnRequestError error)
        {
            //mandatory to implement!
            return InvokeResult.AsyncReply;
        }

        /// <summary>
        /// Invoke asnClientPersistenceGetDatabaseID
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        public virtual InvokeResult OnInvoke_asnClientPersistenceGetDatabaseID(
            AsnClientPersistenceGetDatabaseIDArgument argument,
            AsnClientPersistenceGetDatabaseIDResult result,
            AsnRequestError error)
        {
            //mandatory to implement!
            return InvokeResult.AsyncReply;
        }
        #endregion Server Implementation

        #region Client Implementation
        /// <summary>
        /// Handlers attached here are called once per incoming ClientPersistenceEvent, in
        /// subscription order.
        /// </summary>
        public event asnClientPersistenceEvent ClientPersistenceEvent;

        /// <summary>
        /// Event asnClientPersistenceEvent
        /// </summary>
        /// <param name="argument">[in]</param>
        private void OnEvent_asnClientPersistenceEvent(
            AsnClientPersistenceEventArgument argument)
        {
			// The delegate is copied to a local first, so a subscriber removed on another thread
			// after the null check cannot cause a NullReferenceException.
			asnClientPersistenceEvent handler = ClientPersistenceEvent;
			if(handler != null)
			{
				// Each delegate is invoked on its own, so an exception in one subscriber is logged
				// and the remaining subscribers still run.
				foreach(asnClientPersistenceEvent d in handler.GetInvocationList())
				{
					// Subscribers whose target implements ISynchronizeInvoke, such as Windows
					// Forms controls, are called on that target's thread. All other subscribers
					// are called on the receiving thread.
					ISynchronizeInvoke syncInvoke = d.Target as ISynchronizeInvoke;
					try
					{
						// ISynchronizeInvoke.Invoke blocks until the target thread has run the
						// delegate. If the target thread is itself waiting on this thread, this
						// deadlocks.
						if(syncInvoke != null && syncInvoke.InvokeRequired)
							syncInvoke.Invoke(d, new object[]{
								 this , argument
							});
						else
							d(this , argument);
					}
					catch(Exception ex)
					{
						// Exceptions are swallowed after logging, so a failing subscriber never
						// changes the dispatcher's return value.
						m_Log.ErrorException("OnEvent_asnClientPersistenceEvent", ex);
					}
				}
			}
       }

        #endregion Client Implementation


        #region Interface ACU

        #region Server Implementation
        /// <summary>
        /// Invoke asnACUGetSoftInfoLocations
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        public virtual InvokeResult OnInvoke_asnACUGetSoftInfoLocations(
            AsnACUGetSoftInfoLocationsArgument argument,
            AsnACUGetSoftInfoLocationsResult result,
            AsnRequestError error)
        {
            //mandatory to implement!
            return InvokeResult.AsyncReply;
        }
        #endregion Server Implementation
		
		#region OnInvokeENet
		/// <summary>
        /// Invoke Dispatcher
        /// </summary>
        /// <param name="invoke">invoke PDU</param>
        public long OnInvokeENetUC_ClientUpdateROSE(InvokePDU invoke)
        {
            // The same rules apply as in the ClientPersistence dispatcher. 0x100 means either no
            // argument or an operation code this dispatcher does not handle.
            long lError = 0x100;

            // A non-numeric operation value throws here, before the null check on the argument.
            int iOpCode = int.Parse(invoke.operationValue.ToString());

            if (null == invoke.argument)
                return lError;
            
            // The argument must be an Asn1OctetString carrying the BER bytes. Only the case that
            // matches the operation code consumes the buffer.
            Asn1BerDecodeBuffer berDecodeBuffer =
                new Asn1BerDecodeBuffer(((Asn1OctetString)(invoke.argument)).mValue);

            switch (iOpCode)
            {
                // -------------------------------------------------------------------
                //   Action Area
                // -------------------------------------------------------------------

                #region Invoke: void asnACUGetSoftInfoLocations(...)
                case OPID_asnACUGetSoftInfoLocations:
                    {
                        AsnACUGetSoftInfoLocationsArgument asnArg = new AsnACUGetSoftInfoLocationsArgument();
                        AsnACUGetSoftInfoLocationsResult asnRes = new AsnACUGetSoftInfoLocationsResult();
                        AsnRequestError asnErr = new AsnRequestError();

                        asnArg.Decode(berDecodeBuffer);

						DateTime now0 = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
						{
							m_Log.Debug("asnACUGetSoftInfoLocations InvokeID:" + 
								((Asn1Integer)(invoke.invokeID)).mValue.ToString());
						}

                        // OnInvoke_asnACUGetSoftInfoLocations has a default here that returns
                        // AsyncReply. The other ACU handlers called in this switch are declared
                        // outside this file.
                        InvokeResult iRes = OnInvoke_asnACUGetSoftInfoLocations(asnArg, asnRes, asnErr);
	
                        lError =  InvokeParseResult(
                                       /* --- The result of the call. */ 
                                     iRes, 
                                       /* --- The operation code of the current operation. */
                                     OPID_asnACUGetSoftInfoLocations,
                                       /* --- The invoke PDU's invoke ID. */
                                     invoke.invokeID, 
                                       /* --- The result object to return, or null if there is no result. */
                                     asnRes,
                                       /* --- The error object to return, or null if no error is to be returned. */
                                     asnErr);
				DateTime now2 = DateTime.UtcNow;
				if(m_Log.IsDebugEnabled)
				{
					m_Log.Debug("asnACUGetSoftInfoLocations InvokeID:{0} {1}ms",
						((Asn1Integer)(invoke.invokeID)).mValue.ToString(),
						(now2-now0).TotalMilliseconds);
				}
                    }
                    break;
                #endregion Invoke: void asnACUGetSoftInfoLocations(...)

                #region Invoke: void asnACUGetfilelist(...)
                case OPID_asnACUGetfilelist:
                    {
                        // The type names use "FileList" while the operation and handler use
                        // "Getfilelist". Keep this spelling when matching the operation ID.
                        AsnACUGetFileListArgument asnArg = new AsnACUGetFileListArgument();
                        AsnACUGetFileListResult asnRes = new AsnACUGetFileListResult();
                        AsnRequestError asnErr = new AsnRequestError();

                        asnArg.Decode(berDecodeBuffer);

						DateTime now0 = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
						{
							m_Log.Debug("asnACUGetfilelist InvokeID:" + 
								((Asn1Integer)(invoke.invokeID)).mValue.ToString());
						}

                        InvokeResult iRes = OnInvoke_asnACUGetfilelist(asnArg, asnRes, asnErr);
	
                        lError =  InvokeParseResult(
                                       /* --- The result of the call. */ 
                                     iRes, 
                                       /* --- The operation code of the current operation. */
                                     OPID_asnACUGetfilelist,
                                       /* --- The invoke PDU's invoke ID. */
                                     invoke.invokeID, 
                                       /* --- The result object to return, or null if there is no result. */
                                     asnRes,
                                       /* --- The error object to return, or null if no error is to be returned. */
                                     asnErr);
				DateTime now2 = DateTime.UtcNow;
				if(m_Log.IsDebugEnabled)
				{
					m_Log.Debug("asnACUGetfilelist InvokeID:{0} {1}ms",
						((Asn1Integer)(invoke.invokeID)).mValue.ToString(),
						(now2-now0).TotalMilliseconds);
				}
                    }
                    break;
                #endregion Invoke: void asnACUGetfilelist(...)

                #region Invoke: void asnACUGetFile(...)
                case OPID_asnACUGetFile:
                    {
                        AsnACUGetFileArgument asnArg = new AsnACUGetFileArgument();
                        AsnACUGetFileResult asnRes = new AsnACUGetFileResult();
                        AsnRequestError asnErr = new AsnRequestError();

                        asnArg.Decode(berDecodeBuffer);

						DateTime now0 = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
						{
							m_Log.Debug("asnACUGetFile InvokeID:" + 
								((Asn1Integer)(invoke.invokeID)).mValue.ToString());
						}

                        InvokeResult iRes = OnInvoke_asnACUGetFile(asnArg, asnRes, asnErr);
	
                        lError =  InvokeParseResult(
                                       /* --- The result of the call. */ 
                                     iRes, 
                                       /* --- The operation code of the current operation. */
                                     OPID_asnACUGetFile,
                                       /* --- The invoke PDU's invoke ID. */
                                     invoke.invokeID, 
                                       /* --- The result object to return, or null if there is no result. */
                                     asnRes,
                                       /* --- The error object to return, or null if no error is to be returned. */
                                     asnErr);
				DateTime now2 = DateTime.UtcNow;
				if(m_Log.IsDebugEnabled)
				{
					m_Log.Debug("asnACUGetFile InvokeID:{0} {1}ms",
						((Asn1Integer)(invoke.invokeID)).mValue.ToString(),
						(now2-now0).TotalMilliseconds);
				}
                    }
                    break;
                #endregion Invoke: void asnACUGetFile(...)

                #region Invoke: void asnACUGetOemInformation(...)
                case OPID_asnACUGetOemInformation:
                    {
                        AsnACUGetOemInformationArgument asnArg = new AsnACUGetOemInformationArgument();
                        AsnACUGetOemInformationResult asnRes = new AsnACUGetOemInformationResult();
                        AsnRequestError asnErr = new AsnRequestError();

                        asnArg.Decode(berDecodeBuffer);

						DateTime now0 = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
						{
							m_Log.Debug("asnACUGetOemInformation InvokeID:" + 
								((Asn1Integer)(invoke.invokeID)).mValue.ToString());
						}

                        InvokeResult iRes = OnInvoke_asnACUGetOemInformation(asnArg, asnRes, asnErr);
	
                        lError =  InvokeParseResult(
                                       /* --- The result of the call. */ 
                                     iRes, 
                                       /* --- The operation code of the current operation. */
                                     OPID_asnACUGetOemInformation,
                                       /* --- The invoke PDU's invoke ID. */
                                     invoke.invokeID, 
                                       /* --- The result object to return, or null if there is no result. */
                                     asnRes,
                                       /* --- The error object to return, or null if no error is to be returned. */
                                     asnErr);
				DateTime now2 = DateTime.UtcNow;
				if(m_Log.IsDebugEnabled)
				{
					m_Log.Debug("asnACUGetOemInformation InvokeID:{0} {1}ms",
						((Asn1Integer)(invoke.invokeID)).mValue.ToString(),
						(now2-now0).TotalMilliseconds);
				}
                    }
                    break;
                #endregion Invoke: void asnACUGetOemInformation(...)

                #region Invoke: void asnACUCheckUpdateNow(...)
                case OPID_asnACUCheckUpdateNow:
                    {
                        AsnACUCheckUpdateNowArgument asnArg = new AsnACUCheckUpdateNowArgument();
                        AsnACUCheckUpdateNowResult asnRes = new AsnACUCheckUpdateNowResult();
                        AsnRequestError asnErr = new AsnRequestError();

                        asnArg.Decode(berDecodeBuffer);

						DateTime now0 = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
						{
							m_Log.Debug("asnACUCheckUpdateNow InvokeID:" + 
								((Asn1Integer)(invoke.invokeID)).mValue.ToString());
						}

                        InvokeResult iRes = OnInvoke_asnACUCheckUpdateNow(asnArg, asnRes, asnErr);
	
                        lError =  InvokeParseResult(
                                       /* --- The result of the call. */ 
                                     iRes, 
                                       /* --- The operation code of the current operation. */
                                     OPID_asnACUCheckUpdateNow,
                                       /* --- The invoke PDU's invoke ID. */
                                     invoke.invokeID, 
                                       /* --- The result object to return, or null if there is no result. */
                                     asnRes,
                                       /* --- The error object to return, or null if no error is to be returned. */
                                     asnErr);
				DateTime now2 = DateTime.UtcNow;
				if(m_Log.IsDebugEnabled)
				{
					m_Log.Debug("asnACUCheckUpdateNow InvokeID:{0} {1}ms",
						((Asn1Integer)(invoke.invokeID)).mValue.ToString(),
						(now2-now0).TotalMilliseconds);
				}
                    }
                    break;
                #endregion Invoke: void asnACUCheckUpdateNow(...)
                // -------------------------------------------------------------------
                //   Event Area
                // -------------------------------------------------------------------

                #region Event: void asnACUOnFileChunk(...)
                case OPID_asnACUOnFileChunk:
                    {
                        // Decode Argument
                        AsnACUOnFileChunkArgument asnArg = new AsnACUOnFileChunkArgument();
						// The timer starts before Decode, so the logged duration includes decoding
						// and all chunk subscribers.
						DateTime now0 = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
						{
							m_Log.Debug("asnACUOnFileChunk InvokeID:" + 
								((Asn1Integer)(invoke.invokeID)).mValue.ToString());
						}
                        asnArg.Decode(berDecodeBuffer);

                        // Each file chunk is handed to the subscribers synchronously. Chunks are
                        // processed in the order this dispatcher receives them, one call at a
                        // time.
                        OnEvent_asnACUOnFileChunk(asnArg);
						DateTime now1 = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
						{
							m_Log.Debug("asnACUOnFileChunk InvokeID:{0} {1}ms",
								((Asn1Integer)(invoke.invokeID)).mValue.ToString(),
								(now1-now0).TotalMilliseconds);
						}
    
                        // Chunk events always report 0 once the subscribers have returned.
                        lError = 0x00;
                    }
                    break;
                #endregion

                #region Event: void asnACUOnNewStatus(...)
                // The operation ID is OPID_asnACUOnSetNewStatus, while the argument type is
                // AsnACUOnNewStatusArgument. The outgoing Event_asnACUOnSetNewStatus uses the same
                // ID.
                case OPID_asnACUOnSetNewStatus:
                    {
                        // Decode Argument
                        AsnACUOnNewStatusArgument asnArg = new AsnACUOnNewStatusArgument();
						DateTime now0 = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
						{
							m_Log.Debug("asnACUOnSetNewStatus InvokeID:" + 
								((Asn1Integer)(invoke.invokeID)).mValue.ToString());
						}
                        asnArg.Decode(berDecodeBuffer);

                        OnEvent_asnACUOnSetNewStatus(asnArg);
						DateTime now1 = DateTime.UtcNow;
						if(m_Log.IsDebugEnabled)
						{
							m_Log.Debug("asnACUOnSetNewStatus InvokeID:{0} {1}ms",
								((Asn1Integer)(invoke.invokeID)).mValue.ToString(),
								(now1-now0).TotalMilliseconds);
						}
    
                        // Status events always report 0. Subscriber exceptions are handled inside
                        // the OnEvent method.
                        lError = 0x00;
                    }
                    break;
                #endregion
            }
            return lError;
        }
		#endregion OnInvokeENet
		#region do remote calls
        /// <summary>
        /// [ClientUpdate]Invoke asnACUGetSoftInfoLocations
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        /// <param name="iTimeout">timeout in msec</param>
        public long Invoke_asnACUGetSoftInfoLocations(AsnACUGetSoftInfoLocationsArgument argument, AsnACUGetSoftInfoLocationsResult result, AsnRequestError error, int iTimeout)
        {
            // The argument and result types must be the ones that belong to
            // OPID_asnACUGetSoftInfoLocations. iTimeout is in milliseconds, as the parameter
            // documentation states.
            return AsnInvoke(argument, result, error, 
                iTimeout, 
                OPID_asnACUGetSoftInfoLocations);
        }

        /// <summary>
        /// [ClientUpdate]Invoke asnACUGetfilelist
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        /// <param name="iTimeout">timeout in msec</param>
        public long Invoke_asnACUGetfilelist(AsnACUGetFileListArgument argument, AsnACUGetFileListResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, 
                iTimeout, 
                OPID_asnACUGetfilelist);
        }

        /// <summary>
        /// [ClientUpdate]Invoke asnACUGetFile
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        /// <param name="iTimeout">timeout in msec</param>
        public long Invoke_asnACUGetFile(AsnACUGetFileArgument argument, AsnACUGetFileResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, 
                iTimeout, 
                OPID_asnACUGetFile);
        }

        /// <summary>
        /// [ClientUpdate]Invoke asnACUGetOemInformation
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        /// <param name="iTimeout">timeout in msec</param>
        public long Invoke_asnACUGetOemInformation(AsnACUGetOemInformationArgument argument, AsnACUGetOemInformationResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, 
                iTimeout, 
                OPID_asnACUGetOemInformation);
        }

        /// <summary>
        /// [ClientUpdate]Invoke asnACUCheckUpdateNow
        /// </summary>
        /// <param name="argument">[in]</param>
        /// <param name="result">[out]</param>
        /// <param name="error">[out]</param>
        /// <param name="iTimeout">timeout in msec</param>
        public long Invoke_asnACUCheckUpdateNow(AsnACUCheckUpdateNowArgument argument, AsnACUCheckUpdateNowResult result, AsnRequestError error, int iTimeout)
        {
            return AsnInvoke(argument, result, error, 
                iTimeout, 
                OPID_asnACUCheckUpdateNow);
        }
        #endregion do remote calls

        #region do remote event calls
        /// <summary>
        /// [ClientUpdate]Event: asnACUOnFileChunk
        /// </summary>
        /// <param name="argument">[in]</param>
        public long Event_asnACUOnFileChunk(AsnACUOnFileChunkArgument argument)
        {
            // This sends one chunk per call. The order of calls is the order in which the peer
            // receives the chunks.
            return AsnEvent(argument, OPID_asnACUOnFileChunk);
        }

        /// <summary>
        /// [ClientUpdate]Event: asnACUOnNewStatus
        /// </summary>
        /// <param name="argument">[in]</param>
        public long Event_asnACUOnSetNewStatus(AsnACUOnNewStatusArgument argument)
        {
            return AsnEvent(argument, OPID_asnACUOnSetNewStatus);
        }
        #endregion do remote event calls

        #endregion Interface ACU
        private void OnEvent_asnAdministrativeMonitorContentGroupRemoved(
            AsnAdministrativeMonitorContentGroupRemovedArgument argument)
        {
			// The delegate is copied to a local so that a subscriber detaching concurrently cannot
			// clear it between the null check and the loop.
			asnAdministrativeMonitorContentGroupRemoved handler = AdministrativeMonitorContentGroupRemoved;
			if(handler != null)
			{
				foreach(asnAdministrativeMonitorContentGroupRemoved d in handler.GetInvocationList())
				{
					// A subscriber whose target implements ISynchronizeInvoke is marshalled to its
					// owning thread and waited on.
					ISynchronizeInvoke syncInvoke = d.Target as ISynchronizeInvoke;
					try
					{
						if(syncInvoke != null && syncInvoke.InvokeRequired)
							syncInvoke.Invoke(d, new object[]{
								 this , argument
							});
						else
							d(this , argument);
					}
					catch(Exception ex)
					{
						// A subscriber's exception is logged and the loop continues with the next
						// subscriber.
						m_Log.ErrorException("OnEvent_asnAdministrativeMonitorContentGroupRemoved", ex);
					}
				}
			}
        }

        #endregion ASN Operations RoseInterface

    }
}
