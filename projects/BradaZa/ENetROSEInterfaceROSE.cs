/*
 * Names the integer operation ids of the ROSE interfaces for an abstract partial class derived
 * from SnaccROSEBase; the code is only public const int fields in one region, with no state,
 * methods or call order. Each const is a compile-time value that C# copies into every assembly
 * that reads it, so a changed number reaches other assemblies only after they are rebuilt. Values
 * follow neither declaration order nor name groups strictly, and the compiler accepts two
 * constants with equal values, so a new id must be checked against the whole list.
 * ComVisible(false) hides the class from COM.
 */
using System.Linq;
using IxmeRen;

namespace BradaZa
{
    /// <summary>
    /// Class implementing all ROSE interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract partial class ENetROSEInterfaceROSE : SnaccROSEBase
    {
        #region Operation Ids
        /// <summary>
        /// OPID_asnKeepAlive is 100, the first value above the 0-99 range marked further down for
        /// system operation ids. Only OPID_systemLogin 1, OPID_systemCompleteCallTransfer 2 and
        /// OPID_systemAnnounceCallTransfer 3 sit in that range, and every other constant here is
        /// 100 or more, so a new non-system id should be taken at 100 or above to keep that split.
        /// </summary>
        public const int OPID_asnKeepAlive = 100;
        /// <summary>
        /// The four location ids are not in numeric order: 1115, 1119, 1127 and then 1120. A const
        /// takes exactly the value written after it, so the order of declarations never changes a
        /// number, and an id can be placed beside its name partners whatever its value, as
        /// OPID_asnGetLocationIDs 1120 is placed after OPID_asnSetLocationInformation2 1127.
        /// </summary>
        public const int OPID_asnGetLocationInformation = 1115;
        public const int OPID_asnGetLocationInformation2 = 1119;
        public const int OPID_asnSetLocationInformation2 = 1127;
        public const int OPID_asnGetLocationIDs = 1120;

        /// <summary>
        /// These seven ids cover 1117, 1118 and 1121 to 1125. Together with the block above and
        /// OPID_asnGetClientContent 1126, declared much further down, every value from 1117 to 1127
        /// is already taken, so judging free numbers from this block alone would miss 1126 and the
        /// location ids.
        /// </summary>
        public const int OPID_asnLocationInformationChanged = 1117;
        public const int OPID_asnGetLicensedFeatureCount = 1118;
        public const int OPID_asnGetAdministrativeMonitorContent = 1121;
        public const int OPID_asnReloadAdministrativeMonitorContent = 1122;
        public const int OPID_asnGetClientXMLContent = 1123;
        public const int OPID_asnSetClientXMLContent = 1124;
        public const int OPID_asnRetriggerFederationConnection = 1125;
        /// <summary>
        /// OPID_asnSetAppointmentForwards 2914 and OPID_asnGetAppointmentForwards 2915 lie far from
        /// the appointment ids 400 to 406 declared below. In value they fall inside the admin
        /// block, between OPID_asnAdminGetUserProfiles 2913 and OPID_asnAdminFindGroupProfiles
        /// 2916, so that block covers every number from 2904 to 2919 only when these two are
        /// counted.
        /// </summary>
        public const int OPID_asnSetAppointmentForwards = 2914;
        public const int OPID_asnGetAppointmentForwards = 2915;

        /// <summary>
        /// OPID_asnOperationComplete 1232 continues the numbers of OPID_asnCtiStartCallRecording
        /// 1230 and OPID_asnCtiStopCallRecording 1231, which are declared with the other Cti
        /// command ids far below; the 1200 values are shared between the contact, rights and Cti
        /// groups.
        /// </summary>
        public const int OPID_asnOperationComplete = 1232;

        /// <summary>
        /// The contact ids 1204 and 1201 leave 1202 and 1203 to OPID_asnCtiMakeCall and
        /// OPID_asnCtiDropCall in the Cti command block, so the sequence 1201 to 1204 is split
        /// across two groups and written out of order.
        /// </summary>
        public const int OPID_asnOpenContacts = 1204;
        public const int OPID_asnCloseContacts = 1201;

        /// <summary>
        /// The rights ids use 1270 to 1272 and 1275 to 1278, while 1273 and 1274 belong to
        /// OPID_asnCtiLineSetRemoteOffice and OPID_asnCtiLineSetNewPassword. Set is 1270 and Get
        /// 1271 for the per-user rights, but the group and global Get ids, 1277 and 1278, come
        /// after their changed events, 1275 and 1276.
        /// </summary>
        public const int OPID_asnSetSettingsDynamicRights = 1270;
        public const int OPID_asnGetSettingsDynamicRights = 1271;
        public const int OPID_asnSettingsDynamicRightsChanged = 1272;
        public const int OPID_asnSettingsDynamicGroupRightsChanged = 1275;
        public const int OPID_asnSettingsGlobalDynamicRightsChanged = 1276;
        public const int OPID_asnGetSettingsDynamicGroupRights = 1277;
        public const int OPID_asnGetSettingsGlobalDynamicRights = 1278;
        /// <summary>
        /// The five contact change ids run from 1212 to 1216 without a gap; 1211 just below is
        /// OPID_asnCtiHold and 1217 just above is OPID_asnCtiLineSetForwardState, both in the Cti
        /// command block.
        /// </summary>
        public const int OPID_asnPresenceStateChanged = 1212;
        public const int OPID_asnContactCallInformationChanged = 1213;
        public const int OPID_asnContactAbsentStateChanged = 1214;
        public const int OPID_asnContactAppointmentStateChanged = 1215;
        public const int OPID_asnContactCustomNoteChanged = 1216;

        /// <summary>
        /// OPCode for a system event invoked by the server to the client containing a new appointment status for the logged in user.
        /// </summary>
        public const int OPID_asnUpdateMyAppointment = 405;

        /// <summary>
        /// OPCode for a system event invoked by the server to the client containing a you call notification
        /// </summary>
        public const int OPID_asnUpdateMyCallInformation = 1301;

        /// <summary>
        /// OPCode for a system event invoked by the server to the client containing new phone forward state changes
        /// </summary>
        public const int OPID_asnUpdateMyPhoneForwardState = 1305;
        /// <summary>
        /// OPID_asnContactPhoneForwardStateChanged 1306 follows OPID_asnUpdateMyPhoneForwardState
        /// 1305. The values from 1301 to 1308 are spread over the documented ids around it and the
        /// challenge ids below, written in the order 1301, 1305, 1306, 1302, 1308, 1303, 1304,
        /// 1307.
        /// </summary>
        public const int OPID_asnContactPhoneForwardStateChanged = 1306;

        /// <summary>
        /// OPCode for a system event invoked by the server to the client containing user-related setting changes (Notice: the name of this OP is historical; it was once limited only to contact configuration).
        /// </summary>
        public const int OPID_asnUpdateMyContactConfiguration = 1302;

        /// <summary>
        /// OPCode for a system event invoked by the server to issue an update for the client that provides server-side section of the client configuration regardless of type.
        /// </summary>
        public const int OPID_asnUpdateServerBasedClientSettings = 1308;

        /// <summary>
        /// OPCode for a system event invoked by the server to the client containing a presence rights challenge from a user that wants to see the user's presence.
        /// </summary>
        public const int OPID_asnMyPresenceRightsChallenge = 1303;
        /// <summary>
        /// The request id 1304 and the reset id 1307 take values from the same 1301 to 1308 run as
        /// the documented events around them; 1305 and 1306, which lie between them, are the phone
        /// forward ids above.
        /// </summary>
        public const int OPID_asnRequestMyPresenceRightsChallenge = 1304;
        public const int OPID_asnResetMyPresenceRightsChallenges = 1307;
        /// <summary>
        /// The connected client list and client content ids take 1311 and 1312, and
        /// OPID_asnContactRemoveContact just below has 1310, so 1310 to 1312 are all in use,
        /// written as 1311, 1312, 1310.
        /// </summary>
        public const int OPID_asnMyUpdateConnectedClientList = 1311;
        public const int OPID_asnMyUpdateClientContent = 1312;

        public const int OPID_asnContactRemoveContact = 1310;

        /// <summary>
        /// OPCode for issuing an absent status
        /// </summary>
        public const int OPID_asnAbsentStateSetUser = 1502;
        /// <summary>
        /// The absent and idle ids use 1502 to 1504 and 1512 to 1513, written in the order 1502,
        /// 1512, 1503, 1513, 1504. They share the 1500 range with OPID_asnAVMakeCall 1500 and
        /// OPID_asnAVDropCall 1501 and with the custom note ids 1510 and 1511 just below, so 1500
        /// to 1504 and 1510 to 1513 are all taken.
        /// </summary>
        public const int OPID_asnAbsentStateReset = 1512;
        public const int OPID_asnAbsentStateGetUser = 1503;
        public const int OPID_asnSetClientIdleState = 1513;
        public const int OPID_asnUpdateMyAbsentState = 1504;

        /// <summary>
        /// OPCode for requesting an Custom Note for the associated user
        /// </summary>
        public const int OPID_asnCustomNoteSet = 1510;
        /// <summary>
        /// OPID_asnUpdateMyCustomNote 1511 is one above OPID_asnCustomNoteSet 1510 and one below
        /// OPID_asnAbsentStateReset 1512, which is declared above.
        /// </summary>
        public const int OPID_asnUpdateMyCustomNote = 1511;

        /// <summary>
        /// Get and Set for the same settings are not neighbours: the Get ids are 2100 and 2101, the
        /// Set ids 2026 and 2027. The Mgmt ids with similar names further down, 2636 to 2639, are
        /// separate numbers, so a name stem seen twice in the list does not mean a shared value.
        /// </summary>
        public const int OPID_asnGetMetaSettings = 2100;
        public const int OPID_asnGetMetaPhoneBooksSettings = 2101;
        public const int OPID_asnSetMetaSettings = 2026;
        public const int OPID_asnSetMetaPhoneBooksSettings = 2027;

        /// <summary>
        /// 2102, 2103 and 2105 interleave with journal and phone book ids declared elsewhere: 2104
        /// is OPID_asnGetOfflineJournal, 2106 OPID_asnGetJournalEntries and 2107
        /// OPID_asnGetPhoneBooks, which gives an unbroken run from 2100 to 2108 over several
        /// blocks.
        /// </summary>
        public const int OPID_asnRequestFeature = 2102;
        public const int OPID_asnSendClientSideMail = 2103;
        public const int OPID_asnFindDBContacts = 2105;

        /// <summary>
        /// 2022 to 2025 join OPID_asnSetMetaSettings 2026 and OPID_asnSetMetaPhoneBooksSettings
        /// 2027 into one run from 2022 to 2027, while the two database connector ids jump to 2201
        /// and 2202 and the phone book id drops back to 2107.
        /// </summary>
        public const int OPID_asnFindContacts = 2022;
        public const int OPID_asnGetContactByEntryID = 2023;
        public const int OPID_asnGetPreferredContactRef = 2024;
        public const int OPID_asnSetPreferredContactRef = 2025;
        public const int OPID_asnDatabaseConnectorLogin = 2201;
        public const int OPID_asnDatabaseConnectorLogoff = 2202;
        public const int OPID_asnGetPhoneBooks = 2107;

        /// <summary>
        /// 2191 to 2193 continue into 2194 to 2198 in a later block, from
        /// OPID_asnUserChangePassword to OPID_asnRemoteInvokeComplete, so these ids form one run
        /// from 2191 to 2198 across two places in the source.
        /// </summary>
        public const int OPID_asnSetUserPropertyBag = 2191;
        public const int OPID_asnGetServerBasedClientSettings = 2192;
        public const int OPID_asnSetServerBasedClientSettings = 2193;

        /// <summary>
        /// 450, 451 and 455 are close in value to the appointment ids 400 to 406 but are declared
        /// far from them in the source.
        /// </summary>
        public const int OPID_asnContactStatusRequest = 450;
        public const int OPID_asnContactSearchClose = 451;
        public const int OPID_asnContactStatusResultEvent = 455;

        /// <summary>
        /// 700 to 702 are near OPID_asnMobileRegisterDevice 600 in value only; 600 is declared with
        /// the journal ids much further down.
        /// </summary>
        public const int OPID_asnAppsRegisterPush = 700;
        public const int OPID_asnPublicUserSetContactData = 701;
        public const int OPID_asnGetGoogleIntegrationSettings = 702;

        /// <summary>
        /// OPID_asnSendSMS 1490 and OPID_asnSMSStatusNotify 1491 are separate from
        /// OPID_asnMgmtSendSMS 2511; since every id here is a plain int, using the wrong one of two
        /// near-identical names gives a different number with no compiler error. The rest of this
        /// block, 2194 to 2198, continues the 2191 to 2193 run above.
        /// </summary>
        public const int OPID_asnSendSMS = 1490;
        public const int OPID_asnSMSStatusNotify = 1491;
        public const int OPID_asnUserChangePassword = 2194;
        public const int OPID_asnGetUserdefinedCustomFields = 2195;
        public const int OPID_asnSendMail = 2196;
        public const int OPID_asnGetServerInterfaceVersion = 2197;
        public const int OPID_asnRemoteInvokeComplete = 2198;

        /// <summary>
        /// The admin ids are written in the order 2904, 2905, 2913, 2906, 2912, 2907 and onward.
        /// The admin user profile ids here are distinct from the Mgmt user profile ids 2650 to 2652
        /// further down, even where the names differ only in their prefix.
        /// </summary>
        public const int OPID_asnAdminLogin = 2904;
        public const int OPID_asnAdminGetUserProfile = 2905;
        public const int OPID_asnAdminGetUserProfiles = 2913;
        public const int OPID_asnAdminSetUserProfile = 2906;
        public const int OPID_asnAdminRemoveUserProfile = 2912;
        public const int OPID_asnAdminAddUserProfile = 2907;
        public const int OPID_asnAdminGetComputerProfile = 2908;
        public const int OPID_asnAdminSetComputerProfile = 2909;
        public const int OPID_asnAdminAddComputerProfile = 2910;
        public const int OPID_asnAdminFindUser = 2911;
        public const int OPID_asnAdminFindGroupProfiles = 2916;
        public const int OPID_asnAdminSetGroupProfile = 2917;
        public const int OPID_asnAdminAddGroupProfile = 2918;
        public const int OPID_asnAdminRemoveGroupProfile = 2919;

        /// <summary>
        /// The settings ids form a run from 2900 to 2903, written as 2903, 2900, 2901, 2902, and
        /// the phone journal and anonymous user ids continue at 2920 and 2922 to 2924, after the
        /// admin profile ids that end at 2919. The similarly named Mgmt ids, such as
        /// OPID_asnMgmtGetNetworkInterfacePorts 2655, are distinct values.
        /// </summary>
        public const int OPID_asnGetDatabaseManagerSettings = 2903;
        public const int OPID_asnGetNetworkInterfacePorts = 2900;
        public const int OPID_asnGetAvailableLines = 2901;
        public const int OPID_asnGetUserManagerSettings = 2902;
        public const int OPID_asnAdminGetPhoneJournalSettings = 2920;
        public const int OPID_asnAdminSetAnonymousUserAccessToken = 2922;
        public const int OPID_asnAdminSetAnonymousUserContactData = 2923;
        public const int OPID_asnAdminRemoveAnonymousUser = 2924;

        /// <summary>
        /// The agent ids fall into separate runs: 1902 to 1908, 1931 to 1935, 1950 and 1951, 1960
        /// to 1963, 1966 and 1967, and 1980. A new agent id taken from a gap should be checked
        /// against the whole list, since in other parts of this region one group's gaps hold
        /// another group's ids.
        /// </summary>
        public const int OPID_asnAgentMonitorStart = 1902;
        public const int OPID_asnAgentMonitorStop = 1903;
        public const int OPID_asnAgentLogin = 1904;
        public const int OPID_asnAgentLogoff = 1905;
        public const int OPID_asnAgentSetState = 1906;
        public const int OPID_asnAgentSupervisorMonitorStart = 1907;
        public const int OPID_asnAgentSupervisorMonitorStop = 1908;
        public const int OPID_asnAgentBroadcastGetItemsForGroups = 1931;
        public const int OPID_asnAgentBroadcastCreate = 1932;
        public const int OPID_asnAgentBroadcastConfirm = 1933;
        public const int OPID_asnAgentBroadcastEvent = 1934;
        public const int OPID_asnAgentBroadcastCheck = 1935;
        public const int OPID_asnAgentNotifyGroupsChanged = 1950;
        public const int OPID_asnAgentNotifyStateChanged = 1951;
        public const int OPID_asnAgentBlockedRTCGetUsers = 1960;
        public const int OPID_asnAgentNotifyBlockedRTCChanged = 1961;
        public const int OPID_asnAgentAnonymousBlockRTC = 1962;
        public const int OPID_asnAgentAnonymousUnblockRTC = 1963;
        public const int OPID_asnAgentAnonymousIsBlockedRTCForAgent = 1966;
        public const int OPID_asnAgentGetAgentGroupsForAnonymous = 1967;
        public const int OPID_asnAgentAnonymousGetAgents = 1980;

        /// <summary>
        /// OPCode for setting an appointment entries list
        /// </summary>
        public const int OPID_asnAppointmentSetEntryList = 400;

        /// <summary>
        /// OPCode for setting a seriesEntries list
        /// </summary>
        public const int OPID_asnAppointmentSetSeriesEntriesList = 406;

        /// <summary>
        /// OPCode for removing an appointment entry
        /// </summary>
        public const int OPID_asnAppointmentRemoveEntry = 401;

        /// <summary>
        /// OPCode for setting an appointment entry
        /// </summary>
        public const int OPID_asnAppointmentSetEntry = 402;

        /// <summary>
        /// OPCode for retrieving the all appointment entries for a user including entries not in the active state
        /// </summary>
        public const int OPID_asnAppointmentGetAllEntriesForUser = 403;

        /// <summary>
        /// OPCode for retrieving the actual appointment entries (no future recurring entries) for a user
        /// </summary>
        public const int OPID_asnAppointmentGetActualEntrysForUser = 404;

        /// <summary>
        /// The session ids are written as 1002, 1000, 1001, 1003, 1102 and 1004.
        /// OPID_asnSetClientAuthentication 1102 sits in value with OPID_asnStartTLS 1103, which is
        /// declared in the session block near the end.
        /// </summary>
        public const int OPID_asnNegotiateServerConnection = 1002;
        public const int OPID_asnLogon = 1000;
        public const int OPID_asnLogoff = 1001;
        public const int OPID_asnGetUserToken = 1003;
        public const int OPID_asnSetClientAuthentication = 1102;
        public const int OPID_asnGetLoggedInContact = 1004;


        /// <summary>
        /// The call and media ids use 1500 and 1501, then 1550 to 1571 with no gap. 1502 to 1504
        /// and 1510 to 1513 belong to the absent and custom note ids, so a new id near 1500 has to
        /// avoid those.
        /// </summary>
        public const int OPID_asnAVMakeCall = 1500;
        public const int OPID_asnAVDropCall = 1501;
        public const int OPID_asnAVNewCall = 1550;
        public const int OPID_asnAVCallStateChanged = 1551;
        public const int OPID_asnAVCallMessage = 1552;
        public const int OPID_asnAVConnect = 1553;
        public const int OPID_asnAVAlert = 1554;
        /// <summary>
        /// The STUN and TURN ids are written as 1555, 1557 and 1556: the request and get ids are
        /// not adjacent in value, and OPID_asnSTUNandTURNConfigChanged takes the number between
        /// them.
        /// </summary>
        public const int OPID_asnRequestSTUNandTURN = 1555;
        public const int OPID_asnGetSTUNandTURN = 1557;
        public const int OPID_asnSTUNandTURNConfigChanged = 1556;
        public const int OPID_asnAVGetIceServers = 1558;
        public const int OPID_asnAVMakeMedia = 1559;
        public const int OPID_asnAVNewMedia = 1560;
        public const int OPID_asnAVConnectMedia = 1561;
        public const int OPID_asnAVAlertMedia = 1562;
        public const int OPID_asnAVDropMedia = 1563;
        public const int OPID_asnAVCallHold = 1564;
        public const int OPID_asnAVCallHoldAck = 1565;
        public const int OPID_asnAVCallRetrieve = 1566;
        public const int OPID_asnAVCallRetrieveAck = 1567;
        public const int OPID_asnAVTransferGetID = 1568;
        public const int OPID_asnAVTransferGetIDResult = 1569;
        public const int OPID_asnAVTransferStart = 1570;
        public const int OPID_asnAVTransferStartResult = 1571;


        /// <summary>
        /// The binary transfer ids use 3400 for the settings, 3410 to 3412 for the upload steps and
        /// 3420 to 3425 for download, metadata, remove and forward.
        /// OPID_asnMgmtGetBinaryTransferSettings 2679 is a separate number from
        /// OPID_asnGetBinaryTransferSettings 3400.
        /// </summary>
        public const int OPID_asnGetBinaryTransferSettings = 3400;
        public const int OPID_asnInitBinaryTransferUpload = 3410;
        public const int OPID_asnSendBinaryChunk = 3411;
        public const int OPID_asnBinaryTransferUploadCompleted = 3412;
        public const int OPID_asnInitBinaryTransferDownload = 3420;
        public const int OPID_asnReceiveBinaryChunk = 3421;
        public const int OPID_asnBinaryTransferDownloadCompleted = 3422;
        public const int OPID_asnGetBinaryTransferMetaData = 3423;
        public const int OPID_asnBinaryTransferRemoveElement = 3424;
        public const int OPID_asnBinaryTransferForwardElement = 3425;

        /// <summary>
        /// The CER ids use 4100 to 4103, 4105, 4106 and 4108, written as 4100, 4105, 4101, 4102,
        /// 4108, 4103, 4106. The 4Admin variants of similar names are in the Mgmt range, 2657 to
        /// 2659 and 2727 to 2730.
        /// </summary>
        public const int OPID_asnCERLogClientEvent = 4100;
        public const int OPID_asnCERLogClientCrashes = 4105;
        public const int OPID_asnCERSetClientLogDumpLevel = 4101;
        public const int OPID_asnCERGetClientStats = 4102;
        public const int OPID_asnCERFileOperationStatus = 4108;
        public const int OPID_asnCERSaveLogFilePackage = 4103;
        public const int OPID_asnCERSaveCrashDump = 4106;

        /// <summary>
        /// The chat ids span 1410 to 1475 but are not in value order: 1427 to 1432 are written as
        /// 1427, 1428, 1430, 1429, 1431, 1432, and the avatar changed event 1445 comes after the
        /// avatar Set and Get ids 1460 and 1461. Checking a proposed chat id needs the whole block,
        /// not only its neighbours.
        /// </summary>
        public const int OPID_asnChatSubscribeEvents = 1410;
        public const int OPID_asnChatGetDatabaseID = 1411;
        public const int OPID_asnChatGetDiffUpdate = 1412;
        public const int OPID_asnChatGetConversationOverview = 1413;
        public const int OPID_asnChatTextMessage = 1420;
        public const int OPID_asnChatBinaryMessage = 1421;
        public const int OPID_asnChatForwardMessage = 1422;
        public const int OPID_asnChatUserlistModify = 1425;
        public const int OPID_asnChatFindEvents = 1433;
        public const int OPID_asnChatGetEventsRange = 1436;
        public const int OPID_asnChatGetBinaryMessageEvents = 1437;
        public const int OPID_asnChatSetMessagesStatus = 1427;
        public const int OPID_asnChatGetConversations = 1428;
        public const int OPID_asnChatGetConversationID = 1430;
        public const int OPID_asnChatForward = 1429;
        public const int OPID_asnChatIsGlobalDisabled = 1431;
        public const int OPID_asnChatWatchConversation = 1432;
        public const int OPID_asnChatSetUserlist = 1434;
        public const int OPID_asnChatEvent = 1440;
        public const int OPID_asnChatUserStatus = 1441;
        public const int OPID_asnChatDatabaseIDChanged = 1442;
        public const int OPID_asnChatDatabaseMaintenance = 1443;
        public const int OPID_asnChatMuteConversation = 1438;
        public const int OPID_asnChatUnmuteConversation = 1439;
        public const int OPID_asnChatMuteStatusChanged = 1444;
        public const int OPID_asnChatSetConversationAvatar = 1460;
        public const int OPID_asnChatGetConversationAvatar = 1461;
        public const int OPID_asnChatConversationAvatarChanged = 1445;
        public const int OPID_asnChatSetReaction = 1474;
        public const int OPID_asnChatClearReaction = 1475;

        /// <summary>
        /// The V2 capability ids are 3300 to 3302, while the earlier named ones are 2134, 2135 and
        /// 2139. OPID_asnGetClientContent 1126 completes the 1117 to 1127 run near the top.
        /// </summary>
        public const int OPID_asnSetClientCapabilitiesV2 = 3300;
        public const int OPID_asnGetClientCapabilitiesV2 = 3301;
        public const int OPID_asnClientCapabilitiesV2Changed = 3302;
        public const int OPID_asnSetClientCapabilities = 2134;
        public const int OPID_asnClientCapabilitiesChanged = 2135;
        public const int OPID_asnGetClientCapabilities = 2139;
        public const int OPID_asnGetClientContent = 1126;

        /// <summary>
        /// Client content ids use 4600, 4601 and 4606 to 4610, and the administrative monitor ids
        /// continue at 4620 to 4624. The administrative monitor ids 1121 and 1122 near the top are
        /// different values with similar names.
        /// </summary>
        public const int OPID_asnSubscribeClientContent = 4600;
        public const int OPID_asnUnsubscribeClientContent = 4601;
        public const int OPID_asnChangeClientContent = 4606;
        public const int OPID_asnClientContentChanged = 4607;

        public const int OPID_asnClientContentSubscribeToTags = 4608;
        public const int OPID_asnClientContentTaggedIDsChanged = 4609;
        public const int OPID_asnClientContentSaveTags = 4610;

        public const int OPID_asnGetAndSubscribeAdministrativeMonitorContent = 4620;
        public const int OPID_asnUnsubscribeAdministrativeMonitorContent = 4621;
        public const int OPID_asnAdministrativeMonitorContentGroupAdded = 4622;
        public const int OPID_asnAdministrativeMonitorContentGroupChanged = 4623;
        public const int OPID_asnAdministrativeMonitorContentGroupRemoved = 4624;

        /// <summary>
        /// Client persistence ids run from 4301 to 4307 in order.
        /// OPID_asnMgmtClientPersistenceCreate 2810 and OPID_asnMgmtClientPersistenceDelete 2811
        /// further down are separate numbers.
        /// </summary>
        public const int OPID_asnClientPersistenceCreate = 4301;
        public const int OPID_asnClientPersistenceRead = 4302;
        public const int OPID_asnClientPersistenceUpdate = 4303;
        public const int OPID_asnClientPersistenceDelete = 4304;
        public const int OPID_asnClientPersistenceSubscribe = 4305;
        public const int OPID_asnClientPersistenceEvent = 4306;
        public const int OPID_asnClientPersistenceGetDatabaseID = 4307;

        /// <summary>
        /// The ACU ids are 3000, 3001 and 3003 to 3007, in value order.
        /// </summary>
        public const int OPID_asnACUGetSoftInfoLocations = 3000;
        public const int OPID_asnACUGetfilelist = 3001;
        public const int OPID_asnACUGetFile = 3003;
        public const int OPID_asnACUOnFileChunk = 3004;
        public const int OPID_asnACUOnSetNewStatus = 3005;
        public const int OPID_asnACUGetOemInformation = 3006;
        public const int OPID_asnACUCheckUpdateNow = 3007;

        /// <summary>
        /// The configuration manager ids use 4800 to 4810, 4820 to 4824 and 4830, written out of
        /// value order: 4808 comes between 4802 and 4803, 4804 after 4809, and 4810 after 4824.
        /// </summary>
        public const int OPID_asnConfigurationManagerConnectToDatabase = 4800;
        public const int OPID_asnConfigurationManagerCreateConfigurationSetting = 4801;
        public const int OPID_asnConfigurationManagerUpdateConfigurationSetting = 4802;
        public const int OPID_asnConfigurationManagerUpdateOrCreateConfigurationSetting = 4808;
        public const int OPID_asnConfigurationManagerDeleteConfigurationSetting = 4803;
        public const int OPID_asnConfigurationManagerDeleteConfiguration = 4807;
        public const int OPID_asnConfigurationManagerCreateConfiguration = 4805;
        public const int OPID_asnConfigurationManagerUpdateConfiguration = 4806;
        public const int OPID_asnConfigurationManagerManipulateConfiguration = 4809;
        public const int OPID_asnConfigurationManagerGetFullSync = 4804;
        public const int OPID_asnConfigurationManagerUpdate = 4820;
        public const int OPID_asnConfigurationManagerDBConnectionChangedEvent = 4821;
        public const int OPID_asnConfigurationManagerSubscribeForeignConfig = 4822;
        public const int OPID_asnConfigurationManagerUnsubscribeForeignConfig = 4823;
        public const int OPID_asnConfigurationManagerForeignConfigUpdate = 4824;
        public const int OPID_asnConfigurationManagerIsAlife = 4810;
        public const int OPID_asnConfigurationManagerUpdateOrCreateConfigurationOpStatus = 4830;

        /// <summary>
        /// The Cti line ids take 1260 to 1265 plus 1273 and 1274; the last two sit inside the
        /// values of the rights ids, 1270 to 1278, declared near the top.
        /// </summary>
        public const int OPID_asnCtiEnumPhoneLines = 1260;
        public const int OPID_asnCtiSnapshotPhoneLine = 1261;
        public const int OPID_asnCtiLineMonitorStart = 1262;
        public const int OPID_asnCtiLineMonitorStop = 1263;
        public const int OPID_asnCtiLineSetDoNotDisturb = 1264;
        public const int OPID_asnCtiLineSetRemoteOffice = 1273;
        public const int OPID_asnCtiLineSetNewPassword = 1274;
        public const int OPID_asnCtiQueryPBXLine = 1265;

        /// <summary>
        /// The notify ids cover 1280 to 1295 without a gap, though written in the order 1280, 1281,
        /// 1292 to 1295, then 1282 to 1291.
        /// </summary>
        public const int OPID_asnCtiNotifyLineInfoChanged = 1280;
        public const int OPID_asnCtiNotifyLineDoNotDisturbChanged = 1281;
        public const int OPID_asnCtiNotifyLineRemoteOfficeChanged = 1292;
        public const int OPID_asnCtiNotifyLineInvalidPasswordChanged = 1293;
        public const int OPID_asnCtiNotifyMonitorStopped = 1294;
        public const int OPID_asnCtiNotifyLineSortOrderChanged = 1295;
        public const int OPID_asnCtiNotifyLineForwardingChanged = 1282;
        public const int OPID_asnCtiNotifyLineCallInformationChanged = 1283;
        public const int OPID_asnCtiNotifyLineAddRemove = 1284;
        public const int OPID_asnCtiNotifyMakeCallResult = 1285;
        public const int OPID_asnCtiNotifyConferenceCreated = 1286;
        public const int OPID_asnCtiNotifyConferenceDestroyed = 1287;
        public const int OPID_asnCtiNotifyConferencePartyAdded = 1288;
        public const int OPID_asnCtiNotifyConferencePartyRemoved = 1289;
        public const int OPID_asnCtiNotifyLineCallFeaturesChanged = 1290;
        public const int OPID_asnCtiNotifyLineProjectSettingsChanged = 1291;

        /// <summary>
        /// The Cti command ids are spread over 1202 to 1253 and interleave with other groups: 1201
        /// and 1204 are contact ids, 1212 to 1216 contact change ids, and 1232 is
        /// OPID_asnOperationComplete. OPID_asnCtiNotifyLineActiveAddressChanged 1253 sits with the
        /// commands, not with the 1280 to 1295 notify ids.
        /// </summary>
        public const int OPID_asnCtiMakeCall = 1202;
        public const int OPID_asnCtiLineSetForwardState = 1217;
        public const int OPID_asnCtiDropCall = 1203;
        public const int OPID_asnCtiLineDropCall = 1224;
        public const int OPID_asnCtiAnswerCall = 1207;
        public const int OPID_asnCtiRedirectCall = 1208;
        public const int OPID_asnCtiPickupCall = 1222;
        public const int OPID_asnCtiStartCallRecording = 1230;
        public const int OPID_asnCtiStopCallRecording = 1231;
        public const int OPID_asnCtiSetCallData = 1225;
        public const int OPID_asnCtiMergeCalls = 1209;
        public const int OPID_asnCtiSwapHold = 1210;
        public const int OPID_asnCtiHold = 1211;
        public const int OPID_asnCtiSetForward = 1218;
        public const int OPID_asnCtiRemoveForward = 1219;
        public const int OPID_asnCtiDialDigits = 1221;
        public const int OPID_asnCtiCompleteCall = 1223;
        public const int OPID_asnCtiConference = 1250;
        public const int OPID_asnCtiSetupConference = 1251;
        public const int OPID_asnCtiSetActiveLineAddress = 1252;
        public const int OPID_asnCtiNotifyLineActiveAddressChanged = 1253;

        /// <summary>
        /// OPID_asnMobileRegisterDevice 600 is unrelated in value to the journal ids after it,
        /// which use 2104, 2106, 2108, 2109, 2112 to 2119, 2128, 2129, 2140, 2170 and 2171; the
        /// task ids 2120 to 2127 and 2130 to 2133 fill values between them.
        /// </summary>
        public const int OPID_asnMobileRegisterDevice = 600;
        public const int OPID_asnGetOfflineJournal = 2104;
        public const int OPID_asnGetJournalEntries = 2106;
        public const int OPID_asnUpdateCallAndJournalContactAndNumber = 2108;
        public const int OPID_asnUpdateCallLocalContact = 2140;
        public const int OPID_asnUpdateJournalMemo = 2112;
        public const int OPID_asnUpdateJournalProject = 2113;
        public const int OPID_asnUpdateJournalReadFlag = 2114;
        public const int OPID_asnUpdateJournalSubject = 2115;
        public const int OPID_asnGetJournalEntriesCount = 2116;
        public const int OPID_asnJournalEntryGet = 2117;
        public const int OPID_asnJournalEntryChanged = 2109;
        public const int OPID_asnJournalEntryListChanged = 2170;
        public const int OPID_asnJournalSubscribeEvents = 2171;
        public const int OPID_asnJournalGetSettings = 2118;
        public const int OPID_asnUpdateJournal = 2119;
        public const int OPID_asnDeleteJournalEntries = 2128;
        public const int OPID_asnMarkAllJournalEntriesAsRead = 2129;

        /// <summary>
        /// The MCU ids use 1801 to 1804 and 1850 to 1855, with the server status id 1851 written
        /// first.
        /// </summary>
        public const int OPID_asnMCUServerStatus = 1851;
        public const int OPID_asnMCUCreatePipeline = 1801;
        public const int OPID_asnMCUCreateMediaElement = 1802;
        public const int OPID_asnMCUElementProcessAnswer = 1803;
        public const int OPID_asnMCUElementRenegotiate = 1804;
        public const int OPID_asnMCUiceCandidate = 1850;
        public const int OPID_asnMCURemovePipeline = 1852;
        public const int OPID_asnMCUError = 1853;
        public const int OPID_asnMCUElementGetStats = 1854;
        public const int OPID_asnMCUElementStatsEvent = 1855;

        /// <summary>
        /// Mesh ids are 3100 to 3102 and 3110; the Mgmt mesh ids 2662 to 2666, 2731 and 2732 are
        /// separate numbers.
        /// </summary>
        public const int OPID_asnMeshTwoWayAuthenticatePart1 = 3100;
        public const int OPID_asnMeshTwoWayAuthenticatePart2 = 3101;
        public const int OPID_asnMeshSendCallData = 3102;
        public const int OPID_asnMeshIsConnectionAlive = 3110;

        /// <summary>
        /// Names ending in Event among the Mgmt ids mostly have values in the 2700s, for example
        /// 2701 and 2746, while the other Mgmt ids are spread over 2501 to 2832 with no strict
        /// pattern: OPID_asnMgmtGetUserProfilesResult is 2726 and OPID_asnMgmtSetUserProfilesList
        /// is 2823.
        /// </summary>
        public const int OPID_asnMgmtSetUserProfile = 2656;
        public const int OPID_asnMgmtSetUserProfilesList = 2823;
        public const int OPID_asnMgmtGetUserProfiles = 2632;
        public const int OPID_asnMgmtGetUserProfilesResult = 2726;
        public const int OPID_asnMgmtGetUsers = 2501;
        public const int OPID_asnMgmtReloadUserConfig = 2570;
        public const int OPID_asnMgmtUpdateActiveUserProfiles = 2533;
        public const int OPID_asnMgmtGetUsersEvent = 2701;
        public const int OPID_asnMgmtGetUserListEvent = 2746;

        public const int OPID_asnMgmtGetUMMode = 2560;
        public const int OPID_asnMgmtAbsentStateSetUser = 2630;
        public const int OPID_asnMgmtAbsentStateGetUser = 2631;
        public const int OPID_asnMgmtSetUMMode = 2561;
        public const int OPID_asnMgmtTestUMInterface = 2571;
        public const int OPID_asnMgmtUserProfileGetLargeImage = 2609;
        public const int OPID_asnMgmtSubscribeUserGroupComputerModifiedEvents = 2672;
        public const int OPID_asnMgmtUnsubscribeUserGroupComputerModifiedEvents = 2671;

        /// <summary>
        /// Group ids use 2503, 2554 and 2584, with the event at 2702.
        /// </summary>
        public const int OPID_asnMgmtGetGroups = 2503;
        public const int OPID_asnMgmtRemoveGroup = 2554;
        public const int OPID_asnMgmtGetGroupsEvent = 2702;
        public const int OPID_asnMgmtGetGroupAgentPublicPresence = 2584;

        /// <summary>
        /// The computer ids are 2502 and 2504 to 2506, with the event at 2703; 2503 between them is
        /// OPID_asnMgmtGetGroups above.
        /// </summary>
        public const int OPID_asnMgmtGetComputers = 2502;
        public const int OPID_asnMgmtRefreshComputerStatus = 2504;
        public const int OPID_asnMgmtClearComputerStatus = 2505;
        public const int OPID_asnMgmtRemoveComputer = 2506;
        public const int OPID_asnMgmtComputerFoundEvent = 2703;

        public const int OPID_asnMgmtSetSMSManagerSettings = 2508;
        public const int OPID_asnMgmtGetSMSManagerSettings = 2509;
        public const int OPID_asnMgmtGetSMSProvider = 2510;
        public const int OPID_asnMgmtSendSMS = 2511;
        public const int OPID_asnMgmtGetGoogleClientID = 2512;
        public const int OPID_asnMgmtSetGoogleClientID = 2513;

        public const int OPID_asnMgmtGetClientInstallProfileComputerNames = 2515;
        public const int OPID_asnMgmtSendBroadcast = 2516;
        public const int OPID_asnMgmtGetClientInstallProfile = 2517;
        public const int OPID_asnMgmtSetClientInstallProfile = 2518;

        public const int OPID_asnMgmtGetAvailableUpdates = 2519;
        public const int OPID_asnMgmtGetUpdateServiceSettings = 2520;
        public const int OPID_asnMgmtSetUpdateServiceSettings = 2521;

        public const int OPID_asnMgmtSoftwarePacketsChanged = 2710;
        public const int OPID_asnMgmtSoftwareStatusComputerChanged = 2709;
        public const int OPID_asnMgmtUpdateSoftwareStatusComputerChanged = 2705;

        /// <summary>
        /// The line ids are not grouped in value: 2514, 2529 and 2530 sit among the 2500s, the
        /// events use values from 2704 to 2721 and 2747, 2748, and configuration ids reach up to
        /// 2625. Adding a line id means checking all Mgmt values, not only this block.
        /// </summary>
        public const int OPID_asnMgmtConResetLine = 2514;
        public const int OPID_asnMgmtGetLineStatesEvent = 2704;
        public const int OPID_asnMgmtGetLineSources = 2530;
        public const int OPID_asnMgmtLineStateChanged = 2708;
        public const int OPID_asnMgmtGetLineSourceDeviceIDs = 2562;
        public const int OPID_asnMgmtGetLinesForSource = 2563;
        public const int OPID_asnMgmtGetLineStates = 2529;
        public const int OPID_asnMgmtOnLineRemovedEvent = 2715;
        public const int OPID_asnMgmtOnLineAddedEvent = 2716;
        public const int OPID_asnMgmtOnLineConfigChangedEvent = 2747;
        public const int OPID_asnMgmtOnLineCapsChangedEvent = 2718;
        public const int OPID_asnMgmtOnCtiLineFoundEvent = 2713;
        public const int OPID_asnMgmtOnLineGroupAdded = 2717;
        public const int OPID_asnMgmtOnLineGroupConfigChangedEvent = 2748;
        public const int OPID_asnMgmtOnLineGroupRemoved = 2714;
        public const int OPID_asnMgmtGetLineGroups = 2569;
        public const int OPID_asnMgmtUnsubscribeLineEvents = 2576;
        public const int OPID_asnMgmtSubscribeLineEvents = 2625;
        public const int OPID_asnMgmtGetLineConfig = 2578;
        public const int OPID_asnMgmtSetLineConfig = 2579;
        public const int OPID_asnMgmtDeleteLine = 2580;
        public const int OPID_asnMgmtETapiUIDllCallback = 2590;
        public const int OPID_asnMgmtGetLineGroupConfig = 2608;
        public const int OPID_asnMgmtSetLineGroupConfig = 2607;
        public const int OPID_asnMgmtRequestPBXLineExists = 2613;
        public const int OPID_asnMgmtOnLineEvent4AdminEvent = 2721;

        public const int OPID_asnMgmtGetUMInterfaceSettings = 2606;
        public const int OPID_asnMgmtSetUMInterfaceSettings = 2605;
        public const int OPID_asnMgmtGetUMSettings = 2610;
        public const int OPID_asnMgmtSetUMSettings = 2611;

        /// <summary>
        /// License ids use 2523 to 2527, 2507, 2522 and 2583, with the changed event at 2725; the
        /// web service and connect ids that follow run from 2534 to 2539, with
        /// OPID_asnMgmtGetLocalWebServiceConfig4Admin at 2813.
        /// </summary>
        public const int OPID_asnMgmtAddLicense = 2523;
        public const int OPID_asnMgmtRemoveLicense = 2524;
        public const int OPID_asnMgmtSetLicenseGenuineStatus = 2583;
        public const int OPID_asnMgmtGetLicense = 2525;
        public const int OPID_asnMgmtGetHasCurrentVersionLicenses = 2526;
        public const int OPID_asnMgmtGetNumLicenses = 2527;
        public const int OPID_asnMgmtGetRemainingTrialDays = 2507;
        public const int OPID_asnMgmtGetHWID = 2522;
        public const int OPID_asnMgmtOnLicensesHaveChangedEvent = 2725;
        public const int OPID_asnMgmtUCWebServiceStatusChanged = 2706;
        public const int OPID_asnMgmtGetUCWebServicesStatus = 2534;
        public const int OPID_asnMgmtVerifyUCWebServicesConfig = 2535;
        public const int OPID_asnMgmtGetLocalWebServiceConfig4Admin = 2813;
        public const int OPID_asnMgmtGetWebServiceConfig4Admin = 2536;
        public const int OPID_asnMgmtSetWebServiceConfig4Admin = 2537;
        public const int OPID_asnMgmtGetUCConnectSettings = 2538;
        public const int OPID_asnMgmtSetUCConnectSettings = 2539;
        public const int OPID_asnMgmtSendMail = 2581;
        public const int OPID_asnMgmtSendInviteMail = 2582;

        public const int OPID_asnMgmtGetMailSettings = 2542;
        public const int OPID_asnMgmtSetMailSettings = 2543;
        public const int OPID_asnMgmtGetTapiProblemSettings = 2544;
        public const int OPID_asnMgmtSetTapiProblemSettings = 2545;

        public const int OPID_asnMgmtGetDatabaseManagerSettings = 2640;
        public const int OPID_asnMgmtSetDatabaseManagerSettings = 2549;
        public const int OPID_asnMgmtGetAvailableDatabases = 2550;

        public const int OPID_asnMgmtGetListeningInterfaces = 2551;
        public const int OPID_asnMgmtSetListeningInterfaces = 2552;
        public const int OPID_asnMgmtGetListeningInterfaceStatuses = 2553;
        public const int OPID_asnMgmtOnListenInterfaceStatusesEvent = 2719;
        public const int OPID_asnMgmtOnListenInterfaceStatusesChangedEvent = 2720;
        public const int OPID_asnMgmtDeleteLogfiles = 2555;
        public const int OPID_asnMgmtAquireLoggerLock = 2556;
        public const int OPID_asnMgmtReleaseLoggerLock = 2557;
        public const int OPID_asnMgmtGetLogFileSettings = 2564;
        public const int OPID_asnMgmtSetLogFileSettings = 2565;
        public const int OPID_asnMgmtGetLocationInformationMgmt = 2634;
        public const int OPID_asnMgmtSetLocationInformationMgmt = 2635;
        public const int OPID_asnMgmtDeleteLocation = 2577;
        public const int OPID_asnMgmtLocationChanged = 2707;
        public const int OPID_asnMgmtGetLocationIDs = 2633;
        public const int OPID_asnMgmtGetCSTAServerSettings = 2585;
        public const int OPID_asnMgmtSetCSTAServerSettings = 2586;
        public const int OPID_asnMgmtGetSTUNandTURNSettings = 2587;
        public const int OPID_asnMgmtSetSTUNandTURNSettings = 2588;
        public const int OPID_asnMgmtGetSTUNandTURNConsumerConfig = 2589;
        public const int OPID_asnMgmtGetDBManSettings = 2558;
        public const int OPID_asnMgmtSetDBManSettings = 2559;
        public const int OPID_asnMgmtGetXmppSettings = 2591;
        public const int OPID_asnMgmtSetXmppSettings = 2592;
        public const int OPID_asnMgmtGetSIPFEDSettings = 2593;
        public const int OPID_asnMgmtSetSIPFEDSettings = 2594;
        public const int OPID_asnMgmtGetSIPFEDPubIPAdr = 2595;
        public const int OPID_asnMgmtStartSipFedXmppDiagnostics = 2596;
        public const int OPID_asnMgmtGetSIPFEDSrvState = 2597;
        public const int OPID_asnMgmtGetSIPFEDNetState = 2598;
        public const int OPID_asnMgmtGetSIPGatewaySettings = 2599;
        public const int OPID_asnMgmtSetSIPGatewaySettings = 2600;
        public const int OPID_asnMgmtGetSIPGatewayNetState = 2814;
        public const int OPID_asnMgmtSetSIPGatewaySettingsV2 = 2832;
        public const int OPID_asnMgmtSetCallRecorderSettings = 2601;
        public const int OPID_asnMgmtGetCallRecorderSettings = 2602;

        /// <summary>
        /// The Mgmt login ids are 2629, 2532, 2826 and 2831, scattered across the Mgmt range;
        /// OPID_asnMgmtLogin and OPID_asnMgmtLoginV2 are different numbers, so the name chosen
        /// fixes which value is used.
        /// </summary>
        public const int OPID_asnMgmtLogin = 2629;
        public const int OPID_asnMgmtChangeLogin = 2532;
        public const int OPID_asnMgmtLoginV2 = 2826;
        public const int OPID_asnMgmtNegotiateInterfaceVersion = 2831;
        public const int OPID_asnMgmtMonGetServerStatistics = 2528;
        public const int OPID_asnMgmtSaveSettings = 2531;
        public const int OPID_asnMgmtStartTLS = 2546;
        public const int OPID_asnMgmtGetServerVersion = 2547;
        public const int OPID_asnMgmtGetCtiServerType = 2548;
        public const int OPID_asnMgmtFederationServerStatusChanged = 2711;
        public const int OPID_asnMgmtFederationServerDiagnosticComplete = 2712;
        public const int OPID_asnMgmtGetIPInterfaceList = 2572;
        public const int OPID_asnMgmtCleanupJournal = 2566;
        public const int OPID_asnMgmtRestartServer = 2567;
        public const int OPID_asnMgmtRestartServerAndInstallDatabaseUpdates = 2800;
        public const int OPID_asnMgmtFullSyncContactCache = 2568;
        public const int OPID_asnMgmtSendPushCheck = 2573;
        public const int OPID_asnMgmtSetUCCheckServerCookie = 2574;
        public const int OPID_asnMgmtCommitSaveSettings = 2575;
        public const int OPID_asnMgmtGetNotificationSettings = 2604;
        public const int OPID_asnMgmtSetNotificationSettings = 2603;

        public const int OPID_asnMgmtFetchMetaDNs = 2612;
        public const int OPID_asnMgmtSetMetaSettings = 2636;
        public const int OPID_asnMgmtSetMetaPhoneBooksSettings = 2637;
        public const int OPID_asnMgmtGetMetaSettings = 2638;
        public const int OPID_asnMgmtGetMetaPhoneBooksSettings = 2639;

        public const int OPID_asnMgmtGetAvailableCertificates = 2614;
        public const int OPID_asnMgmtGetSoftwareProfiles = 2616;
        public const int OPID_asnMgmtSetSoftwareProfiles = 2615;
        public const int OPID_asnMgmtGetGlobalGroupingAttributes = 2668;
        public const int OPID_asnMgmtSetGlobalGroupingAttributes = 2667;
        public const int OPID_asnMgmtGetUserXmlClientContent = 2618;
        public const int OPID_asnMgmtSetUserXmlClientContent = 2617;
        public const int OPID_asnMgmtGetUserDefinedCustomFields = 2620;
        public const int OPID_asnMgmtSetUserDefinedCustomFields = 2619;
        public const int OPID_asnMgmtGetSIPFEDXmppDiagnostic = 2621;
        public const int OPID_asnMgmtGetLineForwarding = 2622;
        public const int OPID_asnMgmtSetLineForwarding = 2623;
        public const int OPID_asnMgmtGetXMLAvailableLanguages = 2624;
        public const int OPID_asnMgmtUpgradeProgress = 2722;
        public const int OPID_asnMgmtUpgradeStart = 2626;

        public const int OPID_asnMgmtGetPushServiceDevices = 2627;
        public const int OPID_asnMgmtDeletePushServiceDevice = 2628;
        public const int OPID_asnMgmtPushServiceDevicesResult = 2723;
        public const int OPID_asnMgmtPushServiceDeviceChanged = 2724;

        public const int OPID_asnMgmtSetPhoneJournalSettings = 2641;
        public const int OPID_asnMgmtGetPhoneJournalSettings = 2642;

        /// <summary>
        /// The profile ids run in order from 2643 to 2653 across the computer, group and user
        /// blocks, with OPID_asnMgmtSetUserProfile 2656 above, and the Remove events at 2736, 2735
        /// and 2734 in the reverse order of their blocks.
        /// </summary>
        public const int OPID_asnMgmtAddComputerProfile = 2643;
        public const int OPID_asnMgmtGetComputerProfile = 2644;
        public const int OPID_asnMgmtSetComputerProfile = 2645;
        public const int OPID_asnMgmtRemoveComputerProfileEvent = 2736;

        public const int OPID_asnMgmtAddGroupProfile = 2646;
        public const int OPID_asnMgmtRemoveGroupProfile = 2647;
        public const int OPID_asnMgmtRemoveGroupProfileEvent = 2735;
        public const int OPID_asnMgmtFindGroupProfiles = 2648;
        public const int OPID_asnMgmtSetGroupProfile = 2649;

        public const int OPID_asnMgmtAddUserProfile = 2650;
        public const int OPID_asnMgmtRemoveUserProfile = 2651;
        public const int OPID_asnMgmtRemoveUserProfileEvent = 2734;
        public const int OPID_asnMgmtGetUserProfile = 2652;

        public const int OPID_asnMgmtGetUserManagerSettings = 2653;
        public const int OPID_asnMgmtGetAvailableLines = 2654;
        public const int OPID_asnMgmtGetNetworkInterfacePorts = 2655;

        public const int OPID_asnCERGetUserData4Admin = 2657;
        public const int OPID_asnCERGetClientLogDumpLevel4Admin = 2658;
        public const int OPID_asnCERGetSettings4Admin = 2659;
        public const int OPID_asnCERSaveLogFilePackage4Admin = 2728;
        public const int OPID_asnCERSaveCrashDump4Admin = 2729;
        public const int OPID_asnCERSetClientLogDumpLevel4Admin = 2727;
        public const int OPID_asnCERFileOperationStatus4Admin = 2730;

        public const int OPID_asnMgmtSetChatSettings = 2660;
        public const int OPID_asnMgmtGetChatSettings = 2661;

        public const int OPID_asnMgmtSetMeshSettings = 2662;
        public const int OPID_asnMgmtGetMeshSettings = 2663;
        public const int OPID_asnMgmtSetMeshNodeConfigs = 2664;
        public const int OPID_asnMgmtGetMeshNodeConfigs = 2665;
        public const int OPID_asnMgmtGetMeshNodeStatuses = 2666;
        public const int OPID_asnMgmtMeshNodeStatusChanged = 2731;
        public const int OPID_asnMgmtMeshUpdateConnections = 2732;


        public const int OPID_asnMgmtSubscribeConnectionInformationChanges = 2669;
        public const int OPID_asnMgmtUnSubscribeConnectionInformationChanges = 2670;
        public const int OPID_asnMgmtConnectionInformationChanged = 2733;
        public const int OPID_asnMgmtDisconnectClient = 2808;

        public const int OPID_asnMgmtGDPRErase = 2673;
        public const int OPID_asnMgmtGDPRFindContacts = 2676;

        public const int OPID_asnMgmtUpdateDatabaseProgress = 2737;
        public const int OPID_asnMgmtDatabaseUpdateInProgress = 2677;

        public const int OPID_asnMgmtGetBinaryTransferSettings = 2679;
        public const int OPID_asnMgmtSetBinaryTransferSettings = 2678;

        public const int OPID_asnMgmtGetConnectionOptionsDNS = 2680;
        public const int OPID_asnMgmtGetConfigurationManagerSettings = 2696;
        public const int OPID_asnMgmtSetConfigurationManagerSettings = 2697;
        public const int OPID_asnMgmtDirectPersistGetSetting = 2740;
        public const int OPID_asnMgmtDirectPersistSetSetting = 2741;
        public const int OPID_asnMgmtDirectPersistDeleteSetting = 2742;
        public const int OPID_asnMgmtDirectPersistGetMultipleSettings = 2743;
        public const int OPID_asnMgmtDirectPersistSetMultipleSettings = 2744;
        public const int OPID_asnMgmtTestConfigurationManagerDB = 2698;
        public const int OPID_asnMgmtGetUserManagerConnectionStatus = 2809;
        public const int OPID_asnMgmtClientPersistenceDelete = 2811;
        public const int OPID_asnMgmtClientPersistenceCreate = 2810;
        public const int OPID_asnMgmtUserManagerConnectionStatusChanged = 2745;
        public const int OPID_asnMgmtGetConfigurationManagerStatus = 2699;
        public const int OPID_asnMgmtConfigurationManagerStatusChanged = 2739;
        public const int OPID_asnMgmtGetConfigurationManagerServerList = 2801;
        public const int OPID_asnMgmtConfigurationManagerServerListChanged = 2738;

        public const int OPID_asnMgmtCleanupBinaryTransferFiles = 2681;
        public const int OPID_asnGetDatabaseUpdatesNotice = 2682;
        public const int OPID_asnSetDatabaseUpdateTime = 2683;
        public const int OPID_asnMgmtGetRedisSettings = 2684;
        public const int OPID_asnMgmtSetRedisSettings = 2685;

        /// <summary>
        /// Set is 2803 and Get 2802 here, the reverse of the order in neighbouring pairs such as
        /// OPID_asnMgmtSetMSTeamsSettings 2804 and OPID_asnMgmtGetMSTeamsSettings 2805 just below.
        /// </summary>
        public const int OPID_asnMgmtSetSelectedProCallBusinessPBXID = 2803;
        public const int OPID_asnMgmtGetSelectedProCallBusinessPBXID = 2802;

        public const int OPID_asnMgmtSetMSTeamsSettings = 2804;
        public const int OPID_asnMgmtGetMSTeamsSettings = 2805;
        public const int OPID_asnMgmtTestMSTeamsSettings = 2806;
        public const int OPID_asnMgmtGetTeamsStats = 2807;
        public const int OPID_asnMgmtSetPresenceDomain = 2812;

        public const int OPID_asnMgmtVoiceServicesSetup = 2815;
        public const int OPID_asnMgmtVoiceServicesSetDeviceBralatro = 2816;
        public const int OPID_asnMgmtVoiceServicesGetDeviceBralatro = 2817;
        public const int OPID_asnMgmtSetProxySettings = 2818;
        public const int OPID_asnMgmtGetProxySettings = 2819;

        public const int OPID_asnMgmtVoiceServicesAssignDeviceToUser = 2820;
        public const int OPID_asnMgmtVoiceServicesRemoveDeviceFromUser = 2821;
        public const int OPID_asnMgmtVoiceServicesUpdateDevicePhoneNumberAssignment = 2822;
        public const int OPID_asnMgmtGetAdminUserManagerSettings = 2824;
        public const int OPID_asnMgmtSetAdminUserManagerSettings = 2825;
        public const int OPID_asnMgmtGetAdminUserRights = 2827;
        public const int OPID_asnMgmtSetChatGPTSettings = 2829;
        public const int OPID_asnMgmtGetChatGPTSettings = 2830;

        /// <summary>
        /// Presence ids 4500 to 4503 and rights ids 4510 and 4511 are followed by image, grouping
        /// and ranking ids at 1601, 1602, 1610 and 4201, 4203, 4204, so this block mixes three
        /// separate ranges.
        /// </summary>
        public const int OPID_asnUpdatePresence = 4500;
        public const int OPID_asnRemovePresence = 4501;
        public const int OPID_asnGetAndSubscribePresence = 4502;
        public const int OPID_asnUnsubscribePresence = 4503;
        public const int OPID_asnSetDynamicRights = 4510;
        public const int OPID_asnRemoveDynamicRights = 4511;
        public const int OPID_asnRequestLargeProfileImage = 1601;
        public const int OPID_asnRequestContactImage = 1602;
        public const int OPID_asnSetMonitorGroupingAttribute = 1610;
        public const int OPID_asnRankingGetBestAgent = 4201;
        public const int OPID_asnRankingRegisterSessionAgent = 4203;
        public const int OPID_asnRankingRankSessionAgent = 4204;

        /// <summary>
        /// Service agent ids use 4900 to 4906 and 4910.
        /// </summary>
        public const int OPID_asnRegisterServiceAgents = 4900;
        public const int OPID_asnUnregisterServiceAgents = 4901;
        public const int OPID_asnSetServiceAgentStates = 4902;
        public const int OPID_asnResponseSetServiceAgentStatesFailed = 4903;
        public const int OPID_asnRequestServiceAgentStateChange = 4904;
        public const int OPID_asnRequestServiceAgentLogin = 4905;
        public const int OPID_asnRequestServiceAgentLogout = 4906;
        public const int OPID_asnRequestServiceAgentsStatusUpdate = 4910;

        public const int OPID_asnSetConferencePresence = 4401;

        /// <summary>
        /// External service provider ids run from 5000 to 5010 but are written with 5010 second,
        /// then 5001 to 5009. OPID_asnGetChatGPTSettings 5020 and OPID_asnSetChatGPTSettings 5021
        /// below differ from the Mgmt ChatGPT ids 2829 and 2830.
        /// </summary>
        public const int OPID_asnExternalServiceProviderAuthentication = 5000;
        public const int OPID_asnTestProvider = 5010;
        public const int OPID_asnUpdateSupportedUsers = 5001;
        public const int OPID_asnGetExternalPresence = 5002;
        public const int OPID_asnGetExternalPresences = 5003;
        public const int OPID_asnSetExternalPresence = 5004;
        public const int OPID_asnSetExternalPresences = 5005;
        public const int OPID_asnGetExternalPresencesSettings = 5006;
        public const int OPID_asnSetExternalPresencesSettings = 5007;
        public const int OPID_asnSetExternalPresenceEvent = 5008;
        public const int OPID_asnDoUpdateSupportedUsers = 5009;

        public const int OPID_asnGetChatGPTSettings = 5020;
        public const int OPID_asnSetChatGPTSettings = 5021;

        // System operation ids 0-99
        /// <summary>
        /// OPCode for connecting a circuit-based ROSE-Interface and authenticating the client's usage of the interface
        /// </summary>
        public const int OPID_systemLogin = 1;

        /// <summary>
        /// OPCode for completing a call transfer
        /// </summary>
        public const int OPID_systemCompleteCallTransfer = 2;

        /// <summary>
        /// OPCode for Announcing a call transfer
        /// </summary>
        public const int OPID_systemAnnounceCallTransfer = 3;

        /// <summary>
        /// Task ids use 2120 to 2127 and 2130 to 2133, with OPID_asnGetTaskEntryCount 2127 written
        /// second and the changed events last; with the journal ids 2128 and 2129 between them,
        /// every value from 2120 to 2133 is taken.
        /// </summary>
        public const int OPID_asnTaskGetEntries = 2120;
        public const int OPID_asnGetTaskEntryCount = 2127;
        public const int OPID_asnTaskAddEntry = 2121;
        public const int OPID_asnTaskRemoveEntries = 2122;
        public const int OPID_asnTaskModifyEntries = 2123;
        public const int OPID_asnTaskSetEntriesState = 2124;
        public const int OPID_asnTaskDelegateEntries = 2125;
        public const int OPID_asnTaskSetEntriesReminder = 2126;
        public const int OPID_asnTaskItemsModified = 2130;
        public const int OPID_asnTaskItemsAdded = 2131;
        public const int OPID_asnTaskItemsRemoved = 2132;
        public const int OPID_asnTasksReload = 2133;

        /// <summary>
        /// OPID_asnStartTLS 1103 follows OPID_asnSetClientAuthentication 1102 near the top in
        /// value, and OPID_asnMgmtStartTLS 2546 is a separate number. The session and web service
        /// ids use 1700 to 1703 and 1705 to 1717, written out of order, for example 1703 before
        /// 1700 and 1712 before 1711.
        /// </summary>
        public const int OPID_asnStartTLS = 1103;
        public const int OPID_asnStartMultiUserMode = 1703;
        public const int OPID_asnCreateUserSession = 1700;
        public const int OPID_asnDestroyUserSession = 1701;
        public const int OPID_asnUserSessionDestroyed = 1702;
        public const int OPID_asnRegisterExternalService = 1707;
        public const int OPID_asnGetExternalServiceProfile = 1708;
        public const int OPID_asnRegisterServer = 1710;
        public const int OPID_asnWebServiceLogon = 1712;
        public const int OPID_asnWebServiceCapabilitiesChanged = 1711;
        public const int OPID_asnWebServiceStatus = 1705;
        public const int OPID_asnTransportKeepAlive = 1706;
        public const int OPID_asnWebGetIceServers = 1709;
        public const int OPID_asnTokenVerify = 1713;
        public const int OPID_asnCheckConnection = 1714;
        public const int OPID_asnRequestCERToken = 1715;
        public const int OPID_asnGetTime = 1716;
        public const int OPID_asnUCSCapabilitiesChanged = 1717;


        /// <summary>
        /// The Mgmt session ids 1721 to 1723 and OPID_asnCreateAuthToken 1724 follow the user
        /// session ids above in value.
        /// </summary>
        public const int OPID_asnCreateMgmtSession = 1721;
        public const int OPID_asnDestroyMgmtSession = 1722;
        public const int OPID_asnMgmtSessionDestroyed = 1723;
        public const int OPID_asnCreateAuthToken = 1724;

        /// <summary>
        /// The replicator ids use 4000 to 4005, then steps of ten for users 4010 to 4012, groups
        /// 4020 to 4022 and computers 4030 to 4032, each with set, remove and block transfer in the
        /// same order.
        /// </summary>
        public const int OPID_asnUMReplicatorLogin = 4000;
        public const int OPID_asnUMReplicatorStartTransaction = 4001;
        public const int OPID_asnUMReplicatorCommitTransaction = 4002;
        public const int OPID_asnUMReplicatorRollbackTransaction = 4003;
        public const int OPID_asnUMReplicatorLogout = 4004;
        public const int OPID_asnUMReplicatorGetCurrentGUIDs = 4005;
        public const int OPID_asnUMReplicatorSetUser = 4010;
        public const int OPID_asnUMReplicatorRemoveUser = 4011;
        public const int OPID_asnUMReplicatorBlockTransferUsers = 4012;
        public const int OPID_asnUMReplicatorSetGroup = 4020;
        public const int OPID_asnUMReplicatorRemoveGroup = 4021;
        public const int OPID_asnUMReplicatorBlockTransferGroups = 4022;
        public const int OPID_asnUMReplicatorSetComputer = 4030;
        public const int OPID_asnUMReplicatorRemoveComputer = 4031;
        public const int OPID_asnUMReplicatorBlockTransferComputer = 4032;

        /// <summary>
        /// User manager ids use 4700 to 4704 and 4706 for users, 4710 to 4713 for groups and 4720
        /// to 4723 for computers, with OPID_asnUserManagerGetFullSync 4705 and
        /// OPID_asnUserManagerUpdate 4750 written after them; 4705 lies between the user ids 4704
        /// and 4706.
        /// </summary>
        public const int OPID_asnUserManagerConnectToDatabase = 4700;
        public const int OPID_asnUserManagerReadAllUserProfiles = 4701;
        public const int OPID_asnUserManagerCreateUserProfile = 4702;
        public const int OPID_asnUserManagerUpdateUserProfile = 4703;
        public const int OPID_asnUserManagerDeleteUserProfile = 4704;
        public const int OPID_asnUserManagerUMSetUserProfile = 4706;
        public const int OPID_asnUserManagerCreateGroupProfile = 4710;
        public const int OPID_asnUserManagerUpdateGroupProfile = 4711;
        public const int OPID_asnUserManagerDeleteGroupProfile = 4712;
        public const int OPID_asnUserManagerUMSetGroupProfile = 4713;
        public const int OPID_asnUserManagerCreateComputerProfile = 4720;
        public const int OPID_asnUserManagerUpdateComputerProfile = 4721;
        public const int OPID_asnUserManagerDeleteComputerProfile = 4722;
        public const int OPID_asnUserManagerUMSetComputerProfile = 4723;

        public const int OPID_asnUserManagerGetFullSync = 4705;
        public const int OPID_asnUserManagerUpdate = 4750;

        /// <summary>
        /// OPID_asnUserStatusManagerGetAllUserStatesS 5110 and
        /// OPID_asnUserStatusManagerGetAllUserStates 5111 differ in name only by the final S but
        /// have different values, so a slip between them compiles and gives the other number. The
        /// set ids use 5120 and 5121.
        /// </summary>
        public const int OPID_asnUserStatusManagerGetAllUserStatesS = 5110;
        public const int OPID_asnUserStatusManagerGetAllUserStates = 5111;
        public const int OPID_asnUserStatusManagerOnUserStates = 5112;
        public const int OPID_asnUserStatusManagerSetOneUserState = 5120;
        public const int OPID_asnUserStatusManagerSetUserStates = 5121;

        #endregion
    }
}
