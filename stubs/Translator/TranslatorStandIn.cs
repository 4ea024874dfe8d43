// Stand-in for Google's translator web client (translate.googleapis.com), which can't be reached here and which
// no served package replaces. Start listens on a prefix of this machine (http://127.0.0.1:PORT/; Program runs it
// as a program); the programs reach it with the setting Translation:BaseUrl. It answers
// GET translate_a/single?client=gtx&dt=t&sl=..&tl=..&q=.. in the client's form ([[[translation, text, ...]], null,
// source]) by a glossary: the phrase pairs of glossary.tsv (source language, target language, phrase, translation,
// tab-separated) replace the longest phrases of the text they match, left to right; what no phrase matches is kept
// as it is. A text in the target language already, or with no pair for its languages, comes back unchanged.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Translator
{
    public class TranslatorStandIn : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        // by "source>target": the phrases and their translations, longest phrase first
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> glossary = new Dictionary<string, List<KeyValuePair<string, string>>>();

        public static TranslatorStandIn Start(string prefix, string glossaryFile)
        {
            var standIn = new TranslatorStandIn();
            foreach (string line in File.ReadAllLines(glossaryFile, Encoding.UTF8))
            {
                string[] cells = line.Split('\t');
                if (cells.Length < 4 || line.StartsWith("#"))
                    continue;
                string pair = cells[0] + ">" + cells[1];
                if (!standIn.glossary.ContainsKey(pair))
                    standIn.glossary[pair] = new List<KeyValuePair<string, string>>();
                standIn.glossary[pair].Add(new KeyValuePair<string, string>(cells[2], cells[3]));
            }
            foreach (var phrases in standIn.glossary.Values)
                phrases.Sort((a, b) => b.Key.Length.CompareTo(a.Key.Length));
            standIn.listener.Prefixes.Add(prefix);
            standIn.listener.Start();
            new Thread(standIn.Serve) { IsBackground = true }.Start();
            return standIn;
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                var query = context.Request.QueryString;
                string answer;
                if (!context.Request.Url.AbsolutePath.EndsWith("/translate_a/single") || string.IsNullOrEmpty(query["tl"]) || query["q"] == null)
                {
                    context.Response.StatusCode = 400;
                    answer = "[]";
                }
                else
                {
                    string source = string.IsNullOrEmpty(query["sl"]) ? "auto" : query["sl"];
                    string text = query["q"];
                    var sentence = new JArray(Translate(text, source, query["tl"]), text, null, null, 1);
                    var sentences = new JArray();
                    sentences.Add(sentence);
                    var whole = new JArray();
                    whole.Add(sentences);
                    whole.Add(null);
                    whole.Add(source);
                    answer = whole.ToString(Formatting.None);
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>The text with each longest matching phrase of the language pair replaced by its translation.</summary>
        public string Translate(string text, string source, string target)
        {
            List<KeyValuePair<string, string>> phrases = glossary.Where(o => o.Key.EndsWith(">" + target) && (source == "auto" || o.Key == source + ">" + target))
                .SelectMany(o => o.Value).OrderByDescending(o => o.Key.Length).ToList();
            var result = new StringBuilder();
            for (int i = 0; i < text.Length;)
            {
                var match = phrases.FirstOrDefault(o => string.CompareOrdinal(text, i, o.Key, 0, o.Key.Length) == 0);
                if (match.Key == null)
                {
                    result.Append(text[i++]);
                    continue;
                }
                // English words are kept apart from what stands beside them
                bool spaced = target == "en";
                if (spaced && result.Length > 0 && !char.IsWhiteSpace(result[result.Length - 1]))
                    result.Append(' ');
                result.Append(match.Value);
                i += match.Key.Length;
                if (spaced && i < text.Length && !char.IsWhiteSpace(text[i]) && !char.IsPunctuation(text[i]))
                    result.Append(' ');
            }
            return result.ToString();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
