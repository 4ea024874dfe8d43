/*
 * Runs more warehouse pages end to end: each test seeds rows with raw SQL, signs in a staff user
 * given certain rights, loads a page, posts a body built with Post or PostForm, and checks the
 * reply and the database. Control names are looked up with Field on the page just received, and
 * the posted state comes from that same page, so each post goes with the response it answers. Most
 * tests first try an input the page must refuse, check its message and that rows stay unchanged,
 * then post the accepted input; some check that staff without a right get a non-OK reply naming
 * that right's number.
 */
using System;
using System.Linq;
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
        /// <summary>
        /// Seeds a trunk-delivery box at the user's warehouse and one whose serial adds X at the
        /// next warehouse id, then prints each from the user's warehouse.
        /// </summary>
        [Fact]
        public void PrintBox_prints_a_delivery_boxs_label_with_its_transfer_mark_and_refuses_a_box_of_another_warehouse()
        {
            int ware;
            // The out parameter gives the warehouse id the new staff works at, used by the seeded
            // box and by the posted ddlWarehouse.
            string name = NewStaffAt(out ware);
            string box = "PB" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            using (var c = sql.Open())
                // A trunk-delivery box (freight type 50) of customer AB7788 at the user's warehouse, and one at another warehouse.
                foreach (var at in new[] { ware, ware + 1 })
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, WarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId) VALUES (@p0, @p1, 10, 'AB7788', @p2, 1, N'', @p2, 1, N'', 0, @p3, 1, 0, 50, 0, 0, 0)",
                        at == ware ? box : box + "X", at, DateTime.Now, Guid.NewGuid());
            var cookies = SignedIn(name);

            // Each print loads the page afresh, so every post answers new state, then posts the
            // user's warehouse, the serial and the print button; serials are upper-case hex digits
            // and letters and need no escaping.
            Func<string, string> print = serial =>
            {
                string page = Read(Send("StockOut/PrintBox.aspx", cookies));
                return Post("StockOut/PrintBox.aspx", cookies, page, Uri.EscapeDataString(Field(page, "ddlWarehouse")) + "=" + ware
                    + "&" + Uri.EscapeDataString(Field(page, "txtBoxSerialNo")) + "=" + serial + "&" + Uri.EscapeDataString(Field(page, "btnPrint")) + "=print");
            };
            // The print script gets 7788 for customer AB7788 and the serial with the transfer mark
            // appended.
            Assert.Contains("prn1_print('7788','" + box + "(转)');", print(box));
            // The other warehouse's box is reported as not found, and no print call is written
            // into the reply.
            string refused = print(box + "X");
            Assert.Contains("找不到该箱子", refused);
            Assert.DoesNotContain("prn1_print('", refused);
        }

        /// <summary>
        /// Seeds a picker for the warehouse and two express orders with statuses 11 and 10, then
        /// assigns the picker to each; the first is accepted and the second refused, keeping its
        /// old picker name.
        /// </summary>
        [Fact]
        public void AbroadChoseQc_assigns_a_picker_to_an_order_being_picked_and_refuses_one_picked_already()
        {
            int ware;
            string name = NewStaffAt(out ware);
            // A random positive user id: the mask keeps 30 bits, 0 to 1073741823, and adding 1
            // keeps it above 0.
            int picker = (Guid.NewGuid().GetHashCode() & 0x3fffffff) + 1;
            // Both order numbers share the QC prefix; the second adds X.
            string picking = "QC" + Guid.NewGuid().ToString("N").Substring(0, 10), picked = picking + "X";
            long pickingId, pickedId;
            using (var c = sql.Open())
            {
                // A picker: an active user (status 3) of the pickers' template (1160002130) at the warehouse.
                Execute(c, "INSERT INTO [dbo].[Users] (UserID, LoginName, NativeName, DeletionStateCode, IsLockMac, MultiLoginType, Password, SpecifyDisabling, UniqueId, UserStatusId) VALUES (@p0, @p1, @p2, 0, 0, 0, N'', 0, @p3, 3)",
                    picker, "pk" + picker, "Picker " + name, Guid.NewGuid());
                // The template link and the working-warehouse link below are what the assign step
                // relies on when it checks that the picker's name is listed.
                Execute(c, "INSERT INTO [dbo].[User2Templates] (ID, TemplateId, UserId) VALUES (@p0, 1160002130, @p1)", Next(c, "[dbo].[User2Templates]"), picker);
                Execute(c, "INSERT INTO [dbo].[User2Warehouses] (ID, UserId, WarehouseId, IsWorkingWare) VALUES (@p0, @p1, @p2, 1)", Next(c, "[dbo].[User2Warehouses]"), picker, ware);
                // One order being picked (11), one waiting to be picked (10).
                foreach (var order in new[] { new { No = picking, Statu = 11 }, new { No = picked, Statu = 10 } })
                    Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrders] (OrderNo, WarehouseId, CustomerCode, CompanyId, ExpressNo, DistrictId, Address, ReceiverName, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, AssignedPickUpId, AssignedPickUpName, CityName, DistrictName, IsAdvance, IsQuavaTor, PackageTypeId, PickUpTypeId, PrintedById, StatuId) VALUES (@p0, @p1, 'C1', 0, 'E1', 0, N'', N'Ann', @p2, 1, N'', @p2, 1, N'', 0, @p3, 0, N'Old', N'', N'', 0, 0, 0, 1, 0, @p4)",
                        order.No, ware, DateTime.Now, Guid.NewGuid(), order.Statu);
                // The orders' ids are read back by order number to build the page paths.
                pickingId = Convert.ToInt64(Scalar(c, "SELECT TransnationalId FROM [logistics].[TransnationalExpressOrders] WHERE OrderNo = @p0", picking));
                pickedId = Convert.ToInt64(Scalar(c, "SELECT TransnationalId FROM [logistics].[TransnationalExpressOrders] WHERE OrderNo = @p0", picked));
            }
            var cookies = SignedIn(name);

            // Opens the page with the warehouse and order id in the query string, checks the
            // picker's name is rendered, then posts the picker's id as rblStorage with the button.
            Func<long, string> assign = id =>
            {
                string path = "SignBox/AbroadChoseQc.aspx?wareId=" + ware + "&id=" + id;
                string page = Read(Send(path, cookies));
                Assert.Contains(">Picker " + name + "<", page);
                return Post(path, cookies, page, Uri.EscapeDataString(Field(page, "rblStorage")) + "=" + picker + "&" + Uri.EscapeDataString(Field(page, "button")) + "=save");
            };
            // Status 11 is accepted; status 10 is refused with the message that the order has
            // already been picked.
            Assert.Contains("分配拣货员成功", assign(pickingId));
            Assert.Contains("该单已经拣货", assign(pickedId));
            using (var c = sql.Open())
            {
                // The accepted order takes the picker's name, while the refused one still shows
                // Old.
                Assert.Equal("Picker " + name, Scalar(c, "SELECT AssignedPickUpName FROM [logistics].[TransnationalExpressOrders] WHERE TransnationalId = @p0", pickingId));
                Assert.Equal("Old", Scalar(c, "SELECT AssignedPickUpName FROM [logistics].[TransnationalExpressOrders] WHERE TransnationalId = @p0", pickedId));
            }
        }
    
        /// <summary>
        /// Ensures the pending status, seeds two pending claims, approves one from its detail page,
        /// rejects the other from a page opened earlier, and checks that staff with only the list
        /// right are refused the detail.
        /// </summary>
        [Fact]
        public void ClaimUnownedPackages_list_a_pending_claim_whose_detail_approves_it_and_the_detail_is_refused_without_its_right()
        {
            string name = NewStaff(171, 172, 173, 174); // the claim pages' rights: list, detail, approve, reject
            Guid claim = Guid.NewGuid(), other = Guid.NewGuid();
            string express = "CU" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            using (var c = sql.Open())
            {
                // The claim statuses (dictionary type 88): 1 waiting for approval, which the list shows first.
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [DIC].[Base_Dictionary] WHERE ID = 188")) == 0)
                    Execute(c, "INSERT INTO [DIC].[Base_Dictionary] (ID, CnName, DataIndex, DeletionStateCode, Type, Value) VALUES (188, N'待审核', 1, 0, 88, 1)");
                // Both claims start at status 1 for customer 0; the second's express number is the
                // first's plus R.
                foreach (var pending in new[] { new { Id = claim, No = express }, new { Id = other, No = express + "R" } })
                    Execute(c, "INSERT INTO [dbo].[ClaimUnownedPackages] (Id, CustomerId, ExpressNo, ModifiedById, ModifiedByName, ModifiedOn, PrintedById, StatuId) VALUES (@p0, 0, @p1, 1, N'Customer', @p2, 0, 1)",
                        pending.Id, pending.No, DateTime.Now);
            }
            var cookies = SignedIn(name);

            Assert.Contains(express, Read(Send("Package/ClaimUnownedPackagesList.aspx", cookies)));
            string path = "Package/ClaimUnownedPackagesDetail.aspx?Id=" + claim;
            string page = Read(Send(path, cookies));
            Assert.Contains(express, page);
            // The other claim's detail page is loaded now, while it is still pending, and answered
            // only after the first approval.
            string otherPath = "Package/ClaimUnownedPackagesDetail.aspx?Id=" + other, otherPage = Read(Send(otherPath, cookies));
            // Approval posts a remark with btnApproved from the claim's own page.
            page = Post(path, cookies, page, Uri.EscapeDataString(Field(page, "txtRemark")) + "=ok&" + Uri.EscapeDataString(Field(page, "btnApproved")) + "=approve");
            Assert.Contains("操作成功", page);
            using (var c = sql.Open())
            {
                // Approval sets status 2 and records the staff as the last modifier.
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [dbo].[ClaimUnownedPackages] WHERE Id = @p0", claim)));
                Assert.Equal("Staff " + name, Scalar(c, "SELECT ModifiedByName FROM [dbo].[ClaimUnownedPackages] WHERE Id = @p0", claim));
            }
            // The other claim, opened while pending, is rejected from its own page whatever claim was shown since.
            Assert.Contains("操作成功", Post(otherPath, cookies, otherPage, Uri.EscapeDataString(Field(otherPage, "txtRemark")) + "=no&" + Uri.EscapeDataString(Field(otherPage, "btnApprovedRejection")) + "=reject"));
            // Rejection sets status 3.
            using (var c = sql.Open())
                Assert.Equal(3, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [dbo].[ClaimUnownedPackages] WHERE Id = @p0", other)));

            // A new staff user with only right 171 opens the detail; the reply is not OK and names
            // the missing detail right 172.
            var answer = Send(path, SignedIn(NewStaff(171)));
            Assert.NotEqual(HttpStatusCode.OK, answer.StatusCode);
            Assert.Contains("(172)", Read(answer));
        }
    
        /// <summary>
        /// Seeds a site, the direct bag kind and a received direct bag, moves it on by its row's
        /// link, then makes a pickup list: refused with nothing chosen, redirected to the new bill
        /// of lading with the bag chosen.
        /// </summary>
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
            // Reads the bag's status afresh on each call, as a string, so the checks compare text.
            Func<string> status = () =>
            {
                using (var c = sql.Open())
                    return Convert.ToString(Scalar(c, "SELECT ParcelStatus FROM [dbo].[EndParcels] WHERE BigBagID = @p0", bag));
            };

            // The b query string narrows the list to this bag.
            string html = Read(Send("Packages/EndParcelList.aspx?b=" + bag, cookies));
            // Finds the postback target of lbnReceived in the bag's row; without
            // RegexOptions.Singleline the dot stops at line breaks, so the cell and the link must
            // be on one line, and the lazy match takes the first such link after the cell.
            string received = Regex.Match(html, "<td>" + bag + "</td>.*?__doPostBack\\(&#39;([^&]*lbnReceived)&#39;").Groups[1].Value;
            // An empty group means the row or its link was not found.
            Assert.NotEqual("", received);
            // The link fires as an event postback whose body names only __EVENTTARGET, answering
            // the page the link was found on.
            html = Post("Packages/EndParcelList.aspx", cookies, html, "__EVENTTARGET=" + Uri.EscapeDataString(received));
            Assert.Equal("12", status()); // booking space
            Assert.Matches("<td>" + bag + "</td>[^\\n]*lbnPrebooking", html); // its row offers the next step

            // The pickup list: nothing chosen is refused; the bag chosen gets a bill of lading with it.
            Assert.Contains("请至少选择一个包裹", Post("Packages/EndParcelList.aspx", cookies, html, "__EVENTTARGET=btnGeneratePickupList"));
            // Posted by hand with the two state fields, the event target and hfSelectedIds set to
            // the bag, and sent with Send so the raw reply can be checked as a redirect.
            HttpWebResponse answer = Send("Packages/EndParcelList.aspx", cookies, "__VIEWSTATE=" + Uri.EscapeDataString(Hidden(html, "__VIEWSTATE")) + "&__EVENTVALIDATION=" + Uri.EscapeDataString(Hidden(html, "__EVENTVALIDATION"))
                + "&__EVENTTARGET=btnGeneratePickupList&" + Uri.EscapeDataString(Field(html, "hfSelectedIds")) + "=" + bag);
            Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
            using (var c = sql.Open())
            {
                // The bill id is found through the detail row that names the bag, then matched
                // against the redirect's Location, which opens that bill with type 1.
                object bill = Scalar(c, "SELECT BillId FROM [dbo].[EndBillOfLadingDetails] WHERE BigBagID = @p0", bag);
                Assert.Equal("/Packages/EndBillOfLadingsDetail.aspx?id=" + bill + "&type=1", answer.Headers["Location"]);
                // The new bill's number starts with BL.
                Assert.StartsWith("BL", Convert.ToString(Scalar(c, "SELECT BillNo FROM [dbo].[EndBillOfLadings] WHERE Id = @p0", bill)));
            }
        }
    
        /// <summary>
        /// Seeds three delivery orders of one customer at the user's warehouse, one open, one
        /// stocked out and one whose box is not charged, then looks each up and checks which are
        /// listed.
        /// </summary>
        [Fact]
        public void ModifyThirdPartTransnation_lists_a_looked_up_delivery_order_and_refuses_one_stocked_out()
        {
            int ware;
            string name = NewStaffAt(out ware, 34); // 34: the third-party delivery page's right
            // Suffixes S and U give the stocked-out order and the unpaid one.
            string open = "MT" + Guid.NewGuid().ToString("N").Substring(0, 10), shipped = open + "S", unpaid = open + "U";
            using (var c = sql.Open())
            {
                // The (object) casts give all three elements one anonymous type, since DBNull and
                // DateTime differ; a NULL StockOutOn leaves an order not stocked out.
                foreach (var order in new[] { new { No = open, Out = (object)DBNull.Value }, new { No = shipped, Out = (object)DateTime.Now }, new { No = unpaid, Out = (object)DBNull.Value } })
                    Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrders] (OrderNo, WarehouseId, CustomerCode, CompanyId, ExpressNo, DistrictId, Address, ReceiverName, Mobile, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, AssignedPickUpId, CityName, DistrictName, IsAdvance, IsQuavaTor, PackageTypeId, PickUpTypeId, PrintedById, StatuId, ServiceTypeId, StockOutOn) VALUES (@p0, @p1, 'MT-CUST', 0, 'E1', 0, N'Street 9', N'Dara', '0123', @p2, 1, N'', @p2, 1, N'', 0, @p3, 0, N'', N'', 0, 0, 0, 1, 0, 10, 2, @p4)",
                        order.No, ware, DateTime.Now, Guid.NewGuid(), order.Out);
                // The third order's box needs its freight charged; the box stands twice, the second row with its target warehouse.
                Guid box = Guid.NewGuid();
                // Both rows share the serial B plus the unpaid order's number, need their freight
                // charged and have no PayFreightOn; only the first, without a target, is linked to
                // the order.
                foreach (var row in new[] { new { Id = box, Target = (object)DBNull.Value }, new { Id = Guid.NewGuid(), Target = (object)(ware + 1) } })
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, WarehouseId, TargetWarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId) VALUES (@p0, @p1, @p2, 10, 'MT-CUST', @p3, 1, N'', @p3, 1, N'', 0, @p4, 1, 0, 1, 1, 0, 0)",
                        "B" + unpaid, ware, row.Target, DateTime.Now, row.Id);
                // The item ties the unpaid order to the first box row, both ids looked up inline
                // as parameters.
                Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrderItems] (TransnationalId, BoxId, DeletionStateCode, UniqueId, NoticeId, PickById) VALUES (@p0, @p1, 0, @p2, 0, 0)",
                    Scalar(c, "SELECT TransnationalId FROM [logistics].[TransnationalExpressOrders] WHERE OrderNo = @p0", unpaid), Scalar(c, "SELECT BoxId FROM [logistics].[StockOutBoxes] WHERE UniqueId = @p0", box), Guid.NewGuid());
            }
            var cookies = SignedIn(name);

            // find posts an order number with rblType 1 and the find button from a given page;
            // lookUp loads a fresh page first.
            Func<string, string, string> find = (page, no) => Post("SignBox/ModifyThirdPartTransnation.aspx", cookies, page, Uri.EscapeDataString(Field(page, "txtOrderNo")) + "=" + no + "&"
                + Uri.EscapeDataString(Field(page, "rblType")) + "=1&" + Uri.EscapeDataString(Field(page, "btnClick")) + "=find");
            Func<string, string> lookUp = no => find(Read(Send("SignBox/ModifyThirdPartTransnation.aspx", cookies)), no);
            // The listed row shows order number, customer code, receiver, mobile and address, in
            // that order.
            Assert.Matches("<tr><td>" + open + "</td><td>MT-CUST</td><td>Dara</td><td>0123</td><td>Street 9</td>", lookUp(open));
            string refused = lookUp(shipped);
            // A stocked-out order gets its message and no row.
            Assert.Contains("该单已出库", refused);
            Assert.DoesNotContain("<td>" + shipped + "</td>", refused);

            // An order whose box is not charged is refused and not kept: once charged, it is listed on the same page.
            refused = lookUp(unpaid);
            // The refusal says the box is not charged and the goods are not released.
            Assert.Contains("未扣费，不予放货", refused);
            using (var c = sql.Open())
                Execute(c, "UPDATE [logistics].[StockOutBoxes] SET PayFreightOn = @p0 WHERE BoxSerialNo = @p1", DateTime.Now, "B" + unpaid);
            // find answers the refusal's own reply, so that page must still be able to look up and
            // list the order once its box is charged.
            Assert.Matches("<tr><td>" + unpaid + "</td><td>MT-CUST</td>", find(refused, unpaid));
        }
    
        /// <summary>
        /// Seeds a customer and two direct boxes, each as an overseas row and a mainland row, the
        /// second box charged on its overseas row; saves a size for the first and finds the charged
        /// one locked.
        /// </summary>
        [Fact]
        public void CheckInternationalBoxSize_saves_a_direct_parcel_boxs_size_on_both_its_rows_and_refuses_a_charged_box()
        {
            string name = NewStaff(67); // 67: the box size page's right
            // The charged box's serial is the first one plus P.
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

            // The page opens on the overseas row's UniqueId.
            string path = "Package/CheckInternationalBoxSize.aspx?uniqueId=" + overseas;
            string page = Read(Send(path, cookies));
            Assert.Contains(box, page);
            // Sizes without a weight are refused with the message that the weight may not be
            // empty.
            Assert.Contains("重量不能同时为空", Post(path, cookies, page, Uri.EscapeDataString(Field(page, "txtWeight")) + "=&" + Uri.EscapeDataString(Field(page, "txtBoxLength")) + "=50&"
                + Uri.EscapeDataString(Field(page, "txtBoxWidth")) + "=40&" + Uri.EscapeDataString(Field(page, "txtBoxHeight")) + "=30&" + Uri.EscapeDataString(Field(page, "btSave")) + "=save"));
            // Weight 2.5 with 50 x 40 x 30 is accepted.
            Assert.Contains("更改尺寸成功", Post(path, cookies, page, Uri.EscapeDataString(Field(page, "txtWeight")) + "=2.5&" + Uri.EscapeDataString(Field(page, "txtBoxLength")) + "=50&"
                + Uri.EscapeDataString(Field(page, "txtBoxWidth")) + "=40&" + Uri.EscapeDataString(Field(page, "txtBoxHeight")) + "=30&" + Uri.EscapeDataString(Field(page, "btSave")) + "=save"));
            using (var c = sql.Open())
            {
                // Both rows with the serial take the weight, the length and the volume 50 * 40 *
                // 30 = 60000 cm3, that is 0.06 m3.
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0 AND BoxWeight = 2.5 AND BoxVolume = 0.06 AND BoxLength = 50", box)));
                // The overseas row's CN to TH freight due, seeded as 9, is left NULL by the save.
                Assert.Equal(DBNull.Value, Scalar(c, "SELECT ShouldIncomeCN2THFreightAmount FROM [logistics].[StockOutBoxes] WHERE UniqueId = @p0", overseas));
            }

            // Opening the charged box's overseas row shows the message that the box has already
            // been charged.
            page = Read(Send("Package/CheckInternationalBoxSize.aspx?uniqueId=" + paid, cookies));
            Assert.Contains("改箱子已经扣费", page);
            Assert.Equal("", Field(page, "btSave")); // no save button
        }

        /// <summary>
        /// Seeds a customer with two boxes of one order at the user's warehouse, one not yet
        /// verified and one verified, lists them and sends a pickup code for each.
        /// </summary>
        [Fact]
        public void BoxStockOutList_lists_a_customers_boxes_sends_a_pickup_code_and_refuses_a_box_released_already()
        {
            int ware;
            string name = NewStaffAt(out ware, 2, 3); // 2: the box list, 3: its search
            string customer = "BS" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            using (var c = sql.Open())
            {
                Execute(c, "INSERT INTO [CRM].[Customers] (CustomerCode, CustomerName, Country, IsActive, TotalSpend, LastMonthSpend, CustomerCharacterId, CreatedOn, ModifiedOn, ModifiedById, ModifiedByName, FrontWebsiteId, RankId, IsCredit, CreaditAmount, Language, DeletionStateCode, UniqueId, IsMobileVerified, IsVIP, ExposedId, ServiceLevelType, IsLock, ParentCustomerId) VALUES (@p0, N'Box owner', 'KH', 1, 0, 0, 0, @p1, @p1, 1, N'', 1, 0, 0, 0, 'zh-CN', 0, @p2, 0, 0, 0, 0, 0, 0)",
                    customer, DateTime.Now, Guid.NewGuid());
                // Two boxes of an order of the customer at the warehouse, freight paid at once: one waiting (9), one released already.
                foreach (var box in new[] { new { No = customer + "-1", Released = (DateTime?)null }, new { No = customer + "-2", Released = (DateTime?)DateTime.Now } })
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, WarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId, VerificationOn, OrderNo) VALUES (@p0, @p1, 9, @p2, @p3, 1, N'', @p3, 1, N'', 0, @p4, 1, 0, 1, 0, 0, 0, @p5, 'O1')",
                        box.No, ware, customer, DateTime.Now, Guid.NewGuid(), (object)box.Released ?? DBNull.Value);
            }
            var cookies = SignedIn(name);
            string page = Read(Send("SignBox/BoxStockOutList.aspx", cookies));
            // Searches with status 100 and the customer code.
            page = Post("SignBox/BoxStockOutList.aspx", cookies, page, Uri.EscapeDataString(Field(page, "ddlInStockStatu")) + "=100&" + Uri.EscapeDataString(Field(page, "txtCustomerCode")) + "=" + customer
                + "&" + Uri.EscapeDataString(Field(page, "btnSearch")) + "=search");
            // The customer is shown with its box count, 2.
            Assert.Contains(customer + "(2)", page);
            // Finds the lbnSendEmail postback link after the box's serial; Singleline lets the
            // lazy match cross line breaks and take the first such link after it. Both sends
            // answer the same search page.
            Func<string, string> send = box => Post("SignBox/BoxStockOutList.aspx", cookies, page, "__EVENTTARGET=" + Uri.EscapeDataString(
                Regex.Match(page, box + "<.*?__doPostBack\\(&#39;([^&]*lbnSendEmail)&#39;", RegexOptions.Singleline).Groups[1].Value));
            // The unverified box gets the message that a new pickup code request was started.
            Assert.Contains("已经成功重新发起获取箱子提货码", send(customer + "-1"));
            // The verified box gets the message that it has already been released.
            Assert.Contains("已经放货成功", send(customer + "-2"));
            using (var c = sql.Open())
            {
                // The unverified box gets a four-character verification code, and its status moves
                // from 9 to 10.
                Assert.Equal(4, Convert.ToString(Scalar(c, "SELECT VerificationCode FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0", customer + "-1")).Length);
                Assert.Equal("10", Convert.ToString(Scalar(c, "SELECT InStockStatusId FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0", customer + "-1")));
            }
        }
    

        /// <summary>
        /// Seeds a warehouse, a paying customer with 100 RMB on an RMB site, and another customer's
        /// box received 40 days ago, then claims the box for the payer after an empty pay code is
        /// refused.
        /// </summary>
        [Fact]
        public void AbroadTimeoutBoxList_charges_a_claimed_timeout_box_to_the_paying_customer_and_refuses_an_empty_pay_code()
        {
            int ware;
            string name = NewStaffAt(out ware, 77); // 77: the timeout boxes' claim
            // One tag makes the owner OW plus tag, the payer PY plus tag and the box TB plus tag.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper(), owner = "OW" + tag, payer = "PY" + tag;
            long payerId;
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                Execute(c, "INSERT INTO [logistics].[Warehouses] (WarehouseId, WareHouseName, WareHouseCode, SortOrder, Address, CountryName, RegionName, ProvinceName, CityName, DistrictName, DistrictId, Tel, Mobile, IsForTest, IsNative, IsAbroad, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, @p1, 'W', 1, N'', N'', N'', N'', N'', N'', 5, N'', N'', 0, 0, 1, @p2, 1, N'', @p2, 1, N'', 0, @p3)",
                    ware, "Ware-" + name, now, Guid.NewGuid());
                // The paying customer's site keeps RMB, as the boxes' freight does (rate 1); the customer holds 100 RMB.
                Execute(c, "INSERT INTO [SSO].[FrontWebsites] (WebsiteName, HomePage, CountryCode, DefaultCurrencyCode, CreatedById, CreatedOn, CreatedByName, ModifiedById, ModifiedOn, ModifiedByName, DeletionStateCode, UniqueId, NativeWarehouseId) VALUES (@p0, N'', 'KH', 'RMB', 1, @p1, N'', 1, @p1, N'', 0, @p2, 0)",
                    "Site-" + tag, now, Guid.NewGuid());
                // The payer's site is found by the name given to it just above.
                Execute(c, "INSERT INTO [CRM].[Customers] (CustomerCode, CustomerName, Country, IsActive, TotalSpend, LastMonthSpend, CustomerCharacterId, CreatedOn, ModifiedOn, ModifiedById, ModifiedByName, FrontWebsiteId, RankId, IsCredit, CreaditAmount, Language, DeletionStateCode, UniqueId, IsMobileVerified, IsVIP, ExposedId, ServiceLevelType, IsLock, ParentCustomerId, DefaultCurrencyCode) VALUES (@p0, N'Payer', 'KH', 1, 0, 0, 0, @p1, @p1, 1, N'', (SELECT MAX(WebsiteId) FROM [SSO].[FrontWebsites] WHERE WebsiteName = @p2), 0, 0, 0, 'zh-CN', 0, @p3, 0, 0, 0, 0, 0, 0, 'RMB')",
                    payer, now, "Site-" + tag, Guid.NewGuid());
                payerId = Convert.ToInt64(Scalar(c, "SELECT CustomerId FROM [CRM].[Customers] WHERE CustomerCode = @p0", payer));
                Execute(c, "INSERT INTO [balance].[BalanceDetails] (WebsiteId, CustomerId, CustomerName, BalanceDetailTypes, Income, Pay, Balance, CurrencyCode, CreatedOn, CreatedById, CreatedByName, UniqueId) VALUES (1, @p0, N'Payer', 1, 100, 0, 100, 'RMB', @p1, 1, N'', @p2)",
                    payerId, now, Guid.NewGuid());
                // A box received 40 days ago and never stocked out, its freight (10 CN-TH, 5 TH-TH) unpaid.
                Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, WarehouseId, InStockStatusId, CustomerCode, ReceivedOn, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId, ShouldIncomeCN2THFreightAmount, ShouldIncomeTH2THFreightAmount) VALUES (@p0, @p1, 10, @p2, @p3, @p3, 1, N'', @p3, 1, N'', 0, @p4, 1, 0, 1, 1, 0, 0, 10, 5)",
                    "TB" + tag, ware, owner, now.AddDays(-40), Guid.NewGuid());
            }
            var cookies = SignedIn(name);
            const string path = "SignBox/AbroadTimeoutBoxList.aspx";
            string html = Read(Send(path, cookies));
            html = PostForm(path, cookies, html, "ddlWarehouse", ware.ToString(), "txtCustCode", owner, "btnSearch", "search");
            // The numeric value of the row checkbox whose name ends in $cb is the BoxId used by
            // the queries below; empty means the search listed no box.
            string box = Regex.Match(html, "name=\"[^\"]*\\$cb\"[^>]*value=\"([0-9]+)\"").Groups[1].Value;
            Assert.NotEqual("", box);
            // Posting that value under the checkbox adds the box to the basket with btnPiAdd, and
            // the reply then lists its serial.
            html = PostForm(path, cookies, html, "ddlWarehouse", ware.ToString(), "txtCustCode", owner, "\\$cb", box, "btnPiAdd", "add");
            Assert.Contains("TB" + tag, html);

            // An empty pay code is refused with the message that it may not be empty.
            Assert.Contains("支付代号不能为空", PostForm(path, cookies, html, "txtPayCode", "", "btSave", "save"));
            // The reply is not checked; the queries below show the outcome.
            PostForm(path, cookies, html, "txtPayCode", payer, "btSave", "save");
            using (var c = sql.Open())
            {
                // The box moves to the payer with status 15, and an invoice of 10 + 5 = 15 is made
                // for the payer.
                Assert.Equal(payer, Scalar(c, "SELECT CustomerCode FROM [logistics].[StockOutBoxes] WHERE BoxId = @p0", long.Parse(box)));
                Assert.Equal("15", Convert.ToString(Scalar(c, "SELECT InStockStatusId FROM [logistics].[StockOutBoxes] WHERE BoxId = @p0", long.Parse(box))));
                Assert.Equal(15m, Convert.ToDecimal(Scalar(c, "SELECT TotalFreightAmount FROM [dbo].[Invoices] WHERE CustomerCode = @p0", payer)));
            }
        }
    

        /// <summary>
        /// Seeds an RMB customer with 100 RMB and a box with abroad and mainland rows owing 10 and
        /// 5, charges it, is refused a second charge, and checks the invoice detail with and
        /// without right 16.
        /// </summary>
        [Fact]
        public void CustomerInvoices_charges_a_customers_unpaid_box_from_the_balance_refuses_charging_it_twice_and_shows_its_invoice_only_with_the_detail_right()
        {
            int ware;
            string name = NewStaffAt(out ware, 6, 7, 8); // 6: the boxes' charge, 7 and 8: its freights' edits
            string customer = "CI" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper(), box = "B" + customer;
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                // The customer's site keeps RMB, as the freight does (rate 1); the customer holds 100 RMB.
                Execute(c, "INSERT INTO [SSO].[FrontWebsites] (WebsiteName, HomePage, CountryCode, DefaultCurrencyCode, CreatedById, CreatedOn, CreatedByName, ModifiedById, ModifiedOn, ModifiedByName, DeletionStateCode, UniqueId, NativeWarehouseId) VALUES (@p0, N'', 'KH', 'RMB', 1, @p1, N'', 1, @p1, N'', 0, @p2, 0)",
                    "Site-" + customer, now, Guid.NewGuid());
                Execute(c, "INSERT INTO [CRM].[Customers] (CustomerCode, CustomerName, Country, IsActive, TotalSpend, LastMonthSpend, CustomerCharacterId, CreatedOn, ModifiedOn, ModifiedById, ModifiedByName, FrontWebsiteId, RankId, IsCredit, CreaditAmount, Language, DeletionStateCode, UniqueId, IsMobileVerified, IsVIP, ExposedId, ServiceLevelType, IsLock, ParentCustomerId, DefaultCurrencyCode) VALUES (@p0, N'Owner', 'KH', 1, 0, 0, 0, @p1, @p1, 1, N'', (SELECT MAX(WebsiteId) FROM [SSO].[FrontWebsites] WHERE WebsiteName = @p2), 0, 0, 0, 'zh-CN', 0, @p3, 0, 0, 0, 0, 0, 0, 'RMB')",
                    customer, now, "Site-" + customer, Guid.NewGuid());
                // The customer id is taken by subquery on the code.
                Execute(c, "INSERT INTO [balance].[BalanceDetails] (WebsiteId, CustomerId, CustomerName, BalanceDetailTypes, Income, Pay, Balance, CurrencyCode, CreatedOn, CreatedById, CreatedByName, UniqueId) VALUES (1, (SELECT CustomerId FROM [CRM].[Customers] WHERE CustomerCode = @p0), N'Owner', 1, 100, 0, 100, 'RMB', @p1, 1, N'', @p2)",
                    customer, now, Guid.NewGuid());
                // The box in stock abroad with its freight due (10 CN-TH, 5 TH-TH), and its mainland record (a target warehouse).
                foreach (var target in new object[] { DBNull.Value, ware })
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, WarehouseId, TargetWarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId, ShouldIncomeCN2THFreightAmount, ShouldIncomeTH2THFreightAmount) VALUES (@p0, @p1, @p2, 10, @p3, @p4, 1, N'', @p4, 1, N'', 0, @p5, 1, 0, 1, 1, 0, 0, 10, 5)",
                        box, ware, target, customer, now, Guid.NewGuid());
            }
            var cookies = SignedIn(name);
            string path = "SignBox/CustomerInvoices.aspx?customercode=" + customer;
            string html = Read(Send(path, cookies));
            Assert.Contains(box, html);
            // Posted as the browser posts the row's freight fields.
            Func<string> save = () => PostForm(path, cookies, html, "txtCN2TH", "10", "txtTH2TH", "5", "txtForkliftFee", "0", "hfTotalAmount", "15", "btSave", "save");
            Assert.Contains("CustomerInvoices.aspx?ids=", save()); // charged, the page opens again on the charged box
            using (var c = sql.Open())
            {
                // The abroad row, with no target, takes the charged CN to TH freight 10, and the
                // invoice totals 10 + 5 + 0 = 15.
                Assert.Equal(10m, Convert.ToDecimal(Scalar(c, "SELECT CN2THFreightAmount FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0 AND TargetWarehouseId IS NULL", box)));
                Assert.Equal(15m, Convert.ToDecimal(Scalar(c, "SELECT TotalFreightAmount FROM [dbo].[Invoices] WHERE CustomerCode = @p0", customer)));
            }
            // The second save posts the same page state again and is refused as already charged.
            Assert.Contains("已经扣费，请勿重复扣费", save());
            // The charge's invoice detail shows its box to staff with the invoice list's detail right (16), and to none else.
            object invoice;
            using (var c = sql.Open())
                invoice = Scalar(c, "SELECT InvoiceId FROM [dbo].[Invoices] WHERE CustomerCode = @p0", customer);
            // A new staff user with right 16 sees the box on the invoice's detail page.
            Assert.Contains(box, Read(Send("SignBox/InvoiceDetails.aspx?invoiceId=" + invoice, SignedIn(NewStaff(16)))));
            // The charging staff lacks right 16; the reply is not OK and names that right.
            var refused = Send("SignBox/InvoiceDetails.aspx?invoiceId=" + invoice, cookies);
            Assert.NotEqual(HttpStatusCode.OK, refused.StatusCode);
            Assert.Contains("(16)", Read(refused));
        }
    

        /// <summary>
        /// Seeds an agent warehouse with a settlement customer holding 100 RMB and a collect box
        /// owing 8 plus 3 and 1, refuses a charge with nothing ticked, charges it, then adds a
        /// second collect and a courier and sends both on one delivery order.
        /// </summary>
        [Fact]
        public void OtherWare2CollectBoxList_charges_a_checked_collect_boxs_fees_to_its_warehouses_agent_refuses_a_charge_of_none_and_sends_two_on_one_delivery_order()
        {
            int userId;
            string name = NewStaff(out userId, 191); // 191: the batch charge
            // For userId 1234: 1234 % 300 = 34, and 85000 + 34 * 3 = 85102.
            int ware = 85000 + (userId % 300) * 3;
            string collect = "CB" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            Guid record = Guid.NewGuid();
            long customerId;
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                NewWarehouse(c, ware, "Agent-" + name, userId);
                // The page offers Cambodia's couriers (KH).
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[Countries] WHERE CountryCode = 'KH'")) == 0)
                    Execute(c, "INSERT INTO [dbo].[Countries] (CountryCode, CountryName, DeletionStateCode) VALUES ('KH', N'Cambodia', 0)");
                // The warehouse's agent (a passport organization of type 10) and its settlement customer, whose site keeps RMB (rate 1) and who holds 100 RMB.
                Guid agent = Guid.NewGuid();
                // MAX + 1, or 1 on an empty table; the organization carries the agent Guid that
                // the settlement link names.
                int organization = Convert.ToInt32(Scalar(c, "SELECT ISNULL(MAX(OrganizationId), 0) + 1 FROM [dbo].[Organizations]"));
                Execute(c, "INSERT INTO [dbo].[Organizations] (OrganizationId, CnName, DeletionStateCode, ParentId, Type, UniqueId) VALUES (@p0, N'Agent', 0, 0, 10, @p1)", organization, agent);
                Execute(c, "INSERT INTO [dbo].[Organization2Warehouses] (ID, OrganizationId, WarehouseId) VALUES (@p0, @p1, @p2)", Next(c, "[dbo].[Organization2Warehouses]"), organization, ware);
                Execute(c, "INSERT INTO [SSO].[FrontWebsites] (WebsiteName, HomePage, CountryCode, DefaultCurrencyCode, CreatedById, CreatedOn, CreatedByName, ModifiedById, ModifiedOn, ModifiedByName, DeletionStateCode, UniqueId, NativeWarehouseId) VALUES (@p0, N'', 'KH', 'RMB', 1, @p1, N'', 1, @p1, N'', 0, @p2, 0)",
                    "Site-" + collect, now, Guid.NewGuid());
                Execute(c, "INSERT INTO [CRM].[Customers] (CustomerCode, CustomerName, Country, IsActive, TotalSpend, LastMonthSpend, CustomerCharacterId, CreatedOn, ModifiedOn, ModifiedById, ModifiedByName, FrontWebsiteId, RankId, IsCredit, CreaditAmount, Language, DeletionStateCode, UniqueId, IsMobileVerified, IsVIP, ExposedId, ServiceLevelType, IsLock, ParentCustomerId, DefaultCurrencyCode) VALUES (@p0, N'Agent settlement', 'KH', 1, 0, 0, 0, @p1, @p1, 1, N'', (SELECT MAX(WebsiteId) FROM [SSO].[FrontWebsites] WHERE WebsiteName = @p2), 0, 0, 0, 'zh-CN', 0, @p3, 0, 0, 0, 0, 0, 0, 'RMB')",
                    "AG" + collect, now, "Site-" + collect, Guid.NewGuid());
                customerId = Convert.ToInt64(Scalar(c, "SELECT CustomerId FROM [CRM].[Customers] WHERE CustomerCode = @p0", "AG" + collect));
                // The settlement customer is tied to the agent by the agent's Guid.
                Execute(c, "INSERT INTO [crm].[Agents2SettlementCustomer] (CustomerId, AgentId) VALUES (@p0, @p1)", customerId, agent);
                Execute(c, "INSERT INTO [balance].[BalanceDetails] (WebsiteId, CustomerId, CustomerName, BalanceDetailTypes, Income, Pay, Balance, CurrencyCode, CreatedOn, CreatedById, CreatedByName, UniqueId) VALUES (1, @p0, N'Agent settlement', 1, 100, 0, 100, 'RMB', @p1, 1, N'', @p2)",
                    customerId, now.AddMinutes(-1), Guid.NewGuid());
                // A collect box of warehouse 1 signed in at the user's warehouse, quoted 8 and not charged; its box's freight 3 and Cambodian forklift fee 1.
                Guid box = Guid.NewGuid();
                // The collect belongs to warehouse 1; the receive record below ties it to the
                // user's warehouse through TargetWarehouseId.
                Execute(c, "INSERT INTO [dbo].[StockOutCollectBoxes] (UniqueId, CTWFreightAmount, CollectBoxTypeId, CollectGoodTypeId, CollectSerialNo, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, InStockStatusId, ModifiedById, ModifiedByName, ModifiedOn, PackingBoxType, TranationalFreightTypeId, TypeId, WarehouseId) VALUES (@p0, 0, 0, 0, @p1, 1, N'', @p2, 0, 0, 1, N'', @p2, 0, 1, 0, 1)",
                    box, collect, now);
                Execute(c, "INSERT INTO [dbo].[StockOutCollect2ReceiveRecords] (UniqueId, CollectUniqueId, CTWOrderNo, SettlementCost, SettlementWeight, Voulme, SignInOn, TargetWarehouseId) VALUES (@p0, @p1, @p2, 8, 2, 0.1, @p3, @p4)",
                    record, box, "CTW" + collect, now, ware);
                // The box row points at the collect through CollectUniqueId and carries freight 3
                // and forklift fee 1.
                Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, CollectUniqueId, WarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId, BoxFreight, KHForkliftFee) VALUES (@p0, @p1, 1, 11, 'AG-CUST', @p2, 1, N'', @p2, 1, N'', 0, @p3, 1, 0, 1, 0, 0, 0, 3, 1)",
                    "B" + collect, box, now, Guid.NewGuid());
            }
            var cookies = SignedIn(name);
            const string path = "CTWOrder/OtherWare2CollectBoxList.aspx";
            string html = Read(Send(path, cookies));
            // A search on the user's warehouse with rblIsPay 0 lists the collect not yet charged.
            html = PostForm(path, cookies, html, "ddlWare", ware.ToString(), "rblIsPay", "0", "btnSearch", "search");
            Assert.Contains("<td>" + collect + "</td><td>CTW" + collect + "</td>", html);
            // With nothing ticked, the message asks for at least one row.
            Assert.Contains("至少勾选一笔数据", PostForm(path, cookies, html, "ddlWare", ware.ToString(), "rblIsPay", "0", "btnCutFreight", "charge"));

            // Charged: the settlement cost 8 and the box's fees 4 in one payment of 12 from the agent's customer, each a fee line of it.
            Assert.Contains("扣费成功", PostForm(path, cookies, html, "ddlWare", ware.ToString(), "rblIsPay", "0", "cbitem", "on", "btnCutFreight", "charge"));
            using (var c = sql.Open())
            {
                Assert.Equal("Staff " + name, Scalar(c, "SELECT PayFreightByName FROM [dbo].[StockOutCollect2ReceiveRecords] WHERE UniqueId = @p0", record));
                // The customer's payment row of mode 22 holds 12 = 8 + 3 + 1, split into three
                // item rows.
                Assert.Equal(12m, Convert.ToDecimal(Scalar(c, "SELECT Pay FROM [balance].[BalanceDetails] WHERE CustomerId = @p0 AND PaymentModeId = 22", customerId)));
                Assert.Equal(3, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[BalanceItemDetails] i JOIN [balance].[BalanceDetails] d ON d.ChargeId = i.BalanceId WHERE d.CustomerId = @p0", customerId)));

                // A second collect signed in beside it, a courier of Cambodia (a self-delivery company, CompanyTypes.SelfExpress 3) and the warehouse
                // in the ERP: both collects go on one delivery order, not charged now (payment choice 5).
                NewDictionaries(c);
                NewErpWarehouse(c, ware, "Agent-" + name);
                Guid second = Guid.NewGuid();
                Execute(c, "INSERT INTO [dbo].[StockOutCollectBoxes] (UniqueId, CTWFreightAmount, CollectBoxTypeId, CollectGoodTypeId, CollectSerialNo, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, InStockStatusId, ModifiedById, ModifiedByName, ModifiedOn, PackingBoxType, TranationalFreightTypeId, TypeId, WarehouseId) VALUES (@p0, 0, 0, 0, @p1, 1, N'', @p2, 0, 0, 1, N'', @p2, 0, 1, 0, 1)",
                    second, collect + "2", DateTime.Now);
                Execute(c, "INSERT INTO [dbo].[StockOutCollect2ReceiveRecords] (UniqueId, CollectUniqueId, CTWOrderNo, SettlementCost, SettlementWeight, Voulme, SignInOn, TargetWarehouseId) VALUES (@p0, @p1, @p2, 8, 2, 0.1, @p3, @p4)",
                    Guid.NewGuid(), second, "CTW" + collect + "2", DateTime.Now, ware);
                Execute(c, "INSERT INTO [basic].[Companies] (CompanyName, CnName, EnName, LogisticsCompanyPaymentModeId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, SortOrder, UniqueId) VALUES (@p0, @p0, @p0, 0, @p1, 1, N'', @p1, 1, N'', 0, 1, @p2)",
                    "Courier-" + collect, DateTime.Now, Guid.NewGuid());
                long company = Convert.ToInt64(Scalar(c, "SELECT MAX(CompanyId) FROM [basic].[Companies]"));
                // Company type 3 and a Cambodia link, as the comment above describes.
                Execute(c, "INSERT INTO [basic].[Company2CompanyTypes] (CompanyId, TypeId) VALUES (@p0, 3)", company);
                Execute(c, "INSERT INTO [dbo].[Logistics2Region] (CompanyId, CountryId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, (SELECT MIN(CountryId) FROM [dbo].[Countries] WHERE CountryCode = 'KH'), @p1, 1, N'', @p1, 1, N'', 0, @p2)",
                    company, DateTime.Now, Guid.NewGuid());
            }
            // A fresh GET, then a search without rblIsPay, lists both collects.
            html = PostForm(path, cookies, Read(Send(path, cookies)), "ddlWare", ware.ToString(), "btnSearch", "search");
            // The courier's option value is read by the company name shown as its text.
            string courier = Regex.Match(html, "value=\"(\\d+)\">Courier-" + collect).Groups[1].Value;
            // rdlPay 5 sends without charging.
            string form = Form(html, "ddlWare", ware.ToString(), "drCompanyId", courier, "txtReceiverName", "Sok", "txtAddress", "St 1", "rdlPay", "5", "btnIn", "send");
            // Every cbitem checkbox on the page is ticked by its full rendered name.
            foreach (Match box in Regex.Matches(html, "name=\"([^\"]*cbitem)\""))
                form += "&" + Uri.EscapeDataString(box.Groups[1].Value) + "=on";
            // The raw body is sent, and the reply reports that the stock-out succeeded.
            Assert.Contains("出库成功", Read(Send(path, cookies, form)));
            // Two items of a non-QC order at the warehouse point at collects whose serial starts
            // with this test's collect serial, the first and the one ending in 2.
            using (var c = sql.Open())
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [logistics].[TransnationalExpressOrderItems] i JOIN [logistics].[TransnationalExpressOrders] o ON o.TransnationalId = i.TransnationalId WHERE o.WarehouseId = @p0 AND o.IsQuavaTor = 0 AND i.TransferId IN (SELECT UniqueId FROM [dbo].[StockOutCollectBoxes] WHERE CollectSerialNo LIKE @p1)", ware, collect + "%")));
        }
    

        /// <summary>
        /// Seeds a customer, the standard shop, a login account, an old box at the warehouse and
        /// three signed transport packages in it, two by one mode and one by another; opening all
        /// three is refused, and opening two packs them into one new box.
        /// </summary>
        [Fact]
        public void CollectTransportBox_packs_a_customers_signed_transport_packages_in_one_box_and_refuses_packages_of_two_transport_modes()
        {
            int userId;
            string name = NewStaff(out userId);
            // For userId 1234: 86000 + 34 * 3 = 86102; the packages target that id plus 1.
            int ware = 86000 + (userId % 300) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            var packages = new[] { new { Id = Guid.NewGuid(), Types = "AT" }, new { Id = Guid.NewGuid(), Types = "AT" }, new { Id = Guid.NewGuid(), Types = "LT" } };
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                Execute(c, "INSERT INTO [SSO].[FrontWebsites] (WebsiteName, HomePage, CountryCode, DefaultCurrencyCode, CreatedById, CreatedOn, CreatedByName, ModifiedById, ModifiedOn, ModifiedByName, DeletionStateCode, UniqueId, NativeWarehouseId) VALUES (@p0, N'', 'KH', 'RMB', 1, @p1, N'', 1, @p1, N'', 0, @p2, 0)",
                    "Site-" + tag, now, Guid.NewGuid());
                Execute(c, "INSERT INTO [CRM].[Customers] (CustomerCode, CustomerName, Country, IsActive, TotalSpend, LastMonthSpend, CustomerCharacterId, CreatedOn, ModifiedOn, ModifiedById, ModifiedByName, FrontWebsiteId, RankId, IsCredit, CreaditAmount, Language, DeletionStateCode, UniqueId, IsMobileVerified, IsVIP, ExposedId, ServiceLevelType, IsLock, ParentCustomerId, DefaultCurrencyCode) VALUES (@p0, N'Customer', 'KH', 1, 0, 0, 0, @p1, @p1, 1, N'', (SELECT MAX(WebsiteId) FROM [SSO].[FrontWebsites] WHERE WebsiteName = @p2), 0, 0, 0, 'zh-CN', 0, @p3, 0, 0, 0, 0, 0, 0, 'RMB')",
                    "TP" + tag, now, "Site-" + tag, Guid.NewGuid());
                long customer = Convert.ToInt64(Scalar(c, "SELECT CustomerId FROM [CRM].[Customers] WHERE CustomerCode = @p0", "TP" + tag));
                // The order service's standard shop, which the box's purchase order names (024's DefaultShop).
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [goods].[Shops] WHERE ShopId = 46845")) == 0)
                    Execute(c, "INSERT INTO [goods].[Shops] (ShopId, ShopName, StoreWebUrl, Cid, Nick, CreatedOn, CreatedById, CreatedByName, TotalSoldTimes, TotalSoldQuantity, SyncErrorCount, DeletionStateCode, UniqueId, SyncPriority, SyncPriorityBySystem, IsNeedMover, ShopSalesTypeId, ShopType, ServiceCharge, MallId) VALUES (46845, N'ctw_cargo99', N'', 0, N'ctw_cargo99', @p0, 0, N'', 0, 0, 0, 0, @p1, 0, 0, 0, 0, 0, 0, 1)",
                        now, Guid.NewGuid());
                // A login account of the customer on website 1.
                Execute(c, "INSERT INTO [user].[MemberLoginAccounts] (Username, Password, Enabled, CustomerLoginAccountStatusId, CustomerId, CustomerName, TotalSpend, LastMonthSpend, EmailVerified, CreateOn, UniqueId, IsMobileVerified, IsCnMobile, WebsiteId) VALUES (@p0, N'', 1, 1, @p1, N'Customer', 0, 0, 0, @p2, @p3, 0, 0, 1)",
                    "tp" + tag, customer, now, Guid.NewGuid());
                // The box that the Taobao packages came in (its board type 2), abroad at the transfer warehouse.
                Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, WarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId, BoxTypeId, IsBrand, CTWOrderNo) VALUES (@p0, @p1, 10, @p2, @p3, 1, N'', @p3, 1, N'', 0, @p4, 1, 0, 1, 0, 0, 0, 2, 0, @p5)",
                    "OB" + tag, ware, "TP" + tag, now, Guid.NewGuid(), "CTW" + tag);
                foreach (var package in packages)
                {
                    string express = "EX" + package.Id.ToString("N").Substring(0, 8);
                    // Each package is at the user's warehouse with target ware + 1, status 5 and
                    // its mode, AT or LT.
                    Execute(c, "INSERT INTO [dbo].[TransportPackages] (UniqueId, Address, CityId, CityName, CreatedAt, CreatedById, CreatedByName, CreatedOn, CustomerId, CustomerCode, CustomerName, DeletionStateCode, DeliveryTypeId, DistrictId, DistrictName, ExpressNo, IsCreateBySelf, IsNeedBox, IsNeedQC, ModifiedAt, ModifiedById, ModifiedByName, ModifiedOn, NativeLogisticsCompanyId, ProvinceId, ProvinceName, ReceiverName, RegionId, RegionName, SourceTypeId, TargetWarehouseId, TransportPackageStatuId, TransportPackageTypeId, WarehouseId, TransnationalFreightTypes) VALUES (@p0, N'St 1', 0, N'金边', N'', 1, N'', @p1, @p2, @p3, N'Customer', 0, 0, 0, N'', @p4, 0, 0, 0, N'', 1, N'', @p1, 0, 0, N'', N'Sok', 0, N'', 0, @p5, 5, 0, @p6, @p7)",
                        package.Id, now, customer, "TP" + tag, express, ware + 1, ware, package.Types);
                    // Each package's Taobao express order, stocked in into that box.
                    Execute(c, "INSERT INTO [trade].[ExpressOrders] (WarehouseId, ExpressCompanyId, ExpressNo, SentOn, OwnerStatuId, ReturnPackageStatuId, PrintStatusId, StockInModeId, PackageReceiveFreightModeId, FreightAmount, FreightCurrency, IsMultiCustomers, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNeedQc, IsNormalStockOut, IsOwnerless, IsOnLocation, StockInById, PackageSourceId) VALUES (@p0, 0, @p1, @p2, 0, 0, 0, 0, 0, 0, 'USD', 0, @p2, 1, N'', @p2, 1, N'', 0, @p3, 0, 1, 0, 0, 0, 3)",
                        ware, express, now, Guid.NewGuid());
                    // The express order is matched by number and the old box by serial, each one
                    // row, so one stock-in order links them.
                    Execute(c, "INSERT INTO [logistics].[StockInOrders] (StockInSerialNo, WarehouseId, LocationId, ExpressOrderId, StockOutStatuId, PrintStatusId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalOrder, IsNormalStockOut, BoxId, CarRecordId, PackageHeight, PackageLength, PackageWidth) SELECT @p0, @p1, 0, e.ExpressOrderId, 0, 0, @p2, 1, N'', @p2, 1, N'', 0, @p3, 1, 1, b.BoxId, 0, 0, 0, 0 FROM [trade].[ExpressOrders] e, [logistics].[StockOutBoxes] b WHERE e.ExpressNo = @p4 AND b.BoxSerialNo = @p5",
                        "SI" + express, ware, now, Guid.NewGuid(), express, "OB" + tag);
                }
            }
            var cookies = SignedIn(name);
            // Loads the page with the first count package ids, each followed by a comma.
            Func<int, string> open = count => Read(Send("Package/CollectTransportBox.aspx?uniqueIds=" + string.Concat(packages.Take(count).Select(p => p.Id + ",")), cookies));
            // The three packages mix AT and LT and are refused with the message that the transport
            // modes differ.
            Assert.Contains("转运包裹客户选择运输方式不一致", open(3));

            // Two packages that ship by air to one receiver are listed together, with their mode and address, and packed in one box of 50 x 40 x 30 cm.
            string html = open(2);
            // Each row shows the express number, the customer, the air mode, an empty cell and the
            // city name followed by the address.
            foreach (var package in packages.Take(2))
                Assert.Contains("<td>EX" + package.Id.ToString("N").Substring(0, 8) + "</td><td>TP" + tag + "</td><td>空运</td><td></td><td>金边St 1</td>", html);
            // Dimensions 50 x 40 x 30, weight 12 and freights 20 and 5 are posted from the
            // two-package page.
            html = PostForm("Package/CollectTransportBox.aspx?uniqueIds=" + packages[0].Id + "," + packages[1].Id + ",", cookies, html,
                "txtLong", "50", "txtWidth", "40", "txtHeight", "30", "txtWeight", "12", "txtCN2THFreightAmount", "20", "txtTH2THFreightAmount", "5", "btnSave", "save");
            Assert.Contains("转运包裹集包成功", html);
            using (var c = sql.Open())
            {
                // Both packages now name one box serial.
                string box = Convert.ToString(Scalar(c, "SELECT BoxSerialNo FROM [dbo].[TransportPackages] WHERE UniqueId = @p0", packages[0].Id));
                Assert.Equal(box, Scalar(c, "SELECT BoxSerialNo FROM [dbo].[TransportPackages] WHERE UniqueId = @p0", packages[1].Id));
                // The box at the transfer warehouse (in stock, 0.06 m3, its freights) and its sending copy (in delivery, the old box's board type).
                Assert.Equal(0.06m, Convert.ToDecimal(Scalar(c, "SELECT BoxVolume FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0 AND WarehouseId = @p1 AND InStockStatusId = 10 AND ShouldIncomeCN2THFreightAmount = 20", box, ware + 1)));
                // The sending copy keeps board type 2 from the old box and targets ware + 1 with
                // status 15.
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT BoxTypeId FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0 AND TargetWarehouseId = @p1 AND InStockStatusId = 15", box, ware + 1)));
                // Both packages' stock-in orders move to the new box with status 15.
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [logistics].[StockInOrders] s JOIN [logistics].[StockOutBoxes] b ON b.BoxId = s.BoxId WHERE b.BoxSerialNo = @p0 AND s.StockOutStatuId = 15", box)));
            }
        }
    }
}
