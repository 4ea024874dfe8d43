// Stand-in for a Chatwoot server's client (public) API, which doesn't run here. Start listens on a prefix of this
// machine (http://127.0.0.1:PORT/; Program runs it as a program); the Customer API reaches it with the setting
// Chatwoot:PublicApiBaseUrl (PREFIX + public/api/v1). It keeps, in memory, the contacts of each inbox and their
// conversations, and answers the calls the Customer API's chat makes, under public/api/v1/inboxes/{inbox}/:
// POST contacts (the contact of that source_id, made the first time: id, source_id, pubsub_token), GET and POST
// contacts/{source_id}/conversations (the contact's conversations; a new open one), GET .../conversations/{id}
// and POST .../conversations/{id}/update_last_seen (the contact has seen it now). A contact or conversation
// unknown to it is answered 404, as Chatwoot does. Conversations have no messages here: no agent answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Chatwoot
{
    public class ChatwootStandIn : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        // inbox identifier + "/" + source_id -> contact; conversations by id
        private readonly Dictionary<string, JObject> contacts = new Dictionary<string, JObject>();
        private readonly Dictionary<long, JObject> conversations = new Dictionary<long, JObject>();
        private long lastId;

        public static ChatwootStandIn Start(string prefix)
        {
            var standIn = new ChatwootStandIn();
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
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                JToken answer;
                lock (contacts)
                {
                    answer = Answer(context.Request.HttpMethod, context.Request.Url.AbsolutePath, body);
                }
                context.Response.StatusCode = answer == null ? 404 : 200;
                byte[] bytes = Encoding.UTF8.GetBytes(answer == null ? "{\"error\":\"Resource could not be found\"}" : answer.ToString(Formatting.None));
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>The answer to a call, or null for what is not there.</summary>
        private JToken Answer(string method, string path, string body)
        {
            // .../public/api/v1/inboxes/{inbox}/contacts[/{source_id}/conversations[/{id}[/update_last_seen]]]
            string[] parts = path.Split('/').Select(Uri.UnescapeDataString).ToArray();
            int at = Array.IndexOf(parts, "inboxes");
            if (at < 0 || parts.Length < at + 3 || parts[at + 2] != "contacts")
                return null;
            string inbox = parts[at + 1];
            string[] rest = parts.Skip(at + 3).Where(o => o.Length > 0).ToArray();
            if (rest.Length == 0)
                return method == "POST" ? Contact(inbox, string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body)) : null;
            JObject contact;
            if (!contacts.TryGetValue(inbox + "/" + rest[0], out contact) || rest.Length < 2 || rest[1] != "conversations")
                return null;
            List<JObject> own = conversations.Values.Where(o => (string)o["inbox"] == inbox && (long)o["contact_id"] == (long)contact["id"]).ToList();
            if (rest.Length == 2)
            {
                if (method == "GET")
                    return new JArray(own.Select(Public));
                var conversation = new JObject { ["id"] = ++lastId, ["inbox"] = inbox, ["contact_id"] = contact["id"], ["status"] = "open",
                    ["contact_last_seen_at"] = 0, ["messages"] = new JArray(), ["created_at"] = Now() };
                conversations[lastId] = conversation;
                return Public(conversation);
            }
            JObject found = own.FirstOrDefault(o => ((long)o["id"]).ToString() == rest[2]);
            if (found == null)
                return null;
            if (rest.Length == 4 && rest[3] == "update_last_seen" && method == "POST")
            {
                found["contact_last_seen_at"] = Now();
                return new JObject();
            }
            return rest.Length == 3 && method == "GET" ? Public(found) : null;
        }

        private JObject Contact(string inbox, JObject request)
        {
            string sourceId = (string)request["source_id"];
            if (string.IsNullOrEmpty(sourceId))
                sourceId = Guid.NewGuid().ToString();
            JObject contact;
            if (!contacts.TryGetValue(inbox + "/" + sourceId, out contact))
            {
                contact = new JObject { ["id"] = ++lastId, ["source_id"] = sourceId, ["pubsub_token"] = Guid.NewGuid().ToString("N"),
                    ["name"] = (string)request["name"] ?? sourceId, ["identifier"] = request["identifier"] };
                contacts[inbox + "/" + sourceId] = contact;
            }
            return contact;
        }

        // a conversation as the API shows it (without the inbox and contact kept beside it)
        private static JObject Public(JObject conversation)
        {
            var shown = (JObject)conversation.DeepClone();
            shown.Remove("inbox");
            shown.Remove("contact_id");
            return shown;
        }

        private static long Now()
        {
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
