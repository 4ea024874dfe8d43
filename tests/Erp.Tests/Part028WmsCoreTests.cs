/*
 * Checks helpers that need no database: freight and box-price tiers, NPOI sheets built from
 * DataTables, Web Forms list binding, zipping, order-to-package conversion, mail HTML,
 * customer-code normalising, timeline merging and the try/catch wrapper. One
 * TransportPackageFreightCalculator serves all the freight facts. A small Render helper turns
 * controls into HTML text so MessageBox output can be searched. A second class on the SqlServer
 * fixture tests the freight refund calculator. It seeds customer order items and purchase items
 * either with raw SQL or through ErpEntities, then checks the refusal message or the refunded
 * amount and currency.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using PelbeRex.Wms.Core;
using PelbeRex.Wms.Core.Comm;
using PelbeRex.Wms.Core.Converters;
using PelbeRex.Wms.Core.Dto;
using Xunit;
using MessageBox = Mellatec.Web.UI.WebControls.MessageBox;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;

namespace Erp.Tests
{
    public class Part028WmsCoreTests
    {
        /// <summary>
        /// GetFreightAmount takes a weight, a volume and a freight type. GetPackageBoxPrice also
        /// takes its type as the last argument.
        /// </summary>
        private readonly TransportPackageFreightCalculator _calculator = new TransportPackageFreightCalculator();

        [Fact]
        public void AirFreightIsChargedByVolumeTier()
        {
            // Type 2 ignores the 1 kg weight. Volumes of 0.01, 0.5, 2 and 10 m3 give 2.5, 80, 310
            // and 1450, which is 250, 160, 155 and 145 per m3.
            Assert.Equal(2.5m, _calculator.GetFreightAmount(1m, 0.01m, 2));
            Assert.Equal(80m, _calculator.GetFreightAmount(1m, 0.5m, 2));
            Assert.Equal(310m, _calculator.GetFreightAmount(1m, 2m, 2));
            Assert.Equal(1450m, _calculator.GetFreightAmount(1m, 10m, 2));
            // Type 3 gets no air charge at all.
            Assert.Equal(0m, _calculator.GetFreightAmount(1m, 2m, 3));
        }

        [Fact]
        public void SeaFreightChargesDenseCargoByWeightAndTheRestByVolume()
        {
            // 200 kg in 0.1 m3 is denser than 1000 kg/m3: 0.18 a kilogram.
            Assert.Equal(36m, _calculator.GetFreightAmount(200m, 0.1m, 1));
            // Lighter cargo is charged by volume. Volumes of 0.01, 0.3, 0.8, 1.5 and 3 m3 give 3,
            // 60, 144, 262.5 and 495, which is 300, 200, 180, 175 and 165 per m3.
            Assert.Equal(3m, _calculator.GetFreightAmount(10m, 0.01m, 1));
            Assert.Equal(60m, _calculator.GetFreightAmount(10m, 0.3m, 1));
            Assert.Equal(144m, _calculator.GetFreightAmount(10m, 0.8m, 1));
            Assert.Equal(262.5m, _calculator.GetFreightAmount(10m, 1.5m, 1));
            Assert.Equal(495m, _calculator.GetFreightAmount(10m, 3m, 1));
            // No volume measured: the smallest volume tier, not a division by zero.
            Assert.Equal(3m, _calculator.GetFreightAmount(10m, 0m, 1));
        }

        [Fact]
        public void PackageBoxPriceIsAUnitRateAboveTheMinimumVolume()
        {
            // A volume of 0.2 gives 0, while 0.3 below is priced.
            Assert.Equal(0m, _calculator.GetPackageBoxPrice(0.2m, 5m, 0.2m, 1));
            // The result is not scaled by volume. 0.3, 3 and 6 m3 give 180, 165 and 160, falling
            // as the volume grows.
            Assert.Equal(180m, _calculator.GetPackageBoxPrice(0.2m, 5m, 0.3m, 1));
            Assert.Equal(165m, _calculator.GetPackageBoxPrice(0.2m, 5m, 3m, 1));
            Assert.Equal(160m, _calculator.GetPackageBoxPrice(0.2m, 5m, 6m, 1));
            // Type 2 is 20 lower in each tier: 160, 145 and 140.
            Assert.Equal(160m, _calculator.GetPackageBoxPrice(0.2m, 5m, 0.3m, 2));
            Assert.Equal(145m, _calculator.GetPackageBoxPrice(0.2m, 5m, 3m, 2));
            Assert.Equal(140m, _calculator.GetPackageBoxPrice(0.2m, 5m, 6m, 2));
        }

        [Fact]
        public void BankExportWritesAmountsAsNumbersWithATotalRowUnderTheLastRow()
        {
            // Every column is an untyped string column, so the export parses the amounts itself to
            // write numeric cells.
            var table = new DataTable();
            foreach (var name in new[] { "交易流水号", "转入账号名", "转入账号", "交易时间", "收款账号", "交易金额", "1688订单号", "品名", "支付宝交易号", "订单金额", "采购1688账号", "Profit" })
            {
                table.Columns.Add(name);
            }
            table.Rows.Add("T1", "A", "001", "2021-05-01", "R1", "100.5", "O1", "goods", "Z1", "120.25", "buyer", "3.5");
            table.Rows.Add("T2", "B", "002", "2021-05-02", "R2", "50", "O2", "goods", "Z2", "60", "buyer", "-1");

            // Headers are on row 0 and data starts at row 1.
            ISheet sheet = CreateUnNormalBankToExcel.ExportHSSFWorkbook(table).GetSheetAt(0);

            Assert.Equal("交易流水号", sheet.GetRow(0).GetCell(0).StringCellValue);
            Assert.Equal(CellType.Numeric, sheet.GetRow(1).GetCell(5).CellType);
            Assert.Equal(100.5, sheet.GetRow(1).GetCell(5).NumericCellValue);
            // With two data rows, the totals row is row 3. Its label sits in column 8, next to the
            // order-amount total 120.25 + 60 = 180.25 and the profit total 3.5 + (-1) = 2.5.
            Assert.Equal("合计：", sheet.GetRow(3).GetCell(8).StringCellValue);
            Assert.Equal(180.25, sheet.GetRow(3).GetCell(9).NumericCellValue);
            Assert.Equal(2.5, sheet.GetRow(3).GetCell(11).NumericCellValue);

            // A blank order amount and profit leave empty cells and add nothing to the totals.
            table.Rows.Add("T3", "C", "003", "2021-05-03", "R3", "10", "O3", "goods", "Z3", "", "buyer", "");
            // The third row pushes the totals down to row 4, and the sums stay the same.
            sheet = CreateUnNormalBankToExcel.ExportHSSFWorkbook(table).GetSheetAt(0);
            Assert.Equal(CellType.Blank, sheet.GetRow(3).GetCell(9).CellType);
            Assert.Equal(180.25, sheet.GetRow(4).GetCell(9).NumericCellValue);
            Assert.Equal(2.5, sheet.GetRow(4).GetCell(11).NumericCellValue);
        }

        [Fact]
        public void AbroadBoxExportShowsReceivedMinusSentVolume()
        {
            var table = new DataTable();
            foreach (var name in new[] { "会员订单", "客户名", "客户代号", "箱子流水号", "CTW订单号", "柜号", "重量", "海外重量", "发往海外日期", "签收日期" })
            {
                table.Columns.Add(name);
            }
            // The two volume columns are typed decimal, so an unset one holds DBNull rather than
            // an empty string.
            table.Columns.Add("体积", typeof(decimal));
            table.Columns.Add("海外体积", typeof(decimal));
            var sent = table.NewRow();
            sent["会员订单"] = "M1";
            sent["箱子流水号"] = "BX1";
            sent["体积"] = 1.20m;
            sent["海外体积"] = 1.35m;
            table.Rows.Add(sent);
            var unmeasured = table.NewRow();
            unmeasured["会员订单"] = "M2";
            unmeasured["海外体积"] = 0.5m;
            table.Rows.Add(unmeasured);

            var stream = CreateAbroadBoxToExcel.Export(table);
            ISheet sheet = new HSSFWorkbook(new MemoryStream(stream.ToArray())).GetSheetAt(0);

            // In the sheet, column 10 holds the difference, not the table's first volume column.
            Assert.Equal("体积差额m³", sheet.GetRow(0).GetCell(10).StringCellValue);
            Assert.Equal("BX1", sheet.GetRow(1).GetCell(3).StringCellValue);
            // 1.35 - 1.20 = 0.15 for the box with both volumes. The row without a sent volume
            // shows the overseas 0.5 in full.
            Assert.Equal(0.15m, decimal.Parse(sheet.GetRow(1).GetCell(10).StringCellValue));
            Assert.Equal(0.5m, decimal.Parse(sheet.GetRow(2).GetCell(10).StringCellValue));
        }

        [Fact]
        public void ListBindersReplaceOrAppendItemsAndMarkTheSelectedOnes()
        {
            var data = new List<ListBindData>
            {
                new ListBindData { Text = "Air", Value = "2", Selected = 0 },
                new ListBindData { Text = "Sea", Value = "1", Selected = 1 },
            };

            // RadioButtonListBind replaces what was there: "old" is gone, and the item with
            // Selected = 1 becomes the selected value.
            var radios = new RadioButtonList();
            radios.Items.Add("old");
            ButtonListExtensions.RadioButtonListBind(radios, data);
            Assert.Equal(new[] { "Air", "Sea" }, radios.Items.Cast<ListItem>().Select(i => i.Text));
            Assert.Equal("1", radios.SelectedValue);

            var boxes = new CheckBoxList();
            ButtonListExtensions.CheckBoxButtonListBind(boxes, data);
            // CheckBoxButtonListBind selects nothing, even though Sea is marked 1 in the data.
            Assert.DoesNotContain(boxes.Items.Cast<ListItem>(), i => i.Selected);

            var appended = new CheckBoxList();
            appended.Items.Add("kept");
            // CheckBoxListBind keeps existing items, appends after them and selects Sea, now at
            // index 2.
            ButtonListExtensions.CheckBoxListBind(appended, data);
            Assert.Equal(new[] { "kept", "Air", "Sea" }, appended.Items.Cast<ListItem>().Select(i => i.Text));
            Assert.True(appended.Items[2].Selected);

            // An empty list leaves the radio items as they were instead of clearing them.
            ButtonListExtensions.RadioButtonListBind(radios, new List<ListBindData>());
            Assert.Equal(2, radios.Items.Count);
        }

        [Fact]
        public void AreaTextFieldFollowsTheLanguageBeforeTheClass()
        {
            // For KH, the number picks the field: 2 gives DistrictName, 3 gives KHName and 9 gives
            // CityName.
            Assert.Equal("DistrictName", ButtonListExtensions.GetDataBaseForDataTextFieId("KH", 2));
            Assert.Equal("KHName", ButtonListExtensions.GetDataBaseForDataTextFieId("KH", 3));
            Assert.Equal("CityName", ButtonListExtensions.GetDataBaseForDataTextFieId("KH", 9));
            // CN with 3 gives CnName, not KHName, so the language is decided before the number.
            Assert.Equal("CnName", ButtonListExtensions.GetDataBaseForDataTextFieId("CN", 3));
            Assert.Equal("EnName", ButtonListExtensions.GetDataBaseForDataTextFieId("EN", 2));
        }

        [Fact]
        public void FileZipHoldsOnlyThatFileAndLeavesNoTempFolder()
        {
            // A unique folder under the temp path, deleted with everything in it in the finally
            // block.
            var dir = Path.Combine(Path.GetTempPath(), "p028zip" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var file = Path.Combine(dir, "boxes.txt");
                File.WriteAllText(file, "BX1");
                // The "out" folder does not exist yet, so the zip call has to create it.
                var zip = Path.Combine(dir, "out", "boxes.zip");

                ZipHelper.CompressFileZip(file, zip);

                using (var archive = ZipFile.OpenRead(zip))
                {
                    // The entry is the file's own name, with no folder path.
                    Assert.Equal(new[] { "boxes.txt" }, archive.Entries.Select(e => e.FullName));
                }
                // No folder ending in _temp is left beside the source file after compressing.
                Assert.DoesNotContain(Directory.GetDirectories(dir), d => d.EndsWith("_temp"));
                // Zipping a folder that does not exist throws FileNotFoundException and creates
                // nothing at the target path.
                Assert.Throws<FileNotFoundException>(() => ZipHelper.ZipDirectory(Path.Combine(dir, "missing"), Path.Combine(dir, "z")));
                Assert.False(Directory.Exists(Path.Combine(dir, "z")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ExpressOrderBecomesAPackageWithUnknownAreasAndMeasuresAsEmptyAndZero()
        {
            // The order has no city, district or volume set.
            var order = new ExpressOrder
            {
                ExpressOrderId = 42,
                ExpressNo = "YT123",
                SignInByName = "Dara",
                Mobile = "0123",
                PostalCode = "12000",
                ProvinceId = 7,
                Weight = 2.5m,
                Company = new Mellatec.Data.SqlClient.Company { CnName = "YTO" },
                Province = new Province { CnName = "Phnom Penh" },
                OwnerStatu = new OwnerStatu { CnName = "owned" },
                ExpressOrderStatu = new ExpressOrderStatu { CnName = "signed" },
            };

            var package = PackageConverter.ToPackage(order);

            Assert.Equal(42, package.PackageId);
            Assert.Equal("YT123", package.ExpressNo);
            Assert.Equal("YTO", package.ExpressCompanyName);
            Assert.Equal("Dara", package.ReceiverName);
            // The order's Mobile is copied to the package property spelt Mobel.
            Assert.Equal("0123", package.Mobel);
            Assert.Equal("12000", package.Postalcode);
            Assert.Equal(7, package.ProvinceId);
            Assert.Equal("Phnom Penh", package.ProvinceName);
            // A missing city or district gives 0 and empty strings rather than nulls.
            Assert.Equal(0, package.CityId);
            Assert.Equal(string.Empty, package.CityName);
            Assert.Equal(string.Empty, package.DistrictName);
            Assert.Equal(2.5m, package.Weight);
            Assert.Equal(0m, package.Volume);
            Assert.Equal("owned", package.OwnerStatus);
            Assert.Equal("signed", package.ExpressOrderStatus);
            // The order's ExpressOrderStatuId was never set, and the package keeps it null.
            Assert.Null(package.ExpressOrderStatuId);
        }

        [Fact]
        public void BoxMailListsEncodedGoodsAndTellsTheFreightOnlyForDelayedCharging()
        {
            // A goods name containing HTML tags, and a price of 9.5 reached through the purchase
            // item's customer order item.
            var detail = new StockInOrderDetail
            {
                GoodName = "<b>shoes</b>",
                Quantity = 2,
                Good = new Good { DefaultImageUrl = "http://img/1.jpg", GoodURL = "http://item/1" },
                PurchaseItem = new PurchaseItem { CustomerOrderItem = new Mellatec.Data.SqlClient.CustomerOrderItem { Price = 9.5m, OutSkuTitle = "red" } },
            };
            var box = new StockOutBox { BoxSerialNo = "BX1" };
            var details = new List<StockInOrderDetail> { detail };

            // The last three numbers are 120 and 30, which add up to the 150 freight in the text,
            // and 10, which appears as the balance.
            var charged = SendMail.GetStockOutBoxDetailHtml(new CustomerOrder { IsFreightDelayCharge = true }, details, box, true, 120m, 30m, 10m);
            // The boolean decides the wording: true gives the freight line, and false gives the
            // sentence saying the balance of 10 does not cover 150.
            var unpaid = SendMail.GetStockOutBoxDetailHtml(new CustomerOrder { IsFreightDelayCharge = true }, details, box, false, 120m, 30m, 10m);
            // An order without delayed freight charging gets no freight sentence at all.
            var prepaid = SendMail.GetStockOutBoxDetailHtml(new CustomerOrder { IsFreightDelayCharge = false }, details, box, true, 120m, 30m, 10m);

            // The goods name is HTML-encoded, so its tags show as text.
            Assert.Contains("&lt;b&gt;shoes&lt;/b&gt;", charged);
            Assert.Contains(">9.5<", charged);
            Assert.Contains("箱子：BX1；总共运费计150，", charged);
            Assert.Contains("余额10 ，箱子：BX1；总共运费计150,不足以支付此次运费", unpaid);
            Assert.DoesNotContain("运费计", prepaid);
        }

        [Fact]
        public void CustomerCodeIsTrimmedUpperCasedAndPrefixedWithKH()
        {
            // Spaces are trimmed, and a lower-case kh is upper-cased rather than prefixed a second
            // time.
            Assert.Equal("KH12", CustomerPackageTemplateService.NormalizeCustomerCode(" kh12 "));
            Assert.Equal("KH12", CustomerPackageTemplateService.NormalizeCustomerCode("12"));
            // Blank or null input gives an empty string, not the bare prefix.
            Assert.Equal(string.Empty, CustomerPackageTemplateService.NormalizeCustomerCode("  "));
            Assert.Equal(string.Empty, CustomerPackageTemplateService.NormalizeCustomerCode(null));
        }

        [Fact]
        public void SouthChinaHallsMapToTheirGoodsTypeWithoutALookup()
        {
            var method = new PublicMethod();
            // Keys are passed as the second argument, with 5 as the first.
            var expected = new Dictionary<int, int> { { 47, 38 }, { 48, 39 }, { 49, 40 }, { 50, 41 }, { 73, 42 }, { 74, 43 }, { 75, 44 } };
            foreach (var pair in expected)
            {
                Assert.Equal(pair.Value, method.GetLocationTypeIdByWareId(5, pair.Key));
            }
            // An id that is not in the table gives 5.
            Assert.Equal(5, method.GetLocationTypeIdByWareId(5, 6));
        }

        [Fact]
        public void TimelineMergeOrdersByTimeAndPutsATieAfterTheEarlierEntries()
        {
            var day = new DateTime(2021, 5, 1);
            var list = new List<OperaterOrder>
            {
                new OperaterOrder { ProjectName = "signed", OperaterOn = day.AddHours(3) },
                new OperaterOrder { ProjectName = "ordered", OperaterOn = day },
            };

            // Merge adds into the list passed in, whose count grows to 3. The new entry shares its
            // time with "signed" and goes after it.
            var merged = new PublicMethod().Merge(list, new OperaterOrder { ProjectName = "checked", OperaterOn = day.AddHours(3) });

            Assert.Equal(new[] { "ordered", "signed", "checked" }, merged.Select(o => o.ProjectName));
            Assert.Equal(3, list.Count);
        }

        [Fact]
        public void TryCatchShowsTheFailureReturnsDefaultAndAlwaysRunsTheLastStep()
        {
            var failed = new MessageBox();
            var cleanedUp = false;
            // The box shows the inner exception's message, and the result is int's default, 0.
            var result = ExceptionHelper.TryCatch<int>(() => { throw new InvalidOperationException("box not found", new Exception("no such serial")); },
                () => cleanedUp = true, null, failed);
            Assert.Equal(0, result);
            Assert.True(cleanedUp);
            Assert.Contains("msgbox-error", Render(failed));
            Assert.Contains("no such serial", Render(failed));

            var passed = new MessageBox();
            // The final true asks for the success message. Without it, as below, the box renders
            // nothing.
            Assert.Equal(7, ExceptionHelper.TryCatch(() => 7, null, null, passed, null, true));
            Assert.Contains("操作成功！", Render(passed));
            var quiet = new MessageBox();
            ExceptionHelper.TryCatch(() => 7, null, null, quiet);
            Assert.Equal(string.Empty, Render(quiet));
        }

        /// <summary>
        /// Renders a control's HTML into a string so tests can search it.
        /// </summary>
        private static string Render(Control control)
        {
            var writer = new StringWriter();
            control.RenderControl(new HtmlTextWriter(writer));
            return writer.ToString();
        }
    }
    /// <summary>
    /// 028's FreightReturnCalculator on the SQL Server stand-in: a purchase-item return is refused when its items
    /// (sent to dbo.GetReturnOrdersForOrderItemsCount as XML) belong to more than one customer order.
    /// </summary>
    [Collection("SqlServer")]
    public class Part028FreightReturnTests
    {
        /// <summary>
        /// Kept so the tests can open a raw connection and seed rows directly.
        /// </summary>
        readonly SqlServerFixture sql;

        public Part028FreightReturnTests(SqlServerFixture sql)
        {
            this.sql = sql;
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
        }

        [Fact]
        public void PurchaseItemsOfTwoCustomerOrdersAreRefused()
        {
            using (var connection = sql.Open())
            {
                // Two customer order items on different orders. Each has a purchase item under the
                // same purchase order, whose PurchaseItemId and OrderGoodId equal the item id, so
                // the purchase items lead back to two customer orders.
                foreach (var (item, order) in new[] { (9280001L, 9280101L), (9280002L, 9280102L) })
                {
                    var command = new System.Data.SqlClient.SqlCommand(
                        "INSERT INTO trade.CustomerOrderItems (ItemId, OrderId, GoodsImgURL, Quantity, Price, TaobaoCategoryId, Currency, ShopName, "
                        + "IsCombinePurchase, Status, CN2THFreight, DeletionStateCode, ModifiedOn, ModifiedById, ModifiedByName, CreatedOn, CreatedById, "
                        + "CreatedByName, NeedQuantity, NeedPrice, UniqueId, IsFreeShipping, IsNeedBox, IsSnyc) VALUES (@item, @order, '', 1, 10, 0, 'CNY', "
                        + "'shop', 0, 1, 0, 0, @now, 1, 'clerk', @now, 1, 'clerk', 1, 10, @guid, 0, 0, 0); "
                        + "INSERT INTO trade.PurchaseItems (PurchaseItemId, PurchaseOrderId, OrderGoodId, PurchaseQuantity, PurchasePrice, CreatedOn, "
                        + "CreatedById, CreatedByName, DeletionStateCode, ModifiedOn, ModifiedById, ModifiedByName, PurchaseItemGoodsStatuId, "
                        + "PurchaseItemFinancialStatuId, UniqueId) VALUES (@item, 9280201, @item, 1, 10, @now, 1, 'clerk', 0, @now, 1, 'clerk', 1, 1, @guid)",
                        connection);
                    command.Parameters.AddWithValue("@item", item);
                    command.Parameters.AddWithValue("@order", order);
                    command.Parameters.AddWithValue("@now", DateTime.Now);
                    command.Parameters.AddWithValue("@guid", Guid.NewGuid());
                    command.ExecuteNonQuery();
                }
            }
            var items = new List<PurchaseOrderItem>
            {
                new PurchaseOrderItem { PurchaseItemId = 9280001, ReturnQuantity = 1 },
                new PurchaseOrderItem { PurchaseItemId = 9280002, ReturnQuantity = 1 },
            };

            // The first argument is null here. The refusal arrives as a plain Exception and is
            // checked by its message.
            var refused = Assert.Throws<Exception>(() => new FreightReturnCalculator().Calculate2025(null, items));

            Assert.Contains("多个会员订单", refused.Message);
        }

        [Fact]
        public void ALinesFreightInRmbIsRefundedInTheCustomersCurrencyAtTheOrdersRate()
        {
            Mellatec.Data.SqlClient.CustomerOrder order;
            long itemId;
            using (var db = new ErpEntities())
            {
                // The order converts at 5 THB per RMB.
                order = SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrder>(o => { o.OrderNo = "FR" + Guid.NewGuid().ToString("N").Substring(0, 10); o.CustomerCurrencyCode = "THB"; o.ExchangeRate = 5m; });
                db.CustomerOrders.AddObject(order);
                db.SaveChanges();
                // The line's 10 RMB of freight covers 2 units, so each unit's share is 5 RMB.
                var item = SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.OrderId = order.OrderId; i.ShopId = 7; i.Quantity = 2; i.Price = 10m; i.CN2THFreight = 10m; i.CN2THFreightCurrency = "RMB"; });
                db.CustomerOrderItems.AddObject(item);
                db.SaveChanges();
                itemId = item.ItemId;
            }

            // Only ids, shop and quantity are passed, so the calculator reads the saved line to
            // get its freight.
            var freight = new FreightReturnCalculator().Calculate2025(null, order, new List<Mellatec.Api.Domain.CustomerOrderItem>
            {
                new Mellatec.Api.Domain.CustomerOrderItem { ItemId = itemId, CustomerOrderId = order.OrderId, ShopId = 7, ReturnQuantity = 1 },
            });

            // Half the line's 10 RMB, at 5 THB a RMB.
            Assert.Equal(25m, freight.TransnationalFreightAmount);
            Assert.Equal("THB", freight.TransnationalFreightCurrencyCode);
        }
    }
}
