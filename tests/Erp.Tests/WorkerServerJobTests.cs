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
        /// <summary>
        /// The collection's one fixture, shared by every test here, so the database also holds rows
        /// that earlier tests left.
        /// </summary>
        readonly SqlServerFixture sql;

        /// <summary>
        /// xUnit builds a new instance of this class for each test, so the connection strings below
        /// are set again before every test, while the fixture and its server are created once for
        /// the collection.
        /// </summary>
        public WorkerServerJobTests(SqlServerFixture sql)
        {
            this.sql = sql;
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
        }

        /// <summary>
        /// Reads Mellatec.Server.exe.config from the test output folder and returns the address
        /// attribute of the endpoint element whose name attribute equals name; Single throws if no
        /// endpoint, or more than one, has that name.
        /// </summary>
        static string ProgramEndpoint(string name) =>
            XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mellatec.Server.exe.config")).Descendants("endpoint")
                .Single(e => (string)e.Attribute("name") == name).Attribute("address").Value;

        [Fact]
        public void SmsSenderSendsAFreshTextThroughTheConfiguredGatewayAndMarksAnExpiredOneWithoutSendingIt()
        {
            // Two ten-digit numbers, 08 or 09 followed by eight random digits, so the outbox lines
            // and the rows can be matched to this run.
            string fresh = "08" + new Random().Next(10000000, 99999999), expired = "09" + new Random().Next(10000000, 99999999);
            using (var db = new ErpEntities())
            {
                // Both rows are stamped UTC plus 7 hours; the second one is 10 minutes older,
                // which is the one the test name calls expired.
                db.SmsLoggings.AddObject(new SmsLogging { ID = 1, Number = fresh, Message = "Your code is 1234", CreatedOn = DateTime.UtcNow.AddHours(7) });
                db.SmsLoggings.AddObject(new SmsLogging { ID = 2, Number = expired, Message = "Your code is 5678", CreatedOn = DateTime.UtcNow.AddHours(7).AddMinutes(-10) });
                db.SaveChanges();
            }

            // The gateway's stand-in program, started as the README starts it, at the program's endpoint address.
            string root = AppDomain.CurrentDomain.BaseDirectory, outbox = Path.GetTempFileName();
            while (!File.Exists(Path.Combine(root, "Erp.slnx"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            string exe = Path.Combine(root, "stubs", "VnSmsGateway", "bin", "Debug", "net48", "VnSmsGateway.exe");
            // Runs the gateway under Mono: /usr/bin/mono if that file exists, otherwise mono found
            // on the PATH. Its arguments are the address of the VNSMSAPIClient.IAPISMS endpoint
            // from the program's config and the outbox file. Input and output are redirected so
            // the test can read the first line and later close the input.
            using (var gateway = Process.Start(new ProcessStartInfo(File.Exists("/usr/bin/mono") ? "/usr/bin/mono" : "mono", $"\"{exe}\" {ProgramEndpoint("VNSMSAPIClient.IAPISMS")} \"{outbox}\"")
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true }))
            {
                try
                {
                    // ReadLine blocks until the gateway writes its first line, so the worker runs
                    // only once that line says listening; if it doesn't, the assertion throws and
                    // finally still stops the gateway.
                    Assert.Contains("listening", gateway.StandardOutput.ReadLine());
                    WorkerServerRun.Run(sql, typeof(SmsSenderWorker).FullName);
                }
                finally
                {
                    // This runs even when the worker or the assertion failed: the input is closed
                    // first, then the gateway gets 10 seconds to exit before it is killed.
                    gateway.StandardInput.Close();
                    if (!gateway.WaitForExit(10000)) gateway.Kill();
                }
            }

            // Read only after the gateway is gone, one line per text sent; the temp file is
            // deleted before the assertions so it doesn't stay behind if they fail.
            var sent = File.ReadAllLines(outbox);
            File.Delete(outbox);
            // Only the fresh number reached the gateway, as number, PELBEREX and message joined by
            // tabs, while the check below wants SendOn set on both rows.
            Assert.Equal(new[] { fresh + "\tPELBEREX\tYour code is 1234" }, sent);
            using (var db = new ErpEntities())
                Assert.All(db.SmsLoggings.Where(s => s.Number == fresh || s.Number == expired).ToList(), s => Assert.NotNull(s.SendOn));
        }

        [Fact]
        public void LodaSettlementSettlesAShopCooperationOrderChangedBeforeTheSettlementDaysAndLeavesARecentOne()
        {
            // Two purchase order numbers, POS plus eight hex digits: due is last changed 8 days
            // ago, recent 2 days ago.
            string due = "POS" + Guid.NewGuid().ToString("N").Substring(0, 8), recent = "POS" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var db = new ErpEntities())
            {
                // The customer is saved on its own first, so CustomerId holds its saved value when
                // the shop below refers to it.
                var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = "SHOP" + due; c.DefaultCurrencyCode = "THB"; });
                db.Customers.AddObject(customer);
                db.SaveChanges();
                var shop = SqlServerFixture.New<Shop>(h => { h.ShopName = "Loda shop"; h.CustomerId = customer.CustomerId; h.ServiceCharge = 5; });
                db.Shops.AddObject(shop);
                // The shop and the order are saved together at the next SaveChanges; the purchase
                // orders then refer to the order's number and the shop's id.
                var order = SqlServerFixture.New<CustomerOrder>(o => { o.OrderNo = "CO" + due; o.CustomerCode = customer.CustomerCode; o.WebsiteId = 1; });
                db.CustomerOrders.AddObject(order);
                db.SaveChanges();
                foreach (var (no, days) in new[] { (due, 8), (recent, 2) })
                {
                    // Type 10 in status 10, as the worker selects them; one line of 3 x 20.00.
                    var po = SqlServerFixture.New<PurchaseOrder>(p =>
                    {
                        p.PurchaseOrderNo = no; p.CustomerOrderNo = order.OrderNo; p.ShopId = shop.ShopId;
                        p.PurchaseOrderTypeId = 10; p.PurchaseGoodsStatuId = 10; p.IsSettlement = false; p.ModifiedOn = DateTime.Now.AddDays(-days);
                    });
                    // Added through the order's PurchaseItems, so the line is saved with its
                    // purchase order and tied to it.
                    po.PurchaseItems.Add(SqlServerFixture.New<PurchaseItem>(i => { i.PurchaseItemGoodsStatuId = 10; i.PurchaseQuantity = 3; i.PurchasePrice = 20; }));
                    db.PurchaseOrders.AddObject(po);
                }
                // New<T> puts empty text into the shop's required strings when it builds it, so
                // the two columns are cleared with SQL after this save.
                db.SaveChanges();
                // A shop as goods.Shops allows it: no web address nor category.
                Exec("UPDATE goods.Shops SET StoreWebUrl = NULL, Cid = NULL WHERE ShopId = @p0", shop.ShopId);
            }

            // Runs the settlement worker once over the whole shared database; the assertions look
            // only at this test's order numbers.
            WorkerServerRun.Run(sql, typeof(PelbeRex.Finance.Services.SystemLODAToneSettlementOrder).FullName);

            using (var db = new ErpEntities())
            {
                // Single also proves that the due order got exactly one settlement row.
                var settlement = db.PurchaseOrder2Settlements.Single(p => p.PurchaseOrderNo == due);
                // 60.00 less the shop's 5% service charge (3.00), written by the system user.
                Assert.Equal(57m, settlement.Amount);
                // Compared with the name the system user writes, as in the other tests'
                // ModifiedByName checks.
                Assert.Equal("系统", settlement.CreatedByName);
                // The due order is flagged settled; the recent order keeps IsSettlement false and
                // gets no settlement row.
                Assert.True(db.PurchaseOrders.Single(p => p.PurchaseOrderNo == due).IsSettlement);
                Assert.False(db.PurchaseOrders.Single(p => p.PurchaseOrderNo == recent).IsSettlement);
                Assert.Empty(db.PurchaseOrder2Settlements.Where(p => p.PurchaseOrderNo == recent));
            }
        }

        [Fact]
        public void UnpaidServiceFeeIsChargedOnceFromTheBalanceAndAPaidOneIsLeft()
        {
            // due and paid are the two order numbers used in UnPayOrderTemp; only due has a
            // CustomerOrder of its own.
            string due = "CF" + Guid.NewGuid().ToString("N").Substring(0, 8), paid = "CF" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long customerId, orderId;
            using (var db = new ErpEntities())
            {
                var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = "C" + due; c.DefaultCurrencyCode = "THB"; });
                db.Customers.AddObject(customer);
                var order = SqlServerFixture.New<CustomerOrder>(o => { o.OrderNo = due; o.CustomerCode = customer.CustomerCode; o.WebsiteId = 1; o.TotalAmountCurrencyCode = "THB"; });
                db.CustomerOrders.AddObject(order);
                // This save gives the customer and the order their ids, which the balance and fee
                // rows need; the order's CustomerId is set afterwards, so the tracked change is
                // written at the next SaveChanges.
                db.SaveChanges();
                customerId = customer.CustomerId;
                orderId = order.OrderId;
                order.CustomerId = customerId;
                // An income of 100 THB, more than the 6 + 4 = 10 of service fees charged from it.
                db.BalanceDetails.AddObject(SqlServerFixture.New<BalanceDetail>(b => { b.CustomerId = customerId; b.CurrencyCode = "THB"; b.Income = 100; b.SerialNo = "B" + due; }));
                // Two service-fee lines of the order: the worker reads the second while the first is open.
                foreach (var credit in new[] { 6m, 4m })
                    db.OrderItem2FinanceDetails.AddObject(SqlServerFixture.New<OrderItem2FinanceDetails>(f => { f.ID = Guid.NewGuid(); f.OrderId = orderId; f.FeeItem = (byte)Mellatec.Api.Enums.FeeItems.ServiceFee; f.Credit = credit; f.CurrencyCode = "THB"; }));
                db.SaveChanges();
            }
            // UnPayOrderTemp rows are written with SQL: due has PayOn NULL and paid has yesterday,
            // so only due is open for the worker.
            using (var connection = sql.Open())
            using (var command = new System.Data.SqlClient.SqlCommand("INSERT INTO dbo.UnPayOrderTemp (UniqueId, CustomerId, OrderNo, PayOn) VALUES (@a, @c, @due, NULL), (@b, @c, @paid, @on)", connection))
            {
                command.Parameters.AddWithValue("@a", Guid.NewGuid());
                command.Parameters.AddWithValue("@b", Guid.NewGuid());
                command.Parameters.AddWithValue("@c", customerId);
                command.Parameters.AddWithValue("@due", due);
                command.Parameters.AddWithValue("@paid", paid);
                command.Parameters.AddWithValue("@on", DateTime.Now.AddDays(-1));
                command.ExecuteNonQuery();
            }

            WorkerServerRun.Run(sql, typeof(PelbeRex.Finance.Services.SystemPayUnOrderWorker).FullName);

            using (var db = new ErpEntities())
            {
                // Single: exactly one charge row for due, paying 6 + 4 = 10, plus one item detail
                // per fee line, tied to it by BalanceId equal to its ChargeId.
                var charge = db.BalanceDetails.Single(b => b.CustomerId == customerId && b.OrderNo == due);
                Assert.Equal(10m, charge.Pay);
                Assert.Equal(2, db.BalanceItemDetails.Count(i => i.BalanceId == charge.ChargeId));
            }
            // Counts this customer's rows that are still open after the run.
            using (var connection = sql.Open())
            using (var command = new System.Data.SqlClient.SqlCommand("SELECT COUNT(*) FROM dbo.UnPayOrderTemp WHERE CustomerId = @c AND PayOn IS NULL", connection))
            {
                command.Parameters.AddWithValue("@c", customerId);
                // Marked paid: the next run charges it no more.
                Assert.Equal(0, Convert.ToInt32(command.ExecuteScalar()));
            }
        }

        [Fact]
        public void RefundExchangeRateDifferenceIsTakenFromTheBalanceOnceOverTwoRuns()
        {
            string no = "RF" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A random id from 100000 to 999999 with no Customer row; it only ties the order,
            // refund and balance rows together.
            long customerId = new Random().Next(100000, 999999);
            using (var db = new ErpEntities())
            {
                // Goods worth 100 at the order's rate 6.5 (650) against a refund of 700 paid in September 2013: 50 too much.
                var order = SqlServerFixture.New<CustomerOrder>(o => { o.OrderNo = "CO" + no; o.CustomerId = customerId; o.CreatedOn = new DateTime(2013, 9, 2); o.ExchangeRate = 6.5m; o.PaidAmountCurrencyCode = "USD"; o.WebsiteId = 1; });
                // The return order is saved with the order, so ReturnOrderId and OrderId exist for
                // the item rows below.
                var returned = SqlServerFixture.New<ReturnOrder>(r => r.ReturnOrderNo = "RO" + no);
                db.CustomerOrders.AddObject(order);
                db.ReturnOrders.AddObject(returned);
                db.SaveChanges();
                var item = SqlServerFixture.New<CustomerOrderItem>(i => { i.OrderId = order.OrderId; i.Price = 100m; i.Quantity = 1; });
                db.CustomerOrderItems.AddObject(item);
                db.SaveChanges();
                // One unit of the one order item is returned, so the goods come to 100 × 1 × 6.5 =
                // 650.
                db.ReturnOrderItems.AddObject(SqlServerFixture.New<ReturnOrderItem>(i => { i.ReturnOrderId = returned.ReturnOrderId; i.CustomerOrderItemId = item.ItemId; i.ReturnQuantity = 1; }));
                db.RefundAduits.AddObject(SqlServerFixture.New<RefundAduit>(a =>
                {
                    a.RefundSerialNo = no; a.CustomerOrderNo = order.OrderNo; a.ReturnOrderId = returned.ReturnOrderId; a.CustomerId = customerId;
                    // A refund in payment status 3 with an audit date; 700 paid against 650 of
                    // goods is the 50 the worker takes from the balance.
                    a.ShouldPayment = 700m; a.RefundPaymentStatuId = 3; a.PaymentAuditOn = new DateTime(2013, 9, 6); a.CreatedOn = new DateTime(2013, 9, 5);
                }));
                db.SaveChanges();
            }

            // Two runs in a row: the second one must not take the difference again.
            for (int run = 0; run < 2; run++)
                WorkerServerRun.Run(sql, typeof(PelbeRex.Finance.Services.AutoClearRefundToCustomerBug).FullName);

            // The customer's only balance row pays 50; a second charge would make the array two
            // long.
            using (var db = new ErpEntities())
                Assert.Equal(new[] { 50m }, db.BalanceDetails.Where(b => b.CustomerId == customerId).Select(b => b.Pay).ToArray());
        }

        [Fact]
        public void TopUpWhoseBoxChargeFailsLeavesItsBoxUnpaidWhenTheNextTopUpIsSaved()
        {
            string deal = "BA" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Guid audit = Guid.NewGuid();
            long boxId;
            using (var db = new ErpEntities())
            {
                // Customer on site 9 in RMB, like both top-ups below.
                var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = "C" + deal; c.DefaultCurrencyCode = "RMB"; c.FrontWebsiteId = 9; });
                db.Customers.AddObject(customer);
                var box = SqlServerFixture.New<StockOutBox>(b => { b.BoxSerialNo = "BX" + deal; b.ShouldIncomeCN2THFreightAmount = 0; });
                db.StockOutBoxes.AddObject(box);
                db.SaveChanges();
                boxId = box.BoxId;
                // A Wing top-up whose box has no cross-border freight, so its charge fails; then one without a payment record, closed and saved.
                foreach (var (number, id, minutes) in new[] { (deal, audit, 10), ("N" + deal, Guid.NewGuid(), 9) })
                    db.BalanceAduits.AddObject(SqlServerFixture.New<BalanceAduit>(b =>
                    {
                        // Both top-ups are alike (site 9, income type 3, status 1, mode 1, 10 RMB
                        // at rate 1); only CreatedOn differs, 10 and 9 minutes ago, so deal is the
                        // older one.
                        b.WebsiteId = 9; b.DealNumber = number; b.UniqueId = id; b.CustomerId = customer.CustomerId; b.IncomeTypeId = 3; b.StatusId = 1; b.IncomeModeId = 1;
                        b.OriginalAmount = 10; b.OriginalCurrencyCode = "RMB"; b.ExchangeRate = 1; b.CreatedOn = DateTime.Now.AddMinutes(-minutes);
                    }));
                db.SaveChanges();
            }
            // Ties the box to deal's audit by its UniqueId, open with IsClosed 0; the second
            // top-up has no box.
            Exec("INSERT INTO dbo.BalanceAudit2Boxes (BoxId, BalanceAuditUniqueId, IsClosed) VALUES (@p0, @p1, 0)", boxId, audit);
            // The payment record belongs to the finance model, so it is saved through its own
            // context, using the PelbeRex_Finance entity string on the same server.
            using (var finance = new PelbeRex.Data.Finance.SqlClient.PelbeRex_FinanceEntities(sql.Entity("PelbeRex_Finance")))
            {
                finance.ThirdPartyPaymentRecords.AddObject(SqlServerFixture.New<PelbeRex.Data.Finance.SqlClient.ThirdPartyPaymentRecord>(r =>
                {
                    // Only deal has a WING record on site 9, found by BalanceAduitNo equal to the
                    // deal number.
                    r.ID = Guid.NewGuid(); r.BalanceAduitNo = deal; r.WebsiteId = 9; r.PaymentType = "WING"; r.OutOrderNo = "W" + deal; r.CallbackJson = "{\"amount\":\"10 USD\",\"wing_account\":\"\"}";
                }));
                finance.SaveChanges();
            }

            WorkerServerRun.Run(sql, typeof(PelbeRex.Finance.Services.SyncThirdPartyPaymentRecordsWorker).FullName);

            using (var db = new ErpEntities())
            {
                // deal's StatusId moves from 1 to 2, yet the next three checks show that none of
                // its box charge was saved: no PayFreightOn, the link is still open, and there is
                // no invoice row for the box.
                Assert.Equal(2, db.BalanceAduits.Single(b => b.DealNumber == deal).StatusId);
                Assert.Null(db.StockOutBoxes.Single(b => b.BoxId == boxId).PayFreightOn);
                Assert.False(db.BalanceAudit2Boxes.Single(b => b.BoxId == boxId).IsClosed);
                Assert.Equal(0, db.Invoices2Boxes.Count(i => i.BoxId == boxId));
            }
        }

        [Fact]
        public void AlipayAuditClaimsAnAlipayPaymentForItsPurchaseOrderAndASmallDebitAndLeavesAnotherBanksRow()
        {
            // paySn is both the purchase order's OutPaySN and the OutId of two of the running
            // water rows.
            string paySn = "AP" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var db = new ErpEntities())
            {
                db.CustomerOrders.AddObject(SqlServerFixture.New<CustomerOrder>(o => { o.OrderNo = "CO" + paySn; o.CustomerCode = "C" + paySn; }));
                // The purchase order refers to the customer order by number; the claimed row is
                // expected to carry both numbers and the customer code.
                db.PurchaseOrders.AddObject(SqlServerFixture.New<PurchaseOrder>(p => { p.PurchaseOrderNo = "PO" + paySn; p.CustomerOrderNo = "CO" + paySn; p.OutPaySN = paySn; }));
                db.SaveChanges();
            }
            // Open rows (Status 1) of the Alipay accounts (BankId 1181681, 1181694): a payment, a small debit; a payment of another bank.
            foreach (var (bank, description, debit, credit, outId) in new[] { (1181681L, "支付宝支付", 0m, 100m, paySn), (1181694L, "其他", 2m, 0m, "S" + paySn), (1L, "支付宝支付", 0m, 100m, paySn) })
                using (var connection = sql.Open())
                using (var command = new System.Data.SqlClient.SqlCommand("INSERT INTO dbo.RunningWaterAccount (BatchId, OperationTime, Description, Debit, Credit, Balance, Channel, CreatedOn, CreatedById, CreatedByName, "
                    + "ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, BankId, BalanceDetailAuditStatusId, WebsiteId, OutId, Status) "
                    + "VALUES (0, GETDATE(), @d, @debit, @credit, 0, 'alipay', GETDATE(), 0, 't', GETDATE(), 0, 't', 0, NEWID(), @bank, 0, 1, @out, 1)", connection))
                {
                    command.Parameters.AddWithValue("@d", description);
                    command.Parameters.AddWithValue("@debit", debit);
                    command.Parameters.AddWithValue("@credit", credit);
                    command.Parameters.AddWithValue("@bank", bank);
                    command.Parameters.AddWithValue("@out", outId);
                    // Each tuple is inserted on its own connection; the other columns get fixed
                    // values, and every row starts at Status 1.
                    command.ExecuteNonQuery();
                }

            WorkerServerRun.Run(sql, typeof(PelbeRex.Finance.Services.AutoAuditAlipayDetails).FullName);

            using (var connection = sql.Open())
            using (var command = new System.Data.SqlClient.SqlCommand("SELECT BankId, Status, CustomerOrderNo, PurchaseOrderNo, CustomerCode FROM dbo.RunningWaterAccount WHERE OutId IN (@a, @b) ORDER BY BankId DESC", connection))
            {
                // OutId paySn or S + paySn matches all three rows, the other bank's included, and
                // they come back ordered by BankId 1181694, 1181681, 1.
                command.Parameters.AddWithValue("@a", paySn);
                command.Parameters.AddWithValue("@b", "S" + paySn);
                var rows = new System.Collections.Generic.List<string>();
                using (var reader = command.ExecuteReader())
                    while (reader.Read()) rows.Add(string.Join("|", Enumerable.Range(0, 5).Select(i => Convert.ToString(reader[i]))));
                // Columns joined by |, with NULL read as empty text: the small debit ends in
                // status 6 with no numbers, the Alipay payment ends in 3 with order, purchase
                // order and customer code, and the other bank's row stays at 1.
                Assert.Equal(new[] { "1181694|6|||", $"1181681|3|CO{paySn}|PO{paySn}|C{paySn}", "1|1|||" }, rows);
            }
        }

        [Fact]
        public void SellerOrderDeliverMarksTheQueuedItemsOfAnOrderDeliveredAndLeavesItsOtherItem()
        {
            string orderNo = "SD" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Guid queued, other;
            using (var db = new ErpEntities())
            {
                // An order on purchasing site 1 in status 5; both of its items also start at 5.
                var order = SqlServerFixture.New<CustomerOrder>(o => { o.OrderNo = orderNo; o.PurchasingSiteId = 1; o.Status = 5; });
                var items = new[] { 5, 5 }.Select(status => SqlServerFixture.New<CustomerOrderItem>(i => { i.Status = (byte)status; i.Quantity = 1; })).ToList();
                items.ForEach(order.CustomerOrderItems.Add);
                db.CustomerOrders.AddObject(order);
                db.SaveChanges();
                // The items' UniqueId values are read after the save, one of them to queue and one
                // to leave.
                queued = items[0].UniqueId;
                other = items[1].UniqueId;
            }

            // The queue is on the shared cache (Redis) at the program's setting: the item is pushed there as another program would.
            WorkerServerRun.Run(sql, typeof(PelbeRex.Orders.Services.SellerOrderDeliverWorker).FullName, prepare: QueueDelivery, data: new[] { orderNo, queued.ToString() });

            using (var db = new ErpEntities())
            {
                // Include loads the items together with the order, so the checks below need no
                // further queries.
                var order = db.CustomerOrders.Include("CustomerOrderItems").Single(o => o.OrderNo == orderNo);
                // A Thai-site purchase (PurchasingSiteId 1) goes to 9; the order's status is its items' least.
                Assert.Equal(9, order.CustomerOrderItems.Single(i => i.UniqueId == queued).Status);
                Assert.Equal(5, order.CustomerOrderItems.Single(i => i.UniqueId == other).Status);
                // The least of 9 and 5 is 5, so the order's status stays at 5.
                Assert.Equal(5, order.Status);
                Assert.Equal("系统", order.ModifiedByName);
            }
        }

        /// <summary>
        /// Used as Run's prepare step. It takes no arguments, so it reads the array passed to Run
        /// as data from the current AppDomain's "data" slot. It then pushes one PackgeRedisDto
        /// holding that one item onto the SellerOrderDeliverQueue list through the kernel's
        /// ICenterCacheService.
        /// </summary>
        static void QueueDelivery()
        {
            // data[0] is the order number and data[1] the item's Guid as text; Guid.Parse throws
            // on any other text.
            var data = (string[])AppDomain.CurrentDomain.GetData("data");
            Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>().LPush("SellerOrderDeliverQueue",
                new PelbeRex.Orders.Services.SellersWorkers.PackgeRedisDto { OrderNo = data[0], ItemIds = new System.Collections.Generic.List<Guid> { Guid.Parse(data[1]) } });
        }

        [Fact]
        public void PurchaseCsAssignmentGivesAWaitingOrderTheCustomersPurchasingCsAndLeavesAnOrderWithAWaitingItem()
        {
            string code = "PC" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long assigned, waiting;
            using (var db = new ErpEntities())
            {
                var customer = SqlServerFixture.New<Customer>(c => c.CustomerCode = code);
                db.Customers.AddObject(customer);
                db.SaveChanges();
                // Ties user 4711, with user type 2, to the customer; the assigned order should get
                // this user.
                db.Customer2CS.AddObject(SqlServerFixture.New<Customer2CS>(c => { c.CustomerId = customer.CustomerId; c.UserId = 4711; c.UserName = "buyer"; c.UserType = 2; }));
                // Status 3 (待处理), as dbo.GetAutoAsignPurchasingOrders lists them, oldest first: these come before other
                // tests' waiting orders. The second waits for an item.
                var orders = new byte?[] { null, 1 }.Select(waitingType =>
                {
                    // The order number is code plus the waiting type: code alone for null, code +
                    // "1" for 1. The old CreatedOn puts both orders ahead of newer waiting ones.
                    var order = SqlServerFixture.New<CustomerOrder>(o => { o.OrderNo = code + waitingType; o.CustomerCode = code; o.CustomerId = customer.CustomerId; o.Status = 3; o.WebsiteId = 1; o.CreatedOn = new DateTime(2001, 1, 1); });
                    // Each order gets one item in status 3; only the second order's item has
                    // WaitingType set.
                    order.CustomerOrderItems.Add(SqlServerFixture.New<CustomerOrderItem>(i => { i.Status = 3; i.Quantity = 1; i.WaitingType = waitingType; }));
                    db.CustomerOrders.AddObject(order);
                    return order;
                }).ToList();
                db.SaveChanges();
                assigned = orders[0].OrderId;
                waiting = orders[1].OrderId;
            }

            WorkerServerRun.Run(sql, typeof(PelbeRex.Orders.Services.SystemAutoAsignPurchaseCSWorker).FullName);

            using (var db = new ErpEntities())
            {
                var order = db.CustomerOrders.Include("CustomerOrderItems").Single(o => o.OrderId == assigned);
                // 4711 is the user on the customer's Customer2CS row.
                Assert.Equal(4711, order.AssignedPurchasingById);
                Assert.Equal((byte)CustomerOrderStatus.采购员审核中, order.Status);
                Assert.Equal((byte)CustomerOrderStatus.采购员审核中, order.CustomerOrderItems.Single().Status);
                Assert.Equal("系统", order.ModifiedByName);
                // The order whose item waits is left with no purchasing user.
                Assert.Null(db.CustomerOrders.Single(o => o.OrderId == waiting).AssignedPurchasingById);
            }
        }

        [Fact]
        public void BoxCodePushFillsAPickUpCodeTaskOnlyInTheInstanceWhoseTurnItIs()
        {
            string boxNo = "BX" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Guid boxTask, orderTask = Guid.NewGuid();
            using (var db = new ErpEntities())
            {
                // Language CN matches the CN template row on site 1 that fills this box's task.
                db.Customers.AddObject(SqlServerFixture.New<Customer>(c => { c.CustomerCode = "C" + boxNo; c.Language = "CN"; }));
                // The box gives the placeholder values used below: BoxSerialNo, CustomerCode,
                // OrderNo, and VerificationCode 8866.
                var box = SqlServerFixture.New<StockOutBox>(b => { b.BoxSerialNo = boxNo; b.CustomerCode = "C" + boxNo; b.WarehouseId = 9; b.CalculateFreightTypeId = 1; b.OrderNo = "ON" + boxNo; b.VerificationCode = "8866"; });
                db.StockOutBoxes.AddObject(box);
                // Template 1160048 on site 1 in CN, with a title and body made of placeholders;
                // the channel row with the same TemplateId gives the sms push type.
                db.EmailTemplateDetails.AddObject(SqlServerFixture.New<EmailTemplateDetail>(t => { t.ID = 201; t.TemplateId = 1160048; t.WebsiteId = 1; t.Language = "CN"; t.Title = "Box {BoxSerialNo}"; t.Body = "{CustomerCode} {OrderNo} code {VerificationCode}"; }));
                db.TemplatePushChannels.AddObject(SqlServerFixture.New<TemplatePushChannel>(c => { c.ID = 201; c.TemplateId = 1160048; c.PushType = "sms"; }));
                // A pick-up code task (type 10) and an order audit task (TaskTypeEnum.订单审批), DeployDataWorker's.
                var task = SqlServerFixture.New<MessagePushTask>(t => { t.TaskTypeId = 10; t.BussinessId = box.UniqueId; t.WebsiteId = 1; });
                db.MessagePushTasks.AddObject(task);
                db.MessagePushTasks.AddObject(SqlServerFixture.New<MessagePushTask>(t => { t.UniqueId = orderTask; t.TaskTypeId = (byte)TaskTypeEnum.订单审批; t.WebsiteId = 1; }));
                db.SaveChanges();
                boxTask = task.UniqueId;
            }
            string worker = typeof(Mellatec.Email.Services.BoxCodeDeployDataWorker).FullName;

            // The second instance takes the second hundred of the tasks: none here.
            WorkerServerRun.Run(sql, worker, index: 1);
            // After the instance with index 1 has run, the box task is still not run.
            using (var db = new ErpEntities())
                Assert.False(db.MessagePushTasks.Single(t => t.UniqueId == boxTask).IsRun);

            WorkerServerRun.Run(sql, worker, index: 0);
            using (var db = new ErpEntities())
            {
                var task = db.MessagePushTasks.Single(t => t.UniqueId == boxTask);
                Assert.True(task.IsRun);
                // Placeholders are replaced: the title becomes Box and the serial, the body
                // becomes the customer code, order number and code 8866, separated by spaces as in
                // the template.
                Assert.Equal("Box " + boxNo, task.Title);
                Assert.Equal("C" + boxNo + " ON" + boxNo + " code 8866", task.CnMessage);
                Assert.Equal("sms", task.PushType);
                // The order audit task is of another type and stays not run.
                Assert.False(db.MessagePushTasks.Single(t => t.UniqueId == orderTask).IsRun);
            }
        }

        [Fact]
        public void OrderAuditPushSavesNothingOfATaskThatFailedWhenTheNextTaskIsSaved()
        {
            string orderNo = "OA" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Guid failed, filled;
            using (var db = new ErpEntities())
            {
                // A website of its own, so the templates fit these tasks only; the failed task comes first.
                int website = (db.EmailTemplateDetails.Max(t => (int?)t.WebsiteId) ?? 0) + 1;
                // Each new id is one above the largest present, so the rows are new; an empty
                // table gives 1. The website is chosen the same way above, with a default of 0 +
                // 1.
                byte template = (byte)((db.EmailTemplateDetails.Max(t => (byte?)t.ID) ?? 0) + 1), channel = (byte)((db.TemplatePushChannels.Max(c => (byte?)c.ID) ?? 0) + 1);
                // The template of EmailTemplateEnum.订单审核待付款通知 on the new site; its body {OrderNo}
                // makes the filled message equal to the order number.
                db.EmailTemplateDetails.AddObject(SqlServerFixture.New<EmailTemplateDetail>(t => { t.ID = template; t.TemplateId = (long)EmailTemplateEnum.订单审核待付款通知; t.WebsiteId = website; t.Language = "CN"; t.Title = "Audit"; t.Body = "{OrderNo}"; }));
                db.TemplatePushChannels.AddObject(SqlServerFixture.New<TemplatePushChannel>(c => { c.ID = channel; c.TemplateId = (long)EmailTemplateEnum.订单审核待付款通知; c.PushType = "sms"; }));
                var order = SqlServerFixture.New<CustomerOrder>(o => { o.OrderNo = orderNo; o.TotalAmount = 12.5m; o.TotalAmountCurrencyCode = "THB"; });
                db.CustomerOrders.AddObject(order);
                // The first task's order is missing, which fails it after its title is set.
                var first = SqlServerFixture.New<MessagePushTask>(t => { t.TaskTypeId = (byte)TaskTypeEnum.订单审批; t.BussinessId = Guid.NewGuid(); t.WebsiteId = website; t.CreatedOn = new DateTime(2000, 1, 1); });
                // Points at the saved order's UniqueId and is created a day after the first task,
                // so the failing task comes first.
                var second = SqlServerFixture.New<MessagePushTask>(t => { t.TaskTypeId = (byte)TaskTypeEnum.订单审批; t.BussinessId = order.UniqueId; t.WebsiteId = website; t.CreatedOn = new DateTime(2000, 1, 2); });
                db.MessagePushTasks.AddObject(first);
                db.MessagePushTasks.AddObject(second);
                db.SaveChanges();
                failed = first.UniqueId;
                filled = second.UniqueId;
            }

            // Runs the instance with index 0, the one that takes the first tasks.
            WorkerServerRun.Run(sql, typeof(DeployDataWorker).FullName, index: 0);

            using (var db = new ErpEntities())
            {
                var task = db.MessagePushTasks.Single(t => t.UniqueId == filled);
                Assert.True(task.IsRun);
                Assert.Equal(orderNo, task.CnMessage);
                // The failed task keeps IsRun false and has neither Title nor PushType, so nothing
                // of it reached the database.
                var left = db.MessagePushTasks.Single(t => t.UniqueId == failed);
                Assert.False(left.IsRun);
                Assert.Null(left.Title);
                Assert.Null(left.PushType);
            }
        }

        void Exec(string text, params object[] values)
        {
            using (var connection = sql.Open())
            using (var command = new System.Data.SqlClient.SqlCommand(text, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A customer whose settlement agent has a contract or cost rule (type 1, or contract_type) and a default customer rule
        /// (type 2), each with one price of its own for a freight type (and box category) by weight from 0 to 100, its row ids
        /// id and id + 1 (by volume with mode 2).
        /// </summary>
        void AgentCustomer(string code, byte id, decimal customer_price, decimal contract_price, byte freight_type = 1, byte? category = null, int contract_type = 1, Action<Customer> set = null, byte mode = 1)
        {
            // New ids for the agent, its contract or cost rule, its default tariff rule, and the
            // freight template.
            Guid agent = Guid.NewGuid(), contract = Guid.NewGuid(), tariff = Guid.NewGuid(), template = Guid.NewGuid();
            using (var db = new ErpEntities())
            {
                // set runs last, so a caller can change the customer's site or rank.
                db.Customers.AddObject(SqlServerFixture.New<Customer>(c => { c.CustomerCode = code; c.DefaultCurrencyCode = "THB"; c.Language = "CN"; set?.Invoke(c); }));
                db.SaveChanges();
            }
            // Finds the customer by code in CRM.Customers, so no id has to be carried over from
            // the save above.
            Exec("INSERT INTO crm.Agents2SettlementCustomer (CustomerId, AgentId) SELECT CustomerId, @p0 FROM CRM.Customers WHERE CustomerCode = @p1", agent, code);
            // The @p0 row is the contract or cost rule (not default, type contract_type); the @p2
            // row is the default rule of type 2.
            Exec("INSERT INTO dbo.Agent2FreightRules (UniqueId, AgentId, DeletionStateCode, IsDefault, RuleTypeId) VALUES (@p0, @p1, 0, 0, @p3), (@p2, @p1, 0, 1, 2)", contract, agent, tariff, contract_type);
            // The argument order matters: mode is @p2 and goes to FreightCalculateModeId,
            // freight_type is @p1 and goes to FreightTypeId.
            Exec("INSERT INTO dbo.AgentFreightTemplates (UniqueId, FreightCalculateModeId, FreightTypeId) VALUES (@p0, @p2, @p1)", template, freight_type, mode);
            // Row id prices customer_price under the default rule, and row id + 1 prices
            // contract_price under the contract rule, both from 0 to 100 on one template. For
            // example, AgentCustomer(code, 11, 30, 20) writes row 11 at 30 and row 12 at 20.
            Exec("INSERT INTO dbo.Agent2FreightTemplatePriceDetails (ID, DeletionStateCode, StartValue, EndValue, Price, RuleId, TemplateId, CategoryId) VALUES (@p0, 0, 0, 100, @p1, @p2, @p3, @p7), (@p4, 0, 0, 100, @p5, @p6, @p3, @p7)",
                id, customer_price, tariff, template, (byte)(id + 1), contract_price, contract, category);
        }

        /// <summary>A box as two rows of one serial number: the China side (no target warehouse) and the international one.</summary>
        static void Box(ErpEntities db, string serial, string code, int calculate_freight_type, decimal weight, decimal volume, byte freight_type = 1, int? china_target = null, Action<StockOutBox> set = null)
        {
            // The first row's target is china_target (null unless given) and the second's is
            // always 9; both stand in warehouse 9 unless set changes that.
            foreach (int? target in new int?[] { china_target, 9 })
                db.StockOutBoxes.AddObject(SqlServerFixture.New<StockOutBox>(b =>
                {
                    b.BoxSerialNo = serial; b.CustomerCode = code; b.WarehouseId = 9; b.TargetWarehouseId = target; b.TranationalFreightTypeId = freight_type;
                    b.CalculateFreightTypeId = calculate_freight_type; b.BoxWeight = weight; b.BoxVolume = volume; b.IsNeedPayFreight = true; b.CreatedOn = DateTime.Now;
                    // set runs after the defaults on each of the two rows, so it can tell them
                    // apart by TargetWarehouseId.
                    set?.Invoke(b);
                }));
        }

        /// <summary>
        /// Single throws unless exactly one row of the serial has no target warehouse, so it fits
        /// only boxes built with china_target left null.
        /// </summary>
        static StockOutBox ChinaSide(ErpEntities db, string serial) => db.StockOutBoxes.Single(b => b.BoxSerialNo == serial && b.TargetWarehouseId == null);

        [Fact]
        public void OnlineShoppingBoxPriceChargesTheCustomerTariffByWeightAndSettlesTheAgentsContractAndLeavesATransportBox()
        {
            string code = "BP" + Guid.NewGuid().ToString("N").Substring(0, 8), refused = "BR" + code.Substring(2);
            // Customer price 30 and contract 20 at rows 11 and 12; each test uses its own row ids,
            // so price rows don't clash in the shared database.
            AgentCustomer(code, 11, 30, 20);
            // An agent's contract above the customer's tariff: the box, priced before the others, is refused.
            AgentCustomer(refused, 21, 30, 40);
            using (var db = new ErpEntities())
            {
                Box(db, refused + "-1", refused, 1, 2, 0.01m, set: b => b.CreatedOn = DateTime.Now.AddMinutes(-1));
                Box(db, code + "-1", code, 1, 2, 0.01m);
                // Same customer, weight and volume; calculate type 2 is the transport box that
                // this worker leaves.
                Box(db, code + "-2", code, 2, 2, 0.01m);
                db.SaveChanges();
            }

            WorkerServerRun.Run(sql, typeof(PelbeRex.Wms.Services.AutoCalculateTransportBoxPrice2023).FullName);

            using (var db = new ErpEntities())
            {
                // 2 kg (above its volume weight, 0.0103 m3 / 6000) at 30 to the customer, 20 to the agent.
                Assert.Equal(60m, ChinaSide(db, code + "-1").ShouldIncomeCN2THFreightAmount);
                // 2 kg at the contract's 20 gives 40 settled to the agent, against 2 × 30 = 60
                // charged to the customer.
                Assert.Equal(40m, db.StockOutBoxes2Settlements.Single(s => s.BoxSerialNo == code + "-1").SettlementCost);
                Assert.Null(ChinaSide(db, code + "-2").ShouldIncomeCN2THFreightAmount);
                Assert.Null(ChinaSide(db, refused + "-1").ShouldIncomeCN2THFreightAmount);
            }
        }

        [Fact]
        public void TransportBoxPriceChargesTheCustomerTariffByWeightAndLeavesAnOnlineShoppingBoxAndATransferBox()
        {
            string code = "TP" + Guid.NewGuid().ToString("N").Substring(0, 8), refused = "TR" + code.Substring(2);
            // Rows 13 and 14 here, 23 and 24 for the refused customer.
            AgentCustomer(code, 13, 30, 20);
            // An agent's contract above the customer's tariff: the box, priced before the others, is refused.
            AgentCustomer(refused, 23, 30, 40);
            using (var db = new ErpEntities())
            {
                Box(db, refused + "-1", refused, 60, 2, 0.01m, set: b => b.CreatedOn = DateTime.Now.AddMinutes(-1));
                // Calculate type 60 is the transport box this worker prices; the type 1 box below
                // is the online-shopping one it leaves.
                Box(db, code + "-1", code, 60, 2, 0.01m);
                Box(db, code + "-2", code, 1, 2, 0.01m);
                // A transfer box (2), which AutoCalculateTransportPackageBoxPrice_New prices.
                Box(db, code + "-3", code, 2, 2, 0.01m);
                db.SaveChanges();
            }

            WorkerServerRun.Run(sql, typeof(PelbeRex.Wms.Services.AutoCalculateTransportPackageBoxPrice2018).FullName);

            using (var db = new ErpEntities())
            {
                // 2 kg × 30 = 60, as in the online-shopping test.
                Assert.Equal(60m, ChinaSide(db, code + "-1").ShouldIncomeCN2THFreightAmount);
                Assert.Null(ChinaSide(db, code + "-2").ShouldIncomeCN2THFreightAmount);
                Assert.Null(ChinaSide(db, code + "-3").ShouldIncomeCN2THFreightAmount);
                Assert.Null(ChinaSide(db, refused + "-1").ShouldIncomeCN2THFreightAmount);
            }
        }

        [Fact]
        public void TransportAndOnlineShoppingBoxPricesAddTheLocalQuoteToAContractedVolumeBoxWhoseOtherRowHasNoSides()
        {
            string code = "TV" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // By volume (mode 2), with customer price 250 and contract 200 at rows 31 and 32.
            AgentCustomer(code, 31, 250, 200, mode: 2);
            // The workers' master agent's default rule, by which a customer without a contract of its own is priced by volume.
            Guid master = Guid.NewGuid(), template = Guid.NewGuid();
            // Row 33 below prices 300 by volume under this rule, on a template of freight type 1.
            Exec("INSERT INTO dbo.Agent2FreightRules (UniqueId, AgentId, DeletionStateCode, IsDefault, RuleTypeId) VALUES (@p0, '9F9BDC18-3D93-49E8-9DBD-11A6048137CC', 0, 1, 2)", master);
            Exec("INSERT INTO dbo.AgentFreightTemplates (UniqueId, FreightCalculateModeId, FreightTypeId) VALUES (@p0, 2, 1)", template);
            Exec("INSERT INTO dbo.Agent2FreightTemplatePriceDetails (ID, DeletionStateCode, StartValue, EndValue, Price, RuleId, TemplateId) VALUES (33, 0, 0, 100, 300, @p0, @p1)", master, template);
            // The local delivery quote from warehouse 6 to the boxes' warehouse 9: 20.
            Exec("INSERT INTO dbo.ExpressFreightQuotes (FromWarehouseId, ToWarehouseId, FreightTypeId, MinWeight, MaxWeight, Freight) VALUES (6, 9, 1, 0, 1000, 20)");
            using (var db = new ErpEntities())
            {
                // 60 kg in 0.3 m3, measured without its sides: a transport box and an online-shopping one.
                Box(db, code + "-1", code, 60, 60, 0.3m);
                Box(db, code + "-2", code, 1, 60, 0.3m);
                db.SaveChanges();
            }

            // Both workers run, the transport one first; each one prices the box of its own type.
            WorkerServerRun.Run(sql, typeof(PelbeRex.Wms.Services.AutoCalculateTransportPackageBoxPrice2018).FullName);
            WorkerServerRun.Run(sql, typeof(PelbeRex.Wms.Services.AutoCalculateTransportBoxPrice2023).FullName);

            using (var db = new ErpEntities())
            {
                // 0.306 m3 (0.3 and 2%) at 300, and the local quote.
                Assert.Equal(111.8m, ChinaSide(db, code + "-1").ShouldIncomeCN2THFreightAmount);
                Assert.Equal(111.8m, ChinaSide(db, code + "-2").ShouldIncomeCN2THFreightAmount);
            }
        }

        [Fact]
        public void TransportParcelBoxPriceScalesEachHeavyBoxByTheRateOfItsOwnVolume()
        {
            string code = "AH" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var db = new ErpEntities())
            {
                // A customer with no agent rules of its own.
                db.Customers.AddObject(SqlServerFixture.New<Customer>(c => { c.CustomerCode = code; c.DefaultCurrencyCode = "THB"; }));
                // Heavy goods (over 1000 kg a m3): a box above 2 m3, scaled by 1.04, then a smaller one, scaled by 1.06.
                Box(db, code + "-1", code, 2, 3000, 2.5m);
                Box(db, code + "-2", code, 2, 200, 0.1m);
                db.SaveChanges();
            }

            WorkerServerRun.Run(sql, typeof(PelbeRex.Wms.Services.AutoCalculateTransportPackageBoxPrice_New).FullName);

            using (var db = new ErpEntities())
            {
                // 3000 kg in 2.5 m3 is 1200 kg a m3; 2.5 × 1.04 = 2.6.
                Assert.Equal(2.6m, ChinaSide(db, code + "-1").AbroadBoxVolume);
                // 200 kg in 0.1 m3 is 2000 kg a m3; 0.1 × 1.06 = 0.106.
                Assert.Equal(0.106m, ChinaSide(db, code + "-2").AbroadBoxVolume);
            }
        }

        [Fact]
        public void TransportParcelBoxPriceChargesASmallBoxItsWeightAndLeavesAPaidOne()
        {
            // The server runs the parcel box price of AutoCalculateTransportPackageBoxPrice_New, not of the worker it replaces.
            var workers = Mellatec.Server.Program.Workers(Mellatec.Server.Program.Register()).ToList();
            // Program.Workers over Program.Register lists the worker types the server runs.
            Assert.Contains(typeof(PelbeRex.Wms.Services.AutoCalculateTransportPackageBoxPrice_New), workers);
            Assert.DoesNotContain(typeof(PelbeRex.Wms.Services.AutoCalculateTransportPackageBoxPrice), workers);
            string code = "AP" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var db = new ErpEntities())
            {
                db.Customers.AddObject(SqlServerFixture.New<Customer>(c => { c.CustomerCode = code; c.DefaultCurrencyCode = "THB"; }));
                // LT (1) boxes of 2 kg, too small together for the volume price (0.1 m3); the second one's freight is paid.
                Box(db, code + "-1", code, 2, 2, 0.005m);
                Box(db, code + "-2", code, 2, 2, 0.005m);
                db.SaveChanges();
                // Set after the first save, because ChinaSide finds the row in the database.
                ChinaSide(db, code + "-2").PayFreightOn = DateTime.Now;
                db.SaveChanges();
            }

            WorkerServerRun.Run(sql, typeof(PelbeRex.Wms.Services.AutoCalculateTransportPackageBoxPrice_New).FullName);

            using (var db = new ErpEntities())
            {
                // 2 kg (above its volume weight, 0.0053 m3 / 6000) at 1.
                Assert.Equal(2m, ChinaSide(db, code + "-1").ShouldIncomeCN2THFreightAmount);
                Assert.Null(ChinaSide(db, code + "-2").ShouldIncomeCN2THFreightAmount);
            }
        }

        [Fact]
        public void AirBoxPriceChargesTheCustomerTariffByWeightAndSettlesTheAgentsContractAndLeavesASeaBox()
        {
            string code = "KY" + Guid.NewGuid().ToString("N").Substring(0, 8), refused = "KA" + code.Substring(2);
            // Air freight type 3 with category 1, at rows 15 and 16.
            AgentCustomer(code, 15, 30, 20, freight_type: 3, category: 1);
            // An agent's contract above the customer's tariff: the box, priced before the others, is refused.
            AgentCustomer(refused, 27, 30, 40, freight_type: 3, category: 1);
            using (var db = new ErpEntities())
            {
                // Both rows of these boxes have a target, 6 and 9, so ChinaSide can't find them;
                // the checks below query by serial and a non-null price instead.
                Box(db, refused + "-1", refused, 1, 2, 0.01m, 3, china_target: 6, set: b => b.CollectUniqueId = Guid.NewGuid());
                // The air worker prices a box's row with a target warehouse by its other row, both with one.
                Box(db, code + "-1", code, 1, 2, 0.01m, 3, china_target: 6, set: b => b.CollectUniqueId = Guid.NewGuid());
                // Freight type 1 and no CollectUniqueId: the sea box that is left.
                Box(db, code + "-2", code, 1, 2, 0.01m, 1, china_target: 6);
                db.SaveChanges();
            }

            WorkerServerRun.Run(sql, typeof(PelbeRex.Wms.Services.AutoCalculateKongYunBoxPrice).FullName);

            using (var db = new ErpEntities())
            {
                // 2 kg at 30 to the customer (above the 0.3 kg first weight of type 3), 20 to the agent.
                Assert.Equal(new decimal?[] { 60m }, db.StockOutBoxes.Where(b => b.BoxSerialNo == code + "-1" && b.ShouldIncomeCN2THFreightAmount != null).Select(b => b.ShouldIncomeCN2THFreightAmount).ToList());
                Assert.Equal(40m, db.StockOutBoxes2Settlements.Single(s => s.BoxSerialNo == code + "-1").SettlementCost);
                Assert.Empty(db.StockOutBoxes.Where(b => b.BoxSerialNo == code + "-2" && b.ShouldIncomeCN2THFreightAmount != null));
                Assert.Empty(db.StockOutBoxes.Where(b => b.BoxSerialNo == refused + "-1" && b.ShouldIncomeCN2THFreightAmount != null));
            }
        }

        [Fact]
        public void IndonesiaBoxPriceChargesTheSitesCustomersTariffAndSettlesTheCostAndLeavesAnotherSitesBox()
        {
            string code = "ID" + Guid.NewGuid().ToString("N").Substring(0, 8), other = "IE" + code.Substring(2);
            int rank;
            using (var db = new ErpEntities())
            {
                // A rank of its own, shared by all three customers below.
                var customerRank = SqlServerFixture.New<CustomerRank>(r => { r.RankName = "Indonesia"; r.CurrencyCode = "THB"; });
                db.CustomerRanks.AddObject(customerRank);
                db.SaveChanges();
                rank = customerRank.RankId;
            }
            // The site 1032 the worker prices (AutoCalculateTransportBoxByWebsite), its cost rule type 3.
            AgentCustomer(code, 17, 30, 20, freight_type: 2, category: 1, contract_type: 3, set: c => { c.FrontWebsiteId = 1032; c.RankId = rank; });
            // Same as code, but on site 1 instead of 1032.
            AgentCustomer(other, 19, 30, 20, freight_type: 2, category: 1, contract_type: 3, set: c => { c.FrontWebsiteId = 1; c.RankId = rank; });
            // A cost above the customer's tariff: the box, priced before the others, is refused.
            string refused = "IR" + code.Substring(2);
            AgentCustomer(refused, 25, 30, 40, freight_type: 2, category: 1, contract_type: 3, set: c => { c.FrontWebsiteId = 1032; c.RankId = rank; });
            using (var db = new ErpEntities())
            {
                // BoxCategoryId 1 matches the category of the price rows.
                Box(db, refused + "-1", refused, 1, 2, 0.01m, 2, set: b => { b.BoxCategoryId = 1; b.CreatedOn = DateTime.Now.AddMinutes(-1); });
                Box(db, code + "-1", code, 1, 2, 0.01m, 2, set: b => b.BoxCategoryId = 1);
                Box(db, other + "-1", other, 1, 2, 0.01m, 2, set: b => b.BoxCategoryId = 1);
                db.SaveChanges();
            }

            WorkerServerRun.Run(sql, typeof(PelbeRex.Wms.Services.AutoCalculateTransportBoxByWebsite).FullName);

            using (var db = new ErpEntities())
            {
                Assert.Equal(60m, ChinaSide(db, code + "-1").ShouldIncomeCN2THFreightAmount);
                // 2 kg × 20 = 40 settled, against 2 × 30 = 60 charged above.
                Assert.Equal(40m, db.StockOutBoxes2Settlements.Single(s => s.BoxSerialNo == code + "-1").SettlementCost);
                Assert.Null(ChinaSide(db, other + "-1").ShouldIncomeCN2THFreightAmount);
                Assert.Null(ChinaSide(db, refused + "-1").ShouldIncomeCN2THFreightAmount);
            }
        }

        [Fact]
        public void CollectBoxSettlementTotalsItsBoxesSettledCostsForItsTargetWarehouseAndLeavesASettledCollectBox()
        {
            // serial plus the first four characters of each collect box's UniqueId gives the two
            // collect serials.
            string serial = "CB" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Guid open = Guid.NewGuid(), settled = Guid.NewGuid();
            using (var db = new ErpEntities())
            {
                foreach (var id in new[] { open, settled })
                    db.StockOutCollectBoxes.AddObject(SqlServerFixture.New<StockOutCollectBox>(c => { c.UniqueId = id; c.CollectSerialNo = serial + id.ToString().Substring(0, 4); c.TargetWarehouseId = 21; c.TotalWeight = 5; c.TotalVolume = 0.1m; }));
                // The open collect box's one box: its row bound for warehouse 21 and its row in warehouse 21, priced to the agent at 40.
                Box(db, serial, "C" + serial, 1, 2, 0.01m, set: b => { b.CollectUniqueId = open; b.AbroadBoxWeight = 2; b.AbroadBoxVolume = 0.01m; if (b.TargetWarehouseId == null) b.WarehouseId = 21; else b.TargetWarehouseId = 21; });
                // The box's settlement cost of 40, found by serial; it should be totalled into the
                // open collect box's record.
                db.StockOutBoxes2Settlements.AddObject(SqlServerFixture.New<StockOutBoxes2Settlements>(x => { x.UniqueId = Guid.NewGuid(); x.BoxSerialNo = serial; x.SettlementCost = 40; }));
                // The settled collect box already has a receive record of 10 for warehouse 21.
                db.StockOutCollect2ReceiveRecords.AddObject(SqlServerFixture.New<StockOutCollect2ReceiveRecords>(r => { r.UniqueId = Guid.NewGuid(); r.CollectUniqueId = settled; r.TargetWarehouseId = 21; r.SettlementCost = 10; }));
                db.SaveChanges();
            }

            // The same worker as in the transport test, checked here for its collect box
            // settlement.
            WorkerServerRun.Run(sql, typeof(PelbeRex.Wms.Services.AutoCalculateTransportBoxPrice2018).FullName);

            using (var db = new ErpEntities())
            {
                var record = db.StockOutCollect2ReceiveRecords.Single(r => r.CollectUniqueId == open);
                // The total over its one box: cost 40, and weight 2 from AbroadBoxWeight.
                Assert.Equal(40m, record.SettlementCost);
                Assert.Equal(2m, record.SettlementWeight);
                // Still one record of 10: the settled collect box gets no second record.
                Assert.Equal(new decimal?[] { 10m }, db.StockOutCollect2ReceiveRecords.Where(r => r.CollectUniqueId == settled).Select(r => r.SettlementCost).ToList());
            }
        }
    }
}
