/*
 * Holds the default handlers for remote platform management requests on an abstract partial class
 * derived from SnaccROSEBase. Each public virtual OnInvoke_ method receives an argument message, a
 * result message to fill for the reply and an AsnRequestError, and returns an InvokeResult. All of
 * them assign InvokeResult.returnReject to a local and return it without reading the argument. No
 * fields or shared state are declared and no handler calls another, so nothing here imposes an
 * order of calls. Real behaviour comes only from subclass overrides, one method per operation.
 */
using System.Data.SqlClient;
using IxmeRen;
using System.Security.Authentication;

using System.Net.Http;

using System.Security.Principal;
using System.Security.AccessControl;
using System.Runtime.Serialization.Json;
using Microsoft.Win32;
using System.Deployment.Application;


namespace BradaZa
{
	using IxmeRen;

	using System.Net.Security;

	// ENetROSEInterfaceROSE
	// Class with Its own interface..
	public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
	{
		/*	Remote ECC Platform Management Interface
			-- OnInvoke_asnMgmt
		*/

		#region Public Members

		/////////////////////////////MGMT CH_GR////////////////////////////

		// OnInvoke
		// MGMT_Inteface..

		public virtual InvokeResult OnInvoke_asnMgmtGetSIPGatewayNetState(
		   AsnMgmtEmpty argument,
		   AsnMgmtGetSIPFEDNetStateResult result,
		   AsnRequestError error
		   )
		{
			// Every handler in this class returns returnReject by default and leaves result and
			// error untouched, so an override must fill result itself before reporting anything
			// other than a reject.
			InvokeResult invokeResult = InvokeResult.returnReject;
			// The argument is AsnMgmtEmpty, so no request data reaches this handler; an override
			// can build its result only from state it holds itself.
			return invokeResult;
		}
		/// <summary>
		/// Each handler is rejected by default and accepted only where a subclass overrides it, so
		/// the base class never enables an operation on its own.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetSIPGatewaySettingsV2(
					AsnMgmtSetSIPGatewaySettingsV2Argument argument,
					AsnMgmtSetSIPGatewaySettingsV2Result result,
					AsnRequestError error
					)
		{
			// Settings are passed in the argument and an operation-specific result type is
			// returned, so an accepting override has both an input to apply and an output to fill.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// Writing call recorder settings replies with AsnMgmtEmpty, while reading them in the next
		/// handler uses a separate result type, so a value that was read cannot be sent back as the
		/// setter's argument.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetCallRecorderSettings(
			AsnMgmtSetCallRecorderSettingsArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error
			)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// The getter takes AsnMgmtEmpty, so every call reads the same settings; nothing in the
		/// request can narrow what is returned.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetCallRecorderSettings(
			AsnMgmtEmpty argument,
			AsnMgmtGetCallRecorderSettingsResult result,
			AsnRequestError error
			)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// All login variants reject independently; overriding one leaves the others rejected, so a
		/// subclass that supports LoginV2 still refuses the older login until it is overridden too.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtLogin(
		   AsnMgmtLoginArgument argument,
		   AsnMgmtLoginResult result,
		   AsnRequestError error
		   )
		{
			// The argument and result types here differ from those of LoginV2, so a subclass that
			// implements both has to map each set of types on its own.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// Changing a login replies with AsnMgmtEmpty, so the returned InvokeResult and the error
		/// object are the whole answer; this default rejects without reading the argument.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtChangeLogin(
						AsnMgmtChangeLoginArgument argument,
						AsnMgmtEmpty result,
						AsnRequestError error
						)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// This takes its own argument and result types rather than the AsnMgmtLogin ones, so it is
		/// not a drop-in replacement for OnInvoke_asnMgmtLogin.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtLoginV2(
				AsnLoginV2Argument argument,
				AsnLoginV2Result result,
				AsnRequestError error
				)
		{
			// Overriding this method alone does not affect OnInvoke_asnMgmtLogin, which keeps its
			// own reject.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// Until this is overridden, interface version negotiation is always refused.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtNegotiateInterfaceVersion(
				AsnNegotiateInterfaceVersionArgument argument,
				AsnNegotiateInterfaceVersionResult result,
				AsnRequestError error
				)
		{
			// Both the argument and the result have types specific to this operation, so an
			// accepting override reads the requested version from the argument and reports its
			// choice in the result.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// The argument is empty and the result type is specific, so a statistics override fills
		/// the result from state outside the request.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtMonGetServerStatistics(
		   AsnMgmtEmpty argument,
		   AsnMgmtMonGetServerStatisticsResult result,
		   AsnRequestError error
		   )
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// Saving and committing are separate handlers; overriding only one of them leaves the
		/// other step rejected.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSaveSettings(
				AsnMgmtSaveSettingsArgument argument,
				AsnMgmtEmpty result,
				AsnRequestError error
				)
		{
			// The argument carries the settings to save, but the reply is empty.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// Until this is overridden, TLS is never started on request.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtStartTLS(
				AsnMgmtStartTLSArgument argument,
				AsnMgmtStartTLSResult result,
				AsnRequestError error
				)
		{
			// The result type is specific to StartTLS, so the reply can carry data beyond the
			// InvokeResult when a subclass accepts the request.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// Unlike most getters in this class, the version query takes its own argument type rather
		/// than AsnMgmtEmpty.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetServerVersion(
				AsnMgmtGetServerVersionArgument argument,
				AsnMgmtGetServerVersionResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// This also takes a dedicated argument type, so an override gets request data even though
		/// it only reads the server type.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetCtiServerType(
				AsnMgmtGetCtiServerTypeArgument argument,
				AsnMgmtGetCtiServerTypeResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// There is no request data to filter on, so an override returns whatever interface list it
		/// builds into the result.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetIPInterfaceList(
		   AsnMgmtEmpty argument,
		   AsnMgmtGetIPInterfaceListResult result,
		   AsnRequestError error
		   )
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// This has empty argument and result types, so a caller learns the outcome only from the
		/// returned InvokeResult and the error object.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtCleanupJournal(
				AsnMgmtEmpty argument,
				AsnMgmtEmpty result,
				AsnRequestError error
				)
		{
			// Only the InvokeResult distinguishes success here, because the result message is
			// AsnMgmtEmpty.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// Both restart handlers take and return only empty messages, and each one must be
		/// overridden separately.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtRestartServer(
		   AsnMgmtEmpty argument,
		   AsnMgmtEmpty result,
		   AsnRequestError error
		   )
		{
			// Because the reply is empty, an override that accepts must return its InvokeResult
			// before any restart it starts cuts the connection, or the caller may never see it.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// The argument is AsnMgmtEmpty, so the request cannot name which database updates to
		/// install; an override has to decide that from its own state.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtRestartServerAndInstallDatabaseUpdates(
				AsnMgmtEmpty argument,
				AsnMgmtEmpty result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// No argument is taken and the reply is AsnMgmtEmpty, so the sync cannot be limited by the
		/// request and the caller learns only accept or reject.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtFullSyncContactCache(
		   AsnMgmtEmpty argument,
		   AsnMgmtEmpty result,
		   AsnRequestError error
		   )
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// The argument is empty but the result type is specific, so an override reports the push
		/// check outcome in the result message.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSendPushCheck(
				AsnMgmtEmpty argument,
				AsnMgmtSendPushCheckResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// The cookie arrives in the argument and the reply is empty; the default discards the
		/// argument unread.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetUCCheckServerCookie(
		   AsnMgmtSetUCCheckServerCookieArgument argument,
		   AsnMgmtEmpty result,
		   AsnRequestError error
		 )
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// This also takes no argument, so whatever it commits has to be held by the subclass from
		/// an earlier call.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtCommitSaveSettings(
			AsnMgmtEmpty argument,
			AsnMgmtEmpty result,
			AsnRequestError error
			)
		{
			// Overriding this without also overriding OnInvoke_asnMgmtSaveSettings leaves nothing
			// saved to commit.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// Notification settings use different types for reading and writing, so the result of this
		/// getter cannot be passed directly to the setter.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetNotificationSettings(
				AsnMgmtEmpty argument,
				AsnMgmtGetNotificationSettingsResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// The settings come in a dedicated argument type and the reply is AsnMgmtEmpty.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetNotificationSettings(
				AsnMgmtSetNotificationSettingsArgument argument,
				AsnMgmtEmpty result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// Both argument and result are specific to this operation, so an override has request data
		/// to act on and a reply to fill.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtFetchMetaDNs(
			 AsnMgmtFetchMetaDNsArgument argument,
			AsnMgmtFetchMetaDNsResult result,
			AsnRequestError error
			)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// The meta settings and meta phone book settings handlers share argument and result types,
		/// so only the handler that gets called tells the two requests apart.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetMetaSettings(
			AsnSetMetaSettingsArgument argument,
			AsnSetMetaSettingsResult result,
			AsnRequestError error
		   )
		{
			// Overriding this handler does not change OnInvoke_asnMgmtSetMetaPhoneBooksSettings,
			// which keeps rejecting even though it takes identical types.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		public virtual InvokeResult OnInvoke_asnMgmtSetMetaPhoneBooksSettings(
			AsnSetMetaSettingsArgument argument,
			AsnSetMetaSettingsResult result,
			AsnRequestError error
		   )
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		public virtual InvokeResult OnInvoke_asnMgmtGetMetaSettings(
			AsnGetMetaSettingsArgument argument,
			AsnGetMetaSettingsResult result,
			AsnRequestError error
		   )
		{
			// This getter takes an argument, unlike the empty-argument getters elsewhere in this
			// class.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// The same argument and result types as OnInvoke_asnMgmtGetMetaSettings are used here.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetMetaPhoneBooksSettings(
				AsnGetMetaSettingsArgument argument,
				AsnGetMetaSettingsResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		public virtual InvokeResult OnInvoke_asnMgmtGetAvailableCertificates(
			AsnMgmtEmpty argument,
			AsnMgmtGetAvailableCertificatesResult result,
			AsnRequestError error
			)
		{
			// Certificates are listed without any request data, since the argument is
			// AsnMgmtEmpty.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// Software profiles are read with an empty argument and written through the next handler
		/// with a dedicated argument type.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetSoftwareProfiles(
				AsnMgmtEmpty argument,
				AsnMgmtGetSoftwareProfilesResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// The setter's argument type is not the getter's result type, so a read result cannot be
		/// sent back without conversion.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetSoftwareProfiles(
			AsnMgmtSetSoftwareProfilesArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error
		   )
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// Grouping attributes follow the same split as software profiles: an empty-argument getter
		/// and a setter with an empty reply.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetGlobalGroupingAttributes(
				AsnMgmtEmpty argument,
				AsnMgmtGetGlobalGroupingAttributesResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		public virtual InvokeResult OnInvoke_asnMgmtSetGlobalGroupingAttributes(
				AsnMgmtSetGlobalGroupingAttributesArgument argument,
				AsnMgmtEmpty result,
				AsnRequestError error
				)
		{
			// The new attributes arrive in the argument; the reply carries nothing.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// The getter takes a dedicated argument, so an override receives request data to choose
		/// what content to return.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetUserXmlClientContent(
				AsnMgmtGetUserXmlClientContentArgument argument,
				AsnMgmtGetUserXmlClientContentResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// Writing the content replies with AsnMgmtEmpty, so the caller sees only accept or reject.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetUserXmlClientContent(
			AsnMgmtSetUserXmlClientContentArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error
		   )
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// Custom fields are read with no request data and written by the next handler.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetUserDefinedCustomFields(
				AsnMgmtEmpty argument,
				AsnMgmtGetUserDefinedCustomFieldsResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// The setter uses its own argument type, separate from the getter's result type.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetUserDefinedCustomFields(
			AsnMgmtSetUserDefinedCustomFieldsArgument argument,
			AsnMgmtEmpty result,
			AsnRequestError error
		   )
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// The argument is empty, so the diagnostic result is built entirely from state outside the
		/// request.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetSIPFEDXmppDiagnostic(
			AsnMgmtEmpty argument,
			AsnMgmtGetSIPFEDXmppDiagnosticResult result,
			AsnRequestError error
			)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// Unlike most getters here, this one receives a dedicated argument.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetLineForwarding(
			AsnMgmtGetLineForwardingArgument argument,
			AsnMgmtGetLineForwardingResult result,
			AsnRequestError error
			)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// Setting forwarding replies with AsnMgmtEmpty, so nothing beyond the InvokeResult and the
		/// error object comes back.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetLineForwarding(
				AsnMgmtSetLineForwardingArgument argument,
				AsnMgmtEmpty result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// No input is taken; the result type carries the reply.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetXMLAvailableLanguages(
			AsnMgmtEmpty argument,
			AsnMgmtGetXMLAvailableLanguagesResult result,
			AsnRequestError error
			)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// The argument and result are both specific to this operation, so an accepting override
		/// returns data about the started upgrade.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtUpgradeStart(
			AsnMgmtUpgradeStartArgument argument,
			AsnMgmtUpgradeStartResult result,
			AsnRequestError error
			)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// The getter takes a dedicated argument, so the request can carry data for the query.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetPushServiceDevices(
				AsnMgmtGetPushServiceDevicesArgument argument,
				AsnMgmtGetPushServiceDevicesResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// The result type is specific to this operation, not AsnMgmtEmpty, so an override is
		/// expected to fill it in on success.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtDeletePushServiceDevice(
				AsnMgmtDeletePushServiceDeviceArgument argument,
				AsnMgmtDeletePushServiceDeviceResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// Unlike most setters in this class, this returns a dedicated result type instead of
		/// AsnMgmtEmpty.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetPhoneJournalSettings(
			AsnMgmtSetPhoneJournalSettingsArgument argument,
			AsnMgmtSetPhoneJournalSettingsResult result,
			AsnRequestError error
		   )
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// The getter also takes its own argument type, so both directions of phone journal
		/// settings carry request data.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetPhoneJournalSettings(
			AsnMgmtGetPhoneJournalSettingsArgument argument,
			AsnMgmtGetPhoneJournalSettingsResult result,
			AsnRequestError error
			)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// Computer, group and user profile handlers use AsnAdmin argument and result types even
		/// though their method names begin with asnMgmt.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtAddComputerProfile(
				AsnAdminAddComputerProfileArgument argument,
				AsnAdminAddComputerProfileResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		public virtual InvokeResult OnInvoke_asnMgmtGetComputerProfile(
				AsnAdminGetComputerProfileArgument argument,
				AsnAdminGetComputerProfileResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		public virtual InvokeResult OnInvoke_asnMgmtSetComputerProfile(
				AsnAdminSetComputerProfileArgument argument,
				AsnAdminSetComputerProfileResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// Each profile operation has its own pair of AsnAdmin types, so add, remove and find are
		/// overridden separately.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtAddGroupProfile(
				AsnAdminAddGroupProfileArgument argument,
				AsnAdminAddGroupProfileResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		public virtual InvokeResult OnInvoke_asnMgmtRemoveGroupProfile(
				AsnAdminRemoveGroupProfileArgument argument,
				AsnAdminRemoveGroupProfileResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		public virtual InvokeResult OnInvoke_asnMgmtFindGroupProfiles(
				AsnAdminFindGroupProfilesArgument argument,
				AsnAdminFindGroupProfilesResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// Setting a group profile uses AsnMgmt types, not the AsnAdmin types of the other group
		/// profile handlers.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetGroupProfile(
				AsnMgmtSetGroupProfileArgument argument,
				AsnMgmtSetGroupProfileResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// User profiles can be added, removed and read here, each through its own AsnAdmin types.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtAddUserProfile(
				AsnAdminAddUserProfileArgument argument,
				AsnAdminAddUserProfileResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		public virtual InvokeResult OnInvoke_asnMgmtRemoveUserProfile(
				AsnAdminRemoveUserProfileArgument argument,
				AsnAdminRemoveUserProfileResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		public virtual InvokeResult OnInvoke_asnMgmtGetUserProfile(
				AsnAdminGetUserProfileArgument argument,
				AsnAdminGetUserProfileResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// The argument and result types here carry neither an AsnMgmt nor an AsnAdmin prefix.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetUserManagerSettings(
				AsnGetUserManagerSettingsArgument argument,
				AsnGetUserManagerSettingsResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// The blank line after the return has no effect; this behaves like every other default
		/// handler.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetAvailableLines(
			AsnGetAvailableLinesArgument argument,
				AsnGetAvailableLinesResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;

		}
		/// <summary>
		/// Network interface ports are queried with a dedicated argument, unlike the empty-argument
		/// interface list handler.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetNetworkInterfacePorts(
			AsnGetNetworkInterfacePortsArgument argument,
			AsnGetNetworkInterfacePortsResult result,
			AsnRequestError error
			)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// The CER handlers start with asnCER instead of asnMgmt but follow the same
		/// three-parameter pattern and default reject.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnCERGetUserData4Admin(
			AsnCERGetUserData4AdminArgument argument,
				AsnCERGetUserData4AdminResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// Both argument and result are specific to this operation, so an override reads the
		/// request and fills a typed reply.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnCERGetClientLogDumpLevel4Admin(
			AsnCERGetClientLogDumpLevel4AdminArgument argument,
				AsnCERGetClientLogDumpLevel4AdminResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

	   /// <summary>
	   /// The indentation here differs from the other handlers, but the behaviour is the same
	   /// reject.
	   /// </summary>
	   public virtual InvokeResult OnInvoke_asnCERGetSettings4Admin(
			   AsnCERGetSettings4AdminArgument argument,
			   AsnCERGetSettings4AdminResult result,
			   AsnRequestError error
			   )
		{
		   InvokeResult invokeResult = InvokeResult.returnReject;
		   return invokeResult;
		}

		/// <summary>
		/// Saving a log file package replies with AsnMgmtEmpty, so the caller sees only the
		/// InvokeResult.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnCERSaveLogFilePackage4Admin(
				AsnCERSaveLogFilePackage4AdminArgument argument,
				AsnMgmtEmpty result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// Saving a crash dump also replies with AsnMgmtEmpty and receives its parameters in a
		/// dedicated argument.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnCERSaveCrashDump4Admin(
				AsnCERSaveCrashDump4AdminArgument argument,
				AsnMgmtEmpty result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// The setter's argument type is the getter's result type, so settings read with the get
		/// handler can be sent back unchanged.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetChatSettings(
				AsnMgmtChatSettings argument,
				AsnMgmtEmpty result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		public virtual InvokeResult OnInvoke_asnMgmtGetChatSettings(
				AsnMgmtEmpty argument,
				AsnMgmtChatSettings result,
				AsnRequestError error
				)
		{
			// The getter fills the same AsnMgmtChatSettings type that
			// OnInvoke_asnMgmtSetChatSettings takes as its argument.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// The same type is shared by the mesh settings getter and setter.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetMeshSettings(
				AsnMgmtMeshControllerSettings argument,
				AsnMgmtEmpty result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		public virtual InvokeResult OnInvoke_asnMgmtGetMeshSettings(
				AsnMgmtEmpty argument,
				AsnMgmtMeshControllerSettings result,
				AsnRequestError error
				)
		{
			// The result type is the same one the mesh settings setter takes, so the two can
			// round-trip.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// Mesh node configs are set and read as separate messages, and node statuses come from a
		/// handler of their own.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetMeshNodeConfigs(
				AsnMgmtSetMeshNodeConfigsArgument argument,
				AsnMgmtEmpty result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		public virtual InvokeResult OnInvoke_asnMgmtGetMeshNodeConfigs(
				AsnMgmtEmpty argument,
				AsnMgmtGetMeshNodeConfigsResult result,
				AsnRequestError error
				)
		{
			// Reading node configs needs no request data, since the argument is AsnMgmtEmpty.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// Node statuses are read with an empty argument into their own result type.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetMeshNodeStatuses(
				AsnMgmtEmpty argument,
				AsnMgmtGetMeshNodeStatusesResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// Subscribe and unsubscribe reject independently, so a subclass that overrides only the
		/// subscribe handler leaves clients unable to unsubscribe.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSubscribeConnectionInformationChanges(
				AsnMgmtSubscribeConnectionInformationChangesArgument argument,
				AsnMgmtSubscribeConnectionInformationChangesResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		public virtual InvokeResult OnInvoke_asnMgmtUnSubscribeConnectionInformationChanges(
				AsnMgmtUnSubscribeConnectionInformationChangesArgument argument,
				AsnMgmtUnSubscribeConnectionInformationChangesResult result,
				AsnRequestError error
				)
		{
			// The unsubscribe argument and result types are separate from the subscribe types, so
			// each handler maps its own messages.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		/// <summary>
		/// The argument identifies the request data for the disconnect, and the result type is
		/// specific.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtDisconnectClient(
				AsnMgmtDisconnectClientArgument argument,
				AsnMgmtDisconnectClientResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// Erasure rejects by default, so no data is removed unless a subclass implements this
		/// handler.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGDPRErase(
				AsnMgmtGDPREraseArgument argument,
				AsnMgmtGDPREraseResult result,
				AsnRequestError error
				)
		{
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}
		public virtual InvokeResult OnInvoke_asnMgmtGDPRFindContacts(
				AsnMgmtGDPRFindContactsArgument argument,
				AsnMgmtGDPRFindContactsResult result,
				AsnRequestError error
				)
		{
			// Finding contacts for erasure is a separate handler from the erase itself, so one can
			// be overridden without the other.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		/// <summary>
		/// Like every other handler here, this reports a reject until it is overridden.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtDatabaseUpdateInProgress(
				AsnMgmtDatabaseUpdateInProgressArgument argument,
				AsnMgmtDatabaseUpdateInProgressResult result,
				AsnRequestError error
				)
		{
			// The argument and result types are both specific to this operation, so an override
			// can report progress through the result.
			InvokeResult invokeResult = InvokeResult.returnReject;
			return invokeResult;
		}

		#endregion
	}
}
