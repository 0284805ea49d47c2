// Stand-in for the Azure OpenAI client library (the Azure.AI.OpenAI 1.0.0-beta shape that the chat-bot
// connector calls), which is not served. It holds only the members the connector calls and talks the
// Azure OpenAI REST shape (or the OpenAI one when made with a plain key) over Azure.Core's pipeline.
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Azure.AI.OpenAI
{
    public class OpenAIClient
    {
        private const string ApiVersion = "2023-12-01-preview";
        private readonly Uri _endpoint;
        private readonly AzureKeyCredential _azureKey;
        private readonly string _openAIKey;
        private readonly HttpPipeline _pipeline = HttpPipelineBuilder.Build(new Options());

        private class Options : ClientOptions
        {
            // no user-agent telemetry: it wants the package version attribute
            public Options() { Diagnostics.IsTelemetryEnabled = false; }
        }

        /// <summary>Azure OpenAI resource, e.g. https://name.openai.azure.com/, with its api-key.</summary>
        public OpenAIClient(Uri endpoint, AzureKeyCredential keyCredential)
        {
            _endpoint = endpoint;
            _azureKey = keyCredential;
        }

        /// <summary>OpenAI (not Azure) with its API key.</summary>
        public OpenAIClient(string openAIApiKey)
        {
            _endpoint = new Uri("https://api.openai.com/v1/");
            _openAIKey = openAIApiKey;
        }

        public async Task<StreamingResponse<StreamingChatCompletionsUpdate>> GetChatCompletionsStreamingAsync(ChatCompletionsOptions chatCompletionsOptions, CancellationToken cancellationToken = default)
        {
            HttpMessage message = CreateMessage("chat/completions", chatCompletionsOptions.DeploymentName, w =>
            {
                w.WriteBoolean("stream", true);
                w.WriteStartArray("messages");
                foreach (ChatRequestMessage m in chatCompletionsOptions.Messages.ToList())
                {
                    w.WriteStartObject();
                    w.WriteString("role", m.Role);
                    w.WriteString("content", m.Content);
                    w.WriteEndObject();
                }
                w.WriteEndArray();
            });
            message.BufferResponse = false;
            Response response = await SendAsync(message, cancellationToken).ConfigureAwait(false);
            return new StreamingResponse<StreamingChatCompletionsUpdate>(StreamingChatCompletionsUpdate.ReadAll(response));
        }

        public async Task<Response<ImageGenerations>> GetImageGenerationsAsync(ImageGenerationOptions imageGenerationOptions, CancellationToken cancellationToken = default)
        {
            HttpMessage message = CreateMessage("images/generations", imageGenerationOptions.DeploymentName, w =>
            {
                w.WriteString("prompt", imageGenerationOptions.Prompt);
                if (imageGenerationOptions.ImageCount != null)
                    w.WriteNumber("n", imageGenerationOptions.ImageCount.Value);
                if (imageGenerationOptions.Size != null)
                    w.WriteString("size", imageGenerationOptions.Size.Value.ToString());
            });
            Response response = await SendAsync(message, cancellationToken).ConfigureAwait(false);
            using (JsonDocument doc = JsonDocument.Parse(response.Content.ToMemory()))
            {
                return Response.FromValue(new ImageGenerations(doc.RootElement), response);
            }
        }

        private HttpMessage CreateMessage(string operation, string deployment, Action<Utf8JsonWriter> writeBody)
        {
            HttpMessage message = _pipeline.CreateMessage();
            Request request = message.Request;
            request.Method = RequestMethod.Post;
            if (_azureKey != null)
            {
                request.Uri.Reset(new Uri(_endpoint, "openai/deployments/" + Uri.EscapeDataString(deployment ?? "") + "/" + operation + "?api-version=" + ApiVersion));
                request.Headers.Add("api-key", _azureKey.Key);
            }
            else
            {
                request.Uri.Reset(new Uri(_endpoint, operation));
                request.Headers.Add("Authorization", "Bearer " + _openAIKey);
            }
            request.Headers.Add("Content-Type", "application/json");

            var body = new MemoryStream();
            using (var w = new Utf8JsonWriter(body))
            {
                w.WriteStartObject();
                if (_azureKey == null && deployment != null)
                    w.WriteString("model", deployment);
                writeBody(w);
                w.WriteEndObject();
            }
            request.Content = RequestContent.Create(body.ToArray());
            return message;
        }

        private async Task<Response> SendAsync(HttpMessage message, CancellationToken cancellationToken)
        {
            await _pipeline.SendAsync(message, cancellationToken).ConfigureAwait(false);
            // the error JSON ({"error":{"code":...}}) gives RequestFailedException its ErrorCode
            if (message.Response.Status >= 400)
                throw new RequestFailedException(message.Response);
            return message.Response;
        }
    }
}
