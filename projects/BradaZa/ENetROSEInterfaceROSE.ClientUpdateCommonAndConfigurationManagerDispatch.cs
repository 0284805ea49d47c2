/*
 * Routes incoming ROSE invoke PDUs for several operation groups to typed handlers, and raises two
 * events, as one part of the abstract ENetROSEInterfaceROSE class. Each OnInvokeENetUC_ dispatcher
 * reads the operation number from the PDU, wraps the BER-encoded argument bytes in a decode buffer
 * and switches on that number. Only the configuration-manager dispatcher has cases; the other five
 * end with the unknown-operation reject code. A matched configuration-manager case decodes a fresh
 * argument object, calls the matching virtual OnInvoke_ handler with empty result and error
 * objects, and lets InvokeParseResult turn the handler's outcome into the returned code.
 */
#region Using directives

using NLog;
using System;
using System.ComponentModel;

using Com.Garlabex.Asn1.Runtime;


#endregion

namespace BradaZa
{
	/// <summary>
	/// ENetROSEInterfaceROSE
	/// </summary>
	public abstract partial class ENetROSEInterfaceROSE : IxmeRen.SnaccROSEBase
	{
		/// <summary>
		/// The default handler returns returnReject and leaves result and error untouched, so the
		/// operation is refused until a subclass overrides this method.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnACUGetFile(
			AsnACUGetFileArgument argument,
			AsnACUGetFileResult result,
			AsnRequestError error)
		{
			return IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
		}

		/// <summary>
		/// Rejects by default in the same way as OnInvoke_asnACUGetFile until a subclass overrides
		/// it.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnACUGetOemInformation(
			AsnACUGetOemInformationArgument argument,
			AsnACUGetOemInformationResult result,
			AsnRequestError error)
		{
			return IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
		}

		/// <summary>
		/// Rejects by default, like the other ACU handlers, until a subclass overrides it.
		/// </summary>
		public virtual IxmeRen.SnaccROSEBase.InvokeResult OnInvoke_asnACUCheckUpdateNow(
			AsnACUCheckUpdateNowArgument argument,
			AsnACUCheckUpdateNowResult result,
			AsnRequestError error)
		{
			return IxmeRen.SnaccROSEBase.InvokeResult.returnReject;
		}


		/// <summary>
		/// Handler signature for file-chunk notifications; sender is the ENetROSEInterfaceROSE
		/// instance, because OnEvent_asnACUOnFileChunk passes this.
		/// </summary>
		public delegate void asnACUOnFileChunk(
			object sender,
			AsnACUOnFileChunkArgument argument);
		public event asnACUOnFileChunk ACUOnFileChunk;

		/// <summary>
		/// Raises ACUOnFileChunk once for each subscriber, passing the same decoded argument object
		/// to all of them.
		/// </summary>
		void OnEvent_asnACUOnFileChunk(
			AsnACUOnFileChunkArgument argument)
		{
			// Copying the event to a local before the null test means a subscriber removed on
			// another thread between the test and the loop cannot leave a null delegate to call.
			asnACUOnFileChunk theEvent = ACUOnFileChunk;
			if(theEvent != null)
			{
				// Walking the invocation list, rather than calling the multicast delegate once,
				// puts each subscriber inside its own try, so an exception from one does not skip
				// the ones after it.
				foreach(asnACUOnFileChunk subscriber in theEvent.GetInvocationList())
				{
					// Target is the object the subscriber method belongs to and is null for a
					// static handler; in that case, or when the object does not implement
					// ISynchronizeInvoke, synch is null and the direct call below is used.
					ISynchronizeInvoke synch = subscriber.Target as ISynchronizeInvoke;
					try
                    {
						// A target such as a Windows Forms control reports InvokeRequired when
						// called off its owning thread; only then is the call marshalled,
						// otherwise it runs on the current thread.
						if((synch != null) && synch.InvokeRequired)
						{
							// ISynchronizeInvoke.Invoke blocks until the subscriber has run on the
							// target's thread, so this method does not move on to the next
							// subscriber until the current one has finished.
							synch.Invoke(subscriber, new object [] {this, argument});
						}
						else
						{
							subscriber(this, argument);
						}
					}
					catch(Exception e)
					{
						// Exceptions are logged under the method name and swallowed, so a failing
						// subscriber never propagates an error to whoever raised the event.
						m_Log.ErrorException("OnEvent_asnACUOnFileChunk", e);
					}
				}
			}
		}


		/// <summary>
		/// Handler signature for status notifications; the argument type is
		/// AsnACUOnNewStatusArgument, while the event is named ACUOnSetNewStatus.
		/// </summary>
		public delegate void asnACUOnSetNewStatus(
			object sender,
			AsnACUOnNewStatusArgument argument);
		public event asnACUOnSetNewStatus ACUOnSetNewStatus;

		/// <summary>
		/// Raises ACUOnSetNewStatus with the same snapshot, per-subscriber marshalling and
		/// per-subscriber exception logging as OnEvent_asnACUOnFileChunk.
		/// </summary>
		void OnEvent_asnACUOnSetNewStatus(
			AsnACUOnNewStatusArgument argument)
		{
			asnACUOnSetNewStatus theEvent = ACUOnSetNewStatus;
			if(theEvent != null)
			{
				foreach(asnACUOnSetNewStatus subscriber in theEvent.GetInvocationList())
				{
					ISynchronizeInvoke synch = subscriber.Target as ISynchronizeInvoke;
					try
                    {
						if((synch != null) && synch.InvokeRequired)
						{
							synch.Invoke(subscriber, new object [] {this, argument});
						}
						else
						{
							subscriber(this, argument);
						}
					}
					catch(Exception e)
					{
						m_Log.ErrorException("OnEvent_asnACUOnSetNewStatus", e);
					}
				}
			}
		}


		/// <summary>
		/// The switch has no cases, so every PDU whose operation value parses ends with
		/// ROSE_REJECT_UNKNOWNOPERATION, whether or not it carries an argument.
		/// </summary>
		public long OnInvokeENetUC_CommonROSE(IxmeRen.InvokePDU invoke)
		{
			long rejectcode = ROSE_REJECT_UNKNOWNOPERATION;
			// operationValue is converted to text and parsed; int.Parse throws FormatException for
			// non-numeric text and OverflowException outside the int range, and both happen before
			// the argument check below.
			int opCode = int.Parse(invoke.operationValue.ToString());

			// A PDU without an argument is rejected with the unknown-operation code before any
			// decode buffer is built.
			if (invoke.argument == null)
				return rejectcode;

			// The buffer wraps the raw BER bytes of the argument; in dispatchers with cases, each
			// case's argument.Decode reads from it.
			Asn1BerDecodeBuffer decbuf = new Asn1BerDecodeBuffer(invoke.argument.mValue);
			switch (opCode)
			{

			}

			return rejectcode;
		} // OnInvokeENetUC_CommonROSE

		/// <summary>
		/// Has the same shape and result as OnInvokeENetUC_CommonROSE: parse the operation value,
		/// check for an argument, run an empty switch, and return the unknown-operation code.
		/// </summary>
		public long OnInvokeENetUC_Common_AppointmentsROSE(IxmeRen.InvokePDU invoke)
		{
			long rejectcode = ROSE_REJECT_UNKNOWNOPERATION;
			int opCode = int.Parse(invoke.operationValue.ToString());

			if (invoke.argument == null)
				return rejectcode;

			Asn1BerDecodeBuffer decbuf = new Asn1BerDecodeBuffer(invoke.argument.mValue);
			switch (opCode)
			{

			}

			return rejectcode;
		} // OnInvokeENetUC_Common_AppointmentsROSE

		public long OnInvokeENetUC_Common_AsnContactROSE(IxmeRen.InvokePDU invoke)
		{
			long rejectcode = ROSE_REJECT_UNKNOWNOPERATION;
			int opCode = int.Parse(invoke.operationValue.ToString());

			if (invoke.argument == null)
				return rejectcode;

			Asn1BerDecodeBuffer decbuf = new Asn1BerDecodeBuffer(invoke.argument.mValue);
			switch (opCode)
			{

			}

			return rejectcode;
		} // OnInvokeENetUC_Common_AsnContactROSE

		public long OnInvokeENetUC_Common_AuthROSE(IxmeRen.InvokePDU invoke)
		{
			long rejectcode = ROSE_REJECT_UNKNOWNOPERATION;
			int opCode = int.Parse(invoke.operationValue.ToString());

			if (invoke.argument == null)
				return rejectcode;

			Asn1BerDecodeBuffer decbuf = new Asn1BerDecodeBuffer(invoke.argument.mValue);
			switch (opCode)
			{

			}

			return rejectcode;
		} // OnInvokeENetUC_Common_AuthROSE

		public long OnInvokeENetUC_Common_SIPCTIROSE(IxmeRen.InvokePDU invoke)
		{
			long rejectcode = ROSE_REJECT_UNKNOWNOPERATION;
			int opCode = int.Parse(invoke.operationValue.ToString());

			if (invoke.argument == null)
				return rejectcode;

			Asn1BerDecodeBuffer decbuf = new Asn1BerDecodeBuffer(invoke.argument.mValue);
			switch (opCode)
			{

			}

			return rejectcode;
		} // OnInvokeENetUC_Common_SIPCTIROSE

		/// <summary>
		/// Returns ROSE_REJECT_UNKNOWNOPERATION for a missing argument or an unmatched operation
		/// number, InvokeParseResult's value for a matched invoke, and 0 for the event case.
		/// </summary>
		public long OnInvokeENetUC_ConfigurationManagerROSE(IxmeRen.InvokePDU invoke)
		{
			long rejectcode = ROSE_REJECT_UNKNOWNOPERATION;
			int opCode = int.Parse(invoke.operationValue.ToString());

			if (invoke.argument == null)
				return rejectcode;

			Asn1BerDecodeBuffer decbuf = new Asn1BerDecodeBuffer(invoke.argument.mValue);
			switch (opCode)
			{
				// Every OPID case follows one pattern: create new argument, result and error
				// objects, decode, and call the virtual handler. Its InvokeResult is then passed
				// to InvokeParseResult together with the OPID, invoke ID, result and error, and
				// the return value becomes rejectcode.
				case OPID_asnConfigurationManagerConnectToDatabase:
				{
					// The objects are created fresh for each PDU, so no decoded or result state
					// carries over between invokes of the same operation.
					AsnConfigurationManagerConnectToDatabaseArgument argument = new AsnConfigurationManagerConnectToDatabaseArgument();
					AsnConfigurationManagerConnectToDatabaseResult result = new AsnConfigurationManagerConnectToDatabaseResult();
					AsnRequestError error = new AsnRequestError();

					// Decoding happens before the handler is called; if Decode throws on bytes
					// that do not fit the argument type, the exception leaves this method and
					// neither the handler nor InvokeParseResult runs.
					argument.Decode(decbuf);

					// The timer starts after decoding, so the logged time covers only the handler
					// and InvokeParseResult; the clock is read even when debug logging is off.
					DateTime startTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerConnectToDatabase InvokeID:" + invoke.invokeID.mValue.ToString());
					rejectcode = InvokeParseResult(
						OnInvoke_asnConfigurationManagerConnectToDatabase(argument, result, error),
						OPID_asnConfigurationManagerConnectToDatabase, invoke.invokeID,
						result, error);
					DateTime endTime = DateTime.UtcNow;
					// The duration is endTime minus startTime in milliseconds; for example,
					// readings 0.25 s apart log 250ms.
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerConnectToDatabase InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);

					break;
				}

				case OPID_asnConfigurationManagerCreateConfigurationSetting:
				{
					AsnConfigurationManagerCreateConfigurationSettingArgument argument = new AsnConfigurationManagerCreateConfigurationSettingArgument();
					// Most operations here share AsnConfigurationManagerCRUDResult as their result
					// type; only ConnectToDatabase, GetFullSync and IsAlife use their own result
					// types.
					AsnConfigurationManagerCRUDResult result = new AsnConfigurationManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();

					argument.Decode(decbuf);

					DateTime startTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerCreateConfigurationSetting InvokeID:" + invoke.invokeID.mValue.ToString());
					rejectcode = InvokeParseResult(
						OnInvoke_asnConfigurationManagerCreateConfigurationSetting(argument, result, error),
						OPID_asnConfigurationManagerCreateConfigurationSetting, invoke.invokeID,
						result, error);
					DateTime endTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerCreateConfigurationSetting InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);

					break;
				}

				case OPID_asnConfigurationManagerUpdateConfigurationSetting:
				{
					AsnConfigurationManagerUpdateConfigurationSettingArgument argument = new AsnConfigurationManagerUpdateConfigurationSettingArgument();
					AsnConfigurationManagerCRUDResult result = new AsnConfigurationManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();

					argument.Decode(decbuf);

					DateTime startTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerUpdateConfigurationSetting InvokeID:" + invoke.invokeID.mValue.ToString());
					rejectcode = InvokeParseResult(
						OnInvoke_asnConfigurationManagerUpdateConfigurationSetting(argument, result, error),
						OPID_asnConfigurationManagerUpdateConfigurationSetting, invoke.invokeID,
						result, error);
					DateTime endTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerUpdateConfigurationSetting InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);

					break;
				}

				case OPID_asnConfigurationManagerUpdateOrCreateConfigurationSetting:
				{
					AsnConfigurationManagerUpdateOrCreateConfigurationSettingArgument argument = new AsnConfigurationManagerUpdateOrCreateConfigurationSettingArgument();
					AsnConfigurationManagerCRUDResult result = new AsnConfigurationManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();

					argument.Decode(decbuf);

					DateTime startTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerUpdateOrCreateConfigurationSetting InvokeID:" + invoke.invokeID.mValue.ToString());
					rejectcode = InvokeParseResult(
						OnInvoke_asnConfigurationManagerUpdateOrCreateConfigurationSetting(argument, result, error),
						OPID_asnConfigurationManagerUpdateOrCreateConfigurationSetting, invoke.invokeID,
						result, error);
					DateTime endTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerUpdateOrCreateConfigurationSetting InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);

					break;
				}

				case OPID_asnConfigurationManagerDeleteConfigurationSetting:
				{
					AsnConfigurationManagerDeleteConfigurationSettingArgument argument = new AsnConfigurationManagerDeleteConfigurationSettingArgument();
					AsnConfigurationManagerCRUDResult result = new AsnConfigurationManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();

					argument.Decode(decbuf);

					DateTime startTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerDeleteConfigurationSetting InvokeID:" + invoke.invokeID.mValue.ToString());
					rejectcode = InvokeParseResult(
						OnInvoke_asnConfigurationManagerDeleteConfigurationSetting(argument, result, error),
						OPID_asnConfigurationManagerDeleteConfigurationSetting, invoke.invokeID,
						result, error);
					DateTime endTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerDeleteConfigurationSetting InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);

					break;
				}

				case OPID_asnConfigurationManagerDeleteConfiguration:
				{
					AsnConfigurationManagerDeleteConfigurationArgument argument = new AsnConfigurationManagerDeleteConfigurationArgument();
					AsnConfigurationManagerCRUDResult result = new AsnConfigurationManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();

					argument.Decode(decbuf);

					DateTime startTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerDeleteConfiguration InvokeID:" + invoke.invokeID.mValue.ToString());
					rejectcode = InvokeParseResult(
						OnInvoke_asnConfigurationManagerDeleteConfiguration(argument, result, error),
						OPID_asnConfigurationManagerDeleteConfiguration, invoke.invokeID,
						result, error);
					DateTime endTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerDeleteConfiguration InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);

					break;
				}

				case OPID_asnConfigurationManagerCreateConfiguration:
				{
					AsnConfigurationManagerCreateConfigurationArgument argument = new AsnConfigurationManagerCreateConfigurationArgument();
					AsnConfigurationManagerCRUDResult result = new AsnConfigurationManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();

					argument.Decode(decbuf);

					DateTime startTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerCreateConfiguration InvokeID:" + invoke.invokeID.mValue.ToString());
					rejectcode = InvokeParseResult(
						OnInvoke_asnConfigurationManagerCreateConfiguration(argument, result, error),
						OPID_asnConfigurationManagerCreateConfiguration, invoke.invokeID,
						result, error);
					DateTime endTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerCreateConfiguration InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);

					break;
				}

				case OPID_asnConfigurationManagerUpdateConfiguration:
				{
					AsnConfigurationManagerUpdateConfigurationArgument argument = new AsnConfigurationManagerUpdateConfigurationArgument();
					AsnConfigurationManagerCRUDResult result = new AsnConfigurationManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();

					argument.Decode(decbuf);

					DateTime startTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerUpdateConfiguration InvokeID:" + invoke.invokeID.mValue.ToString());
					rejectcode = InvokeParseResult(
						OnInvoke_asnConfigurationManagerUpdateConfiguration(argument, result, error),
						OPID_asnConfigurationManagerUpdateConfiguration, invoke.invokeID,
						result, error);
					DateTime endTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerUpdateConfiguration InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);

					break;
				}

				case OPID_asnConfigurationManagerManipulateConfiguration:
				{
					AsnConfigurationManagerManipulateConfigurationArgument argument = new AsnConfigurationManagerManipulateConfigurationArgument();
					AsnConfigurationManagerCRUDResult result = new AsnConfigurationManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();

					argument.Decode(decbuf);

					DateTime startTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerManipulateConfiguration InvokeID:" + invoke.invokeID.mValue.ToString());
					rejectcode = InvokeParseResult(
						OnInvoke_asnConfigurationManagerManipulateConfiguration(argument, result, error),
						OPID_asnConfigurationManagerManipulateConfiguration, invoke.invokeID,
						result, error);
					DateTime endTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerManipulateConfiguration InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);

					break;
				}

				case OPID_asnConfigurationManagerGetFullSync:
				{
					AsnConfigurationManagerGetFullSyncArgument argument = new AsnConfigurationManagerGetFullSyncArgument();
					AsnConfigurationManagerGetFullSyncResult result = new AsnConfigurationManagerGetFullSyncResult();
					AsnRequestError error = new AsnRequestError();

					argument.Decode(decbuf);

					DateTime startTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerGetFullSync InvokeID:" + invoke.invokeID.mValue.ToString());
					rejectcode = InvokeParseResult(
						OnInvoke_asnConfigurationManagerGetFullSync(argument, result, error),
						OPID_asnConfigurationManagerGetFullSync, invoke.invokeID,
						result, error);
					DateTime endTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerGetFullSync InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);

					break;
				}

				case OPID_asnConfigurationManagerUpdate:
				{
					AsnConfigurationManagerUpdateArgument argument = new AsnConfigurationManagerUpdateArgument();
					AsnConfigurationManagerCRUDResult result = new AsnConfigurationManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();

					argument.Decode(decbuf);

					DateTime startTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerUpdate InvokeID:" + invoke.invokeID.mValue.ToString());
					rejectcode = InvokeParseResult(
						OnInvoke_asnConfigurationManagerUpdate(argument, result, error),
						OPID_asnConfigurationManagerUpdate, invoke.invokeID,
						result, error);
					DateTime endTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerUpdate InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);

					break;
				}

				case OPID_asnConfigurationManagerSubscribeForeignConfig:
				{
					AsnConfigurationManagerSubscribeForeignConfigArgument argument = new AsnConfigurationManagerSubscribeForeignConfigArgument();
					AsnConfigurationManagerCRUDResult result = new AsnConfigurationManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();

					argument.Decode(decbuf);

					DateTime startTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerSubscribeForeignConfig InvokeID:" + invoke.invokeID.mValue.ToString());
					rejectcode = InvokeParseResult(
						OnInvoke_asnConfigurationManagerSubscribeForeignConfig(argument, result, error),
						OPID_asnConfigurationManagerSubscribeForeignConfig, invoke.invokeID,
						result, error);
					DateTime endTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerSubscribeForeignConfig InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);

					break;
				}

				case OPID_asnConfigurationManagerUnsubscribeForeignConfig:
				{
					// Unsubscribe decodes the same argument type as SubscribeForeignConfig; only
					// the handler called and the OPID passed to InvokeParseResult differ.
					AsnConfigurationManagerSubscribeForeignConfigArgument argument = new AsnConfigurationManagerSubscribeForeignConfigArgument();
					AsnConfigurationManagerCRUDResult result = new AsnConfigurationManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();

					argument.Decode(decbuf);

					DateTime startTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerUnsubscribeForeignConfig InvokeID:" + invoke.invokeID.mValue.ToString());
					rejectcode = InvokeParseResult(
						OnInvoke_asnConfigurationManagerUnsubscribeForeignConfig(argument, result, error),
						OPID_asnConfigurationManagerUnsubscribeForeignConfig, invoke.invokeID,
						result, error);
					DateTime endTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerUnsubscribeForeignConfig InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);

					break;
				}

				case OPID_asnConfigurationManagerForeignConfigUpdate:
				{
					// ForeignConfigUpdate decodes the same argument type as
					// asnConfigurationManagerUpdate but is routed to its own handler and OPID.
					AsnConfigurationManagerUpdateArgument argument = new AsnConfigurationManagerUpdateArgument();
					AsnConfigurationManagerCRUDResult result = new AsnConfigurationManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();

					argument.Decode(decbuf);

					DateTime startTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerForeignConfigUpdate InvokeID:" + invoke.invokeID.mValue.ToString());
					rejectcode = InvokeParseResult(
						OnInvoke_asnConfigurationManagerForeignConfigUpdate(argument, result, error),
						OPID_asnConfigurationManagerForeignConfigUpdate, invoke.invokeID,
						result, error);
					DateTime endTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerForeignConfigUpdate InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);

					break;
				}

				case OPID_asnConfigurationManagerIsAlife:
				{
					AsnConfigurationManagerIsAlifeArgument argument = new AsnConfigurationManagerIsAlifeArgument();
					AsnConfigurationManagerIsAlifeResult result = new AsnConfigurationManagerIsAlifeResult();
					AsnRequestError error = new AsnRequestError();

					argument.Decode(decbuf);

					DateTime startTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerIsAlife InvokeID:" + invoke.invokeID.mValue.ToString());
					rejectcode = InvokeParseResult(
						OnInvoke_asnConfigurationManagerIsAlife(argument, result, error),
						OPID_asnConfigurationManagerIsAlife, invoke.invokeID,
						result, error);
					DateTime endTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerIsAlife InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);

					break;
				}

				case OPID_asnConfigurationManagerUpdateOrCreateConfigurationOpStatus:
				{
					AsnConfigurationManagerUpdateOrCreateConfigurationOpStatusArgument argument = new AsnConfigurationManagerUpdateOrCreateConfigurationOpStatusArgument();
					AsnConfigurationManagerCRUDResult result = new AsnConfigurationManagerCRUDResult();
					AsnRequestError error = new AsnRequestError();

					argument.Decode(decbuf);

					DateTime startTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerUpdateOrCreateConfigurationOpStatus InvokeID:" + invoke.invokeID.mValue.ToString());
					rejectcode = InvokeParseResult(
						OnInvoke_asnConfigurationManagerUpdateOrCreateConfigurationOpStatus(argument, result, error),
						OPID_asnConfigurationManagerUpdateOrCreateConfigurationOpStatus, invoke.invokeID,
						result, error);
					DateTime endTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerUpdateOrCreateConfigurationOpStatus InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);

					break;
				}

				// This case is matched by a literal operation number instead of an OPID constant
				// and is handled as an event, with no result or error objects and no call to
				// InvokeParseResult.
				case 4821: // asnConfigurationManagerDBConnectionChangedEventArgument
				{
					AsnConfigurationManagerDBConnectionChangedEventArgument argument = new AsnConfigurationManagerDBConnectionChangedEventArgument();

					// Unlike the invoke cases, the timer starts before Decode, so decoding time
					// and the event raise are both included in the logged duration.
					DateTime startTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerDBConnectionChangedEvent InvokeID:" + invoke.invokeID.mValue.ToString());
					argument.Decode(decbuf);
					OnEvent_asnConfigurationManagerDBConnectionChangedEvent(argument);
					DateTime endTime = DateTime.UtcNow;
					if (m_Log.IsDebugEnabled) m_Log.Debug("asnConfigurationManagerDBConnectionChangedEvent InvokeID:{0} {1}ms", invoke.invokeID.mValue.ToString(), (endTime - startTime).TotalMilliseconds);

					// Once the event raise returns, 0 replaces the unknown-operation code as this
					// method's return value.
					rejectcode = 0;
				} break;

			}

			// Returns InvokeParseResult's value for a matched invoke, 0 for the event case, or the
			// initial unknown-operation code when no case matched.
			return rejectcode;
		} // OnInvokeENetUC_ConfigurationManagerROSE

} // class ENetROSEInterfaceROSE

} // namespace BradaZa
