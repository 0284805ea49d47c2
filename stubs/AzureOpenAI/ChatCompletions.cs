// Stand-in for the Azure OpenAI client library: chat completion types the chat-bot connector calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Azure.AI.OpenAI
{
    public class ChatCompletionsOptions
    {
        public string DeploymentName { get; set; }
        public IList<ChatRequestMessage> Messages { get; } = new List<ChatRequestMessage>();
    }

    public abstract class ChatRequestMessage
    {
        internal ChatRequestMessage(string role, string content)
        {
            Role = role;
            Content = content;
        }

        internal string Role { get; }
        public string Content { get; }
    }

    public class ChatRequestUserMessage : ChatRequestMessage
    {
        public ChatRequestUserMessage(string content) : base("user", content) { }
    }

    public class ChatRequestAssistantMessage : ChatRequestMessage
    {
        public ChatRequestAssistantMessage(string content) : base("assistant", content) { }
    }

    public readonly struct CompletionsFinishReason : IEquatable<CompletionsFinishReason>
    {
        private readonly string _value;

        public CompletionsFinishReason(string value)
        {
            _value = value;
        }

        public static CompletionsFinishReason Stopped { get; } = new CompletionsFinishReason("stop");

        public static bool operator ==(CompletionsFinishReason left, CompletionsFinishReason right) => left.Equals(right);
        public static bool operator !=(CompletionsFinishReason left, CompletionsFinishReason right) => !left.Equals(right);
        public bool Equals(CompletionsFinishReason other) => string.Equals(_value, other._value, StringComparison.OrdinalIgnoreCase);
        public override bool Equals(object obj) => obj is CompletionsFinishReason other && Equals(other);
        public override int GetHashCode() => _value?.ToLowerInvariant().GetHashCode() ?? 0;
        public override string ToString() => _value;
    }

    /// <summary>One server-sent event of a streamed chat completion (one choice's delta).</summary>
    public class StreamingChatCompletionsUpdate
    {
        public string ContentUpdate { get; private set; }
        public CompletionsFinishReason? FinishReason { get; private set; }

        internal static async IAsyncEnumerable<StreamingChatCompletionsUpdate> ReadAll(Response response)
        {
            using (var reader = new StreamReader(response.ContentStream))
            {
                string line;
                while ((line = await reader.ReadLineAsync().ConfigureAwait(false)) != null)
                {
                    if (!line.StartsWith("data:"))
                        continue;
                    string data = line.Substring(5).Trim();
                    if (data == "[DONE]")
                        yield break;

                    var updates = new List<StreamingChatCompletionsUpdate>();
                    using (JsonDocument doc = JsonDocument.Parse(data))
                    {
                        foreach (JsonElement choice in doc.RootElement.GetProperty("choices").EnumerateArray())
                        {
                            var update = new StreamingChatCompletionsUpdate();
                            if (choice.TryGetProperty("delta", out JsonElement delta) && delta.TryGetProperty("content", out JsonElement content) && content.ValueKind == JsonValueKind.String)
                                update.ContentUpdate = content.GetString();
                            if (choice.TryGetProperty("finish_reason", out JsonElement finish) && finish.ValueKind == JsonValueKind.String)
                                update.FinishReason = new CompletionsFinishReason(finish.GetString());
                            updates.Add(update);
                        }
                    }
                    foreach (var update in updates)
                        yield return update;
                }
            }
        }
    }

    public class StreamingResponse<T>
    {
        private readonly IAsyncEnumerable<T> _values;

        internal StreamingResponse(IAsyncEnumerable<T> values)
        {
            _values = values;
        }

        public IAsyncEnumerable<T> EnumerateValues() => _values;
    }
}
