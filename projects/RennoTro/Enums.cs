/*
 * Declares the enumerations the SDK uses for protocol values: security options, client and license
 * identifiers, presence and rights levels, and journal, task, CTI, conversation and AV call types.
 * Members without explicit numbers take 0, 1, 2 and so on in declaration order, so inserting or
 * moving one shifts every later value. Several enums give two names to one value. Some declare no
 * members at all, yet any number of the base type can still be cast to them.
 */
using System;

namespace RennoTro
{
    // Enumerations of the UC server protocol as the SDK shows them. Where a BradaZa class holds the
    // same values as ASN.1 constants, the members carry those wire values.

    /// <summary>TLS_Secured tries StartTLS and goes on without TLS when the server refuses it;
    /// TLS_Trusted requires TLS with a trusted certificate.</summary>
    public enum E_TLSSecurityOption
    {
        /// <summary>
        /// The default value 0 of an unset field is TLS_Secured, the mode that may go on without
        /// TLS.
        /// </summary>
        TLS_Secured = 0,
        TLS_Trusted = 1,
        /// <summary>
        /// The four aliases share the two values, so comparisons match either name. ToString of a
        /// value returns one of its names, with no set rule for which.
        /// </summary>
        ALLOWED = TLS_Secured,
        REQUIRED = TLS_Trusted,
        TLSNotRequired = TLS_Secured,
        TLSRequired = TLS_Trusted
    }

    /// <summary>eCLIENTAPPID* of the protocol.</summary>
    public enum E_CLIENTAPPID
    {
        /// <summary>
        /// Numbers between the members, such as 10, can still be cast to the type; ToString then
        /// gives the digits.
        /// </summary>
        UNKNOWN = 0,
        WEBSERVICE_SDK = 9,
        Analytics = 20,
        CALENDAR_REPLICATOR = 22
    }

    /// <summary>The choices of AsnAuthenticationChoice.</summary>
    public enum E_AUTHENTIFICATION_TYPE { SIMPLE, SIMPLE_CRYPT, WINUSER, ENHANCED, ANONYMOUS }

    /// <summary>iFilterOnlineState of the user profile query.</summary>
    public enum E_USERPROFILE_FILTER { NONE = 0, FILTER_NORMAL = 1 }

    public enum ENETCTIVERSION { V700 = 70 }

    /// <summary>
    /// Implicit values run from ContactChangeEventArgs = 0 to EventSummaryResult = 13.
    /// ClientEventSession.AddEvent queues an event only when its session's parameters contain this
    /// type.
    /// </summary>
    public enum E_UCEVENTSTORE_ARG_TYPE
    {
        ContactChangeEventArgs, ContactStatusChangeEventArgs, MyContactChangeEventArgs, MyContactRightChangeEventArgs,
        MonitoredCtiLineChangeEventArgs, LocationChangeEventArgs, JournalChangeEventArgs, TaskChangeEventArgs,
        ConversationEventArgs, AVConversationEventArgs, AVStunAndTurnEventArgs, MyUpdateClientContentEventArgs,
        MyUpdateClientGroupChangeEventArgs, EventSummaryResult
    }

    public enum E_JOURNAL_COUNTER_TYPES { PBXCalls, AVCalls, IMTextChats, OtherCalls }

    /// <summary>
    /// Implicit values: AV_NEWCALL = 0 up to AV_DROPCALL = 5.
    /// </summary>
    public enum E_AV_EVENTTYPE { AV_NEWCALL, AV_ALERT, AV_CONNECT, AV_CALLSTATECHANGED, AV_CALLMESSAGE, AV_DROPCALL }

    /// <summary>
    /// Implicit values: NOT_SET = 0, LOCKED = 1, up to PERSONAL = 5;
    /// IDynamicRightProvider.PossibleMinRightLevel returns this type.
    /// </summary>
    public enum E_DYNAMIC_RIGHT_LEVEL { NOT_SET, LOCKED, PUBLIC, COMPANY, TEAM_MEMBER, PERSONAL }

    /// <summary>
    /// These masks are given as whole numbers, not single bits; NONE = 0 matches a value with no
    /// bits set.
    /// </summary>
    [Flags]
    public enum E_DYNAMIC_PRESENCE_USERRIGHTS_LEVEL_MASKS : long { NONE = 0, PUBLIC = 98305, COMPANY = 163873, TEAM_MEMBER = 294947, PERSONAL = 557107 }

    [Flags]
    public enum E_DYNAMIC_PHONE_PRIMARY_USERRIGHTS_LEVEL_MASKS : long { NONE = 0, COMPANY = 7, TEAM_MEMBER = 519, PERSONAL = 775 }

    [Flags]
    public enum E_DYNAMIC_PHONE_SECONDARY_USERRIGHTS_LEVEL_MASKS : long { NONE = 0, TEAM_MEMBER = 7, PERSONAL = 775 }

    [Flags]
    public enum PRESENCE_USER_RIGHTS : long { UR_PRESENCE_VISIBLE = 0x1 }

    /// <summary>
    /// An enum with no members still accepts any long cast to it; its default is 0, and ToString
    /// shows numbers.
    /// </summary>
    [Flags]
    public enum PHONE_USER_RIGHTS : long { }

    [Flags]
    public enum E_LINEACCESS_USER_RIGHTS : long { LINEACCESS_CALLS = 0x1 }

    [Flags]
    public enum E_GLOBAL_USERRIGHTS : long
    {
        /// <summary>
        /// Every member is a single power of two (524288 is bit 19), so members combine with |
        /// without overlap; for example, SENDUSERUSER | USEPROCALL = 9.
        /// </summary>
        SENDUSERUSER = 1, WEB = 4, USEPROCALL = 8, USER_CTI = 64, OFFLINE_MAIL = 256, USER_PRESENCE = 2048, USER_VIEWJOURNAL = 524288
    }

    [Flags]
    public enum E_GLOBAL_USERRIGHTS2 : long { }

    /// <summary>Keys of AsnGetLicensedFeatureCountResult.</summary>
    public enum E_LICENSE_FEATURES { USER = 1, LINES = 2, CLIENTS = 3, REPLICATOR = 4, ANALYTICS = 5, ANALYTICS_SITE = 18 }

    /// <summary>EnumAppointmentState; WORKING_ELSEWHERE follows the last wire value.</summary>
    public enum E_APPOINTMENTSTATE { UNDEFINED = -1, AVAILABLE = 0, TENTATIVE = 1, BUSY = 2, OUT_OF_OFFICE = 3, WORKING_ELSEWHERE = 4 }

    /// <summary>
    /// Explicit values run from 0 to 3, and NORMAL = 0 is the default of an unset field.
    /// </summary>
    public enum E_APPOINTMENT_SENSITIVITY { NORMAL = 0, PERSONAL = 1, PRIVATE = 2, CONFIDENTIAL = 3 }

    public enum E_APPOINTMENT_IMPORTANCE { LESS = 0, NORMAL = 1, URGENT = 2 }

    /// <summary>AsnAbsentStateEnum.</summary>
    public enum E_ABSENTSTATE { NOTABSENT = 0, OUTOFOFFICE = 1, BUSY = 2, DONOTDISTURB = 3, NOTSET = 4 }

    /// <summary>The primary state (low byte) of AsnPresenceState.</summary>
    public enum E_CONTACT_STATE_PRIMARY
    {
        /// <summary>
        /// Values 5 and 6 have no member. UNCONTROLLED = 0 is also the default of an unset field.
        /// </summary>
        UNCONTROLLED = 0,
        E_CONTACT_STATEPRIMARY_AVAILABLE = 1,
        E_CONTACT_STATEPRIMARY_BUSY = 2,
        E_CONTACT_STATEPRIMARY_ABSENT = 3,
        E_CONTACT_STATEPRIMARY_DND = 4,
        E_CONTACT_STATEPRIMARY_UNKNOWN = 7
    }

    /// <summary>The flags of AsnPresenceState above the primary state.</summary>
    [Flags]
    public enum E_CONTACT_STATES_ADDITIONAL : long { UNSET = 0 }

    [Flags]
    public enum E_CONTACT_FEATURES : long { }

    /// <summary>The choices of AsnOptionalParam_value_.</summary>
    public enum E_OPTIONALPARAMVALUE_TYPE { INTEGERDATA = 1, BINARYDATA = 2, STRINGDATA = 3 }

    /// <summary>AsnNetDatabaseFindOptionIFlags.</summary>
    [Flags]
    public enum E_NETDATABASE_FIND_OPTIONS : long
    {
        /// <summary>
        /// All non-zero members are distinct powers of two; ENDBF_PHONETICAL |
        /// ENDBF_SORTBYDISPLAYNAME gives 16 + 2048 = 2064, and ENDBF_NOTSET = 0 sets none.
        /// </summary>
        ENDBF_NOTSET = 0, ENDBF_OTHERDBS = 4, ENDBF_PHONETICAL = 16, ENDBF_MULTIFIELDNAME = 256, ENDBF_ONLYCTISERVERUSERS = 512,
        ENDBF_MANUALSEARCH = 1024, ENDBF_SORTBYDISPLAYNAME = 2048, ENDBF_USENOCACHE = 4096
    }

    /// <summary>The bits of AsnNetDatabaseTaskFindFlags.</summary>
    [Flags]
    public enum E_TASK_FILTER_FLAGS { OnlyWithStartDate = 1 }

    public enum E_TASK_STATE { DONE = 2 }

    public enum E_TASK_PRIVACY { }

    public enum E_TASK_PRIORITY { }

    public enum E_TASK_DELEGATESTATE { }

    /// <summary>The eFilterFlag* bits of the journal search.</summary>
    [Flags]
    public enum E_JOURNAL_FILTER_FLAGS : long { Inbound = 4, NotConnected = 32, UnreadOnly = 256 }

    /// <summary>eJOURNALCALLTYPE*; the controller names the AV call types by their direction.</summary>
    public enum E_JOURNAL_CALLTYPE
    {
        /// <summary>
        /// The second row gives each value a second name, from telephone = 0 through im = 4, so a
        /// value of 3 is both callTypeAudioVideoChat and missedCall.
        /// </summary>
        callTypePBX = 0, callTypeVideoChat = 1, callTypeAudioChat = 2, callTypeAudioVideoChat = 3, callTypeIMChat = 4,
        telephone = callTypePBX, incomingCall = callTypeVideoChat, outgoingCall = callTypeAudioChat, missedCall = callTypeAudioVideoChat, im = callTypeIMChat
    }

    /// <summary>
    /// Members are not in numeric order; each keeps the number it is given.
    /// </summary>
    public enum E_CTI_CALLINFORMATION_REASON { reasonRemotePartyChanged = 6, reasonCallConferenced = 4, reasonOther = 14, reasonCallDataChanged = 15 }

    public enum E_CTI_CALLSTATE { callStateDestroyed = 1 }

    public enum E_CTI_CALLTYPE { }

    [Flags]
    public enum E_CTI_CALLFEATURES : long { }

    public enum E_CTI_LINEOPEN_STATE { }

    /// <summary>typeofLines of AsnCtiEnumPhoneLinesArgument.</summary>
    public enum E_PHONELINE_TYPES { userOwnLines = 0, userMonitorLines = 1, systemLocalLines = 2, systemGlobalLines = 3 }

    public enum E_PHONELINE_TYPE { }

    public enum E_PHONELINE_STATE { }

    /// <summary>AsnCtiEnumPhoneLinesErrorEnum and the other line errors.</summary>
    public enum E_PHONELINEERROR { success = 0, generalerror = 1, accessdenied = 2 }

    [Flags]
    public enum E_LINE_FEATURES : long { }

    [Flags]
    public enum E_LINE_FORWARD_MODE : long { }

    public enum E_CALL_DISCONNECTED_REASON { }

    public enum E_TAPI_DIALNUMBER_FORMAT { }

    public enum E_PHONENUMBERFORMATS { }

    public enum E_ClientCapabilities { CALENDAR_EXCHANGE = 4 }

    public enum E_CONTACTSTATUSREQUESTTYPE { CONTACTID = 0 }

    /// <summary>
    /// Values are sparse; numbers between them, such as 9, have no name.
    /// </summary>
    public enum E_CONVERSATION_STATUS_EVENT { CONVERSATIONSREAD = 3, ENTER = 7, LEAVE = 8, CONVERSATIONSDELETE = 18, LEAVE_AUTOMATED = 20 }

    public enum E_CONVERSATION_MESSAGE_EVENT { }

    public enum E_CONVERSATION_CONTACTSTATE { UNKNOWN = 0 }

    public enum E_CONVERSATION_ADDRESSTYPE { USERUSER = 0, SMS = 1 }

    /// <summary>The choices of AsnAVEndpointID.</summary>
    public enum E_AV_ENDPOINTIDVALUE_TYPE { U8SENDPOINTID = 1, LOGENDPOINTID = 2 }

    /// <summary>The choices of AsnAVCallOrConnection.</summary>
    public enum E_AV_CALLORCONNECTIONVALUE_TYPE { U8SCALLID = 1, CONNECTIONID = 2 }

    public enum E_AV_CALLPARTY_STATE { AV_UNKNOWN = 0 }

    public enum E_AV_CALLTYPE { }

    public enum E_AV_CALLSTATE { }

    public enum E_AV_DROPREASON { }

    public enum E_AV_MESSAGETYPE { }

    /// <summary>
    /// No member has the value 0, so an unset field of this type holds an unnamed value.
    /// </summary>
    public enum E_STUNandTURN_TYPE { eStun = 1, eTurn = 2 }

    /// <summary>eUSERMANAGERINTERFACETYPE*.</summary>
    public enum E_USERMANAGER_INTERFACETYPE { eActiveDirectory = 2, eLDAP = 3 }

    /// <summary>AsnMgmtEnumUMSelfInstall.</summary>
    public enum E_USERMANAGER_SELFINSTALL { FULL = 0, SIMPLE = 1, NONE = 2 }

    /// <summary>AsnMgmtEnumUMSecurity.</summary>
    public enum E_USERMANAGER_AUTHENTICATION { INDIVIDUAL = 0, WINUSERNAME = 1, DOMAIN = 2 }

    public enum E_META_DIRECTORY_PASSWORD_ENCRYPTION { }

    public enum E_ACTIVITY_TYPE { }

    public enum E_ACTIVITY_FOLDER { }

    /// <summary>
    /// Implicit values: operationAdd = 0, operationRemove = 1.
    /// </summary>
    public enum E_OPERATION { operationAdd, operationRemove }

    public enum E_LARGEPROFILEIMAGERESULT { E_LPIERESULT_NO_URL_DEFINED, E_LPIERESULT_USER1OFFLINE, E_LPIERESULT_NOAPPOINTMENT }

    public enum enumCallJournalOptions { }

    /// <summary>
    /// Implicit values: TASK_ADD = 0, TASK_MODIFY = 1, TASK_REMOVE = 2; inserting a member before
    /// them shifts these.
    /// </summary>
    public enum TaskEventType { TASK_ADD, TASK_MODIFY, TASK_REMOVE }
}
