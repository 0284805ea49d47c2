/*
 * Admin operations of a ROSE interface, sent as typed outgoing requests and received as
 * overridable incoming handlers. Each Invoke_ method hands its argument, result and error objects,
 * and its timeout, to the inherited AsnInvoke together with one OPID_ constant, and returns
 * AsnInvoke's Int64 result unchanged. Each OnInvoke_ method is virtual and returns
 * InvokeResult.returnReject without touching its parameters, so a concrete subclass of this
 * abstract class must override a handler for that operation to be answered with anything but a
 * reject. No state is shared between these methods.
 */
using IxmeRen;
using System;
using static IxmeRen.SnaccROSEBase;

namespace BradaZa
{
	/// <summary>
	/// Implementation for ROSE interface ENetROSEInterfaceROSE.
	/// </summary>
	public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
	{
		/// <summary>
		/// The caller creates the result and error objects and passes them in together with the
		/// argument; this method keeps no reference to them after AsnInvoke returns.
		/// </summary>
		public Int64 Invoke_asnAdminGetUserProfiles(
			AsnAdminGetUserProfilesArgument argument,
			AsnAdminGetUserProfilesResult result,
			AsnRequestError error,
			int iTimeout)
		{
			// The OPID constant is the only thing tying this argument/result pair to an operation,
			// so passing another method's constant here would send this argument under that
			// operation's id.
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminGetUserProfiles);
			return fCallResult;
		}
		/// <summary>
		/// Same pattern as Invoke_asnAdminGetUserProfiles: no checks are made here, so a null
		/// argument or a zero or negative timeout reaches AsnInvoke exactly as given.
		/// </summary>
		public Int64 Invoke_asnAdminSetUserProfile(
			AsnAdminSetUserProfileArgument argument,
			AsnAdminSetUserProfileResult result,
			AsnRequestError error,
			int iTimeout)
		{
			// The return value is not interpreted here; callers must read AsnInvoke's Int64 code
			// themselves to tell success from failure.
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminSetUserProfile);
			return fCallResult;
		}
		public Int64 Invoke_asnAdminRemoveUserProfile(
			AsnAdminRemoveUserProfileArgument argument,
			AsnAdminRemoveUserProfileResult result,
			AsnRequestError error,
			int iTimeout)
		{
			// Uses the remove-specific OPID; the remove and add calls differ only in their types
			// and this constant.
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminRemoveUserProfile);
			return fCallResult;
		}
		public Int64 Invoke_asnAdminAddUserProfile(
			AsnAdminAddUserProfileArgument argument,
			AsnAdminAddUserProfileResult result,
			AsnRequestError error,
			int iTimeout)
		{
			// Add, set and remove calls for one profile kind share the same error type
			// AsnRequestError, so only the result type and the OPID distinguish them.
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminAddUserProfile);
			return fCallResult;
		}
		public Int64 Invoke_asnAdminGetComputerProfile(
			AsnAdminGetComputerProfileArgument argument,
			AsnAdminGetComputerProfileResult result,
			AsnRequestError error,
			int iTimeout)
		{
			// Passes iTimeout through untouched, so any unit or range rules for the timeout are
			// those of AsnInvoke.
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminGetComputerProfile);
			return fCallResult;
		}
		public Int64 Invoke_asnAdminSetComputerProfile(
			AsnAdminSetComputerProfileArgument argument,
			AsnAdminSetComputerProfileResult result,
			AsnRequestError error,
			int iTimeout)
		{
			// Call order between get and set is not enforced here; each call is independent and
			// stateless in this class.
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminSetComputerProfile);
			return fCallResult;
		}
		public Int64 Invoke_asnAdminAddComputerProfile(
			AsnAdminAddComputerProfileArgument argument,
			AsnAdminAddComputerProfileResult result,
			AsnRequestError error,
			int iTimeout)
		{
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminAddComputerProfile);
			return fCallResult;
		}
		/// <summary>
		/// The find-user request has its own operation id and does not reuse any of the
		/// user-profile operation ids.
		/// </summary>
		public Int64 Invoke_asnAdminFindUser(
			AsnAdminFindUserArgument argument,
			AsnAdminFindUserResult result,
			AsnRequestError error,
			int iTimeout)
		{
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminFindUser);
			return fCallResult;
		}
		public Int64 Invoke_asnAdminFindGroupProfiles(
			AsnAdminFindGroupProfilesArgument argument,
			AsnAdminFindGroupProfilesResult result,
			AsnRequestError error,
			int iTimeout)
		{
			// Group profiles are looked up by a find operation, not a get; its result type differs
			// from AsnAdminGetUserProfilesResult.
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminFindGroupProfiles);
			return fCallResult;
		}
		public Int64 Invoke_asnAdminSetGroupProfile(
			AsnAdminSetGroupProfileArgument argument,
			AsnAdminSetGroupProfileResult result,
			AsnRequestError error,
			int iTimeout)
		{
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminSetGroupProfile);
			return fCallResult;
		}
		public Int64 Invoke_asnAdminAddGroupProfile(
			AsnAdminAddGroupProfileArgument argument,
			AsnAdminAddGroupProfileResult result,
			AsnRequestError error,
			int iTimeout)
		{
			// The add and set group calls use separate OPID constants even though both write a
			// group profile.
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminAddGroupProfile);
			return fCallResult;
		}
		public Int64 Invoke_asnAdminRemoveGroupProfile(
			AsnAdminRemoveGroupProfileArgument argument,
			AsnAdminRemoveGroupProfileResult result,
			AsnRequestError error,
			int iTimeout)
		{
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminRemoveGroupProfile);
			return fCallResult;
		}
		public Int64 Invoke_asnGetDatabaseManagerSettings(
			AsnGetDatabaseManagerSettingsArgument argument,
			AsnGetDatabaseManagerSettingsResult result,
			AsnRequestError error,
			int iTimeout)
		{
			// The settings queries from here on carry no Admin prefix in their names but follow
			// the same AsnInvoke forwarding.
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetDatabaseManagerSettings);
			return fCallResult;
		}
		public Int64 Invoke_asnGetNetworkInterfacePorts(
			AsnGetNetworkInterfacePortsArgument argument,
			AsnGetNetworkInterfacePortsResult result,
			AsnRequestError error,
			int iTimeout)
		{
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetNetworkInterfacePorts);
			return fCallResult;
		}
		public Int64 Invoke_asnGetAvailableLines(
			AsnGetAvailableLinesArgument argument,
			AsnGetAvailableLinesResult result,
			AsnRequestError error,
			int iTimeout)
		{
			// The available-lines query forwards to AsnInvoke exactly like the other queries.
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetAvailableLines);
			return fCallResult;
		}
		public Int64 Invoke_asnGetUserManagerSettings(
			AsnGetUserManagerSettingsArgument argument,
			AsnGetUserManagerSettingsResult result,
			AsnRequestError error,
			int iTimeout)
		{
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnGetUserManagerSettings);
			return fCallResult;
		}
		public Int64 Invoke_asnAdminGetPhoneJournalSettings(
			AsnAdminGetPhoneJournalSettingsArgument argument,
			AsnAdminGetPhoneJournalSettingsResult result,
			AsnRequestError error,
			int iTimeout)
		{
			// Phone journal settings are fetched with the same argument, result and error pattern
			// as the other queries.
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminGetPhoneJournalSettings);
			return fCallResult;
		}
		public Int64 Invoke_asnAdminSetAnonymousUserAccessToken(
			AsnAdminSetAnonymousUserAccessTokenArgument argument,
			AsnAdminSetAnonymousUserAccessTokenResult result,
			AsnRequestError error,
			int iTimeout)
		{
			// The anonymous-user token, contact data and removal calls each use their own OPID, so
			// each is a separate request.
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminSetAnonymousUserAccessToken);
			return fCallResult;
		}
		public Int64 Invoke_asnAdminSetAnonymousUserContactData(
			AsnAdminSetAnonymousUserContactDataArgument argument,
			AsnAdminSetAnonymousUserContactDataResult result,
			AsnRequestError error,
			int iTimeout)
		{
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminSetAnonymousUserContactData);
			return fCallResult;
		}
		public Int64 Invoke_asnAdminRemoveAnonymousUser(
			AsnAdminRemoveAnonymousUserArgument argument,
			AsnAdminRemoveAnonymousUserResult result,
			AsnRequestError error,
			int iTimeout)
		{
			// Last outgoing operation here; every Invoke_ method above forwards to AsnInvoke in
			// the same way.
			Int64 fCallResult = AsnInvoke(argument, result, error, iTimeout, OPID_asnAdminRemoveAnonymousUser);
			return fCallResult;
		}

		/// <summary>
		/// The login handler has no Invoke_ counterpart in this class, so this class can only
		/// answer a login, never send one.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnAdminLogin(
			AsnAdminLoginArgument argument, AsnAdminLoginResult result, AsnRequestError error)
		{
			// returnReject is the default for every OnInvoke_ handler here; an override must set
			// the result or error objects and return a different InvokeResult to accept the
			// request.
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		/// <summary>
		/// Handles a single-profile get, which differs from the plural GetUserProfiles handler
		/// below and has no matching Invoke_ method in this class.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnAdminGetUserProfile(
			AsnAdminGetUserProfileArgument argument, AsnAdminGetUserProfileResult result, AsnRequestError error)
		{
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnAdminGetUserProfiles(
			AsnAdminGetUserProfilesArgument argument, AsnAdminGetUserProfilesResult result, AsnRequestError error)
		{
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnAdminSetUserProfile(
			AsnAdminSetUserProfileArgument argument, AsnAdminSetUserProfileResult result, AsnRequestError error)
		{
			// The argument, result and error parameters are ignored by this default body, so an
			// unoverridden set request changes nothing.
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnAdminRemoveUserProfile(
			AsnAdminRemoveUserProfileArgument argument, AsnAdminRemoveUserProfileResult result, AsnRequestError error)
		{
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnAdminAddUserProfile(
			AsnAdminAddUserProfileArgument argument, AsnAdminAddUserProfileResult result, AsnRequestError error)
		{
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnAdminGetComputerProfile(
			AsnAdminGetComputerProfileArgument argument, AsnAdminGetComputerProfileResult result, AsnRequestError error)
		{
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnAdminSetComputerProfile(
			AsnAdminSetComputerProfileArgument argument, AsnAdminSetComputerProfileResult result, AsnRequestError error)
		{
			// An override that writes into result and still returns returnReject is still a
			// reject, because the return value decides the outcome.
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnAdminAddComputerProfile(
			AsnAdminAddComputerProfileArgument argument, AsnAdminAddComputerProfileResult result, AsnRequestError error)
		{
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnAdminFindUser(
			AsnAdminFindUserArgument argument, AsnAdminFindUserResult result, AsnRequestError error)
		{
			// Find-user requests are rejected unless a subclass overrides this handler.
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnAdminFindGroupProfiles(
			AsnAdminFindGroupProfilesArgument argument, AsnAdminFindGroupProfilesResult result, AsnRequestError error)
		{
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnAdminSetGroupProfile(
			AsnAdminSetGroupProfileArgument argument, AsnAdminSetGroupProfileResult result, AsnRequestError error)
		{
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnAdminAddGroupProfile(
			AsnAdminAddGroupProfileArgument argument, AsnAdminAddGroupProfileResult result, AsnRequestError error)
		{
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnAdminRemoveGroupProfile(
			AsnAdminRemoveGroupProfileArgument argument, AsnAdminRemoveGroupProfileResult result, AsnRequestError error)
		{
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnGetDatabaseManagerSettings(
			AsnGetDatabaseManagerSettingsArgument argument, AsnGetDatabaseManagerSettingsResult result, AsnRequestError error)
		{
			// Settings queries received from the peer are rejected by default, just like the admin
			// operations.
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnGetNetworkInterfacePorts(
			AsnGetNetworkInterfacePortsArgument argument, AsnGetNetworkInterfacePortsResult result, AsnRequestError error)
		{
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnGetAvailableLines(
			AsnGetAvailableLinesArgument argument, AsnGetAvailableLinesResult result, AsnRequestError error)
		{
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnGetUserManagerSettings(
			AsnGetUserManagerSettingsArgument argument, AsnGetUserManagerSettingsResult result, AsnRequestError error)
		{
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnAdminGetPhoneJournalSettings(
			AsnAdminGetPhoneJournalSettingsArgument argument, AsnAdminGetPhoneJournalSettingsResult result, AsnRequestError error)
		{
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnAdminSetAnonymousUserAccessToken(
			AsnAdminSetAnonymousUserAccessTokenArgument argument, AsnAdminSetAnonymousUserAccessTokenResult result, AsnRequestError error)
		{
			// Token, contact data and removal handlers for the anonymous user each need their own
			// override; overriding one leaves the others rejecting.
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnAdminSetAnonymousUserContactData(
			AsnAdminSetAnonymousUserContactDataArgument argument, AsnAdminSetAnonymousUserContactDataResult result, AsnRequestError error)
		{
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}

		public virtual InvokeResult OnInvoke_asnAdminRemoveAnonymousUser(
			AsnAdminRemoveAnonymousUserArgument argument, AsnAdminRemoveAnonymousUserResult result, AsnRequestError error)
		{
			// The last handler keeps the same default: reject and leave all three parameters
			// untouched.
			InvokeResult localVarResult = InvokeResult.returnReject;
			return localVarResult;
		}
	}
}
