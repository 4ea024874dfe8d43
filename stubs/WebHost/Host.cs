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
            return worker.GetResult();
        }
    }
}
