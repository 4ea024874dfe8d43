// Stand-in for IIS: hosts an ASP.NET application folder (Global.asax, Web.config, bin/) on an HttpListener prefix.
// Usage: mono WebHost.exe <application folder> http://127.0.0.1:PORT/
// ApplicationHost.CreateApplicationHost loads this assembly into the application's domain from its bin/ folder,
// so WebHost.exe is copied there first.
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web.Hosting;

namespace WebHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2) { Console.Error.WriteLine("usage: WebHost <application folder> http://127.0.0.1:PORT/"); return 1; }
            var appDir = Path.GetFullPath(args[0]);
            var self = typeof(Program).Assembly.Location;
            var bin = Path.Combine(appDir, "bin");
            Directory.CreateDirectory(bin);
            var copy = Path.Combine(bin, Path.GetFileName(self));
            if (!string.Equals(Path.GetFullPath(self), Path.GetFullPath(copy), StringComparison.OrdinalIgnoreCase)) File.Copy(self, copy, true);

            // Mono's ASP.NET unloads the application's domain when Web.config, bin/ or Global.asax changes, and after 15 page
            // rebuilds (numRecompilesBeforeAppRestart) that changed pages cause; Mono 6.8 can hang or abort in such an unload
            // (a request or a page compilation running in the domain), so the host turns Mono's file watching off.
            Environment.SetEnvironmentVariable("MONO_MANAGED_WATCHER", "disabled");
            host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", appDir);
            var listener = new HttpListener();
            listener.Prefixes.Add(args[1]);
            listener.Start();
            Console.WriteLine("Listening on " + args[1] + " for " + appDir);
            while (true)
            {
                var context = listener.GetContext();
                try { Serve(appDir, context); }
                catch (Exception ex) { Console.Error.WriteLine(ex); try { context.Response.StatusCode = 500; context.Response.Close(); } catch { } }
            }
        }

        static Host host;

        static void Serve(string appDir, HttpListenerContext context)
        {
            var request = context.Request;
            byte[] body;
            using (var ms = new MemoryStream()) { request.InputStream.CopyTo(ms); body = ms.ToArray(); }
            var headers = new string[request.Headers.Count][];
            for (int i = 0; i < headers.Length; i++) headers[i] = new[] { request.Headers.GetKey(i), request.Headers.Get(i) };
            var query = request.Url.Query.StartsWith("?") ? request.Url.Query.Substring(1) : request.Url.Query;
            Func<Result> run = () => host.Process(request.HttpMethod, request.Url.AbsolutePath.TrimStart('/'), query, headers, body,
                request.RemoteEndPoint.Address.ToString(), request.LocalEndPoint.Port);
            Result result;
            try { result = run(); }
            catch (Exception ex) when (ex is AppDomainUnloadedException || ex is ThreadAbortException)
            {
                // ASP.NET unloaded the application's domain all the same (HttpRuntime.UnloadAppDomain): the call finds it gone or is
                // aborted with it. As IIS does, the application starts again in a new domain and the request runs there.
                if (ex is ThreadAbortException) Thread.ResetAbort();
                host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", appDir);
                result = run();
            }

            var response = context.Response;
            response.StatusCode = result.Status;
            foreach (var h in result.Headers)
            {
                if (string.Equals(h[0], "Content-Length", StringComparison.OrdinalIgnoreCase) || string.Equals(h[0], "Transfer-Encoding", StringComparison.OrdinalIgnoreCase)) continue;
                if (string.Equals(h[0], "Content-Type", StringComparison.OrdinalIgnoreCase)) response.ContentType = h[1];
                else response.AddHeader(h[0], h[1]);
            }
            response.ContentLength64 = result.Body.Length;
            response.OutputStream.Write(result.Body, 0, result.Body.Length);
            response.Close();
        }
    }
}
