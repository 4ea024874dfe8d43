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

        [Fact]
        public void AbroadBatchConfirmReceive_confirms_the_scanned_collects_receipt_with_its_fee_node_message_and_refuses_an_unknown_collect()
        {
            int userId;
            string name = NewStaff(out userId);
            int ware = 42000 + (userId % 100) * 3;
            string collectNo = "JB" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            Guid collect = Guid.NewGuid();
            long storageId;
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                DateTime now = DateTime.Now;
                Execute(c, "INSERT INTO [logistics].[Storages] (WarehouseId, StorageName, StorageCode, SortOrder, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, N'A', @p1, 1, @p2, 1, N'', @p2, 1, N'', 0, @p3)",
                    ware, "A-" + ware, now, Guid.NewGuid());
                storageId = Convert.ToInt64(Scalar(c, "SELECT MAX(StorageId) FROM [logistics].[Storages] WHERE WarehouseId = @p0", ware));
                Execute(c, "UPDATE [dbo].[User2Warehouses] SET IsWorkingWare = 1 WHERE UserId = @p0", userId);
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [DIC].[Base_Dictionary] WHERE Type = 61 AND Value = 15")) == 0)
                    Execute(c, "INSERT INTO [DIC].[Base_Dictionary] (ID, Type, Value, CnName, DeletionStateCode) VALUES (@p0, 61, 15, N'自营', 0)", Next(c, "[DIC].[Base_Dictionary]"));
            }
            using (var db = new ErpEntities(sql.Entity("PelbeRex_DevelopeModel")))
            {
                db.StockOutCollectBoxes.AddObject(SqlServerFixture.New<StockOutCollectBox>(o => { o.UniqueId = collect; o.CollectSerialNo = collectNo; o.CTWOrderNo = "CTW-" + collectNo; o.TargetWarehouseId = ware; o.FreightTypeId = 1; o.TotalWeight = 12.5m; o.TotalVolume = 0.3m; o.ParentId = null; }));
                db.StockOutBoxes.AddObject(SqlServerFixture.New<StockOutBox>(o => { o.BoxSerialNo = "B-" + collectNo; o.WarehouseId = ware; o.TargetWarehouseId = null; o.CollectUniqueId = collect; o.AbroadBoxWeight = 12.5m; o.AbroadBoxVolume = 0.3m; }));
                db.SaveChanges();
            }
            var factory = new RabbitMQ.Client.ConnectionFactory { Uri = new Uri(System.Configuration.ConfigurationManager.AppSettings["RabbitMQ"] ?? "amqp://guest:guest@127.0.0.1:5672/") };
            using (var connection = factory.CreateConnection())
            using (var channel = connection.CreateModel())
            {
                // The fee service's queue, bound to its exchange with the key the producers route by.
                string queue = channel.QueueDeclare("", false, true, true, null).QueueName;
                channel.ExchangeDeclare(Mellatec.Api.RabbitMqExchangeAndKeyConst.CreateFeeService.Exchange, "direct", false, false, null);
                channel.QueueBind(queue, Mellatec.Api.RabbitMqExchangeAndKeyConst.CreateFeeService.Exchange, Mellatec.Api.RabbitMqExchangeAndKeyConst.CreateFeeService.Queue, null);
                var cookies = new CookieContainer();
                HttpWebResponse answer;
                SignIn(cookies, name, "secret", out answer);
                answer.Close();
                const string page = "CTWOrder/AbroadBatchConfirmReceive.aspx";
                string html = Read(Send(page, cookies));
                Func<string, string> form = h => "&" + Uri.EscapeDataString(Field(h, "ddlStorageId")) + "=" + storageId + "&" + Uri.EscapeDataString(Field(h, "rblCompany")) + "=15&" +
                    Uri.EscapeDataString(Field(h, "dpReceiveOn")) + "=" + DateTime.Today.ToString("yyyy-MM-dd");

                // An unknown collect number is refused and lists nothing.
                html = PostBack(page, cookies, html, form(html) + "&" + Uri.EscapeDataString(Field(html, "txtCollectSerialNo")) + "=NOPE" + collectNo + "&" + Uri.EscapeDataString(Field(html, "btnSerach")) + "=scan", out answer);
                Assert.Contains("集包号【NOPE" + collectNo + "】无效", html);
                Assert.DoesNotContain("hfId", html);

                // The scanned collect is listed; saving confirms its receipt in the chosen storage and tells the fee service.
                html = PostBack(page, cookies, html, form(html) + "&" + Uri.EscapeDataString(Field(html, "txtCollectSerialNo")) + "=" + collectNo + "&" + Uri.EscapeDataString(Field(html, "btnSerach")) + "=scan", out answer);
                Assert.Contains("value=\"" + collect + "\" />" + collectNo, html);
                html = PostBack(page, cookies, html, form(html) + "&" + Uri.EscapeDataString(Field(html, "hfId")) + "=" + collect + "&" + Uri.EscapeDataString(Field(html, "hfFreightType")) + "=1&" +
                    Uri.EscapeDataString(Field(html, "hfWarehouse")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "btSave")) + "=save", out answer);
                Assert.Contains("确认收货成功", html);
                using (var c = sql.Open())
                {
                    object record = Scalar(c, "SELECT RecordId FROM [dbo].[StockOutCollect2ReceiveRecords] WHERE CollectUniqueId = @p0 AND TargetWarehouseId = @p1", collect, ware);
                    Assert.Equal(storageId, Convert.ToInt64(Scalar(c, "SELECT StorageId FROM [dbo].[AbroadReceiveRecords] WHERE RecordId = @p0", record)));
                }
                var message = channel.BasicGet(queue, true);
                Assert.NotNull(message);
                var eto = JObject.Parse(Encoding.UTF8.GetString(message.Body.ToArray()));
                Assert.Equal((int)Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.确认到货, (int)eto["StatusNodeType"]);
                Assert.Equal("确认到货", (string)eto["SourceType"]); // the step's one name
                Assert.Equal(collect.ToString(), (string)eto["StatusNodeValue"]["ValueString"]);
            }
        }
    }
}
