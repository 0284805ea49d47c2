/*
 * Tests of the Teams presence provider against the shared fixture in StandIns.cs, with UC server
 * and Graph processes and a provider signed in once. Before acting, a test reads the Count of a
 * process's output and passes it as skip to WaitFor, so only lines printed afterwards match. Lines
 * typed into a process's stdin trigger presence changes, pushed presences, user lists and dropped
 * connections. Tests that start a provider stop it in finally, so none keeps running into the next
 * test.
 */
using Xunit;

namespace MSTeamsPresenceProvider.Tests
{
    public class ProviderTests : IClassFixture<StandIns>
    {
        const string Alice = "alice@standin.local";
        readonly StandIns s;

        public ProviderTests(StandIns standIns)
        {
            s = standIns;
        }

        /// <summary>Starts the provider in normal mode and waits until it polls.</summary>
        Proc Normal(out int uc, out int graph)
        {
            uc = s.Uc.Count;
            graph = s.Graph.Count;
            Proc p = s.Provider();
            s.Uc.WaitFor("SetExternalPresences 2: alice@standin.local -> 0x1, bob@standin.local -> 0x", uc);
            return p;
        }

        [Fact]
        public void Auth_InteractiveSignIn_SavesSettingsWithTokenCache()
        {
            // Values recorded by the fixture's single -auth run: its exit code and the sign-in
            // page response.
            Assert.Equal(0, s.AuthExit);
            Assert.Contains("Signed in", s.SignIn);
            s.Graph.WaitFor("sign-in of 'admin@standin.local' for teams-provider");
            string saved = s.Uc.WaitFor("SetExternalPresencesSettings tenant standin-tenant");
            // The saved settings must carry a non-empty token cache and log level 4.
            Assert.DoesNotContain("token cache 0 chars", saved);
            Assert.Contains("log level 4,", saved);
        }

        [Fact]
        public void NormalMode_MapsUsersAndSendsOnlyChangedPresences()
        {
            Proc p = Normal(out int uc, out int graph);
            try
            {
                // robert is bob through usermatching.csv; admin and dave are no users of the UC server.
                s.Uc.WaitFor("to poll: alice@standin.local, bob@standin.local", uc);
                s.Uc.WaitFor("SetExternalPresences 2: alice@standin.local -> 0x0, bob@standin.local -> 0x0", uc);
                s.Uc.WaitFor("bob@standin.local -> 0x20002", uc);
                // An empty batch after this point shows that an unchanged poll sends no presence.
                int before = s.Uc.Count;
                s.Uc.WaitFor("SetExternalPresences 0:", before);
                s.Graph.Type($"presence {Alice} DoNotDisturb Presenting");
                // WaitFor returns the first batch of one after before, which must hold only
                // alice's new value.
                Assert.EndsWith($"SetExternalPresences 1: {Alice} -> 0x4000004", s.Uc.WaitFor("SetExternalPresences 1:", before));
                // Sets alice back so later tests in the shared fixture start from her earlier
                // presence.
                s.Graph.Type($"presence {Alice} Available Available");
            }
            finally
            {
                p.Stop();
            }
        }

        [Fact]
        public void PushedPresence_SetsTeamsPresence_StateZeroClears()
        {
            Proc p = Normal(out int uc, out int graph);
            try
            {
                // The UC process pushes a presence for alice, which the provider must turn into
                // setPresence on Graph.
                s.Uc.Type($"teams presence {Alice} 0x20000");
                Assert.Contains("\"availability\":\"Busy\",\"activity\":\"InAConferenceCall\"", s.Graph.WaitFor($"setPresence for {Alice} by application teams-provider", graph));
                // A pushed state of 0 must become clearPresence with the provider's session id.
                s.Uc.Type($"teams presence {Alice} 0");
                s.Graph.WaitFor($"clearPresence for {Alice} by application teams-provider: {{\"sessionId\":\"teams-provider\"}}", graph);
            }
            finally
            {
                p.Stop();
            }
        }

        [Fact]
        public void DoUpdateSupportedUsers_SendsSupportedUsersAgain()
        {
            Proc p = Normal(out int uc, out int graph);
            try
            {
                int before = s.Uc.Count;
                s.Uc.Type("teams users");
                // The offered list includes admin and dave, even though they are no users of the
                // UC server.
                s.Uc.WaitFor("UpdateSupportedUsers offered admin@standin.local, alice@standin.local, bob@standin.local, dave@standin.local", before);
            }
            finally
            {
                p.Stop();
            }
        }

        [Fact]
        public void TestMode_SetsAndClearsOwnPresence_ExitsZero()
        {
            int graph = s.Graph.Count;
            // -test must end by itself with exit code 0 after setting and clearing the admin's
            // presence.
            Assert.Equal(0, s.Provider("-test").Exit());
            s.Graph.WaitFor("setPresence for admin@standin.local by application teams-provider", graph);
            s.Graph.WaitFor("clearPresence for admin@standin.local", graph);
        }

        [Fact]
        public void RefusedAuthentication_LogsAndEnds()
        {
            // The provider connects through the relay so its sends can be counted; the token and
            // port are set before it starts.
            var relay = new Relay(s.UcPort);
            int uc = s.Uc.Count;
            s.AuthToken("wrong");
            s.UcServer(relay.Port);
            try
            {
                // A refused authentication still ends the provider with exit code 0.
                Assert.Equal(0, s.Provider().Exit());
                s.Uc.WaitFor("ExternalServiceProviderAuthentication as 'teams' refused", uc);
                // The first file under the provider's logs folder must report the failed
                // authentication.
                Assert.Contains("auth failed", System.IO.File.ReadAllText(System.IO.Directory.GetFiles(System.IO.Path.Combine(s.Dir, "logs"))[0]));
                s.Uc.WaitFor("disconnected", uc);
                // Negotiate and authentication only: no settings request after the refusal.
                Assert.Equal(2, relay.Sent);
            }
            finally
            {
                // Restores the token and the direct port for the tests after this one.
                s.AuthToken("teams-provider-token");
                s.UcServer(s.UcPort);
            }
        }

        [Fact]
        public void DroppedConnection_Reconnects()
        {
            Proc p = Normal(out int uc, out int graph);
            try
            {
                int before = s.Uc.Count;
                // The UC process closes the connection; the provider must authenticate again and
                // send presences anew.
                s.Uc.Type("teams drop");
                s.Uc.WaitFor("connection closed", before);
                s.Uc.WaitFor("ExternalServiceProviderAuthentication as 'teams' accepted", before);
                s.Uc.WaitFor("SetExternalPresences 2: alice@standin.local -> 0x1", before);
            }
            finally
            {
                p.Stop();
            }
        }
    }
}
