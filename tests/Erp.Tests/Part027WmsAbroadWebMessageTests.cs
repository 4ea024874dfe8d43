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

        [Fact]
        public void TransferSign_signs_a_received_collect_box_in_makes_its_loaded_transfer_with_its_fee_message_and_refuses_one_not_received()
        {
            int userId;
            string name = NewStaff(out userId, 126); // 126: the transfer sign page
            int ware = 82000 + (userId % 300) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Guid collect = Guid.NewGuid();
            long storageId;
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, null);
                NewWarehouse(c, ware + 1, "HK-" + name, null);
                NewErpWarehouse(c, ware, "Mine-" + name);
                NewErpWarehouse(c, ware + 1, "HK-" + name);
                Execute(c, "INSERT INTO [dbo].[User2Warehouses] (ID, UserId, WarehouseId, IsWorkingWare) VALUES (@p0, @p1, @p2, 1)", Next(c, "[dbo].[User2Warehouses]"), userId, ware);
                Execute(c, "UPDATE [dbo].[Warehouses] SET WarehouseTypeId = @p0 WHERE WarehouseId = @p1", (int)Mellatec.Api.Enums.WarehouseType.HK, ware + 1);
                Execute(c, "INSERT INTO [logistics].[Storages] (WarehouseId, StorageName, StorageCode, SortOrder, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, N'A', @p1, 1, @p2, 1, N'', @p2, 1, N'', 0, @p3)",
                    ware, "TS-" + ware, DateTime.Now, Guid.NewGuid());
                storageId = Convert.ToInt64(Scalar(c, "SELECT MAX(StorageId) FROM [logistics].[Storages] WHERE WarehouseId = @p0", ware));
                // The storage dispatches (分拨): a collect box for a warehouse other than 6 leaves it on a transfer.
                Execute(c, "INSERT INTO [dbo].[StoragesMapAbilities] (ID, DeletionStateCode, StorageAbilityEnumValue, StorageId) VALUES (@p0, 0, @p1, @p2)",
                    Next(c, "[dbo].[StoragesMapAbilities]"), (int)Mellatec.Api.Enums.StorageAbilityEnum.Distribute, storageId);
                // The collect box CA was received; CB was not.
                Execute(c, "INSERT INTO [dbo].[StockOutCollect2ReceiveRecords] (UniqueId, CollectUniqueId, RecordId, SettlementWeight, TargetWarehouseId, Voulme) VALUES (@p0, @p1, @p2, 0, @p3, 0)",
                    Guid.NewGuid(), collect, Guid.NewGuid(), ware);
            }
            using (var db = new ErpEntities(sql.Entity("PelbeRex_DevelopeModel")))
            {
                db.StockOutCollectBoxes.AddObject(SqlServerFixture.New<StockOutCollectBox>(o => { o.UniqueId = collect; o.CollectSerialNo = "CA" + tag; o.TargetWarehouseId = ware + 1; }));
                db.StockOutCollectBoxes.AddObject(SqlServerFixture.New<StockOutCollectBox>(o => { o.CollectSerialNo = "CB" + tag; o.TargetWarehouseId = ware + 1; }));
                db.SaveChanges();
            }
            var factory = new RabbitMQ.Client.ConnectionFactory { Uri = new Uri(System.Configuration.ConfigurationManager.AppSettings["RabbitMQ"] ?? "amqp://guest:guest@127.0.0.1:5672/") };
            using (var connection = factory.CreateConnection())
            using (var channel = connection.CreateModel())
            {
                string queue = channel.QueueDeclare("", false, true, true, null).QueueName;
                channel.ExchangeDeclare(Mellatec.Api.RabbitMqExchangeAndKeyConst.CreateFeeService.Exchange, "direct", false, false, null);
                channel.QueueBind(queue, Mellatec.Api.RabbitMqExchangeAndKeyConst.CreateFeeService.Exchange, Mellatec.Api.RabbitMqExchangeAndKeyConst.CreateFeeService.Queue, null);
                var cookies = SignedIn(name);
                const string path = "SignBox/TransferSign.aspx";
                string html = Read(Send(path, cookies));
                Assert.Contains("value=\"" + storageId + "\"", html);
                Func<string, string> scan = no => Post(path, cookies, html, Uri.EscapeDataString(Field(html, "ddlStorageId")) + "=" + storageId + "&" + Uri.EscapeDataString(Field(html, "rblIsShare")) + "=0&" +
                    Uri.EscapeDataString(Field(html, "txtOrderNo")) + "=" + no + "&" + Uri.EscapeDataString(Field(html, "btnSign")) + "=sign");

                // A collect box not received at the warehouse is refused, with an abnormal record of the collect box (2).
                html = scan("CB" + tag);
                Assert.Contains("【CB" + tag + "】未进行确认收货操作", html);
                using (var c = sql.Open())
                {
                    Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT DocumentType FROM [dbo].[AbnormalOperationRecords] WHERE DocumentNo = @p0 AND WarehouseId = @p1", "CB" + tag, ware)));
                    Assert.Equal(0, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[TransferSignRecords] WHERE BusinessOrderNo = @p0", "CB" + tag)));
                }

                // The received one is signed in for a transfer to its warehouse and listed.
                html = scan("CA" + tag);
                Assert.Contains("【CA" + tag + "】操作成功", html);
                Assert.Contains("<td>CA" + tag + "</td><td>StockOutCollectBox</td><td>Mine-" + name + "</td><td>TS-" + ware + "</td><td>HK-" + name + "</td>", html);

                // Its transfer to Hong Kong is made loaded at once, and the fee service is told the transfer's number.
                html = Post(path, cookies, html, Uri.EscapeDataString(Field(html, "rblIsShare")) + "=0&" + Uri.EscapeDataString(Field(html, "AutoCreate")) + "=create");
                Assert.Contains("操作成功", html);
                string serial;
                using (var c = sql.Open())
                {
                    Assert.Equal(1, Convert.ToInt32(Scalar(c, "SELECT StatusEnumValue FROM [dbo].[TransferSignRecords] WHERE BusinessUniqueId = @p0", collect)));
                    object card = Scalar(c, "SELECT RecordId FROM [dbo].[StockOutCollect2AbroadCardRecords] WHERE CollectUniqueId = @p0", collect);
                    Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [dbo].[AbroadStockOutCardRecords] WHERE UniqueId = @p0 AND TargetWarehouseId = @p1 AND StorageId = @p2", card, ware + 1, storageId)));
                    serial = (string)Scalar(c, "SELECT SerialNo FROM [dbo].[AbroadStockOutCardRecords] WHERE UniqueId = @p0", card);
                }
                JObject eto = null;
                for (var message = channel.BasicGet(queue, true); message != null && eto == null; message = channel.BasicGet(queue, true))
                {
                    var read = JObject.Parse(Encoding.UTF8.GetString(message.Body.ToArray()));
                    if ((string)read["StatusNodeValue"]["ValueString"] == serial) eto = read;
                }
                Assert.NotNull(eto);
                Assert.Equal((int)Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.CarCompletedLoadingStatus, (int)eto["StatusNodeType"]);
            }
        }
    }
}
