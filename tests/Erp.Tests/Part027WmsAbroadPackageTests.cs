/*
 * Runs more overseas-warehouse pages of the hosted site against seeded SQL Server rows, sharing
 * the partial test class and its helpers. Each test seeds its rows with parameterised SQL, or
 * through the entity model, using random tags so repeated runs in one database stay apart. It then
 * signs a staff user in, replays each WebForms page's hidden state with chosen control values, and
 * checks the HTML, the redirects, the Excel exports or the rows written back. NewDictionaries
 * seeds, only where missing, the dictionary rows these lists name, and any test may call it.
 * Several tests capture the latest page in a lambda, so the order of their posts matters.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 027's pages that came in with the framework types, enums and model members they waited for, run through
    /// the hosted site as Part027WmsAbroadWebTests starts it.
    /// </summary>
    public partial class Part027WmsAbroadWebTests
    {
        // The dictionaries the site's lists name: the transnational freight types (1 陆运, 2 海运, 3 空运) and the transport
        // packages' statuses (1 待确认, 5 已签收) by name (dbo.Dictionaries), the delivery's payment choice (226: 1, 5), the size
        // requests' types (227: 1) and audit statuses (228: 1, 5), the box types AbroadBoxToExcel ticks (64: 1, 2, 4) and the
        // transfers' statuses (229: 1, 2).
        void NewDictionaries(SqlConnection c)
        {
            // Every insert here is guarded by a COUNT on its key, so the method is idempotent and
            // can run in each test against a shared database.
            foreach (var d in new[] { new { Code = "TransnationalFreightTypes", Table = "dic.TransnationalFreightTypes" }, new { Code = "TransportPackageStatus", Table = "dbo.TransportPackageStatus" } })
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[Dictionaries] WHERE Code = @p0", d.Code)) == 0)
                    Execute(c, "INSERT INTO [dbo].[Dictionaries] (Code, CnName, TableName, DeletionStateCode, UniqueId) VALUES (@p0, @p0, @p1, 0, @p2)", d.Code, d.Table, Guid.NewGuid());
            // The freight types' ids double as their DataIndex.
            foreach (var t in new[] { new { Id = 1, Name = "陆运" }, new { Id = 2, Name = "海运" }, new { Id = 3, Name = "空运" } })
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dic].[TransnationalFreightTypes] WHERE ID = @p0", t.Id)) == 0)
                    Execute(c, "INSERT INTO [dic].[TransnationalFreightTypes] (ID, CnName, DataIndex, DeletionStateCode, CreateBy, CreateOn, ModifiedBy, ModifiedOn, UniqueId) VALUES (@p0, @p1, @p0, 0, 1, @p2, 1, @p2, @p3)", t.Id, t.Name, DateTime.Now, Guid.NewGuid());
            // Only statuses 1 and 5 are seeded, the two that the package list and its filter use.
            foreach (var t in new[] { new { Id = 1, Name = "待确认" }, new { Id = 5, Name = "已签收" } })
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[TransportPackageStatus] WHERE ID = @p0", t.Id)) == 0)
                    Execute(c, "INSERT INTO [dbo].[TransportPackageStatus] (ID, CnName, DataIndex, DeletionStateCode) VALUES (@p0, @p1, @p0, 0)", t.Id, t.Name);
            // Every pair is checked on both Type and Value, so a value may repeat across types,
            // such as 1 under 226, 227, 228, 64 and 229.
            foreach (var d in new[] { new { Type = 226, Value = 1 }, new { Type = 226, Value = 5 }, new { Type = 227, Value = 1 }, new { Type = 228, Value = 1 }, new { Type = 228, Value = 5 }, new { Type = 64, Value = 1 }, new { Type = 64, Value = 2 }, new { Type = 64, Value = 4 }, new { Type = 229, Value = 1 }, new { Type = 229, Value = 2 } })
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [DIC].[Base_Dictionary] WHERE Type = @p0 AND Value = @p1", d.Type, d.Value)) == 0)
                    Execute(c, "INSERT INTO [DIC].[Base_Dictionary] (ID, Type, Value, CnName, DataIndex, DeletionStateCode) VALUES (@p0, @p1, @p2, @p3, @p2, 0)", Next(c, "[DIC].[Base_Dictionary]"), d.Type, d.Value, "T" + d.Value);
        }

        [Fact]
        public void The_freight_type_lists_list_the_received_collects_and_export_the_boxes_of_the_ticked_box_types()
        {
            int ware;
            // Right 5 is the only right this user holds.
            string name = NewStaffAt(out ware, 5); // 5: the received boxes' export
            // The tag is eight uppercase hex characters shared by every row this test seeds, so
            // the HTML and sheet checks match only these rows.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            DateTime now = DateTime.Now;
            using (var c = sql.Open())
            {
                // The dictionaries are seeded before the collects, whose lists show their names.
                NewDictionaries(c);
                // The freight types' names (dictionary type 24) that a scanned collect shows.
                foreach (var type in new[] { 1, 2 })
                    if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [DIC].[Base_Dictionary] WHERE Type = 24 AND Value = @p0", type)) == 0)
                        Execute(c, "INSERT INTO [DIC].[Base_Dictionary] (ID, Type, Value, CnName, DeletionStateCode) VALUES (@p0, 24, @p1, @p2, 0)", Next(c, "[DIC].[Base_Dictionary]"), type, "F" + type);
                // AbroadConfirmReceived's first view and its search on freight type 1 (its first choice, today): its collect KA, made earlier today, is listed to confirm, KB (sea, 2) is not.
                foreach (var collect in new[] { new { No = "KA" + tag, Type = 1 }, new { No = "KB" + tag, Type = 2 } })
                {
                    Guid id = Guid.NewGuid();
                    // The collect is dated at today's midnight (now.Date), which falls inside the
                    // today-to-today search below. Its serial also serves as its CTW order number.
                    Execute(c, "INSERT INTO [dbo].[StockOutCollectBoxes] (UniqueId, CTWFreightAmount, CollectBoxTypeId, CollectGoodTypeId, CollectSerialNo, CTWOrderNo, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, InStockStatusId, ModifiedById, ModifiedByName, ModifiedOn, PackingBoxType, TranationalFreightTypeId, TypeId, WarehouseId) VALUES (@p0, 0, 0, 0, @p1, @p1, 1, N'', @p2, 0, 0, 1, N'', @p2, 0, @p3, 0, @p4)",
                        id, collect.No, now.Date, collect.Type, ware);
                    // Each collect gets one box linked through CollectUniqueId, with
                    // InStockStatusId 11 and a serial of "B" plus the collect's number.
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, CollectUniqueId, WarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId) VALUES (@p0, @p1, @p2, 11, 'C1', @p3, 1, N'', @p3, 1, N'', 0, @p4, 1, 0, 1, 0, 0, 0)",
                        "B" + collect.No, id, ware, now, Guid.NewGuid());
                }
                // Received here: freight type 1 of box types 1, 2 and 4, and freight type 2 of box type 1.
                foreach (var box in new[] { new { No = "X1" + tag, Freight = 1, Type = 1 }, new { No = "X2" + tag, Freight = 1, Type = 2 }, new { No = "X4" + tag, Freight = 1, Type = 4 }, new { No = "Y1" + tag, Freight = 2, Type = 1 } })
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, WarehouseId, TargetWarehouseId, ReceivedOn, TranationalFreightTypeId, BoxTypeId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId) VALUES (@p0, 1, @p1, @p2, @p3, @p4, 11, 'C1', @p2, 1, N'', @p2, 1, N'', 0, @p5, 1, 0, 1, 0, 0, 0)",
                        box.No, ware, now.AddHours(-1), box.Freight, box.Type, Guid.NewGuid());
            }
            var cookies = SignedIn(name);
            // The first view already lists KA without any search.
            string html = Read(Send("CTWOrder/AbroadConfirmReceived.aspx", cookies));
            Assert.Contains("<td>KA" + tag + "</td>", html);
            // PostForm replays the page just read, with today as both date bounds, freight type 1,
            // rblSure 0 and the query button.
            html = PostForm("CTWOrder/AbroadConfirmReceived.aspx", cookies, html, "dpFrom", now.ToString("yyyy-MM-dd"), "dpTo", now.ToString("yyyy-MM-dd"), "rblTypeId", "1", "rblSure", "0", "btnQuery", "query");
            Assert.Contains("<td>KA" + tag + "</td>", html);
            // KB has freight type 2, so the type-1 search leaves it out.
            Assert.DoesNotContain("KB" + tag, html);
            // Scanned to confirm: KA starts the batch of freight type 1, KB (sea) is refused each time it is scanned and stays out of it.
            foreach (string scanned in new[] { "KA", "KB", "KB" })
                html = PostForm("CTWOrder/AbroadConfirmReceived.aspx", cookies, html, "txtCollectSerialNo", scanned + tag, "btnClick", "scan");
            // The final answer, after the second KB scan, still carries the same-freight-type
            // refusal.
            Assert.Contains("请选择同一种运输方式", html);

            // The export of freight type 1 with box types 1 and 2 ticked: X1 and X2, not X4 (type 4) nor Y1 (sea).
            const string path = "SignBox/AbroadBoxToExcel.aspx";
            html = Read(Send(path, cookies));
            // Form builds the post from the freshly read page. The two datetime-local bounds are
            // two hours back and one hour ahead.
            string form = Form(html, "ddlWare", ware.ToString(), "rblFreightType", "1", "dtFromTime", now.AddHours(-2).ToString("yyyy-MM-ddTHH:mm"), "dtToTime", now.AddHours(1).ToString("yyyy-MM-ddTHH:mm"), "btnToExcel", "export");
            foreach (string type in new[] { "1", "2" })
                form += "&" + Uri.EscapeDataString(Regex.Match(html, "name=\"([^\"]*cbTypeId\\$\\d+)\"[^>]* value=\"" + type + "\"").Groups[1].Value) + "=" + type;
            var answer = Send(path, cookies, form);
            // The export answers with the Excel content type, not with HTML.
            Assert.Equal("application/vnd.ms-excel", answer.ContentType);
            var bytes = new System.IO.MemoryStream();
            answer.GetResponseStream().CopyTo(bytes);
            // The response is copied into memory before HSSFWorkbook reads it from a fresh
            // MemoryStream.
            var rows = new NPOI.HSSF.UserModel.HSSFWorkbook(new System.IO.MemoryStream(bytes.ToArray())).GetSheetAt(0);
            // Every cell of every row is joined with '|'. GetRow returns null for rows that were
            // never created, so those rows are skipped.
            string sheet = string.Join("|", Enumerable.Range(0, rows.LastRowNum + 1).Select(r => rows.GetRow(r)).Where(r => r != null).SelectMany(r => r.Cells).Select(cell => cell.ToString()));
            Assert.Contains("X1" + tag, sheet);
            Assert.Contains("X2" + tag, sheet);
            Assert.DoesNotContain("X4" + tag, sheet);
            // Y1 has type 1 but sea freight (2), so the freight filter alone keeps it out.
            Assert.DoesNotContain("Y1" + tag, sheet);
        }

        [Fact]
        public void StockOutCollectDetailList_lists_a_collects_boxes_and_filters_them_by_their_check()
        {
            // This user has no rights and no working warehouse.
            string name = NewStaff();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Guid collect = Guid.NewGuid();
            using (var c = sql.Open())
            {
                NewDictionaries(c);
                // The collect sits at warehouse 1 with freight type 1, and its serial is "CD" plus
                // the tag.
                Execute(c, "INSERT INTO [dbo].[StockOutCollectBoxes] (UniqueId, CTWFreightAmount, CollectBoxTypeId, CollectGoodTypeId, CollectSerialNo, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, InStockStatusId, ModifiedById, ModifiedByName, ModifiedOn, PackingBoxType, TranationalFreightTypeId, TypeId, WarehouseId) VALUES (@p0, 0, 0, 0, @p1, 1, N'', @p2, 0, 0, 1, N'', @p2, 0, 1, 0, 1)",
                    collect, "CD" + tag, DateTime.Now);
                foreach (string box in new[] { "BC" + tag, "BU" + tag })
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, CollectUniqueId, WarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId) VALUES (@p0, @p1, 1, 11, 'C1', @p2, 1, N'', @p2, 1, N'', 0, @p3, 1, 0, 1, 0, 0, 0)",
                        box, collect, DateTime.Now, Guid.NewGuid());
                // BC is checked into the collect, BU is not.
                Execute(c, "INSERT INTO [dbo].[StockOutBox2CollectBoxes] (UniqueId, BoxSerialNo, CheckedById, CheckedByName, CheckedOn, CollectUniqueId) VALUES (@p0, @p1, 1, N'Checker', @p2, @p3)",
                    Guid.NewGuid(), "BC" + tag, DateTime.Now, collect);
            }
            var cookies = SignedIn(name);
            string path = "Box/StockOutCollectDetailList.aspx?uniqueId=" + collect;
            // The unfiltered view lists both boxes.
            string html = Read(Send(path, cookies));
            Assert.Contains("<td>BC" + tag + "</td>", html);
            Assert.Contains("<td>BU" + tag + "</td>", html);
            foreach (var choice in new[] { new { Value = "1", Shown = "BC", Hidden = "BU" }, new { Value = "0", Shown = "BU", Hidden = "BC" } })
            {
                // Each choice is posted from the first view's state, so the two filters do not
                // depend on each other.
                string shown = PostForm(path, cookies, html, "rblConfirm", choice.Value);
                Assert.Contains("<td>" + choice.Shown + tag + "</td>", shown);
                // Choice 1 shows only the checked box and choice 0 only the unchecked one.
                Assert.DoesNotContain(choice.Hidden + tag, shown);
            }
        }

        [Fact]
        public void TransportBoxSettingList_lists_the_warehouses_size_requests_and_filters_them_by_audit_status()
        {
            int ware;
            // Right 65 is the only right this user holds.
            string name = NewStaffAt(out ware, 65); // 65: the size requests' list
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            using (var c = sql.Open())
            {
                NewDictionaries(c);
                foreach (var request in new[] { new { No = "SA" + tag, Statu = 1 }, new { No = "SB" + tag, Statu = 5 } })
                {
                    // SA is in audit status 1 and SB in status 5. Both are type 1 at the working
                    // warehouse with the same sizes and freight.
                    Execute(c, "INSERT INTO [dbo].[SerialBasicInfoSettings] (UniqueId, SerialNo, TypeId, AuditStatuId, WarehouseId, Weight, Volume, Length, Width, Height, InterFreightAmount, LastInterFreightAmount, ImageUrl, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, ModifiedById, ModifiedByName, ModifiedOn) VALUES (@p0, @p1, 1, @p2, @p3, 12.5, 0.3, 60, 50, 100, 88, 70, N'', 1, N'', @p4, 0, 1, N'', @p4)",
                        Guid.NewGuid(), request.No, request.Statu, ware, DateTime.Now);
                    // Its box, at the warehouse the list's China warehouse choice starts on.
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, WarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId) VALUES (@p0, @p1, 11, 'C1', @p2, 1, N'', @p2, 1, N'', 0, @p3, 1, 0, 1, 0, 0, 0)",
                        request.No, ware, DateTime.Now, Guid.NewGuid());
                }
            }
            var cookies = SignedIn(name);
            const string path = "SignBox/TransportBoxSettingList.aspx";
            string html = Read(Send(path, cookies));
            // The first view shows both requests, whatever their audit status.
            Assert.Contains("<td>SA" + tag + "</td>", html);
            Assert.Contains("<td>SB" + tag + "</td>", html);
            // Filtering on status 5 keeps SB only.
            html = PostForm(path, cookies, html, "ddlStatu", "5", "btnQuery", "query");
            Assert.Contains("<td>SB" + tag + "</td>", html);
            Assert.DoesNotContain("SA" + tag, html);
        }

        [Fact]
        public void TransportPackageList_lists_the_warehouses_packages_and_filters_them_by_customer_code()
        {
            int userId;
            string name = NewStaff(out userId);
            // For example, userId 257 gives 61000 + 57 × 3 = 61171 for this warehouse and 61172
            // for the other one.
            int ware = 61000 + (userId % 100) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            using (var c = sql.Open())
            {
                // The user's id is passed for this warehouse only; the other warehouse gets null.
                NewWarehouse(c, ware, "Mine-" + name, userId);
                NewWarehouse(c, ware + 1, "Other-" + name, null);
                NewDictionaries(c);
                // PD is signed in (5): the first view shows the packages waiting for confirmation (1) only.
                foreach (var package in new[] { new { No = "PA" + tag, Customer = "CA" + tag, Ware = ware, Status = 1 }, new { No = "PB" + tag, Customer = "CB" + tag, Ware = ware, Status = 1 }, new { No = "PC" + tag, Customer = "CA" + tag, Ware = ware + 1, Status = 1 }, new { No = "PD" + tag, Customer = "CA" + tag, Ware = ware, Status = 5 } })
                    Execute(c, "INSERT INTO [dbo].[TransportPackages] (UniqueId, Address, CityId, CityName, CreatedAt, CreatedById, CreatedByName, CreatedOn, CustomerId, CustomerCode, CustomerName, DeletionStateCode, DeliveryTypeId, DistrictId, DistrictName, ExpressNo, IsCreateBySelf, IsNeedBox, IsNeedQC, ModifiedAt, ModifiedById, ModifiedByName, ModifiedOn, NativeLogisticsCompanyId, ProvinceId, ProvinceName, ReceiverName, RegionId, RegionName, SourceTypeId, TargetWarehouseId, TransnationalFreightTypes, TransportPackageStatuId, TransportPackageTypeId, WarehouseId) VALUES (@p0, N'St 1', 0, N'', N'', 1, N'', @p1, 1, @p2, N'Customer', 0, 0, 0, N'', @p3, 0, 0, 0, N'', 1, N'', @p1, 0, 0, N'', N'Sok', 0, N'', 0, 0, 'AT', @p5, 0, @p4)",
                        Guid.NewGuid(), DateTime.Now, package.Customer, package.No, package.Ware, package.Status);
            }
            // This is the same sign-in as SignedIn, written out inline.
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "Package/TransportPackageList.aspx";
            string html = Read(Send(path, cookies));
            // The regex pins PA's first five cells in order, with an empty cell before the status
            // name, and then the freight cell further on in the row.
            Assert.Matches("<td>PA" + tag + "</td><td>CA" + tag + "</td><td>Customer</td><td></td><td>待确认</td>[\\s\\S]*<td>空运</td>", html);
            Assert.Contains("<td>PB" + tag + "</td>", html);
            // PC belongs to the other warehouse.
            Assert.DoesNotContain("PC" + tag, html);
            // PD is signed in, and the first view shows status 1 only.
            Assert.DoesNotContain("PD" + tag, html);
            // The status filter starts on 1.
            Assert.Contains("<option selected=\"selected\" value=\"1\">待确认</option>", html);
            // The collect button is rendered for this user.
            Assert.NotEmpty(Field(html, "btnCollect"));

            // PostBack takes fields that start with '&'. Filtering by CB's customer code leaves PB
            // only.
            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtCustomerCode")) + "=CB" + tag + "&" + Uri.EscapeDataString(Field(html, "btnQuery")) + "=query", out answer);
            Assert.Contains("<td>PB" + tag + "</td>", html);
            Assert.DoesNotContain("PA" + tag, html);
        }
        [Fact]
        public void PickGoodByBoxSerial_picks_a_delivery_orders_boxes_until_the_order_is_picked_and_refuses_a_box_of_another_order()
        {
            int userId;
            // Right 161 covers picking a box and right 162 covers removing one from the order.
            string name = NewStaff(out userId, 161, 162); // 161: picking a delivery order's boxes, 162: removing one
            // For example, userId 342 gives 62000 + 42 × 3 = 62126.
            int ware = 62000 + (userId % 100) * 3;
            string order = "PG" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            long id;
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // The order starts in status 11, and its ExpressNo is its own OrderNo.
                Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrders] (OrderNo, WarehouseId, CustomerCode, CompanyId, ExpressNo, DistrictId, Address, ReceiverName, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, AssignedPickUpId, CityName, DistrictName, IsAdvance, IsQuavaTor, PackageTypeId, PickUpTypeId, PrintedById, StatuId) VALUES (@p0, @p1, 'PG-CUST', 1, @p0, 1, N'', N'Sok', @p2, 1, N'', @p2, 1, N'', 0, @p3, 0, N'', N'', 0, 0, 1, 1, 0, 11)",
                    order, ware, DateTime.Now, Guid.NewGuid());
                // TransnationalId is read back by OrderNo and then used as the page's id and the
                // items' key.
                id = Convert.ToInt64(Scalar(c, "SELECT TransnationalId FROM [logistics].[TransnationalExpressOrders] WHERE OrderNo = @p0", order));
                foreach (string box in new[] { order + "-1", order + "-2", order + "-3", order + "-X" })
                {
                    // All four boxes carry the order's number and status 13.
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, OrderNo, WarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId) VALUES (@p0, @p1, @p2, 13, 'PG-CUST', @p3, 1, N'', @p3, 1, N'', 0, @p4, 1, 0, 1, 0, 0, 0)",
                        box, order, ware, DateTime.Now, Guid.NewGuid());
                    if (!box.EndsWith("X"))
                        Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrderItems] (TransnationalId, BoxId, DeletionStateCode, UniqueId, NoticeId, PickById) SELECT @p0, BoxId, 0, @p1, 0, 0 FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p2",
                            id, Guid.NewGuid(), box);
                }
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            string path = "SignBox/PickGoodByBoxSerial.aspx?id=" + id;
            string html = Read(Send(path, cookies));
            Assert.Contains("<tr><td>" + order + "-1</td><td>PG-CUST</td>", html);
            // The lambda assigns html each time, so every pick posts the state of the previous
            // answer.
            Func<string, string> pick = box => html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtBoxSerial")) + "=" + box + "&" + Uri.EscapeDataString(Field(html, "btnPickGood")) + "=pick", out answer);
            // The box outside the order is refused, and the message names it.
            Assert.Contains("在当前的配送单中未找到该箱子号：" + order + "-X", pick(order + "-X"));
            // The first of three items is picked.
            Assert.Contains("拣货成功", pick(order + "-1"));
            // The row's remove link takes -3 off the order, the scan box empty.
            html = PostBack(path, cookies, html, "&__EVENTTARGET=" + Uri.EscapeDataString(Regex.Match(html, order + "-3</td>.*?__doPostBack\\(&#39;([^&]*lbnDelete)&#39;").Groups[1].Value), out answer);
            Assert.Contains("移除成功", html);
            using (var c = sql.Open())
            {
                // With -1 picked and -3 removed, the order is still in status 11.
                Assert.Equal(11, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [logistics].[TransnationalExpressOrders] WHERE TransnationalId = @p0", id)));
                // Removing -3 deletes its item row, which leaves two.
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [logistics].[TransnationalExpressOrderItems] WHERE TransnationalId = @p0", id)));
            }
            // With -2 picked, every remaining item (-1 and -2) is picked.
            Assert.Contains("拣货成功", pick(order + "-2"));
            using (var c = sql.Open())
            {
                // Status 14 appears only once all remaining items are picked.
                Assert.Equal(14, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [logistics].[TransnationalExpressOrders] WHERE TransnationalId = @p0", id))); // 14: picked
                // The item's picker name is written as "Staff " followed by the login name.
                Assert.Equal("Staff " + name, Scalar(c, "SELECT PickByName FROM [logistics].[TransnationalExpressOrderItems] i JOIN [logistics].[StockOutBoxes] b ON b.BoxId = i.BoxId WHERE b.BoxSerialNo = @p0", order + "-2"));
                // Loaded since (21, 待发货).
                Execute(c, "UPDATE [logistics].[TransnationalExpressOrders] SET StatuId = 21 WHERE TransnationalId = @p0", id);
            }
            // A picked box scanned again leaves the order's status as it is.
            Assert.Contains("拣货成功", pick(order + "-1"));
            using (var c = sql.Open())
                Assert.Equal(21, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [logistics].[TransnationalExpressOrders] WHERE TransnationalId = @p0", id)));
        }
        [Fact]
        public void TransferAccount_moves_money_from_the_users_settlement_customer_to_the_chosen_customer_and_refuses_more_than_its_balance()
        {
            int userId;
            // Right 163 is the only right this user holds.
            string name = NewStaff(out userId, 163); // 163: the transfer's operate right
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            long agent, customer;
            using (var c = sql.Open())
            {
                foreach (string code in new[] { "TA" + tag, "TB" + tag })
                    Execute(c, "INSERT INTO [CRM].[Customers] (CustomerCode, CustomerName, Country, IsActive, TotalSpend, LastMonthSpend, CustomerCharacterId, CreatedOn, ModifiedOn, ModifiedById, ModifiedByName, FrontWebsiteId, RankId, IsCredit, CreaditAmount, Language, DeletionStateCode, UniqueId, IsMobileVerified, IsVIP, ExposedId, ServiceLevelType, IsLock, ParentCustomerId, DefaultCurrencyCode, SettlementRate) VALUES (@p0, @p0, 'KH', 1, 0, 0, 0, @p1, @p1, 1, N'', 1, 0, 0, 0, 'zh-CN', 0, @p2, 0, 0, 0, 0, 0, 0, 'USD', 1)",
                        code, DateTime.Now, Guid.NewGuid());
                // The ids are read back by code after the insert.
                agent = Convert.ToInt64(Scalar(c, "SELECT CustomerId FROM [CRM].[Customers] WHERE CustomerCode = @p0", "TA" + tag));
                customer = Convert.ToInt64(Scalar(c, "SELECT CustomerId FROM [CRM].[Customers] WHERE CustomerCode = @p0", "TB" + tag));
                // The user's settlement customer, holding 50.
                Execute(c, "INSERT INTO [dbo].[OwnerCustomer2NetworkWarehouse] (OwnerCustomerId, UserId) VALUES (@p0, @p1)", agent, userId);
                // TA's single balance row has an income of 50 and a balance of 50.
                Execute(c, "INSERT INTO [balance].[BalanceDetails] (WebsiteId, CustomerId, CustomerName, BalanceDetailTypes, Income, Pay, Balance, CurrencyCode, CreatedOn, CreatedById, CreatedByName, UniqueId) VALUES (1, @p0, N'', 1, 50, 0, 50, 'USD', @p1, 1, N'', @p2)",
                    agent, DateTime.Now, Guid.NewGuid());
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "Freight/TransferAccount.aspx";
            string html = Read(Send(path, cookies));
            // The page shows the settlement customer as code(name), and here both are the same
            // value.
            Assert.Contains("TA" + tag + "(TA" + tag + ")", html);
            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtCode")) + "=TB" + tag + "&" + Uri.EscapeDataString(Field(html, "btnSearch")) + "=search", out answer);
            // The regex captures the lbnAdd postback target of the searched row, and the next post
            // chooses TB through it.
            string choose = Regex.Match(html, "__doPostBack\\(&#39;([^&]*lbnAdd)&#39;").Groups[1].Value;
            html = PostBack(path, cookies, html, "&__EVENTTARGET=" + Uri.EscapeDataString(choose), out answer);
            // The lambda sets the hidden customer id to TB's id, posts the amount and submits with
            // lbnTransfer. It assigns html, so the second transfer posts after the first answer.
            Func<string, string> transfer = amount => html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "hfCustomerId")) + "=" + customer + "&" + Uri.EscapeDataString(Field(html, "txtAmount")) + "=" + amount + "&" + Uri.EscapeDataString(Field(html, "lbnTransfer")) + "=transfer", out answer);
            // 60 exceeds the balance of 50 and is refused.
            Assert.Contains("转账金额必须小于结算账号余额", transfer("60"));
            // 20 is within the balance of 50 and is accepted.
            Assert.Contains("转账成功", transfer("20"));
            using (var c = sql.Open())
            {
                // TA's outgoing row has PaymentModeId 21 and a Pay of 20.
                Assert.Equal(20m, Convert.ToDecimal(Scalar(c, "SELECT Pay FROM [balance].[BalanceDetails] WHERE CustomerId = @p0 AND PaymentModeId = 21", agent)));
                // TB's incoming row of 20 (IncomeModeId 21) points back to TA's row through
                // ParentId = ChargeId.
                Assert.Equal(Convert.ToInt64(Scalar(c, "SELECT ChargeId FROM [balance].[BalanceDetails] WHERE CustomerId = @p0 AND PaymentModeId = 21", agent)),
                    Convert.ToInt64(Scalar(c, "SELECT ParentId FROM [balance].[BalanceDetails] WHERE CustomerId = @p0 AND IncomeModeId = 21 AND Income = 20", customer)));
            }
        }
        [Fact]
        public void PlatformSummaryList_lists_the_warehouses_target_updates_by_customer_code_and_confirms_one()
        {
            int userId;
            string name = NewStaff(out userId);
            // For example, userId 905 gives 63000 + 5 × 3 = 63015.
            int ware = 63000 + (userId % 100) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Guid first = Guid.NewGuid();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Old-" + name, userId);
                NewWarehouse(c, ware + 1, "New-" + name, null);
                // U1 and U2 have the user's warehouse as their old warehouse, under two different
                // customers. U3 shares U1's customer but its old warehouse is the other one. Every
                // row has ProcessStatus 1 and the new warehouse ware + 1.
                foreach (var row in new[] { new { Id = first, No = "U1" + tag, Customer = "PA" + tag, Ware = ware }, new { Id = Guid.NewGuid(), No = "U2" + tag, Customer = "PB" + tag, Ware = ware }, new { Id = Guid.NewGuid(), No = "U3" + tag, Customer = "PA" + tag, Ware = ware + 1 } })
                    Execute(c, "INSERT INTO [dbo].[PlatformUpdateTagetWarehouses] (UniqueId, CityName, CustomerCode, DistrictName, ModifiedById, NewWarehouseId, OldWarehouseId, OrderNo, OrderType, ProcessStatus, ProvinceName, ReceiverPhone, CreatedOn) VALUES (@p0, N'', @p1, N'', 0, @p2, @p3, @p4, 1, 1, N'', '0977', @p5)",
                        row.Id, row.Customer, ware + 1, row.Ware, row.No, DateTime.Now);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "SignBox/PlatformSummaryList.aspx";
            string html = Read(Send(path, cookies));
            // U1's row shows its number, its customer and its type name, then two free cells and
            // its pending status.
            Assert.Matches("<td>U1" + tag + "</td><td>PA" + tag + "</td><td>平台件</td><td>[^<]*</td><td>[^<]*</td><td>待处理</td>", html);
            Assert.Contains("<td>U2" + tag + "</td>", html);
            // U3's old warehouse is not the user's, so U3 is left out even though its customer
            // matches.
            Assert.DoesNotContain("U3" + tag, html);

            // Searching PA leaves U1 alone, since U3 stays filtered out by warehouse.
            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtCustomerCode")) + "=PA" + tag + "&" + Uri.EscapeDataString(Field(html, "btnSearch")) + "=search", out answer);
            Assert.DoesNotContain("U2" + tag, html);
            // Only U1 is listed, so the first lbnSure target is U1's.
            string sure = Regex.Match(html, "__doPostBack\\(&#39;([^&]*lbnSure)&#39;").Groups[1].Value;
            Assert.Contains("操作成功", PostBack(path, cookies, html, "&__EVENTTARGET=" + Uri.EscapeDataString(sure), out answer));
            using (var c = sql.Open())
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT ProcessStatus FROM [dbo].[PlatformUpdateTagetWarehouses] WHERE UniqueId = @p0", first)));
        }
        [Fact]
        public void LoadCar_loads_a_picked_delivery_order_on_a_new_load_and_refuses_an_order_not_picked()
        {
            int userId;
            // Right 164 is the only right this user holds.
            string name = NewStaff(out userId, 164); // 164: loading delivery orders
            // For example, userId 118 gives 64000 + 18 × 3 = 64054.
            int ware = 64000 + (userId % 100) * 3;
            string order = "LC" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // 14: picked, the state the page loads; 11: still being picked.
                foreach (var row in new[] { new { No = order + "A", Status = 14 }, new { No = order + "B", Status = 11 } })
                    Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrders] (OrderNo, WarehouseId, CustomerCode, CompanyId, ExpressNo, DistrictId, Address, ReceiverName, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, AssignedPickUpId, CityName, DistrictName, IsAdvance, IsQuavaTor, PackageTypeId, PickUpTypeId, PrintedById, StatuId) VALUES (@p0, @p1, 'LC-CUST', 1, @p0, 0, N'St 3', N'Sok', @p2, 1, N'', @p2, 1, N'', 0, @p3, 0, N'', N'', 0, 0, 1, 1, 0, @p4)",
                        row.No, ware, DateTime.Now, Guid.NewGuid(), row.Status);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            // html is read once and never reassigned, so both scans post the first view's state.
            string html = Read(Send("SignBox/LoadCar.aspx", cookies));
            // Every scan sets the warehouse drop-down to the user's warehouse. The answer lands in
            // the out parameter so its status and Location header can be read.
            Func<string, string> scan = no => PostBack("SignBox/LoadCar.aspx", cookies, html, "&" + Uri.EscapeDataString(Field(html, "ddlWare")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "txtOrderNo")) + "=" + no + "&" + Uri.EscapeDataString(Field(html, "btnLoadCar")) + "=load", out answer);
            // B is refused because it has not been picked.
            Assert.Contains("只有待装车的配送单才能操作", scan(order + "B"));
            // A's scan creates the load, and its answer is checked through answer rather than
            // through its text.
            scan(order + "A");
            Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
            // The Location header is read before the response is closed.
            string load = answer.Headers["Location"];
            answer.Close();
            // The page is opened under SignBox/ by the last segment of the redirect. The load
            // lists A as row 1 with its customer and receiver.
            Assert.Contains("<td>1</td><td>" + order + "A</td><td>LC-CUST</td><td>Sok</td>", Read(Send("SignBox/" + load.Substring(load.LastIndexOf('/') + 1), cookies)));
            using (var c = sql.Open())
            {
                Assert.Equal(21, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [logistics].[TransnationalExpressOrders] WHERE OrderNo = @p0", order + "A"))); // 21: loaded, waiting to go
                // A is linked to its load through RecordId, and the load's card record has
                // CardTypeId 7.
                Assert.Equal(7, Convert.ToInt32(Scalar(c, "SELECT r.CardTypeId FROM [dbo].[AbroadStockOutCardRecords] r JOIN [logistics].[TransnationalExpressOrders] o ON o.RecordId = r.UniqueId WHERE o.OrderNo = @p0", order + "A")));
            }
        }
        [Fact]
        public void InterceptPackageEdit_holds_a_packages_box_sent_abroad_raises_its_freight_and_refuses_a_second_hold()
        {
            // This user has no rights.
            string name = NewStaff();
            string express = "IP" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            using (var c = sql.Open())
            {
                // A package in a box sent abroad, quoted by the common quote (1) at 1 for freight type 1 (land):
                // 10 kg in 50 × 40 × 30 cm (0.06 m³) is 200 × 0.06 = 12 by the transport-package price.
                Execute(c, "INSERT INTO [trade].[ExpressOrders] (WarehouseId, ExpressCompanyId, ExpressNo, SentOn, OwnerStatuId, ReturnPackageStatuId, PrintStatusId, StockInModeId, PackageReceiveFreightModeId, FreightAmount, FreightCurrency, IsMultiCustomers, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNeedQc, IsNormalStockOut, IsOwnerless, IsOnLocation, StockInById) VALUES (1, 0, @p0, @p1, 0, 0, 0, 0, 0, 0, 'USD', 0, @p1, 1, N'', @p1, 1, N'', 0, @p2, 0, 1, 0, 0, 0)",
                    express, DateTime.Now, Guid.NewGuid());
                // The box carries the inputs the freight is computed from: QuoteTypeId 1, a CN2TH
                // amount of 1, and the weight, sizes and freight type.
                Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, WarehouseId, InStockStatusId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId, ShouldIncomeCN2THFreightAmount, AbroadBoxWeight, BoxLength, BoxWidth, BoxHeight, TranationalFreightTypeId) VALUES (@p0, 1, 11, @p1, 1, N'', @p1, 1, N'', 0, @p2, 1, 0, 1, 0, 0, 1, 1, 10, 50, 40, 30, 1)",
                    "B" + express, DateTime.Now, Guid.NewGuid());
                // The stock-in order ties the express order to the box through one cross join of
                // two single-row lookups, and uses a single Guid as both UniqueId and CarRecordId.
                Execute(c, "INSERT INTO [logistics].[StockInOrders] (StockInSerialNo, WarehouseId, LocationId, ExpressOrderId, StockOutStatuId, PrintStatusId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalOrder, IsNormalStockOut, BoxId, CarRecordId, PackageHeight, PackageLength, PackageWidth) SELECT @p0, 1, 0, e.ExpressOrderId, 0, 0, @p1, 1, N'', @p1, 1, N'', 0, @p2, 1, 1, b.BoxId, @p2, 0, 0, 0 FROM [trade].[ExpressOrders] e, [logistics].[StockOutBoxes] b WHERE e.ExpressNo = @p3 AND b.BoxSerialNo = @p4",
                    "S" + express, DateTime.Now, Guid.NewGuid(), express, "B" + express);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "Package/InterceptPackageEdit.aspx";
            string html = Read(Send(path, cookies));
            // The lambda assigns html, so the second hold posts the state the first hold returned.
            Func<string> hold = () => html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtExpressNo")) + "=" + express + "&" + Uri.EscapeDataString(Field(html, "txtRemark")) + "=hold&" + Uri.EscapeDataString(Field(html, "btnSave")) + "=save", out answer);
            Assert.Contains("添加成功", hold());
            using (var c = sql.Open())
            {
                // The held box's DeletionStateCode becomes 3.
                Assert.Equal(3, Convert.ToInt32(Scalar(c, "SELECT DeletionStateCode FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0", "B" + express))); // 3: held
                Assert.Equal(12m, Convert.ToDecimal(Scalar(c, "SELECT ShouldIncomeCN2THFreightAmount FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0", "B" + express)));
                // The hold is recorded in InterceptPackageRecords with IsLock true.
                Assert.Equal(true, Scalar(c, "SELECT IsLock FROM [dbo].[InterceptPackageRecords] WHERE ExpressNo = @p0", express));
            }
            // A second hold on the same express number is refused.
            Assert.Contains("单号已经发起拦截，请勿重复发起", hold());
        }
        [Fact]
        public void PickingHandOverDetail_puts_a_picking_order_on_a_new_sheet_hands_it_over_and_refuses_an_order_not_being_picked()
        {
            int userId;
            string name = NewStaff(out userId);
            // For example, userId 421 gives 65000 + 21 × 3 = 65063.
            int ware = 65000 + (userId % 100) * 3;
            string order = "PH" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // The district is named "D" plus the order number, so the orders can pick up its
                // id and the sheet can show it.
                Execute(c, "INSERT INTO [dbo].[Districts] (CityId, DistrictName, EnName, CnName, CreatedById, CreatedOn, CreatedByName, ModifiedById, ModifiedOn, ModifiedByName, UniqueId) VALUES (0, @p0, @p0, @p0, 1, @p1, N'', 1, @p1, N'', @p2)",
                    "D" + order, DateTime.Now, Guid.NewGuid());
                // 11: being picked, the state a sheet takes an order from; 10: waiting to be picked.
                foreach (var row in new[] { new { No = order + "A", Status = 11 }, new { No = order + "B", Status = 10 } })
                    Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrders] (OrderNo, WarehouseId, CustomerCode, CompanyId, ExpressNo, DistrictId, Address, ReceiverName, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, AssignedPickUpId, CityName, DistrictName, IsAdvance, IsQuavaTor, PackageTypeId, PickUpTypeId, PrintedById, StatuId) SELECT @p0, @p1, 'PH-CUST', 1, @p0, DistrictId, N'', N'Sok', @p2, 1, N'', @p2, 1, N'', 0, @p3, 0, N'', DistrictName, 0, 0, 1, 1, 0, @p4 FROM [dbo].[Districts] WHERE DistrictName = @p5",
                        row.No, ware, DateTime.Now, Guid.NewGuid(), row.Status, "D" + order);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            string path = "SignBox/PickingHandOverDetail.aspx";
            string html = Read(Send(path, cookies));
            // The scan lambda reads html when it runs; the variable is only reassigned after both
            // scans.
            Func<string, string> scan = no => PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "ddlWare")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "txtOrderNo")) + "=" + no + "&" + Uri.EscapeDataString(Field(html, "btnPickingHand")) + "=hand", out answer);
            // B is refused with the same message the load page uses.
            Assert.Contains("只有待装车的配送单才能操作", scan(order + "B"));
            scan(order + "A");
            Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
            string sheet = answer.Headers["Location"];
            answer.Close();
            // path switches to the new sheet's page, so html and later posts refer to the sheet.
            path = "SignBox/" + sheet.Substring(sheet.LastIndexOf('/') + 1);
            html = Read(Send(path, cookies));
            // The sheet lists A as row 1 with its customer, receiver and district, and one free
            // cell in between.
            Assert.Matches("<td>1</td><td>" + order + "A</td><td>[^<]*</td><td>PH-CUST</td><td>Sok</td><td>D" + order + "</td>", html);
            // Confirming the sheet posts only its sure button. The answer is closed without being
            // read.
            PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "btnSure")) + "=sure", out answer);
            answer.Close();
            using (var c = sql.Open())
            {
                // Handing over moves A from status 11 to 14.
                Assert.Equal(14, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [logistics].[TransnationalExpressOrders] WHERE OrderNo = @p0", order + "A"))); // 14: picked
                // The sheet is found from A through its operation record, whose BusinessId is the
                // sheet's UniqueId, and the sheet is now in status 20.
                Assert.Equal(20, Convert.ToInt32(Scalar(c, "SELECT h.StatuId FROM [dbo].[TransnationalOrder2PickingHandOvers] h JOIN [logistics].[TransnationalOrderOperationRecords] r ON r.BusinessId = h.UniqueId JOIN [logistics].[TransnationalExpressOrders] o ON o.TransnationalId = r.TransnationalId WHERE o.OrderNo = @p0", order + "A"))); // 20: handed over
            }
        }
        [Fact]
        public void ConfirmPickingHandOrder_lists_a_scanned_hand_overs_orders_and_confirms_it_for_packing()
        {
            int userId;
            string name = NewStaff(out userId);
            // For example, userId 860 gives 93000 + 60 × 3 = 93180.
            int ware = 93000 + (userId % 100) * 3;
            string serial = "HO" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            Guid hand = Guid.NewGuid();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // A district of the city whose orders take no delivery label; the sheet waits to be picked (10) with two orders on it (records of type 16).
                Execute(c, "INSERT INTO [dbo].[Districts] (CityId, DistrictName, EnName, CnName, CreatedById, CreatedOn, CreatedByName, ModifiedById, ModifiedOn, ModifiedByName, UniqueId) VALUES (1341162543, @p0, @p0, @p0, 1, @p1, N'', 1, @p1, N'', @p2)",
                    "D" + serial, DateTime.Now, Guid.NewGuid());
                // The sheet's serial is also the number scanned below, and both orders' numbers
                // extend it with A and B.
                Execute(c, "INSERT INTO [dbo].[TransnationalOrder2PickingHandOvers] (UniqueId, SerialNo, CreatedById, CreatedByName, CreatedOn, ModifiedById, ModifiedByName, ModifiedOn, PrintedById, StatuId, WarehouseId) VALUES (@p0, @p1, 1, N'', @p2, 1, N'', @p2, 0, 10, @p3)",
                    hand, serial, DateTime.Now, ware);
                foreach (string order in new[] { serial + "A", serial + "B" })
                {
                    // Both orders start in status 11 and copy the district's id and name.
                    Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrders] (OrderNo, WarehouseId, CustomerCode, CompanyId, ExpressNo, DistrictId, Address, ReceiverName, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, AssignedPickUpId, CityName, DistrictName, IsAdvance, IsQuavaTor, PackageTypeId, PickUpTypeId, PrintedById, StatuId) SELECT @p0, @p1, 'HO-CUST', 1, @p0, DistrictId, N'', N'Sok', @p2, 1, N'', @p2, 1, N'', 0, @p3, 0, N'', DistrictName, 0, 0, 1, 1, 0, 11 FROM [dbo].[Districts] WHERE DistrictName = @p4",
                        order, ware, DateTime.Now, Guid.NewGuid(), "D" + serial);
                    // A type-16 operation record ties each order to the sheet through BusinessId.
                    Execute(c, "INSERT INTO [logistics].[TransnationalOrderOperationRecords] (UniqueId, BusinessId, OperationById, OperationByName, OperationTime, TransnationalId, TypeId) SELECT @p0, @p1, 1, N'', @p2, TransnationalId, 16 FROM [logistics].[TransnationalExpressOrders] WHERE OrderNo = @p3",
                        Guid.NewGuid(), hand, DateTime.Now, order);
                }
            }
            var cookies = SignedIn(name);
            const string path = "SignBox/ConfirmPickingHandOrder.aspx";
            string html = Read(Send(path, cookies));
            // The scan posts the warehouse and the sheet's serial.
            html = Post(path, cookies, html, Uri.EscapeDataString(Field(html, "ddlWare")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "txtOrderNo")) + "=" + serial + "&" + Uri.EscapeDataString(Field(html, "btnPickingHand")) + "=scan");
            // The scanned sheet lists each order as "number | customer".
            Assert.Contains(serial + "A | HO-CUST", html);
            Assert.Contains(serial + "B | HO-CUST", html);
            // Confirming is posted from the page that lists the orders.
            Assert.Contains("操作确认拣货单成功", Post(path, cookies, html, Uri.EscapeDataString(Field(html, "btnSure")) + "=sure"));
            using (var c = sql.Open())
                Assert.Equal(15, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [dbo].[TransnationalOrder2PickingHandOvers] WHERE UniqueId = @p0", hand))); // 15: waiting to be packed
        }
        [Fact]
        public void CustomerFreightDetail_shows_each_price_class_with_the_customers_scheme_prices()
        {
            string name = NewStaff();
            // The customer code is random, so this customer is the only one priced by the new
            // scheme.
            string customer = "CF" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            Guid scheme = Guid.NewGuid(), priceClass = Guid.NewGuid();
            using (var c = sql.Open())
            {
                // Mode rows with id 1 are inserted only when absent, so an existing row 1 keeps
                // its own name.
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[TransnationalFreightModes] WHERE ID = 1")) == 0)
                    Execute(c, "INSERT INTO [dbo].[TransnationalFreightModes] (ID, CnName) VALUES (1, N'海运')");
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[FreightCalculateModes] WHERE ID = 1")) == 0)
                    Execute(c, "INSERT INTO [dbo].[FreightCalculateModes] (ID, CnName) VALUES (1, N'按重量')");
                // The customer's FreightSchemeId is the scheme the ladder price below belongs to.
                Execute(c, "INSERT INTO [CRM].[Customers] (CustomerCode, CustomerName, Country, IsActive, TotalSpend, LastMonthSpend, CustomerCharacterId, CreatedOn, ModifiedOn, ModifiedById, ModifiedByName, FrontWebsiteId, RankId, IsCredit, CreaditAmount, Language, DeletionStateCode, UniqueId, IsMobileVerified, IsVIP, ExposedId, ServiceLevelType, IsLock, ParentCustomerId, FreightSchemeId) VALUES (@p0, @p0, 'KH', 1, 0, 0, 0, @p1, @p1, 1, N'', 1, 0, 0, 0, 'zh-CN', 0, @p2, 0, 0, 0, 0, 0, 0, @p3)",
                    customer, DateTime.Now, Guid.NewGuid(), scheme);
                // The price class has mode 1 for both calculation and freight, and it is a brand
                // item with ladder prices.
                Execute(c, "INSERT INTO [dbo].[TransnationalFreightPriceClasses] (PriceClassId, FreightCalculateModeId, TransnationalFreightModeId, IsBrandItem, IsLadderPrice, CreatedAt, ModifiedAt, CreatedById, CreatedOn, CreatedByName, ModifiedById, ModifiedOn, ModifiedByName, DeletionStateCode) VALUES (@p0, 1, 1, 1, 1, N'', N'', 1, @p1, N'', 1, @p1, N'', 0)",
                    priceClass, DateTime.Now);
                // One ladder step, from 0 to 10 at 2.5 USD, is tied to the scheme and the class.
                Execute(c, "INSERT INTO [dbo].[TransnationalFreightLadderPriceDetails] (DetailId, SchemeId, PriceClassId, Price, AmountStart, AmountEnd, CurrencyCode, CreatedAt, CreatedById, CreatedOn, CreatedByName, ModifiedAt, ModifiedById, ModifiedOn, ModifiedByName, DeletionStateCode) VALUES (@p0, @p1, @p2, 2.5, 0, 10, 'USD', N'', 1, @p3, N'', N'', 1, @p3, N'', 0)",
                    Guid.NewGuid(), scheme, priceClass, DateTime.Now);
            }
            var answer = Send("Freight/CustomerFreightDetail.aspx?CustomerCode=" + customer, SignedIn(name));
            Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
            // The class id is shown first, then the brand label, then the step with four decimals:
            // 0.0000 - 10.0000: 2.5000 USD.
            Assert.Matches("<td>" + priceClass + "</td><td>牌子</td><td>\\s*<div>0.0000 - 10.0000: 2.5000 USD</div>", Read(answer));
        }
        [Fact]
        public void ReceiveRecordPay_lists_a_receipts_unpaid_freight_fee_and_marks_the_receipt_paid_once_its_paid_fee_is_saved()
        {
            string name = NewStaff();
            string order = "AO" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            Guid record = Guid.NewGuid();
            using (var c = sql.Open())
            {
                // A carrier (dictionary type 61, value 201), a pay account and a receipt of its with one paid freight fee (type 5).
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [DIC].[Base_Dictionary] WHERE Type = 61 AND Value = 201")) == 0)
                    Execute(c, "INSERT INTO [DIC].[Base_Dictionary] (ID, CnName, EnName, DeletionStateCode, Type, Value) VALUES (9061, N'Carrier K', N'Carrier K', 0, 61, 201)");
                // The account's Guid is used both as its FinanceAccountId and as its GroupId.
                Execute(c, "INSERT INTO [finance].[FinanceAccounts] (FinanceAccountId, BankId, IsActive, AccountNo, CurrencyCode, GroupId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, IsDisplay, IsTest, SignCode) VALUES (@p0, 1, 1, 'ACC', 'USD', @p0, @p1, 1, N'', @p1, 1, N'', 0, 1, 0, 'ABA')",
                    Guid.NewGuid(), DateTime.Now);
                // The receipt's carrier is 201. Its RecordId doubles as its CarRecordId, and all
                // its dates are the same moment.
                Execute(c, "INSERT INTO [dbo].[AbroadReceiveRecords] (RecordId, AbroadCompanyId, AbroadOrderNo, CarRecordId, CreatedById, CreatedByName, CreatedOn, CurrencyCode, DeletionStateCode, ModifiedById, ModifiedByName, ModifiedOn, ReceivedOn, StorageId, WarehouseId) VALUES (@p0, 201, @p1, @p0, 1, N'', @p2, 'USD', 0, 1, N'', @p2, @p2, 0, 1)",
                    record, order, DateTime.Now);
                // The receipt's single fee is type 5 with OutStatus 1 and a PaidAmount of 30.
                Execute(c, "INSERT INTO [dbo].[AbroadReceiveFees] (FeeId, OutStatus, PaidAmount, RecordId, FeeType) VALUES (@p0, 1, 30, @p1, 5)", Guid.NewGuid(), record);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "CTWOrder/ReceiveRecordPay.aspx";
            string html = Read(Send(path, cookies));
            // The query filters by the receipt's order number and carrier 201.
            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtOrderNO")) + "=" + order + "&" + Uri.EscapeDataString(Field(html, "ddlCompanyId")) + "=201&" + Uri.EscapeDataString(Field(html, "btnQuery")) + "=query", out answer);
            // The row shows the order, the carrier's name, an empty cell, the fee as 30.0000 and
            // the currency.
            Assert.Contains("<td>" + order + "</td><td>Carrier K</td><td></td><td>30.0000</td><td>USD</td>", html);
            // The regex takes the first check box named …cbItem, which is the only listed row's.
            string check = Regex.Match(html, "name=\"([^\"]*cbItem)\"").Groups[1].Value;
            // Ticking the row and adding it prepares the payment, and the save below posts from
            // that answer.
            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(check) + "=on&" + Uri.EscapeDataString(Field(html, "btnPiAdd")) + "=add", out answer);
            Assert.Contains("保存成功", PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "btSave")) + "=save", out answer));
            using (var c = sql.Open())
                Assert.Equal("Staff " + name, Scalar(c, "SELECT PayFreightByName FROM [dbo].[AbroadReceiveRecords] WHERE RecordId = @p0", record));
        }
        [Fact]
        public void DeliveryExpressList_lists_the_warehouses_orders_waiting_to_be_picked_by_customer_code_and_starts_picking_the_checked_one()
        {
            int userId;
            // Right 45 is the only right this user holds.
            string name = NewStaff(out userId, 45); // 45: the delivery list
            // For example, userId 233 gives 66000 + 33 × 3 = 66099.
            int ware = 66000 + (userId % 100) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // The delivery statuses' dictionary (type 63) names 10, waiting to be picked, the list's first filter.
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [DIC].[Base_Dictionary] WHERE Type = 63 AND Value = 10")) == 0)
                    Execute(c, "INSERT INTO [DIC].[Base_Dictionary] (ID, CnName, EnName, DeletionStateCode, Type, Value) VALUES (9063, N'待拣货', N'Ready', 0, 63, 10)");
                foreach (string customer in new[] { "DA" + tag, "DB" + tag })
                    Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrders] (OrderNo, WarehouseId, CustomerCode, CompanyId, ExpressNo, DistrictId, Address, ReceiverName, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, AssignedPickUpId, CityName, DistrictName, IsAdvance, IsQuavaTor, PackageTypeId, PickUpTypeId, PrintedById, StatuId) VALUES (@p0, @p1, @p2, 1, @p0, 0, N'', N'Sok', @p3, 1, N'', @p3, 1, N'', 0, @p4, 0, N'', N'', 0, 0, 1, 1, 0, 10)",
                        "O" + customer, ware, customer, DateTime.Now, Guid.NewGuid());
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "SignBox/DeliveryExpressList.aspx";
            string html = Read(Send(path, cookies));
            // The search button field is built once and reused, with and without a customer code.
            string search = "&" + Uri.EscapeDataString(Field(html, "btnSearch")) + "=search";
            html = PostBack(path, cookies, html, search, out answer);
            // The unfiltered search shows DA's row with its order number, express number, customer
            // and receiver.
            Assert.Contains("<td>ODA" + tag + "</td><td>ODA" + tag + "</td><td>DA" + tag + "</td><td>Sok</td>", html);
            Assert.Contains("<td>ODB" + tag + "</td>", html);
            // Filtering on DB's code drops DA.
            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtCustomerCode")) + "=DB" + tag + search, out answer);
            Assert.DoesNotContain("ODA" + tag, html);
            // A picking hand-over of no checked order is refused.
            Assert.Contains("拣货失败", PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "btnSavePicking")) + "=save", out answer));

            // The regex takes the first control name ending in $cb. After the filter that is DB's
            // row, since it is the only one listed.
            string check = Regex.Match(html, "name=\"([^\"]*\\$cb)\"").Groups[1].Value;
            // The pick post repeats the customer filter along with the ticked box.
            PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtCustomerCode")) + "=DB" + tag + "&" + Uri.EscapeDataString(check) + "=on&" + Uri.EscapeDataString(Field(html, "btnBatchPickGoods")) + "=pick", out answer);
            using (var c = sql.Open())
            {
                // Batch picking moves only the ticked order to status 11.
                Assert.Equal(11, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [logistics].[TransnationalExpressOrders] WHERE OrderNo = @p0", "ODB" + tag))); // 11: being picked
                // DA was not listed, so it stays at status 10.
                Assert.Equal(10, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [logistics].[TransnationalExpressOrders] WHERE OrderNo = @p0", "ODA" + tag)));
                // Batch picking creates no hand-over sheet for the warehouse.
                Assert.Equal(0, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[TransnationalOrder2PickingHandOvers] WHERE WarehouseId = @p0", ware)));
            }
        }
        [Fact]
        public void AbroadReceiveList_lists_the_warehouses_receipts_filters_them_by_ctw_order_and_merges_the_checked_two()
        {
            int userId;
            // The list, its search and the amounts each need their own right.
            string name = NewStaff(out userId, 191, 192, 194); // 191: the list, 192: the search, 194: the amounts
            // For example, userId 1077 gives 54000 + 77 × 3 = 54231.
            int ware = 54000 + (userId % 100) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Guid first = Guid.NewGuid(), second = Guid.NewGuid();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // RA weighs 10 and is dated 01:00 today; RB weighs 5.5 and is dated at midnight.
                // Both have a TotalAmount of 7.
                foreach (var record in new[] { new { Id = first, No = "RA" + tag, Weight = 10m, On = DateTime.Today.AddHours(1) }, new { Id = second, No = "RB" + tag, Weight = 5.5m, On = DateTime.Today } })
                {
                    Execute(c, "INSERT INTO [dbo].[AbroadReceiveRecords] (RecordId, AbroadOrderNo, CarRecordId, CreatedById, CreatedByName, CreatedOn, CurrencyCode, DeletionStateCode, ModifiedById, ModifiedByName, ModifiedOn, ReceivedOn, StorageId, WarehouseId, TotalWeight, TotalAmount) VALUES (@p0, @p1, @p0, 1, N'', @p2, 'USD', 0, 1, N'', @p2, @p2, 0, @p3, @p4, 7)",
                        record.Id, record.No, record.On, ware, record.Weight);
                    // Each receipt is linked to a CTW order numbered "C" plus its own number. That
                    // is the number the search below matches.
                    Execute(c, "INSERT INTO [dbo].[StockOutCollect2ReceiveRecords] (UniqueId, CTWOrderNo, RecordId, SettlementWeight, Voulme) VALUES (@p0, @p1, @p2, 1, 0)", Guid.NewGuid(), "C" + record.No, record.Id);
                }
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "CTWOrder/AbroadReceiveList.aspx";
            string html = Read(Send(path, cookies));
            Assert.Contains("<td>RA" + tag + "</td>", html);
            Assert.Contains("<td>RB" + tag + "</td>", html);
            // The search is for RB's CTW order, CRB plus the tag.
            string search = "&" + Uri.EscapeDataString(Field(html, "txtOrderNo")) + "=CRB" + tag + "&" + Uri.EscapeDataString(Field(html, "btnSearch")) + "=search";
            string found = PostBack(path, cookies, html, search, out answer);
            Assert.Contains("<td>RB" + tag + "</td>", found);
            Assert.DoesNotContain("RA" + tag, found);

            // The check boxes are read from the unfiltered page, which lists both receipts. Each
            // match captures the control name and the receipt id used as its value.
            var checks = Regex.Matches(html, "name=\"([^\"]*cb)\"[^>]*value=\"(" + first + "|" + second + ")\"");
            Assert.Equal(2, checks.Count);
            string form = "&" + Uri.EscapeDataString(Field(html, "btnMerge")) + "=merge";
            foreach (Match check in checks)
                form += "&" + Uri.EscapeDataString(check.Groups[1].Value) + "=" + check.Groups[2].Value;
            Assert.Contains("合并成功", PostBack(path, cookies, html, form, out answer));
            using (var c = sql.Open())
            {
                // The first receipt takes the total of both weights: 10 + 5.5 = 15.5.
                Assert.Equal(15.5m, Convert.ToDecimal(Scalar(c, "SELECT TotalWeight FROM [dbo].[AbroadReceiveRecords] WHERE RecordId = @p0", first)));
                // The merged-away receipt is marked with DeletionStateCode 2 rather than deleted.
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT DeletionStateCode FROM [dbo].[AbroadReceiveRecords] WHERE RecordId = @p0", second)));
            }
        }
        [Fact]
        public void InternationalPackageBoxCollection_lists_a_scanned_direct_parcel_box_refuses_another_kind_and_bundles_it()
        {
            int userId;
            // Right 117 is the only right this user holds.
            string name = NewStaff(out userId, 117); // 117: the direct parcels' bundling
            // For example, userId 5 gives 55000 + 5 × 3 = 55015.
            int ware = 55000 + (userId % 100) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // The same id is used to create the warehouse in the ERP model.
                NewErpWarehouse(c, ware, "Mine");
                // The collect box types (220: 3, not confirmed), the goods types (221: 2, general) and land freight (1).
                foreach (var dictionary in new[] { new { Type = 220, Value = 3 }, new { Type = 221, Value = 2 } })
                    if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [DIC].[Base_Dictionary] WHERE Type = @p0 AND Value = @p1", dictionary.Type, dictionary.Value)) == 0)
                        Execute(c, "INSERT INTO [DIC].[Base_Dictionary] (ID, CnName, DeletionStateCode, Type, Value, DataIndex) VALUES (@p0, N'D', 0, @p0, @p1, 1)", dictionary.Type, dictionary.Value);
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dic].[TransnationalFreightTypes] WHERE ID = 1")) == 0)
                    Execute(c, "INSERT INTO [dic].[TransnationalFreightTypes] (ID, Code, CnName, DataIndex, DeletionStateCode, CreateBy, CreateOn, ModifiedBy, ModifiedOn, UniqueId) VALUES (1, 'LT', N'陆运', 1, 0, 1, @p0, 1, @p0, @p1)", DateTime.Now, Guid.NewGuid());
                // Website 1 is created only if absent. The customer below points to it through
                // FrontWebsiteId.
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [SSO].[FrontWebsites] WHERE WebsiteId = 1")) == 0)
                    Execute(c, "INSERT INTO [SSO].[FrontWebsites] (WebsiteId, WebsiteName, HomePage, CountryCode, DefaultCurrencyCode, CreatedById, CreatedOn, CreatedByName, ModifiedById, ModifiedOn, ModifiedByName, DeletionStateCode, UniqueId, NativeWarehouseId) VALUES (1, N'Site', N'', 'KH', 'USD', 1, @p0, N'', 1, @p0, N'', 0, @p1, 0)", DateTime.Now, Guid.NewGuid());
                // The owner's code is "IC" plus the tag, which the scanned row shows next to the
                // box.
                Execute(c, "INSERT INTO [CRM].[Customers] (CustomerCode, CustomerName, Country, IsActive, TotalSpend, LastMonthSpend, CustomerCharacterId, CreatedOn, ModifiedOn, ModifiedById, ModifiedByName, FrontWebsiteId, RankId, IsCredit, CreaditAmount, Language, DeletionStateCode, UniqueId, IsMobileVerified, IsVIP, ExposedId, ServiceLevelType, IsLock, ParentCustomerId) VALUES (@p0, N'Owner', 'KH', 1, 0, 0, 0, @p1, @p1, 1, N'', 1, 0, 0, 0, 'zh-CN', 0, @p2, 0, 0, 0, 0, 0, 0)",
                    "IC" + tag, DateTime.Now, Guid.NewGuid());
                // A direct parcel's box (60) with its overseas weight, and a standard box (1).
                foreach (var box in new[] { new { No = "IA" + tag, Kind = 60 }, new { No = "IB" + tag, Kind = 1 } })
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, WarehouseId, Warehouse_WarehouseId, InStockStatusId, CustomerCode, BoxWeight, AbroadBoxWeight, BoxVolume, TranationalFreightTypeId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId) VALUES (@p0, @p1, @p1, 13, @p2, 3, 3, 0.1, 1, @p3, 1, N'', @p3, 1, N'', 0, @p4, 1, 0, @p5, 0, 0, 0)",
                        box.No, ware, "IC" + tag, DateTime.Now, Guid.NewGuid(), box.Kind);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "Package/InternationalPackageBoxCollection.aspx";
            string html = Read(Send(path, cookies));
            // The lambda reads the html variable when it runs, so the assignments below change the
            // state the next scan posts.
            Func<string, string> scan = box => PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtBoxSerialNo")) + "=" + box + "&" + Uri.EscapeDataString(Field(html, "btnSearch")) + "=scan", out answer);
            // The standard box is refused, and the message names it.
            Assert.Contains("箱子IB" + tag + "不是直发包裹不能扫描集包", scan("IB" + tag));
            html = scan("IA" + tag);
            // The direct-parcel box is listed as row 1 with its owner's code.
            Assert.Contains("<td>1</td><td>IA" + tag + "</td><td>IC" + tag + "</td>", html);
            // Scanned again, it is refused and stays listed to be bundled.
            html = scan("IA" + tag);
            // The repeated scan's answer carries the already-scanned message for IA.
            Assert.Contains("IA" + tag + "】已扫描", html);

            // These are 50 × 40 × 30 cm, which is 60000 cm³ or 0.06 m³.
            string size = "&" + Uri.EscapeDataString(Field(html, "txtLong")) + "=50&" + Uri.EscapeDataString(Field(html, "txtWidth")) + "=40&" + Uri.EscapeDataString(Field(html, "txtHeight")) + "=30";
            // The save posts the sizes and a weight of 3 from the page that still lists IA.
            string saved = PostBack(path, cookies, html, size + "&" + Uri.EscapeDataString(Field(html, "txtWeight")) + "=3&" + Uri.EscapeDataString(Field(html, "btnSave")) + "=save", out answer);
            Assert.Contains("操作成功", saved);
            using (var c = sql.Open())
                Assert.Equal(0.06m, Convert.ToDecimal(Scalar(c, "SELECT k.TotalVolume FROM [logistics].[StockOutBoxes] b JOIN [dbo].[StockOutCollectBoxes] k ON k.UniqueId = b.CollectUniqueId WHERE b.BoxSerialNo = @p0", "IA" + tag)));
        }

        [Fact]
        public void InternationalPackageEnter_refuses_a_package_for_a_bag_not_handed_out_and_enters_two_direct_parcels_into_a_handed_out_bag()
        {
            int userId;
            // Right 115 is the only right this user holds.
            string name = NewStaff(out userId, 115); // 115: the package entry
            // For example, userId 499 gives 67000 + 99 × 3 = 67297.
            int ware = 67000 + (userId % 100) * 3;
            // code is the ten hex characters after "EB". The customers' codes are "KH" plus code.
            string bag = "EB" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper(), code = bag.Substring(2);
            int id;
            long address;
            using (var c = sql.Open())
            {
                // No user id is given for this warehouse.
                NewWarehouse(c, ware, "From-" + name, null);
                Execute(c, "UPDATE [dbo].[Warehouses] SET CountryCode = 'TH' WHERE WarehouseId = @p0", ware); // a type-3 bag comes from a Thai warehouse
                // Warehouse 6 is created only if it does not exist. The entry form posts 6 as its
                // warehouse.
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[Warehouses] WHERE WarehouseId = 6")) == 0)
                    NewWarehouse(c, 6, "Bangkok", null); // the page's target warehouse
                // Status 70: not yet handed out to the last mile (80), which a bag must be to take packages.
                Execute(c, "INSERT INTO [dbo].[EndParcels] (BigBagID, CreatedByName, CreatedOn, ParcelStatus, ParcelType, WarehouseId, webSiteId) VALUES (@p0, N'', @p1, 70, 3, @p2, 1)", bag, DateTime.Now, ware);
                // The bag's Id, read back by its number, is the bigBagNo the page takes.
                id = Convert.ToInt32(Scalar(c, "SELECT Id FROM [dbo].[EndParcels] WHERE BigBagID = @p0", bag));
            }
            // The ERP entity model is used, rather than raw SQL, for the customer and the address
            // chain.
            using (var db = new Mellatec.Data.SqlClient.ErpEntities(sql.Entity("PelbeRex_DevelopeModel")))
            {
                // The customer's default collection address, in its district, city, province, region and country.
                var customer = SqlServerFixture.New<Mellatec.Data.SqlClient.Customer>(o => { o.CustomerCode = "KH" + code; o.CustomerName = "Customer " + code; o.Country = "KH"; });
                // The customer is saved on its own first, so its generated CustomerId is set
                // before the address copies it.
                db.Customers.AddObject(customer);
                db.SaveChanges();
                // The region's country is named Cambodia (柬埔寨).
                var region = SqlServerFixture.New<Mellatec.Data.SqlClient.Region>(o => o.Country = SqlServerFixture.New<Mellatec.Data.SqlClient.Country>(x => x.CnName = "柬埔寨"));
                var city = SqlServerFixture.New<Mellatec.Data.SqlClient.City>(o => o.Province = SqlServerFixture.New<Mellatec.Data.SqlClient.Province>(x => x.Region = region));
                // The address is the customer's default, of type 1, at the bottom of a chain that
                // runs district, city, province, region and then country.
                var home = SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerReceiveAddress>(o => { o.CustomerId = customer.CustomerId; o.CustomerCode = customer.CustomerCode; o.District = SqlServerFixture.New<Mellatec.Data.SqlClient.District>(x => x.City = city); o.AddressTypeId = 1; o.IsDefaultAddress = true; o.Address = "St 9"; });
                db.CustomerReceiveAddresses.AddObject(home);
                db.SaveChanges();
                // AddressId is read after SaveChanges, once the database has assigned it, and is
                // posted as hfAddressId.
                address = home.AddressId;
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            string path = "Package/InternationalPackageEnter.aspx?bigBagNo=" + id;
            string html = Read(Send(path, cookies));
            Assert.Contains("value=\"" + bag + "\"", html);
            Assert.Contains("From-" + name, html);
            // The array alternates a control name and its value. Select turns an even index into
            // "&" plus the encoded full name plus "=", and an odd index into the encoded value, so
            // ("txtExpressNo", "XEB…") gives "&<name>=XEB…". The lambda assigns html.
            Func<string, string> enter = express => html = PostBack(path, cookies, html, string.Concat(new[] { "txtExpressNo", express, "txtCustomerCode", code, "txtEndParcelNo", bag, "txtReceiver", "Sok", "txtReceMobile", "1",
                "txtReceAddress", "St", "hfAddressId", address.ToString(), "ddlUserWare", "6", "txtPacName", "Shoes", "txtCount", "1", "txtWeight", "2", "txtLength", "0", "txtWidth", "0", "txtHeight", "0", "btSubmit", "submit" }
                .Select((v, i) => i % 2 == 0 ? "&" + Uri.EscapeDataString(Field(html, v)) + "=" : Uri.EscapeDataString(v))), out answer);
            // The bag is still in status 70, so entry is refused.
            Assert.Contains("请先执行签收动作", enter("X" + bag));
            using (var c = sql.Open())
                Execute(c, "UPDATE [dbo].[EndParcels] SET ParcelStatus = 80 WHERE Id = @p0", id);
            // The first parcel is entered.
            Assert.Contains("操作成功", enter("A" + bag));
            // The second parcel is entered into the same bag.
            Assert.Contains("操作成功", enter("B" + bag));
            using (var c = sql.Open())
            {
                string packages = "SELECT COUNT(*) FROM [dbo].[TransportPackages] WHERE ExpressNo IN (@p0, @p1, @p2)", boxes = "SELECT COUNT(*) FROM [logistics].[StockOutBoxes] WHERE OrderNo IN (@p0, @p1, @p2)";
                // Two packages and four boxes exist: X was never entered, and each parcel that was
                // entered has two boxes.
                Assert.Equal("2 4", Scalar(c, packages, "A" + bag, "B" + bag, "X" + bag) + " " + Scalar(c, boxes, "A" + bag, "B" + bag, "X" + bag)); // each parcel's box and its overseas copy
                // The bag holds one detail per entered parcel.
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[EndParcelDetails] WHERE ParcelId = @p0", id)));
            }

            // A parcel recorded as a package already, of a customer with no address: the label takes the receiver typed.
            code += "N";
            address = 0;
            using (var db = new Mellatec.Data.SqlClient.ErpEntities(sql.Entity("PelbeRex_DevelopeModel")))
            {
                var customer = SqlServerFixture.New<Mellatec.Data.SqlClient.Customer>(o => { o.CustomerCode = "KH" + code; o.CustomerName = "Customer " + code; o.Country = "KH"; });
                db.Customers.AddObject(customer);
                db.SaveChanges();
                // The package already exists under this customer at the test's warehouse, before
                // its parcel is entered.
                db.TransportPackages.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.TransportPackage>(o => { o.ExpressNo = "C" + bag; o.CustomerId = customer.CustomerId; o.CustomerCode = customer.CustomerCode; o.WarehouseId = ware; }));
                db.SaveChanges();
            }
            // Entering a parcel that already has a package still succeeds.
            Assert.Contains("操作成功", enter("C" + bag));
        }

        [Fact]
        public void InternationalPackageEnterNew_shows_the_bags_warehouse_and_refuses_boxing_for_a_bag_not_handed_out()
        {
            int userId;
            // Right 115 is the only right this user holds.
            string name = NewStaff(out userId, 115); // 115: the package entry
            // For example, userId 250 gives 68000 + 50 × 3 = 68150.
            int ware = 68000 + (userId % 100) * 3;
            string bag = "EN" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            int id;
            using (var c = sql.Open())
            {
                // This page reads the bag's warehouse from the ERP model's warehouses.
                Execute(c, "INSERT INTO [logistics].[Warehouses] (WarehouseId, WareHouseName, WareHouseCode, SortOrder, Address, CountryName, RegionName, ProvinceName, CityName, DistrictName, DistrictId, Tel, Mobile, IsForTest, IsNative, IsAbroad, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, @p1, N'', 0, N'', N'', N'', N'', N'', N'', 0, N'', N'', 0, 0, 1, @p2, 1, N'', @p2, 1, N'', 0, @p3)",
                    ware, "From-" + name, DateTime.Now, Guid.NewGuid());
                // Status 70: not yet handed out to the last mile (80), which a bag must be to take packages.
                Execute(c, "INSERT INTO [dbo].[EndParcels] (BigBagID, CreatedByName, CreatedOn, ParcelStatus, ParcelType, WarehouseId, webSiteId) VALUES (@p0, N'', @p1, 70, 3, @p2, 1)", bag, DateTime.Now, ware);
                id = Convert.ToInt32(Scalar(c, "SELECT Id FROM [dbo].[EndParcels] WHERE BigBagID = @p0", bag));
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            // The page takes the bag's Id as bigBagNo.
            string path = "Package/InternationalPackageEnterNew.aspx?bigBagNo=" + id;
            string html = Read(Send(path, cookies));
            // The bag's warehouse name is shown on the page.
            Assert.Contains("From-" + name, html);
            // The entry posts an express number, customer code C1, the receiver's details, a count
            // and a weight. No sizes or address id are posted.
            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtExpressNo")) + "=X" + bag + "&" + Uri.EscapeDataString(Field(html, "txtCustomerCode")) + "=C1&" + Uri.EscapeDataString(Field(html, "txtReceiver")) + "=Sok&" + Uri.EscapeDataString(Field(html, "txtReceMobile")) + "=1&" + Uri.EscapeDataString(Field(html, "txtReceAddress")) + "=St&" + Uri.EscapeDataString(Field(html, "txtCount")) + "=1&" + Uri.EscapeDataString(Field(html, "txtWeight")) + "=1&" + Uri.EscapeDataString(Field(html, "btSubmit")) + "=submit", out answer);
            // The bag is still in status 70, so boxing is refused here as well.
            Assert.Contains("请先执行签收动作", html);
        }
    }
}
