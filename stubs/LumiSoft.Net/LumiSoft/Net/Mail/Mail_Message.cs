using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

// Part of the stand-in for LumiSoft.Net (not served by NuGet here), written from 023's SyncOrder2Email: an RFC 822 /
// MIME message parsed for what SyncOrder2Email reads: From, Subject (RFC 2047 words decoded), Date and the HTML body
// (the first text/html part, its transfer encoding and charset decoded).
namespace LumiSoft.Net.Mail
{
    public class Mail_Message
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        public Mail_t_MailboxList From { get; private set; }

        public string Subject { get; private set; }

        public DateTime Date { get; private set; }

        public string BodyHtmlText { get; private set; }

        public static Mail_Message ParseFromByte(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            // Latin-1 keeps each byte as one char, so parts can be cut and decoded with their own charset later.
            string raw = Latin1.GetString(data);
            Dictionary<string, string> headers;
            string body;
            Split(raw, out headers, out body);
            var message = new Mail_Message();
            string value;
            message.From = headers.TryGetValue("from", out value) ? Mail_t_MailboxList.Parse(DecodeWords(value)) : null;
            message.Subject = headers.TryGetValue("subject", out value) ? DecodeWords(value) : null;
            message.Date = headers.TryGetValue("date", out value) ? ParseDate(value) : DateTime.MinValue;
            message.BodyHtmlText = FindHtml(headers, body);
            return message;
        }

        public static Mail_Message ParseFromStream(Stream stream)
        {
            var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            return ParseFromByte(buffer.ToArray());
        }

        /// <summary>Bytes up to and with the blank line that ends the header block (all of them when there is none).</summary>
        internal static int HeaderLength(byte[] data)
        {
            for (int i = 0; i + 1 < data.Length; i++)
            {
                if (data[i] == '\n' && data[i + 1] == '\n')
                {
                    return i + 2;
                }
                if (data[i] == '\n' && data[i + 1] == '\r' && i + 2 < data.Length && data[i + 2] == '\n')
                {
                    return i + 3;
                }
            }
            return data.Length;
        }

        // Cuts an entity into its (unfolded, lower-cased name) headers and its body.
        private static void Split(string entity, out Dictionary<string, string> headers, out string body)
        {
            headers = new Dictionary<string, string>();
            Match blank = Regex.Match(entity, "\r?\n\r?\n");
            string head = blank.Success ? entity.Substring(0, blank.Index) : entity;
            body = blank.Success ? entity.Substring(blank.Index + blank.Length) : "";
            string unfolded = Regex.Replace(head, "\r?\n[ \t]+", " ");
            foreach (string line in Regex.Split(unfolded, "\r?\n"))
            {
                int colon = line.IndexOf(':');
                if (colon <= 0)
                {
                    continue;
                }
                string name = line.Substring(0, colon).Trim().ToLowerInvariant();
                if (!headers.ContainsKey(name))
                {
                    headers[name] = line.Substring(colon + 1).Trim();
                }
            }
        }

        private static string FindHtml(Dictionary<string, string> headers, string body)
        {
            string contentType;
            headers.TryGetValue("content-type", out contentType);
            contentType = contentType ?? "text/plain";
            string mediaType = contentType.Split(';')[0].Trim().ToLowerInvariant();
            if (mediaType.StartsWith("multipart/"))
            {
                string boundary = Parameter(contentType, "boundary");
                if (string.IsNullOrEmpty(boundary))
                {
                    return null;
                }
                string[] parts = Regex.Split(body, "(?:^|\r?\n)--" + Regex.Escape(boundary) + "(?:--)?[ \t]*(?:\r?\n|$)");
                // parts[0] is the preamble; what follows the closing boundary is the epilogue, empty or ignored.
                for (int i = 1; i < parts.Length; i++)
                {
                    Dictionary<string, string> partHeaders;
                    string partBody;
                    Split(parts[i], out partHeaders, out partBody);
                    string html = FindHtml(partHeaders, partBody);
                    if (html != null)
                    {
                        return html;
                    }
                }
                return null;
            }
            if (mediaType != "text/html")
            {
                return null;
            }
            string transferEncoding;
            headers.TryGetValue("content-transfer-encoding", out transferEncoding);
            byte[] bytes = DecodeTransfer(body, (transferEncoding ?? "").Trim().ToLowerInvariant());
            return GetEncoding(Parameter(contentType, "charset")).GetString(bytes);
        }

        private static byte[] DecodeTransfer(string body, string transferEncoding)
        {
            if (transferEncoding == "base64")
            {
                return Convert.FromBase64String(Regex.Replace(body, "[^A-Za-z0-9+/=]", ""));
            }
            if (transferEncoding == "quoted-printable")
            {
                return DecodeQuotedPrintable(Regex.Replace(body, "=\r?\n", ""), false);
            }
            return Latin1.GetBytes(body);
        }

        private static byte[] DecodeQuotedPrintable(string text, bool underscoreIsSpace)
        {
            var bytes = new MemoryStream();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                int code;
                if (c == '=' && i + 2 < text.Length && int.TryParse(text.Substring(i + 1, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code))
                {
                    bytes.WriteByte((byte)code);
                    i += 2;
                }
                else if (c == '_' && underscoreIsSpace)
                {
                    bytes.WriteByte((byte)' ');
                }
                else
                {
                    bytes.WriteByte((byte)c);
                }
            }
            return bytes.ToArray();
        }

        // Decodes RFC 2047 encoded words (=?charset?B|Q?text?=); other text is taken as UTF-8 bytes.
        private static string DecodeWords(string value)
        {
            string text = Regex.Replace(value, @"\?=\s+=\?", "?==?");
            text = Regex.Replace(text, @"=\?([^?]+)\?([BbQq])\?([^?]*)\?=", m =>
            {
                byte[] bytes = m.Groups[2].Value.ToUpperInvariant() == "B"
                    ? Convert.FromBase64String(m.Groups[3].Value)
                    : DecodeQuotedPrintable(m.Groups[3].Value, true);
                return Latin1.GetString(Encoding.UTF8.GetBytes(GetEncoding(m.Groups[1].Value).GetString(bytes)));
            });
            return Encoding.UTF8.GetString(Latin1.GetBytes(text));
        }

        private static DateTime ParseDate(string value)
        {
            // "Tue, 1 Dec 2026 10:20:30 +0800 (CST)": the day name and the comment are left out.
            string text = Regex.Replace(value, @"\([^)]*\)", "").Trim();
            text = Regex.Replace(text, @"^[A-Za-z]{3},\s*", "");
            text = Regex.Replace(text, @"\s+", " ");
            string[] formats = { "d MMM yyyy H:m:s zzz", "d MMM yyyy H:m zzz", "d MMM yyyy H:m:s", "d MMM yyyy H:m" };
            string zoned = Regex.Replace(text, @"([+-]\d\d)(\d\d)$", "$1:$2");
            DateTimeOffset offset;
            if (DateTimeOffset.TryParseExact(zoned, formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out offset))
            {
                return offset.LocalDateTime;
            }
            DateTime date;
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue;
        }

        private static string Parameter(string header, string name)
        {
            Match match = Regex.Match(header, ";\\s*" + name + "\\s*=\\s*(?:\"([^\"]*)\"|([^;\\s]+))", RegexOptions.IgnoreCase);
            return match.Success ? (match.Groups[1].Success ? match.Groups[1].Value : match.Groups[2].Value) : null;
        }

        private static Encoding GetEncoding(string charset)
        {
            if (string.IsNullOrEmpty(charset))
            {
                return Encoding.UTF8;
            }
            try
            {
                return Encoding.GetEncoding(charset.Trim());
            }
            catch (ArgumentException)
            {
                return Encoding.UTF8;
            }
        }
    }
}
