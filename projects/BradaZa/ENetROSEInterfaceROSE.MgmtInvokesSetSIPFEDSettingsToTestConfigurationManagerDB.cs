/*
 * Typed wrappers that send management and admin operations through AsnInvoke. Each public Invoke_
 * method takes a request argument, a result object, an AsnRequestError and a timeout, and hands
 * all four unchanged to AsnInvoke together with its own OPID_ constant. It then returns the long
 * that AsnInvoke yields. The methods keep no state and do no checks, conversions or retries, so
 * null objects and odd timeouts reach AsnInvoke as given. Operations differ only by that constant
 * and by the argument and result types, and where several methods share the types, only the
 * constant separates them.
 */
using IxmeRen;



namespace BradaZa
{
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {



        /// <summary>
        /// The settings travel in the typed argument, while the result parameter is AsnMgmtEmpty,
        /// the type this class uses wherever an operation has no typed input or output of its own.
        /// </summary>
        public long Invoke_asnMgmtSetSIPFEDSettings (AsnMgmtSetSIPFEDSettingsArgument argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            // iTimeout is forwarded without any range check, so zero, negative or very large
            // values mean whatever AsnInvoke makes of them; the same holds for every wrapper
            // below.
            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtSetSIPFEDSettings);

            // The id is returned as-is with no interpretation, so whatever value AsnInvoke uses to
            // signal success or failure reaches the caller unchanged.
            return id;
        }



        /// <summary>
        /// Input-free read: AsnMgmtEmpty is the argument, and the caller supplies the
        /// AsnMgmtGetSIPFEDPubIPAdrResult instance that is passed on to AsnInvoke.
        /// </summary>
        public long Invoke_asnMgmtGetSIPFEDPubIPAdr (AsnMgmtEmpty argument,
            AsnMgmtGetSIPFEDPubIPAdrResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetSIPFEDPubIPAdr);

            return id;
        }



        /// <summary>
        /// Typed argument but AsnMgmtEmpty result; Invoke_asnMgmtGetSIPFEDXmppDiagnostic further
        /// down is a separate operation with its own OPID, and neither method calls the other.
        /// </summary>
        public long Invoke_asnMgmtStartSipFedXmppDiagnostics (AsnMgmtStartSipFedXmppDiagnosticsArgument argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtStartSipFedXmppDiagnostics);

            return id;
        }



        /// <summary>
        /// Same shape as the public address read: empty argument, dedicated result type, with
        /// OPID_asnMgmtGetSIPFEDSrvState as the only operation marker.
        /// </summary>
        public long Invoke_asnMgmtGetSIPFEDSrvState (AsnMgmtEmpty argument,
            AsnMgmtGetSIPFEDSrvStateResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetSIPFEDSrvState);

            return id;
        }



        /// <summary>
        /// Its result type AsnMgmtGetSIPFEDNetStateResult is also the result type of
        /// Invoke_asnMgmtGetSIPGatewayNetState, so the two calls are told apart only by the OPID
        /// each passes.
        /// </summary>
        public long Invoke_asnMgmtGetSIPFEDNetState (AsnMgmtEmpty argument,
            AsnMgmtGetSIPFEDNetStateResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetSIPFEDNetState);

            return id;
        }



        /// <summary>
        /// Read with no input into AsnMgmtGetSIPGatewaySettingsResult; the two gateway setters that
        /// follow differ from each other in argument type, result type and OPID.
        /// </summary>
        public long Invoke_asnMgmtGetSIPGatewaySettings (AsnMgmtEmpty argument,
            AsnMgmtGetSIPGatewaySettingsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetSIPGatewaySettings);

            return id;
        }



        /// <summary>
        /// First of two gateway setters, with nothing typed on the result side; the V2 variant
        /// below has typed argument and result, and nothing here chooses between them for the
        /// caller.
        /// </summary>
        public long Invoke_asnMgmtSetSIPGatewaySettings (AsnMgmtSetSIPGatewaySettingsArgument argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtSetSIPGatewaySettings);

            return id;
        }



        /// <summary>
        /// Sends OPID_asnMgmtGetSIPGatewayNetState but is typed with
        /// AsnMgmtGetSIPFEDNetStateResult, so gateway net state is read through the same result
        /// class as the SIPFED net state call.
        /// </summary>
        public long Invoke_asnMgmtGetSIPGatewayNetState (AsnMgmtEmpty argument,
            AsnMgmtGetSIPFEDNetStateResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetSIPGatewayNetState);

            return id;
        }



        /// <summary>
        /// Unlike the first gateway setter, both sides are typed:
        /// AsnMgmtSetSIPGatewaySettingsV2Argument goes in and an
        /// AsnMgmtSetSIPGatewaySettingsV2Result object is passed for the response.
        /// </summary>
        public long Invoke_asnMgmtSetSIPGatewaySettingsV2 (AsnMgmtSetSIPGatewaySettingsV2Argument argument,
            AsnMgmtSetSIPGatewaySettingsV2Result result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtSetSIPGatewaySettingsV2);

            return id;
        }



        /// <summary>
        /// Its argument type AsnMgmtSetCallRecorderSettingsArgument is not the getter's result
        /// type, unlike the chat and mesh pairs further down that use one type for both directions.
        /// </summary>
        public long Invoke_asnMgmtSetCallRecorderSettings (AsnMgmtSetCallRecorderSettingsArgument argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtSetCallRecorderSettings);

            return id;
        }



        /// <summary>
        /// No input; the result object passed on is of type AsnMgmtGetCallRecorderSettingsResult.
        /// </summary>
        public long Invoke_asnMgmtGetCallRecorderSettings (AsnMgmtEmpty argument,
            AsnMgmtGetCallRecorderSettingsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetCallRecorderSettings);

            return id;
        }



        /// <summary>
        /// Login request with a typed argument and AsnMgmtLoginResult; this method keeps nothing
        /// from the call and only returns the id.
        /// </summary>
        public long Invoke_asnMgmtLogin (AsnMgmtLoginArgument argument,
            AsnMgmtLoginResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtLogin);

            return id;
        }



        /// <summary>
        /// Typed argument with AsnMgmtEmpty result; besides its argument type, only
        /// OPID_asnMgmtChangeLogin distinguishes it from the plain login call.
        /// </summary>
        public long Invoke_asnMgmtChangeLogin (AsnMgmtChangeLoginArgument argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtChangeLogin);

            return id;
        }



        /// <summary>
        /// Uses AsnLoginV2Argument and AsnLoginV2Result, types without the Mgmt prefix, while the
        /// constant passed is the management OPID_asnMgmtLoginV2.
        /// </summary>
        public long Invoke_asnMgmtLoginV2 (AsnLoginV2Argument argument,
            AsnLoginV2Result result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtLoginV2);

            return id;
        }



        /// <summary>
        /// Also uses unprefixed types, AsnNegotiateInterfaceVersionArgument and its result, under
        /// OPID_asnMgmtNegotiateInterfaceVersion.
        /// </summary>
        public long Invoke_asnMgmtNegotiateInterfaceVersion (AsnNegotiateInterfaceVersionArgument argument,
            AsnNegotiateInterfaceVersionResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtNegotiateInterfaceVersion);

            return id;
        }



        /// <summary>
        /// No input; the result object is of type AsnMgmtMonGetServerStatisticsResult.
        /// </summary>
        public long Invoke_asnMgmtMonGetServerStatistics (AsnMgmtEmpty argument,
            AsnMgmtMonGetServerStatisticsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtMonGetServerStatistics);

            return id;
        }



        /// <summary>
        /// Takes an AsnMgmtSaveSettingsArgument; Invoke_asnMgmtCommitSaveSettings below is a
        /// separate operation with empty argument and result, and this method does not call it.
        /// </summary>
        public long Invoke_asnMgmtSaveSettings (AsnMgmtSaveSettingsArgument argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtSaveSettings);

            return id;
        }



        /// <summary>
        /// Both sides are typed; the wrapper does not touch the connection itself and only forwards
        /// the request to AsnInvoke with OPID_asnMgmtStartTLS.
        /// </summary>
        public long Invoke_asnMgmtStartTLS (AsnMgmtStartTLSArgument argument,
            AsnMgmtStartTLSResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtStartTLS);

            return id;
        }



        /// <summary>
        /// Unlike the SIPFED reads above, this read takes a typed argument,
        /// AsnMgmtGetServerVersionArgument, rather than AsnMgmtEmpty.
        /// </summary>
        public long Invoke_asnMgmtGetServerVersion (AsnMgmtGetServerVersionArgument argument,
            AsnMgmtGetServerVersionResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetServerVersion);

            return id;
        }



        /// <summary>
        /// Same shape as the server-version call; only the argument and result types and
        /// OPID_asnMgmtGetCtiServerType differ.
        /// </summary>
        public long Invoke_asnMgmtGetCtiServerType (AsnMgmtGetCtiServerTypeArgument argument,
            AsnMgmtGetCtiServerTypeResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetCtiServerType);

            return id;
        }



        /// <summary>
        /// No input; the result object is of type AsnMgmtGetIPInterfaceListResult.
        /// </summary>
        public long Invoke_asnMgmtGetIPInterfaceList (AsnMgmtEmpty argument,
            AsnMgmtGetIPInterfaceListResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetIPInterfaceList);

            return id;
        }



        /// <summary>
        /// With AsnMgmtEmpty on both sides the request carries no data of its own;
        /// OPID_asnMgmtCleanupJournal is all that identifies it.
        /// </summary>
        public long Invoke_asnMgmtCleanupJournal (AsnMgmtEmpty argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtCleanupJournal);

            return id;
        }



        /// <summary>
        /// Also empty on both sides, and its signature is identical to the next method's, so
        /// calling the wrong name changes only which OPID is sent and the compiler cannot catch it.
        /// </summary>
        public long Invoke_asnMgmtRestartServer (AsnMgmtEmpty argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtRestartServer);

            return id;
        }



        /// <summary>
        /// Same signature as Invoke_asnMgmtRestartServer; only
        /// OPID_asnMgmtRestartServerAndInstallDatabaseUpdates differs.
        /// </summary>
        public long Invoke_asnMgmtRestartServerAndInstallDatabaseUpdates (AsnMgmtEmpty argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtRestartServerAndInstallDatabaseUpdates);

            return id;
        }



        /// <summary>
        /// Another call with AsnMgmtEmpty in both positions, so nothing but the timeout shapes the
        /// request besides the OPID.
        /// </summary>
        public long Invoke_asnMgmtFullSyncContactCache (AsnMgmtEmpty argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtFullSyncContactCache);

            return id;
        }



        /// <summary>
        /// No input, but unlike the empty-result actions above it is typed on the result side with
        /// AsnMgmtSendPushCheckResult.
        /// </summary>
        public long Invoke_asnMgmtSendPushCheck (AsnMgmtEmpty argument,
            AsnMgmtSendPushCheckResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtSendPushCheck);

            return id;
        }



        /// <summary>
        /// Typed argument, empty result; the cookie value travels only inside
        /// AsnMgmtSetUCCheckServerCookieArgument.
        /// </summary>
        public long Invoke_asnMgmtSetUCCheckServerCookie (AsnMgmtSetUCCheckServerCookieArgument argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtSetUCCheckServerCookie);

            return id;
        }



        /// <summary>
        /// Empty argument and result; this method does not reference Invoke_asnMgmtSaveSettings, so
        /// any ordering between save and commit is left to the caller.
        /// </summary>
        public long Invoke_asnMgmtCommitSaveSettings (AsnMgmtEmpty argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtCommitSaveSettings);

            return id;
        }



        /// <summary>
        /// Getter with no input whose result type differs from the argument type of the setter
        /// below.
        /// </summary>
        public long Invoke_asnMgmtGetNotificationSettings (AsnMgmtEmpty argument,
            AsnMgmtGetNotificationSettingsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetNotificationSettings);

            return id;
        }


        /// <summary>
        /// Setter taking AsnMgmtSetNotificationSettingsArgument, with nothing typed on the result
        /// side.
        /// </summary>
        public long Invoke_asnMgmtSetNotificationSettings (AsnMgmtSetNotificationSettingsArgument argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtSetNotificationSettings);

            return id;
        }



        /// <summary>
        /// Typed on both sides with AsnMgmtFetchMetaDNsArgument and AsnMgmtFetchMetaDNsResult; the
        /// Meta settings methods after it use unprefixed types.
        /// </summary>
        public long Invoke_asnMgmtFetchMetaDNs (AsnMgmtFetchMetaDNsArgument argument,
            AsnMgmtFetchMetaDNsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtFetchMetaDNs);

            return id;
        }


        /// <summary>
        /// Has the same argument and result types as Invoke_asnMgmtSetMetaPhoneBooksSettings, so
        /// OPID_asnMgmtSetMetaSettings is the only thing separating them and a call to the wrong
        /// one still compiles.
        /// </summary>
        public long Invoke_asnMgmtSetMetaSettings (AsnSetMetaSettingsArgument argument,
            AsnSetMetaSettingsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtSetMetaSettings);

            return id;
        }


        /// <summary>
        /// Twin of the method above: same AsnSetMetaSettingsArgument and AsnSetMetaSettingsResult,
        /// different OPID.
        /// </summary>
        public long Invoke_asnMgmtSetMetaPhoneBooksSettings (AsnSetMetaSettingsArgument argument,
            AsnSetMetaSettingsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtSetMetaPhoneBooksSettings);

            return id;
        }


        /// <summary>
        /// Shares AsnGetMetaSettingsArgument and AsnGetMetaSettingsResult with the phone-book
        /// getter below; again only the OPID differs.
        /// </summary>
        public long Invoke_asnMgmtGetMetaSettings (AsnGetMetaSettingsArgument argument,
            AsnGetMetaSettingsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetMetaSettings);

            return id;
        }


        /// <summary>
        /// Phone-book getter, identical in types to the Meta getter above and selected by
        /// OPID_asnMgmtGetMetaPhoneBooksSettings alone.
        /// </summary>
        public long Invoke_asnMgmtGetMetaPhoneBooksSettings (AsnGetMetaSettingsArgument argument,
            AsnGetMetaSettingsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetMetaPhoneBooksSettings);

            return id;
        }



        /// <summary>
        /// No input; the result object is of type AsnMgmtGetAvailableCertificatesResult.
        /// </summary>
        public long Invoke_asnMgmtGetAvailableCertificates (AsnMgmtEmpty argument,
            AsnMgmtGetAvailableCertificatesResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetAvailableCertificates);

            return id;
        }


        /// <summary>
        /// Read with no input; its result type is separate from the setter's argument type that
        /// follows.
        /// </summary>
        public long Invoke_asnMgmtGetSoftwareProfiles (AsnMgmtEmpty argument,
            AsnMgmtGetSoftwareProfilesResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetSoftwareProfiles);

            return id;
        }



        /// <summary>
        /// Setter with typed argument and AsnMgmtEmpty result.
        /// </summary>
        public long Invoke_asnMgmtSetSoftwareProfiles (AsnMgmtSetSoftwareProfilesArgument argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtSetSoftwareProfiles);

            return id;
        }



        /// <summary>
        /// Read with no input into AsnMgmtGetGlobalGroupingAttributesResult.
        /// </summary>
        public long Invoke_asnMgmtGetGlobalGroupingAttributes (AsnMgmtEmpty argument,
            AsnMgmtGetGlobalGroupingAttributesResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetGlobalGroupingAttributes);

            return id;
        }


        /// <summary>
        /// Setter counterpart; typed argument, empty result.
        /// </summary>
        public long Invoke_asnMgmtSetGlobalGroupingAttributes (
            AsnMgmtSetGlobalGroupingAttributesArgument argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtSetGlobalGroupingAttributes);

            return id;
        }


        /// <summary>
        /// Unlike the grouping-attributes getter above, this read needs a typed argument,
        /// AsnMgmtGetUserXmlClientContentArgument, as well as a typed result.
        /// </summary>
        public long Invoke_asnMgmtGetUserXmlClientContent (
            AsnMgmtGetUserXmlClientContentArgument argument,
            AsnMgmtGetUserXmlClientContentResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetUserXmlClientContent);

            return id;
        }



        /// <summary>
        /// Setter with typed argument and empty result; its argument type is distinct from the
        /// getter's result type.
        /// </summary>
        public long Invoke_asnMgmtSetUserXmlClientContent (
            AsnMgmtSetUserXmlClientContentArgument argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtSetUserXmlClientContent);

            return id;
        }



        /// <summary>
        /// No input; the result object is of type AsnMgmtGetUserDefinedCustomFieldsResult.
        /// </summary>
        public long Invoke_asnMgmtGetUserDefinedCustomFields (AsnMgmtEmpty argument,
            AsnMgmtGetUserDefinedCustomFieldsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetUserDefinedCustomFields);

            return id;
        }



        /// <summary>
        /// Setter for the same data with typed argument and AsnMgmtEmpty result.
        /// </summary>
        public long Invoke_asnMgmtSetUserDefinedCustomFields
            (AsnMgmtSetUserDefinedCustomFieldsArgument argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtSetUserDefinedCustomFields);

            return id;
        }



        /// <summary>
        /// Empty argument and typed result; it is a separate operation from the diagnostics start
        /// call near the top.
        /// </summary>
        public long Invoke_asnMgmtGetSIPFEDXmppDiagnostic (AsnMgmtEmpty argument,
            AsnMgmtGetSIPFEDXmppDiagnosticResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetSIPFEDXmppDiagnostic);

            return id;
        }



        /// <summary>
        /// Getter that needs a typed argument, AsnMgmtGetLineForwardingArgument, rather than an
        /// empty one.
        /// </summary>
        public long Invoke_asnMgmtGetLineForwarding (AsnMgmtGetLineForwardingArgument argument,
            AsnMgmtGetLineForwardingResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetLineForwarding);

            return id;
        }



        /// <summary>
        /// Setter with typed argument and AsnMgmtEmpty result.
        /// </summary>
        public long Invoke_asnMgmtSetLineForwarding (AsnMgmtSetLineForwardingArgument argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtSetLineForwarding);

            return id;
        }

        /// <summary>
        /// No input; the result object is of type AsnMgmtGetXMLAvailableLanguagesResult.
        /// </summary>
        public long Invoke_asnMgmtGetXMLAvailableLanguages (AsnMgmtEmpty argument,
            AsnMgmtGetXMLAvailableLanguagesResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke (argument, result, error,iTimeout, OPID_asnMgmtGetXMLAvailableLanguages);

            return id;
        }


        /// <summary>
        /// Typed on both sides; the wrapper only supplies OPID_asnMgmtUpgradeStart and leaves
        /// everything else to AsnInvoke.
        /// </summary>
        public long Invoke_asnMgmtUpgradeStart(AsnMgmtUpgradeStartArgument argument,
            AsnMgmtUpgradeStartResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtUpgradeStart);

            return id;
        }

        /// <summary>
        /// Getter that takes a typed argument and a typed result.
        /// </summary>
        public long Invoke_asnMgmtGetPushServiceDevices(AsnMgmtGetPushServiceDevicesArgument argument,
            AsnMgmtGetPushServiceDevicesResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetPushServiceDevices);

            return id;
        }

        /// <summary>
        /// Unlike the AsnMgmtEmpty-result setters above, this removal has its own result type,
        /// AsnMgmtDeletePushServiceDeviceResult.
        /// </summary>
        public long Invoke_asnMgmtDeletePushServiceDevice(AsnMgmtDeletePushServiceDeviceArgument argument,
            AsnMgmtDeletePushServiceDeviceResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtDeletePushServiceDevice);

            return id;
        }

        /// <summary>
        /// Setter typed on both sides, including a dedicated AsnMgmtSetPhoneJournalSettingsResult.
        /// </summary>
        public long Invoke_asnMgmtSetPhoneJournalSettings(AsnMgmtSetPhoneJournalSettingsArgument argument,
            AsnMgmtSetPhoneJournalSettingsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetPhoneJournalSettings);

            return id;
        }

        /// <summary>
        /// Getter that takes a typed argument as well as a typed result.
        /// </summary>
        public long Invoke_asnMgmtGetPhoneJournalSettings(AsnMgmtGetPhoneJournalSettingsArgument argument,
            AsnMgmtGetPhoneJournalSettingsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetPhoneJournalSettings);

            return id;
        }

        /// <summary>
        /// Uses AsnAdmin-prefixed argument and result types with a Mgmt OPID; the computer, group
        /// and user profile calls that follow share that pattern, except
        /// Invoke_asnMgmtSetGroupProfile, which uses AsnMgmt types.
        /// </summary>
        public long Invoke_asnMgmtAddComputerProfile(AsnAdminAddComputerProfileArgument argument,
            AsnAdminAddComputerProfileResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtAddComputerProfile);

            return id;
        }

        /// <summary>
        /// AsnAdmin types on both sides, OPID_asnMgmtGetComputerProfile.
        /// </summary>
        public long Invoke_asnMgmtGetComputerProfile(AsnAdminGetComputerProfileArgument argument,
            AsnAdminGetComputerProfileResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetComputerProfile);

            return id;
        }

        /// <summary>
        /// AsnAdmin types on both sides, OPID_asnMgmtSetComputerProfile.
        /// </summary>
        public long Invoke_asnMgmtSetComputerProfile(AsnAdminSetComputerProfileArgument argument,
            AsnAdminSetComputerProfileResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetComputerProfile);

            return id;
        }

        /// <summary>
        /// AsnAdmin types on both sides, OPID_asnMgmtAddGroupProfile.
        /// </summary>
        public long Invoke_asnMgmtAddGroupProfile(AsnAdminAddGroupProfileArgument argument,
            AsnAdminAddGroupProfileResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtAddGroupProfile);

            return id;
        }

        /// <summary>
        /// AsnAdmin types on both sides, OPID_asnMgmtRemoveGroupProfile.
        /// </summary>
        public long Invoke_asnMgmtRemoveGroupProfile(AsnAdminRemoveGroupProfileArgument argument,
            AsnAdminRemoveGroupProfileResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtRemoveGroupProfile);

            return id;
        }

        /// <summary>
        /// AsnAdmin types on both sides, OPID_asnMgmtFindGroupProfiles.
        /// </summary>
        public long Invoke_asnMgmtFindGroupProfiles(AsnAdminFindGroupProfilesArgument argument,
            AsnAdminFindGroupProfilesResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtFindGroupProfiles);

            return id;
        }

        /// <summary>
        /// The one profile call typed with AsnMgmtSetGroupProfileArgument and
        /// AsnMgmtSetGroupProfileResult instead of AsnAdmin types.
        /// </summary>
        public long Invoke_asnMgmtSetGroupProfile(AsnMgmtSetGroupProfileArgument argument,
            AsnMgmtSetGroupProfileResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetGroupProfile);

            return id;
        }

        /// <summary>
        /// AsnAdmin types on both sides, OPID_asnMgmtAddUserProfile.
        /// </summary>
        public long Invoke_asnMgmtAddUserProfile(AsnAdminAddUserProfileArgument argument,
            AsnAdminAddUserProfileResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtAddUserProfile);

            return id;
        }

        /// <summary>
        /// AsnAdmin types on both sides, OPID_asnMgmtRemoveUserProfile.
        /// </summary>
        public long Invoke_asnMgmtRemoveUserProfile(AsnAdminRemoveUserProfileArgument argument,
            AsnAdminRemoveUserProfileResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtRemoveUserProfile);

            return id;
        }

        /// <summary>
        /// AsnAdmin types on both sides, OPID_asnMgmtGetUserProfile.
        /// </summary>
        public long Invoke_asnMgmtGetUserProfile(AsnAdminGetUserProfileArgument argument,
            AsnAdminGetUserProfileResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetUserProfile);

            return id;
        }

        /// <summary>
        /// Uses unprefixed AsnGetUserManagerSettings types with OPID_asnMgmtGetUserManagerSettings.
        /// </summary>
        public long Invoke_asnMgmtGetUserManagerSettings(AsnGetUserManagerSettingsArgument argument,
            AsnGetUserManagerSettingsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetUserManagerSettings);

            return id;
        }

        /// <summary>
        /// Unprefixed AsnGetAvailableLines types, typed on both sides.
        /// </summary>
        public long Invoke_asnMgmtGetAvailableLines(AsnGetAvailableLinesArgument argument,
            AsnGetAvailableLinesResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetAvailableLines);

            return id;
        }

        /// <summary>
        /// Unprefixed AsnGetNetworkInterfacePorts types, typed on both sides.
        /// </summary>
        public long Invoke_asnMgmtGetNetworkInterfacePorts(AsnGetNetworkInterfacePortsArgument argument,
            AsnGetNetworkInterfacePortsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetNetworkInterfacePorts);

            return id;
        }

        /// <summary>
        /// The asnCER methods pass OPID_asnCER constants instead of OPID_asnMgmt ones, but go
        /// through the same AsnInvoke call with the same parameter order.
        /// </summary>
        public long Invoke_asnCERGetUserData4Admin(AsnCERGetUserData4AdminArgument argument,
            AsnCERGetUserData4AdminResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnCERGetUserData4Admin);

            return id;
        }

        /// <summary>
        /// CER-typed argument and result, OPID_asnCERGetClientLogDumpLevel4Admin.
        /// </summary>
        public long Invoke_asnCERGetClientLogDumpLevel4Admin(AsnCERGetClientLogDumpLevel4AdminArgument argument,
            AsnCERGetClientLogDumpLevel4AdminResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnCERGetClientLogDumpLevel4Admin);

            return id;
        }

        /// <summary>
        /// CER-typed argument and result, OPID_asnCERGetSettings4Admin.
        /// </summary>
        public long Invoke_asnCERGetSettings4Admin(AsnCERGetSettings4AdminArgument argument,
            AsnCERGetSettings4AdminResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnCERGetSettings4Admin);

            return id;
        }

        /// <summary>
        /// Pairs a CER-typed argument with the management AsnMgmtEmpty result type.
        /// </summary>
        public long Invoke_asnCERSaveLogFilePackage4Admin(AsnCERSaveLogFilePackage4AdminArgument argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnCERSaveLogFilePackage4Admin);

            return id;
        }

        /// <summary>
        /// Same mix as the log-package call: CER argument, AsnMgmtEmpty result.
        /// </summary>
        public long Invoke_asnCERSaveCrashDump4Admin(AsnCERSaveCrashDump4AdminArgument argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnCERSaveCrashDump4Admin);

            return id;
        }

        /// <summary>
        /// AsnMgmtChatSettings is the argument here and the result of
        /// Invoke_asnMgmtGetChatSettings, so an object of that one type can be passed to either
        /// call.
        /// </summary>
        public long Invoke_asnMgmtSetChatSettings(AsnMgmtChatSettings argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetChatSettings);

            return id;
        }

        /// <summary>
        /// Getter whose result type is the setter's argument type, with an AsnMgmtEmpty argument.
        /// </summary>
        public long Invoke_asnMgmtGetChatSettings(AsnMgmtEmpty argument,
            AsnMgmtChatSettings result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetChatSettings);

            return id;
        }


        /// <summary>
        /// Same single-type pattern as chat: AsnMgmtMeshControllerSettings is the argument here and
        /// the getter's result.
        /// </summary>
        public long Invoke_asnMgmtSetMeshSettings(AsnMgmtMeshControllerSettings argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetMeshSettings);

            return id;
        }

        /// <summary>
        /// Getter with empty argument whose result type is AsnMgmtMeshControllerSettings.
        /// </summary>
        public long Invoke_asnMgmtGetMeshSettings(AsnMgmtEmpty argument,
            AsnMgmtMeshControllerSettings result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetMeshSettings);

            return id;
        }


        /// <summary>
        /// Unlike the mesh settings pair, the node-config setter and getter use different types:
        /// AsnMgmtSetMeshNodeConfigsArgument here.
        /// </summary>
        public long Invoke_asnMgmtSetMeshNodeConfigs(AsnMgmtSetMeshNodeConfigsArgument argument,
            AsnMgmtEmpty result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetMeshNodeConfigs);

            return id;
        }

        /// <summary>
        /// Empty argument; the result type AsnMgmtGetMeshNodeConfigsResult differs from the
        /// setter's argument.
        /// </summary>
        public long Invoke_asnMgmtGetMeshNodeConfigs(AsnMgmtEmpty argument,
            AsnMgmtGetMeshNodeConfigsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetMeshNodeConfigs);

            return id;
        }

        /// <summary>
        /// Empty argument; the result object is of type AsnMgmtGetMeshNodeStatusesResult.
        /// </summary>
        public long Invoke_asnMgmtGetMeshNodeStatuses(AsnMgmtEmpty argument,
            AsnMgmtGetMeshNodeStatusesResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetMeshNodeStatuses);

            return id;
        }

        /// <summary>
        /// This method records no subscription itself, so pairing it with
        /// Invoke_asnMgmtUnSubscribeConnectionInformationChanges is left to the caller.
        /// </summary>
        public long Invoke_asnMgmtSubscribeConnectionInformationChanges(
            AsnMgmtSubscribeConnectionInformationChangesArgument argument,
            AsnMgmtSubscribeConnectionInformationChangesResult result,
            AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSubscribeConnectionInformationChanges);

            return id;
        }

        /// <summary>
        /// Counterpart with its own argument and result types and OPID.
        /// </summary>
        public long Invoke_asnMgmtUnSubscribeConnectionInformationChanges(
            AsnMgmtUnSubscribeConnectionInformationChangesArgument argument,
            AsnMgmtUnSubscribeConnectionInformationChangesResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtUnSubscribeConnectionInformationChanges);

            return id;
        }

        /// <summary>
        /// Typed on both sides; the wrapper itself closes nothing and only forwards the request.
        /// </summary>
        public long Invoke_asnMgmtDisconnectClient(AsnMgmtDisconnectClientArgument argument,
            AsnMgmtDisconnectClientResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtDisconnectClient);

            return id;
        }

        /// <summary>
        /// Typed on both sides; this method does not run the find call below first, so any lookup
        /// before erasing is up to the caller.
        /// </summary>
        public long Invoke_asnMgmtGDPRErase(AsnMgmtGDPREraseArgument argument,
            AsnMgmtGDPREraseResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGDPRErase);

            return id;
        }

        /// <summary>
        /// Separate operation from the erase call, with its own argument and result types.
        /// </summary>
        public long Invoke_asnMgmtGDPRFindContacts(AsnMgmtGDPRFindContactsArgument argument,
            AsnMgmtGDPRFindContactsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGDPRFindContacts);

            return id;
        }

        /// <summary>
        /// Typed argument and result, OPID_asnMgmtDatabaseUpdateInProgress.
        /// </summary>
        public long Invoke_asnMgmtDatabaseUpdateInProgress(AsnMgmtDatabaseUpdateInProgressArgument argument,
            AsnMgmtDatabaseUpdateInProgressResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtDatabaseUpdateInProgress);

            return id;
        }

        /// <summary>
        /// Getter that takes a typed argument and result.
        /// </summary>
        public long Invoke_asnMgmtGetBinaryTransferSettings(AsnMgmtGetBinaryTransferSettingsArgument argument,
            AsnMgmtGetBinaryTransferSettingsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetBinaryTransferSettings);

            return id;
        }

        /// <summary>
        /// Setter typed on both sides, including AsnMgmtSetBinaryTransferSettingsResult.
        /// </summary>
        public long Invoke_asnMgmtSetBinaryTransferSettings(AsnMgmtSetBinaryTransferSettingsArgument argument,
            AsnMgmtSetBinaryTransferSettingsResult result, AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetBinaryTransferSettings);

            return id;
        }

        /// <summary>
        /// Typed argument and result, OPID_asnMgmtGetConnectionOptionsDNS.
        /// </summary>
        public long Invoke_asnMgmtGetConnectionOptionsDNS(AsnMgmtGetConnectionOptionsDNSArgument argument,
            AsnMgmtGetConnectionOptionsDNSResult result, AsnRequestError error, int iTimeout)
        {
            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetConnectionOptionsDNS);

            return id;
        }

        #region Configuration manager

        /// <summary>
        /// The configuration-manager region follows the same forwarding pattern; the settings
        /// getter and setter here are typed on both sides.
        /// </summary>
        public long Invoke_asnMgmtGetConfigurationManagerSettings(
            AsnMgmtGetConfigurationManagerSettingsArgument argument,
            AsnMgmtGetConfigurationManagerSettingsResult result,
            AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtGetConfigurationManagerSettings);

            return id;
        }

        /// <summary>
        /// Setter with its own AsnMgmtSetConfigurationManagerSettingsResult rather than
        /// AsnMgmtEmpty.
        /// </summary>
        public long Invoke_asnMgmtSetConfigurationManagerSettings(
            AsnMgmtSetConfigurationManagerSettingsArgument argument,
            AsnMgmtSetConfigurationManagerSettingsResult result,
            AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtSetConfigurationManagerSettings);

            return id;
        }

        /// <summary>
        /// Single-setting read; Invoke_asnMgmtDirectPersistGetMultipleSettings below is a separate
        /// operation with its own types and does not loop over this one.
        /// </summary>
        public long Invoke_asnMgmtDirectPersistGetSetting(
            AsnMgmtDirectPersistGetSettingArgument argument,
            AsnMgmtDirectPersistGetSettingResult result,
            AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtDirectPersistGetSetting);

            return id;
        }

        /// <summary>
        /// Single-setting write with AsnMgmtEmpty result.
        /// </summary>
        public long Invoke_asnMgmtDirectPersistSetSetting(
            AsnMgmtDirectPersistSetSettingArgument argument,
            AsnMgmtEmpty result,
            AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtDirectPersistSetSetting);

            return id;
        }

        /// <summary>
        /// Delete with typed argument and AsnMgmtEmpty result.
        /// </summary>
        public long Invoke_asnMgmtDirectPersistDeleteSetting(
            AsnMgmtDirectPersistDeleteSettingArgument argument,
            AsnMgmtEmpty result,
            AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtDirectPersistDeleteSetting);

            return id;
        }

        /// <summary>
        /// Multi-setting read with its own argument and result types, sent as one request.
        /// </summary>
        public long Invoke_asnMgmtDirectPersistGetMultipleSettings(
            AsnMgmtDirectPersistGetMultipleSettingsArgument argument,
            AsnMgmtDirectPersistGetMultipleSettingsResult result,
            AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtDirectPersistGetMultipleSettings);

            return id;
        }

        /// <summary>
        /// Multi-setting write with AsnMgmtEmpty result; it makes one AsnInvoke call and does not
        /// go through the single-setting setter.
        /// </summary>
        public long Invoke_asnMgmtDirectPersistSetMultipleSettings(
            AsnMgmtDirectPersistSetMultipleSettingsArgument argument,
            AsnMgmtEmpty result,
            AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtDirectPersistSetMultipleSettings);

            return id;
        }

        /// <summary>
        /// Typed on both sides, with AsnMgmtTestConfigurationManagerDBArgument and
        /// AsnMgmtTestConfigurationManagerDBResult, under OPID_asnMgmtTestConfigurationManagerDB.
        /// </summary>
        public long Invoke_asnMgmtTestConfigurationManagerDB(
            AsnMgmtTestConfigurationManagerDBArgument argument,
            AsnMgmtTestConfigurationManagerDBResult result,
            AsnRequestError error, int iTimeout)
        {

            long id = AsnInvoke(argument, result, error, iTimeout, OPID_asnMgmtTestConfigurationManagerDB);

            return id;
        }

        #endregion
    }
}
