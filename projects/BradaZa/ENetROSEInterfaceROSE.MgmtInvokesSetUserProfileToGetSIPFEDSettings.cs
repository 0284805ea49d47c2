/*
 * Exposes the management operations of a remote-operations interface as typed methods. Each method
 * hands its argument, a caller-supplied result object, a caller-supplied error object and a
 * timeout to the shared AsnInvoke call, together with one fixed OPID constant. The methods hold no
 * state and do nothing before or after that call, so whatever happens to the request and to the
 * two output objects happens inside AsnInvoke. The only things that tell one method from another
 * are its argument and result types and the operation ID it selects. Settings mostly come as
 * get/set pairs, and subscriptions and the logger lock as start/stop pairs that the caller has to
 * match up.
 */
namespace BradaZa
{
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Security.Permissions;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using IxmeRen;

	public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase		
	{


			/// <summary>
			/// Sends one user profile under the SetUserProfile operation ID. The caller creates
			/// result and error beforehand and reads them afterwards, because this wrapper only
			/// passes them on and returns AsnInvoke's status code untouched.
			/// </summary>
			public long
			Invoke_asnMgmtSetUserProfile(			AsnAdminSetUserProfileArgument argument,
			AsnAdminSetUserProfileResult result,
			AsnRequestError error,
			int iTimeout )
			{
				// The OPID constant is the only thing that ties this method to its operation. If a
				// wrapper is copied and its constant is not changed, the new argument type goes
				// out under the old operation ID.
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetUserProfile);
				return lRet;
			}
		
			/// <summary>
			/// This is a separate operation with its own argument, result and
			/// OPID_asnMgmtSetUserProfilesList, rather than a loop over
			/// Invoke_asnMgmtSetUserProfile.
			/// </summary>
			public long
			Invoke_asnMgmtSetUserProfilesList(			AsnAdminSetUserProfilesListArgument argument,
			AsnAdminSetUserProfilesListResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetUserProfilesList);
				return lRet;
			}
		
			public long
			Invoke_asnMgmtGetUserProfiles(			AsnMgmtGetUserProfilesArgument argument,
			AsnMgmtGetUserProfilesResult result,
			AsnRequestError error,
			int iTimeout )
			{
				// iTimeout is forwarded unchanged, with no default or range check here, so a zero
				// or negative value reaches AsnInvoke exactly as given.
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetUserProfiles);
				return lRet;
			}
		
			public long
			Invoke_asnMgmtGetUsers(			AsnMgmtGetUsersArgument argument,
			AsnMgmtGetUsersResult result,
			AsnRequestError error,
			int iTimeout )
			{
				// lRet is whatever AsnInvoke returns. This method neither checks it nor reads the
				// error object, so callers have to test both after each call.
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetUsers);
				return lRet;
			}
		
			/// <summary>
			/// Argument and result are both AsnMgmtEmpty, so no payload travels either way, but the
			/// signature still requires an object in each slot.
			/// </summary>
			public long
			Invoke_asnMgmtReloadUserConfig(			AsnMgmtEmpty argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtReloadUserConfig);
				return lRet;
			}
		
			/// <summary>
			/// Same empty-in, empty-out shape as Invoke_asnMgmtReloadUserConfig; only the OPID
			/// constant differs.
			/// </summary>
			public long
			Invoke_asnMgmtUpdateActiveUserProfiles(			AsnMgmtEmpty argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtUpdateActiveUserProfiles);
				return lRet;
			}
		
			/// <summary>
			/// This is the read side of the UM mode pair: an empty argument goes out and the mode
			/// comes back in AsnMgmtGetUMModeResult.
			/// </summary>
			public long
			Invoke_asnMgmtGetUMMode(			AsnMgmtEmpty argument,
			AsnMgmtGetUMModeResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetUMMode);
				return lRet;
			}
		
			/// <summary>
			/// Absent state is written with its own argument and result types. The result type
			/// differs from the one Invoke_asnMgmtAbsentStateGetUser fills, so the two calls do not
			/// share a data object.
			/// </summary>
			public long
			Invoke_asnMgmtAbsentStateSetUser(			AsnAbsentStateSetUserArgument argument,
			AsnAbsentStateSetUserResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtAbsentStateSetUser);
				return lRet;
			}
		
			/// <summary>
			/// Reading absent state takes an argument, so the caller must fill in
			/// AsnAbsentStateGetUserArgument before calling, unlike the getters that send
			/// AsnMgmtEmpty.
			/// </summary>
			public long
			Invoke_asnMgmtAbsentStateGetUser(			AsnAbsentStateGetUserArgument argument,
			AsnAbsentStateGetUserResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtAbsentStateGetUser);
				return lRet;
			}
		
			/// <summary>
			/// The result is AsnMgmtEmpty, so the status code and the error object are the only
			/// feedback on whether the mode change went through.
			/// </summary>
			public long
			Invoke_asnMgmtSetUMMode(			AsnMgmtSetUMModeArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetUMMode);
				return lRet;
			}
		
			/// <summary>
			/// Like the mode setter, this test sends a real argument but gets only an empty result,
			/// so success or failure shows only in lRet and error.
			/// </summary>
			public long
			Invoke_asnMgmtTestUMInterface(			AsnMgmtTestUMInterfaceArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtTestUMInterface);
				return lRet;
			}
		
			/// <summary>
			/// The image request has its own argument and result pair, so the caller must allocate
			/// AsnMgmtUserProfileGetLargeImageResult before the call.
			/// </summary>
			public long
			Invoke_asnMgmtUserProfileGetLargeImage(			AsnMgmtUserProfileGetLargeImageArgument argument,
			AsnMgmtUserProfileGetLargeImageResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtUserProfileGetLargeImage);
				return lRet;
			}
		
			/// <summary>
			/// These wrappers keep no record of active subscriptions. Subscribing twice, or
			/// unsubscribing without a prior subscribe, reaches AsnInvoke the same way, and
			/// matching the calls is up to the caller.
			/// </summary>
			public long
			Invoke_asnMgmtSubscribeUserGroupComputerModifiedEvents(			AsnMgmtEmpty argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSubscribeUserGroupComputerModifiedEvents);
				return lRet;
			}
		
			/// <summary>
			/// The unsubscribe sends the same empty payload as the subscribe above and is told
			/// apart from it only by its operation ID.
			/// </summary>
			public long
			Invoke_asnMgmtUnsubscribeUserGroupComputerModifiedEvents(			AsnMgmtEmpty argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtUnsubscribeUserGroupComputerModifiedEvents);
				return lRet;
			}
		
			/// <summary>
			/// Group listing needs no input; the data comes back in AsnMgmtGetGroupsResult.
			/// </summary>
			public long
			Invoke_asnMgmtGetGroups(			AsnMgmtEmpty argument,
			AsnMgmtGetGroupsResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetGroups);
				return lRet;
			}
		
			/// <summary>
			/// Removing a group returns AsnMgmtEmpty, so lRet and error are the only signal of
			/// success.
			/// </summary>
			public long
			Invoke_asnMgmtRemoveGroup(			AsnMgmtRemoveGroupArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtRemoveGroup);
				return lRet;
			}
		
			/// <summary>
			/// This is a query with its own argument and result types, both of which the caller
			/// must supply.
			/// </summary>
			public long
			Invoke_asnMgmtGetGroupAgentPublicPresence(			AsnMgmtGetGroupAgentPublicPresenceArgument argument,
			AsnMgmtGetGroupAgentPublicPresenceResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetGroupAgentPublicPresence);
				return lRet;
			}
		
			/// <summary>
			/// Computer listing follows the same empty-argument read shape as
			/// Invoke_asnMgmtGetGroups.
			/// </summary>
			public long
			Invoke_asnMgmtGetComputers(			AsnMgmtEmpty argument,
			AsnMgmtGetComputersResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetComputers);
				return lRet;
			}
		
			/// <summary>
			/// The refresh, clear and remove calls for computers each take a specific argument and
			/// return AsnMgmtEmpty, so none of them hands data back in the result object.
			/// </summary>
			public long
			Invoke_asnMgmtRefreshComputerStatus(			AsnMgmtRefreshComputerStatusArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtRefreshComputerStatus);
				return lRet;
			}
		
			/// <summary>
			/// Clearing status uses its own argument type and operation ID, separate from the
			/// refresh above even though both return AsnMgmtEmpty.
			/// </summary>
			public long
			Invoke_asnMgmtClearComputerStatus(			AsnMgmtClearComputerStatusArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtClearComputerStatus);
				return lRet;
			}
		
			/// <summary>
			/// The computer to remove travels in AsnMgmtRemoveComputerArgument. Nothing comes back
			/// apart from the status code and error.
			/// </summary>
			public long
			Invoke_asnMgmtRemoveComputer(			AsnMgmtRemoveComputerArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtRemoveComputer);
				return lRet;
			}
			
			/// <summary>
			/// AsnMgmtSMSManagerSettings serves both as this Set call's argument and as the Get
			/// call's result, so an object read with Get can be edited and passed straight back
			/// here.
			/// </summary>
			public long
			Invoke_asnMgmtSetSMSManagerSettings(			AsnMgmtSMSManagerSettings argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetSMSManagerSettings);
				return lRet;
			}
			
			/// <summary>
			/// This is the read side of the symmetric SMS settings pair. The caller passes an
			/// AsnMgmtSMSManagerSettings object to be filled.
			/// </summary>
			public long
			Invoke_asnMgmtGetSMSManagerSettings(			AsnMgmtEmpty argument,
			AsnMgmtSMSManagerSettings result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetSMSManagerSettings);
				return lRet;
			}
			
			/// <summary>
			/// The provider query returns AsnMgmtWebSMSProviderList rather than a Result-suffixed
			/// type, so the caller allocates that list object as the result.
			/// </summary>
			public long
			Invoke_asnMgmtGetSMSProvider(			AsnMgmtEmpty argument,
			AsnMgmtWebSMSProviderList result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetSMSProvider);
				return lRet;
			}
			
			/// <summary>
			/// Unlike Invoke_asnMgmtSendMail, sending an SMS has a dedicated result type, so there
			/// is more to read back than the status code.
			/// </summary>
			public long
			Invoke_asnMgmtSendSMS(			AsnMgmtSendSMSArgument argument,
			AsnMgmtSendSMSResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSendSMS);
				return lRet;
			}
			
			/// <summary>
			/// The Google client ID uses one type, AsnMgmtGoogleClientID, for both the Get result
			/// and the Set argument.
			/// </summary>
			public long
			Invoke_asnMgmtGetGoogleClientID(			AsnMgmtEmpty argument,
			AsnMgmtGoogleClientID result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetGoogleClientID);
				return lRet;
			}
			
			/// <summary>
			/// This writes the same AsnMgmtGoogleClientID type that the getter above fills, with an
			/// empty result.
			/// </summary>
			public long
			Invoke_asnMgmtSetGoogleClientID(			AsnMgmtGoogleClientID argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetGoogleClientID);
				return lRet;
			}
			
			/// <summary>
			/// This query takes no input and returns only the computer names attached to client
			/// install profiles.
			/// </summary>
			public long
			Invoke_asnMgmtGetClientInstallProfileComputerNames(			AsnMgmtEmpty argument,
			AsnMgmtGetClientInstallProfileComputerNamesResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetClientInstallProfileComputerNames);
				return lRet;
			}
			
			public long
			Invoke_asnMgmtSendBroadcast(			AsnMgmtSendBroadcastArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSendBroadcast);
				return lRet;
			}
			
			/// <summary>
			/// Unlike most getters here, reading a client install profile sends a real argument, so
			/// the caller fills AsnMgmtGetClientInstallProfileArgument first.
			/// </summary>
			public long
			Invoke_asnMgmtGetClientInstallProfile(			AsnMgmtGetClientInstallProfileArgument argument,
			AsnMgmtGetClientInstallProfileResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetClientInstallProfile);
				return lRet;
			}
			
			/// <summary>
			/// The setter uses its own argument type rather than the getter's result type, so a
			/// profile that was read must be copied into the Set argument before writing.
			/// </summary>
			public long
			Invoke_asnMgmtSetClientInstallProfile(			AsnMgmtSetClientInstallProfileArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetClientInstallProfile);
				return lRet;
			}
			
			/// <summary>
			/// The update check is a pure query with an empty argument and a dedicated result.
			/// </summary>
			public long
			Invoke_asnMgmtGetAvailableUpdates(			AsnMgmtEmpty argument,
			AsnMgmtGetAvailableUpdatesResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetAvailableUpdates);
				return lRet;
			}
			
			/// <summary>
			/// AsnMgmtUpdateServiceSettings is shared by this getter and the setter below, so the
			/// settings can make a read-modify-write round trip without conversion.
			/// </summary>
			public long
			Invoke_asnMgmtGetUpdateServiceSettings(			AsnMgmtEmpty argument,
			AsnMgmtUpdateServiceSettings result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetUpdateServiceSettings);
				return lRet;
			}
			
			/// <summary>
			/// This writes the same AsnMgmtUpdateServiceSettings type; AsnMgmtEmpty comes back.
			/// </summary>
			public long
			Invoke_asnMgmtSetUpdateServiceSettings(			AsnMgmtUpdateServiceSettings argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetUpdateServiceSettings);
				return lRet;
			}
			
			/// <summary>
			/// The line reset takes a specific argument and gives back only the status code and
			/// error.
			/// </summary>
			public long
			Invoke_asnMgmtConResetLine(			AsnMgmtConResetLineArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtConResetLine);
				return lRet;
			}
			
			/// <summary>
			/// Line sources are listed with no input; their device IDs come from the next call.
			/// </summary>
			public long
			Invoke_asnMgmtGetLineSources(			AsnMgmtEmpty argument,
			AsnMgmtGetLineSourcesResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetLineSources);
				return lRet;
			}
			
			/// <summary>
			/// The device-ID query takes an argument, so the caller supplies which line source it
			/// concerns through AsnMgmtGetLineSourceDeviceIDsArgument.
			/// </summary>
			public long
			Invoke_asnMgmtGetLineSourceDeviceIDs(			AsnMgmtGetLineSourceDeviceIDsArgument argument,
			AsnMgmtGetLineSourceDeviceIDsResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetLineSourceDeviceIDs);
				return lRet;
			}
			
			/// <summary>
			/// The result type is AsnMgmtEmpty, so the status code and error object are all this
			/// call gives back through the result parameter.
			/// </summary>
			public long
			Invoke_asnMgmtGetLinesForSource(			AsnMgmtGetLinesForSourceArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetLinesForSource);
				return lRet;
			}
			
			/// <summary>
			/// Same shape as the call above: a specific argument and an AsnMgmtEmpty result.
			/// </summary>
			public long
			Invoke_asnMgmtGetLineStates(			AsnMgmtGetLineStatesArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetLineStates);
				return lRet;
			}
			
			/// <summary>
			/// Line groups come back in a dedicated result type selected by
			/// AsnMgmtGetLineGroupsArgument.
			/// </summary>
			public long
			Invoke_asnMgmtGetLineGroups(			AsnMgmtGetLineGroupsArgument argument,
			AsnMgmtGetLineGroupsResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetLineGroups);
				return lRet;
			}
			
			/// <summary>
			/// Unsubscribing sends an empty argument while subscribing sends
			/// AsnMgmtSubscribeLineEventsArgument, so nothing from the subscribe request is
			/// repeated when unsubscribing.
			/// </summary>
			public long
			Invoke_asnMgmtUnsubscribeLineEvents(			AsnMgmtEmpty argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtUnsubscribeLineEvents);
				return lRet;
			}
			
			/// <summary>
			/// No subscription state is kept here. Repeated subscribe calls each go through
			/// AsnInvoke independently.
			/// </summary>
			public long
			Invoke_asnMgmtSubscribeLineEvents(			AsnMgmtSubscribeLineEventsArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSubscribeLineEvents);
				return lRet;
			}
			
			/// <summary>
			/// Reading and writing line configuration use different types (GetLineConfigResult and
			/// SetLineConfigArgument), unlike the symmetric settings pairs, so values must be
			/// carried across by the caller.
			/// </summary>
			public long
			Invoke_asnMgmtGetLineConfig(			AsnMgmtGetLineConfigArgument argument,
			AsnMgmtGetLineConfigResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetLineConfig);
				return lRet;
			}
			
			/// <summary>
			/// Writing line configuration returns AsnMgmtEmpty; failure shows only in lRet and
			/// error.
			/// </summary>
			public long
			Invoke_asnMgmtSetLineConfig(			AsnMgmtSetLineConfigArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetLineConfig);
				return lRet;
			}
			
			/// <summary>
			/// Deleting a line takes its own argument type and, like the other deletes, returns
			/// nothing in the result.
			/// </summary>
			public long
			Invoke_asnMgmtDeleteLine(			AsnMgmtDeleteLineArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtDeleteLine);
				return lRet;
			}
			
			/// <summary>
			/// This callback operation is one of the few setters-style calls with both a dedicated
			/// argument and a dedicated result.
			/// </summary>
			public long
			Invoke_asnMgmtETapiUIDllCallback(			AsnMgmtETapiUIDllCallbackArgument argument,
			AsnMgmtETapiUIDllCallbackResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtETapiUIDllCallback);
				return lRet;
			}
			
			/// <summary>
			/// Line group configuration follows the same asymmetric pattern as line configuration:
			/// a Get result type and a separate Set argument type.
			/// </summary>
			public long
			Invoke_asnMgmtGetLineGroupConfig(			AsnMgmtGetLineGroupConfigArgument argument,
			AsnMgmtGetLineGroupConfigResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetLineGroupConfig);
				return lRet;
			}
			
			/// <summary>
			/// The write side of the line group pair returns AsnMgmtEmpty.
			/// </summary>
			public long
			Invoke_asnMgmtSetLineGroupConfig(			AsnMgmtSetLineGroupConfigArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetLineGroupConfig);
				return lRet;
			}
			
			/// <summary>
			/// This existence check reports its answer in AsnMgmtRequestPBXLineExistsResult, so the
			/// caller reads the result object, not just lRet.
			/// </summary>
			public long
			Invoke_asnMgmtRequestPBXLineExists(			AsnMgmtRequestPBXLineExistsArgument argument,
			AsnMgmtRequestPBXLineExistsResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtRequestPBXLineExists);
				return lRet;
			}			
			
			/// <summary>
			/// Reading UM interface settings needs an argument, unlike Invoke_asnMgmtGetUMSettings
			/// below, which sends AsnMgmtEmpty.
			/// </summary>
			public long
			Invoke_asnMgmtGetUMInterfaceSettings(			AsnMgmtGetUMInterfaceSettingsArgument argument,
			AsnMgmtGetUMInterfaceSettingsResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetUMInterfaceSettings);
				return lRet;
			}
			
			/// <summary>
			/// Writing UM interface settings takes its own argument type rather than the getter's
			/// result type.
			/// </summary>
			public long
			Invoke_asnMgmtSetUMInterfaceSettings(			AsnMgmtSetUMInterfaceSettingsArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetUMInterfaceSettings);
				return lRet;
			}
			
			/// <summary>
			/// UM settings are read with no input and written with a separate argument type below.
			/// </summary>
			public long
			Invoke_asnMgmtGetUMSettings(			AsnMgmtEmpty argument,
			AsnMgmtGetUMSettingsResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetUMSettings);
				return lRet;
			}
			
			/// <summary>
			/// This writes the UM settings; an AsnMgmtEmpty result comes back.
			/// </summary>
			public long
			Invoke_asnMgmtSetUMSettings(			AsnMgmtSetUMSettingsArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetUMSettings);
				return lRet;
			}
			
			/// <summary>
			/// Adding and removing licenses each take a specific argument and return AsnMgmtEmpty.
			/// </summary>
			public long
			Invoke_asnMgmtAddLicense(			AsnMgmtAddLicenseArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtAddLicense);
				return lRet;
			}
			
			/// <summary>
			/// The license removal shares the empty-result shape of the add above and differs only
			/// in argument type and OPID.
			/// </summary>
			public long
			Invoke_asnMgmtRemoveLicense(			AsnMgmtRemoveLicenseArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtRemoveLicense);
				return lRet;
			}
			
			/// <summary>
			/// The genuine-status setter returns a dedicated result type, so it yields data to read
			/// even though it is a Set operation.
			/// </summary>
			public long
			Invoke_asnMgmtSetLicenseGenuineStatus(			AsnMgmtSetLicenseGenuineStatusArgument argument,
			AsnMgmtSetLicenseGenuineStatusResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetLicenseGenuineStatus);
				return lRet;
			}
			
			/// <summary>
			/// License lookup sends AsnMgmtGetLicenseArgument and fills AsnMgmtGetLicenseResult.
			/// </summary>
			public long
			Invoke_asnMgmtGetLicense(			AsnMgmtGetLicenseArgument argument,
			AsnMgmtGetLicenseResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetLicense);
				return lRet;
			}
			
			/// <summary>
			/// This and the three calls after it are pure license queries: empty argument,
			/// dedicated result.
			/// </summary>
			public long
			Invoke_asnMgmtGetHasCurrentVersionLicenses(			AsnMgmtEmpty argument,
			AsnMgmtGetHasCurrentVersionLicensesResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetHasCurrentVersionLicenses);
				return lRet;
			}
			
			/// <summary>
			/// The license count arrives in AsnMgmtGetNumLicensesResult; this wrapper does not read
			/// it.
			/// </summary>
			public long
			Invoke_asnMgmtGetNumLicenses(			AsnMgmtEmpty argument,
			AsnMgmtGetNumLicensesResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetNumLicenses);
				return lRet;
			}
			
			/// <summary>
			/// The remaining trial days arrive in the result object, which only AsnInvoke writes.
			/// </summary>
			public long
			Invoke_asnMgmtGetRemainingTrialDays(			AsnMgmtEmpty argument,
			AsnMgmtGetRemainingTrialDaysResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetRemainingTrialDays);
				return lRet;
			}
			
			/// <summary>
			/// The HWID query follows the same empty-argument pattern.
			/// </summary>
			public long
			Invoke_asnMgmtGetHWID(			AsnMgmtEmpty argument,
			AsnMgmtGetHWIDResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetHWID);
				return lRet;
			}
			
			/// <summary>
			/// The web services status uses AsnMgmtEUCWebServicesStatus as the result type, not a
			/// Result-suffixed one.
			/// </summary>
			public long
			Invoke_asnMgmtGetUCWebServicesStatus(			AsnMgmtEmpty argument,
			AsnMgmtEUCWebServicesStatus result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetUCWebServicesStatus);
				return lRet;
			}
			
			/// <summary>
			/// Verification sends a full AsnMgmtEUCWebServiceConfig as the argument and returns
			/// AsnMgmtEUCWSStatus, a different status type from the one in the call above.
			/// </summary>
			public long
			Invoke_asnMgmtVerifyUCWebServicesConfig(			AsnMgmtEUCWebServiceConfig argument,
			AsnMgmtEUCWSStatus result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtVerifyUCWebServicesConfig);
				return lRet;
			}
			
			/// <summary>
			/// The local variant has its own result type, separate from the shared config type used
			/// by the next pair.
			/// </summary>
			public long
			Invoke_asnMgmtGetLocalWebServiceConfig4Admin(			AsnMgmtEmpty argument,
			AsnMgmtGetLocalWebServiceConfig4AdminResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetLocalWebServiceConfig4Admin);
				return lRet;
			}
			
			/// <summary>
			/// AsnMgmtEUCWebServiceConfig4Admin is shared by this getter and the setter below, so a
			/// read config can be written back as is.
			/// </summary>
			public long
			Invoke_asnMgmtGetWebServiceConfig4Admin(			AsnMgmtEmpty argument,
			AsnMgmtEUCWebServiceConfig4Admin result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetWebServiceConfig4Admin);
				return lRet;
			}
			
			/// <summary>
			/// This writes the same AsnMgmtEUCWebServiceConfig4Admin type that the getter fills.
			/// </summary>
			public long
			Invoke_asnMgmtSetWebServiceConfig4Admin(			AsnMgmtEUCWebServiceConfig4Admin argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetWebServiceConfig4Admin);
				return lRet;
			}
			
			/// <summary>
			/// AsnMgmtUCConnectSettings is used for both reading and writing, the same symmetric
			/// pattern as the SMS settings.
			/// </summary>
			public long
			Invoke_asnMgmtGetUCConnectSettings(			AsnMgmtEmpty argument,
			AsnMgmtUCConnectSettings result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetUCConnectSettings);
				return lRet;
			}
			
			/// <summary>
			/// This writes the UC connect settings; only the status code and error report the
			/// outcome.
			/// </summary>
			public long
			Invoke_asnMgmtSetUCConnectSettings(			AsnMgmtUCConnectSettings argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetUCConnectSettings);
				return lRet;
			}
			
			/// <summary>
			/// Sending mail returns AsnMgmtEmpty, unlike SMS sending, so nothing beyond lRet and
			/// error comes back.
			/// </summary>
			public long
			Invoke_asnMgmtSendMail(			AsnMgmtSendMailArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSendMail);
				return lRet;
			}
			
			/// <summary>
			/// The invite mail has its own argument type and operation ID but the same empty result
			/// as plain mail.
			/// </summary>
			public long
			Invoke_asnMgmtSendInviteMail(			AsnMgmtSendInviteMailArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSendInviteMail);
				return lRet;
			}
			
			/// <summary>
			/// AsnMgmtEMailConnectorSettings is both the Get result and the Set argument of the
			/// mail settings pair.
			/// </summary>
			public long
			Invoke_asnMgmtGetMailSettings(			AsnMgmtEmpty argument,
			AsnMgmtEMailConnectorSettings result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetMailSettings);
				return lRet;
			}
			
			/// <summary>
			/// This writes the mail connector settings read by the getter above.
			/// </summary>
			public long
			Invoke_asnMgmtSetMailSettings(			AsnMgmtEMailConnectorSettings argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetMailSettings);
				return lRet;
			}
			
			/// <summary>
			/// The TAPI problem settings use one shared type, AsnMgmtTapiProblemSettings, for the
			/// Get result and the Set argument.
			/// </summary>
			public long
			Invoke_asnMgmtGetTapiProblemSettings(			AsnMgmtEmpty argument,
			AsnMgmtTapiProblemSettings result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetTapiProblemSettings);
				return lRet;
			}
			
			/// <summary>
			/// This writes the same AsnMgmtTapiProblemSettings type; AsnMgmtEmpty comes back.
			/// </summary>
			public long
			Invoke_asnMgmtSetTapiProblemSettings(			AsnMgmtTapiProblemSettings argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetTapiProblemSettings);
				return lRet;
			}
			
			/// <summary>
			/// Database manager settings use a Get result type and a separate Set argument type, so
			/// the caller copies values between them.
			/// </summary>
			public long
			Invoke_asnMgmtGetDatabaseManagerSettings(			AsnMgmtEmpty argument,
			AsnMgmtGetDatabaseManagerSettingsResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetDatabaseManagerSettings);
				return lRet;
			}
			
			/// <summary>
			/// This writes the database manager settings with an AsnMgmtEmpty result.
			/// </summary>
			public long
			Invoke_asnMgmtSetDatabaseManagerSettings(			AsnMgmtSetDatabaseManagerSettingsArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetDatabaseManagerSettings);
				return lRet;
			}
			
			/// <summary>
			/// The database listing takes an argument, so the caller fills
			/// AsnMgmtGetAvailableDatabasesArgument before the call.
			/// </summary>
			public long
			Invoke_asnMgmtGetAvailableDatabases(			AsnMgmtGetAvailableDatabasesArgument argument,
			AsnMgmtGetAvailableDatabasesResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetAvailableDatabases);
				return lRet;
			}
			
			/// <summary>
			/// Listening interfaces are read with no input; their statuses come from a separate
			/// call further down.
			/// </summary>
			public long
			Invoke_asnMgmtGetListeningInterfaces(			AsnMgmtEmpty argument,
			AsnMgmtGetListeningInterfacesResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetListeningInterfaces);
				return lRet;
			}
			
			/// <summary>
			/// This writes the listening interfaces with its own argument type; the result is
			/// empty.
			/// </summary>
			public long
			Invoke_asnMgmtSetListeningInterfaces(			AsnMgmtSetListeningInterfacesArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetListeningInterfaces);
				return lRet;
			}
			
			/// <summary>
			/// Interface statuses are a separate query from the configured interfaces and have
			/// their own result type.
			/// </summary>
			public long
			Invoke_asnMgmtGetListeningInterfaceStatuses(			AsnMgmtEmpty argument,
			AsnMgmtGetListeningInterfaceStatusesResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetListeningInterfaceStatuses);
				return lRet;
			}
			
			/// <summary>
			/// Deleting log files carries no payload either way, so the outcome shows only in lRet
			/// and error.
			/// </summary>
			public long
			Invoke_asnMgmtDeleteLogfiles(			AsnMgmtEmpty argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtDeleteLogfiles);
				return lRet;
			}
			
			/// <summary>
			/// No lock state is tracked here. A caller that acquires the logger lock is responsible
			/// for releasing it on every path, including when later calls fail.
			/// </summary>
			public long
			Invoke_asnMgmtAquireLoggerLock(			AsnMgmtEmpty argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtAquireLoggerLock);
				return lRet;
			}
			
			/// <summary>
			/// The release is an independent call with an empty payload, matched to the acquire
			/// above only by the caller.
			/// </summary>
			public long
			Invoke_asnMgmtReleaseLoggerLock(			AsnMgmtEmpty argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtReleaseLoggerLock);
				return lRet;
			}
			
			/// <summary>
			/// Log file settings are read with an empty argument into
			/// AsnMgmtGetLogFileSettingsResult.
			/// </summary>
			public long
			Invoke_asnMgmtGetLogFileSettings(			AsnMgmtEmpty argument,
			AsnMgmtGetLogFileSettingsResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetLogFileSettings);
				return lRet;
			}
			
			/// <summary>
			/// The setter sends AsnMgmtGetLogFileSettingsArgument under
			/// OPID_asnMgmtSetLogFileSettings and gets an empty result.
			/// </summary>
			public long
			Invoke_asnMgmtSetLogFileSettings(			AsnMgmtGetLogFileSettingsArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetLogFileSettings);
				return lRet;
			}

			/// <summary>
			/// Location information is read by argument, and the Set call below also returns a
			/// dedicated result rather than AsnMgmtEmpty.
			/// </summary>
			public long
			Invoke_asnMgmtGetLocationInformationMgmt(			AsnMgmtGetLocationInformationMgmtArgument argument,
			AsnMgmtGetLocationInformationMgmtResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetLocationInformationMgmt);
				return lRet;
			}
			
			/// <summary>
			/// Because the setter has its own result type, the caller must allocate
			/// AsnMgmtSetLocationInformationMgmtResult and may find data in it afterwards.
			/// </summary>
			public long
			Invoke_asnMgmtSetLocationInformationMgmt(			AsnMgmtSetLocationInformationMgmtArgument argument,
			AsnMgmtSetLocationInformationMgmtResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetLocationInformationMgmt);
				return lRet;
			}
			
			/// <summary>
			/// Deleting a location returns AsnMgmtEmpty, like the other delete operations.
			/// </summary>
			public long
			Invoke_asnMgmtDeleteLocation(			AsnMgmtDeleteLocationArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtDeleteLocation);
				return lRet;
			}
			
			/// <summary>
			/// The location ID query uses AsnGetLocationIDs types without the Mgmt prefix, but
			/// otherwise follows the same pattern.
			/// </summary>
			public long
			Invoke_asnMgmtGetLocationIDs(			AsnGetLocationIDsArgument argument,
			AsnGetLocationIDsResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetLocationIDs);
				return lRet;
			}
			
			/// <summary>
			/// CSTA server settings are read with no input and written with a separate argument
			/// type below.
			/// </summary>
			public long
			Invoke_asnMgmtGetCSTAServerSettings(			AsnMgmtEmpty argument,
			AsnMgmtGetCSTAServerSettingsResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetCSTAServerSettings);
				return lRet;
			}
			
			/// <summary>
			/// This writes the CSTA server settings; an empty result comes back.
			/// </summary>
			public long
			Invoke_asnMgmtSetCSTAServerSettings(			AsnMgmtSetCSTAServerSettingsArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetCSTAServerSettings);
				return lRet;
			}
			
			/// <summary>
			/// STUN and TURN settings follow the same Get result and separate Set argument pattern.
			/// </summary>
			public long
			Invoke_asnMgmtGetSTUNandTURNSettings(			AsnMgmtEmpty argument,
			AsnMgmtGetSTUNandTURNSettingsResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetSTUNandTURNSettings);
				return lRet;
			}
			
			/// <summary>
			/// This writes the STUN and TURN settings with an AsnMgmtEmpty result.
			/// </summary>
			public long
			Invoke_asnMgmtSetSTUNandTURNSettings(			AsnMgmtSetSTUNandTURNSettingsArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetSTUNandTURNSettings);
				return lRet;
			}
			
			/// <summary>
			/// Unlike the STUN and TURN settings getter, the consumer config query takes an
			/// argument.
			/// </summary>
			public long
			Invoke_asnMgmtGetSTUNandTURNConsumerConfig(			AsnMgmtGetSTUNandTURNConsumerConfigArgument argument,
			AsnMgmtGetSTUNandTURNConsumerConfigResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetSTUNandTURNConsumerConfig);
				return lRet;
			}
			
			/// <summary>
			/// DBMan settings are read with an empty argument; the setter below sends
			/// AsnMgmtGetDBManSettingsArgument.
			/// </summary>
			public long
			Invoke_asnMgmtGetDBManSettings(			AsnMgmtEmpty argument,
			AsnMgmtGetDBManSettingsResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetDBManSettings);
				return lRet;
			}
			
			/// <summary>
			/// This writes the DBMan settings under OPID_asnMgmtSetDBManSettings with an empty
			/// result.
			/// </summary>
			public long
			Invoke_asnMgmtSetDBManSettings(			AsnMgmtGetDBManSettingsArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetDBManSettings);
				return lRet;
			}
			
			/// <summary>
			/// XMPP settings are read with no input into AsnMgmtGetXmppSettingsResult.
			/// </summary>
			public long
			Invoke_asnMgmtGetXmppSettings(			AsnMgmtEmpty argument,
			AsnMgmtGetXmppSettingsResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetXmppSettings);
				return lRet;
			}
			
			/// <summary>
			/// This writes the XMPP settings with their own argument type; the result is empty.
			/// </summary>
			public long
			Invoke_asnMgmtSetXmppSettings(			AsnMgmtSetXmppSettingsArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetXmppSettings);
				return lRet;
			}
			
			/// <summary>
			/// SIPFED settings are read only through this call: an empty argument goes out and the
			/// settings arrive in AsnMgmtGetSIPFEDSettingsResult.
			/// </summary>
			public long
			Invoke_asnMgmtGetSIPFEDSettings(			AsnMgmtEmpty argument,
			AsnMgmtGetSIPFEDSettingsResult result,
			AsnRequestError error,
			int iTimeout )
			{
				long lRet = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetSIPFEDSettings);
				return lRet;
			}
}
}
