/*
 * Supplies default handlers for many remote operations, plus a set of events with their raising
 * methods, as one part of the partial class ENetROSEInterfaceROSE. Each virtual OnInvoke_ method
 * receives a decoded argument, a result object and an AsnRequestError; by default it touches none
 * of them and returns InvokeResult.returnReject, so a subclass overrides only the operations it
 * serves. Each private OnEvent_ method hands one argument to every subscriber of its matching
 * event, moving the call onto a subscriber's own thread when that subscriber requires it.
 * Exceptions thrown by handlers are logged through m_Log and never leave the raiser.
 */
using System;
using System.ComponentModel;

using IxmeRen;

namespace BradaZa
{
	public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
	{
		/// <summary>
		/// The base body reads no field of argument and writes nothing into result or error, so the
		/// caller gets returnReject with both output objects exactly as they were passed in.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtGetBinaryTransferSettings(AsnMgmtGetBinaryTransferSettingsArgument argument, AsnMgmtGetBinaryTransferSettingsResult result, AsnRequestError error)
		{
			// The reject value is fixed here and nothing below changes it, so overriding the whole
			// method is the only way to return any other InvokeResult.
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		/// <summary>
		/// Setter counterpart of the method above with the same default: no settings are applied,
		/// and returnReject comes back whatever argument holds. Even a null argument does not
		/// throw, because it is never dereferenced.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtSetBinaryTransferSettings(AsnMgmtSetBinaryTransferSettingsArgument argument, AsnMgmtSetBinaryTransferSettingsResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		/// <summary>
		/// Only a get form of the DNS connection options is declared in this file. Like its
		/// neighbours, it rejects until a subclass overrides it.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtGetConnectionOptionsDNS(AsnMgmtGetConnectionOptionsDNSArgument argument, AsnMgmtGetConnectionOptionsDNSResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		/// <summary>
		/// The get and set configuration-manager methods are separate virtuals, so overriding one
		/// leaves the other rejecting.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtGetConfigurationManagerSettings(AsnMgmtGetConfigurationManagerSettingsArgument argument, AsnMgmtGetConfigurationManagerSettingsResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtSetConfigurationManagerSettings(AsnMgmtSetConfigurationManagerSettingsArgument argument, AsnMgmtSetConfigurationManagerSettingsResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		/// <summary>
		/// The DirectPersist group, this get plus the set, delete and multi-setting forms below,
		/// shares this default. The set, delete and set-multiple forms take AsnMgmtEmpty as their
		/// result type instead of an operation-specific result.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtDirectPersistGetSetting(AsnMgmtDirectPersistGetSettingArgument argument, AsnMgmtDirectPersistGetSettingResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtDirectPersistSetSetting(AsnMgmtDirectPersistSetSettingArgument argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtDirectPersistDeleteSetting(AsnMgmtDirectPersistDeleteSettingArgument argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		/// <summary>
		/// Returns returnReject without looking at how many settings argument asks for, so an empty
		/// request and a large one are treated alike.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtDirectPersistGetMultipleSettings(AsnMgmtDirectPersistGetMultipleSettingsArgument argument, AsnMgmtDirectPersistGetMultipleSettingsResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtDirectPersistSetMultipleSettings(AsnMgmtDirectPersistSetMultipleSettingsArgument argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		/// <summary>
		/// Because this test operation rejects by default, nothing is tested until a subclass
		/// overrides it.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtTestConfigurationManagerDB(AsnMgmtTestConfigurationManagerDBArgument argument, AsnMgmtTestConfigurationManagerDBResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtGetUserManagerConnectionStatus(AsnMgmtGetUserManagerConnectionStatusArgument argument, AsnMgmtGetUserManagerConnectionStatusResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		/// <summary>
		/// Delete and create for client persistence are declared as separate overridable handlers,
		/// each with its own argument and result types.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtClientPersistenceDelete(AsnMgmtClientPersistenceDeleteArgument argument, AsnMgmtClientPersistenceDeleteResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtClientPersistenceCreate(AsnMgmtClientPersistenceCreateArgument argument, AsnMgmtClientPersistenceCreateResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtGetConfigurationManagerStatus(AsnMgmtGetConfigurationManagerStatusArgument argument, AsnMgmtGetConfigurationManagerStatusResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		/// <summary>
		/// Here the argument type is AsnMgmtEmpty, so only result and error carry
		/// operation-specific types for this operation.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtGetConfigurationManagerServerList(AsnMgmtEmpty argument, AsnMgmtGetConfigurationManagerServerListResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtCleanupBinaryTransferFiles(AsnMgmtCleanupBinaryTransferFilesArgument argument, AsnMgmtCleanupBinaryTransferFilesResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		/// <summary>
		/// Both the get-notice and set-time methods for database updates keep the reject default
		/// independently of each other.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnGetDatabaseUpdatesNotice(AsnGetDatabaseUpdatesNoticeArgument argument, AsnGetDatabaseUpdatesNoticeResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnSetDatabaseUpdateTime(AsnSetDatabaseUpdateTimeArgument argument, AsnSetDatabaseUpdateTimeResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtGetRedisSettings(AsnMgmtGetRedisSettingsArgument argument, AsnMgmtGetRedisSettingsResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtSetRedisSettings(AsnMgmtSetRedisSettingsArgument argument, AsnMgmtSetRedisSettingsResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		/// <summary>
		/// The set and get methods for the selected PBX ID form a pair over one value. With both
		/// left at the default, neither stores nor reports it.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtSetSelectedProCallBusinessPBXID(AsnMgmtSetSelectedProCallBusinessPBXIDArgument argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtGetSelectedProCallBusinessPBXID(AsnMgmtEmpty argument, AsnMgmtGetSelectedProCallBusinessPBXIDResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtSetMSTeamsSettings(AsnMgmtSetMSTeamsSettingsArgument argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtGetMSTeamsSettings(AsnMgmtEmpty argument, AsnMgmtGetMSTeamsSettingsResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		/// <summary>
		/// Argument and result are both AsnMgmtEmpty here, so the returned InvokeResult and the
		/// error object are the only outputs that differ in kind from the input.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtTestMSTeamsSettings(AsnMgmtEmpty argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtGetTeamsStats(AsnMgmtEmpty argument, AsnMgmtGetTeamsStatsResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtSetPresenceDomain(AsnMgmtSetPresenceDomainArgument argument, AsnMgmtSetPresenceDomainResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		/// <summary>
		/// The voice-services methods from here on, the setup, the Bralatro setter and getter,
		/// assign, remove and the phone-number update, each keep the reject default on their own,
		/// so a subclass must override every one it supports.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtVoiceServicesSetup(AsnMgmtVoiceServicesSetupArgument argument, AsnMgmtVoiceServicesSetupResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtVoiceServicesSetDeviceBralatro(AsnMgmtVoiceServicesSetDeviceBralatroArgument argument, AsnMgmtVoiceServicesSetDeviceBralatroResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtVoiceServicesGetDeviceBralatro(AsnMgmtVoiceServicesGetDeviceBralatroArgument argument, AsnMgmtVoiceServicesGetDeviceBralatroResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		/// <summary>
		/// Proxy settings follow the same set and get split. The get form below takes AsnMgmtEmpty
		/// as its argument.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtSetProxySettings(AsnMgmtSetProxySettingsArgument argument, AsnMgmtSetProxySettingsResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtGetProxySettings(AsnMgmtEmpty argument, AsnMgmtGetProxySettingsResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtVoiceServicesAssignDeviceToUser(AsnMgmtVoiceServicesAssignDeviceToUserArgument argument, AsnMgmtVoiceServicesAssignDeviceToUserResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtVoiceServicesRemoveDeviceFromUser(AsnMgmtVoiceServicesRemoveDeviceFromUserArgument argument, AsnMgmtVoiceServicesRemoveDeviceFromUserResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtVoiceServicesUpdateDevicePhoneNumberAssignment(AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentArgument argument, AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		/// <summary>
		/// The admin user-manager get, set and rights methods share the reject default, and none of
		/// them reads argument.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtGetAdminUserManagerSettings(AsnMgmtGetAdminUserManagerSettingsArgument argument, AsnMgmtGetAdminUserManagerSettingsResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtSetAdminUserManagerSettings(AsnMgmtSetAdminUserManagerSettingsArgument argument, AsnMgmtSetAdminUserManagerSettingsResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtGetAdminUserRights(AsnMgmtGetAdminUserRightsArgument argument, AsnMgmtGetAdminUserRightsResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		/// <summary>
		/// The set form returns AsnMgmtEmpty as its result, while the get form below takes
		/// AsnMgmtEmpty as its argument, mirroring the other set and get pairs in this file.
		/// </summary>
		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtSetChatGPTSettings(AsnMgmtSetChatGPTSettingsArgument argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		public virtual SnaccROSEBase.InvokeResult OnInvoke_asnMgmtGetChatGPTSettings(AsnMgmtEmpty argument, AsnMgmtGetChatGPTSettingsResult result, AsnRequestError error)
		{
			SnaccROSEBase.InvokeResult response = SnaccROSEBase.InvokeResult.returnReject;
			 
			return response;
		}

		/// <summary>
		/// A field-like event: outside code can only add or remove handlers, and the private raiser
		/// below delivers argument to each of them.
		/// </summary>
		public event asnMgmtGetUserProfilesResult MgmtGetUserProfilesResult;

		/// <summary>
		/// Delivers argument to every subscriber in subscription order, one handler at a time, and
		/// returns only after the last one has run or failed.
		/// </summary>
		private void OnEvent_asnMgmtGetUserProfilesResult(AsnMgmtGetUserProfilesResultArgument argument)
		{
			// Reading the event into a local first means a handler removed on another thread
			// between the null check and the loop cannot turn the reference null mid-call.
			asnMgmtGetUserProfilesResult tmpEvent = MgmtGetUserProfilesResult;
			if (null != tmpEvent)
			{
				// Walking the invocation list, instead of calling the multicast delegate once,
				// gives each handler its own try/catch. For example, with three subscribers where
				// the second throws, the first and third still run and one error is logged.
				foreach (asnMgmtGetUserProfilesResult eventHandler in tmpEvent.GetInvocationList())
				{
					// Target is null for a static handler, and the as-cast yields null for any
					// target that does not implement ISynchronizeInvoke. Both cases fall through
					// to the direct call.
					ISynchronizeInvoke syncInvoke = eventHandler.Target as ISynchronizeInvoke;
					try
					{
						// InvokeRequired is false when the calling thread already owns the target,
						// so the handler can run in place without marshalling.
						if ((null != syncInvoke) && syncInvoke.InvokeRequired)
						{
							// The array must list sender and argument in the delegate's parameter
							// order, because Invoke binds them by position. Invoke is synchronous,
							// so this thread waits until the handler finishes on the target's
							// thread.
							syncInvoke.Invoke(eventHandler, new Object[] {this, argument});
						}
						else
						{
							// Runs on the calling thread, so any thread-affinity the handler needs
							// is its own concern here.
							eventHandler(this, argument);
						}
					}
					catch (Exception ex)
					{
						// The raiser's name is the log context. After logging, the foreach
						// continues with the next handler, and the exception is not rethrown.
						m_Log.ErrorException("OnEvent_asnMgmtGetUserProfilesResult", ex);
					}
				}
			}
		}

		public event asnMgmtGetUsersEvent MgmtGetUsersEvent;

		/// <summary>
		/// Same delivery scheme for MgmtGetUsersEvent. With no subscribers, the null check ends the
		/// call and argument is never touched.
		/// </summary>
		private void OnEvent_asnMgmtGetUsersEvent(AsnMgmtGetUsersEventArgument argument)
		{
			asnMgmtGetUsersEvent tmpEvent = MgmtGetUsersEvent;
			if (null != tmpEvent)
			{
				foreach (asnMgmtGetUsersEvent eventHandler in tmpEvent.GetInvocationList())
				{
					ISynchronizeInvoke syncInvoke = eventHandler.Target as ISynchronizeInvoke;
					try
					{
						// Both conditions are needed: skipping the null test would throw on
						// handlers whose target is not ISynchronizeInvoke, before any logging
						// could describe the handler.
						if ((null != syncInvoke) && syncInvoke.InvokeRequired)
						{
							syncInvoke.Invoke(eventHandler, new Object[] {this, argument});
						}
						else
						{
							eventHandler(this, argument);
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtGetUsersEvent", ex);
					}
				}
			}
		}

		public event asnMgmtGetUserListEvent MgmtGetUserListEvent;

		/// <summary>
		/// Raiser for MgmtGetUserListEvent. Each subscriber gets the same argument instance, so
		/// changes one handler makes to it are visible to the handlers after it.
		/// </summary>
		private void OnEvent_asnMgmtGetUserListEvent(AsnMgmtGetUserListEventArgument argument)
		{
			asnMgmtGetUserListEvent tmpEvent = MgmtGetUserListEvent;
			if (null != tmpEvent)
			{
				foreach (asnMgmtGetUserListEvent eventHandler in tmpEvent.GetInvocationList())
				{
					ISynchronizeInvoke syncInvoke = eventHandler.Target as ISynchronizeInvoke;
					try
					{
						if ((null != syncInvoke) && syncInvoke.InvokeRequired)
						{
							syncInvoke.Invoke(eventHandler, new Object[] {this, argument});
						}
						else
						{
							eventHandler(this, argument);
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtGetUserListEvent", ex);
					}
				}
			}
		}

		public event asnMgmtGetGroupsEvent MgmtGetGroupsEvent;

		/// <summary>
		/// Raiser for MgmtGetGroupsEvent. It follows the snapshot, per-handler try and log steps of
		/// the raisers above.
		/// </summary>
		private void OnEvent_asnMgmtGetGroupsEvent(AsnMgmtGetGroupsEventArgument argument)
		{
			asnMgmtGetGroupsEvent tmpEvent = MgmtGetGroupsEvent;
			if (null != tmpEvent)
			{
				foreach (asnMgmtGetGroupsEvent eventHandler in tmpEvent.GetInvocationList())
				{
					ISynchronizeInvoke syncInvoke = eventHandler.Target as ISynchronizeInvoke;
					try
					{
						if ((null != syncInvoke) && syncInvoke.InvokeRequired)
						{
							syncInvoke.Invoke(eventHandler, new Object[] {this, argument});
						}
						else
						{
							eventHandler(this, argument);
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtGetGroupsEvent", ex);
					}
				}
			}
		}

		public event asnMgmtComputerFoundEvent MgmtComputerFoundEvent;

		/// <summary>
		/// Raiser for MgmtComputerFoundEvent. A handler that blocks also blocks delivery to later
		/// subscribers and the return of this method, since calls are sequential.
		/// </summary>
		private void OnEvent_asnMgmtComputerFoundEvent(AsnMgmtComputerFoundEventArgument argument)
		{
			asnMgmtComputerFoundEvent tmpEvent = MgmtComputerFoundEvent;
			if (null != tmpEvent)
			{
				foreach (asnMgmtComputerFoundEvent eventHandler in tmpEvent.GetInvocationList())
				{
					ISynchronizeInvoke syncInvoke = eventHandler.Target as ISynchronizeInvoke;
					try
					{
						if ((null != syncInvoke) && syncInvoke.InvokeRequired)
						{
							syncInvoke.Invoke(eventHandler, new Object[] {this, argument});
						}
						else
						{
							eventHandler(this, argument);
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtComputerFoundEvent", ex);
					}
				}
			}
		}

		public event asnMgmtSoftwarePacketsChanged MgmtSoftwarePacketsChanged;

		/// <summary>
		/// The payload here is AsnMgmtEmpty, the same type used as an argument or result by several
		/// operations above, rather than an event-specific argument type.
		/// </summary>
		private void OnEvent_asnMgmtSoftwarePacketsChanged(AsnMgmtEmpty argument)
		{
			asnMgmtSoftwarePacketsChanged tmpEvent = MgmtSoftwarePacketsChanged;
			if (null != tmpEvent)
			{
				foreach (asnMgmtSoftwarePacketsChanged eventHandler in tmpEvent.GetInvocationList())
				{
					ISynchronizeInvoke syncInvoke = eventHandler.Target as ISynchronizeInvoke;
					try
					{
						if ((null != syncInvoke) && syncInvoke.InvokeRequired)
						{
							syncInvoke.Invoke(eventHandler, new Object[] {this, argument});
						}
						else
						{
							eventHandler(this, argument);
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtSoftwarePacketsChanged", ex);
					}
				}
			}
		}

		public event asnMgmtSoftwareStatusComputerChanged MgmtSoftwareStatusComputerChanged;

		/// <summary>
		/// Raiser for MgmtSoftwareStatusComputerChanged. Its log tag matches the method name, so
		/// errors from different events stay apart in the log.
		/// </summary>
		private void OnEvent_asnMgmtSoftwareStatusComputerChanged(AsnMgmtSoftwareStatusComputerChangedArgument argument)
		{
			asnMgmtSoftwareStatusComputerChanged tmpEvent = MgmtSoftwareStatusComputerChanged;
			if (null != tmpEvent)
			{
				foreach (asnMgmtSoftwareStatusComputerChanged eventHandler in tmpEvent.GetInvocationList())
				{
					ISynchronizeInvoke syncInvoke = eventHandler.Target as ISynchronizeInvoke;
					try
					{
						if ((null != syncInvoke) && syncInvoke.InvokeRequired)
						{
							syncInvoke.Invoke(eventHandler, new Object[] {this, argument});
						}
						else
						{
							eventHandler(this, argument);
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtSoftwareStatusComputerChanged", ex);
					}
				}
			}
		}

		public event asnMgmtUpdateSoftwareStatusComputerChanged MgmtUpdateSoftwareStatusComputerChanged;

		/// <summary>
		/// Unlike its neighbours, this raiser's payload type is AsnMgmtEUCWebServicesStatus, and
		/// handlers of MgmtUpdateSoftwareStatusComputerChanged receive that type as their second
		/// parameter.
		/// </summary>
		private void OnEvent_asnMgmtUpdateSoftwareStatusComputerChanged(AsnMgmtEUCWebServicesStatus argument)
		{
			asnMgmtUpdateSoftwareStatusComputerChanged tmpEvent = MgmtUpdateSoftwareStatusComputerChanged;
			if (null != tmpEvent)
			{
				foreach (asnMgmtUpdateSoftwareStatusComputerChanged eventHandler in tmpEvent.GetInvocationList())
				{
					ISynchronizeInvoke syncInvoke = eventHandler.Target as ISynchronizeInvoke;
					try
					{
						if ((null != syncInvoke) && syncInvoke.InvokeRequired)
						{
							syncInvoke.Invoke(eventHandler, new Object[] {this, argument});
						}
						else
						{
							eventHandler(this, argument);
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtUpdateSoftwareStatusComputerChanged", ex);
					}
				}
			}
		}

		public event asnMgmtGetLineStatesEvent MgmtGetLineStatesEvent;

		/// <summary>
		/// Raiser for MgmtGetLineStatesEvent, using the same marshal-or-call-directly choice for
		/// each handler.
		/// </summary>
		private void OnEvent_asnMgmtGetLineStatesEvent(AsnMgmtGetLineStatesEventArgument argument)
		{
			asnMgmtGetLineStatesEvent tmpEvent = MgmtGetLineStatesEvent;
			if (null != tmpEvent)
			{
				foreach (asnMgmtGetLineStatesEvent eventHandler in tmpEvent.GetInvocationList())
				{
					ISynchronizeInvoke syncInvoke = eventHandler.Target as ISynchronizeInvoke;
					try
					{
						if ((null != syncInvoke) && syncInvoke.InvokeRequired)
						{
							syncInvoke.Invoke(eventHandler, new Object[] {this, argument});
						}
						else
						{
							eventHandler(this, argument);
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtGetLineStatesEvent", ex);
					}
				}
			}
		}

		public event asnMgmtLineStateChanged MgmtLineStateChanged;

		/// <summary>
		/// Raiser for MgmtLineStateChanged. An exception thrown inside a marshalled Invoke reaches
		/// the same catch as one from a direct call, so both are logged the same way.
		/// </summary>
		private void OnEvent_asnMgmtLineStateChanged(AsnMgmtLineStateChangedArgument argument)
		{
			asnMgmtLineStateChanged tmpEvent = MgmtLineStateChanged;
			if (null != tmpEvent)
			{
				foreach (asnMgmtLineStateChanged eventHandler in tmpEvent.GetInvocationList())
				{
					ISynchronizeInvoke syncInvoke = eventHandler.Target as ISynchronizeInvoke;
					try
					{
						if ((null != syncInvoke) && syncInvoke.InvokeRequired)
						{
							syncInvoke.Invoke(eventHandler, new Object[] {this, argument});
						}
						else
						{
							eventHandler(this, argument);
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtLineStateChanged", ex);
					}
				}
			}
		}

		public event asnMgmtOnLineRemovedEvent MgmtOnLineRemovedEvent;

		/// <summary>
		/// Raiser for MgmtOnLineRemovedEvent. The handler snapshot is taken once, so a handler
		/// added while delivery runs is not called for this argument.
		/// </summary>
		private void OnEvent_asnMgmtOnLineRemovedEvent(AsnMgmtOnLineRemovedEventArgument argument)
		{
			asnMgmtOnLineRemovedEvent tmpEvent = MgmtOnLineRemovedEvent;
			if (null != tmpEvent)
			{
				foreach (asnMgmtOnLineRemovedEvent eventHandler in tmpEvent.GetInvocationList())
				{
					ISynchronizeInvoke syncInvoke = eventHandler.Target as ISynchronizeInvoke;
					try
					{
						if ((null != syncInvoke) && syncInvoke.InvokeRequired)
						{
							syncInvoke.Invoke(eventHandler, new Object[] {this, argument});
						}
						else
						{
							eventHandler(this, argument);
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtOnLineRemovedEvent", ex);
					}
				}
			}
		}

		public event asnMgmtOnLineAddedEvent MgmtOnLineAddedEvent;

		/// <summary>
		/// Raiser for MgmtOnLineAddedEvent. Its structure is identical to the removal raiser above,
		/// differing only in event, delegate type and log tag.
		/// </summary>
		private void OnEvent_asnMgmtOnLineAddedEvent(AsnMgmtOnLineAddedEventArgument argument)
		{
			asnMgmtOnLineAddedEvent tmpEvent = MgmtOnLineAddedEvent;
			if (null != tmpEvent)
			{
				foreach (asnMgmtOnLineAddedEvent eventHandler in tmpEvent.GetInvocationList())
				{
					ISynchronizeInvoke syncInvoke = eventHandler.Target as ISynchronizeInvoke;
					try
					{
						if ((null != syncInvoke) && syncInvoke.InvokeRequired)
						{
							syncInvoke.Invoke(eventHandler, new Object[] {this, argument});
						}
						else
						{
							eventHandler(this, argument);
						}
					}
					catch (Exception ex)
					{
						m_Log.ErrorException("OnEvent_asnMgmtOnLineAddedEvent", ex);
					}
				}
			}
		}

		/// <summary>
		/// Subscribers attach here with the asnMgmtOnLineConfigChangedEvent delegate signature, in
		/// the same way as for the events above.
		/// </summary>
		public event asnMgmtOnLineConfigChangedEvent MgmtOnLineConfigChangedEvent;

	}
}
