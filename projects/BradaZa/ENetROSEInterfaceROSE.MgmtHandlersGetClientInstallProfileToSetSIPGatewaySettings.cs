/*
 * Holds the default handlers for the asnMgmt operations of this ROSE interface class. Each virtual
 * OnInvoke_asnMgmt method receives an argument object, a result object and an AsnRequestError, and
 * returns an InvokeResult. Every method here returns InvokeResult.returnReject without reading the
 * argument or touching result or error, so an operation is rejected unless a derived class
 * overrides its handler. The methods share no state and none calls another, so a subclass can
 * override any subset, one at a time and in any order. Operations without input take AsnMgmtEmpty
 * as their argument, and operations with nothing to return take it as their result.
 */
using IxmeRen;

namespace BradaZa
{
	public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
	{

		/// <summary>
		/// The handler returns only an InvokeResult, so an override that accepts has to carry its
		/// answer through the result object it is given, or through error when it fails. This
		/// default leaves both exactly as they were passed in.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetClientInstallProfile(AsnMgmtGetClientInstallProfileArgument argument, 
			AsnMgmtGetClientInstallProfileResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// Like most setters here, this one takes AsnMgmtEmpty as its result, so an accepting
		/// override has no reply payload to build. The default ignores the argument, so nothing
		/// from it is applied.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetClientInstallProfile(AsnMgmtSetClientInstallProfileArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// This query takes AsnMgmtEmpty as its argument because it needs no input. The default
		/// still rejects and leaves the result object unfilled.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetAvailableUpdates(AsnMgmtEmpty argument, 
			AsnMgmtGetAvailableUpdatesResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// The getter fills the same AsnMgmtUpdateServiceSettings type that
		/// SetUpdateServiceSettings receives. Overrides of the pair can therefore pass one settings
		/// shape back and forth without conversion.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetUpdateServiceSettings(AsnMgmtEmpty argument, 
			AsnMgmtUpdateServiceSettings result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSetUpdateServiceSettings(AsnMgmtUpdateServiceSettings argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// The line to reset is identified only through the argument, which this default never
		/// reads. Until a subclass overrides it, every reset request is rejected.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtConResetLine(AsnMgmtConResetLineArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetLineSources(AsnMgmtEmpty argument, 
			AsnMgmtGetLineSourcesResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetLineSourceDeviceIDs(AsnMgmtGetLineSourceDeviceIDsArgument argument, 
			AsnMgmtGetLineSourceDeviceIDsResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// Although named as queries, GetLinesForSource and the following GetLineStates take
		/// AsnMgmtEmpty as their result, the same result type the setters use.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetLinesForSource(AsnMgmtGetLinesForSourceArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetLineStates(AsnMgmtGetLineStatesArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetLineGroups(AsnMgmtGetLineGroupsArgument argument, 
			AsnMgmtGetLineGroupsResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// Unsubscribe takes no argument, while Subscribe takes AsnMgmtSubscribeLineEventsArgument.
		/// Neither default keeps state, so a subclass that overrides only one of the two leaves the
		/// other rejected.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtUnsubscribeLineEvents(AsnMgmtEmpty argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSubscribeLineEvents(AsnMgmtSubscribeLineEventsArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetLineConfig(AsnMgmtGetLineConfigArgument argument, 
			AsnMgmtGetLineConfigResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSetLineConfig(AsnMgmtSetLineConfigArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtDeleteLine(AsnMgmtDeleteLineArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// The callback handler has its own argument and result classes. As with every default in
		/// this class, it rejects without reading the argument or filling the result.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtETapiUIDllCallback(AsnMgmtETapiUIDllCallbackArgument argument, 
			AsnMgmtETapiUIDllCallbackResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetLineGroupConfig(AsnMgmtGetLineGroupConfigArgument argument, 
			AsnMgmtGetLineGroupConfigResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSetLineGroupConfig(AsnMgmtSetLineGroupConfigArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// The answer travels in AsnMgmtRequestPBXLineExistsResult, not in the InvokeResult. The
		/// InvokeResult only says whether the request was accepted, so an override reports its
		/// answer by filling the result object and then returning success.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtRequestPBXLineExists(AsnMgmtRequestPBXLineExistsArgument argument, 
			AsnMgmtRequestPBXLineExistsResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetUMInterfaceSettings(AsnMgmtGetUMInterfaceSettingsArgument argument, 
			AsnMgmtGetUMInterfaceSettingsResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSetUMInterfaceSettings(AsnMgmtSetUMInterfaceSettingsArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetUMSettings(AsnMgmtEmpty argument, 
			AsnMgmtGetUMSettingsResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSetUMSettings(AsnMgmtSetUMSettingsArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// AddLicense and RemoveLicense both take AsnMgmtEmpty as their result. An accepting
		/// override can therefore signal success only through its InvokeResult.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtAddLicense(AsnMgmtAddLicenseArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtRemoveLicense(AsnMgmtRemoveLicenseArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// This is one of only two Set handlers in the class with a dedicated result class rather
		/// than AsnMgmtEmpty; the other is SetLocationInformationMgmt. An override here has a reply
		/// object to fill even though the call is a setter.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetLicenseGenuineStatus(AsnMgmtSetLicenseGenuineStatusArgument argument, 
			AsnMgmtSetLicenseGenuineStatusResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetLicense(AsnMgmtGetLicenseArgument argument, 
			AsnMgmtGetLicenseResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetHasCurrentVersionLicenses(AsnMgmtEmpty argument, 
			AsnMgmtGetHasCurrentVersionLicensesResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetNumLicenses(AsnMgmtEmpty argument, 
			AsnMgmtGetNumLicensesResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetRemainingTrialDays(AsnMgmtEmpty argument, 
			AsnMgmtGetRemainingTrialDaysResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetHWID(AsnMgmtEmpty argument, 
			AsnMgmtGetHWIDResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetUCWebServicesStatus(AsnMgmtEmpty argument, 
			AsnMgmtEUCWebServicesStatus result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// The handler takes an AsnMgmtEUCWebServiceConfig and answers with an AsnMgmtEUCWSStatus.
		/// No other handler in this class takes that configuration type, so it appears here only as
		/// this argument.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtVerifyUCWebServicesConfig(AsnMgmtEUCWebServiceConfig argument, 
			AsnMgmtEUCWSStatus result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetLocalWebServiceConfig4Admin(AsnMgmtEmpty argument, 
			AsnMgmtGetLocalWebServiceConfig4AdminResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// GetWebServiceConfig4Admin fills, and SetWebServiceConfig4Admin receives, the same
		/// AsnMgmtEUCWebServiceConfig4Admin type. The local variant above uses its own result class
		/// instead.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetWebServiceConfig4Admin(AsnMgmtEmpty argument, 
			AsnMgmtEUCWebServiceConfig4Admin result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSetWebServiceConfig4Admin(AsnMgmtEUCWebServiceConfig4Admin argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// The UC connect, mail and TAPI problem getters and setters each share one settings type
		/// between Get result and Set argument. An override of each pair therefore reads and writes
		/// the same shape.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetUCConnectSettings(AsnMgmtEmpty argument, 
			AsnMgmtUCConnectSettings result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSetUCConnectSettings(AsnMgmtUCConnectSettings argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// Both mail-sending handlers return AsnMgmtEmpty. An override reports success or failure
		/// only through the InvokeResult and the error object.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSendMail(AsnMgmtSendMailArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSendInviteMail(AsnMgmtSendInviteMailArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetMailSettings(AsnMgmtEmpty argument, 
			AsnMgmtEMailConnectorSettings result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSetMailSettings(AsnMgmtEMailConnectorSettings argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetTapiProblemSettings(AsnMgmtEmpty argument, 
			AsnMgmtTapiProblemSettings result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSetTapiProblemSettings(AsnMgmtTapiProblemSettings argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// Unlike the settings pairs above, the database manager getter and setter use separate
		/// result and argument classes. Code that copies between them must map the fields itself.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetDatabaseManagerSettings(AsnMgmtEmpty argument, 
			AsnMgmtGetDatabaseManagerSettingsResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSetDatabaseManagerSettings(AsnMgmtSetDatabaseManagerSettingsArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetAvailableDatabases(AsnMgmtGetAvailableDatabasesArgument argument, 
			AsnMgmtGetAvailableDatabasesResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// The listening-interface getter, setter and status query each use a separate class. The
		/// status query takes no argument, so it can only report on whatever the override itself
		/// holds.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetListeningInterfaces(AsnMgmtEmpty argument, 
			AsnMgmtGetListeningInterfacesResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSetListeningInterfaces(AsnMgmtSetListeningInterfacesArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetListeningInterfaceStatuses(AsnMgmtEmpty argument, 
			AsnMgmtGetListeningInterfaceStatusesResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// Both the argument and the result are AsnMgmtEmpty, so the request carries no selection
		/// of which log files to delete. Any scope has to come from the override itself.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtDeleteLogfiles(AsnMgmtEmpty argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// Acquire and release are both Empty-to-Empty handlers. In this base class neither changes
		/// any state, so a rejected acquire leaves nothing to release.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtAquireLoggerLock(AsnMgmtEmpty argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtReleaseLoggerLock(AsnMgmtEmpty argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetLogFileSettings(AsnMgmtEmpty argument, 
			AsnMgmtGetLogFileSettingsResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// The setter reads from AsnMgmtGetLogFileSettingsArgument, while the getter above fills
		/// AsnMgmtGetLogFileSettingsResult. An override moving settings between the two handles two
		/// distinct types.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetLogFileSettings(AsnMgmtGetLogFileSettingsArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetLocationInformationMgmt(AsnMgmtGetLocationInformationMgmtArgument argument, 
			AsnMgmtGetLocationInformationMgmtResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// The second Set handler with its own result class. An accepting override has
		/// AsnMgmtSetLocationInformationMgmtResult to fill in addition to returning success.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetLocationInformationMgmt(AsnMgmtSetLocationInformationMgmtArgument argument, 
			AsnMgmtSetLocationInformationMgmtResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtDeleteLocation(AsnMgmtDeleteLocationArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// Location IDs use AsnGetLocationIDsArgument and AsnGetLocationIDsResult, whose names lack
		/// the Mgmt prefix the other handlers' types carry.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetLocationIDs(AsnGetLocationIDsArgument argument, 
			AsnGetLocationIDsResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetCSTAServerSettings(AsnMgmtEmpty argument, 
			AsnMgmtGetCSTAServerSettingsResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSetCSTAServerSettings(AsnMgmtSetCSTAServerSettingsArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetSTUNandTURNSettings(AsnMgmtEmpty argument, 
			AsnMgmtGetSTUNandTURNSettingsResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSetSTUNandTURNSettings(AsnMgmtSetSTUNandTURNSettingsArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// Unlike the STUN/TURN settings getter above, this consumer-config query takes a dedicated
		/// argument class. An override can therefore select what it returns based on the request.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetSTUNandTURNConsumerConfig(AsnMgmtGetSTUNandTURNConsumerConfigArgument argument, 
			AsnMgmtGetSTUNandTURNConsumerConfigResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetDBManSettings(AsnMgmtEmpty argument, 
			AsnMgmtGetDBManSettingsResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// The setter takes AsnMgmtGetDBManSettingsArgument, while the getter fills
		/// AsnMgmtGetDBManSettingsResult. These are two separate classes to map between.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtSetDBManSettings(AsnMgmtGetDBManSettingsArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetXmppSettings(AsnMgmtEmpty argument, 
			AsnMgmtGetXmppSettingsResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSetXmppSettings(AsnMgmtSetXmppSettingsArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetSIPFEDSettings(AsnMgmtEmpty argument, 
			AsnMgmtGetSIPFEDSettingsResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSetSIPFEDSettings(AsnMgmtSetSIPFEDSettingsArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetSIPFEDPubIPAdr(AsnMgmtEmpty argument, 
			AsnMgmtGetSIPFEDPubIPAdrResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// Starting diagnostics returns only AsnMgmtEmpty. Under this default nothing is started,
		/// and the caller sees only the reject.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtStartSipFedXmppDiagnostics(AsnMgmtStartSipFedXmppDiagnosticsArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// The service-state and network-state queries both take no argument and fill their own
		/// result classes. Like everything here, they reject until overridden.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetSIPFEDSrvState(AsnMgmtEmpty argument, 
			AsnMgmtGetSIPFEDSrvStateResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtGetSIPFEDNetState(AsnMgmtEmpty argument, 
			AsnMgmtGetSIPFEDNetStateResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		/// <summary>
		/// The gateway getter fills AsnMgmtGetSIPGatewaySettingsResult, and the setter below reads
		/// AsnMgmtSetSIPGatewaySettingsArgument. Each pair needs its own override for a gateway
		/// change to be both applied and readable.
		/// </summary>
		public virtual InvokeResult OnInvoke_asnMgmtGetSIPGatewaySettings(AsnMgmtEmpty argument, 
			AsnMgmtGetSIPGatewaySettingsResult result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }
		
		public virtual InvokeResult OnInvoke_asnMgmtSetSIPGatewaySettings(AsnMgmtSetSIPGatewaySettingsArgument argument, 
			AsnMgmtEmpty result, 
			AsnRequestError error) 
		{ return InvokeResult.returnReject; }

	}

}
