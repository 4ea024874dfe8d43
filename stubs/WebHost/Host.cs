// Stand-in for IIS: the object that lives in the ASP.NET application's domain and runs each request through HttpRuntime.
using System;
using System.Threading;
using System.Web;

namespace WebHost
{
    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService() { return null; }

        public Result Process(string verb, string page, string query, string[][] headers, byte[] body, string remoteAddress, int localPort)
        {
            var done = new ManualResetEvent(false);
            var worker = new WorkerRequest(page, query, verb, headers, body, remoteAddress, localPort, done);
            HttpRuntime.ProcessRequest(worker);
            // A request that ASP.NET takes as it unloads the domain is left in its queue, unrun: the caller starts the application again.
            while (!done.WaitOne(100)) if (AppDomain.CurrentDomain.IsFinalizingForUnload()) throw new AppDomainUnloadedException();
            // Response.End (Redirect) aborts the thread; when a page's own catch took that abort after the thread had caught another
            // error, Mono neither raises it again nor has ASP.NET reset it, and the thread, which serves the next requests, keeps it
            // requested: the next error thrown on it, in a later request, would end that request as Response.End does, with no output.
            if ((Thread.CurrentThread.ThreadState & ThreadState.AbortRequested) != 0) Thread.ResetAbort();
            return worker.GetResult();
        }
    }
}
