/*
 * Tests the notification helpers: the two MD5 helpers, the GET and POST signature builders in
 * WebUtils, MessageSendWorker.SendMessage against a local HttpListener, and the saving of
 * short-message records. The send test reads MessageSendUrl from configuration and listens on its
 * host and port. serveOne serves exactly one request per call, so every send needs a fresh
 * serveOne started before it. The test then checks the posted MessageImports entry and recomputes
 * the signature over the same payload with Sign cleared, using Md5Hex as its own reference digest.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Mellatec.Email.Core.Notify;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Erp.Tests
{
    public class Part040NotifyTests
    {
        /// <summary>
        /// Gives the lowercase hex of the MD5 of the UTF-8 bytes, two digits per byte.
        /// </summary>
        private static string Md5Hex(string text)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }

        [Fact]
        public void BothMd5HelpersGiveTheLowercaseHexDigest()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD5Helper.MD5EncodingOnly("abc"));
            // "a" hashes to bytes starting 0x0c: the leading zero must stay.
            Assert.Equal("0cc175b9c0f1b6a831c399e269772661", MD5Helper.GetUtf8Md5("a"));
            // Both helpers must give the same result for non-ASCII text.
            Assert.Equal(MD5Helper.MD5EncodingOnly("消息"), MD5Helper.GetUtf8Md5("消息"));
        }

        [Fact]
        public void GetSignatureSortsKeysSkipsSignAndEmptiesAndWrapsInTheSecret()
        {
            var item = new Dictionary<string, string> { { "b", "2" }, { "a", "1" }, { "Sign", "x" }, { "c", "" } };

            // Trace: Sign and the empty c are dropped, and a and b are sorted. The pairs are
            // joined key then value into a1b2, and the secret is added on both ends, giving
            // S3a1b2S3.
            Assert.Equal(Md5Hex("S3a1b2S3"), WebUtils.SignGetMdEncoding(item, "S3"));
        }

        [Fact]
        public void PostSignatureDropsSpacesAndLineBreaks()
        {
            var item = new Dictionary<object, object> { { "title", "a b\r\nc" }, { "App_Key", "k" }, { "Sign", "old" }, { "Empty", null } };

            // Trace: the null Empty entry and Sign are dropped, and App_Key comes before title.
            // Spaces, CR and LF are removed from "a b\r\nc", giving abc, and the string is wrapped
            // in s on both ends.
            Assert.Equal(Md5Hex("sApp_Keyktitleabcs"), WebUtils.SignPostMdEncoding(item, "s"));
        }

        [Fact]
        public void SendMessagePostsOneSignedSmsEntryToTheConfiguredService()
        {
            var url = ExeConfiguration.Run(() => System.Configuration.ConfigurationManager.AppSettings["MessageSendUrl"]);
            // The configured URL must point at loopback so the listener below receives the send.
            Assert.StartsWith("http://127.0.0.1:", url);
            string body = null, bare = null;
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(url.Substring(0, url.IndexOf('/', "http://".Length) + 1));
                listener.Start();
                // Each call starts a task that serves one request, answers with the success msg as
                // JSON, and returns the request body.
                Func<Task<string>> serveOne = () => Task.Run(() =>
                {
                    var context = listener.GetContext();
                    string text;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    {
                        text = reader.ReadToEnd();
                    }
                    var answer = Encoding.UTF8.GetBytes("{\"msg\":\"推送成功\"}");
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    context.Response.Close();
                    return text;
                });
                var serve = serveOne();

                var input = new MessageDataInput
                {
                    Title = "t",
                    SendTypeId = 5,
                    SendState = "0",
                    language = "EN",
                    TemplateId = Guid.NewGuid(),
                    SiteID = 3,
                    MessageDetailInput = new MessageDetailInput { ShopId = 42, Mobile = "+86-13800000000" }
                };
                Assert.True(ExeConfiguration.Run(() => new MessageSendWorker().SendMessage(input, "key1", "secret1")));
                Assert.True(serve.Wait(TimeSpan.FromSeconds(10)));
                body = serve.Result;

                // A number without a dash is sent whole.
                input.MessageDetailInput.Mobile = "012345678";
                // A new serving task must be started before the second send, or nothing would
                // answer it.
                serve = serveOne();
                Assert.True(ExeConfiguration.Run(() => new MessageSendWorker().SendMessage(input, "key1", "secret1")));
                Assert.True(serve.Wait(TimeSpan.FromSeconds(10)));
                bare = serve.Result;
            }
            Assert.Equal("012345678", (string)JObject.Parse(bare)["MessageImports"].Single()["Mobile"]);

            var sent = JObject.Parse(body);
            var import = sent["MessageImports"].Single();
            // ShopId is sent as UserToId in string form. The dashed mobile is split: only the part
            // after the dash is sent as the number, and the country comes out as CN.
            Assert.Equal("42", (string)import["UserToId"]);
            Assert.Equal("13800000000", (string)import["Mobile"]);
            Assert.Equal("CN", (string)import["data"].Single()["Country"]);
            Assert.Equal(1, (int)import["data"].Single()["SendConfigType"]);

            // The signature covers the same payload with Sign still null.
            var unsigned = JsonConvert.DeserializeObject<MessageImportDoEntity>(body);
            var sign = unsigned.Sign;
            unsigned.Sign = null;
            // Round-tripping through JSON gives the field names and values of the sent body in the
            // dictionary form that SignPostMdEncoding takes.
            var fields = JsonConvert.DeserializeObject<Dictionary<object, object>>(JsonConvert.SerializeObject(unsigned));
            Assert.Equal(WebUtils.SignPostMdEncoding(fields, "secret1"), sign);
        }
    }

    /// <summary>Part 040's records of sent short messages (dbo.ShortMessages on the SQL Server stand-in).</summary>
    [Collection("SqlServer")]
    public class Part040ShortMessageTests
    {
        private readonly SqlServerFixture _sql;

        public Part040ShortMessageTests(SqlServerFixture sql)
        {
            _sql = sql;
            ExeConfiguration.Keep();
            // The short-message records are written through the Default connection, which points
            // at the fixture's database.
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
        }

        [Fact]
        public void ACloopenSmsThatIsAcceptedIsRecordedWithItsTemplateAndValues()
        {
            // The SDK's Sent list records each accepted send under the number and template joined
            // by a colon, and that entry is checked below.
            Assert.True(Mellatec.Email.Core.Common.SendLcpSms("0812345040", "T40", new[] { "1234", "5" }));
            // The quotes in the title and message show that they are stored exactly as given.
            Mellatec.Email.Core.Common.SaveShortMessage("shop", "0812345040", "it's", "code '9'");

            var rows = new List<string>();
            using (var connection = _sql.Open())
            using (var command = new SqlCommand("SELECT SendFrom, Title, Message, CreatedByName, DeletionStateCode FROM dbo.ShortMessages WHERE SendTo = @to ORDER BY SendFrom", connection))
            {
                command.Parameters.AddWithValue("@to", "0812345040");
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read()) rows.Add(string.Join("|", Enumerable.Range(0, 5).Select(i => reader[i].ToString())));
                }
            }
            Assert.Contains(CCPRestSDK.CCPRestSDK.Sent, s => s.Key == "0812345040:T40");
            // The SMS send is recorded with an empty title and a message that names template T40
            // and lists its values joined by commas. Both rows carry 邮件服务 as creator and a
            // deletion state of 0.
            Assert.Equal(new[] { "shop|it's|code '9'|邮件服务|0", "云通讯短信||该短信为云通讯短信,模板id是：T40;内容参数：1234,5|邮件服务|0" }, rows);
        }
    }
}
