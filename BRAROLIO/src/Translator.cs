/*
 * Translates a text into the given language code through an HTTP translation service and remembers
 * every answer for the life of the process, so each text and language pair reaches the service at
 * most once unless two threads ask at the same moment. Any failure leaves the text as it was.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    /// <summary>
    /// Machine translation of captions into the language that feature 100011 names, through the
    /// translation service set as TranslatorUrl in App.config (this machine by default). Text the
    /// service can't translate stays as it is.
    /// </summary>
    public class Translator
    {
        /// <summary>
        /// Static, so all Translator instances share one cache; the shown code never removes an
        /// entry.
        /// </summary>
        private static readonly Dictionary<string, string> translated = new Dictionary<string, string>();

        public string Translate(string text, string languageCode)
        {
            // A blank text or language returns the input unchanged and is not cached.
            if (string.IsNullOrWhiteSpace(text) || string.IsNullOrWhiteSpace(languageCode))
                return text;
            // The newline separates the two parts so that, for example, language "hi" with text
            // "Rate" can't collide with some other split of the same characters.
            string key = languageCode + "\n" + text;
            // The lock is released before the network call, so two threads may both query the same
            // key; the later write stores the same kind of value.
            lock (translated)
            {
                string known;
                if (translated.TryGetValue(key, out known))
                    return known;
            }
            string result = text;
            try
            {
                string url = ConfigurationManager.AppSettings["TranslatorUrl"] ?? "http://localhost/translate_a/single";
                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    // The reply's first element is an array of sentences, each holding its
                    // translated piece first; the pieces are joined in order.
                    JArray sentences = (JArray)JArray.Parse(client.DownloadString(url + "?client=gtx&sl=auto&dt=t&tl="
                        + Uri.EscapeDataString(languageCode) + "&q=" + Uri.EscapeDataString(text)))[0];
                    StringBuilder sb = new StringBuilder();
                    foreach (JToken sentence in sentences)
                        sb.Append((string)sentence[0]);
                    // An empty join keeps the original text.
                    if (sb.Length > 0)
                        result = sb.ToString();
                }
            }
            catch (Exception ex) when (ex is WebException || ex is Newtonsoft.Json.JsonException || ex is InvalidCastException || ex is ArgumentException)
            {
            }
            // A failed lookup stores the original text too, so that text is not retried during
            // this process.
            lock (translated)
            {
                translated[key] = result;
            }
            return result;
        }
    }
}
