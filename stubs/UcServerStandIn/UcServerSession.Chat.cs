// Stand-in for the UC server: chat (subscribe, overview, text and binary messages, read status, typing),
// binary transfer upload and agent login. Received messages and files are kept and printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;

namespace UcServerStandIn
{
    public partial class UcUser
    {
        /// <summary>False for a user without chat: ChatSubscribeEvents is refused.</summary>
        public bool chat = true;
    }

    public partial class UcServerSession
    {
        /// <summary>True after ChatSubscribeEvents: the session gets chat events.</summary>
        public bool ChatSubscribed;

        static readonly bool s_chatInit = AddSessionInit(s => s.ChatUserStatus += (sender, a) =>
            Print($"{s.Name}: typing {(a.bUserTyping?.mValue == true ? "on" : "off")} in {a.u8sConversationID?.mValue}"));

        // chat <from> <conversationId> <text>: a message from a user (name or contact id) to the conversation
        static readonly bool s_chatCommand = AddCommand("chat", words =>
        {
            UcServerData data = UcServerData.Current;
            UcChatMessage m = data.AddMessage(data.ContactId(words[1]), words[2], string.Join(" ", words.Skip(3)), null, null);
            Print($"chat {m.from} -> {m.conversationId} #{m.seq}: {m.text}");
            Deliver(m);
        });

        /// <summary>Pushes a stored message as a chat event to every subscribed session of its recipients.</summary>
        static void Deliver(UcChatMessage m)
        {
            List<UcServerSession> targets;
            lock (Sessions)
                targets = Sessions.Where(s => s.ChatSubscribed && s.User != null && m.to.Contains(s.User.contactId)).ToList();
            foreach (UcServerSession s in targets)
                s.Event_asnChatEvent(ChatEvents(new[] { m }, ""));
            if (targets.Count == 0)
                Print("  (no subscribed session of the recipients; kept for the overview)");
        }

        static AsnChatEventArgument ChatEvents(IEnumerable<UcChatMessage> messages, string crossRef)
        {
            var list = new AsnChatEventList();
            list.elements = messages.Select(m => new AsnChatEvent(new Asn1UTF8String(""), new Asn1UTF8String(m.conversationId),
                new Asn1Integer(m.seq), new Asn1Integer(m.glob), new Asn1Boolean(false))
            {
                u8sSenderURI = new Asn1UTF8String(m.from),
                asnChatMessage = new AsnChatEventMessage { u8sMessage = new Asn1UTF8String(m.text), bRead = new Asn1Boolean(m.read) },
            }).ToArray();
            return new AsnChatEventArgument { asnChatEventList = list, u8sEventListCrossRefID = new Asn1UTF8String(crossRef), bLastSegment = new Asn1Boolean(true) };
        }

        public override InvokeResult OnInvoke_asnChatSubscribeEvents(AsnChatSubscribeEventsArgument argument, AsnChatSubscribeEventsResult result, AsnRequestError error)
        {
            if (User?.chat == false)
            {
                Print($"{Name}: ChatSubscribeEvents refused (no chat)");
                return Refuse(error, "chat not enabled for this user");
            }
            ChatSubscribed = argument.bReceiveChatEvents?.mValue == true;
            Print($"{Name}: ChatSubscribeEvents {ChatSubscribed}");
            Complete(result);
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnAgentLogin(AsnAgentLoginArgument argument, AsnAgentLoginResult result, AsnRequestError error)
        {
            Print($"{Name}: AgentLogin {argument.u8sAgentURI?.mValue} into {argument.u8sGroupURI?.mValue}");
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnChatGetConversationOverview(AsnChatGetConversationOverviewArgument argument, AsnChatGetConversationOverviewResult result, AsnRequestError error)
        {
            List<UcChatMessage> messages = UcServerData.Current.Overview(User?.contactId, (int)(argument.iNumLastMessages?.mValue ?? 10));
            Print($"{Name}: ChatGetConversationOverview -> {messages.Count} messages ({argument.u8sEventListCrossRefID?.mValue})");
            if (messages.Count > 0)
                Event_asnChatEvent(ChatEvents(messages, argument.u8sEventListCrossRefID?.mValue ?? ""));
            Complete(result);
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnChatSetMessagesStatus(AsnChatSetMessagesStatusArgument argument, AsnChatSetMessagesStatusResult result, AsnRequestError error)
        {
            string conversationId = argument.u8sConversationID?.mValue;
            long last = (argument.asnSequenceIDSet?.GetElement() as Asn1Integer)?.mValue ?? long.MaxValue;
            lock (UcServerData.Current.history)
                foreach (UcChatMessage m in UcServerData.Current.history.Where(m => m.conversationId == conversationId && m.seq <= last))
                    m.read = true;
            Print($"{Name}: read status {argument.iStatus?.mValue} for {conversationId} up to #{last}");
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnChatTextMessage(AsnChatTextMessageArgument argument, AsnChatTextMessageResult result, AsnRequestError error)
        {
            return StoreMessage(argument.u8sConversationID?.mValue, argument.u8sRecipientURIs, argument.u8sMessage?.mValue, null,
                out result.iResult, out result.iConvSequenceID, out result.u8sConversationID);
        }

        public override InvokeResult OnInvoke_asnChatBinaryMessage(AsnChatBinaryMessageArgument argument, AsnChatBinaryMessageResult result, AsnRequestError error)
        {
            string transferId = argument.u8sTransferID?.mValue;
            UcServerData.Files.TryGetValue(transferId ?? "", out UcFile file);
            string text = file != null ? $"[file {file.fileName}, {file.size} bytes, {file.path}]" : $"[unknown transfer {transferId}]";
            return StoreMessage(argument.u8sConversationID?.mValue, argument.u8sRecipientURIs, text, transferId,
                out result.iResult, out result.iConvSequenceID, out result.u8sConversationID);
        }

        InvokeResult StoreMessage(string conversationId, UTF8StringList recipients, string text, string transferId,
            out Asn1Integer iResult, out Asn1Integer iConvSequenceID, out Asn1UTF8String u8sConversationID)
        {
            List<string> to = recipients?.elements?.Select(r => r.mValue).ToList() ?? new List<string>();
            conversationId = conversationId ?? to.FirstOrDefault();
            UcChatMessage m = UcServerData.Current.AddMessage(User?.contactId, conversationId, text, transferId, to);
            Print($"{Name}: chat {m.from} -> {conversationId} #{m.seq} (to {string.Join(", ", m.to)}): {text?.Replace("\n", "\\n")}");
            Deliver(m);
            iResult = new Asn1Integer(0);
            iConvSequenceID = new Asn1Integer(m.seq);
            u8sConversationID = new Asn1UTF8String(conversationId);
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnInitBinaryTransferUpload(AsnInitBinaryTransferUploadArgument argument, AsnInitBinaryTransferUploadResult result, AsnRequestError error)
        {
            AsnBinaryTransferMetaData meta = argument.asnMetaData;
            var file = new UcFile
            {
                transferId = Guid.NewGuid().ToString(),
                fileName = Path.GetFileName(meta?.u8sFileNameWithExtension?.mValue ?? "upload.bin"),
                mimeType = meta?.u8sMimeType?.mValue,
                size = (int)(meta?.iDataSize?.mValue ?? 0),
                preview = meta?.osMetaData?.mValue,
            };
            lock (UcServerData.Files)
                UcServerData.Files[file.transferId] = file;
            Print($"{Name}: upload {file.transferId}: {file.fileName} ({file.mimeType}, {file.size} bytes, preview {file.preview?.Length ?? 0} bytes)");
            result.u8sTransferID = new Asn1UTF8String(file.transferId);
            result.eTargetType = new Asn1Integer(0);
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnSendBinaryChunk(AsnSendBinaryChunkArgument argument, AsnSendBinaryChunkResult result, AsnRequestError error)
        {
            if (!UcServerData.Files.TryGetValue(argument.u8sTransferID?.mValue ?? "", out UcFile file))
            {
                error.iErrorDetail = new Asn1Integer(1);
                error.u8sErrorString = new Asn1UTF8String("unknown transfer id");
                return InvokeResult.returnError;
            }
            byte[] chunk = argument.osChunkData.mValue;
            file.data.Position = argument.iDataOffset.mValue;
            file.data.Write(chunk, 0, chunk.Length);
            Print($"{Name}: chunk {file.transferId} @{argument.iDataOffset.mValue}: {chunk.Length} bytes");
            result.iNewPosition = new Asn1Integer(file.data.Position);
            return InvokeResult.returnResult;
        }

        public override InvokeResult OnInvoke_asnBinaryTransferUploadCompleted(AsnBinaryTransferUploadCompletedArgument argument, AsnBinaryTransferUploadCompletedResult result, AsnRequestError error)
        {
            UcServerData.Files.TryGetValue(argument.u8sTransferID?.mValue ?? "", out UcFile file);
            if (file != null && argument.bUploadCompleted?.mValue == true)
            {
                Directory.CreateDirectory("received");
                file.path = Path.GetFullPath(Path.Combine("received", file.fileName));
                File.WriteAllBytes(file.path, file.data.ToArray());
            }
            Print($"{Name}: upload {argument.u8sTransferID?.mValue} completed={argument.bUploadCompleted?.mValue}: {file?.path}");
            return InvokeResult.returnResult;
        }
    }
}
