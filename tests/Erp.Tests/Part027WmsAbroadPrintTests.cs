using System;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The site's pages that were shipped without their designer files, posted through the hosted site on seeded rows.
    /// </summary>
    public partial class Part027WmsAbroadWebTests
    {
        [Fact]
        public void PrintBox_prints_a_delivery_boxs_label_with_its_transfer_mark_and_refuses_a_box_of_another_warehouse()
        {
            int ware;
            string name = NewStaffAt(out ware);
            string box = "PB" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            using (var c = sql.Open())
                // A trunk-delivery box (freight type 50) of customer AB7788 at the user's warehouse, and one at another warehouse.
                foreach (var at in new[] { ware, ware + 1 })
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, WarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId) VALUES (@p0, @p1, 10, 'AB7788', @p2, 1, N'', @p2, 1, N'', 0, @p3, 1, 0, 50, 0, 0, 0)",
                        at == ware ? box : box + "X", at, DateTime.Now, Guid.NewGuid());
            var cookies = SignedIn(name);

            Func<string, string> print = serial =>
            {
                string page = Read(Send("StockOut/PrintBox.aspx", cookies));
                return Post("StockOut/PrintBox.aspx", cookies, page, Uri.EscapeDataString(Field(page, "ddlWarehouse")) + "=" + ware
                    + "&" + Uri.EscapeDataString(Field(page, "txtBoxSerialNo")) + "=" + serial + "&" + Uri.EscapeDataString(Field(page, "btnPrint")) + "=print");
            };
            Assert.Contains("prn1_print('7788','" + box + "(转)');", print(box));
            string refused = print(box + "X");
            Assert.Contains("找不到该箱子", refused);
            Assert.DoesNotContain("prn1_print('", refused);
        }

        [Fact]
        public void AbroadChoseQc_assigns_a_picker_to_an_order_being_picked_and_refuses_one_picked_already()
        {
            int ware;
            string name = NewStaffAt(out ware);
            int picker = (Guid.NewGuid().GetHashCode() & 0x3fffffff) + 1;
            string picking = "QC" + Guid.NewGuid().ToString("N").Substring(0, 10), picked = picking + "X";
            long pickingId, pickedId;
            using (var c = sql.Open())
            {
                // A picker: an active user (status 3) of the pickers' template (1160002130) at the warehouse.
                Execute(c, "INSERT INTO [dbo].[Users] (UserID, LoginName, NativeName, DeletionStateCode, IsLockMac, MultiLoginType, Password, SpecifyDisabling, UniqueId, UserStatusId) VALUES (@p0, @p1, @p2, 0, 0, 0, N'', 0, @p3, 3)",
                    picker, "pk" + picker, "Picker " + name, Guid.NewGuid());
                Execute(c, "INSERT INTO [dbo].[User2Templates] (ID, TemplateId, UserId) VALUES (@p0, 1160002130, @p1)", Next(c, "[dbo].[User2Templates]"), picker);
                Execute(c, "INSERT INTO [dbo].[User2Warehouses] (ID, UserId, WarehouseId, IsWorkingWare) VALUES (@p0, @p1, @p2, 1)", Next(c, "[dbo].[User2Warehouses]"), picker, ware);
                // One order being picked (11), one waiting to be picked (10).
                foreach (var order in new[] { new { No = picking, Statu = 11 }, new { No = picked, Statu = 10 } })
                    Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrders] (OrderNo, WarehouseId, CustomerCode, CompanyId, ExpressNo, DistrictId, Address, ReceiverName, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, AssignedPickUpId, AssignedPickUpName, CityName, DistrictName, IsAdvance, IsQuavaTor, PackageTypeId, PickUpTypeId, PrintedById, StatuId) VALUES (@p0, @p1, 'C1', 0, 'E1', 0, N'', N'Ann', @p2, 1, N'', @p2, 1, N'', 0, @p3, 0, N'Old', N'', N'', 0, 0, 0, 1, 0, @p4)",
                        order.No, ware, DateTime.Now, Guid.NewGuid(), order.Statu);
                pickingId = Convert.ToInt64(Scalar(c, "SELECT TransnationalId FROM [logistics].[TransnationalExpressOrders] WHERE OrderNo = @p0", picking));
                pickedId = Convert.ToInt64(Scalar(c, "SELECT TransnationalId FROM [logistics].[TransnationalExpressOrders] WHERE OrderNo = @p0", picked));
            }
            var cookies = SignedIn(name);

            Func<long, string> assign = id =>
            {
                string path = "SignBox/AbroadChoseQc.aspx?wareId=" + ware + "&id=" + id;
                string page = Read(Send(path, cookies));
                Assert.Contains(">Picker " + name + "<", page);
                return Post(path, cookies, page, Uri.EscapeDataString(Field(page, "rblStorage")) + "=" + picker + "&" + Uri.EscapeDataString(Field(page, "button")) + "=save");
            };
            Assert.Contains("分配拣货员成功", assign(pickingId));
            Assert.Contains("该单已经拣货", assign(pickedId));
            using (var c = sql.Open())
            {
                Assert.Equal("Picker " + name, Scalar(c, "SELECT AssignedPickUpName FROM [logistics].[TransnationalExpressOrders] WHERE TransnationalId = @p0", pickingId));
                Assert.Equal("Old", Scalar(c, "SELECT AssignedPickUpName FROM [logistics].[TransnationalExpressOrders] WHERE TransnationalId = @p0", pickedId));
            }
        }
    
        [Fact]
        public void ClaimUnownedPackages_list_a_pending_claim_whose_detail_approves_it_and_the_detail_is_refused_without_its_right()
        {
            string name = NewStaff(171, 172, 173); // the claim pages' rights: list, detail, approve
            Guid claim = Guid.NewGuid();
            string express = "CU" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            using (var c = sql.Open())
            {
                // The claim statuses (dictionary type 88): 1 waiting for approval, which the list shows first.
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [DIC].[Base_Dictionary] WHERE ID = 188")) == 0)
                    Execute(c, "INSERT INTO [DIC].[Base_Dictionary] (ID, CnName, DataIndex, DeletionStateCode, Type, Value) VALUES (188, N'待审核', 1, 0, 88, 1)");
                Execute(c, "INSERT INTO [dbo].[ClaimUnownedPackages] (Id, CustomerId, ExpressNo, ModifiedById, ModifiedByName, ModifiedOn, PrintedById, StatuId) VALUES (@p0, 0, @p1, 1, N'Customer', @p2, 0, 1)",
                    claim, express, DateTime.Now);
            }
            var cookies = SignedIn(name);

            Assert.Contains(express, Read(Send("Package/ClaimUnownedPackagesList.aspx", cookies)));
            string path = "Package/ClaimUnownedPackagesDetail.aspx?Id=" + claim;
            string page = Read(Send(path, cookies));
            Assert.Contains(express, page);
            page = Post(path, cookies, page, Uri.EscapeDataString(Field(page, "txtRemark")) + "=ok&" + Uri.EscapeDataString(Field(page, "btnApproved")) + "=approve");
            Assert.Contains("操作成功", page);
            using (var c = sql.Open())
            {
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [dbo].[ClaimUnownedPackages] WHERE Id = @p0", claim)));
                Assert.Equal("Staff " + name, Scalar(c, "SELECT ModifiedByName FROM [dbo].[ClaimUnownedPackages] WHERE Id = @p0", claim));
            }

            var answer = Send(path, SignedIn(NewStaff(171)));
            Assert.NotEqual(HttpStatusCode.OK, answer.StatusCode);
            Assert.Contains("(172)", Read(answer));
        }
    
        [Fact]
        public void EndParcelList_moves_a_received_bag_on_and_makes_its_pickup_list_and_refuses_an_empty_choice()
        {
            int userId;
            string name = NewStaff(out userId, 118); // 118: the direct bags' list
            string bag = "EPL" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                // A passport website of the user's, whose kinds of bags the list offers.
                int site = Convert.ToInt32(Scalar(c, "SELECT ISNULL(MAX(WebsiteId), 0) + 1 FROM [dbo].[FrontWebsites]"));
                Execute(c, "INSERT INTO [dbo].[FrontWebsites] (WebsiteId, CountryCode, UniqueId, WebsiteName) VALUES (@p0, 'KH', @p1, @p2)", site, Guid.NewGuid(), "Site-" + bag);
                Execute(c, "INSERT INTO [dbo].[User2Websites] (ID, UserId, WebsiteId, IsPurchase) VALUES (@p0, @p1, @p2, 0)", Next(c, "[dbo].[User2Websites]"), userId, site);
                // The bags' kinds (dictionary type 204): 3, the direct bags.
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [DIC].[Base_Dictionary] WHERE ID = 189")) == 0)
                    Execute(c, "INSERT INTO [DIC].[Base_Dictionary] (ID, CnName, EnName, KHName, DataIndex, DeletionStateCode, Type, Value) VALUES (189, N'直发', 'Direct', 'Direct', 1, 0, 204, 3)");
                // A direct bag whose package was received (10).
                Execute(c, "INSERT INTO [dbo].[EndParcels] (BigBagID, CreatedByName, CreatedOn, ModifiedByName, ParcelStatus, ParcelType, webSiteId) VALUES (@p0, N'', @p1, N'', 10, 3, @p2)",
                    bag, now, site);
            }
            var cookies = SignedIn(name);
            Func<string> status = () =>
            {
                using (var c = sql.Open())
                    return Convert.ToString(Scalar(c, "SELECT ParcelStatus FROM [dbo].[EndParcels] WHERE BigBagID = @p0", bag));
            };

            string html = Read(Send("Packages/EndParcelList.aspx?b=" + bag, cookies));
            string received = Regex.Match(html, "<td>" + bag + "</td>.*?__doPostBack\\(&#39;([^&]*lbnReceived)&#39;").Groups[1].Value;
            Assert.NotEqual("", received);
            html = Post("Packages/EndParcelList.aspx", cookies, html, "__EVENTTARGET=" + Uri.EscapeDataString(received));
            Assert.Equal("12", status()); // booking space

            // The pickup list: nothing chosen is refused; the bag chosen gets a bill of lading with it.
            Assert.Contains("请至少选择一个包裹", Post("Packages/EndParcelList.aspx", cookies, html, "__EVENTTARGET=btnGeneratePickupList"));
            HttpWebResponse answer = Send("Packages/EndParcelList.aspx", cookies, "__VIEWSTATE=" + Uri.EscapeDataString(Hidden(html, "__VIEWSTATE")) + "&__EVENTVALIDATION=" + Uri.EscapeDataString(Hidden(html, "__EVENTVALIDATION"))
                + "&__EVENTTARGET=btnGeneratePickupList&" + Uri.EscapeDataString(Field(html, "hfSelectedIds")) + "=" + bag);
            Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
            using (var c = sql.Open())
            {
                object bill = Scalar(c, "SELECT BillId FROM [dbo].[EndBillOfLadingDetails] WHERE BigBagID = @p0", bag);
                Assert.Equal("/Packages/EndBillOfLadingsDetail.aspx?id=" + bill + "&type=1", answer.Headers["Location"]);
                Assert.StartsWith("BL", Convert.ToString(Scalar(c, "SELECT BillNo FROM [dbo].[EndBillOfLadings] WHERE Id = @p0", bill)));
            }
        }
    
        [Fact]
        public void ModifyThirdPartTransnation_lists_a_looked_up_delivery_order_and_refuses_one_stocked_out()
        {
            int ware;
            string name = NewStaffAt(out ware, 34); // 34: the third-party delivery page's right
            string open = "MT" + Guid.NewGuid().ToString("N").Substring(0, 10), shipped = open + "S";
            using (var c = sql.Open())
                foreach (var order in new[] { new { No = open, Out = (object)DBNull.Value }, new { No = shipped, Out = (object)DateTime.Now } })
                    Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrders] (OrderNo, WarehouseId, CustomerCode, CompanyId, ExpressNo, DistrictId, Address, ReceiverName, Mobile, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, AssignedPickUpId, CityName, DistrictName, IsAdvance, IsQuavaTor, PackageTypeId, PickUpTypeId, PrintedById, StatuId, ServiceTypeId, StockOutOn) VALUES (@p0, @p1, 'MT-CUST', 0, 'E1', 0, N'Street 9', N'Dara', '0123', @p2, 1, N'', @p2, 1, N'', 0, @p3, 0, N'', N'', 0, 0, 0, 1, 0, 10, 2, @p4)",
                        order.No, ware, DateTime.Now, Guid.NewGuid(), order.Out);
            var cookies = SignedIn(name);

            Func<string, string> lookUp = no =>
            {
                string page = Read(Send("SignBox/ModifyThirdPartTransnation.aspx", cookies));
                return Post("SignBox/ModifyThirdPartTransnation.aspx", cookies, page, Uri.EscapeDataString(Field(page, "txtOrderNo")) + "=" + no + "&"
                    + Uri.EscapeDataString(Field(page, "rblType")) + "=1&" + Uri.EscapeDataString(Field(page, "btnClick")) + "=find");
            };
            Assert.Matches("<tr><td>" + open + "</td><td>MT-CUST</td><td>Dara</td><td>0123</td><td>Street 9</td>", lookUp(open));
            string refused = lookUp(shipped);
            Assert.Contains("该单已出库", refused);
            Assert.DoesNotContain("<td>" + shipped + "</td>", refused);
        }
    
        [Fact]
        public void CheckInternationalBoxSize_saves_a_direct_parcel_boxs_size_on_both_its_rows_and_refuses_a_charged_box()
        {
            string name = NewStaff(67); // 67: the box size page's right
            string box = "CS" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper(), charged = box + "P";
            Guid overseas = Guid.NewGuid(), paid = Guid.NewGuid();
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                Execute(c, "INSERT INTO [CRM].[Customers] (CustomerCode, CustomerName, Country, IsActive, TotalSpend, LastMonthSpend, CustomerCharacterId, CreatedOn, ModifiedOn, ModifiedById, ModifiedByName, FrontWebsiteId, RankId, IsCredit, CreaditAmount, Language, DeletionStateCode, UniqueId, IsMobileVerified, IsVIP, ExposedId, ServiceLevelType, IsLock, ParentCustomerId) VALUES (@p0, N'Box owner', 'KH', 1, 0, 0, 0, @p1, @p1, 1, N'', 1, 0, 0, 0, 'zh-CN', 0, @p2, 0, 0, 0, 0, 0, 0)",
                    "KH" + box, now, Guid.NewGuid());
                // Each direct parcel's box (freight type 60) stands twice: overseas, and on the mainland with its target warehouse.
                foreach (var row in new[] { new { No = box, Id = overseas, Target = (object)DBNull.Value, Paid = (object)DBNull.Value }, new { No = box, Id = Guid.NewGuid(), Target = (object)1, Paid = (object)DBNull.Value },
                                            new { No = charged, Id = paid, Target = (object)DBNull.Value, Paid = (object)now }, new { No = charged, Id = Guid.NewGuid(), Target = (object)1, Paid = (object)DBNull.Value } })
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, WarehouseId, TargetWarehouseId, PayFreightOn, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId, ShouldIncomeCN2THFreightAmount) VALUES (@p0, 1, @p1, @p2, 10, @p3, @p4, 1, N'', @p4, 1, N'', 0, @p5, 1, 0, 60, 1, 0, 0, 9)",
                        row.No, row.Target, row.Paid, "KH" + box, now, row.Id);
            }
            var cookies = SignedIn(name);

            string path = "Package/CheckInternationalBoxSize.aspx?uniqueId=" + overseas;
            string page = Read(Send(path, cookies));
            Assert.Contains(box, page);
            Assert.Contains("更改尺寸成功", Post(path, cookies, page, Uri.EscapeDataString(Field(page, "txtWeight")) + "=2.5&" + Uri.EscapeDataString(Field(page, "txtBoxLength")) + "=50&"
                + Uri.EscapeDataString(Field(page, "txtBoxWidth")) + "=40&" + Uri.EscapeDataString(Field(page, "txtBoxHeight")) + "=30&" + Uri.EscapeDataString(Field(page, "btSave")) + "=save"));
            using (var c = sql.Open())
            {
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0 AND BoxWeight = 2.5 AND BoxVolume = 0.06 AND BoxLength = 50", box)));
                Assert.Equal(DBNull.Value, Scalar(c, "SELECT ShouldIncomeCN2THFreightAmount FROM [logistics].[StockOutBoxes] WHERE UniqueId = @p0", overseas));
            }

            page = Read(Send("Package/CheckInternationalBoxSize.aspx?uniqueId=" + paid, cookies));
            Assert.Contains("改箱子已经扣费", page);
            Assert.Equal("", Field(page, "btSave")); // no save button
        }
    }
}
