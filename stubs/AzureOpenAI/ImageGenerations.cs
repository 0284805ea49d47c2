// Stand-in for the Azure OpenAI client library: image generation types the chat-bot connector calls.
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace Azure.AI.OpenAI
{
    public class ImageGenerationOptions
    {
        public string DeploymentName { get; set; }
        public string Prompt { get; set; }
        public int? ImageCount { get; set; }
        public ImageSize? Size { get; set; }
    }

    /// <summary>Image size as the service names it, e.g. "1024x1024".</summary>
    public readonly struct ImageSize
    {
        private readonly string _value;

        public ImageSize(string value)
        {
            _value = value;
        }

        public override string ToString() => _value;
    }

    public class ImageGenerations
    {
        internal ImageGenerations(JsonElement json)
        {
            var data = new List<ImageGenerationData>();
            foreach (JsonElement item in json.GetProperty("data").EnumerateArray())
                data.Add(new ImageGenerationData { Url = new Uri(item.GetProperty("url").GetString()) });
            Data = data;
        }

        public IReadOnlyList<ImageGenerationData> Data { get; }
    }

    public class ImageGenerationData
    {
        public Uri Url { get; internal set; }
    }
}
