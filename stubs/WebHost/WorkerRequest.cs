// Stand-in for IIS: a SimpleWorkerRequest that passes the listener's verb, headers, body and query to ASP.NET
// and collects the status, headers and body it writes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace WebHost
{
    public class WorkerRequest : SimpleWorkerRequest
    {
        readonly string verb, remoteAddress, filePath, pathInfo;
        readonly string[][] headers;
        readonly byte[] body;
        readonly int localPort;
        readonly ManualResetEvent done;
        int status = 200;
        readonly List<string[]> responseHeaders = new List<string[]>();
        readonly MemoryStream responseBody = new MemoryStream();

        public WorkerRequest(string page, string query, string verb, string[][] headers, byte[] body, string remoteAddress, int localPort, ManualResetEvent done)
            : base(page, query, TextWriter.Null)
        {
            this.verb = verb; this.headers = headers; this.body = body; this.remoteAddress = remoteAddress; this.localPort = localPort; this.done = done;
            // A page in a folder (Home/Login.aspx): the file is the path up to the first segment with an extension, the rest is
            // its path info (SimpleWorkerRequest alone takes the first segment as the file).
            var segments = page.Split('/');
            for (int i = 0; i < segments.Length; i++)
            {
                if (segments[i].IndexOf('.') < 0) continue;
                filePath = "/" + string.Join("/", segments, 0, i + 1);
                pathInfo = i + 1 < segments.Length ? "/" + string.Join("/", segments, i + 1, segments.Length - i - 1) : string.Empty;
                break;
            }
        }

        public override string GetFilePath() { return filePath ?? base.GetFilePath(); }
        public override string GetPathInfo() { return filePath != null ? pathInfo : base.GetPathInfo(); }
        public override string GetUriPath() { return filePath != null ? filePath + pathInfo : base.GetUriPath(); }
        public override string GetFilePathTranslated()
        {
            return filePath != null ? Path.Combine(GetAppPathTranslated(), filePath.TrimStart('/').Replace('/', Path.DirectorySeparatorChar)) : base.GetFilePathTranslated();
        }

        public override string GetHttpVerbName() { return verb; }
        public override string GetRemoteAddress() { return remoteAddress; }
        public override int GetLocalPort() { return localPort; }

        public override string GetKnownRequestHeader(int index) { return Find(GetKnownRequestHeaderName(index)); }
        public override string GetUnknownRequestHeader(string name) { return Find(name); }
        public override string[][] GetUnknownRequestHeaders()
        {
            var list = new List<string[]>();
            foreach (var h in headers) if (GetKnownRequestHeaderIndex(h[0]) < 0) list.Add(h);
            return list.ToArray();
        }
        string Find(string name)
        {
            foreach (var h in headers) if (string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase)) return h[1];
            return null;
        }

        public override byte[] GetPreloadedEntityBody() { return body; }
        public override int GetPreloadedEntityBodyLength() { return body.Length; }
        public override int GetTotalEntityBodyLength() { return body.Length; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        /// <summary>
        /// Only the code is kept and the status description is dropped, unlike IIS, which sends
        /// that description as the reason phrase.
        /// </summary>
        public override void SendStatus(int statusCode, string statusDescription) { status = statusCode; }
        public override void SendKnownResponseHeader(int index, string value)
        {
            // ASP.NET on Mono names no charset on text content; as under IIS, it is the response's encoding (Web.config's globalization).
            if (index == HeaderContentType && value.StartsWith("text/") && value.IndexOf("charset=", StringComparison.OrdinalIgnoreCase) < 0 && HttpContext.Current != null)
                value += "; charset=" + HttpContext.Current.Response.ContentEncoding.WebName;
            responseHeaders.Add(new[] { GetKnownResponseHeaderName(index), value });
        }
        public override void SendUnknownResponseHeader(string name, string value) { responseHeaders.Add(new[] { name, value }); }
        public override void SendResponseFromMemory(byte[] data, int length) { responseBody.Write(data, 0, length); }
        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var f = File.OpenRead(filename)) { f.Seek(offset, SeekOrigin.Begin); var buffer = new byte[length < 0 ? f.Length - offset : length]; int n = f.Read(buffer, 0, buffer.Length); responseBody.Write(buffer, 0, n); }
        }
        /// <summary>
        /// Flushing sends nothing, so the whole body waits in responseBody until GetResult, unlike
        /// IIS, which passes flushed output on to the client.
        /// </summary>
        public override void FlushResponse(bool finalFlush) { }
        public override void EndOfRequest() { done.Set(); }

        public Result GetResult() { return new Result { Status = status, Headers = responseHeaders.ToArray(), Body = responseBody.ToArray() }; }
    }
}
