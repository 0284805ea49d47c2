// Stand-in for the UC server: the external presence provider interface, as the Teams presence
// provider uses it: provider authentication with the token of the data file ("teams.authToken"),
// its settings (kept; printed when saved), the users it supports (those offered whose contact id
// without "sip:" is a user here) and the presences it sends (printed). Typed commands push to it:
//   teams presence <address> <state>   SetExternalPresenceEvent, e.g. teams presence alice@standin.local 0x04000000
//   teams users                         DoUpdateSupportedUsers: the provider sends its supported users again
//   teams drop                          closes the provider's connection
using System;
using System.Globalization;
using System.Linq;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;

namespace UcServerStandIn
{
    public class UcTeams
    {
        public string authToken = "";
        public string tenant = "";
        public string tokenCache = "";
        public int pollingRate = 5;
        public bool sendToTeams, getFromTeams = true;
        public int logLevel;
        public string clientID, clientSecret, proxy;
    }

    public partial class UcServerData
    {
        public UcTeams teams = new UcTeams();
    }

    public partial class UcServerSession
    {
        /// <summary>True after a successful ExternalServiceProviderAuthentication.</summary>
        public bool TeamsProvider;

        static readonly bool s_teamsCommand = AddCommand("teams", words =>
        {
            UcServerSession[] providers;
            lock (Sessions)
                providers = Sessions.Where(s => s.TeamsProvider).ToArray();
            foreach (UcServerSession s in providers)
            {
                if (words[1] == "presence")
                {
                    long state = words[3].StartsWith("0x") ? long.Parse(words[3].Substring(2), NumberStyles.HexNumber) : long.Parse(words[3]);
                    s.Event_asnSetExternalPresenceEvent(new AsnSetExternalPresenceArgument(words[2], state));
                    Print($"{s.Name}: SetExternalPresenceEvent {words[2]} -> 0x{state:x}");
                }
                else if (words[1] == "drop")
                {
                    lock (Sessions)
                        Sessions.Remove(s);
                    s.m_transport.Disconnect();
                    Print($"{s.Name}: connection closed");
                }
                else
                {
                    s.Event_asnDoUpdateSupportedUsers(new AsnDoUpdateSupportedUsersArgument());
                    Print($"{s.Name}: DoUpdateSupportedUsers");
                }
            }
            if (providers.Length == 0)
                Print("  (no authenticated presence provider)");
        });

        static InvokeResult Refuse(AsnRequestError error, string text)
        {
            error.iErrorDetail = new Asn1Integer(1);
            error.u8sErrorString = new Asn1UTF8String(text);
            return InvokeResult.returnError;
        }

        public override InvokeResult OnInvoke_asnExternalServiceProviderAuthentication(AsnExternalServiceProviderAuthenticationArgument argument, AsnExternalServiceProviderAuthenticationResult result, AsnRequestError error)
        {
            string type = argument.u8sServiceType?.mValue;
            TeamsProvider = type == "teams" && (argument.u8sToken?.mValue ?? "").Trim() == UcServerData.Current.teams.authToken;
            Print($"{Name}: ExternalServiceProviderAuthentication as '{type}' {(TeamsProvider ? "accepted" : "refused")}");
            return TeamsProvider ? InvokeResult.returnResult : Refuse(error, "authentication refused");
        }

        public override InvokeResult OnInvoke_asnGetExternalPresencesSettings(AsnGetExternalPresencesSettingsArgument argument, AsnGetExternalPresencesSettingsResult result, AsnRequestError error)
        {
            if (!TeamsProvider)
                return Refuse(error, "not authenticated");
            UcTeams t = UcServerData.Current.teams;
            result.settings = new AsnMSTeamsSettings
            {
                bEnabled = new Asn1Integer(1), u8sTenant = new Asn1UTF8String(t.tenant), u8sTokenCache = new Asn1UTF8String(t.tokenCache ?? ""),
                iPollingRate = new Asn1Integer(t.pollingRate), bSendToTeams = new Asn1Integer(t.sendToTeams ? 1 : 0),
                bGetFromTeams = new Asn1Integer(t.getFromTeams ? 1 : 0), iLogLevel = new Asn1Integer(t.logLevel),
                u8sClientID = t.clientID == null ? null : new Asn1UTF8String(t.clientID),
                u8sClientSecret = t.clientSecret == null ? null : new Asn1UTF8String(t.clientSecret),
                u8sProxyAddress = t.proxy == null ? null : new Asn1UTF8String(t.proxy),
            };
            Print($"{Name}: GetExternalPresencesSettings (tenant {t.tenant}, token cache {t.tokenCache?.Length ?? 0} chars)");
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnSetExternalPresencesSettings(AsnSetExternalPresencesSettingsArgument argument, AsnSetExternalPresencesSettingsResult result, AsnRequestError error)
        {
            if (!TeamsProvider)
                return Refuse(error, "not authenticated");
            AsnMSTeamsSettings s = argument.settings;
            UcTeams t = UcServerData.Current.teams;
            t.tenant = s.u8sTenant.mValue;
            t.tokenCache = s.u8sTokenCache.mValue;
            t.pollingRate = (int)s.iPollingRate.mValue;
            t.sendToTeams = s.bSendToTeams.mValue == 1;
            t.getFromTeams = s.bGetFromTeams.mValue == 1;
            t.logLevel = (int)s.iLogLevel.mValue;
            t.clientID = s.u8sClientID?.mValue;
            t.clientSecret = s.u8sClientSecret?.mValue;
            t.proxy = s.u8sProxyAddress?.mValue;
            Print($"{Name}: SetExternalPresencesSettings tenant {t.tenant}, polling {t.pollingRate} s, get {t.getFromTeams}, send {t.sendToTeams}, log level {t.logLevel}, client {t.clientID}, token cache {t.tokenCache.Length} chars");
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnUpdateSupportedUsers(AsnUpdateSupportedUsersArgument argument, AsnUpdateSupportedUsersResult result, AsnRequestError error)
        {
            if (!TeamsProvider)
                return Refuse(error, "not authenticated");
            string[] offered = argument.u8sUserIDs.elements.Select(e => e.mValue).ToArray();
            string[] known = offered.Where(id => UcServerData.Current.users.Any(u => string.Equals(u.contactId, "sip:" + id, StringComparison.OrdinalIgnoreCase))).ToArray();
            Print($"{Name}: UpdateSupportedUsers offered {string.Join(", ", offered)}; to poll: {string.Join(", ", known)}");
            result.u8sUserIDs = new UTF8StringList(known.Select(id => new Asn1UTF8String(id)).ToArray());
            result.iResult = new Asn1Integer(0);
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnSetExternalPresences(AsnSetExternalPresencesArgument argument, AsnSetExternalPresencesResult result, AsnRequestError error)
        {
            if (!TeamsProvider)
                return Refuse(error, "not authenticated");
            var pairs = argument.u8sUserIDtoPresences.elements;
            Print($"{Name}: SetExternalPresences {pairs.Length}: {string.Join(", ", pairs.Select(p => $"{p.u8sStr.mValue} -> 0x{p.iInt.mValue:x}"))}");
            result.bSuccess = new Asn1Integer(1);
            return InvokeResult.returnResult;
        }
    }
}
