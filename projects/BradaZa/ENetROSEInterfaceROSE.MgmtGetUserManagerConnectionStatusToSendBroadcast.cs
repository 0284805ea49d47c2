/*
 * Wraps each management operation of the ROSE interface in its own typed method. Invoke_ methods
 * hand a typed argument, result holder, error holder and timeout to the inherited AsnInvoke
 * together with that operation's OPID_ constant. Event_ methods hand a single argument and OPID_
 * constant to AsnEvent. Neither kind checks its inputs or changes the returned Int64, so what that
 * value means is set by the base class. The OnInvoke_ handlers are virtual hooks that answer
 * returnReject until a class derived from this abstract one overrides them. Several operations
 * share a payload type, so the OPID_ constant in each body is the only thing that tells them
 * apart.
 */
using System;


using IxmeRen;

namespace BradaZa
{
	public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
	{
		#region ROSE Invoke

				/// <summary>
		/// GetUserManagerConnectionStatus
		/// </summary>
		public Int64 Invoke_asnMgmtGetUserManagerConnectionStatus( AsnMgmtGetUserManagerConnectionStatusArgument argument, AsnMgmtGetUserManagerConnectionStatusResult result, AsnRequestError error, Int32 iTimeout)
		{
			// The local Int64 receives AsnInvoke's return value as it is; nothing is mapped or
			// narrowed before it is returned, so callers see exactly what the base class produced.
			Int64 i;
			// Arguments go in the order argument, result, error, timeout, then operation ID; every
			// Invoke_ method in this region keeps that order, and only the typed payloads and the
			// OPID_ constant change.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetUserManagerConnectionStatus);
			return i;
		}
				/// <summary>
		/// ClientPersistenceDelete
		/// </summary>
		public Int64 Invoke_asnMgmtClientPersistenceDelete( AsnMgmtClientPersistenceDeleteArgument argument, AsnMgmtClientPersistenceDeleteResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// Delete and Create each have their own argument and result classes, so the compiler
			// stops a create payload from being passed to this delete call.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtClientPersistenceDelete);
			return i;
		}
				/// <summary>
		/// ClientPersistenceCreate
		/// </summary>
		public Int64 Invoke_asnMgmtClientPersistenceCreate( AsnMgmtClientPersistenceCreateArgument argument, AsnMgmtClientPersistenceCreateResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// iTimeout goes to AsnInvoke untouched; no default is substituted here for zero or
			// negative values, so whatever rule applies to them lives in the base class.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtClientPersistenceCreate);
			return i;
		}
				/// <summary>
		/// GetConfigurationManagerStatus
		/// </summary>
		public Int64 Invoke_asnMgmtGetConfigurationManagerStatus( AsnMgmtGetConfigurationManagerStatusArgument argument, AsnMgmtGetConfigurationManagerStatusResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// The status asked for here has an event counterpart,
			// Event_asnMgmtConfigurationManagerStatusChanged, which uses a different argument
			// type, so code handling both must read two shapes.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetConfigurationManagerStatus);
			return i;
		}
				/// <summary>
		/// GetConfigurationManagerServerList
		/// </summary>
		public Int64 Invoke_asnMgmtGetConfigurationManagerServerList( AsnMgmtEmpty argument, AsnMgmtGetConfigurationManagerServerListResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// The argument is AsnMgmtEmpty, yet the parameter must still be given; callers pass an
			// object of that type rather than leaving it out.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetConfigurationManagerServerList);
			return i;
		}
				/// <summary>
		/// CleanupBinaryTransferFiles
		/// </summary>
		public Int64 Invoke_asnMgmtCleanupBinaryTransferFiles( AsnMgmtCleanupBinaryTransferFilesArgument argument, AsnMgmtCleanupBinaryTransferFilesResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// Cleanup has its own argument and result classes; the body adds no checks, so any
			// validation of the requested cleanup happens outside this method.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtCleanupBinaryTransferFiles);
			return i;
		}
				/// <summary>
		/// GetDatabaseUpdatesNotice
		/// </summary>
		public Int64 Invoke_asnGetDatabaseUpdatesNotice( AsnGetDatabaseUpdatesNoticeArgument argument, AsnGetDatabaseUpdatesNoticeResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// This identifier has no Mgmt segment (OPID_asnGetDatabaseUpdatesNotice), so a search
			// for "asnMgmt" alone misses it and SetDatabaseUpdateTime below.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetDatabaseUpdatesNotice);
			return i;
		}
				/// <summary>
		/// SetDatabaseUpdateTime
		/// </summary>
		public Int64 Invoke_asnSetDatabaseUpdateTime( AsnSetDatabaseUpdateTimeArgument argument, AsnSetDatabaseUpdateTimeResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// Same pass-through shape; the operation ID again lacks the Mgmt segment, matching the
			// method name Invoke_asnSetDatabaseUpdateTime.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnSetDatabaseUpdateTime);
			return i;
		}
				/// <summary>
		/// MgmtGetRedisSettings
		/// </summary>
		public Int64 Invoke_asnMgmtGetRedisSettings( AsnMgmtGetRedisSettingsArgument argument, AsnMgmtGetRedisSettingsResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// Reading the Redis settings still takes a dedicated AsnMgmtGetRedisSettingsArgument,
			// unlike the MSTeams and proxy getters, which take AsnMgmtEmpty.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetRedisSettings);
			return i;
		}
				/// <summary>
		/// MgmtSetRedisSettings
		/// </summary>
		public Int64 Invoke_asnMgmtSetRedisSettings( AsnMgmtSetRedisSettingsArgument argument, AsnMgmtSetRedisSettingsResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// The Set call receives its own result class instead of AsnMgmtEmpty, which differs
			// from the PBX ID, MSTeams and ChatGPT setters further down.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetRedisSettings);
			return i;
		}
				/// <summary>
		/// MgmtSetSelectedProCallBusinessPBXID
		/// </summary>
		public Int64 Invoke_asnMgmtSetSelectedProCallBusinessPBXID( AsnMgmtSetSelectedProCallBusinessPBXIDArgument argument, AsnMgmtEmpty result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// The setter takes AsnMgmtEmpty as its result, and the matching getter below takes
			// AsnMgmtEmpty as its argument; the two mirror each other around the empty type.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetSelectedProCallBusinessPBXID);
			return i;
		}
				/// <summary>
		/// MgmtGetSelectedProCallBusinessPBXID
		/// </summary>
		public Int64 Invoke_asnMgmtGetSelectedProCallBusinessPBXID( AsnMgmtEmpty argument, AsnMgmtGetSelectedProCallBusinessPBXIDResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// Only the OPID_ constant separates this call from any other operation with an
			// AsnMgmtEmpty argument, so keep it paired with this method when editing.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetSelectedProCallBusinessPBXID);
			return i;
		}
				/// <summary>
		/// MgmtSetMSTeamsSettings
		/// </summary>
		public Int64 Invoke_asnMgmtSetMSTeamsSettings( AsnMgmtSetMSTeamsSettingsArgument argument, AsnMgmtEmpty result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// Same mirrored pattern as the PBX ID pair: settings go out with an empty result, and
			// the getter below sends empty and receives the settings result class.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetMSTeamsSettings);
			return i;
		}
				/// <summary>
		/// MgmtGetMSTeamsSettings
		/// </summary>
		public Int64 Invoke_asnMgmtGetMSTeamsSettings( AsnMgmtEmpty argument, AsnMgmtGetMSTeamsSettingsResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// AsnMgmtGetMSTeamsSettingsResult is used only here as a result; the Set above takes a
			// separate argument class, so values read here are not passed back as they are.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetMSTeamsSettings);
			return i;
		}
				/// <summary>
		/// MgmtTestMSTeamsSettings
		/// </summary>
		public Int64 Invoke_asnMgmtTestMSTeamsSettings( AsnMgmtEmpty argument, AsnMgmtEmpty result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// Argument and result are both AsnMgmtEmpty, so the signature carries no typed data
			// either way and only OPID_asnMgmtTestMSTeamsSettings decides which remote operation
			// runs.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtTestMSTeamsSettings);
			return i;
		}
				/// <summary>
		/// GetTeamsStats
		/// </summary>
		public Int64 Invoke_asnMgmtGetTeamsStats( AsnMgmtEmpty argument, AsnMgmtGetTeamsStatsResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// GetTeamsStats takes AsnMgmtEmpty and fills nothing typed on the way in; its one
			// typed payload is AsnMgmtGetTeamsStatsResult.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetTeamsStats);
			return i;
		}
				/// <summary>
		/// SetPresenceDomain
		/// </summary>
		public Int64 Invoke_asnMgmtSetPresenceDomain( AsnMgmtSetPresenceDomainArgument argument, AsnMgmtSetPresenceDomainResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// SetPresenceDomain uses its own argument and result classes; the Int64 returned here
			// is whatever AsnInvoke reports for the whole exchange.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetPresenceDomain);
			return i;
		}
				/// <summary>
		/// VoiceServicesSetup
		/// </summary>
		public Int64 Invoke_asnMgmtVoiceServicesSetup( AsnMgmtVoiceServicesSetupArgument argument, AsnMgmtVoiceServicesSetupResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// From here the VoiceServices operations each have dedicated argument and result
			// classes; none share AsnMgmtEmpty.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtVoiceServicesSetup);
			return i;
		}
				/// <summary>
		/// VoiceServicesSetDeviceBralatro
		/// </summary>
		public Int64 Invoke_asnMgmtVoiceServicesSetDeviceBralatro( AsnMgmtVoiceServicesSetDeviceBralatroArgument argument, AsnMgmtVoiceServicesSetDeviceBralatroResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// Set and Get for DeviceBralatro have parallel names and signatures, so keep each
			// OPID_ constant with its own method; exchanging them would request the other
			// operation.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtVoiceServicesSetDeviceBralatro);
			return i;
		}
				/// <summary>
		/// VoiceServicesGetDeviceBralatro
		/// </summary>
		public Int64 Invoke_asnMgmtVoiceServicesGetDeviceBralatro( AsnMgmtVoiceServicesGetDeviceBralatroArgument argument, AsnMgmtVoiceServicesGetDeviceBralatroResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// The getter takes a dedicated argument class rather than AsnMgmtEmpty, so the caller
			// must build that argument before reading.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtVoiceServicesGetDeviceBralatro);
			return i;
		}
				/// <summary>
		/// MgmtSetProxySettings
		/// </summary>
		public Int64 Invoke_asnMgmtSetProxySettings( AsnMgmtSetProxySettingsArgument argument, AsnMgmtSetProxySettingsResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// Proxy settings follow the same layout as Redis on the Set side, with a dedicated
			// result class rather than AsnMgmtEmpty.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetProxySettings);
			return i;
		}
				/// <summary>
		/// MgmtGetProxySettings
		/// </summary>
		public Int64 Invoke_asnMgmtGetProxySettings( AsnMgmtEmpty argument, AsnMgmtGetProxySettingsResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// The proxy getter takes AsnMgmtEmpty as its argument, unlike the Redis getter, which
			// takes its own argument class.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetProxySettings);
			return i;
		}
				/// <summary>
		/// VoiceServicesAssignDeviceToUser
		/// </summary>
		public Int64 Invoke_asnMgmtVoiceServicesAssignDeviceToUser( AsnMgmtVoiceServicesAssignDeviceToUserArgument argument, AsnMgmtVoiceServicesAssignDeviceToUserResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// Assign and Remove below are separate operations with separate OPID_ constants; this
			// body does nothing to order or pair them.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtVoiceServicesAssignDeviceToUser);
			return i;
		}
				/// <summary>
		/// VoiceServicesRemoveDeviceFromUser
		/// </summary>
		public Int64 Invoke_asnMgmtVoiceServicesRemoveDeviceFromUser( AsnMgmtVoiceServicesRemoveDeviceFromUserArgument argument, AsnMgmtVoiceServicesRemoveDeviceFromUserResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// Remove uses its own argument and result classes, distinct from those of Assign, so
			// the two payloads cannot be mixed up at compile time.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtVoiceServicesRemoveDeviceFromUser);
			return i;
		}
				/// <summary>
		/// VoiceServicesUpdateDevicePhoneNumberAssignment
		/// </summary>
		public Int64 Invoke_asnMgmtVoiceServicesUpdateDevicePhoneNumberAssignment( AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentArgument argument, AsnMgmtVoiceServicesUpdateDevicePhoneNumberAssignmentResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// This is the longest identifier in the region; the OPID_ constant repeats the method
			// name after Invoke_, which is the naming rule throughout.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtVoiceServicesUpdateDevicePhoneNumberAssignment);
			return i;
		}
				/// <summary>
		/// GetAdminUserManagerSettings
		/// </summary>
		public Int64 Invoke_asnMgmtGetAdminUserManagerSettings( AsnMgmtGetAdminUserManagerSettingsArgument argument, AsnMgmtGetAdminUserManagerSettingsResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// Get and Set for admin user manager settings both take dedicated argument and result
			// classes, so neither side uses AsnMgmtEmpty.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetAdminUserManagerSettings);
			return i;
		}
				/// <summary>
		/// SetAdminUserManagerSettings
		/// </summary>
		public Int64 Invoke_asnMgmtSetAdminUserManagerSettings( AsnMgmtSetAdminUserManagerSettingsArgument argument, AsnMgmtSetAdminUserManagerSettingsResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// The Set call returns a typed result object, which lets the reply carry data, unlike
			// setters that take AsnMgmtEmpty.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetAdminUserManagerSettings);
			return i;
		}
				/// <summary>
		/// GetAdminUserRights
		/// </summary>
		public Int64 Invoke_asnMgmtGetAdminUserRights( AsnMgmtGetAdminUserRightsArgument argument, AsnMgmtGetAdminUserRightsResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// GetAdminUserRights has no Set counterpart in this region; the call forwards its
			// payloads as every other invoke does.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetAdminUserRights);
			return i;
		}
				/// <summary>
		/// SetChatGPTSettings
		/// </summary>
		public Int64 Invoke_asnMgmtSetChatGPTSettings( AsnMgmtSetChatGPTSettingsArgument argument, AsnMgmtEmpty result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// The ChatGPT setter pairs an argument class with an AsnMgmtEmpty result, the same
			// arrangement as the MSTeams and PBX ID setters.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetChatGPTSettings);
			return i;
		}
				/// <summary>
		/// GetChatGPTSettings
		/// </summary>
		public Int64 Invoke_asnMgmtGetChatGPTSettings( AsnMgmtEmpty argument, AsnMgmtGetChatGPTSettingsResult result, AsnRequestError error, Int32 iTimeout)
		{
			Int64 i;
			// The ChatGPT getter closes the invoke region; like the other empty-argument getters,
			// only the result class and the OPID_ constant identify it.
			i = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetChatGPTSettings);
			return i;
		}
		#endregion

		#region ROSE Event

				/// <summary>
		/// GetUserProfilesResult
		/// </summary>
		public Int64 Event_asnMgmtGetUserProfilesResult( AsnMgmtGetUserProfilesResultArgument argument)
		{
			Int64 i;
			// AsnEvent receives no result, error or timeout, unlike AsnInvoke, so an event call
			// gives the caller nothing to read back except the Int64.
			i = AsnEvent(argument, OPID_asnMgmtGetUserProfilesResult);
			return i;
		}
				/// <summary>
		/// GetUsersEvent
		/// </summary>
		public Int64 Event_asnMgmtGetUsersEvent( AsnMgmtGetUsersEventArgument argument)
		{
			Int64 i;
			// Each Event_ method in this region has this same two-argument call: the typed
			// argument first, then its OPID_ constant.
			i = AsnEvent(argument, OPID_asnMgmtGetUsersEvent);
			return i;
		}
				/// <summary>
		/// GetUserListEvent
		/// </summary>
		public Int64 Event_asnMgmtGetUserListEvent( AsnMgmtGetUserListEventArgument argument)
		{
			Int64 i;
			// GetUserListEvent and GetUsersEvent above have distinct argument classes, so each
			// list shape is sent under its own operation ID.
			i = AsnEvent(argument, OPID_asnMgmtGetUserListEvent);
			return i;
		}
				/// <summary>
		/// GetGroupsEvent
		/// </summary>
		public Int64 Event_asnMgmtGetGroupsEvent( AsnMgmtGetGroupsEventArgument argument)
		{
			Int64 i;
			// The argument passes through unchanged; the body makes no null check, so a null
			// argument reaches AsnEvent as it is.
			i = AsnEvent(argument, OPID_asnMgmtGetGroupsEvent);
			return i;
		}
				/// <summary>
		/// ComputerFoundEvent
		/// </summary>
		public Int64 Event_asnMgmtComputerFoundEvent( AsnMgmtComputerFoundEventArgument argument)
		{
			Int64 i;
			// ComputerFoundEvent carries a dedicated argument class; the return is AsnEvent's
			// value as it stands.
			i = AsnEvent(argument, OPID_asnMgmtComputerFoundEvent);
			return i;
		}
				/// <summary>
		/// SoftwarePacketsChanged
		/// </summary>
		public Int64 Event_asnMgmtSoftwarePacketsChanged( AsnMgmtEmpty argument)
		{
			Int64 i;
			// The argument is AsnMgmtEmpty, so the OPID_ constant alone tells the receiver which
			// notice this is.
			i = AsnEvent(argument, OPID_asnMgmtSoftwarePacketsChanged);
			return i;
		}
				/// <summary>
		/// SoftwareStatusComputerChanged
		/// </summary>
		public Int64 Event_asnMgmtSoftwareStatusComputerChanged( AsnMgmtSoftwareStatusComputerChangedArgument argument)
		{
			Int64 i;
			// The argument class is specific to this event, unlike the similarly named event that
			// follows, which uses a shared status type.
			i = AsnEvent(argument, OPID_asnMgmtSoftwareStatusComputerChanged);
			return i;
		}
				/// <summary>
		/// UpdateSoftwareStatusComputerChanged
		/// </summary>
		public Int64 Event_asnMgmtUpdateSoftwareStatusComputerChanged( AsnMgmtEUCWebServicesStatus argument)
		{
			Int64 i;
			// AsnMgmtEUCWebServicesStatus is also the argument of
			// Event_asnMgmtUCWebServiceStatusChanged below; the two events differ only by the
			// OPID_ constant passed here.
			i = AsnEvent(argument, OPID_asnMgmtUpdateSoftwareStatusComputerChanged);
			return i;
		}
				/// <summary>
		/// GetLineStatesEvent
		/// </summary>
		public Int64 Event_asnMgmtGetLineStatesEvent( AsnMgmtGetLineStatesEventArgument argument)
		{
			Int64 i;
			// GetLineStatesEvent sends its own argument class; the per-line change events that
			// follow each have separate classes too.
			i = AsnEvent(argument, OPID_asnMgmtGetLineStatesEvent);
			return i;
		}
				/// <summary>
		/// LineStateChanged
		/// </summary>
		public Int64 Event_asnMgmtLineStateChanged( AsnMgmtLineStateChangedArgument argument)
		{
			Int64 i;
			// LineStateChanged and GetLineStatesEvent above use different argument classes, so a
			// single change and a batch of states take different shapes.
			i = AsnEvent(argument, OPID_asnMgmtLineStateChanged);
			return i;
		}
				/// <summary>
		/// OnLineRemovedEvent
		/// </summary>
		public Int64 Event_asnMgmtOnLineRemovedEvent( AsnMgmtOnLineRemovedEventArgument argument)
		{
			Int64 i;
			// Removed, Added, ConfigChanged and CapsChanged each have their own argument class, so
			// their OPID_ constants are not interchangeable.
			i = AsnEvent(argument, OPID_asnMgmtOnLineRemovedEvent);
			return i;
		}
				/// <summary>
		/// OnLineAddedEvent
		/// </summary>
		public Int64 Event_asnMgmtOnLineAddedEvent( AsnMgmtOnLineAddedEventArgument argument)
		{
			Int64 i;
			// Same shape as the removal event above; only the argument class and OPID_ constant
			// differ.
			i = AsnEvent(argument, OPID_asnMgmtOnLineAddedEvent);
			return i;
		}
				/// <summary>
		/// OnLineConfigChangedEvent
		/// </summary>
		public Int64 Event_asnMgmtOnLineConfigChangedEvent( AsnMgmtOnLineConfigChangedEventArgument argument)
		{
			Int64 i;
			// The config-change argument class is distinct from the caps-change class used next.
			i = AsnEvent(argument, OPID_asnMgmtOnLineConfigChangedEvent);
			return i;
		}
				/// <summary>
		/// OnLineCapsChangedEvent
		/// </summary>
		public Int64 Event_asnMgmtOnLineCapsChangedEvent( AsnMgmtOnLineCapsChangedEventArgument argument)
		{
			Int64 i;
			// This event's argument class matches its method name, as in the other line events
			// here.
			i = AsnEvent(argument, OPID_asnMgmtOnLineCapsChangedEvent);
			return i;
		}
				/// <summary>
		/// OnCtiLineFoundEvent
		/// </summary>
		public Int64 Event_asnMgmtOnCtiLineFoundEvent( AsnMgmtOnCtiLineFoundEventArgument argument)
		{
			Int64 i;
			// Cti appears only in this event's name and argument class; the body is the same
			// pass-through.
			i = AsnEvent(argument, OPID_asnMgmtOnCtiLineFoundEvent);
			return i;
		}
				/// <summary>
		/// OnLineGroupAdded
		/// </summary>
		public Int64 Event_asnMgmtOnLineGroupAdded( AsnMgmtOnLineGroupAddedArgument argument)
		{
			Int64 i;
			// Group added, changed and removed each use their own argument class and OPID_
			// constant.
			i = AsnEvent(argument, OPID_asnMgmtOnLineGroupAdded);
			return i;
		}
				/// <summary>
		/// OnLineGroupConfigChangedEvent
		/// </summary>
		public Int64 Event_asnMgmtOnLineGroupConfigChangedEvent( AsnMgmtOnLineGroupChangedArgument argument)
		{
			Int64 i;
			// The argument class AsnMgmtOnLineGroupChangedArgument has no "Config" in its name
			// while the method and OPID_ do, so search by the method name to find this call.
			i = AsnEvent(argument, OPID_asnMgmtOnLineGroupConfigChangedEvent);
			return i;
		}
				/// <summary>
		/// OnLineGroupRemoved
		/// </summary>
		public Int64 Event_asnMgmtOnLineGroupRemoved( AsnMgmtOnLineGroupRemovedArgument argument)
		{
			Int64 i;
			// The removal event completes the group trio; its argument class is separate from the
			// add and change classes.
			i = AsnEvent(argument, OPID_asnMgmtOnLineGroupRemoved);
			return i;
		}
				/// <summary>
		/// OnLineEvent4AdminEvent
		/// </summary>
		public Int64 Event_asnMgmtOnLineEvent4AdminEvent( AsnMgmtOnLineEvent4AdminEventArgument argument)
		{
			Int64 i;
			// OnLineEvent4AdminEvent keeps the 4Admin suffix in its argument class, its method
			// name and its OPID_ constant.
			i = AsnEvent(argument, OPID_asnMgmtOnLineEvent4AdminEvent);
			return i;
		}
				/// <summary>
		/// OnLicensesHaveChangedEvent
		/// </summary>
		public Int64 Event_asnMgmtOnLicensesHaveChangedEvent( AsnMgmtOnLicensesHaveChangedEventArgument argument)
		{
			Int64 i;
			// The licence-change event has a dedicated argument class; nothing here filters or
			// batches repeated changes.
			i = AsnEvent(argument, OPID_asnMgmtOnLicensesHaveChangedEvent);
			return i;
		}
				/// <summary>
		/// UCWebServiceStatusChanged
		/// </summary>
		public Int64 Event_asnMgmtUCWebServiceStatusChanged( AsnMgmtEUCWebServicesStatus argument)
		{
			Int64 i;
			// Same argument type as Event_asnMgmtUpdateSoftwareStatusComputerChanged; swapping the
			// OPID_ constants would send each status under the other event.
			i = AsnEvent(argument, OPID_asnMgmtUCWebServiceStatusChanged);
			return i;
		}
				/// <summary>
		/// OnListenInterfaceStatusesEvent
		/// </summary>
		public Int64 Event_asnMgmtOnListenInterfaceStatusesEvent( AsnMgmtOnListenInterfaceStatusesEventArgument argument)
		{
			Int64 i;
			// The bulk statuses event and the changed event below use separate argument classes.
			i = AsnEvent(argument, OPID_asnMgmtOnListenInterfaceStatusesEvent);
			return i;
		}
				/// <summary>
		/// OnListenInterfaceStatusesChangedEvent
		/// </summary>
		public Int64 Event_asnMgmtOnListenInterfaceStatusesChangedEvent( AsnMgmtOnListenInterfaceStatusesChangedEventArgument argument)
		{
			Int64 i;
			// The changed variant has its own argument class; sending it does not also send the
			// bulk event above.
			i = AsnEvent(argument, OPID_asnMgmtOnListenInterfaceStatusesChangedEvent);
			return i;
		}
				/// <summary>
		/// LocationChanged
		/// </summary>
		public Int64 Event_asnMgmtLocationChanged( AsnMgmtLocationChangedArgument argument)
		{
			Int64 i;
			// LocationChanged has a dedicated argument class and is forwarded with no checks.
			i = AsnEvent(argument, OPID_asnMgmtLocationChanged);
			return i;
		}
				/// <summary>
		/// FederationServerStatusChanged
		/// </summary>
		public Int64 Event_asnMgmtFederationServerStatusChanged( AsnMgmtEmpty argument)
		{
			Int64 i;
			// Both federation server events take AsnMgmtEmpty, so they are told apart only by
			// their OPID_ constants.
			i = AsnEvent(argument, OPID_asnMgmtFederationServerStatusChanged);
			return i;
		}
				/// <summary>
		/// FederationServerDiagnosticComplete
		/// </summary>
		public Int64 Event_asnMgmtFederationServerDiagnosticComplete( AsnMgmtEmpty argument)
		{
			Int64 i;
			// Same empty argument as the status event above; keep each OPID_ constant with the
			// right method.
			i = AsnEvent(argument, OPID_asnMgmtFederationServerDiagnosticComplete);
			return i;
		}
				/// <summary>
		/// UpgradeProgress
		/// </summary>
		public Int64 Event_asnMgmtUpgradeProgress( AsnMgmtUpgradeProgressArgument argument)
		{
			Int64 i;
			// Upgrade progress goes through AsnEvent; the method sends one notice per call and
			// keeps no count or state between calls.
			i = AsnEvent(argument, OPID_asnMgmtUpgradeProgress);
			return i;
		}
				/// <summary>
		/// PushServiceDevicesResult
		/// </summary>
		public Int64 Event_asnMgmtPushServiceDevicesResult( AsnMgmtPushServiceDevicesResultArgument argument)
		{
			Int64 i;
			// PushServiceDevicesResult and PushServiceDeviceChanged below use different argument
			// classes.
			i = AsnEvent(argument, OPID_asnMgmtPushServiceDevicesResult);
			return i;
		}
				/// <summary>
		/// PushServiceDeviceChanged
		/// </summary>
		public Int64 Event_asnMgmtPushServiceDeviceChanged( AsnMgmtPushServiceDeviceChangedArgument argument)
		{
			Int64 i;
			// The single-device change event carries its own argument class.
			i = AsnEvent(argument, OPID_asnMgmtPushServiceDeviceChanged);
			return i;
		}
				/// <summary>
		/// RemoveComputerProfileEvent
		/// </summary>
		public Int64 Event_asnMgmtRemoveComputerProfileEvent( AsnMgmtRemoveComputerProfileEventArgument argument)
		{
			Int64 i;
			// Computer, group and user profile removals are three separate events, each with its
			// own argument class.
			i = AsnEvent(argument, OPID_asnMgmtRemoveComputerProfileEvent);
			return i;
		}
				/// <summary>
		/// RemoveGroupProfileEvent
		/// </summary>
		public Int64 Event_asnMgmtRemoveGroupProfileEvent( AsnMgmtRemoveGroupProfileEventArgument argument)
		{
			Int64 i;
			// The group removal event matches the computer and user ones in shape, with only types
			// and constant changed.
			i = AsnEvent(argument, OPID_asnMgmtRemoveGroupProfileEvent);
			return i;
		}
				/// <summary>
		/// RemoveUserProfileEvent
		/// </summary>
		public Int64 Event_asnMgmtRemoveUserProfileEvent( AsnMgmtRemoveUserProfileEventArgument argument)
		{
			Int64 i;
			// The user profile removal event completes the three; each one is sent by its own
			// call.
			i = AsnEvent(argument, OPID_asnMgmtRemoveUserProfileEvent);
			return i;
		}
				/// <summary>
		/// CERSetClientLogDumpLevel4Admin
		/// </summary>
		public Int64 Event_asnCERSetClientLogDumpLevel4Admin( AsnCERSetClientLogDumpLevel4AdminArgument argument)
		{
			Int64 i;
			// This event's identifiers start with asnCER instead of asnMgmt, so a search for
			// "asnMgmt" misses it and the next one.
			i = AsnEvent(argument, OPID_asnCERSetClientLogDumpLevel4Admin);
			return i;
		}
				/// <summary>
		/// CERFileOperationStatus4Admin
		/// </summary>
		public Int64 Event_asnCERFileOperationStatus4Admin( AsnCERFileOperationStatusArgument argument)
		{
			Int64 i;
			// The argument class AsnCERFileOperationStatusArgument has no 4Admin suffix, though
			// the method name and OPID_ constant do.
			i = AsnEvent(argument, OPID_asnCERFileOperationStatus4Admin);
			return i;
		}
				/// <summary>
		/// MeshNodeStatusChanged
		/// </summary>
		public Int64 Event_asnMgmtMeshNodeStatusChanged( AsnMgmtMeshNodeStatus argument)
		{
			Int64 i;
			// The argument is AsnMgmtMeshNodeStatus itself, not an ...Argument class as most
			// events here use.
			i = AsnEvent(argument, OPID_asnMgmtMeshNodeStatusChanged);
			return i;
		}
				/// <summary>
		/// MeshUpdateConnections
		/// </summary>
		public Int64 Event_asnMgmtMeshUpdateConnections( AsnMgmtEmpty argument)
		{
			Int64 i;
			// MeshUpdateConnections sends AsnMgmtEmpty, so the receiver gets only the operation
			// ID.
			i = AsnEvent(argument, OPID_asnMgmtMeshUpdateConnections);
			return i;
		}
				/// <summary>
		/// ConnectionInformationChanged
		/// </summary>
		public Int64 Event_asnMgmtConnectionInformationChanged( AsnMgmtConnectionInformationChangedArgument argument)
		{
			Int64 i;
			// ConnectionInformationChanged uses its own argument class; the return value is
			// AsnEvent's result as it is.
			i = AsnEvent(argument, OPID_asnMgmtConnectionInformationChanged);
			return i;
		}
				/// <summary>
		/// UpdateDatabaseProgress
		/// </summary>
		public Int64 Event_asnMgmtUpdateDatabaseProgress( AsnMgmtUpdateDatabaseProgressArgument argument)
		{
			Int64 i;
			// Database update progress is sent as its own event, separate from the database
			// invokes near the top.
			i = AsnEvent(argument, OPID_asnMgmtUpdateDatabaseProgress);
			return i;
		}
				/// <summary>
		/// UserManagerConnectionStatusChanged
		/// </summary>
		public Int64 Event_asnMgmtUserManagerConnectionStatusChanged( AsnMgmtUserManagerConnectionStatusChangedArgument argument)
		{
			Int64 i;
			// Shares a name with Invoke_asnMgmtGetUserManagerConnectionStatus but uses a different
			// type, AsnMgmtUserManagerConnectionStatusChangedArgument, so the two payloads are not
			// interchangeable.
			i = AsnEvent(argument, OPID_asnMgmtUserManagerConnectionStatusChanged);
			return i;
		}
				/// <summary>
		/// ConfigurationManagerStatusChanged
		/// </summary>
		public Int64 Event_asnMgmtConfigurationManagerStatusChanged( AsnMgmtConfigurationManagerStatusChangedArgument argument)
		{
			Int64 i;
			// Paired by name with Invoke_asnMgmtGetConfigurationManagerStatus, with a separate
			// argument class.
			i = AsnEvent(argument, OPID_asnMgmtConfigurationManagerStatusChanged);
			return i;
		}
				/// <summary>
		/// ConfigurationManagerServerListChanged
		/// </summary>
		public Int64 Event_asnMgmtConfigurationManagerServerListChanged( AsnMgmtConfigurationManagerServerListChangedArgument argument)
		{
			Int64 i;
			// The server list event is the last in this region; its argument class differs from
			// the invoke's list result class.
			i = AsnEvent(argument, OPID_asnMgmtConfigurationManagerServerListChanged);
			return i;
		}
		#endregion

		#region ROSE Handler

		/// <summary>
		/// OnInvoke_asnMgmtSetUserProfile
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetUserProfile( AsnAdminSetUserProfileArgument argument, AsnAdminSetUserProfileResult result, AsnRequestError error)
		{
			// The default rejects without touching argument, result or error; an overriding class
			// must supply the handling for this operation to succeed.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtSetUserProfilesList
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetUserProfilesList( AsnAdminSetUserProfilesListArgument argument, AsnAdminSetUserProfilesListResult result, AsnRequestError error)
		{
			// The list version of the profile setter rejects by default in the same way and is
			// overridden on its own.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtGetUserProfiles
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetUserProfiles( AsnMgmtGetUserProfilesArgument argument, AsnMgmtGetUserProfilesResult result, AsnRequestError error)
		{
			// Overriding only one handler leaves all the others returning returnReject, since each
			// handler is a separate virtual method.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtGetUsers
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetUsers( AsnMgmtGetUsersArgument argument, AsnMgmtGetUsersResult result, AsnRequestError error)
		{
			// The default returns before reading the argument, so even a null argument gets
			// returnReject.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtReloadUserConfig
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtReloadUserConfig( AsnMgmtEmpty argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			// Argument and result are both AsnMgmtEmpty, so an override reports its outcome only
			// through the InvokeResult it returns and the error object it receives.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtUpdateActiveUserProfiles
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtUpdateActiveUserProfiles( AsnMgmtEmpty argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			// Same empty-to-empty signature as ReloadUserConfig; only the method name separates
			// the two hooks.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtGetUMMode
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetUMMode( AsnMgmtEmpty argument, AsnMgmtGetUMModeResult result, AsnRequestError error)
		{
			// The get handler receives AsnMgmtGetUMModeResult to fill, while the set handler below
			// receives AsnMgmtEmpty.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtAbsentStateSetUser
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtAbsentStateSetUser( AsnAbsentStateSetUserArgument argument, AsnAbsentStateSetUserResult result, AsnRequestError error)
		{
			// Absent state set and get each have their own argument and result classes; the
			// defaults reject both.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtAbsentStateGetUser
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtAbsentStateGetUser( AsnAbsentStateGetUserArgument argument, AsnAbsentStateGetUserResult result, AsnRequestError error)
		{
			// The get variant rejects by default like the setter above and leaves the result
			// object as it came in.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtSetUMMode
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetUMMode( AsnMgmtSetUMModeArgument argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			// The set handler's result is AsnMgmtEmpty, so an override has no typed result to
			// fill.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtTestUMInterface
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtTestUMInterface( AsnMgmtTestUMInterfaceArgument argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			// The UM interface test pairs a dedicated argument with an empty result, as the set
			// handler above does.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtUserProfileGetLargeImage
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtUserProfileGetLargeImage( AsnMgmtUserProfileGetLargeImageArgument argument, AsnMgmtUserProfileGetLargeImageResult result, AsnRequestError error)
		{
			// An override must populate the large image result itself; the default rejects and
			// leaves it unchanged.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtSubscribeUserGroupComputerModifiedEvents
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSubscribeUserGroupComputerModifiedEvents( AsnMgmtEmpty argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			// Subscribe and Unsubscribe are separate hooks; overriding one does not change the
			// other's reject default.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtUnsubscribeUserGroupComputerModifiedEvents
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtUnsubscribeUserGroupComputerModifiedEvents( AsnMgmtEmpty argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			// The unsubscribe default rejects as well, whatever subscribe returned before.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtGetGroups
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetGroups( AsnMgmtEmpty argument, AsnMgmtGetGroupsResult result, AsnRequestError error)
		{
			// The groups getter takes AsnMgmtEmpty and fills AsnMgmtGetGroupsResult only if
			// overridden.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtRemoveGroup
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtRemoveGroup( AsnMgmtRemoveGroupArgument argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			// Remove handlers return AsnMgmtEmpty results, so success is signalled by the
			// InvokeResult alone.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtGetGroupAgentPublicPresence
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetGroupAgentPublicPresence( AsnMgmtGetGroupAgentPublicPresenceArgument argument, AsnMgmtGetGroupAgentPublicPresenceResult result, AsnRequestError error)
		{
			// This handler has dedicated argument and result classes, unlike the empty-result
			// handlers around it.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtGetComputers
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetComputers( AsnMgmtEmpty argument, AsnMgmtGetComputersResult result, AsnRequestError error)
		{
			// The computers getter mirrors GetGroups: empty argument, typed result.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtRefreshComputerStatus
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtRefreshComputerStatus( AsnMgmtRefreshComputerStatusArgument argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			// Refresh, Clear and Remove for computers each reject independently by default.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtClearComputerStatus
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtClearComputerStatus( AsnMgmtClearComputerStatusArgument argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			// The clear handler has the same empty-result shape as refresh above.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtRemoveComputer
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtRemoveComputer( AsnMgmtRemoveComputerArgument argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			// Removing a computer also rejects unless overridden; nothing here touches state.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtSetSMSManagerSettings
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetSMSManagerSettings( AsnMgmtSMSManagerSettings argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			// AsnMgmtSMSManagerSettings is the argument here and the result of the getter below,
			// so one type goes both ways.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtGetSMSManagerSettings
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetSMSManagerSettings( AsnMgmtEmpty argument, AsnMgmtSMSManagerSettings result, AsnRequestError error)
		{
			// Here the same settings class is the result to fill; an override must populate it
			// before returning success.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtGetSMSProvider
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetSMSProvider( AsnMgmtEmpty argument, AsnMgmtWebSMSProviderList result, AsnRequestError error)
		{
			// The provider list handler returns AsnMgmtWebSMSProviderList as its result and takes
			// AsnMgmtEmpty as its argument.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtSendSMS
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSendSMS( AsnMgmtSendSMSArgument argument, AsnMgmtSendSMSResult result, AsnRequestError error)
		{
			// SendSMS has dedicated argument and result classes; the default rejects without
			// sending anything.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtGetGoogleClientID
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetGoogleClientID( AsnMgmtEmpty argument, AsnMgmtGoogleClientID result, AsnRequestError error)
		{
			// AsnMgmtGoogleClientID is the result here and the argument of the setter below, as
			// with the SMS settings pair.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtSetGoogleClientID
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetGoogleClientID( AsnMgmtGoogleClientID argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			// The setter takes the client ID class as its argument and returns AsnMgmtEmpty.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtGetClientInstallProfileComputerNames
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetClientInstallProfileComputerNames( AsnMgmtEmpty argument, AsnMgmtGetClientInstallProfileComputerNamesResult result, AsnRequestError error)
		{
			// The computer names handler takes AsnMgmtEmpty and fills a dedicated result class
			// when overridden.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
				/// <summary>
		/// OnInvoke_asnMgmtSendBroadcast
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSendBroadcast( AsnMgmtSendBroadcastArgument argument, AsnMgmtEmpty result, AsnRequestError error)
		{
			// SendBroadcast is the last handler; like every handler in this region, it returns
			// returnReject until a derived class overrides it.
			InvokeResult i = InvokeResult.returnReject;
			return i;
		}
		#endregion
	}

}
