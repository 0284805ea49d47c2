// Stand-in for the UC server: its users, groups and the chat messages and files it keeps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace UcServerStandIn
{
    public partial class UcUser
    {
        public string name;
        public string password;
        public string contactId;
    }

    public class UcGroup
    {
        public string name;
        public string[] members;
    }

    public class UcChatMessage
    {
        public string from;
        public string conversationId;
        public string text;
        public string transferId;
        public long seq;
        public long glob;
        public List<string> to = new List<string>();
        public bool read;
    }

    public class UcFile
    {
        public string transferId;
        public string fileName;
        public string mimeType;
        public int size;
        public byte[] preview;
        public MemoryStream data = new MemoryStream();
        public string path;
    }

    public partial class UcServerData
    {
        public List<UcUser> users = new List<UcUser>();
        public List<UcGroup> groups = new List<UcGroup>();
        public List<UcChatMessage> history = new List<UcChatMessage>();

        public static UcServerData Current = new UcServerData();
        public static readonly Dictionary<string, UcFile> Files = new Dictionary<string, UcFile>();
        static long s_glob;

        public static void Load(string file)
        {
            Current = JsonConvert.DeserializeObject<UcServerData>(File.ReadAllText(file));
            var seeded = Current.history;
            Current.history = new List<UcChatMessage>();
            foreach (UcChatMessage m in seeded)
                Current.AddMessage(Current.ContactId(m.from), m.conversationId, m.text, null, null);
        }

        /// <summary>User name or contact id to contact id.</summary>
        public string ContactId(string nameOrUri)
        {
            return users.FirstOrDefault(u => u.name == nameOrUri)?.contactId ?? nameOrUri;
        }

        /// <summary>
        /// Stores a message. Its recipients are the given ones, plus the members of the group named
        /// by the conversation id, or else every other user.
        /// </summary>
        public UcChatMessage AddMessage(string from, string conversationId, string text, string transferId, IEnumerable<string> to)
        {
            lock (history)
            {
                var m = new UcChatMessage { from = from, conversationId = conversationId, text = text, transferId = transferId };
                m.seq = history.Count(h => h.conversationId == conversationId) + 1;
                m.glob = ++s_glob;
                UcGroup group = groups.FirstOrDefault(g => g.name == conversationId);
                IEnumerable<string> members = to ?? (group != null ? group.members.Select(ContactId) : users.Select(u => u.contactId));
                if (to != null && group != null)
                    members = members.Concat(group.members.Select(ContactId));
                m.to = members.Where(c => c != from).Distinct().ToList();
                history.Add(m);
                return m;
            }
        }

        /// <summary>The last messages of every conversation the user takes part in.</summary>
        public List<UcChatMessage> Overview(string contactId, int numLast)
        {
            lock (history)
            {
                return history.Where(m => m.from == contactId || m.to.Contains(contactId))
                    .GroupBy(m => m.conversationId)
                    .SelectMany(g => g.Skip(Math.Max(0, g.Count() - numLast)))
                    .OrderBy(m => m.glob).ToList();
            }
        }
    }
}
