/*
 * Connects to a UC server over ASN.1/ROSE, logs in, subscribes to chat events and answers chats
 * through OpenAI chat and image generation. The intended order is Connect, then Login, then
 * Subscribe; Login stores the bot's own SIP address, which chat handling and AgentLogin depend on.
 * Incoming chat events flow from the protocol object's ChatEvent into Protocol_ChatEvent, which
 * filters and cleans the text and awaits HandleChatEvent for each message in turn. Text requests
 * keep a per-conversation ChatCompletionsOptions history in m_conversationMap and stream the
 * replies back as chat messages. Image requests are downloaded, given a small preview, uploaded in
 * chunks and sent as a binary chat message.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.AI.OpenAI;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;
using Jallavik.Shared.Common;
using NLog;
using RennoTro.Model;
using System.Collections.Concurrent;
using System.Text.RegularExpressions;

namespace ChatGPTConnector 
{
    public class CtiServerConnection
    {
        /// <summary>
        /// Protocol subclass that routes every incoming invoke to the chat handler of the base
        /// class.
        /// </summary>
        public class ENetROSEInterfaceROSEImpl : ENetROSEInterfaceROSE
        {
            public override long OnInvoke(InvokePDU pinvoke)
            {
                // Starts from the unknown-operation result, so the chat handler always runs and
                // its result is returned.
                long lRes = ROSE_REJECT_UNKNOWNOPERATION;
                if (lRes == ROSE_REJECT_UNKNOWNOPERATION)
                {
                    lRes = OnInvokeENetUC_ChatV2ROSE(pinvoke);
                }

                return lRes;
            }
        }

        public static readonly Logger m_Log = LogManager.GetLogger("ChatGPT.StandAloneServer");
        /// <summary>
        /// Transport, framing and protocol are linked into a chain in Connect; these fields keep
        /// that chain alive for the life of the connection.
        /// </summary>
        private volatile ITransportLayer m_transport;
        private volatile ENetAsnFraming m_asn1Framing;
        private string m_objectId;
        private string m_strOwnUserSIP;
        public volatile ENetROSEInterfaceROSEImpl protocol;
        /// <summary>
        /// Passed as the maximum invoke wait time in Connect and as the timeout argument of every
        /// Invoke call in this class.
        /// </summary>
        public static int Timeout = 10000;
        /// <summary>
        /// Both strings are read from the advanced settings on each access, so a settings change
        /// takes effect for the next message without a restart.
        /// </summary>
        public static string CONTEXT_DELETE_MSG => settings.GetAdvancedString("CONTEXT_DELETE_MSG");
        public static string CONTEXT_DELETE_QRY => settings.GetAdvancedString("CONTEXT_DELETE_QRY");

        /// <summary>
        /// Static, so every CtiServerConnection instance shares the same server, login and OpenAI
        /// settings.
        /// </summary>
        public static Settings settings = new Settings();
        /// <summary>
        /// Created on first access; CreateClients touches it early so that configuration errors
        /// appear at startup instead of with the first chat.
        /// </summary>
        private OpenAIClient API
        {
            get
            {
                if (_api == null)
                {
                    _api = CreateAPIClient();
                }

                return _api;
            }
        }
        /// <summary>
        /// Either a separate image client or the same instance as API, depending on the dalle
        /// settings.
        /// </summary>
        private OpenAIClient API_DALLE
        {
            get
            {
                if (_api_dalle == null)
                {
                    _api_dalle = CreateAPIClientDalle();
                }

                return _api_dalle;
            }
        }

        /// <summary>
        /// Raised from the transport's disconnect event and handed the transport's sender and
        /// arguments unchanged.
        /// </summary>
        public event EventHandler OnDisconnect;

        public CtiServerConnection()
        {
            // A GUID with hyphens removed and lower-cased, e.g. 32 hex characters.
            m_objectId = Guid.NewGuid().ToString().Trim().ToLower().Replace("-", "");
            protocol = new ENetROSEInterfaceROSEImpl();
            // Hooks chat handling before any connection exists, so events that arrive right after
            // Subscribe are already handled.
            protocol.ChatEvent += Protocol_ChatEvent;
        }

        /// <summary>
        /// Formats a protocol result for logs and replies: 0 gives "no error", 5 with server text
        /// "bad user" gives "(5): bad user", and 5 without text gives "5".
        /// </summary>
        public static string LResToString(long lRes, Asn1UTF8String error)
        {
            if (lRes == 0)
            {
                return "no error";
            }

            if (error != null && !string.IsNullOrEmpty(error.mValue))
            {
                return $"({lRes}): {error.mValue}";
            }

            return lRes.ToString();
        }

        /// <summary>
        /// Chat history keyed by conversation ID, or by sender when there is no ID; each options
        /// object is also locked whenever its Messages list changes, since events and retries can
        /// reach it concurrently.
        /// </summary>
        ConcurrentDictionary<string, ChatCompletionsOptions> m_conversationMap = new ConcurrentDictionary<string, ChatCompletionsOptions>();
        private OpenAIClient _api;
        private OpenAIClient _api_dalle;

        private OpenAIClient CreateAPIClient()
        {
            // A value of 1 selects an Azure endpoint built from the resource URI and key; any
            // other value uses the public OpenAI service with the key alone.
            if (settings.bEnabled == 1)
            {
                m_Log.Info("Using Azure OpenAI");
                return new OpenAIClient(new Uri(settings.u8sResourceURI.ToString()), new AzureKeyCredential(settings.u8sAPIKey.ToString()));
            }
            else
            {
                m_Log.Info("Using OpenAI");
                return new OpenAIClient(settings.u8sAPIKey.ToString());
            }
        }

        private OpenAIClient CreateAPIClientDalle()
        {
            // With neither a dalle resource nor a dalle key configured, images go through the chat
            // client; reading API here can create that client first.
            if (settings.GetAdvancedString("dalle_resource").Length == 0 && settings.GetAdvancedString("dalle_key").Length == 0)
            {
                return API;
            }
            else
            {
                if (settings.bEnabled == 1)
                {
                    m_Log.Info("Using Azure for ImgGeneration");
                    return new OpenAIClient(new Uri(settings.GetAdvancedString("dalle_resource")), new AzureKeyCredential(settings.GetAdvancedString("dalle_key")));
                }
                else
                {
                    m_Log.Info("Using OpenAI for ImgGeneration");
                    return new OpenAIClient(settings.GetAdvancedString("dalle_key"));
                }
            }
        }

        /// <summary>
        /// Returns image bytes no larger than maxSize for use as the upload preview.
        /// </summary>
        private Byte[] CreatePreview(Image img, int maxDim, int maxSize)
        {
            // Small images are kept in their own encoded format when they already fit the byte
            // limit, with no resizing.
            if (img.Size.Width <= maxDim && img.Size.Height <= maxDim)
            {
                var converter = new ImageConverter();
                var bytes = (byte[])converter.ConvertTo(img, typeof(byte[]));
                if (bytes.Length <= maxSize)
                {
                    return bytes;
                }
            }

            // Otherwise each pass scales to a square of maxDim by maxDim, encodes it as JPEG and
            // halves maxDim until the result fits; with 240 the tries are 240, 120, 60 and so on.
            // The square scaling does not keep the aspect ratio.
            while (true)
            {
                using (Bitmap resized = new Bitmap(img, new Size(maxDim, maxDim)))
                {
                    using (var outStream = new MemoryStream())
                    {
                        resized.Save(outStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        var bytes = outStream.ToArray();
                        if (bytes.Length <= maxSize)
                        {
                            return bytes;
                        }
                    }
                }

                maxDim = (int)Math.Floor(maxDim * 0.5f);
            }
        }

        /// <summary>
        /// Async void event handler, so exceptions thrown before HandleChatEvent's own catch block
        /// are not seen by the protocol code that raised the event.
        /// </summary>
        private async void Protocol_ChatEvent(object sender, AsnChatEventArgument argument)
        {
            if (argument.asnChatEventList == null)
            {
                return;
            }

            // Events are awaited one after another, so messages in a single event list are
            // answered in the order they arrive.
            foreach (AsnChatEvent chatEvent in argument.asnChatEventList.elements)
            {
                // Updates to earlier messages are ignored; only new messages get answered.
                if (chatEvent.bUpdate.mValue)
                {
                    continue;
                }
                if (chatEvent?.asnChatMessage?.u8sMessage == null)
                {
                    continue;
                }

                // Events requested by ChatGetConversationOverview carry a cross-reference ID with
                // that prefix; they are replayed history, not new questions.
                bool bIsGetConversationOverview = argument.u8sEventListCrossRefID != null && argument.u8sEventListCrossRefID.ToString().StartsWith("ChatGetConversationOverview");

                string text = chatEvent.asnChatMessage.u8sMessage.ToString();
                string senderURI = chatEvent.u8sSenderURI.ToString();
                string conversationID = chatEvent.u8sConversationID.ToString();
                long chatSequenceID = chatEvent.iConvSequenceID.mValue;
                if(string.IsNullOrEmpty(text))
                {
                    continue;
                }

                bool bDalle = false;
                // Conversations whose ID has no "@" are answered only when the bot is mentioned,
                // so the other members can talk without triggering replies.
                if (!conversationID.Contains("@", StringComparison.OrdinalIgnoreCase)) // Gruppenchat
                {
                    bool bKeywordFound = false;
                    foreach (string keyword in settings.u8sKeywords)
                    {
                        // A mention is "@" plus a keyword, with an optional zero-width space in
                        // between; each keyword is used as a regex pattern as it stands, and every
                        // match of it is removed from the text.
                        if (Regex.IsMatch(text, "@\u200B?" + keyword, RegexOptions.IgnoreCase) == true)
                        {
                            text = Regex.Replace(text, "@\u200B?" + keyword, "", RegexOptions.IgnoreCase);
                            bKeywordFound = true;
                            break;
                        }
                    }
                    // Image keywords are checked even after a chat keyword matched, so a message
                    // naming both is handled as an image request.
                    foreach (string keyword in settings.u8sKeywordsDalle)
                    {
                        if (Regex.IsMatch(text, "@\u200B?" + keyword, RegexOptions.IgnoreCase) == true)
                        {
                            text = Regex.Replace(text, "@\u200B?" + keyword, "", RegexOptions.IgnoreCase);
                            bKeywordFound = true;
                            bDalle = true;
                            break;
                        }
                    }
                    if (!bKeywordFound)
                    {
                        continue;
                    }
                }

                // In any conversation, text that starts with an image keyword, compared ignoring
                // case, becomes an image request with the keyword cut off; "draw a cat" with
                // keyword "draw" leaves " a cat".
                foreach (string keyword in settings.u8sKeywordsDalle)
                {
                    if (text.ToString().StartsWith(keyword.ToString(), StringComparison.CurrentCultureIgnoreCase) == true)
                    {
                        text = text.Substring(keyword.Length);
                        bDalle = true;
                        break;
                    }
                }

                m_Log.Debug($"ChatEvent: {conversationID} length:{text.Length}");

                // Replayed history is not marked as read; only live messages get a read status.
                if (!bIsGetConversationOverview)
                {
                    SendReadNotify(conversationID, chatSequenceID);
                }
                await HandleChatEvent(text, senderURI, conversationID, bDalle, bIsGetConversationOverview);
            }
        }

        /// <summary>
        /// Asks for one image of the configured size, downloads it from the URL in the first result
        /// and returns its raw bytes.
        /// </summary>
        public async Task<Byte[]> GetImageCompletion(string qry)
        {
            var imgOpts = new ImageGenerationOptions
            {
                Size = new ImageSize(settings.GetAdvancedString("dalle_size")),
                ImageCount = 1,
                Prompt = qry,
            };
            // A deployment name is set only when one is configured; without one the request goes
            // out without it.
            if (!string.IsNullOrEmpty(settings.u8sDeploymentOrModelDalle))
            {
                imgOpts.DeploymentName = settings.u8sDeploymentOrModelDalle;
            }

            Response<ImageGenerations> response = await API_DALLE.GetImageGenerationsAsync(imgOpts);
            if (response != null)
            {
                var generationResult = response.Value.Data.First();
                using (var client = new System.Net.Http.HttpClient())
                {
                    return await client.GetByteArrayAsync(generationResult.Url);
                }
            }

            // With no response, a one-byte array is returned instead of image data.
            return new byte[1] { 0x00 };
        }
        /// <summary>
        /// Collects every piece that GetChatCompletionAsync yields into a list, so the caller gets
        /// the whole reply at once.
        /// </summary>
        public async Task<IEnumerable<string>> GetChatCompletion(ChatCompletionsOptions opts, string recipient, string conversationID)
        {
            var responses = new List<String>();
            await foreach (var response in GetChatCompletionAsync(opts, recipient, conversationID))
            {
                responses.Add(response);
            }

            return responses;
        }

        /// <summary>
        /// Streams a completion and yields reply text either per paragraph or once at the end,
        /// depending on the bStreaming setting.
        /// </summary>
        public async IAsyncEnumerable<string> GetChatCompletionAsync(ChatCompletionsOptions opts, string recipient, string conversationID)
        {
            var response = await API.GetChatCompletionsStreamingAsync(opts);

            // assistant typing indicator
            DateTime lasttime = DateTime.Now;
            string result = "";
            await foreach (var choice in response.EnumerateValues())
            {
                // Sends a typing notification at most once every 2 seconds while chunks keep
                // arriving, so the user sees progress during long replies.
                if (DateTime.Now - lasttime > TimeSpan.FromSeconds(2))
                {
                    SendTypingNotification(recipient, conversationID, true);
                    lasttime = DateTime.Now;
                }

                if (choice?.ContentUpdate != null)
                {
                    result += choice.ContentUpdate;
                }

                // We want to wait until we have a delimiter char and process only on full sentences, but only if settings.bStreaming was enabled
                if (settings.GetAdvancedInt("bStreaming") > 0)
                {
                    // In streaming mode text is held back until it ends with a blank line, or
                    // until the model reports a finish reason, which flushes whatever is left;
                    // "A.\n\nB" yields "A." and later "B".
                    if (!result.EndsWith("\n\n") && choice.FinishReason == null)
                        continue;

                    result = result.TrimEnd('\n');

                    yield return result;
                    result = "";
                }
                else
                {
                    // Assistant response complete
                    if (choice.FinishReason != null)
                    {
                        // Without streaming, the whole reply is yielded once the finish reason
                        // appears, and the loop stops there.
                        yield return result;
                        break;
                    }
                }
            }
            yield break;
        }

        /// <summary>
        /// Answers one message: it rebuilds history from overview events, clears history on the
        /// delete query, creates images, or sends the message to the chat model and relays the
        /// reply.
        /// </summary>
        public async Task HandleChatEvent(string qry, string sender, string conversationID, bool bDalle, bool bIsGetConversationOverview)
        {
            try
            {
                // Needs Login to have set m_strOwnUserSIP; the bot's own messages are recognized
                // by its SIP address appearing in the sender URI.
                bool bIsMyResponse = sender.Contains(m_strOwnUserSIP, StringComparison.OrdinalIgnoreCase);
                if (!bIsGetConversationOverview && bIsMyResponse)
                    return;
                // Image requests in replayed history were already answered when they first
                // arrived, so they are not made again.
                if (bIsGetConversationOverview && bDalle) // for overview, dalled requests should already be there
                    return;
                // The confirmation text for a history reset is itself skipped, so it never enters
                // the history as a question.
                if (qry == CONTEXT_DELETE_MSG)
                    return;
                if(!bIsGetConversationOverview && !string.IsNullOrEmpty(sender))
                    SendTypingNotification(sender, conversationID, true);

                if (bDalle)
                {
                    CancellationTokenSource ts = new CancellationTokenSource();
                    var ct = ts.Token;
                    // Background loop that repeats the typing notification every 2 seconds while
                    // the image is generated and uploaded; the wait on the token's handle ends
                    // early as soon as Cancel is called.
                    var typingNotifier = new Task(() =>
                    {
                        while (!ct.IsCancellationRequested)
                        {
                            SendTypingNotification(sender, conversationID, true);
                            ct.WaitHandle.WaitOne(TimeSpan.FromSeconds(2));
                        }
                    });
                    typingNotifier.Start();

                    try
                    {
                        byte[] downloaded = await GetImageCompletion(qry);

                        // Decoding the download checks that it is an image and allows a preview to
                        // be made; the full downloaded bytes are what gets uploaded.
                        using (Image img = Image.FromStream(new MemoryStream(downloaded)))
                        {
                            int maxDim = 240;
                            int maxSize = 35 * 1024;
                            byte[] bytes_prev = CreatePreview(img, maxDim, maxSize);

                            // Upload order is init, chunks, completion, then the chat message;
                            // init returns a null ID on failure, and then nothing else is sent.
                            InitBinaryTransferUpload(out string szTransferId, downloaded.Length, bytes_prev);
                            if(szTransferId != null)
                            {
                                var bSuccess = SendBinaryFile(szTransferId, downloaded);
                                // Completion is reported even when a chunk failed, with bSuccess
                                // false, so the server learns how the transfer ended.
                                CompleteBinaryTransferUpload(szTransferId, bSuccess);
                                if (bSuccess)
                                    SendChatMsgBinary(sender, conversationID, szTransferId);
                            }
                        }
                    }
                    finally
                    {
                        // Stops and joins the typing loop before sending the final not-typing
                        // status, so a late repeat cannot show typing again after the reply.
                        ts.Cancel();
                        typingNotifier.Wait();
                        SendTypingNotification(sender, conversationID, false);
                    }
                }
                else
                {
                    ChatCompletionsOptions opts;
                    // History is keyed by conversation ID, or by sender in a direct chat without
                    // one; a new entry starts with the configured chat deployment or model.
                    if (!m_conversationMap.TryGetValue(conversationID ?? sender, out opts))
                    {
                        opts = new ChatCompletionsOptions();
                        opts.DeploymentName = settings.u8sDeploymentOrModel;

                        m_conversationMap[conversationID ?? sender] = opts;
                    }   

                    if (qry == CONTEXT_DELETE_QRY)
                    {
                        lock (opts)
                        {
                            opts.Messages.Clear(); // cannot use opts.Messages = new list!
                        }
                        if (!bIsGetConversationOverview)
                        {
                            SendChatMsg(sender, conversationID, CONTEXT_DELETE_MSG);
                        }
                        return;
                    }
                    else if (bIsGetConversationOverview)
                    {
                        // Overview events replay the history: the bot's own messages become
                        // assistant messages and all others become user messages, so later
                        // questions carry the earlier context.
                        lock (opts)
                        {
                            opts.Messages.Add(bIsMyResponse
                                ? new ChatRequestAssistantMessage(qry)
                                : new ChatRequestUserMessage(qry)
                            );
                        }
                        return;
                    }
                    else if (bIsMyResponse)
                    {
                        return;
                    }

                    // The question is stored before the request, so the model sees it as the last
                    // message; the context-length handling relies on that order.
                    lock (opts)
                    {
                        opts.Messages.Add(new ChatRequestUserMessage(qry));
                    }

                    // stream responses
                    await foreach (var response in GetChatCompletionAsync(opts, sender, conversationID))
                    {
                        SendChatMsg(sender, conversationID, response);
                        lock (opts)
                        {
                            opts.Messages.Add(new ChatRequestAssistantMessage(response));
                        }
                    }

                    SendTypingNotification(sender, conversationID, false);
                }
            }
            catch (RequestFailedException apiReqException)
            {
                // When the history is too long for the model, the oldest messages are dropped and
                // the same question is asked again.
                if (apiReqException.ErrorCode == "context_length_exceeded")
                {
                    m_Log.Info($"context_length_exceeded, '{qry}' -> {apiReqException}");

                    // The indexer throws if the key is missing; it is present here because the
                    // text path always adds it before the request.
                    var opts = m_conversationMap[conversationID ?? sender];
                    int deleted = 0;
                    
                    lock (opts)
                    {
                        if (opts.Messages.Count <= 1) // Need the current qry msg!
                        {
                            m_Log.Info("msg too long, cannot delete context.");
                            return;
                        }

                        // total size of context when removing 50%
                        var targetContextLength = opts.Messages.Aggregate(0, (total, next) => total + ((next as ChatRequestAssistantMessage)?.Content?.Length ?? (next as ChatRequestUserMessage)?.Content?.Length ?? 0)) * 0.5f;

                        // delete until we are below 50% of context
                        while (opts.Messages.Aggregate(0, (total, next) => total + ((next as ChatRequestAssistantMessage)?.Content?.Length ?? (next as ChatRequestUserMessage)?.Content?.Length ?? 0)) > targetContextLength)
                        {
                            if (opts.Messages.Count <= 1) // Need the current qry msg!
                                break;

                            opts.Messages.RemoveAt(0);
                            deleted++;
                        }
                        opts.Messages.RemoveAt(opts.Messages.Count - 1); // the current qry msg, added again by the retry
                    }

                    m_Log.Info($"deleted '{deleted}' msgs from context, retry");
                    // The retry adds the question again and may trim again if the reply is still
                    // too long, each round roughly halving the stored text.
                    await HandleChatEvent(qry, sender, conversationID, bDalle, bIsGetConversationOverview);
                }
                else
                {
                    m_Log.Warn($"api failure, '{qry}' -> {apiReqException}");
                    var errMsg = apiReqException.Message;
                    // Keeps only the part of the API error before the blank line that starts the
                    // "Content:" block, so the chat gets the short message without the raw
                    // response.
                    if (errMsg.Contains(Environment.NewLine + Environment.NewLine + "Content:"))
                    {
                        errMsg = errMsg.Substring(0, errMsg.IndexOf(Environment.NewLine + Environment.NewLine + "Content:"));
                    }
                    if (!string.IsNullOrEmpty(sender))
                    {
                        SendChatMsg(sender, conversationID, errMsg);
                    }
                }
            }
            catch (Exception e)
            {
                m_Log.Error($"failure, '{qry}' -> {e}");
            }
        }

        /// <summary>
        /// Resolves the configured server name and uses its first IPv4 address; First throws when
        /// the name has no IPv4 address.
        /// </summary>
        private UCAddressInformation GetAddressInformation()
        {
            return new UCAddressInformation
            {
                sHostName = settings.u8sServer.ToString(),
                iPort = settings.iServerPort,
                sIPAddress = Dns.GetHostEntry(settings.u8sServer.ToString()).AddressList.First(addr => addr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork).ToString()
            };
        }

        public long Connect()
        {
            UCAddressInformation addressInformation = GetAddressInformation();
            // Builds the chain transport to framing to protocol for outgoing data and the reverse
            // for incoming data; all links are set before processing starts so the first received
            // bytes have somewhere to go.
            m_transport = new TransportLayer_TCP(addressInformation);
            long lRes = m_transport.Connect();
            if (lRes != 0)
            {
                m_Log.Error("Connect: " + LResToString(lRes, null));
                return lRes;
            }

            m_asn1Framing = new ENetAsnFraming();
            protocol.SetMaxInvokeWaitTime(Timeout);
            m_asn1Framing.transportLayer = m_transport;
            protocol.transportLayer = m_asn1Framing;
            m_transport.dataSink = m_asn1Framing;
            ((IConnectionState)m_transport).DisconnectEvent += CtiServerProxy_DisconnectEvent;
            m_asn1Framing.dataSink = protocol;

            // Framing starts before the transport, so it is already reading when the transport
            // starts to deliver data.
            m_asn1Framing.StartProcessing();
            m_transport.StartProcessing();

            AsnNegotiateServerConnectionArgument args = new AsnNegotiateServerConnectionArgument();
            args.iClientProtocolVersion = new Asn1Integer(70);
            AsnNegotiateServerConnectionResult result = new AsnNegotiateServerConnectionResult();
            AsnNegotiateServerConnectionError errors = new AsnNegotiateServerConnectionError();
            // Negotiates protocol version 70, the same number Login sends as its version.
            lRes = protocol.Invoke_asnNegotiateServerConnection(args, result, errors, Timeout);
            m_Log.Info("NegotiateServerConnection: " + LResToString(lRes, errors.u8sErrorString));

            return lRes;
        }

        /// <summary>
        /// Logs in with the configured user, attaching to its contact, and on success stores the
        /// bot's own contact ID for recognizing its own messages.
        /// </summary>
        public long Login()
        {
            AsnLogonArgument args = new AsnLogonArgument();
            args.authentication = new AsnAuthenticationChoice();
            args.u8sClientComputerName = new Asn1UTF8String(Environment.MachineName);
            args.iAttachToContact = new Asn1Integer(1L);
            args.iVersion = new Asn1Integer(70L);
            args.u8sVersion = new Asn1UTF8String("8.0.0.0");

            OptionalParameters optParams = new OptionalParameters();
            optParams.Add(new OptionalParam("CtiClientAppID", (long)1));
            args.optionalParams = optParams.GetAsnObject();

            string enc_pass = settings.u8sPassword.ToString(); // decrypt password, if fails use as plaintext
            // The stored password may be encrypted; when decryption yields null, the stored text
            // is used as the password itself.
            enc_pass = Jallavik.Shared.Common.Crypto.ECryptoManager.DecryptString(enc_pass, "");
            if (enc_pass == null)
                enc_pass = settings.u8sPassword.ToString();

            args.authentication.Set_simple(new AsnAuthenticationSimple
            {
                u8sClientUsername = new Asn1UTF8String(settings.u8sUserName.ToString()),
                u8sClientUserPassword = new Asn1UTF8String(enc_pass)
            });

            AsnLogonResult result = new AsnLogonResult();
            AsnLogonError errors = new AsnLogonError();
            long lRes = protocol.Invoke_asnLogon(args, result, errors, Timeout);
            m_Log.Info("Logon: " + LResToString(lRes, errors.u8sErrorString));
            // With no valid contact the own SIP address stays as it was and the result code is
            // returned unchanged; a valid contact without an ID returns -1.
            if (lRes == 0 && result.iValidContact.mValue > 0)
            {
                m_strOwnUserSIP = result.ownContact.u8sContactId.ToString();
                if (string.IsNullOrEmpty(m_strOwnUserSIP))
                {
                    m_Log.Error("User had no contactID/SIP");
                    return -1;
                }
            }
            return lRes;
        }

        /// <summary>
        /// Turns on chat events; they arrive through the protocol's ChatEvent and are handled in
        /// Protocol_ChatEvent.
        /// </summary>
        public long Subscribe()
        {
            AsnChatSubscribeEventsArgument args = new AsnChatSubscribeEventsArgument();
            args.bReceiveChatEvents = new Asn1Boolean(true);
            AsnChatSubscribeEventsResult result = new AsnChatSubscribeEventsResult();
            AsnRequestError errors = new AsnRequestError();
            long lRes = protocol.Invoke_asnChatSubscribeEvents(args, result, errors, Timeout);
            m_Log.Info("ChatSubscribeEvents: " + LResToString(lRes, errors.u8sErrorString));

            return lRes;
        }

        /// <summary>
        /// Forces both lazy clients to be created now, so misconfigured endpoints fail at startup
        /// instead of with the first chat.
        /// </summary>
        public void CreateClients()
        {
            _ = API;
            _ = API_DALLE;
        }

        private void CtiServerProxy_DisconnectEvent(object sender, ConnectionStateEventArgs argument)
        {
            OnDisconnect.Invoke(sender, argument);
        }

        /// <summary>
        /// With a conversation ID the message goes to that conversation with type 2; without one it
        /// is sent with type 1 to the recipient URI alone. Each message gets a new GUID as
        /// cross-reference ID.
        /// </summary>
        public void SendChatMsg(string recipient, string conversationID, string msg)
        {
            AsnChatTextMessageArgument args = new AsnChatTextMessageArgument();
            args.u8sMessage = new Asn1UTF8String(msg);
            args.u8sEventCrossRefID = new Asn1UTF8String(Guid.NewGuid().ToString());
            args.u8sRecipientURIs = new UTF8StringList(new[] { new Asn1UTF8String(recipient) });
            if (conversationID != null)
            {
                args.iConversationType = new Asn1Integer(2L);
                args.u8sConversationID = new Asn1UTF8String(conversationID);
            }
            else
            {
                args.iConversationType = new Asn1Integer(1L);
            }

            AsnChatTextMessageResult result = new AsnChatTextMessageResult();
            AsnRequestError errors = new AsnRequestError();
            long lRes = protocol.Invoke_asnChatTextMessage(args, result, errors, Timeout);
            m_Log.Info($"Invoke_asnChatTextMessage: {LResToString(lRes, errors.u8sErrorString)} ({msg.Length} -> {recipient})");
        }

        /// <summary>
        /// Sets status 1 on the conversation's messages up to and including sequenceID, the
        /// sequence of the message just received.
        /// </summary>
        public void SendReadNotify(string conversationID, long sequenceID)
        {
            AsnChatSetMessagesStatusArgument args = new AsnChatSetMessagesStatusArgument();
            args.u8sConversationID = new Asn1UTF8String(conversationID);
            args.u8sEventCrossRefID = new Asn1UTF8String(Guid.NewGuid().ToString());
            args.iStatus = new Asn1Integer(1L);
            args.asnSequenceIDSet = new AsnChatSequenceIDSet();
            args.asnSequenceIDSet.Set_iLastSequenceID(new Asn1Integer(sequenceID));

            AsnChatSetMessagesStatusResult result = new AsnChatSetMessagesStatusResult();
            AsnRequestError errors = new AsnRequestError();
            long lRes = protocol.Invoke_asnChatSetMessagesStatus(args, result, errors, Timeout);
            m_Log.Debug($"Invoke_asnChatSetMessagesStatus: {LResToString(lRes, errors.u8sErrorString)} ({conversationID}: {sequenceID})");
        }

        /// <summary>
        /// Announces an upload with a random GUID file name ending in .png, the MIME type
        /// image/png, the full size and the preview as metadata; transferID is null when the server
        /// rejects it.
        /// </summary>
        public void InitBinaryTransferUpload(out string transferID, int size, Byte[] preview)
        {
            AsnInitBinaryTransferUploadArgument args = new AsnInitBinaryTransferUploadArgument();
            args.asnMetaData = new AsnBinaryTransferMetaData();
            args.eServiceType = new Asn1Integer(0L);
            args.asnMetaData.u8sFileNameWithExtension = new Asn1UTF8String(Guid.NewGuid().ToString() + ".png");
            args.asnMetaData.iDataSize = new Asn1Integer(size);
            args.asnMetaData.eMetaDataType = new Asn1Integer(1);
            args.asnMetaData.u8sMimeType = new Asn1UTF8String("image/png");
            args.asnMetaData.osMetaData = new Asn1OctetString(preview);
            AsnInitBinaryTransferUploadResult result = new AsnInitBinaryTransferUploadResult();
            AsnRequestError errors = new AsnRequestError();
            var lRes = protocol.Invoke_asnInitBinaryTransferUpload(args, result, errors, Timeout);
            m_Log.Debug($"Invoke_asnInitBinaryTransferUpload: {lRes} (size: {size})");
            if (lRes == 0)
            {
                transferID = result.u8sTransferID.mValue.ToString();
            }
            else
            {
                transferID = null;
            }
        }

        /// <summary>
        /// Sends the bytes in chunks of 25600 with their offsets; 60000 bytes go as 25600 at 0,
        /// 25600 at 25600 and 8800 at 51200. An empty array sends nothing and returns true.
        /// </summary>
        public bool SendBinaryFile(string szTransferId, Byte[] bytes)
        {
            AsnSendBinaryChunkArgument args = new AsnSendBinaryChunkArgument();
            args.u8sTransferID = new Asn1UTF8String(szTransferId);
            AsnSendBinaryChunkResult result = new AsnSendBinaryChunkResult();
            AsnRequestError errors = new AsnRequestError();

            int offset = 0;
            int chunksize = 25600;
            while (offset < bytes.Length)
            {
                int chunkLength = chunksize;
                if (offset + chunksize > bytes.Length)
                {
                    chunkLength = bytes.Length - offset;
                }
                // The same argument object is reused for each chunk, with only data and offset
                // replaced.
                args.osChunkData = new Asn1OctetString(bytes, offset, chunkLength);
                args.iDataOffset = new Asn1Integer(offset);
                long lRes = protocol.Invoke_asnSendBinaryChunk(args, result, errors, Timeout);
                m_Log.Debug("Invoke_asnSendBinaryChunk: " + LResToString(lRes, errors.u8sErrorString));
                // The first failed chunk ends the upload with false; later chunks are not sent.
                if (lRes != 0)
                {
                    m_Log.Debug($"Invoke_asnSendBinaryChunk: {errors.iErrorDetail}: {errors.u8sErrorString}");
                    return false;
                }

                offset += chunkLength;
            }

            return true;
        }

        public void CompleteBinaryTransferUpload(string transferID, bool bSuccess)
        {
            AsnBinaryTransferUploadCompletedArgument args = new AsnBinaryTransferUploadCompletedArgument();
            args.bUploadCompleted = new Asn1Boolean(bSuccess);
            args.u8sTransferID = new Asn1UTF8String(transferID);
            AsnBinaryTransferUploadCompletedResult result = new AsnBinaryTransferUploadCompletedResult();
            AsnRequestError errors = new AsnRequestError();
            long lRes = protocol.Invoke_asnBinaryTransferUploadCompleted(args, result, errors, Timeout);
            m_Log.Debug($"Invoke_asnBinaryTransferUploadCompleted: {LResToString(lRes, errors.u8sErrorString)} ({transferID} -> {bSuccess})");
        }

        /// <summary>
        /// Sends the uploaded file as a chat message, choosing the conversation type the same way
        /// as SendChatMsg.
        /// </summary>
        public void SendChatMsgBinary(string recipient, string conversationID, string transferID)
        {
            AsnChatBinaryMessageArgument args = new AsnChatBinaryMessageArgument();
            args.u8sTransferID = new Asn1UTF8String(transferID);
            args.u8sEventCrossRefID = new Asn1UTF8String(Guid.NewGuid().ToString());
            args.u8sRecipientURIs = new UTF8StringList(new[] { new Asn1UTF8String(recipient) });
            if (conversationID != null)
            {
                args.iConversationType = new Asn1Integer(2L);
                args.u8sConversationID = new Asn1UTF8String(conversationID);
            }
            else
            {
                args.iConversationType = new Asn1Integer(1L);
            }

            AsnChatBinaryMessageResult result = new AsnChatBinaryMessageResult();
            AsnRequestError errors = new AsnRequestError();
            long lRes = protocol.Invoke_asnChatBinaryMessage(args, result, errors, Timeout);
            m_Log.Debug("Invoke_asnChatBinaryMessage: " + LResToString(lRes, errors.u8sErrorString) + " (" + transferID + " -> " + recipient + ")");
        }

        /// <summary>
        /// Sent as an event without waiting for a reply, so it does not block the caller.
        /// </summary>
        public void SendTypingNotification(string recipient, string conversationID, bool bTyping)
        {
            if(string.IsNullOrEmpty(recipient) && string.IsNullOrEmpty(conversationID))
            {
                return;
            }
            AsnChatUserStatusArgument args = new AsnChatUserStatusArgument();
            args.bUserTyping = new Asn1Boolean(bTyping);
            // Without a conversation ID the recipient URI is used in its place, so direct chats
            // still get the status.
            args.u8sConversationID = new Asn1UTF8String(conversationID ?? recipient);
            args.u8sSenderURI = new Asn1UTF8String();
            long lRes = protocol.Event_asnChatUserStatus(args);
            m_Log.Debug("Event_asnChatUserStatus: " + LResToString(lRes, null));
        }

        /// <summary>
        /// Requests the last 10 events of a conversation, counted back from sequence -1; the
        /// sequenceID parameter appears only in the log line.
        /// </summary>
        public void GetLastChatMessages(string conversationID, long sequenceID)
        {
            AsnChatGetEventsRangeArgument args = new AsnChatGetEventsRangeArgument();
            args.asnConversationIDChoice = new AsnConversationIDChoice();
            args.asnConversationIDChoice.Set_u8sConversationID(new Asn1UTF8String(conversationID));
            args.u8sEventListCrossRefID = new Asn1UTF8String(Guid.NewGuid().ToString());
            args.iNumLessThanSeqID = new Asn1Integer(10L);
            args.iNumGreaterThanOrEqualSeqID = new Asn1Integer(0L);
            args.iSequenceID = new Asn1Integer(-1L);

            AsnChatGetEventsRangeResult result = new AsnChatGetEventsRangeResult();
            AsnRequestError errors = new AsnRequestError();
            long lRes = protocol.Invoke_asnChatGetEventsRange(args, result, errors, Timeout);
            m_Log.Debug($"Invoke_asnChatGetEventsRange: {LResToString(lRes, errors.u8sErrorString)} ({conversationID}: {sequenceID})");
        }

        /// <summary>
        /// Asks for each conversation's last 10 messages, unread ones included, starting from
        /// transaction 0.
        /// </summary>
        public void ChatGetConversationOverview()
        {
            AsnChatGetConversationOverviewArgument args = new AsnChatGetConversationOverviewArgument();
            args.bAddUnread = new Asn1Boolean(true);
            args.iLastKnownGlobTransactionID = new Asn1Integer(0L);
            args.iNumLastMessages = new Asn1Integer(10L);
            // The prefix tags the resulting events so Protocol_ChatEvent treats them as history to
            // load, not as new questions.
            args.u8sEventListCrossRefID = new Asn1UTF8String("ChatGetConversationOverview" + Guid.NewGuid().ToString());

            AsnChatGetConversationOverviewResult result = new AsnChatGetConversationOverviewResult();
            AsnRequestError errors = new AsnRequestError();
            long lRes = protocol.Invoke_asnChatGetConversationOverview(args, result, errors, Timeout);
            m_Log.Debug("Invoke_asnChatGetConversationOverview: " + LResToString(lRes, errors.u8sErrorString));
        }

        /// <summary>
        /// Logs the bot in as an agent of the group sip:public under the SIP address stored by
        /// Login, so Login has to succeed first.
        /// </summary>
        public void AgentLogin()
        {
            AsnAgentLoginArgument args = new AsnAgentLoginArgument();
            args.u8sAgentURI = new Asn1UTF8String(m_strOwnUserSIP);
            args.u8sGroupURI = new Asn1UTF8String("sip:public");
            AsnAgentLoginResult result = new AsnAgentLoginResult();
            AsnRequestError errors = new AsnRequestError();
            long lRes = protocol.Invoke_asnAgentLogin(args, result, errors, Timeout);
            m_Log.Debug("Invoke_asnAgentLogin: " + LResToString(lRes, errors.u8sErrorString));
        }
    }
}
