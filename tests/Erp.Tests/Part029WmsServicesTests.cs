/*
 * Tests for three groups of WMS service code: the express-company lookup, the WeChat webhook
 * helper and the box-price worker. The lookup test replaces the process-wide default proxy so the
 * request gets no reply, and expects the WebException to reach the caller. The webhook test starts
 * an HttpListener on a free loopback port, writes the webhook address and key into the test
 * assembly's configuration file, and records what the helper sends. It removes those settings in a
 * finally block. The worker tests read a worker-settings row that their constructor writes to SQL
 * Server.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Data.SqlClient;
using System.Reflection;
using Newtonsoft.Json.Linq;
using PelbeRex.Wms.Services;
using Xunit;

namespace Erp.Tests
{
    public class Part029WmsServicesTests
    {
        [Fact]
        public void ExpressCompanyLookupPassesOnTheNetworkFailureWhenNoReplyArrives()
        {
            // A proxy that nothing answers: the request gets no reply at all.
            var proxy = WebRequest.DefaultWebProxy;
            // The default proxy is static and shared by the whole process, so the old one is put
            // back in finally and later tests do not send through the dead address.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
            try
            {
                // The test passes only if the WebException leaves the call. A lookup that returned
                // a default value instead would fail it.
                Assert.Throws<WebException>(() => new KdAliyunOrderDistinguish().GetExpressCompanyByExpressNo("YT1234567890123"));
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        [Fact]
        public void WechatWebhookSendsALongMessageInWholeLineChunksOfAtMost2048Bytes()
        {
            int port;
            // Starting a listener on port 0 makes the system pick a free port. The probe is
            // stopped straight away so HttpListener can bind that port number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var prefix = "http://127.0.0.1:" + port + "/";

            // Three lines of 900 bytes each (300 three-byte characters): two fit in one chunk, the third goes alone.
            var line = new string('仓', 300);
            // Each line is 300 × 3 = 900 UTF-8 bytes. The first two lines with their newlines come
            // to 1802 bytes, which is within 2048. Adding the third line would make 2703, so it
            // has to go in a second request.
            var message = line + "\n" + line + "\n" + line;
            var bodies = new List<string>();
            var queries = new List<string>();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(prefix);
                listener.Start();
                // GetContext blocks, so the two-request server runs on another thread while the
                // helper sends from this one. It answers exactly as many requests as chunks are
                // expected.
                var serve = Task.Run(() =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        var context = listener.GetContext();
                        queries.Add(context.Request.Url.Query);
                        using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        {
                            bodies.Add(reader.ReadToEnd());
                        }
                        // Every request is answered with an errcode of 0, a success reply.
                        var answer = Encoding.UTF8.GetBytes("{\"errcode\":0}");
                        context.Response.OutputStream.Write(answer, 0, answer.Length);
                        context.Response.Close();
                    }
                });

                // The webhook's address and key are settings; the test points them at its listener for this one call.
                var config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None);
                // The values are saved to disk and then reloaded, so the helper reads them as
                // ordinary app settings during the call.
                config.AppSettings.Settings.Add("WebhookUrl", prefix + "cgi-bin/webhook/send");
                config.AppSettings.Settings.Add("WebhookKey", "k1");
                config.Save(ConfigurationSaveMode.Modified);
                try
                {
                    ExeConfiguration.Reload();
                    SendWechatMessageHelper.SendWechatWebhook(message);
                }
                finally
                {
                    // The keys are removed even if sending throws, so other tests reading this
                    // configuration file do not pick up the listener's address.
                    config.AppSettings.Settings.Remove("WebhookUrl");
                    config.AppSettings.Settings.Remove("WebhookKey");
                    config.Save(ConfigurationSaveMode.Modified);
                    ExeConfiguration.Reload();
                }
                // This fails if both requests have not arrived within ten seconds, for example if
                // the helper sent one request or none.
                Assert.True(serve.Wait(TimeSpan.FromSeconds(10)));
            }

            // Each chunk carries the key as the only query parameter.
            Assert.All(queries, q => Assert.Equal("?key=k1", q));
            var texts = bodies.Select(b => JObject.Parse(b)).ToList();
            Assert.All(texts, t => Assert.Equal("text", (string)t["msgtype"]));
            var contents = texts.Select(t => (string)t["text"]["content"]).ToList();
            // The first chunk keeps the newline after its last whole line. The second chunk is the
            // third line with nothing added.
            Assert.Equal(line + "\n" + line + "\n", contents[0]);
            Assert.Equal(line, contents[1]);
            // This is the byte limit itself, counted in UTF-8 and not in characters.
            Assert.All(contents, c => Assert.True(Encoding.UTF8.GetByteCount(c) <= 2048));
        }
    }

    /// <summary>
    /// The box-pricing worker of combined transport packages on the SQL Server stand-in: its schedule read from the
    /// worker settings, and the padding of a box side before the freight band is looked up.
    /// </summary>
    [Collection("SqlServer")]
    public class Part029BoxPriceWorkerTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so the row is written again before every test.
        /// The DELETE keeps repeated runs from leaving duplicate rows.
        /// </summary>
        public Part029BoxPriceWorkerTests(SqlServerFixture sql)
        {
            // The worker opens ErpEntities by its name in the configuration.
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
            using (var connection = sql.Open())
            using (var command = new SqlCommand("DELETE FROM dbo.AsyncWorkerSettings WHERE WorkerTypeId = @type; "
                + "INSERT INTO dbo.AsyncWorkerSettings (ID, FromHour, FromMinute, FromSecond, EndHour, EndMinute, EndSecond, Interval, WorkerTypeId) "
                + "VALUES (@type, 2, 15, 0, 3, 45, 30, 600, @type)", connection))
            {
                // One parameter supplies both the row ID and the WorkerTypeId. Because it is a
                // byte, it is sent as a tinyint.
                command.Parameters.AddWithValue("@type", (byte)41);
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void ScheduleComesFromWorkerSetting41()
        {
            var worker = new AutoCalculateCombineTransportPackageBoxPrice();

            // These are the seeded row's values: from 02:15:00 to 03:45:30, every 600 seconds.
            Assert.Equal(new TimeSpan(2, 15, 0), worker.FromTime);
            Assert.Equal(new TimeSpan(3, 45, 30), worker.EndTime);
            Assert.Equal(600, worker.IntevalSecondes);
        }

        [Fact]
        public void BoxSideIsPaddedByItsShareOfTheSidesAndRoundedUp()
        {
            var worker = new AutoCalculateCombineTransportPackageBoxPrice();

            // A positive rate lifts the side to the next whole number above it, so 50 becomes 51
            // and 30 becomes 31. A rate of zero leaves 50 unchanged.
            Assert.Equal(51m, worker.GetFuDongSize(0.005m, 50m, 100m));
            Assert.Equal(50m, worker.GetFuDongSize(0m, 50m, 100m));
            Assert.Equal(31m, worker.GetFuDongSize(0.01m, 30m, 60m));
        }
    }
}
