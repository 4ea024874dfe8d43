using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

// Part of the stand-in for LumiSoft.Net (not served by NuGet here), written from 023's SyncOrder2Email: an IMAP4rev1
// client (RFC 3501) with the commands SyncOrder2Email sends: LOGIN, SELECT, SEARCH, FETCH and STORE. The server, port
// and SSL come from the caller (the SyncOrderEmail row). A NO or BAD answer throws.
namespace LumiSoft.Net.IMAP.Client
{
    public class IMAP_Client : IDisposable
    {
        private TcpClient tcp;
        private Stream stream;
        private int tagNo;

        /// <summary>Read and write timeout in milliseconds; 0 waits without end.</summary>
        public int Timeout { get; set; }

        public void Connect(string host, int port, bool ssl)
        {
            tcp = new TcpClient(host, port);
            stream = tcp.GetStream();
            if (ssl)
            {
                var sslStream = new SslStream(stream);
                sslStream.AuthenticateAsClient(host);
                stream = sslStream;
            }
            stream = new BufferedStream(stream);
            string greeting = ReadResponse().Text;
            if (!greeting.StartsWith("* OK", StringComparison.OrdinalIgnoreCase) && !greeting.StartsWith("* PREAUTH", StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception("IMAP server refused the connection: " + greeting);
            }
        }

        public void Login(string user, string password)
        {
            Command("LOGIN " + Quote(user) + " " + Quote(password));
        }

        public void SelectFolder(string folder)
        {
            Command("SELECT " + Quote(folder));
        }

        /// <summary>Runs SEARCH (UID SEARCH when uid) and answers the message numbers (or UIDs) found.</summary>
        public int[] Search(bool uid, string charset, string criteria)
        {
            string command = (uid ? "UID " : "") + "SEARCH " + (string.IsNullOrEmpty(charset) ? "" : "CHARSET " + charset + " ") + criteria;
            var found = new List<int>();
            foreach (var response in Command(command))
            {
                if (response.Text.StartsWith("* SEARCH", StringComparison.OrdinalIgnoreCase))
                {
                    found.AddRange(response.Text.Substring(8).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse));
                }
            }
            return found.ToArray();
        }

        /// <summary>Runs FETCH (UID FETCH when uid) and hands each message's response to callback.</summary>
        public void Fetch(bool uid, IMAP_t_SeqSet seqSet, IMAP_t_Fetch_i[] items, EventHandler<EventArgs<IMAP_r_u>> callback)
        {
            string command = (uid ? "UID " : "") + "FETCH " + seqSet + " (" + string.Join(" ", items.Select(p => p.Name)) + ")";
            foreach (var response in Command(command))
            {
                Match match = Regex.Match(response.Text, @"^\* (\d+) FETCH", RegexOptions.IgnoreCase);
                if (!match.Success)
                {
                    continue;
                }
                IMAP_t_Fetch_r_i_Uid uidItem = null;
                Match uidMatch = Regex.Match(response.Text, @"[ (]UID (\d+)", RegexOptions.IgnoreCase);
                if (uidMatch.Success)
                {
                    uidItem = new IMAP_t_Fetch_r_i_Uid(long.Parse(uidMatch.Groups[1].Value));
                }
                IMAP_t_Fetch_r_i_Rfc822 rfc822 = null;
                for (int i = 0; i < response.Literals.Count; i++)
                {
                    if (response.TextBefore[i].TrimEnd().EndsWith("RFC822", StringComparison.OrdinalIgnoreCase))
                    {
                        rfc822 = new IMAP_t_Fetch_r_i_Rfc822(new MemoryStream(response.Literals[i]));
                    }
                }
                callback(this, new EventArgs<IMAP_r_u>(new IMAP_r_u_Fetch(int.Parse(match.Groups[1].Value), uidItem, rfc822)));
            }
        }

        public void StoreMessageFlags(bool uid, IMAP_SequenceSet seqSet, IMAP_Flags_SetType setType, IMAP_MessageFlags flags)
        {
            var names = new List<string>();
            if ((flags & IMAP_MessageFlags.Seen) != 0)
            {
                names.Add("\\Seen");
            }
            string operation = setType == IMAP_Flags_SetType.Add ? "+FLAGS" : "FLAGS";
            Command((uid ? "UID " : "") + "STORE " + seqSet + " " + operation + " (" + string.Join(" ", names) + ")");
        }

        public void Dispose()
        {
            if (tcp != null)
            {
                tcp.Close();
                tcp = null;
            }
        }

        // One server response: its text (literals left out) and the literals it carried, each with the text before it.
        private class Response
        {
            public string Text = "";
            public readonly List<byte[]> Literals = new List<byte[]>();
            public readonly List<string> TextBefore = new List<string>();
        }

        // Sends a tagged command and collects the untagged responses up to its tagged answer.
        private List<Response> Command(string command)
        {
            if (stream == null)
            {
                throw new InvalidOperationException("The IMAP client is not connected.");
            }
            tcp.ReceiveTimeout = Timeout;
            tcp.SendTimeout = Timeout;
            string tag = "a" + (++tagNo);
            byte[] bytes = Encoding.UTF8.GetBytes(tag + " " + command + "\r\n");
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
            var responses = new List<Response>();
            while (true)
            {
                Response response = ReadResponse();
                if (response.Text.StartsWith(tag + " ", StringComparison.Ordinal))
                {
                    string status = response.Text.Substring(tag.Length + 1);
                    if (!status.StartsWith("OK", StringComparison.OrdinalIgnoreCase))
                    {
                        throw new Exception("IMAP " + command.Split(' ')[0] + " failed: " + status);
                    }
                    return responses;
                }
                responses.Add(response);
            }
        }

        // Reads one response: a line, and where it ends in {n}, n bytes of literal and the rest of the line after them.
        private Response ReadResponse()
        {
            var response = new Response();
            var text = new StringBuilder();
            while (true)
            {
                string line = ReadLine();
                Match literal = Regex.Match(line, @"\{(\d+)\}$");
                if (!literal.Success)
                {
                    text.Append(line);
                    response.Text = text.ToString();
                    return response;
                }
                text.Append(line.Substring(0, literal.Index));
                response.TextBefore.Add(text.ToString());
                response.Literals.Add(ReadBytes(int.Parse(literal.Groups[1].Value)));
            }
        }

        private string ReadLine()
        {
            var bytes = new MemoryStream();
            while (true)
            {
                int b = stream.ReadByte();
                if (b < 0)
                {
                    throw new IOException("The IMAP server closed the connection.");
                }
                if (b == '\n')
                {
                    break;
                }
                bytes.WriteByte((byte)b);
            }
            string line = Encoding.UTF8.GetString(bytes.ToArray());
            return line.EndsWith("\r") ? line.Substring(0, line.Length - 1) : line;
        }

        private byte[] ReadBytes(int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                {
                    throw new IOException("The IMAP server closed the connection.");
                }
                read += n;
            }
            return buffer;
        }

        private static string Quote(string value)
        {
            return "\"" + (value ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }
}
