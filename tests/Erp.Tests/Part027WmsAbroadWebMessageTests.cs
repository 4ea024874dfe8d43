using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Mellatec.Data.SqlClient;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The site's pages that publish to RabbitMQ (stubs/LodaRabbit to Debian's broker), read back with RabbitMQ.Client from
    /// a queue bound as the message's consumer binds it.
    /// </summary>
    public partial class Part027WmsAbroadWebTests
    {
        [Fact]
        public void OnlineBoxConfirmFee_confirms_a_pending_PSI_box_with_its_fee_message_and_refuses_staff_without_its_right()
        {
            string name = NewStaff(123); // 123: the e-commerce box fee page's right
            string boxNo = "OB" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            string expressNo = "EX" + boxNo, transferNo = "TR" + boxNo;
            Guid detail = Guid.NewGuid();
            using (var db = new ErpEntities(sql.Entity("PelbeRex_DevelopeModel")))
            {
                var box = SqlServerFixture.New<StockOutBox>(o => { o.BoxSerialNo = boxNo; o.CustomerCode = "C1"; o.CNForkliftFee = 1.5m; o.KHForkliftFee = 2.5m; o.ShouldIncomeCN2THFreightAmount = 30m; o.ShouldIncomeTH2THFreightAmount = 4m; o.CreatedOn = DateTime.Now.AddDays(-1); });
                db.StockOutBoxes.AddObject(box);
                var express = SqlServerFixture.New<ExpressOrder>(o => o.ExpressNo = expressNo);
                db.ExpressOrders.AddObject(express);
                db.SaveChanges();
                db.StockInOrders.AddObject(SqlServerFixture.New<StockInOrder>(o => { o.BoxId = box.BoxId; o.ExpressOrderId = express.ExpressOrderId; }));
                var package = SqlServerFixture.New<TransportPackage>(o => { o.ExpressNo = expressNo; o.SourceTypeId = 1; });
                db.TransportPackages.AddObject(package);
                db.PSIMessageRecords.AddObject(SqlServerFixture.New<PSIMessageRecord>(o => { o.TransportPackageUniqueId = package.UniqueId; o.StockOutDetailUniqueId = detail; o.TransferNO = transferNo; o.ConsumeStatus = 1; }));
                db.SaveChanges();
            }
            var factory = new RabbitMQ.Client.ConnectionFactory { Uri = new Uri(System.Configuration.ConfigurationManager.AppSettings["RabbitMQ"] ?? "amqp://guest:guest@127.0.0.1:5672/") };
            using (var connection = factory.CreateConnection())
            using (var channel = connection.CreateModel())
            {
                // The PSI system's queue, bound to the ERP's exchange with the fee items' key.
                string queue = channel.QueueDeclare("", false, true, true, null).QueueName;
                channel.ExchangeDeclare(Mellatec.Api.RabbitMqExchangeAndKeyConst.ERPAndPSIMessageConstant.ERPAndPSIExchange, "direct", false, false, null);
                channel.QueueBind(queue, Mellatec.Api.RabbitMqExchangeAndKeyConst.ERPAndPSIMessageConstant.ERPAndPSIExchange,
                    Mellatec.Api.RabbitMqExchangeAndKeyConst.ERPAndPSIMessageConstant.PushFeeItemsKey, null);
                var cookies = new CookieContainer();
                HttpWebResponse answer;
                SignIn(cookies, name, "secret", out answer);
                answer.Close();

                // The pending box is listed with its check box and id; confirming it records the confirm and tells the PSI
                // system the box's four fees.
                string html = Read(Send("Box/OnlineBoxConfirmFee.aspx", cookies));
                var row = Regex.Match(html, "name=\"([^\"]*)cbItem\"[^>]*/><input type=\"hidden\" id=\"[^\"]*\" name=\"[^\"]*\" value=\"(\\d+)\" /></td><td>" + boxNo + "</td><td>" + transferNo + "</td><td>待确认</td>");
                Assert.True(row.Success, html);
                html = PostBack("Box/OnlineBoxConfirmFee.aspx", cookies, html, "&" + Uri.EscapeDataString(Field(html, "rblStatus")) + "=1&" + Uri.EscapeDataString(row.Groups[1].Value + "cbItem") + "=on&" +
                    Uri.EscapeDataString(row.Groups[1].Value + "hfId") + "=" + row.Groups[2].Value + "&" + Uri.EscapeDataString(Field(html, "btnBatchConfirm")) + "=confirm", out answer);
                Assert.Contains("保存成功", html);
                Assert.DoesNotContain("<td>" + boxNo + "</td>", html);
                using (var c = sql.Open())
                    Assert.Equal("Staff " + name, Scalar(c, "SELECT CreatedByName FROM [dbo].[StockOutBoxesOperationRecords] WHERE BoxSerialNo = @p0 AND OperationType = 1", boxNo));
                var message = channel.BasicGet(queue, true);
                Assert.NotNull(message);
                var eto = JObject.Parse(Encoding.UTF8.GetString(message.Body.ToArray()));
                Assert.Equal(boxNo, (string)eto["BoxSerialNo"]);
                Assert.Equal(transferNo, (string)eto["TransferNO"]);
                Assert.Equal(detail, (Guid)eto["StockOutDetailUniqueId"]);
                Assert.Equal(new[] { 1.5m, 2.5m, 30m, 4m }, eto["FeeItemsInfo"].Select(f => (decimal)f["FeeItemAmount"]).ToArray());
                Assert.Null(channel.BasicGet(queue, true));

                // Staff without the right are refused: the page's message names the right, and no box is listed.
                var others = new CookieContainer();
                SignIn(others, NewStaff(), "secret", out answer);
                answer.Close();
                html = Read(Send("Box/OnlineBoxConfirmFee.aspx", others));
                Assert.Contains("您没有此操作的权限 (123)", html);
                Assert.DoesNotContain(boxNo, html);
            }
        }
    }
}
