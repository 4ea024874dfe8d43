using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Web.Http;
using Mellatec.HealthCheck;
using Mellatec.Web.Http;
using Newtonsoft.Json.Linq;
using PelbeRex.CustomerAPI.BLL;
using PelbeRex.CustomerAPI.Server;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The Customer API through Web API's own in-memory server, configured as its start does
    /// (StartUp.Initialize, WebApiConfig.Register, the health checks), and the BLL rules that need
    /// no database.
    /// </summary>
    public class Part013CustomerApiTests : IDisposable
    {
        readonly HttpServer server;
        readonly HttpClient client;

        public Part013CustomerApiTests()
        {
            var config = new HttpConfiguration();
            StartUp.Initialize(config);
            WebApiConfig.Register(config);
            config.EnsureInitialized();
            HealthCheckHelper.RegisterSystemCheck(90, 2048);
            server = new HttpServer(config);
            client = new HttpClient(server) { BaseAddress = new Uri("http://localhost/") };
        }

        public void Dispose()
        {
            client.Dispose();
            server.Dispose();
        }

        JObject Read(HttpResponseMessage response)
        {
            return JObject.Parse(response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void Health_answers_healthy_with_the_system_check()
        {
            Thread.Sleep(500);
            var response = client.GetAsync("health").Result;
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var body = Read(response);
            Assert.Equal("Healthy", (string)body["Status"]);
            Assert.Equal("Healthy", (string)body["Checks"]["system"]);
        }

        [Fact]
        public void Version_check_answers_without_an_error()
        {
            var response = client.GetAsync("api/version?app_id=" + Guid.NewGuid() + "&major_version=1&minor_version=2").Result;
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var body = Read(response);
            Assert.True(body.ContainsKey("ErrCode"));
            Assert.Null((string)body["ErrCode"]);
        }

        [Fact]
        public void An_unsigned_request_is_refused()
        {
            var confirm = Read(client.GetAsync("api/ConfirmCustomerCode?CustomerCode=C1001").Result);
            Assert.Equal(400, (int)confirm["Status"]);
            Assert.Equal("signature verification failed", (string)confirm["Message"]);
        }

        [Fact]
        public void A_request_without_a_session_key_is_refused()
        {
            var response = client.GetAsync("api/GetPendingNum").Result;
            Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
            Assert.Equal("400.152.1", (string)Read(response)["ErrCode"]);
        }

        [Fact]
        public void Mobile_numbers_follow_the_website_country_rules()
        {
            Assert.True("13812345678".CheckMobile(true, 1));
            Assert.True("012345678".CheckMobile(false, 1));
            Assert.False("081234567890".CheckMobile(false, 1));
            Assert.True("081234567890".CheckMobile(false, 1032));
            Assert.True("09012345678".CheckMobile(false, 1034));
        }

        [Fact]
        public void Oss_addresses_are_built_from_the_bucket_and_kept_when_already_https()
        {
            Assert.Equal("https://eldefen.oss-ap-southeast-1.aliyuncs.com/CustomerAddress/1/a.png", OssConfig.GetOssUrl("CustomerAddress/1/a.png"));
            Assert.Equal("https://cdn.example/a.png", OssConfig.GetOssUrl("https://cdn.example/a.png"));
            Assert.Null(OssConfig.GetOssUrl(""));
        }
    }
}
