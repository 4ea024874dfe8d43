using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Trace.Services;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The workers that failed when the worker server ran them, each run as the server runs it (WorkerServerRun: the
    /// program's App.config, its registers, an AsyncWorkerHost tick, the system user) on seeded rows, one of which the
    /// worker must leave.
    /// </summary>
    [Collection("SqlServer")]
    public class WorkerServerJobTests
    {
        readonly SqlServerFixture sql;

        public WorkerServerJobTests(SqlServerFixture sql)
        {
            this.sql = sql;
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
        }

        static string ProgramEndpoint(string name) =>
            XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mellatec.Server.exe.config")).Descendants("endpoint")
                .Single(e => (string)e.Attribute("name") == name).Attribute("address").Value;

        [Fact]
        public void SmsSenderSendsAFreshTextThroughTheConfiguredGatewayAndMarksAnExpiredOneWithoutSendingIt()
        {
            string fresh = "08" + new Random().Next(10000000, 99999999), expired = "09" + new Random().Next(10000000, 99999999);
            using (var db = new ErpEntities())
            {
                db.SmsLoggings.AddObject(new SmsLogging { ID = 1, Number = fresh, Message = "Your code is 1234", CreatedOn = DateTime.UtcNow.AddHours(7) });
                db.SmsLoggings.AddObject(new SmsLogging { ID = 2, Number = expired, Message = "Your code is 5678", CreatedOn = DateTime.UtcNow.AddHours(7).AddMinutes(-10) });
                db.SaveChanges();
            }

            // The gateway's stand-in program, started as the README starts it, at the program's endpoint address.
            string root = AppDomain.CurrentDomain.BaseDirectory, outbox = Path.GetTempFileName();
            while (!File.Exists(Path.Combine(root, "Erp.slnx"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            string exe = Path.Combine(root, "stubs", "VnSmsGateway", "bin", "Debug", "net48", "VnSmsGateway.exe");
            using (var gateway = Process.Start(new ProcessStartInfo(File.Exists("/usr/bin/mono") ? "/usr/bin/mono" : "mono", $"\"{exe}\" {ProgramEndpoint("VNSMSAPIClient.IAPISMS")} \"{outbox}\"")
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true }))
            {
                try
                {
                    Assert.Contains("listening", gateway.StandardOutput.ReadLine());
                    WorkerServerRun.Run(sql, typeof(SmsSenderWorker).FullName);
                }
                finally
                {
                    gateway.StandardInput.Close();
                    if (!gateway.WaitForExit(10000)) gateway.Kill();
                }
            }

            var sent = File.ReadAllLines(outbox);
            File.Delete(outbox);
            Assert.Equal(new[] { fresh + "\tPELBEREX\tYour code is 1234" }, sent);
            using (var db = new ErpEntities())
                Assert.All(db.SmsLoggings.Where(s => s.Number == fresh || s.Number == expired).ToList(), s => Assert.NotNull(s.SendOn));
        }
    }
}
