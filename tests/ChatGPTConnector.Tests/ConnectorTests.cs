/*
 * Drives the ChatGPT connector against the UC server and OpenAI processes that StandIns starts,
 * and checks the lines the UC server prints. RunMain runs the connector's entry point in test mode
 * inside this process and captures its console. The other tests either build a connector
 * in-process through StandIns.Connector or start it as its own process through Listen. They then
 * feed chat lines to the UC server with Type and wait for its output. In the expected lines,
 * numbers such as #2 count every message of a conversation in order, whether typed or sent by the
 * bot.
 */
using System;
using System.IO;
using System.Linq;
using Jallavik.Shared.Common.Crypto;
using Newtonsoft.Json;
using Xunit;

namespace ChatGPTConnector.Tests
{
    public class ConnectorTests
    {
        /// <summary>
        /// Used as the conversation in one-to-one chats and as the recipients the UC server prints
        /// for each reply.
        /// </summary>
        const string Alice = "sip:alice@standin.local", Bob = "sip:bob@standin.local";

        /// <summary>
        /// Writes the settings as JSON to chatgpt.bralatro beside the connector assembly, the same
        /// file name Listen writes beside its copied executable. Then runs the assembly's entry
        /// point with "--test" and returns its exit code. Console.Out is swapped for a StringWriter
        /// so that output holds everything printed. It is restored in finally even if the call
        /// throws, so later tests print to the real console again.
        /// </summary>
        static int RunMain(StandIns s, Settings settings, out string output)
        {
            string exe = typeof(CtiServerConnection).Assembly.Location;
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(exe), "chatgpt.bralatro"), JsonConvert.SerializeObject(settings));
            var writer = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(writer);
            try
            {
                // The target is null because the entry point is static, and the string array is
                // wrapped in an object array so it arrives as Main's single argument.
                return (int)typeof(CtiServerConnection).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "--test" } });
            }
            finally
            {
                Console.SetOut(old);
                output = writer.ToString();
            }
        }

        [Fact]
        public void TestMode_SendsTestAndPrintsReply()
        {
            using (var s = new StandIns())
            {
                // Besides exit code 0 and the printed reply to "test", the UC server must have
                // seen the bot's agent logon.
                Assert.Equal(0, RunMain(s, s.Settings(), out string output));
                Assert.Contains("You said \"test\"", output);
                s.WaitFor("AgentLogin sip:chatbot@standin.local");
            }
        }

        /// <summary>
        /// Both cases must exit with -1. A wrong password fails at logon. botChat false keeps the
        /// right password but makes the UC server refuse ChatSubscribeEvents.
        /// </summary>
        [Theory]
        [InlineData("wrong", true, "Logon failed: unknown user or wrong password")]
        [InlineData("botpass", false, "ChatSubscribeEvents: (4096): chat not enabled for this user")]
        public void TestMode_LogonOrSubscriptionRefused_ExitsWithServerError(string password, bool botChat, string error)
        {
            using (var s = new StandIns(botChat: botChat))
            {
                Assert.Equal(-1, RunMain(s, s.Settings(password: password), out string output));
                Assert.Contains(error, output);
            }
        }

        [Fact]
        public void OneToOne_MarkedRead_Typing_SecondAnsweredWithFirstInContext()
        {
            using (var s = new StandIns())
            {
                s.Connector(s.Settings());
                s.Type($"chat bob {Bob} Hello bot");
                // Before replying, the connector marks message #1 as read and turns typing on. Its
                // reply is #2, and at that point the context holds only the first message.
                s.WaitFor($"read status 1 for {Bob} up to #1");
                s.WaitFor($"typing on in {Bob}");
                Assert.Contains("holds 1 messages", s.WaitFor($"-> {Bob} #2 (to {Bob}): You said \"Hello bot\""));
                s.Type($"chat bob {Bob} And again");
                // The context is now the first message, the bot's reply and this message: 1 + 1 +
                // 1 = 3, still starting with the first text.
                Assert.Contains("holds 3 messages; it began with \"Hello bot\"", s.WaitFor("You said \"And again\""));
            }
        }

        [Fact]
        public void Streaming_EachParagraphIsOwnMessage()
        {
            using (var s = new StandIns())
            {
                // With bStreaming "1", each paragraph of the reply arrives as its own message: the
                // sentence as #2, the context line as #3.
                s.Connector(s.Settings(streaming: "1"));
                s.Type($"chat bob {Bob} Hi");
                s.WaitFor($"#2 (to {Bob}): You said \"Hi\" (1 words).");
                s.WaitFor($"#3 (to {Bob}): This conversation holds 1 messages");
            }
        }

        [Fact]
        public void ReplyCutAtTokenLimit_StillSent()
        {
            // maxTokens 3 makes the OpenAI process end the reply early with finish_reason
            // "length". Only the start of the reply is checked, since the cut text is what gets
            // sent.
            using (var s = new StandIns(maxTokens: 3))
            {
                s.Connector(s.Settings());
                s.Type($"chat bob {Bob} Hello bot");
                s.WaitFor($"-> {Bob} #2 (to {Bob}): You said \"Hello");
            }
        }

        [Fact]
        public void GroupChat_AnsweredOnlyWhenMentioned()
        {
            using (var s = new StandIns())
            {
                s.Connector(s.Settings());
                // This message lacks the keyword "chatgpt" and must get no answer.
                s.Type("chat alice sales hello everyone");
                s.Type("chat alice sales @chatgpt what is up");
                // Messages #1 and #2 were typed, so the reply is #3, addressed to both
                // participants of the group.
                s.WaitFor("-> sales #3 (to sip:alice@standin.local, sip:bob@standin.local): You said \"what is up\"");
                Assert.DoesNotContain(s.Output, l => l.Contains("hello everyone\""));
            }
        }

        [Fact]
        public void ImageKeyword_UploadedInChunksAndSentAsBinaryMessage()
        {
            using (var s = new StandIns())
            {
                s.Connector(s.Settings());
                // "dalle" is the image keyword from u8sKeywordsDalle, so the reply is a file
                // message whose text ends with the local path.
                s.Type($"chat bob {Bob} dalle a red house");
                string sent = s.WaitFor($"-> {Bob} #2 (to {Bob}): [file ");
                s.WaitFor("@25600:");
                // Takes the text after the last ", " and drops the closing bracket to get the
                // path.
                string path = sent.Substring(sent.LastIndexOf(", ") + 2).TrimEnd(']');
                // The file's first four bytes must be the PNG signature.
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(path).Take(4));
            }
        }

        [Fact]
        public void ImageLinkDead_ConnectorKeepsAnswering()
        {
            // keepImages false makes the image links dead. The connector runs as its own process
            // here, and its output reaches the test only through the UC server.
            using (var s = new StandIns(keepImages: false))
            {
                s.Listen(s.Settings());
                s.Type($"chat bob {Bob} dalle a red house");
                // Typing off marks the end of the failed image request. The next message must
                // still be answered by the same process.
                s.WaitFor($"typing off in {Bob}");
                s.Type($"chat bob {Bob} Hello");
                s.WaitFor("You said \"Hello\"");
            }
        }

        [Fact]
        public void ContextDeleteQuery_ClearsContextAndAnswers()
        {
            using (var s = new StandIns())
            {
                s.Connector(s.Settings());
                s.Type($"chat bob {Bob} Hello");
                s.WaitFor("You said \"Hello\"");
                s.Type($"chat bob {Bob} /reset");
                // "/reset" matches CONTEXT_DELETE_QRY. After Hello (#1), its reply (#2) and
                // "/reset" (#3), the confirmation is #4.
                s.WaitFor($"-> {Bob} #4 (to {Bob}): Context deleted.");
                s.Type($"chat bob {Bob} Again");
                // After the reset, the context holds only the new message.
                Assert.Contains("holds 1 messages; it began with \"Again\"", s.WaitFor("You said \"Again\""));
            }
        }

        [Fact]
        public void ContextTooLong_OldestDroppedAndRetried()
        {
            // maxContext 300 makes the third request too long. The connector drops the oldest
            // messages and retries, so the context is the second message, its reply and "third": 3
            // messages.
            using (var s = new StandIns(maxContext: 300))
            {
                s.Connector(s.Settings());
                s.Type($"chat bob {Bob} first message with some padding to fill it");
                s.WaitFor("You said \"first");
                s.Type($"chat bob {Bob} second message");
                s.WaitFor("You said \"second message\"");
                s.Type($"chat bob {Bob} third");
                Assert.Contains("holds 3 messages; it began with \"second message\"", s.WaitFor("You said \"third\""));
            }
        }

        [Fact]
        public void ContextTooLong_MessageAloneTooLong_GivenUpAfterOneRetry()
        {
            using (var s = new StandIns(maxContext: 300))
            {
                s.Connector(s.Settings());
                // Waits for the overview so Alice's seeded history is already in the context.
                s.WaitFor("ChatGetConversationOverview -> 1 messages");
                // 80 repetitions of "long " make 400 characters, more than 300 on its own, so
                // dropping older messages cannot make it fit.
                s.Type($"chat alice {Alice} {string.Concat(Enumerable.Repeat("long ", 80))}");
                // Polls for up to 300 × 100 ms until two refusals are counted. The extra second
                // afterwards lets a third request show up if one were sent.
                for (int i = 0; i < 300 && s.ContextErrors < 2; i++)
                    System.Threading.Thread.Sleep(100);
                System.Threading.Thread.Sleep(1000);
                Assert.Equal(2, s.ContextErrors);
            }
        }

        [Fact]
        public void OtherApiError_SentToUserAsText()
        {
            using (var s = new StandIns())
            {
                s.Connector(s.Settings(apiKey: "wrong"));
                s.Type($"chat bob {Bob} Hello");
                // An API key other than "testkey" gets a 401 from the OpenAI process. The error
                // text is sent to the user as reply #2 and ends with the code.
                Assert.EndsWith("ErrorCode: 401", s.WaitFor($"-> {Bob} #2 (to {Bob}): Access denied due to invalid subscription key"));
            }
        }

        [Fact]
        public void StartUp_OverviewHistorySeedsContext()
        {
            using (var s = new StandIns())
            {
                s.Connector(s.Settings());
                // At start-up the overview returns one earlier message of Alice's. It seeds her
                // context, so her question makes 2 messages that begin with it.
                s.WaitFor("ChatGetConversationOverview -> 1 messages");
                s.Type($"chat alice {Alice} What is my name?");
                Assert.Contains("holds 2 messages; it began with \"My name is Alice.\"", s.WaitFor("You said \"What is my name?\""));
            }
        }

        [Fact]
        public void EncryptedPassword_DecryptedBeforeLogon()
        {
            using (var s = new StandIns())
            {
                // The password is handed over encrypted with ECryptoManager. The UC server's logon
                // line for the bot shows the connector reached logon with it.
                s.Connector(s.Settings(password: ECryptoManager.EncryptString("botpass", "")));
                s.WaitFor("Logon as sip:chatbot@standin.local");
            }
        }
    }
}
