/*
 * Drives the overseas-warehouse web site end to end: each test puts rows straight into the
 * database over a SqlClient connection, signs a staff user in, requests or posts the site's
 * ASP.NET pages, and then checks the returned HTML, response headers or database rows. NewStaffAt
 * gives each test its own pair of warehouses and makes the first of them the user's working
 * warehouse, and SignedIn turns that user's name into session cookies. Post replays the
 * view-state, event-validation and refresh-token fields of a page read earlier, so a post always
 * needs the HTML of the page it answers. A static counter, bumped atomically, keeps the warehouse
 * ids of different tests apart.
 */
using System;
using System.Data.SqlClient;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The overseas-warehouse site's jobs that stand on Database/: the lists whose procedures were missing (their pagers
    /// count the rows of the signed-in user's warehouse), the transfer load-car record and the cabinet receipts that the
    /// table scripts refused, the target warehouses offered for 0 (all) and the QC list that given SQL reads from another
    /// database's tables by their qualified names.
    /// </summary>
    public partial class Part027WmsAbroadWebTests
    {
        /// <summary>
        /// Counts the warehouse pairs handed out in this process; it is only changed through
        /// Interlocked, so tests running in parallel each get a different value.
        /// </summary>
        static int staffWarehouses;

        // A staff user holding the rights given, whose working warehouse is a new abroad warehouse (returned).
        string NewStaffAt(out int warehouseId, params int[] rights)
        {
            int userId;
            string name = NewStaff(out userId, rights);
            // Ids step by three from 28000: the first call gets 28003 with its neighbour 28004,
            // the second gets 28006 and 28007, so the pairs from different calls never overlap.
            warehouseId = 28000 + System.Threading.Interlocked.Increment(ref staffWarehouses) * 3;
            using (var c = sql.Open())
            {
                NewWarehouse(c, warehouseId, "Ware-" + name, null);
                // The neighbour at warehouseId + 1 is the second warehouse the tests use, either
                // to hold rows the user must not see or as a transfer's target.
                NewWarehouse(c, warehouseId + 1, "Other-" + name, null);
                // IsWorkingWare = 1 makes the first warehouse the user's working warehouse; no
                // link row is written for the neighbour.
                Execute(c, "INSERT INTO [dbo].[User2Warehouses] (ID, UserId, WarehouseId, IsWorkingWare) VALUES (@p0, @p1, @p2, 1)", Next(c, "[dbo].[User2Warehouses]"), userId, warehouseId);
            }
            return name;
        }

        /// <summary>
        /// Signs the user in with the shared test password and returns the cookies that carry the
        /// session.
        /// </summary>
        CookieContainer SignedIn(string name)
        {
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            // The sign-in response is closed at once so that its connection is released before the
            // next request.
            answer.Close();
            return cookies;
        }

        string Post(string path, CookieContainer cookies, string page, string fields)
        {
            // The fields argument must already be URL-encoded name=value pairs joined by &,
            // because it is appended as it stands after the three hidden fields.
            return Read(Send(path, cookies, "__VIEWSTATE=" + Uri.EscapeDataString(Hidden(page, "__VIEWSTATE")) + "&__EVENTVALIDATION=" + Uri.EscapeDataString(Hidden(page, "__EVENTVALIDATION"))
                + "&__AvoidRefreshToken=" + Uri.EscapeDataString(Hidden(page, "__AvoidRefreshToken")) + "&" + fields));
        }

        // The list's pager shows how many rows its procedure counted.
        void AssertCounts(string path, CookieContainer cookies, int rows)
        {
            string html = Read(Send(path, cookies));
            // The count is the number before " /" in the pager's total span, so "<span
            // class="total">2 / ..." gives 2; on a mismatch the message carries the page's msgbox
            // text or its title.
            Assert.True(Regex.Match(html, "<span class=\"total\">([0-9]+) /").Groups[1].Value == rows.ToString(), path + ": " + Regex.Match(html, "msgbox[^<]*|<title>[^<]*").Value);
        }

        [Fact]
        public void Lists_count_the_rows_of_the_working_warehouse_only()
        {
            int ware;
            string name = NewStaffAt(out ware, 49); // 49: the transfer list
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                // Two rows go to the working warehouse and one to its neighbour, so a list showing
                // 2 proves that the neighbour's row is left out.
                foreach (int w in new[] { ware, ware, ware + 1 })
                {
                    // Each order number gets a fresh eight-character suffix, so the three rows and
                    // repeated runs do not clash.
                    Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrders] (OrderNo, WarehouseId, CustomerCode, CompanyId, ExpressNo, DistrictId, Address, ReceiverName, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, AssignedPickUpId, CityName, DistrictName, IsAdvance, IsQuavaTor, PackageTypeId, PickUpTypeId, PrintedById, StatuId) VALUES (@p0, @p1, 'C1', 0, 'E1', 0, N'', N'Ann', @p2, 1, N'', @p2, 1, N'', 0, @p3, 0, N'', N'', 0, 0, 0, 1, 0, 10)",
                        "PS" + Guid.NewGuid().ToString("N").Substring(0, 8), w, now, Guid.NewGuid());
                    Execute(c, "INSERT INTO [dbo].[AbroadStockOutCardRecords] (UniqueId, SerialNo, CardTypeId, CreatedById, CreatedByName, CreatedOn, ExpectSendById, ModifiedById, ModifiedByName, ModifiedOn, PrintById, StatuId, StorageId, WarehouseId) VALUES (@p0, @p1, 5, 1, N'', @p2, 0, 1, N'', @p2, 0, 1, 1, @p3)",
                        Guid.NewGuid(), "ZZ" + Guid.NewGuid().ToString("N").Substring(0, 8), now, w);
                    Execute(c, "INSERT INTO [dbo].[TransnationalOrder2PickingHandOvers] (UniqueId, SerialNo, CreatedById, CreatedByName, CreatedOn, ModifiedById, ModifiedByName, ModifiedOn, PrintedById, StatuId, WarehouseId) VALUES (@p0, 'JJ', 1, N'', @p1, 1, N'', @p1, 0, 10, @p2)",
                        Guid.NewGuid(), now, w);
                }
                NewDictionaries(c);
            }
            var cookies = SignedIn(name);

            // Each list binds its first page on opening.
            AssertCounts("Express/ExpressOrderList.aspx", cookies, 2);
            AssertCounts("SignBox/GetAbroadStockOutCardRecordList.aspx", cookies, 2);
            // Its status filter lists the transfers' statuses: none of its transfers is dispatched (2).
            string cards = PostForm("SignBox/GetAbroadStockOutCardRecordList.aspx", cookies, Read(Send("SignBox/GetAbroadStockOutCardRecordList.aspx", cookies)), "ddlStatu", "2", "btnSearch", "search");
            Assert.Contains("<span class=\"total\">0 /", cards);
            AssertCounts("SignBox/PickingHandOversList.aspx", cookies, 2);

            // The express orders' Excel button exports the list's rows (dbo.GetAbroadExpressOrdersToExcel).
            string page = Read(Send("Express/ExpressOrderList.aspx", cookies));
            // Unlike Post, this request sends no refresh token and the response is kept unread, so
            // that its content type and its stream can be checked.
            var excel = Send("Express/ExpressOrderList.aspx", cookies, "__VIEWSTATE=" + Uri.EscapeDataString(Hidden(page, "__VIEWSTATE")) + "&__EVENTVALIDATION=" + Uri.EscapeDataString(Hidden(page, "__EVENTVALIDATION"))
                + "&" + Uri.EscapeDataString(Field(page, "ddlWarehouse")) + "=" + ware + "&" + Uri.EscapeDataString(Field(page, "btExcel")) + "=excel");
            Assert.Equal("application/vnd.ms-excel", excel.ContentType);
            using (excel)
                Assert.Equal(2, new NPOI.HSSF.UserModel.HSSFWorkbook(excel.GetResponseStream()).GetSheetAt(0).LastRowNum);
        }

        [Fact]
        public void A_transfer_is_loaded_on_a_new_car_record_and_loading_it_again_is_refused()
        {
            int ware;
            string name = NewStaffAt(out ware, 103, 104, 105); // the load-car page, its load button and its dispatch
            // The three transfers share one serial stem with the suffixes "", "B" and "C", so the
            // later scans are made by a Replace on the first serial.
            Guid route = Guid.NewGuid(), transfer = Guid.NewGuid(), second = Guid.NewGuid(), third = Guid.NewGuid(), car = Guid.NewGuid();
            string serial = "ZZ" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            using (var c = sql.Open())
            {
                Execute(c, "INSERT INTO [dbo].[AbroadTransportationRoutes] (UniqueId, DeletionStateCode, IsSelf, RouteCode, RouteName, WebsiteId) VALUES (@p0, 0, 0, 'R', @p1, 9)", route, "Route-" + name);
                foreach (var t in new[] { transfer, second, third })
                    Execute(c, "INSERT INTO [dbo].[AbroadStockOutCardRecords] (UniqueId, SerialNo, CardTypeId, CreatedById, CreatedByName, CreatedOn, ExpectSendById, ModifiedById, ModifiedByName, ModifiedOn, PrintById, StatuId, StorageId, WarehouseId, TargetWarehouseId) VALUES (@p0, @p1, 5, 1, N'', @p2, 0, 1, N'', @p2, 0, 1, 1, @p3, @p4)",
                        t, t == transfer ? serial : t == second ? serial + "B" : serial + "C", DateTime.Now, ware, ware + 1);
                Execute(c, "INSERT INTO [dbo].[VehicleCars] (Id, ModelId, LicensePlate, DeletionStateCode) VALUES (@p0, @p1, @p2, 0)", car, Guid.NewGuid(), "Car-" + name);
            }
            var cookies = SignedIn(name);
            string page = Read(Send("SignBox/AbroadTransferLoadCar.aspx", cookies));
            // The scan carries the serial, the route and an empty car plate. It starts with & so
            // that it can follow the hidden fields directly, and Substring(1) drops that & when it
            // is passed to Post.
            string scan = "&" + Uri.EscapeDataString(Field(page, "txtOrderNo")) + "=" + serial + "&" + Uri.EscapeDataString(Field(page, "ddlRoute")) + "=" + route
                + "&" + Uri.EscapeDataString(Field(page, "ddlCarPlate")) + "=" + Guid.Empty + "&" + Uri.EscapeDataString(Field(page, "btnLoadCar")) + "=load";

            // The first scan writes the car record and its detail, then opens the record.
            var answer = Send("SignBox/AbroadTransferLoadCar.aspx", cookies, "__VIEWSTATE=" + Uri.EscapeDataString(Hidden(page, "__VIEWSTATE"))
                + "&__EVENTVALIDATION=" + Uri.EscapeDataString(Hidden(page, "__EVENTVALIDATION")) + "&__AvoidRefreshToken=" + Uri.EscapeDataString(Hidden(page, "__AvoidRefreshToken")) + scan);
            // A 302 Found answer means the load worked and the page redirects to the record it
            // created.
            Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
            string location = answer.Headers["Location"];
            answer.Close();
            Guid record;
            using (var c = sql.Open())
            {
                // The transfer's detail row that is not deleted names the record it was loaded
                // onto, and that record must hold the signed-in staff user's name as its creator.
                record = (Guid)Scalar(c, "SELECT RecordUniqueId FROM [dbo].[AbroadTransferLoadCarDetails] WHERE BusinessUniqueId = @p0 AND DeletionStateCode = 0", transfer);
                Assert.Equal("Staff " + name, Scalar(c, "SELECT CreatedByName FROM [dbo].[AbroadTransferLoadCarRecords] WHERE UniqueId = @p0", record));
            }
            Assert.EndsWith("AbroadTransferLoadCar.aspx?UniqueId=" + record, location);

            // The record's page shows its route (dbo.AbroadTransferLoadCar); scanning the same transfer again is refused.
            page = Read(Send("SignBox/AbroadTransferLoadCar.aspx?UniqueId=" + record, cookies));
            // The route chosen in the scan shows as the selected option on the record's own page.
            Assert.Contains("selected=\"selected\" value=\"" + route + "\"", page);
            // Scanning the same serial again on the record's page must show the refusal, and
            // exactly one detail row may remain for that transfer.
            page = Post("SignBox/AbroadTransferLoadCar.aspx?UniqueId=" + record, cookies, page, scan.Substring(1));
            Assert.Contains("中转单号已装车，请勿重复装车", page);
            using (var c = sql.Open())
                Assert.Equal(1, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[AbroadTransferLoadCarDetails] WHERE BusinessUniqueId = @p0", transfer)));

            // A second transfer goes onto the same record, and the record is dispatched with both.
            answer = Send("SignBox/AbroadTransferLoadCar.aspx?UniqueId=" + record, cookies, "__VIEWSTATE=" + Uri.EscapeDataString(Hidden(page, "__VIEWSTATE"))
                + "&__EVENTVALIDATION=" + Uri.EscapeDataString(Hidden(page, "__EVENTVALIDATION")) + "&__AvoidRefreshToken=" + Uri.EscapeDataString(Hidden(page, "__AvoidRefreshToken")) + scan.Replace(serial, serial + "B"));
            // The second transfer, the "B" serial, is loaded onto the same record and again
            // answers with a redirect.
            Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
            answer.Close();
            page = Read(Send("SignBox/AbroadTransferLoadCar.aspx?UniqueId=" + record, cookies));
            // loading keeps this page's hidden fields, so every later post, even the one after
            // dispatch, answers the page as it stood before dispatch.
            string loading = page;
            // dispatch posts the delivery time, the carrier, the carrier's mobile, the car plate
            // and the edit button, and only the plate differs between calls.
            Func<Guid, string> dispatch = plate => Post("SignBox/AbroadTransferLoadCar.aspx?UniqueId=" + record, cookies, loading, Uri.EscapeDataString(Field(loading, "dtDeliveryOn")) + "=2026-01-02T10:00&" + Uri.EscapeDataString(Field(loading, "txtCarrier")) + "=Ann&"
                + Uri.EscapeDataString(Field(loading, "txtCarrierMobile")) + "=0812&" + Uri.EscapeDataString(Field(loading, "ddlCarPlate")) + "=" + plate + "&" + Uri.EscapeDataString(Field(loading, "btnEdit")) + "=send");
            Assert.DoesNotContain("确认发货成功", dispatch(Guid.Empty)); // the list's first choice: no car
            // With a real car the success message appears, and both loaded transfers then carry
            // StatuId 2.
            Assert.Contains("确认发货成功", dispatch(car));
            using (var c = sql.Open())
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[AbroadStockOutCardRecords] WHERE UniqueId IN (@p0, @p1) AND StatuId = 2", transfer, second)));

            // A transfer scanned on the page opened before the dispatch does not go onto the dispatched record.
            Assert.Contains("该中转装车记录已发货或者已送达，不能继续装车", Post("SignBox/AbroadTransferLoadCar.aspx?UniqueId=" + record, cookies, loading, scan.Substring(1).Replace(serial, serial + "C")));
            // The refused "C" transfer must have no detail row at all.
            using (var c = sql.Open())
                Assert.Equal(0, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[AbroadTransferLoadCarDetails] WHERE BusinessUniqueId = @p0", third)));
        }

        [Fact]
        public void Cabinets_are_received_one_after_another_and_a_received_one_is_refused()
        {
            int ware;
            // No rights are asked for here; the user only needs a working warehouse to receive
            // into.
            string name = NewStaffAt(out ware);
            string first = "CAB" + Guid.NewGuid().ToString("N").Substring(0, 8), second = "CAB" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long storage;
            using (var c = sql.Open())
            {
                DateTime cleared = DateTime.Now.AddHours(-1);
                Execute(c, "INSERT INTO [logistics].[Storages] (WarehouseId, StorageName, StorageCode, SortOrder, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, N'A', 'A', 1, @p1, 1, N'', @p1, 1, N'', 0, @p2)",
                    ware, cleared, Guid.NewGuid());
                // The highest storage id of the warehouse is taken as the storage that the
                // cabinets are received into.
                storage = Convert.ToInt64(Scalar(c, "SELECT MAX(StorageId) FROM [logistics].[Storages] WHERE WarehouseId = @p0", ware));
                foreach (string cabinet in new[] { first, second })
                {
                    Guid car = Guid.NewGuid();
                    // Each cabinet's record starts with TargetStorageId 0 and WarehouseId 1; the
                    // check at the end expects the receipt to set TargetWarehouseId to the user's
                    // working warehouse.
                    Execute(c, "INSERT INTO [dbo].[StockOutCarRecords] (RecordId, AbroadOrderNo, CreatedOn, ExpressNo, OutOperationTime, RecordTypeId, TargetStorageId, WarehouseId) VALUES (@p0, @p1, @p2, 'X', @p2, 1, 0, 1)", car, cabinet, cleared);
                    // Customs clearance (node 35) has been entered for both.
                    Execute(c, "INSERT INTO [dbo].[StockOutCarRecordsMapNodes] (CreatedByName, CreatedOn, IsDelete, NodeEnumValue, NodeOccurrenceTime, RecordId, UniqueID) VALUES (N'', @p0, 0, 35, @p0, @p1, @p2)", cleared, car, Guid.NewGuid());
                }
            }
            var cookies = SignedIn(name);
            // receive reads the page fresh on each call, so every post carries current hidden
            // fields, and then posts the cabinet number, the storage and the check button.
            Func<string, string> receive = cabinet =>
            {
                string page = Read(Send("CTW/SignInStockoutCarExpressNo.aspx", cookies));
                return Post("CTW/SignInStockoutCarExpressNo.aspx", cookies, page, Uri.EscapeDataString(Field(page, "txtExpressNo")) + "=" + cabinet
                    + "&" + Uri.EscapeDataString(Field(page, "ddlStorageId")) + "=" + storage + "&" + Uri.EscapeDataString(Field(page, "btnCheck")) + "=check");
            };

            Assert.Contains("操作成功", receive(first));
            Assert.Contains("操作成功", receive(second));
            // Receiving the first cabinet again, after both have been received, must be refused
            // with the page's already-signed message.
            Assert.Contains("该柜号已签收", receive(first));
            using (var c = sql.Open())
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[StockOutCarRecords] r JOIN [dbo].[StockOutCarRecordsMapNodes] n ON n.RecordId = r.RecordId AND n.NodeEnumValue = 20 WHERE r.AbroadOrderNo IN (@p0, @p1) AND r.TargetWarehouseId = @p2", first, second, ware)));
        }

        [Fact]
        public void Target_warehouses_are_all_offered_and_the_QC_list_is_the_passports_QC_staff_of_the_warehouse()
        {
            int ware, userId;
            string name = NewStaffAt(out ware, 76);
            string target = "Target-" + name, qc = "QC-" + name, clerk = "Clerk-" + name;
            Guid order = Guid.NewGuid();
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                Execute(c, "INSERT INTO [logistics].[Warehouses] (WareHouseName, WareHouseCode, SortOrder, Address, CountryName, RegionName, ProvinceName, CityName, DistrictName, DistrictId, Tel, Mobile, IsForTest, IsNative, IsAbroad, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, 'T', 1, N'', N'', N'', N'', N'', N'', 0, '', '', 0, 0, 1, @p1, 1, N'', @p1, 1, N'', 0, @p2)",
                    target, now, Guid.NewGuid());
                Execute(c, "INSERT INTO [dbo].[PlatformUpdateTagetWarehouses] (UniqueId, CityName, DistrictName, ModifiedById, ModifiedByName, ModifiedOn, NewWarehouseId, OldWarehouseId, OrderType, ProcessStatus, ProvinceName, OrderNo) VALUES (@p0, N'', N'', 1, N'', @p1, 0, 0, 1, 0, N'', 'O1')",
                    order, now);
                // Two active passport users of the warehouse: one holds the QC template (1160002131) that the page's SQL names.
                foreach (var user in new[] { new { Name = qc, Template = 1160002131L }, new { Name = clerk, Template = 27001L } })
                {
                    // A random user id: masking with 0x3fffffff keeps it between 0 and 1073741823,
                    // and adding 1 makes it at least 1, so it fits an int and is never zero or
                    // negative.
                    userId = (Guid.NewGuid().GetHashCode() & 0x3fffffff) + 1;
                    Execute(c, "INSERT INTO [dbo].[Users] (UserID, LoginName, NativeName, CultureInfoName, DeletionStateCode, IsLockMac, MultiLoginType, Password, PasswordSalt, SpecifyDisabling, UniqueId, UserStatusId) VALUES (@p0, @p1, @p1, 'zh-CN', 0, 0, 0, '', '', 0, @p2, 3)",
                        userId, user.Name, Guid.NewGuid());
                    Execute(c, "INSERT INTO [dbo].[User2Templates] (ID, TemplateId, UserId) VALUES (@p0, @p1, @p2)", Next(c, "[dbo].[User2Templates]"), user.Template, userId);
                    // Both users belong to the warehouse without it being their working warehouse,
                    // so only the template tells them apart on the page.
                    Execute(c, "INSERT INTO [dbo].[User2Warehouses] (ID, UserId, WarehouseId, IsWorkingWare) VALUES (@p0, @p1, @p2, 0)", Next(c, "[dbo].[User2Warehouses]"), userId, ware);
                }
            }
            var cookies = SignedIn(name);

            // dbo.GetBusinessExpressWareList(0): every warehouse, the new one among them.
            Assert.Contains(">" + target + "<", Read(Send("SignBox/UpdateTargetWarehouse.aspx?uniqueId=" + order, cookies)));

            // Choosing the warehouse lists its QC staff through PelbeRex_Passport.[SSO].[User2Templates] and [SSO].[Users].
            string page = Read(Send("SignBox/GetAbroadStockOutCardRecord.aspx", cookies));
            // Choosing the warehouse is posted as a postback raised by ddlWarehouse itself: its
            // name goes in __EVENTTARGET together with its new value.
            page = Read(Send("SignBox/GetAbroadStockOutCardRecord.aspx", cookies, "__VIEWSTATE=" + Uri.EscapeDataString(Hidden(page, "__VIEWSTATE"))
                + "&__EVENTVALIDATION=" + Uri.EscapeDataString(Hidden(page, "__EVENTVALIDATION")) + "&__EVENTTARGET=" + Uri.EscapeDataString(Field(page, "ddlWarehouse"))
                + "&" + Uri.EscapeDataString(Field(page, "ddlWarehouse")) + "=" + ware));
            Assert.Contains(">" + qc + "<", page);
            // The clerk holds the other template and so must not appear in the list.
            Assert.DoesNotContain(clerk, page);
        }

        [Fact]
        public void RouteManageCreateAndEdite_adds_a_route_with_its_ticked_warehouse_and_a_second_save_changes_that_route()
        {
            int ware;
            string name = NewStaffAt(out ware, 92);
            var cookies = SignedIn(name);
            const string path = "PelbeRex/Wms/Web/BasicInformation/RouteManageCreateAndEdite.aspx";
            string route = "R-" + name, page = Read(Send(path, cookies));
            // The checkbox for the working warehouse is found by its value, and its generated
            // name, ending in cblWarehouse$ and an index, is what gets posted to tick it.
            string tick = Regex.Match(page, "name=\"([^\"]*cblWarehouse\\$[0-9]+)\" value=\"" + ware + "\"").Groups[1].Value;
            // save posts the route name, the ticked warehouse and the save button against whatever
            // page HTML it is given.
            Func<string, string> save = html => Post(path, cookies, html, Uri.EscapeDataString(Field(html, "txtRoute")) + "=" + route + "&" + Uri.EscapeDataString(tick) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "btnSave")) + "=save");
            // The first save returns the page with the warehouse checked, and saving that page a
            // second time must also succeed.
            page = save(page);
            Assert.Contains("checked=\"checked\" value=\"" + ware + "\"", page);
            Assert.Contains("操作成", save(page));
            using (var c = sql.Open())
            {
                // After two saves one route with this name must remain, so the second save changed
                // it rather than adding one, and the warehouse's RouteId must point at that route.
                Assert.Equal(1, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[AbroadTransportationRoutes] WHERE RouteName = @p0", route)));
                Assert.Equal(Scalar(c, "SELECT UniqueId FROM [dbo].[AbroadTransportationRoutes] WHERE RouteName = @p0", route), Scalar(c, "SELECT RouteId FROM [dbo].[Warehouses] WHERE WarehouseId = @p0", ware));
            }
        }
    }
}
