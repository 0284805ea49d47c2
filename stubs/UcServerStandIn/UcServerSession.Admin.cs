// Stand-in for the UC server: what the client SDK (RennoTro) sends as administrator: client
// authentication, keep-alive, StartTLS (not offered), administrator logon, user profiles, groups,
// client capabilities, appointment lists (kept and printed), database and phone journal settings,
// the licensed feature counts (as a licence server it refuses: every count is zero) and logoff.
using System;
using System.Collections.Generic;
using System.Linq;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;
using Jallavik.Shared.Common.Crypto;

namespace UcServerStandIn
{
    public partial class UcUser
    {
        /// <summary>A disabled user is left out when the client asks for enabled or active users only.</summary>
        public bool disabled;
    }

    public partial class UcServerData
    {
        public List<UcUser> admins = new List<UcUser>();
        public string serverVersion = "";
        /// <summary>Database manager settings by field name without its u8s prefix, e.g. "Engine".</summary>
        public Dictionary<string, string> database = new Dictionary<string, string>();
        /// <summary>Phone journal settings by field name without its i prefix.</summary>
        public Dictionary<string, long> phoneJournal = new Dictionary<string, long>();
        /// <summary>Client capabilities (AsnClientCapabilityEnum values) by user name.</summary>
        public Dictionary<string, int[]> capabilities = new Dictionary<string, int[]>();
        /// <summary>The appointments the clients stored, by owner and data source.</summary>
        public readonly Dictionary<string, List<AsnAppointmentEntry>> appointments = new Dictionary<string, List<AsnAppointmentEntry>>();

        public static string Dn(string name) => $"CN={name},DC=standin,DC=local";
    }

    public partial class UcServerSession
    {
        /// <summary>Key of the encrypted passwords of this connection, sent with NegotiateServerConnection.</summary>
        public readonly string ServerAuthentication = Guid.NewGuid().ToString("N");

        static readonly bool s_adminInit = AddSessionInit(s =>
        {
            s.KeepAlive += (sender, a) => Print($"{s.Name}: KeepAlive");
            s.Logoff += (sender, a) => Print($"{s.Name}: Logoff");
        });

        /// <summary>The optional parameters of the NegotiateServerConnection result.</summary>
        AsnOptionalParameters ServerParameters()
        {
            var p = new AsnOptionalParameters();
            p.elements = new[] { "ServerVersion" }.Select(k =>
            {
                var v = new AsnOptionalParam_value_();
                v.Set_stringdata(new Asn1UTF8String(UcServerData.Current.serverVersion));
                return new AsnOptionalParam { key = new Asn1UTF8String(k), value_ = v };
            }).ToArray();
            return p;
        }

        /// <summary>User name and password of a simple or a simple-crypt logon.</summary>
        void LogonCredentials(AsnLogonArgument argument, out string name, out string password)
        {
            object auth = argument.authentication?.GetElement();
            var simple = auth as AsnAuthenticationSimple;
            var crypt = auth as AsnAuthenticationSimpleCrypt;
            name = simple?.u8sClientUsername?.mValue ?? crypt?.u8sClientUsername?.mValue;
            password = simple != null ? simple.u8sClientUserPassword?.mValue
                : ECryptoManager.DecryptString(crypt?.u8sClientUserPasswordCrypted?.mValue ?? "", ServerAuthentication);
        }

        public override InvokeResult OnInvoke_asnSetClientAuthentication(AsnSetClientAuthenticationArgument argument, AsnSetClientAuthenticationResult result, AsnRequestError error)
        {
            Print($"{Name}: SetClientAuthentication, client application {argument.iCtiClientAppID?.mValue}");
            Complete(result);
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnStartTLS(AsnStartTLSArgument argument, AsnStartTLSResult result, AsnRequestError error)
        {
            Print($"{Name}: StartTLS refused (the stand-in speaks plain TCP)");
            error.iErrorDetail = new Asn1Integer(1062);
            error.u8sErrorString = new Asn1UTF8String("TLS is not offered by this server");
            Complete(error);
            return InvokeResult.returnError;
        }

        public override InvokeResult OnInvoke_asnAdminLogin(AsnAdminLoginArgument argument, AsnAdminLoginResult result, AsnRequestError error)
        {
            string name = argument.u8sAdminUsername?.mValue;
            string password = (argument.adminPassword?.GetElement() as Asn1UTF8String)?.mValue;
            UcUser admin = UcServerData.Current.admins.FirstOrDefault(a => a.name == name && a.password == password);
            Print($"{Name}: AdminLogin of '{name}' {(admin != null ? "accepted" : "refused")}");
            if (admin != null)
                User = admin;
            result.result = new AsnAdminLoginResult_result(admin != null ? AsnAdminLoginResult_result.success : AsnAdminLoginResult_result.failed);
            return InvokeResult.returnResult;
        }

        /// <summary>Administrator operations answer only after AdminLogin.</summary>
        bool IsAdmin(AsnRequestError error)
        {
            if (User != null && UcServerData.Current.admins.Contains(User))
                return true;
            error.iErrorDetail = new Asn1Integer(2);
            error.u8sErrorString = new Asn1UTF8String("administrator logon required");
            Complete(error);
            return false;
        }

        public override InvokeResult OnInvoke_asnAdminGetUserProfiles(AsnAdminGetUserProfilesArgument argument, AsnAdminGetUserProfilesResult result, AsnRequestError error)
        {
            if (!IsAdmin(error))
                return InvokeResult.returnError;
            bool enabledOnly = argument.iFilterOnlineState?.mValue == 1 || argument.iActiveUsersOnly?.mValue == 1;
            UcUser[] users = UcServerData.Current.users.Where(u => !(enabledOnly && u.disabled)).ToArray();
            Print($"{Name}: AdminGetUserProfiles filter {argument.iFilterOnlineState?.mValue} active {argument.iActiveUsersOnly?.mValue} -> {users.Length} profiles");
            result.userProfiles = new AsnUserProfileList
            {
                elements = users.Select(u => Complete(new AsnUserProfile
                {
                    u8sUserName = new Asn1UTF8String(u.name),
                    u8sSIPURI = new Asn1UTF8String(u.contactId),
                    u8sDNPath = new Asn1UTF8String(UcServerData.Dn(u.name)),
                    iEnabled = new Asn1Integer(u.disabled ? 0 : 1),
                    asnUserContact = Complete(new AsnNetDatabaseContact { u8sSIPAddress = new Asn1UTF8String(u.contactId) }),
                })).ToArray()
            };
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnAdminFindGroupProfiles(AsnAdminFindGroupProfilesArgument argument, AsnAdminFindGroupProfilesResult result, AsnRequestError error)
        {
            if (!IsAdmin(error))
                return InvokeResult.returnError;
            // search filter 0: enabled groups, 1: all groups, 3: by name (every group of the data file is enabled)
            long filter = argument.iSearchFilter?.mValue ?? 0;
            UcGroup[] groups = UcServerData.Current.groups.Where(g => filter != 3 || g.name == argument.u8sStringParameter?.mValue).ToArray();
            Print($"{Name}: AdminFindGroupProfiles filter {filter} -> {string.Join(", ", groups.Select(g => g.name))}");
            result.listGroupProfiles = new AsnGroupProfileList
            {
                elements = groups.Select(g => Complete(new AsnGroupProfile
                {
                    u8sGroupName = new Asn1UTF8String(g.name),
                    u8sDNPath = new Asn1UTF8String(UcServerData.Dn(g.name)),
                    iEnabled = new Asn1Integer(1),
                    listUserDNs = new UTF8StringList(g.members.Select(m => new Asn1UTF8String(UcServerData.Dn(m))).ToArray()),
                })).ToArray()
            };
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnGetClientCapabilitiesV2(AsnGetClientCapabilitiesV2Argument argument, AsnGetClientCapabilitiesV2Result result, AsnRequestError error)
        {
            UcServerData data = UcServerData.Current;
            var ids = argument.u8slistContactIDs?.elements?.Select(e => e.mValue).ToArray() ?? new string[0];
            Print($"{Name}: GetClientCapabilitiesV2 {string.Join(", ", ids)}");
            result.capabilities = new AsnClientCapabilitiesV2ByIDList
            {
                elements = ids.Select(id =>
                {
                    string name = data.users.FirstOrDefault(u => u.contactId == data.ContactId(id))?.name ?? "";
                    int[] caps = data.capabilities.TryGetValue(name, out int[] c) ? c : new int[0];
                    return new AsnClientCapabilitiesV2ByID(id, Complete(new AsnClientCapabilitiesV2 { eClientCapabilities = new SEQInteger { elements = caps.Select(x => new Asn1Integer(x)).ToArray() } }));
                }).ToArray()
            };
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnAppointmentSetEntryList(AsnAppointmentSetEntryListArgument argument, AsnAppointmentSetEntryListResult result, AsnRequestError error)
        {
            string owner = argument.u8sOwner?.mValue, source = argument.u8sDataSource?.mValue;
            AsnAppointmentEntry[] entries = argument.appointments?.elements ?? new AsnAppointmentEntry[0];
            lock (UcServerData.Current.appointments)
                UcServerData.Current.appointments[owner + "/" + source] = entries.ToList();
            Print($"{Name}: AppointmentSetEntryList for {owner} from {source}: {entries.Length} entries");
            foreach (AsnAppointmentEntry e in entries)
                Print($"  appointment {e.u8sEntryID?.mValue} {DateTime.FromOADate(e.stStart.mValue):yyyy-MM-dd HH:mm}-{DateTime.FromOADate(e.stEnd.mValue):HH:mm} status {e.iStatus?.mValue} \"{e.u8sSubject?.mValue}\"");
            Complete(result);
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnGetDatabaseManagerSettings(AsnGetDatabaseManagerSettingsArgument argument, AsnGetDatabaseManagerSettingsResult result, AsnRequestError error)
        {
            Print($"{Name}: GetDatabaseManagerSettings");
            foreach (var s in UcServerData.Current.database)
                typeof(AsnGetDatabaseManagerSettingsResult).GetField("u8s" + s.Key).SetValue(result, new Asn1UTF8String(s.Value));
            Complete(result);
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnAdminGetPhoneJournalSettings(AsnAdminGetPhoneJournalSettingsArgument argument, AsnAdminGetPhoneJournalSettingsResult result, AsnRequestError error)
        {
            if (!IsAdmin(error))
                return InvokeResult.returnError;
            Print($"{Name}: AdminGetPhoneJournalSettings");
            foreach (var s in UcServerData.Current.phoneJournal)
                typeof(AsnAdminGetPhoneJournalSettingsResult).GetField("i" + s.Key).SetValue(result, new Asn1Integer(s.Value));
            Complete(result);
            return InvokeResult.returnResult;
        }

        /// <summary>Asked by the SDK right after a user logon; the data file sets no global dynamic rights.</summary>
        public override InvokeResult OnInvoke_asnGetSettingsGlobalDynamicRights(AsnGetSettingsGlobalDynamicRightsArgument argument, AsnGetSettingsGlobalDynamicRightsResult result, AsnRequestError error)
        {
            Print($"{Name}: GetSettingsGlobalDynamicRights -> none set");
            Complete(result);
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnGetSettingsDynamicGroupRights(AsnGetSettingsDynamicGroupRightsArgument argument, AsnGetSettingsDynamicGroupRightsResult result, AsnRequestError error)
        {
            Print($"{Name}: GetSettingsDynamicGroupRights -> none set");
            Complete(result);
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnGetSettingsDynamicRights(AsnGetSettingsDynamicRightsArgument argument, AsnGetSettingsDynamicRightsResult result, AsnRequestError error)
        {
            Print($"{Name}: GetSettingsDynamicRights -> none set");
            Complete(result);
            return InvokeResult.returnResult;
        }

        /// <summary>As a licence server the stand-in refuses: it reports every licensed feature with the count zero.</summary>
        public override InvokeResult OnInvoke_asnGetLicensedFeatureCount(AsnGetLicensedFeatureCountArgument argument, AsnGetLicensedFeatureCountResult result, AsnRequestError error)
        {
            Print($"{Name}: GetLicensedFeatureCount -> no licences (all counts 0)");
            result.licensedFeatures = new AsnIntegerPairList
            {
                elements = Enumerable.Range(1, 18).Select(f => new AsnIntegerPair { key = new Asn1Integer(f), value_ = new Asn1Integer(0) }).ToArray()
            };
            return InvokeResult.returnResult;
        }
    }
}
