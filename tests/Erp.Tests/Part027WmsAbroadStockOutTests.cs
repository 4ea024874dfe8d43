/*
 * Drives the overseas stock-out, self-pickup, sign-in, transfer-merge, stock-in list and box-size
 * pages end to end. Each test seeds rows straight into the database with Execute, signs a new
 * staff member in through a cookie container, then works the page with GET requests and postbacks,
 * checking both the HTML returned and the rows the page wrote. Every postback goes through
 * PostBack with the page it answers plus extra form pairs, whose keys Field resolves from that
 * same page. Warehouse ids come from the staff user's id and serial numbers carry a fresh GUID
 * fragment, so rows from earlier runs or other tests don't match the assertions.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Erp.Tests
{
    // The site's stock-out pages, on the same hosted site as the other Part027 web tests.
    public partial class Part027WmsAbroadWebTests
    {
        // The ERP model's copy of a warehouse (logistics.Warehouses), which the pages' ErpEntities read.
        void NewErpWarehouse(SqlConnection c, int warehouseId, string name)
        {
            // Uses fixed placeholder values for every column but the id and name. @p2 is both
            // CreatedOn and ModifiedOn, and @p3 is a new UniqueId, so the same warehouse id can be
            // copied here as well as created through NewWarehouse.
            Execute(c, "INSERT INTO [logistics].[Warehouses] (WarehouseId, WareHouseName, WareHouseCode, SortOrder, Address, CountryName, RegionName, ProvinceName, CityName, DistrictName, DistrictId, Tel, Mobile, IsForTest, IsNative, IsAbroad, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, @p1, 'W', 1, N'No.1 Road', N'', N'', N'', N'', N'', 7, '023', '', 0, 0, 1, @p2, 1, N'', @p2, 1, N'', 0, @p3)",
                warehouseId, name, DateTime.Now, Guid.NewGuid());
        }

        /// <summary>
        /// Seeds two unboxed orders and one boxed order in one warehouse, then checks the default
        /// listing and a search by customer code.
        /// </summary>
        [Fact]
        public void AbroadStockOutOrderList_lists_the_warehouses_unboxed_orders_and_filters_them_by_customer()
        {
            int userId;
            string name = NewStaff(out userId);
            // Spreads warehouse ids by user so parallel or repeated runs don't share a warehouse.
            // For example, userId 1234 gives 34 * 3 = 102, so ware is 71102. Stepping by 3 leaves
            // ware + 1 and ware + 2 free for a test's neighbouring warehouses, and the largest
            // value, 71000 + 99 * 3 = 71297, stays below the next test's base of 72000.
            int ware = 71000 + (userId % 100) * 3;
            // Takes eight upper-case hex digits of a new GUID. Prefixed to order and customer
            // codes, they make every number unique to this run, so the DoesNotContain checks can't
            // be upset by rows left from other runs.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // Adds the dictionary entry and its two status rows only when they are absent, so
                // reruns against the same database don't insert duplicate keys.
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[Dictionaries] WHERE Code = 'BoxUpStatus'")) == 0)
                    Execute(c, "INSERT INTO [dbo].[Dictionaries] (Code, CnName, TableName, DeletionStateCode, UniqueId) VALUES ('BoxUpStatus', N'集包状态', 'dbo.BoxUpStatus', 0, @p0)", Guid.NewGuid());
                foreach (var status in new[] { new { Id = 1, Name = "未集包" }, new { Id = 2, Name = "已集包" } })
                    if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[BoxUpStatus] WHERE ID = @p0", status.Id)) == 0)
                        Execute(c, "INSERT INTO [dbo].[BoxUpStatus] (ID, CnName, DataIndex, DeletionStateCode) VALUES (@p0, @p1, @p0, 0)", status.Id, status.Name);
                // Two unboxed orders of two customers and a boxed one, which the page's first status (1) leaves out.
                foreach (var order in new[] { new { No = "SA" + tag, Customer = "A" + tag, Status = 1 }, new { No = "SB" + tag, Customer = "B" + tag, Status = 1 }, new { No = "SC" + tag, Customer = "A" + tag, Status = 2 } })
                    Execute(c, "INSERT INTO [dbo].[StockOutOrders] (StockOutSerialNo, BoxUpStatuId, CustomerCode, PrintStatusId, WarehouseId, StockOutModeId, InStockStatusId, DistrictId, Address, ReceiverName, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsAssign) VALUES (@p0, @p1, @p2, 0, @p3, 1, 0, 0, N'', N'', @p4, 1, N'Clerk', @p4, 1, N'', 0, @p5, 0)",
                        order.No, order.Status, order.Customer, ware, DateTime.Now, Guid.NewGuid());
            }
            // Each test uses its own cookie container, so the signed-in session belongs to the
            // staff member created above. The sign-in response is closed at once, since only the
            // cookies are needed.
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "StockOut/AbroadStockOutOrderList.aspx";
            string html = Read(Send(path, cookies));
            // Matches the serial number closing its span and the customer code in the next cell,
            // so each order is checked to be listed together with its own customer.
            Assert.Contains(">SA" + tag + "</span></td><td>A" + tag + "</td>", html);
            Assert.Contains(">SB" + tag + "</span></td><td>B" + tag + "</td>", html);
            Assert.DoesNotContain("SC" + tag, html);

            // Posts the warehouse, status 1 and customer A with the search button. Each key is the
            // control's posted name, as read from the current page by Field, and is escaped before
            // it is used as a form key.
            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "ddlWarehouse")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "rblBoxUpStatu")) + "=1&" +
                Uri.EscapeDataString(Field(html, "txtCustomerCode")) + "=A" + tag + "&" + Uri.EscapeDataString(Field(html, "btnSearch")) + "=search", out answer);
            Assert.Contains(">SA" + tag + "</span>", html);
            // The search leaves only customer A's unboxed order: SB belongs to customer B, and SC
            // is boxed and was already left out.
            Assert.DoesNotContain("SB" + tag, html);
        }
            /// <summary>
            /// Seeds a self-pickup order in status 15 with one box linked to it, releases it
            /// through the pickup page, then checks that a second release of the same order is
            /// refused.
            /// </summary>
            [Fact]
        public void AbroadPickUpBySelf_hands_a_self_pickup_order_and_its_box_to_the_customer_and_refuses_it_again()
        {
            int userId;
            string name = NewStaff(out userId, 58); // 58: the self-pickup release
            int ware = 72000 + (userId % 100) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                Execute(c, "INSERT INTO [CRM].[Customers] (CustomerCode, CustomerName, Country, IsActive, TotalSpend, LastMonthSpend, CustomerCharacterId, CreatedOn, ModifiedOn, ModifiedById, ModifiedByName, FrontWebsiteId, RankId, IsCredit, CreaditAmount, Language, DeletionStateCode, UniqueId, IsMobileVerified, IsVIP, ExposedId, ServiceLevelType, IsLock, ParentCustomerId) VALUES (@p0, N'Self pickup', 'KH', 1, 0, 0, 0, @p1, @p1, 1, N'', 1, 0, 0, 0, 'zh-CN', 0, @p2, 0, 0, 0, 0, 0, 0)",
                    "KH" + tag, DateTime.Now, Guid.NewGuid());
                Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, OrderNo, WarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId) VALUES (@p0, @p0, @p1, 10, @p2, @p3, 1, N'', @p3, 1, N'', 0, @p4, 1, 0, 1, 0, 0, 0)",
                    "PB" + tag, ware, "KH" + tag, DateTime.Now, Guid.NewGuid());
                // 5: a self pickup; 15: out of stock, waiting for its customer.
                Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrders] (OrderNo, WarehouseId, CustomerCode, CompanyId, ExpressNo, DistrictId, Address, ReceiverName, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, AssignedPickUpId, CityName, DistrictName, IsAdvance, IsQuavaTor, PackageTypeId, PickUpTypeId, PrintedById, StatuId) VALUES (@p0, @p1, @p2, 1, @p0, 1, N'', N'', @p3, 1, N'', @p3, 1, N'', 0, @p4, 0, N'', N'', 0, 0, 1, 5, 0, 15)",
                    "PO" + tag, ware, "KH" + tag, DateTime.Now, Guid.NewGuid());
                // Links the box to the order with a cross join, filtered to the one order number
                // and the one box serial, so exactly one item row is inserted, holding both
                // generated ids.
                Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrderItems] (TransnationalId, BoxId, DeletionStateCode, UniqueId, NoticeId, PickById) SELECT o.TransnationalId, b.BoxId, 0, @p2, 0, 0 FROM [logistics].[TransnationalExpressOrders] o, [logistics].[StockOutBoxes] b WHERE o.OrderNo = @p0 AND b.BoxSerialNo = @p1",
                    "PO" + tag, "PB" + tag, Guid.NewGuid());
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "StockOut/AbroadPickUpBySelf.aspx";
            string html = Read(Send(path, cookies));
            // Built once and reused for both queries. It selects the warehouse, enters the order
            // number and puts the bare tag in txtCode; the customer's code is that same tag with
            // the KH prefix.
            string form = "&" + Uri.EscapeDataString(Field(html, "ddlWarehouse")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "txtOrderNo")) + "=PO" + tag + "&" + Uri.EscapeDataString(Field(html, "txtCode")) + "=" + tag;
            html = PostBack(path, cookies, html, form + "&" + Uri.EscapeDataString(Field(html, "btnQuery")) + "=query", out answer);
            // The message is read from the page returned by the query postback itself; no separate
            // confirm step is posted.
            Assert.Contains("打印发货信息成功", html);
            using (var c = sql.Open())
            {
                // The release moves the order from the seeded status 15 to 25, and stamps the box
                // with the signed-in staff member's display name.
                Assert.Equal(25, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [logistics].[TransnationalExpressOrders] WHERE OrderNo = @p0", "PO" + tag)));
                Assert.Equal("Staff " + name, Scalar(c, "SELECT StockOutByName FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0", "PB" + tag));
            }
            // Replays the same form against the page returned by the first release. The order has
            // already been processed, so the page must answer with its refusal.
            html = PostBack(path, cookies, html, form + "&" + Uri.EscapeDataString(Field(html, "btnQuery")) + "=query", out answer);
            Assert.Contains("该拣货单已经处理", html);
        }
            /// <summary>
            /// Checks the in-stock status drop-down on the collect-boxes list: a live status shows
            /// and is preselected, while a status marked deleted is left out.
            /// </summary>
            [Fact]
        public void AbroadCollectBoxesList_offers_the_live_in_stock_statuses_with_10_chosen_first()
        {
            string name = NewStaff();
            // This using has no braces, so the connection covers only the foreach. Status 10 is
            // inserted live and 97 as deleted (DeletionStateCode 1), each only if that id is
            // absent.
            using (var c = sql.Open())
                foreach (var status in new[] { new { Id = 10, Deleted = 0 }, new { Id = 97, Deleted = 1 } })
                    if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[InStockStatus] WHERE ID = @p0", status.Id)) == 0)
                        Execute(c, "INSERT INTO [dbo].[InStockStatus] (ID, CnName, DeletionStateCode) VALUES (@p0, N'状态', @p1)", status.Id, status.Deleted);
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            string html = Read(Send("StockOut/AbroadCollectBoxesList.aspx", cookies));
            // Besides the seeded statuses, the drop-down must carry an option with value 100 as
            // its prompt entry.
            Assert.Contains("<option value=\"100\">请选择</option>", html);
            Assert.Contains("<option selected=\"selected\" value=\"10\">", html);
            Assert.DoesNotContain("value=\"97\"", html);
        }
            /// <summary>
            /// Seeds a size request already confirmed at home (audit status 5) for a box with a
            /// home copy and an overseas copy. It approves the request, checks that the measures
            /// reach the overseas copy, then checks that staff without right 181 can't open the
            /// page.
            /// </summary>
            [Fact]
        public void TransportBoxSettingAudit_approves_a_size_request_confirmed_at_home_onto_its_box_and_refuses_staff_without_its_right()
        {
            int userId;
            string name = NewStaff(out userId, 181, 183); // 181: the audit page, 183: the overseas approval
            int ware = 73000 + (userId % 100) * 3;
            string box = "TB" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Guid request = Guid.NewGuid();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Home-" + name, userId);
                // The audit page reads warehouse names from the ERP tables, so the home warehouse
                // is copied there under the same id. The overseas warehouse exists only as an ERP
                // row.
                NewErpWarehouse(c, ware, "Home-" + name);
                NewErpWarehouse(c, ware + 1, "Abroad-" + name);
                // The box leaving home (its target the overseas warehouse) and its copy there, which the approval measures again.
                foreach (object target in new object[] { ware + 1, DBNull.Value })
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, OrderNo, WarehouseId, TargetWarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId) VALUES (@p0, @p0, @p1, @p2, 10, 'C1', @p3, 1, N'', @p3, 1, N'', 0, @p4, 1, 0, 2, 0, 0, 0)",
                        box, ware, target, DateTime.Now, Guid.NewGuid());
                // 5: confirmed at home, waiting for the overseas approval.
                Execute(c, "INSERT INTO [dbo].[SerialBasicInfoSettings] (UniqueId, SerialNo, TypeId, AuditStatuId, WarehouseId, Weight, Volume, Length, Width, Height, InterFreightAmount, LastInterFreightAmount, ImageUrl, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, ModifiedById, ModifiedByName, ModifiedOn) VALUES (@p0, @p1, 1, 5, @p2, 12.5, 0.3, 60, 50, 100, 88, 70, N'', 1, N'', @p3, 0, 1, N'', @p3)",
                    request, box, ware, DateTime.Now);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            // The request is picked out by its UniqueId in the query string. The same URL is
            // reused for the check with another staff member.
            string path = "SignBox/TransportBoxSettingAudit.aspx?uniqueId=" + request;
            string html = Read(Send(path, cookies));
            // The page must show both names taken from the ERP copies, and the request type.
            Assert.Contains("国内仓：Home-" + name + "；海外仓：Abroad-" + name + "；类型：转运件", html);
            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtRemark")) + "=ok&" + Uri.EscapeDataString(Field(html, "btnPass")) + "=pass", out answer);
            Assert.Contains("操作成功，审核通过", html);
            using (var c = sql.Open())
            {
                // After the pass, the request's audit status moves from 5 to 10. The row with a
                // null target, the overseas copy, takes the request's weight as AbroadBoxWeight
                // and its freight as ShouldIncomeCN2THFreightAmount.
                Assert.Equal(10, Convert.ToInt32(Scalar(c, "SELECT AuditStatuId FROM [dbo].[SerialBasicInfoSettings] WHERE UniqueId = @p0", request)));
                Assert.Equal(12.5m, Convert.ToDecimal(Scalar(c, "SELECT AbroadBoxWeight FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0 AND TargetWarehouseId IS NULL", box)));
                Assert.Equal(88m, Convert.ToDecimal(Scalar(c, "SELECT ShouldIncomeCN2THFreightAmount FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0 AND TargetWarehouseId IS NULL", box)));
            }

            // A second staff member, created without rights 181 and 183, gets the refusal naming
            // right 181 on the same GET.
            var others = new CookieContainer();
            SignIn(others, NewStaff(), "secret", out answer);
            answer.Close();
            Assert.Contains("您没有此操作的权限 (181)", Read(Send(path, others)));
        }
            /// <summary>
            /// Seeds two orders in status 17: DA comes into this warehouse from ware + 1, and DB
            /// goes out of this warehouse to ware + 1. Only DA may be signed in here.
            /// </summary>
            [Fact]
        public void SignDeliveryExpress_signs_a_transferred_order_in_at_its_target_warehouse_and_refuses_one_at_its_own()
        {
            int userId;
            string name = NewStaff(out userId);
            int ware = 74000 + (userId % 100) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // DA: sent from another warehouse to this one, waiting to be fetched (17), picked up by the customer's own service (6);
                // DB: one of this warehouse.
                foreach (var order in new[] { new { No = "DA" + tag, From = ware + 1, To = (object)ware }, new { No = "DB" + tag, From = ware, To = (object)(ware + 1) } })
                    Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrders] (OrderNo, WarehouseId, TargetWarehouseId, CustomerCode, CompanyId, ExpressNo, DistrictId, Address, ReceiverName, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, AssignedPickUpId, CityName, DistrictName, IsAdvance, IsQuavaTor, PackageTypeId, PickUpTypeId, PrintedById, StatuId) VALUES (@p0, @p1, @p2, 'SD-CUST', 1, @p0, 1, N'', N'', @p3, 1, N'', @p3, 1, N'', 0, @p4, 0, N'', N'', 0, 0, 1, 6, 0, 17)",
                        order.No, order.From, order.To, DateTime.Now, Guid.NewGuid());
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "SignBox/SignDeliveryExpress.aspx";
            string html = Read(Send(path, cookies));
            // Ends with the empty txtOrderNo value, so each scan only appends an order number and
            // the scan button.
            string warehouse = "&" + Uri.EscapeDataString(Field(html, "ddlWarehouse")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "txtOrderNo")) + "=";
            string scan = "&" + Uri.EscapeDataString(Field(html, "btnScan")) + "=scan";
            // Scans DB first: its own warehouse is its origin, so the page refuses it and lists
            // nothing.
            html = PostBack(path, cookies, html, warehouse + "DB" + tag + scan, out answer);
            Assert.Contains("请勿原仓操作转仓件签收", html);
            html = PostBack(path, cookies, html, warehouse + "DA" + tag + scan, out answer);
            // The row must show the order number, its customer code and, further along the row,
            // the sign-in kind.
            Assert.Matches("<td>DA" + tag + "</td><td>SD-CUST</td>.*<td>转仓件签收</td>", html);
            // Collects every hidden field whose name ends in hfId that has a numeric value, and
            // turns each into an escaped name=value pair. This lets the save postback carry the
            // ids of the rows the scan listed. With one listed row this is a single pair; with
            // none it is an empty string.
            string ids = string.Concat(Regex.Matches(html, "name=\"([^\"]*hfId)\" [^>]*value=\"(\\d+)\"").Cast<Match>().Select(m => "&" + Uri.EscapeDataString(m.Groups[1].Value) + "=" + m.Groups[2].Value));
            html = PostBack(path, cookies, html, warehouse + "DA" + tag + ids + "&" + Uri.EscapeDataString(Field(html, "btSaveInfo_Click")) + "=save", out answer);
            Assert.Contains("签收成功", html);
            using (var c = sql.Open())
            {
                // The sign-in moves DA from 17 to 14. It also writes an operation record of type
                // 3, whose remark joins the sign-in kind with the name of the warehouse that
                // signed it.
                Assert.Equal(14, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [logistics].[TransnationalExpressOrders] WHERE OrderNo = @p0", "DA" + tag)));
                Assert.Equal("转仓件签收签收仓：Mine-" + name, Scalar(c, "SELECT r.Remark FROM [logistics].[TransnationalOrderOperationRecords] r JOIN [logistics].[TransnationalExpressOrders] o ON o.TransnationalId = r.TransnationalId WHERE o.OrderNo = @p0 AND r.TypeId = 3", "DA" + tag));
            }
        }
            /// <summary>
            /// Seeds two boxes of one customer, each with its own pickup code, at a warehouse the
            /// staff member works in. A wrong code must be refused; correct codes must open one
            /// self-pickup order that holds both boxes.
            /// </summary>
            [Fact]
        public void BatchSureBoxList_opens_a_self_pickup_order_for_the_customers_boxes_whose_codes_match_and_refuses_a_wrong_code()
        {
            int userId;
            string name = NewStaff(out userId, 184); // 184: the batch pickup
            int ware = 75000 + (userId % 100) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                NewErpWarehouse(c, ware, "Mine");
                // Two boxes of the customer in stock here (13), each with its pickup code.
                foreach (string box in new[] { "BA" + tag, "BB" + tag })
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, OrderNo, WarehouseId, InStockStatusId, CustomerCode, VerificationCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId) VALUES (@p0, @p0, @p1, 13, @p2, @p3, @p4, 1, N'', @p4, 1, N'', 0, @p5, 1, 0, 2, 0, 0, 0)",
                        box, ware, "BC" + tag, "V" + box, DateTime.Now, Guid.NewGuid());
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "StockOut/BatchSureBoxList.aspx";
            string html = Read(Send(path, cookies));
            // Picks the warehouse and the customer code BC plus the tag. The same pairs are sent
            // again with the query, the wrong check and the right check.
            string form = "&" + Uri.EscapeDataString(Field(html, "UserWarehousesDropDownList")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "txtCode")) + "=BC" + tag;
            html = PostBack(path, cookies, html, form + "&" + Uri.EscapeDataString(Field(html, "btnQuery")) + "=query", out answer);
            // Makes one "&name=V" prefix per verification text box listed, in page order.
            // Appending a serial completes the code: codes[0] + "BA" + tag posts "VBA" + tag,
            // which matches the first box. codes[1] + "XX" posts "VXX", which matches neither box.
            var codes = Regex.Matches(html, "name=\"([^\"]*txtVerificationCode)\"").Cast<Match>().Select(m => "&" + Uri.EscapeDataString(m.Groups[1].Value) + "=V").ToList();
            Assert.Equal(2, codes.Count);
            // Both boxes must be listed, BA before BB. The pattern lets at most one line break
            // separate them.
            Assert.Matches(">BA" + tag + "</span>.*\\s*.*>BB" + tag + "</span>", html);
            string check = "&" + Uri.EscapeDataString(Field(html, "btnCheck")) + "=check";
            // The wrong attempt is kept in its own variable, so html stays the page returned by
            // the query and its view state serves the correct attempt.
            string wrong = PostBack(path, cookies, html, form + codes[0] + "BA" + tag + codes[1] + "XX" + check, out answer);
            Assert.Contains("箱子号:BB" + tag + " ；提货码错误", wrong);

            // Sends the form body directly through Send instead of PostBack, so the raw response
            // and its redirect can be inspected. View state and event validation come from the
            // query page, not the refused page.
            answer = Send(path, cookies, "__VIEWSTATE=" + Uri.EscapeDataString(Hidden(html, "__VIEWSTATE")) + "&__EVENTVALIDATION=" + Uri.EscapeDataString(Hidden(html, "__EVENTVALIDATION")) + form + codes[0] + "BA" + tag + codes[1] + "BB" + tag + check);
            // Success answers 302 Found, pointing at the details page of the newly created order.
            Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
            Assert.Contains("DeliveryExpressDetails.aspx?id=", answer.Headers["Location"]);
            answer.Close();
            using (var c = sql.Open())
            {
                // The new order for customer BC is a self pickup (type 5), and both boxes are its
                // items.
                Assert.Equal(5, Convert.ToInt32(Scalar(c, "SELECT PickUpTypeId FROM [logistics].[TransnationalExpressOrders] WHERE CustomerCode = @p0", "BC" + tag)));
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [logistics].[TransnationalExpressOrderItems] i JOIN [logistics].[TransnationalExpressOrders] o ON o.TransnationalId = i.TransnationalId WHERE o.CustomerCode = @p0", "BC" + tag)));
            }
        }
            /// <summary>
            /// Checks the box sign-in page: an unknown serial is refused, a real one is listed with
            /// its details, and saving fails until a stock-out notice exists and succeeds after one
            /// is added.
            /// </summary>
            [Fact]
        public void SignForBox_del_lists_a_scanned_box_with_its_kind_and_signs_the_list_in_at_its_storage()
        {
            int userId;
            string name = NewStaff(out userId, 0, 1); // 1: the check, 0: the save
            int ware = 76000 + (userId % 100) * 3;
            string box = "SD" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            long storageId;
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                Execute(c, "INSERT INTO [logistics].[Storages] (WarehouseId, StorageName, StorageCode, SortOrder, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, N'A', @p1, 1, @p2, 1, N'', @p2, 1, N'', 0, @p3)",
                    ware, "A-" + ware, DateTime.Now, Guid.NewGuid());
                // Reads the storage just inserted back as the highest StorageId of this warehouse.
                // The page posts this id in rblStorage, and the box must end up with it.
                storageId = Convert.ToInt64(Scalar(c, "SELECT MAX(StorageId) FROM [logistics].[Storages] WHERE WarehouseId = @p0", ware));
                Guid collect = Guid.NewGuid();
                // A transport box (2) of a collect the head warehouse confirmed as received here.
                Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, WarehouseId, InStockStatusId, CustomerCode, BoxWeight, BoxVolume, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId, CollectUniqueId) VALUES (@p0, @p1, 11, 'KH77', 8, 0.5, @p2, 1, N'', @p2, 1, N'', 0, @p3, 1, 0, 2, 0, 0, 0, @p4)",
                    box, ware, DateTime.Now, Guid.NewGuid(), collect);
                Execute(c, "INSERT INTO [dbo].[StockOutCollect2ReceiveRecords] (UniqueId, CollectUniqueId, RecordId, SettlementWeight, TargetWarehouseId, Voulme) VALUES (@p0, @p1, @p2, 0, @p3, 0)",
                    Guid.NewGuid(), collect, Guid.NewGuid(), ware);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "SignBox/SignForBox_del.aspx";
            string html = Read(Send(path, cookies));
            // Ends with the empty txtBoxSerialNo value, so each scan only appends a serial. A save
            // posted with this form sends the box field empty.
            string form = "&" + Uri.EscapeDataString(Field(html, "ddlWarehouse")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "rblStorage")) + "=" + storageId + "&" + Uri.EscapeDataString(Field(html, "txtBoxSerialNo")) + "=";
            string check = "&" + Uri.EscapeDataString(Field(html, "btnCheck")) + "=check";
            // Prefixing "NO" makes a serial that no box has, so the page must answer that the
            // serial doesn't exist.
            html = PostBack(path, cookies, html, form + "NO" + box + check, out answer);
            Assert.Contains("此箱子流水号不存在", html);
            html = PostBack(path, cookies, html, form + box + check, out answer);
            // Its abroad volume is its volume grown by NotNormalFreightPercent (0.2).
            Assert.Contains("<tr><td>" + box + "</td><td></td><td>KH77</td><td>转运包裹</td><td>A-" + ware + "</td><td>8.0000</td><td>8.0000</td><td>0.60000</td>", html);
            string save = "&" + Uri.EscapeDataString(Field(html, "btSaveInfo_Click")) + "=save";
            // With no earlier stock-out notice its stock can't be booked, which the save shows; with one it is booked.
            html = PostBack(path, cookies, html, form + save, out answer);
            Assert.Contains("未找到订单出库通知信息", html);
            // Adds a notice for the box with the UniqueId and NoticeID set to the same new GUID,
            // and the box id looked up from its serial.
            using (var c = sql.Open())
                Execute(c, "INSERT INTO [dbo].[StockOutNotices] (NoticeID, BoxId, CreatedById, CreatedByName, CreatedOn, CustomerName, DeletionStateCode, ModifiedById, ModifiedByName, PrintStatusId, UniqueId) SELECT @p0, BoxId, 1, N'', @p1, N'KH77', 0, 1, N'', 0, @p0 FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p2",
                    Guid.NewGuid(), DateTime.Now, box);
            html = PostBack(path, cookies, html, form + save, out answer);
            Assert.Contains("签收成功", html);
            using (var c = sql.Open())
            {
                // After a successful save there are two notices for the box: the one the test
                // inserted and one added by the save. The box records the receiver's display name
                // and the chosen storage.
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[StockOutNotices] n JOIN [logistics].[StockOutBoxes] b ON b.BoxId = n.BoxId WHERE b.BoxSerialNo = @p0", box)));
                Assert.Equal("Staff " + name, Scalar(c, "SELECT ReceivedByName FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0", box));
                Assert.Equal(storageId, Convert.ToInt64(Scalar(c, "SELECT StorageId FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0", box)));
            }
        }
            /// <summary>
            /// Seeds three transfer sign records, one of them already on a transfer. It merges the
            /// two free ones through the page, checks the merge record it creates, then reads both
            /// detail views.
            /// </summary>
            [Fact]
        public void TransferMerge_merges_the_scanned_transfer_sign_records_and_refuses_one_already_on_a_transfer()
        {
            int userId;
            string name = NewStaff(out userId);
            int ware = 77000 + (userId % 100) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            // merge gets its value only after the page has created the merge. old is the id of a
            // separate merge line that the test inserts later.
            Guid merge, old = Guid.NewGuid();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                NewErpWarehouse(c, ware, "Mine-" + name);
                // Two boxes (3) signed for a transfer load (5) to the same warehouse; TC already on a transfer (1).
                foreach (var record in new[] { new { No = "TA" + tag, Status = 0 }, new { No = "TB" + tag, Status = 0 }, new { No = "TC" + tag, Status = 1 } })
                    Execute(c, "INSERT INTO [dbo].[TransferSignRecords] (UniqueId, BusinessEnumValue, BusinessOrderNo, BusinessUniqueId, CarTypeEnumValue, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, IsAloneCreated, IsShare, LastModifiedById, SignStorageId, SignWarehouseId, StatusEnumValue, TargetWarehouseId) VALUES (@p0, 3, @p1, @p2, 5, @p3, N'', @p4, 0, 0, 0, 0, 9, @p5, @p6, @p7)",
                        Guid.NewGuid(), record.No, Guid.NewGuid(), userId, DateTime.Now, ware, record.Status, ware + 1);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "SignBox/TransferMerge.aspx";
            string html = Read(Send(path, cookies));
            // The lambda captures the html variable and not its value. Each call therefore posts
            // against the page that html holds at that moment, which is the one returned by the
            // previous scan.
            Func<string, string> scan = no => PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtOrderNo")) + "=" + no + "&" + Uri.EscapeDataString(Field(html, "btnSign")) + "=sign", out answer);
            // TC has status 1 and is refused with the message naming it. The next scans then start
            // from the refusal page.
            html = scan("TC" + tag);
            Assert.Contains("【TC" + tag + "】当前业务单号已生成中转单", html);
            html = scan("TA" + tag);
            html = scan("TB" + tag);
            // The listed row shows the business kind as StockOutBox, which is the kind seeded as
            // 3, and the name of the sign warehouse.
            Assert.Contains("<tr><td>TA" + tag + "</td><td>StockOutBox</td><td>Mine-" + name + "</td>", html);
            Assert.Contains("<tr><td>TB" + tag + "</td>", html);
            // The merge button is posted alone: the scanned records come from the page state that
            // html holds after both scans.
            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "AutoCreate")) + "=merge", out answer);
            Assert.Contains("操作成功", html);
            using (var c = sql.Open())
            {
                // TA and TB must share one MergeParentUniqueId. That parent is the
                // BusinessUniqueId of a new record with kind 16, whose UniqueId is the merge id
                // the detail page is opened with.
                object parent = Scalar(c, "SELECT MergeParentUniqueId FROM [dbo].[TransferSignRecords] WHERE BusinessOrderNo = @p0", "TA" + tag);
                Assert.Equal(parent, Scalar(c, "SELECT MergeParentUniqueId FROM [dbo].[TransferSignRecords] WHERE BusinessOrderNo = @p0", "TB" + tag));
                Assert.Equal(16, Convert.ToInt32(Scalar(c, "SELECT BusinessEnumValue FROM [dbo].[TransferSignRecords] WHERE BusinessUniqueId = @p0", parent)));
                merge = (Guid)Scalar(c, "SELECT UniqueId FROM [dbo].[TransferSignRecords] WHERE BusinessUniqueId = @p0", parent);
                // A merge of a transfer's lines made on TransferLoadCar: the merged line points at the merge line.
                foreach (var line in new[] { new { Id = old, No = "HB" + tag, Parent = (object)DBNull.Value, Type = 16 }, new { Id = Guid.NewGuid(), No = "TD" + tag, Parent = (object)old, Type = 3 } })
                    Execute(c, "INSERT INTO [dbo].[StockOutCollect2AbroadCardRecords] (UniqueId, BusinessNo, MergeNO, ParentId, CollectUniqueId, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, ModifiedById, ModifiedByName, RecordId, TransferSignUniqueId, TypeId) VALUES (@p0, @p1, @p1, @p2, @p3, 1, N'', @p4, 0, 1, N'', @p3, @p3, @p5)",
                        line.Id, line.No, line.Parent, Guid.Empty, DateTime.Now, line.Type);
            }
            // The merge's details: the records merged into it, and the lines of one merged on a transfer.
            html = Read(Send("SignBox/TransferMergeDetail.aspx?detailId=" + merge, cookies));
            Assert.Contains("<tr><td>TA" + tag + " | ", html);
            Assert.Contains("<tr><td>TB" + tag + " | ", html);
            // Opens the detail view by the inserted merge line's id rather than by a sign record.
            html = Read(Send("SignBox/TransferMergeDetail.aspx?detailId=" + Guid.Empty + "&detailIdOld=" + old, cookies));
            Assert.Contains("<tr><td>TD" + tag + " | ", html);
            Assert.Contains("value=\"HB" + tag + "\"", html);
        }
            /// <summary>
            /// Scans collect boxes at a dispatching storage and creates a merge. A box whose
            /// receipt was never confirmed must make the whole creation fail and leave no sign
            /// records. Confirmed boxes must all end up under one merge record.
            /// </summary>
            [Fact]
        public void TransferMergeNew_merges_the_scanned_collect_boxes_under_one_merge_record_and_refuses_one_not_received()
        {
            int userId;
            string name = NewStaff(out userId);
            int ware = 83000 + (userId % 100) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            long storageId;
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // Sets IsWorkingWare on every warehouse link of this user, which so far is the
                // warehouse just created.
                Execute(c, "UPDATE [dbo].[User2Warehouses] SET IsWorkingWare = 1 WHERE UserId = @p0", userId);
                Execute(c, "INSERT INTO [logistics].[Storages] (WarehouseId, StorageName, StorageCode, SortOrder, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, N'A', @p1, 1, @p2, 1, N'', @p2, 1, N'', 0, @p3)",
                    ware, "A-" + ware, DateTime.Now, Guid.NewGuid());
                storageId = Convert.ToInt64(Scalar(c, "SELECT MAX(StorageId) FROM [logistics].[Storages] WHERE WarehouseId = @p0", ware));
                // The storage dispatches (1): what is scanned there goes on a transfer (5) to its own target warehouse.
                Execute(c, "INSERT INTO [dbo].[StoragesMapAbilities] (ID, DeletionStateCode, StorageAbilityEnumValue, StorageId) SELECT ISNULL(MAX(ID), 0) + 1, 0, 1, @p0 FROM [dbo].[StoragesMapAbilities]", storageId);
                // Two collect boxes whose receipt is confirmed, and CC, whose receipt is not.
                foreach (var no in new[] { "CA", "CB", "CC" })
                {
                    Guid collect = Guid.NewGuid();
                    Execute(c, "INSERT INTO [dbo].[StockOutCollectBoxes] (UniqueId, CollectSerialNo, CTWFreightAmount, CollectBoxTypeId, CollectGoodTypeId, CreatedById, CreatedByName, DeletionStateCode, InStockStatusId, ModifiedById, ModifiedByName, ModifiedOn, PackingBoxType, TranationalFreightTypeId, TypeId, WarehouseId, TargetWarehouseId) VALUES (@p0, @p1, 0, 1, 1, 1, N'', 0, 11, 1, N'', @p2, 0, 1, 1, @p3, @p4)",
                        collect, no + tag, DateTime.Now, ware, ware + 1);
                    // Only CA and CB get a receive record targeting ware + 1. CC, with none, is
                    // the box whose receipt is not confirmed.
                    if (no != "CC")
                        Execute(c, "INSERT INTO [dbo].[StockOutCollect2ReceiveRecords] (UniqueId, CollectUniqueId, RecordId, SettlementWeight, TargetWarehouseId, Voulme) VALUES (@p0, @p1, @p2, 0, @p3, 0)",
                            Guid.NewGuid(), collect, Guid.NewGuid(), ware + 1);
                }
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "SignBox/TransferMergeNew.aspx";
            // Starts null, because the lambdas read html only when they run, and html is loaded
            // before the first call.
            string html = null;
            // Every postback posts the storage and rblIsShare = 1, which the final check expects
            // to see as IsShare on each sign record.
            Func<string, string> post = fields => PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "ddlStorageId")) + "=" + storageId + "&" + Uri.EscapeDataString(Field(html, "rblIsShare")) + "=1" + fields, out answer);
            Func<string, string> scan = no => post("&" + Uri.EscapeDataString(Field(html, "txtOrderNo")) + "=" + no + "&" + Uri.EscapeDataString(Field(html, "btnSign")) + "=sign");
            Func<string> create = () => post("&" + Uri.EscapeDataString(Field(html, "AutoCreate")) + "=create");

            html = Read(Send(path, cookies));
            html = scan("CA" + tag);
            // CC is listed on scan without any error. The refusal comes only when creating.
            html = scan("CC" + tag);
            Assert.Contains("<tr><td>CC" + tag + "</td>", html);
            html = create();
            Assert.Contains("【CC" + tag + "】未进行确认收货操作", html);
            using (var c = sql.Open())
            {
                // The refusal keeps its abnormal record of a collect box (2, 2), and nothing of CA scanned before it.
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT DocumentType FROM [dbo].[AbnormalOperationRecords] WHERE DocumentNo = @p0 AND OperationType = 2", "CC" + tag)));
                // No sign record exists at this warehouse, so CA, scanned and listed before the
                // failed creation, was not written.
                Assert.Equal(0, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[TransferSignRecords] WHERE SignWarehouseId = @p0", ware)));
            }

            // A fresh GET starts the second round on a new page instead of the refused one.
            html = Read(Send(path, cookies));
            html = scan("CA" + tag);
            html = scan("CB" + tag);
            Assert.Contains("<tr><td>CB" + tag + "</td>", html);
            html = create();
            // The success message carries the merge serial, MG followed by digits. Without a
            // match, Groups[1].Value is an empty string, which the next assertion rejects.
            string merge = Regex.Match(html, "操作成功--生成和包流水【(MG[0-9]+)】").Groups[1].Value;
            Assert.NotEqual("", merge);
            using (var c = sql.Open())
            {
                // The merge record has kind 16 and car type 5. Each of CA and CB has a kind 1
                // record at the chosen storage, targeting ware + 1 and shared, that points to the
                // merge record's BusinessUniqueId.
                object parent = Scalar(c, "SELECT BusinessUniqueId FROM [dbo].[TransferSignRecords] WHERE BusinessOrderNo = @p0 AND BusinessEnumValue = 16 AND CarTypeEnumValue = 5", merge);
                foreach (var no in new[] { "CA", "CB" })
                    Assert.Equal(parent, Scalar(c, "SELECT MergeParentUniqueId FROM [dbo].[TransferSignRecords] WHERE BusinessOrderNo = @p0 AND BusinessEnumValue = 1 AND CarTypeEnumValue = 5 AND SignStorageId = @p1 AND TargetWarehouseId = @p2 AND IsShare = 1", no + tag, storageId, ware + 1));
            }
        }
            /// <summary>
            /// Seeds three stock-in orders bound for this warehouse, two of customer A and one of
            /// customer B, with different creation times. The customer search must list only A's
            /// orders, newest first.
            /// </summary>
            [Fact]
        public void AbroadStockInOrderList_lists_a_customers_stock_in_orders_at_the_warehouse_newest_first()
        {
            int userId;
            string name = NewStaff(out userId);
            int ware = 78000 + (userId % 100) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // Adds location type 10 only when it is missing, because the storage location
                // below refers to it.
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[LocationTypes] WHERE ID = 10")) == 0)
                    Execute(c, "INSERT INTO [dbo].[LocationTypes] (ID, DeletionStateCode) VALUES (10, 0)");
                Execute(c, "INSERT INTO [logistics].[StorageLocations] (LocationName, LocationCode, LocationTypeId, Capacity, SortOrder, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (N'L', @p0, 10, 1, 1, @p1, 1, N'', @p1, 1, N'', 0, @p2)", "L" + tag, DateTime.Now, Guid.NewGuid());
                Execute(c, "INSERT INTO [trade].[ExpressOrders] (WarehouseId, ExpressCompanyId, ExpressNo, SentOn, OwnerStatuId, ReturnPackageStatuId, PrintStatusId, StockInModeId, PackageReceiveFreightModeId, FreightAmount, FreightCurrency, IsMultiCustomers, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNeedQc, IsNormalStockOut, IsOwnerless, IsOnLocation, StockInById) VALUES (1, 1, @p0, @p1, 0, 0, 0, 0, 0, 0, 'USD', 0, @p1, 1, N'', @p1, 1, N'', 0, @p2, 0, 0, 0, 0, 1)", "E" + tag, DateTime.Now, Guid.NewGuid());
                // Two stock-ins of customer A bound for this warehouse, one of customer B.
                foreach (var order in new[] { new { No = "IA" + tag, Customer = "A" + tag, Age = 2 }, new { No = "IB" + tag, Customer = "A" + tag, Age = 1 }, new { No = "IC" + tag, Customer = "B" + tag, Age = 0 } })
                    Execute(c, "INSERT INTO [logistics].[StockInOrders] (StockInSerialNo, WarehouseId, LocationId, ExpressOrderId, CustomerCode, StockOutStatuId, PrintStatusId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalOrder, IsNormalStockOut, TargetWarehouseId, CarRecordId, PackageHeight, PackageLength, PackageWidth, TotalQuantity) SELECT @p0, 1, l.LocationId, e.ExpressOrderId, @p1, 0, 0, @p2, 1, N'', @p2, 1, N'', 0, @p3, 1, 1, @p4, 0, 0, 0, 0, 2 FROM [logistics].[StorageLocations] l, [trade].[ExpressOrders] e WHERE l.LocationCode = @p5 AND e.ExpressNo = @p6",
                        order.No, order.Customer, DateTime.Now.AddHours(-order.Age), Guid.NewGuid(), ware, "L" + tag, "E" + tag);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "StockIn/AbroadStockInOrderList.aspx";
            string html = Read(Send(path, cookies));
            // The customers' stock-ins (cbLimit) of customer A.
            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "ddlWarehouse")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "cbLimit")) + "=on&" +
                Uri.EscapeDataString(Field(html, "txtCustomerCode")) + "=A" + tag + "&" + Uri.EscapeDataString(Field(html, "btnSearch")) + "=search", out answer);
            // IB must come before IA, with at most one line break allowed between them.
            Assert.Matches(">IB" + tag + "</a>.*\\s*.*>IA" + tag + "</a>", html);
            // The customer link shows customer A's code with the count of its listed orders, 2.
            Assert.Contains(">A" + tag + "(2)</a>", html);
            Assert.DoesNotContain("IC" + tag, html);
        }
            /// <summary>
            /// Files a box size change as a multipart postback with a photo, checks the freight
            /// quoted at the new size, then checks that a second request is refused while the first
            /// is still pending.
            /// </summary>
            [Fact]
        public void TransportBoxSettingInfo_files_a_size_change_request_quoted_at_the_new_size_and_refuses_a_second_one()
        {
            int userId;
            string name = NewStaff(out userId, 4); // 4: the box size request
            int ware = 79000 + (userId % 100) * 3;
            string box = "TS" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Guid abroad = Guid.NewGuid();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Abroad-" + name, userId);
                // The home warehouse is created with null in place of a user id, while the staff
                // member is linked only to the overseas one.
                NewWarehouse(c, ware + 1, "Home-" + name, null);
                Execute(c, "INSERT INTO [CRM].[Customers] (CustomerCode, CustomerName, Country, IsActive, TotalSpend, LastMonthSpend, CustomerCharacterId, CreatedOn, ModifiedOn, ModifiedById, ModifiedByName, FrontWebsiteId, RankId, IsCredit, CreaditAmount, Language, DeletionStateCode, UniqueId, IsMobileVerified, IsVIP, ExposedId, ServiceLevelType, IsLock, ParentCustomerId, DefaultCurrencyCode) VALUES (@p0, N'Box owner', 'KH', 1, 0, 0, 0, @p1, @p1, 1, N'', 1, 0, 0, 0, 'zh-CN', 0, @p2, 0, 0, 0, 0, 0, 0, 'USD')",
                    "C" + box, DateTime.Now, Guid.NewGuid());
                // The box abroad (no target) and its copy leaving home; sent by sea (2), priced by volume.
                foreach (var copy in new[] { new { Id = abroad, Ware = ware, Target = (object)DBNull.Value }, new { Id = Guid.NewGuid(), Ware = ware + 1, Target = (object)ware } })
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, OrderNo, WarehouseId, TargetWarehouseId, InStockStatusId, CustomerCode, BoxWeight, BoxVolume, ShouldIncomeCN2THFreightAmount, TranationalFreightTypeId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId) VALUES (@p0, @p0, @p1, @p2, 13, @p3, 10, 0.1, 16, 2, @p4, 1, N'', @p4, 1, N'', 0, @p5, 1, 0, 2, 0, 0, 0)",
                        box, copy.Ware, copy.Target, "C" + box, DateTime.Now, copy.Id);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            string path = "SignBox/TransportBoxSettingInfo.aspx?uniqueId=" + abroad;
            string html = Read(Send(path, cookies));
            Assert.Contains(box, html);
            // The request goes with its photo, posted as a browser sends a file.
            Func<string, string> request = page =>
            {
                // The boundary includes a new GUID, so it can't appear inside any field value of
                // the body.
                string boundary = "----s26b" + Guid.NewGuid().ToString("N");
                var body = new StringBuilder();
                // Writes one multipart part: the boundary line, the Content-Disposition naming the
                // field, a blank line, then the value.
                Action<string, string> field = (key, value) => body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + key + "\"\r\n\r\n" + value + "\r\n");
                field("__VIEWSTATE", Hidden(page, "__VIEWSTATE"));
                field("__EVENTVALIDATION", Hidden(page, "__EVENTVALIDATION"));
                // Posts weight 12 and a 50 × 50 × 50 box with the save button, each under the
                // control name that Field reads from the page.
                foreach (var size in new[] { new[] { "txtWeight", "12" }, new[] { "txtBoxLength", "50" }, new[] { "txtBoxWidth", "50" }, new[] { "txtBoxHeight", "50" }, new[] { "btSave", "save" } })
                    field(Field(page, size[0]), size[1]);
                // The file part sends the four bytes "JPEG" as box.jpg with an image/jpeg type,
                // followed by the closing boundary, which ends in two dashes.
                body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + Field(page, "file") + "\"; filename=\"box.jpg\"\r\nContent-Type: image/jpeg\r\n\r\nJPEG\r\n--" + boundary + "--\r\n");
                // Posts through HttpWebRequest instead of PostBack so that the body can be sent as
                // multipart/form-data. It reuses the signed-in cookies.
                var post = (HttpWebRequest)WebRequest.Create(site + path);
                post.Method = "POST";
                post.CookieContainer = cookies;
                post.ContentType = "multipart/form-data; boundary=" + boundary;
                byte[] bytes = Encoding.UTF8.GetBytes(body.ToString());
                using (var stream = post.GetRequestStream()) stream.Write(bytes, 0, bytes.Length);
                return Read((HttpWebResponse)post.GetResponse());
            };
            // Both calls pass the page from the first GET, so the second request repeats the same
            // form, view state and all.
            Assert.Contains("申请更改尺寸成功", request(html));
            using (var c = sql.Open())
            {
                // 0.125 m³ by sea at 160 a m³.
                Assert.Equal(20m, Convert.ToDecimal(Scalar(c, "SELECT InterFreightAmount FROM [dbo].[SerialBasicInfoSettings] WHERE SerialNo = @p0", box)));
                // After filing, the overseas copy's ShouldIncomeCN2THFreightAmount, inserted as
                // 16, reads as null.
                Assert.Equal(DBNull.Value, Scalar(c, "SELECT ShouldIncomeCN2THFreightAmount FROM [logistics].[StockOutBoxes] WHERE UniqueId = @p0", abroad));
            }
            // A repeat while the first request is still pending must be refused with the message
            // about an unprocessed request.
            Assert.Contains("当前箱子还有未处理的申请单", request(html));
        }
    }
}
