using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TestWebApi
{
    /// <summary>
    /// Reads one part of a request: each property of the JObject holds its value as a JSON string.
    /// </summary>
    internal static class JsonData
    {
        internal static T Get<T>(JObject data, string key)
        {
            return data[key] == null ? default(T) : JsonConvert.DeserializeObject<T>((string)data[key]);
        }
    }
}
