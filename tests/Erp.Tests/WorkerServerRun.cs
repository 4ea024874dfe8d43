using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Mellatec.Server;
using Mellatec.Server.Services.Contracts;

namespace Erp.Tests
{
    /// <summary>
    /// Runs one worker as the worker server does: in an application domain of its own whose configuration is the
    /// program's App.config (Mellatec.Server.exe.config, built beside the tests; its connection strings pointed at the
    /// test's SQL Server stand-in instead of port 14330), after the program's registers (Program.Register), by one tick
    /// of an AsyncWorkerHost inside the worker's window. Returns what the run wrote to the server-side log. Prepare, if
    /// given, runs in that domain before the tick (to fill the shared cache at the program's setting), with data as the domain's "data".
    /// </summary>
    internal static class WorkerServerRun
    {
        public static string Run(SqlServerFixture sql, string worker_type, int? index = null, CrossAppDomainDelegate prepare = null, object data = null)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            var domain = AppDomain.CreateDomain("Mellatec.Server", null,
                new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = Path.Combine(bin, "Mellatec.Server.exe.config") });
            try
            {
                domain.SetData("server", sql?.ConnectionString.Split(';')[0].Split('=')[1]);
                domain.SetData("worker", worker_type);
                domain.SetData("index", index);
                domain.SetData("prepare", prepare);
                domain.SetData("data", data);
                // On a thread of its own, as the server's runs are: the thread's state stays with it.
                Exception failure = null;
                var thread = new Thread(() => { try { domain.DoCallBack(InServer); } catch (Exception ex) { failure = ex; } });
                thread.Start();
                thread.Join();
                if (failure != null)
                    throw failure;
                return (string)domain.GetData("log");
            }
            finally
            {
                try { AppDomain.Unload(domain); } catch (CannotUnloadAppDomainException) { }
            }
        }

        static void InServer()
        {
            var domain = AppDomain.CurrentDomain;
            ExeConfiguration.Keep();
            foreach (var c in ConfigurationManager.ConnectionStrings.Cast<ConnectionStringSettings>().ToList())
            {
                if (domain.GetData("server") != null && c.ConnectionString.Contains("127.0.0.1,14330"))
                    SqlServerFixture.Configure(c.Name, c.ConnectionString.Replace("127.0.0.1,14330", (string)domain.GetData("server")), c.ProviderName);
            }
            var log = new StringWriter();
            TextWriter writer = TextWriter.Synchronized(log);
            Trace.Listeners.Add(new TextWriterTraceListener(writer));

            Type type = Program.Register().Single(t => t.FullName == (string)domain.GetData("worker"));
            var index = (int?)domain.GetData("index");
            var worker = (IAsyncWorker)(index == null ? Activator.CreateInstance(type) : Activator.CreateInstance(type, index.Value));
            ((CrossAppDomainDelegate)domain.GetData("prepare"))?.Invoke();
            var host = new AsyncWorkerHost(worker);
            if (!host.Tick(worker.FromTime))
                throw new InvalidOperationException(worker.Name + " did not start");
            if (!SpinWait.SpinUntil(() => !host.IsBusy, TimeSpan.FromMinutes(2)))
                throw new TimeoutException(worker.Name + " did not end");
            // The progress messages and the failure of a run reach the log from the thread pool after the run.
            Thread.Sleep(500);
            lock (writer)
            {
                domain.SetData("log", log.ToString());
            }
        }
    }
}
