using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;
using RennoTro;
using RennoTro.Caching;
using RennoTro.Model;
using Xunit;

namespace RennoTro.Tests
{
    /// <summary>
    /// The UC server stand-in as a process on a free port, with the data file of these tests. One for
    /// all tests: the SDK keeps the port of a host for the life of the process.
    /// </summary>
    public sealed class UcServer : IDisposable
    {
        public readonly int Port;
        readonly Process m_process;
        readonly List<string> m_output = new List<string>();
        /// <summary>
        /// Index of the first captured line WaitFor considers; it is 0 until Mark is called, so the
        /// constructor's wait also sees startup output.
        /// </summary>
        int m_from;

        public UcServer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // The data file lists the users, one of them disabled, a group, an admin account,
            // version, database and journal settings, and capabilities for alice only; the tests
            // below assert against exactly these values.
            string data = Path.GetTempFileName();
            File.WriteAllText(data, @"{ ""users"": [
                { ""name"": ""alice"", ""password"": ""alice1"", ""contactId"": ""sip:alice@standin.local"" },
                { ""name"": ""bob"", ""password"": ""bob1"", ""contactId"": ""sip:bob@standin.local"" },
                { ""name"": ""carol"", ""password"": ""carol1"", ""contactId"": ""sip:carol@standin.local"", ""disabled"": true } ],
              ""groups"": [ { ""name"": ""sales"", ""members"": [ ""alice"", ""bob"" ] } ],
              ""admins"": [ { ""name"": ""admin"", ""password"": ""adminpass"" } ],
              ""serverVersion"": ""7.0.0.1"",
              ""database"": { ""Engine"": ""MSSQL"", ""DatabaseName"": ""UCServer"" },
              ""phoneJournal"": { ""UnansweredCallJournalOption"": 1, ""AnsweredRedirectedCallJournalOption"": 2 },
              ""capabilities"": { ""alice"": [ 4 ] } }");
            // Resolved four directories up from the test binaries and run through mono, with the
            // port and data path as arguments.
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../bin/UcServerStandIn/UcServerStandIn.exe"));
            m_process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {Port} \"{data}\"") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            // Runs on the reader thread; a null Data marks the end of the stream and is not
            // stored.
            m_process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (m_output) m_output.Add(e.Data); };
            m_process.BeginOutputReadLine();
            WaitFor("listening");
        }

        /// <summary>Lets WaitFor look only at what the stand-in prints from now on.</summary>
        public void Mark()
        {
            // Taken under the same lock as the reader's appends, so the mark is a consistent
            // count.
            lock (m_output)
                m_from = m_output.Count;
        }

        /// <summary>The first line the stand-in printed (since Mark) that contains text.</summary>
        public string WaitFor(string text)
        {
            // Polls 200 times with 50 ms pauses, about ten seconds in all, before giving up.
            for (int i = 0; i < 200; i++)
            {
                lock (m_output)
                {
                    // Lines before the mark are skipped, and a substring match returns the first
                    // such line; since m_from does not advance, later calls in the same test can
                    // match the same line again.
                    string line = m_output.Skip(m_from).FirstOrDefault(l => l.Contains(text));
                    if (line != null)
                        return line;
                }
                Thread.Sleep(50);
            }
            // The failure message dumps every captured line, including those before the mark, to
            // help diagnose.
            throw new Exception($"stand-in did not print \"{text}\":\n" + string.Join("\n", m_output));
        }

        /// <summary>
        /// Logs a new User in with the admin account from the data file, failing the test with the
        /// library's last error text if it is refused.
        /// </summary>
        public User Admin(E_TLSSecurityOption tls = E_TLSSecurityOption.TLSNotRequired)
        {
            var admin = new User(E_CLIENTAPPID.Analytics);
            Assert.True(admin.Admin.Login("admin", "adminpass", "127.0.0.1", Port, tls), admin.LastError?.GetError4Log());
            return admin;
        }

        public void Dispose()
        {
            // The process is killed and then awaited, so it is gone before the fixture is
            // released.
            m_process.Kill();
            m_process.WaitForExit();
        }
    }

    public class RennoTroTests : IClassFixture<UcServer>
    {
        readonly UcServer server;

        public RennoTroTests(UcServer server)
        {
            this.server = server;
            // xUnit constructs a new class instance per test, so each test marks the output and
            // sees only its own lines.
            server.Mark();
        }

        [Fact]
        public void AdminLogon_AsTheTlsOptionSays_AndLogoff()
        {
            {
                User admin = server.Admin();
                // Each line is awaited independently, so this checks that all three were printed,
                // not their order.
                server.WaitFor("SetClientAuthentication, client application 20");
                server.WaitFor("StartTLS refused");
                server.WaitFor("AdminLogin of 'admin' accepted");
                Assert.True(admin.Admin.Logoff());
                // After a successful Logoff the user reports its connection as lost.
                Assert.True(admin.bConnectionLost);

                var strict = new User(E_CLIENTAPPID.Analytics);
                // With TLSRequired the same refusal ends the login, and the error text mentions
                // TLS.
                Assert.False(strict.Admin.Login("admin", "adminpass", "127.0.0.1", server.Port, E_TLSSecurityOption.TLSRequired));
                Assert.Contains("TLS", strict.LastError.GetError4Log());
            }
        }

        [Fact]
        public void UserProfiles_WithFilter_AndClientCapabilities()
        {
            {
                User admin = server.Admin();
                // With no filter and false, all three users come back, including disabled carol,
                // in data-file order.
                Assert.Equal(new[] { "alice", "bob", "carol" }, admin.Admin.GetUserProfiles(E_USERPROFILE_FILTER.NONE, false).Select(p => p.sUserName));
                // FILTER_NORMAL with true leaves out carol, who is disabled in the data file.
                List<UserProfile> enabled = admin.Admin.GetUserProfiles(E_USERPROFILE_FILTER.FILTER_NORMAL, true);
                Assert.Equal(new[] { "sip:alice@standin.local", "sip:bob@standin.local" }, enabled.Select(p => p.sSIPUri));

                // only contacts that have capabilities are listed
                ClientCapabilitiesV2Data caps = Assert.Single(admin.Admin.GetCapabilitiesV2(enabled.Select(p => p.sSIPUri).ToList()));
                // Only alice has capabilities in the data file, so exactly one entry is returned
                // for the two contacts asked about.
                Assert.Equal("sip:alice@standin.local", caps.sOwnerId);
                Assert.True(caps.HasWellKnownCapability(E_ClientCapabilities.CALENDAR_EXCHANGE));
                admin.Admin.Logoff();
            }
        }

        [Fact]
        public void AppointmentList_IsStoredForTheUser()
        {
            {
                User admin = server.Admin();
                var start = new DateTime(2030, 5, 6, 9, 0, 0);
                var entry = new AppointmentEntry { sOwner = "alice", sEntryID = "a1", sSubject = "Review", dateStart = start, dateEnd = start.AddHours(1), lDuration = 60, bIsValid = true, eState = E_APPOINTMENTSTATE.BUSY };
                Assert.True(admin.Appointments.SetEntryList("alice", "EWS", new List<AppointmentEntry> { entry }), admin.LastError?.GetError4Log());
                server.WaitFor("AppointmentSetEntryList for alice from EWS: 1 entries");
                // Checks that the date, the time span taken from dateStart and dateEnd, the state
                // and the subject all reached the server.
                server.WaitFor("appointment a1 2030-05-06 09:00-10:00 status 2 \"Review\"");
                admin.Admin.Logoff();
            }
        }

        [Fact]
        public void GroupsSettingsLicenceCountAndServerVersion()
        {
            {
                User admin = server.Admin();
                // Sales is the only group in the data file, with alice and bob as its two members.
                GroupProfile sales = Assert.Single(admin.Admin.GetAllEnabledGroups());
                Assert.Equal("sales", sales.sGroupName);
                Assert.Equal(2, sales.memberDNPathList.Count);

                Assert.True(admin.Admin.GetDatabaseManagerSettings(out DatabaseManagerSettings db));
                Assert.Equal("UCServer", db.sDatabaseName);
                // The value comes from UnansweredCallJournalOption in the data file's phoneJournal
                // section.
                Assert.Equal(1L, (long)admin.Admin.GetPhoneJournalSettings().UnansweredCallJournalOption);

                Assert.True(admin.ServerSettings.GetLicensedFeatureCount(out LicensedFeatureCount licences));
                Assert.NotEmpty(licences.GetFeatureCountInfo);
                // The data file grants no licences, so the list must still have entries but each
                // count is zero.
                Assert.All(licences.GetFeatureCountInfo, f => Assert.Equal(0, f.Count));

                // Matches serverVersion from the data file.
                Assert.Equal("7.0.0.1", admin.UCServerVersion);
                admin.Admin.Logoff();
            }
        }

        [Fact]
        public void Connect_RaisesConnectionEstablishOnce_AndAUserWithoutLogonDisposes()
        {
            // Built directly rather than through User, with simple-crypt authentication and a
            // fresh Guid per run.
            var client = new Client("alice", "alice1", "", "127.0.0.1", server.Port, E_AUTHENTIFICATION_TYPE.SIMPLE_CRYPT, E_TLSSecurityOption.TLSNotRequired, Guid.NewGuid(), "tests");
            int established = 0;
            client.ConnectionEstablish += (s, e) => established++;
            Assert.True(client.Connect(E_CLIENTAPPID.Analytics, false, out ErrorInfo error), error?.GetError4Log());
            // One Connect must raise ConnectionEstablish exactly once.
            Assert.Equal(1, established);
            client.Disconnect();

            // A User that never logged in must still dispose without throwing.
            new User(E_CLIENTAPPID.Analytics).Dispose();
        }

        [Fact]
        public void SrvLocator_RefusedPort_IsNoAddress()
        {
            // Same free-port trick as the fixture; once stopped, nothing listens there, so a
            // connection is refused.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var address = new Jallavik.Shared.Common.UCAddressInformation("localhost", port);
            // The lookup reports no address and exposes the socket error it hit.
            Assert.False(SrvLocator.GetUCAddressInformation(ref address, out SocketError socketError));
            Assert.Equal(SocketError.ConnectionRefused, socketError);
        }

        [Fact]
        public void StatusSearchIds_RecycledAndRenewedIdsAreMapped_AndCacheSyncRootExcludesTheCache()
        {
            var ids = new ContactStatusSearchIds();
            Guid user = Guid.NewGuid(), a = Guid.NewGuid(), b = Guid.NewGuid();
            ids.NewId(a, user);
            // Deleting a's id frees it for reuse by the next NewId for the same user.
            Assert.True(ids.DelId(a, user));
            long recycled = ids.NewId(b, user);
            // The recycled id must be mapped to b and still be counted as one of the user's search
            // ids.
            Assert.Equal(recycled, ids.GetId(b));
            Assert.True(ids.HasSearchId4User(user, recycled));
            // Asking again for b renews its id, and GetId must return the new value.
            long renewed = ids.NewId(b, user);
            Assert.Equal(renewed, ids.GetId(b));

            var cache = new CacheManager();
            System.Threading.Tasks.Task add;
            // Holding the cache's SyncRoot must keep AddOrUpdateCache from completing; the add is
            // started on another task so this thread keeps the lock.
            lock (((System.Collections.ICollection)cache).SyncRoot)
            {
                add = System.Threading.Tasks.Task.Run(() => cache.AddOrUpdateCache(user, a, new ContactStatusRequestCacheResult(null)));
                // Still blocked after 300 ms while the lock is held.
                Assert.False(add.Wait(300));
            }
            // Once the lock is released the add completes within five seconds and its result can
            // be read.
            Assert.True(add.Wait(5000));
            Assert.NotNull(cache.GetCacheResultDatas(user, a));
            cache.Dispose();
        }

        [Fact]
        public void StatusSearch_RequestCarriesItsDeactivateEntries_AndClosingOneKeepsTheOthers()
        {
            // the request as it goes on the wire (the stand-in rejects contact-status requests)
            var request = new ContactStatusRequestArgument();
            // One entry with no search parameters and deactivate ids 3 and 7.
            request.AddEntryToRequestList(new ContactStatusRequestEntry { listSearchParameter = new List<ContactStatusParameter>(), listDeactivateNotify = new List<int> { 3, 7 } });
            var buffer = new Asn1BerEncodeBuffer();
            // Encoding to BER and decoding into a fresh ASN object shows what would actually be
            // sent.
            request.GetAsnObject().Encode(buffer, true);
            var sent = new AsnContactStatusRequestArgument();
            sent.Decode(new Asn1BerDecodeBuffer(buffer.MsgCopy), true, 0);
            Assert.Equal(new long[] { 3, 7 }, sent.request.elements[0].listDeactivateNotify.elements.Select(i => i.mValue));

            // closing a search drops its cached result only
            var cache = new CacheManager();
            Guid user = Guid.NewGuid(), a = Guid.NewGuid(), b = Guid.NewGuid();
            cache.AddOrUpdateCache(user, a, new ContactStatusRequestCacheResult(null));
            cache.AddOrUpdateCache(user, b, new ContactStatusRequestCacheResult(null));
            // Removing a's cached result must leave b's for the same user in place.
            cache.RemoveCacheDatas(user, a);
            Assert.Null(cache.GetCacheResultDatas(user, a));
            Assert.NotNull(cache.GetCacheResultDatas(user, b));
            cache.Dispose();
        }

        [Fact]
        public void Contact_KeepsCarAndCallbackNumbersOnTheWire_AndReadsAnIdElement()
        {
            var contact = new NetDatabaseContact { sCallbackTelephoneNumber = "+49 30 1", sCarTelephoneNumber = "+49 171 2" };
            AsnNetDatabaseContact sent = contact.GetAsnObject();
            // The car number must survive into the ASN object.
            Assert.Equal("+49 171 2", sent.u8sCarTelephoneNumber.mValue);
            var read = new NetDatabaseContact("c:1", sent);
            // Rebuilding from the ASN object gives back both numbers in their own fields.
            Assert.Equal(new[] { "+49 30 1", "+49 171 2" }, new[] { read.sCallbackTelephoneNumber, read.sCarTelephoneNumber });

            // an Id element is the contact's id, and it wins over the attribute
            var stored = new NetDatabaseContact(XElement.Parse("<contact id=\"c:DB01a\"><Id>c:DB01b</Id><DisplayName>Bob</DisplayName></contact>"));
            Assert.Equal("c:DB01b", stored.Id);
            Assert.Equal("Bob", stored.sDisplayName);
        }

        [Fact]
        public void ConversationTimes_GoOutAndComeBackAsUnixSeconds()
        {
            var start = new DateTime(2030, 5, 6, 9, 0, 0);
            AsnConversationLog sent = new ConversationLog { dateUTCTimeStart = start, dateUTCTimeEnd = start.AddMinutes(5), sConversationID = "c1" }.GetAsnObject();
            // The asserted value is the number of seconds the start time is expected to encode to.
            Assert.Equal(1904288400.0, sent.stUTCTimeStart.mValue);
            // Decoding the ASN object gives back the end time unchanged.
            Assert.Equal(start.AddMinutes(5), new ConversationLog(sent).dateUTCTimeEnd);

            var filter = new ConversationLogFilter { dateUTCTimeStart = start, dateUTCTimeEnd = start.AddDays(1), sFilter = "" };
            // The filter's start and end make the same round trip.
            var read = new ConversationLogFilter(filter.GetAsnObject());
            Assert.Equal(new[] { start, start.AddDays(1) }, new[] { read.dateUTCTimeStart, read.dateUTCTimeEnd });
        }

        [Fact]
        public void SentArgumentsAndClones_KeepCallIdPasswordEncryptionStoreFilterAndPinRule()
        {
            // The call is built from an ASN object carrying call and endpoint ids, and
            // GetAsnObject must hand the call id back.
            var call = new AVNewCallArgument(new AsnAVNewCallArgument { callType = new Asn1Integer(1), u8sBody = new Asn1OctetString(new byte[0]),
                callAndConnectionID = new AsnAVCallAndConnectionID { u8sCallID = new Asn1UTF8String("call1"), u8sEndpointID = new Asn1UTF8String("ep1") } });
            Assert.Equal("call1", call.GetAsnObject().callAndConnectionID?.u8sCallID.mValue);

            // plain (1), not encrypted (0)
            Assert.Equal(1, new MetaDirectorySettings { ePasswordEncryption = (E_META_DIRECTORY_PASSWORD_ENCRYPTION)1 }.GetAsnObject().ePasswordEncryption.mValue);

            // Clone returns a base type, hence the casts; the store id must be carried over.
            Assert.Equal("store1", ((ClientContactsFindExtendedOptions)new ClientContactsFindExtendedOptions { storeID = "store1" }.Clone()).storeID);
            var info = new CtiCallInformation { projectPinRule = new ProjectPinRule { sProjectName = "p1" } };
            // The nested pin rule must be present on the clone, not dropped.
            Assert.Equal("p1", ((CtiCallInformation)info.Clone()).projectPinRule?.sProjectName);
            // Cloning an empty group keeps GroupName null.
            Assert.Null(((ContactGroup)new ContactGroup().Clone()).GroupName);
        }

        [Fact]
        public void LineForwarding_SendsItsModeAndDestination()
        {
            var alice = new User(E_CLIENTAPPID.Analytics);
            Assert.True(alice.Login("alice", "alice1", "127.0.0.1", server.Port, E_TLSSecurityOption.TLSNotRequired, false), alice.LastError?.GetError4Log());
            Assert.True(alice.PhoneLines.ForwardCall("100", "200", (E_LINE_FORWARD_MODE)2), alice.LastError?.GetError4Log());
            server.WaitFor("CtiSetForward 100 to 200, ForwardMode=2");
            // Removal takes the mode as a plain int along with the destination, and both must
            // reach the server.
            Assert.True(alice.PhoneLines.RemoveForward("100", 2, "200"), alice.LastError?.GetError4Log());
            server.WaitFor("CtiRemoveForward 100, ForwardMode=2, ForwardDestination=200");
            alice.Logoff();
        }

        [Fact]
        public void DeregisteredDevice_ItsClientIsLoggedOffByTheNextSweep()
        {
            Guid device = Guid.NewGuid();
            // The User is tied to this device Guid, which the deregistration below refers to.
            var bob = new User(device, "tests", E_CLIENTAPPID.Analytics, "");
            Assert.True(bob.Login("bob", "bob1", "127.0.0.1", server.Port, E_TLSSecurityOption.TLSNotRequired, false), bob.LastError?.GetError4Log());
            ClientManager.Instance.TriggerDeregisterUserDevice(device);
            server.WaitFor("bob: Logoff");
            server.WaitFor("bob: disconnected");
        }

        [Fact]
        public void GlobalRights_ComparedBothWaysAtOnce_DoNotDeadlock()
        {
            var a = new DynamicRightProviderDatas("a");
            var b = new DynamicRightProviderDatas("b");
            // Two tasks compare the same pair in opposite directions many times; a comparison that
            // locks one object and then the other in call order could deadlock here.
            var ab = System.Threading.Tasks.Task.Run(() => { for (int i = 0; i < 200000; i++) Assert.True(a.EqualsGlobalRights(b)); });
            var ba = System.Threading.Tasks.Task.Run(() => { for (int i = 0; i < 200000; i++) Assert.True(b.EqualsGlobalRights(a)); });
            // WaitAll returns false if both tasks have not finished within 20 seconds.
            Assert.True(System.Threading.Tasks.Task.WaitAll(new[] { ab, ba }, 20000));
        }

        [Fact]
        public void UserLogon_WrongPassword_IsRefusedWithTheServersError()
        {
            {
                // the password goes encrypted with the server's key (simple-crypt); the right one is accepted
                var alice = new User(E_CLIENTAPPID.Analytics);
                Assert.True(alice.Login("alice", "alice1", "127.0.0.1", server.Port, E_TLSSecurityOption.TLSNotRequired, false), alice.LastError?.GetError4Log());
                alice.Logoff();

                var user = new User(E_CLIENTAPPID.Analytics);
                // A wrong password must fail the login, and the last error carries the server's
                // refusal text.
                Assert.False(user.Login("alice", "wrong", "127.0.0.1", server.Port, E_TLSSecurityOption.TLSNotRequired, false));
                Assert.Contains("Logon failed: unknown user or wrong password", user.LastError.GetError4Log());
                server.WaitFor("Logon of 'alice' refused");
            }
        }
    }
}
