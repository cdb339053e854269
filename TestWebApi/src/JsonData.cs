using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace TestWebApi
{
    /// <summary>
    /// Reads one part of a request: each property of the JObject holds its value as a JSON string.
    /// A list part the screen doesn't send is an empty list, as the services read each list's Count.
    /// </summary>
    internal static class JsonData
    {
        internal static T Get<T>(JObject data, string key)
        {
            if (data[key] == null)
                return typeof(T).IsGenericType && typeof(T).GetGenericTypeDefinition() == typeof(List<>) ? Activator.CreateInstance<T>() : default(T);
            return JsonConvert.DeserializeObject<T>((string)data[key]);
        }
    }
}
