/*
 * Drives the hosted site's sign-box and stock-out pages end to end, as signed-in staff. Each test
 * makes its own staff member and seeds rows in SQL Server, through raw statements or the entity
 * context. It then fetches a page and posts its form back, and checks both the rendered HTML and
 * the stored rows. Codes built from the new staff name keep one test's boxes, orders and couriers
 * apart from other rows. PostForm is handed the HTML of an earlier response with the fields to
 * change, so several posts can start from one page. Expected page messages are matched exactly as
 * the pages render them.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Mellatec.Data.SqlClient;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The site's sign-in pages that came in with their markup, opened and posted as staff do through the hosted site.
    /// </summary>
    public partial class Part027WmsAbroadWebTests
    {
        [Fact]
        public void SignCollectBox_lists_the_storage_areas_of_the_chosen_warehouse_and_refuses_staff_without_a_warehouse()
        {
            // NewStaff reports the new member's id through userId; the id spreads the warehouse
            // ids below.
            int userId;
            string name = NewStaff(out userId);
            // Warehouse ids step by 3 per residue of the id: userId 1234 gives 34 * 3 = 102, so
            // ware is 56102 and the second warehouse 56103. The next residue starts at 56105.
            int ware = 56000 + (userId % 100) * 3;
            using (var c = sql.Open())
            {
                // Both warehouses are created for the same staff member, so the page's warehouse
                // list offers both.
                NewWarehouse(c, ware, "Mine-" + name, userId);
                NewWarehouse(c, ware + 1, "Other-" + name, userId);
                // Each warehouse gets one storage whose code is "S" plus the warehouse id; the
                // assertions look for these codes in the HTML.
                foreach (int w in new[] { ware, ware + 1 })
                    Execute(c, "INSERT INTO [logistics].[Storages] (WarehouseId, StorageName, StorageCode, SortOrder, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, N'A', @p1, 1, @p2, 1, N'', @p2, 1, N'', 0, @p3)",
                        w, "S" + w, DateTime.Now, Guid.NewGuid());
            }
            // The first view already shows the storages of the "Mine-" warehouse, with no
            // warehouse chosen yet.
            string html = Read(Send("SignBox/SignCollectBox.aspx", SignedIn(name)));
            Assert.Contains("S" + ware, html);
            // Posting the first page back with the other warehouse chosen re-renders the list for
            // that warehouse alone.
            html = PostForm("SignBox/SignCollectBox.aspx", SignedIn(name), html, "ddlWarehouse", (ware + 1).ToString());
            Assert.Contains("S" + (ware + 1), html);
            // The trailing "<" means the old code only fails the test where it ends right where
            // markup starts, as rendered text would.
            Assert.DoesNotContain("S" + ware + "<", html);

            // Staff given no warehouse are told so (300.86.1).
            Assert.Contains("300.86.1", Read(Send("SignBox/SignCollectBox.aspx", SignedIn(NewStaff()))));
        }

        [Fact]
        public void DeliveryExpressDetails_lists_a_delivery_orders_boxes_sets_its_express_number_and_refuses_one_another_order_holds()
        {
            string name = NewStaff();
            long order;
            using (var db = new ErpEntities(sql.Entity("PelbeRex_DevelopeModel")))
            {
                // The box and both orders share customer C1 and warehouse 6; only the order named
                // "PS" starts with an empty express number.
                var box = SqlServerFixture.New<StockOutBox>(o => { o.BoxSerialNo = "BX" + name; o.CustomerCode = "C1"; o.WarehouseId = 6; o.AbroadBoxWeight = 3.5m; });
                var mine = SqlServerFixture.New<TransnationalExpressOrder>(o => { o.OrderNo = "PS" + name; o.CustomerCode = "C1"; o.WarehouseId = 6; o.ExpressNo = ""; });
                db.StockOutBoxes.AddObject(box);
                db.TransnationalExpressOrders.AddObject(mine);
                // A second order already holds the number "EXT" plus the name; that number is
                // posted later to get the refusal.
                db.TransnationalExpressOrders.AddObject(SqlServerFixture.New<TransnationalExpressOrder>(o => { o.OrderNo = "PT" + name; o.CustomerCode = "C1"; o.WarehouseId = 6; o.ExpressNo = "EXT" + name; }));
                // The first save gives the box and the order their ids. The item row below needs
                // both ids, hence the second save.
                db.SaveChanges();
                db.TransnationalExpressOrderItems.AddObject(SqlServerFixture.New<TransnationalExpressOrderItem>(o => { o.TransnationalId = mine.TransnationalId; o.BoxId = box.BoxId; }));
                db.SaveChanges();
                order = mine.TransnationalId;
            }
            using (var c = sql.Open())
                Execute(c, "INSERT INTO [logistics].[TransnationalOrderOperationRecords] (UniqueId, OperationById, OperationByName, OperationTime, Remark, TransnationalId, TypeId) VALUES (@p0, 1, N'Picker', @p1, @p2, @p3, 1)", Guid.NewGuid(), DateTime.Now, "Picked " + name, order);
            var cookies = SignedIn(name);
            string path = "SignBox/DeliveryExpressDetails.aspx?id=" + order;
            string html = Read(Send(path, cookies));
            Assert.Contains("BX" + name, html);
            Assert.Contains("Picked " + name, html);

            // Both posts start from the same first page. The refused post stores nothing, so the
            // second post with a fresh number still saves.
            Assert.Contains("当前的快递单号已经被使用", PostForm(path, cookies, html, "txtExpressNo", "EXT" + name, "btnSave", "save"));
            Assert.Contains("编辑成功", PostForm(path, cookies, html, "txtExpressNo", "EXN" + name, "btnSave", "save"));
            using (var c = sql.Open())
                Assert.Equal("EXN" + name, Scalar(c, "SELECT ExpressNo FROM [logistics].[TransnationalExpressOrders] WHERE TransnationalId = @p0", order));

            // A step back from stocked out (25) goes to picking (11) and keeps the picking record.
            using (var c = sql.Open())
            {
                // The order is put straight into state 25 in the database, not through the page.
                Execute(c, "UPDATE [logistics].[TransnationalExpressOrders] SET StatuId = 25 WHERE TransnationalId = @p0", order);
                // A type-11 record stands for the earlier picking step that the roll back returns
                // to.
                Execute(c, "INSERT INTO [logistics].[TransnationalOrderOperationRecords] (UniqueId, OperationById, OperationByName, OperationTime, Remark, TransnationalId, TypeId) VALUES (@p0, 1, N'Picker', @p1, N'', @p2, 11)", Guid.NewGuid(), DateTime.Now, order);
            }
            // Form(html) supplies the page's current fields. The roll button is added by hand
            // under its full master-page name, with "$" escaped for the query string.
            Assert.Contains("返回上一步状态成功", Read(Send(path, cookies, Form(html) + "&" + Uri.EscapeDataString("ctl00$ContentPlaceHolder1$btnRoll") + "=roll")));
            using (var c = sql.Open())
            {
                Assert.Equal(11, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [logistics].[TransnationalExpressOrders] WHERE TransnationalId = @p0", order)));
                // Exactly one type-11 record means the roll back neither removed the picking
                // record nor added another.
                Assert.Equal(1, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [logistics].[TransnationalOrderOperationRecords] WHERE TransnationalId = @p0 AND TypeId = 11", order)));
            }
        }

        [Fact]
        public void DelegateExpress_hands_a_box_to_a_courier_at_its_orders_address_and_refuses_an_empty_express_number()
        {
            string name = NewStaff();
            // The box number, order number and express number all carry the staff name, so the
            // queries below find only this test's rows.
            string boxNo = "DX" + name, orderNo = "DO" + name, expressNo = "EX" + name;
            long boxId, districtId, company;
            using (var db = new ErpEntities(sql.Entity("PelbeRex_DevelopeModel")))
            {
                // The order's address lies in a country of its own (one region, province, city and district).
                var place = NewDistrict(db, "Z" + name.Substring(2, 4));
                // NewDistrict returns all five levels; this test needs only the country code for
                // the order and the district id for the form.
                Country country = place.Country;
                District district = place.District;
                // The box itself names no order; the stock-in below is what ties it to the
                // customer order.
                var box = SqlServerFixture.New<StockOutBox>(b => { b.BoxSerialNo = boxNo; b.CustomerCode = "C" + name; b.WarehouseId = 6; b.CalculateFreightTypeId = 1; });
                db.StockOutBoxes.AddObject(box);
                var stockOut = SqlServerFixture.New<StockOutOrder>(o => o.CustomerCode = "C" + name);
                db.StockOutOrders.AddObject(stockOut);
                db.CustomerOrders.AddObject(SqlServerFixture.New<CustomerOrder>(o => { o.OrderNo = orderNo; o.CustomerCode = "C" + name; o.Country = country.CountryCode; o.Address = "No.7 Road"; o.Mobile = "0777"; o.ReceiverName = "Receiver " + name; o.CustomerCurrencyCode = "USD"; }));
                db.SaveChanges();
                // The stock-in links the box, the stock-out order and the customer order number.
                // Through this link the page shows the order number and address.
                db.StockInOrders.AddObject(SqlServerFixture.New<StockInOrder>(o => { o.BoxId = box.BoxId; o.StockOutOrderId = stockOut.StockOutOrderId; o.CustomerOrderNo = orderNo; }));
                db.SaveChanges();
                boxId = box.BoxId;
                districtId = district.DistrictId;
            }
            using (var c = sql.Open())
            {
                // A courier (company type 1) of Cambodia (KH), whose couriers the page offers.
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[Countries] WHERE CountryCode = 'KH'")) == 0)
                    Execute(c, "INSERT INTO [dbo].[Countries] (CountryCode, CountryName, DeletionStateCode) VALUES ('KH', N'Cambodia', 0)");
                // MIN picks one row even if several KH rows exist, so the id is the same on every
                // run.
                long kh = Convert.ToInt64(Scalar(c, "SELECT MIN(CountryId) FROM [dbo].[Countries] WHERE CountryCode = 'KH'"));
                DateTime now = DateTime.Now;
                Execute(c, "INSERT INTO [basic].[Companies] (CompanyName, CnName, EnName, LogisticsCompanyPaymentModeId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, SortOrder, UniqueId) VALUES (@p0, @p0, @p0, 0, @p1, 1, N'', @p1, 1, N'', 0, 1, @p2)",
                    "Courier-" + name, now, Guid.NewGuid());
                // The company's id is read back as the highest id in the table, the row just
                // inserted.
                company = Convert.ToInt64(Scalar(c, "SELECT MAX(CompanyId) FROM [basic].[Companies]"));
                // Company type 1 marks it as a courier.
                Execute(c, "INSERT INTO [basic].[Company2CompanyTypes] (CompanyId, TypeId) VALUES (@p0, 1)", company);
                // Linking the courier to KH is what puts it in the page's courier list.
                Execute(c, "INSERT INTO [dbo].[Logistics2Region] (CompanyId, CountryId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, @p1, @p2, 1, N'', @p2, 1, N'', 0, @p3)",
                    company, kh, now, Guid.NewGuid());
            }
            var cookies = SignedIn(name);
            // The page takes a comma-ended list of box ids; here the list holds one box.
            string path = "SignBox/DelegateExpress.aspx?ids=" + boxId + ",";
            string html = Read(Send(path, cookies));
            Assert.Contains(orderNo, html);
            Assert.Contains("No.7 Road", html);
            // These fields are shared by both posts; only txtExpressNo is added differently to
            // each.
            string[] form = { "ddlCompany", company.ToString(), "ddlDistrict", districtId.ToString(), "txtFreight", "0", "btSave", "save" };

            // An empty express number is refused before any express order is written.
            Assert.Contains("快递单号不能为空", PostForm(path, cookies, html, form.Concat(new[] { "txtExpressNo", "" }).ToArray()));
            Assert.Contains("保存成功", PostForm(path, cookies, html, form.Concat(new[] { "txtExpressNo", expressNo }).ToArray()));
            using (var c = sql.Open())
            {
                // The saved express order carries the address copied from the customer order, plus
                // the courier and district chosen in the form.
                Assert.Equal("No.7 Road", Scalar(c, "SELECT Address FROM [logistics].[TransnationalExpressOrders] WHERE ExpressNo = @p0 AND CompanyId = @p1 AND DistrictId = @p2", expressNo, company, districtId));
                // The new order's item points at the handed-over box, joined through the express
                // number.
                Assert.Equal(boxId, Convert.ToInt64(Scalar(c, "SELECT i.BoxId FROM [logistics].[TransnationalExpressOrderItems] i JOIN [logistics].[TransnationalExpressOrders] o ON o.TransnationalId = i.TransnationalId WHERE o.ExpressNo = @p0", expressNo)));
            }
        }

        // A country of its own (the code given) with one region, province, city and district, saved.
        static (Country Country, Region Region, Province Province, City City, District District) NewDistrict(ErpEntities db, string countryCode)
        {
            // Each level is saved before the next is made, because the child needs the parent's
            // generated id. The code must be a new country code.
            var country = SqlServerFixture.New<Country>(c => c.CountryCode = countryCode);
            db.Countries.AddObject(country);
            db.SaveChanges();
            var region = SqlServerFixture.New<Region>(r => { r.CountryId = country.CountryId; r.DeletionStateCode = 0; });
            db.Regions.AddObject(region);
            db.SaveChanges();
            var province = SqlServerFixture.New<Province>(r => { r.RegionId = region.RegionId; r.DeletionStateCode = 0; });
            db.Provinces.AddObject(province);
            db.SaveChanges();
            var city = SqlServerFixture.New<City>(r => r.ProvinceId = province.ProvinceId);
            db.Cities.AddObject(city);
            db.SaveChanges();
            var district = SqlServerFixture.New<District>(r => { r.CityId = city.CityId; r.DeletionStateCode = 0; });
            db.Districts.AddObject(district);
            db.SaveChanges();
            // Returned as a tuple so callers can take whichever level ids they need.
            return (country, region, province, city, district);
        }

        [Fact]
        public void DeliveryServiceExpress_lists_a_waiting_box_sends_the_added_box_by_courier_and_refuses_an_empty_mobile()
        {
            int userId;
            string name = NewStaff(out userId);
            // Same spacing as the other warehouse tests, with a base of 84000 so the ranges stay
            // apart.
            int ware = 84000 + (userId % 100) * 3;
            string boxNo = "DS" + name, orderNo = "DSO" + name, expressNo = "DSX" + name;
            long storage, company, districtId;
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                DateTime now = DateTime.Now;
                Execute(c, "INSERT INTO [logistics].[Storages] (WarehouseId, StorageName, StorageCode, SortOrder, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, N'A', @p1, 1, @p2, 1, N'', @p2, 1, N'', 0, @p3)",
                    ware, "S" + ware, now, Guid.NewGuid());
                // MAX over this warehouse alone finds the storage just inserted; the box below is
                // placed in it.
                storage = Convert.ToInt64(Scalar(c, "SELECT MAX(StorageId) FROM [logistics].[Storages] WHERE WarehouseId = @p0", ware));
                Execute(c, "INSERT INTO [basic].[Companies] (CompanyName, CnName, EnName, LogisticsCompanyPaymentModeId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, SortOrder, UniqueId) VALUES (@p0, @p0, @p0, 0, @p1, 1, N'', @p1, 1, N'', 0, 1, @p2)",
                    "Courier-" + name, now, Guid.NewGuid());
                company = Convert.ToInt64(Scalar(c, "SELECT MAX(CompanyId) FROM [basic].[Companies]"));
                Execute(c, "INSERT INTO [basic].[Company2CompanyTypes] (CompanyId, TypeId) VALUES (@p0, 1)", company);
                // The order's currency is USD, so a USD currency row is added when none exists.
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[Currencies] WHERE Code = 'USD'")) == 0)
                    Execute(c, "INSERT INTO [dbo].[Currencies] (CountryCode, CnName, Code, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES ('US', N'美元', 'USD', @p0, 1, N'', @p0, 1, N'', 0, @p1)", now, Guid.NewGuid());
            }
            using (var db = new ErpEntities(sql.Entity("PelbeRex_DevelopeModel")))
            {
                // The order's address lies in a country of its own (one region, province, city and district), whose courier
                // the customer chose.
                var place = NewDistrict(db, "Y" + name.Substring(2, 4));
                districtId = place.District.DistrictId;
                // The box is received, stored in the new storage and names its order directly, so
                // the page counts it as waiting.
                db.StockOutBoxes.AddObject(SqlServerFixture.New<StockOutBox>(b => { b.BoxSerialNo = boxNo; b.CustomerCode = "C" + name; b.OrderNo = orderNo; b.WarehouseId = ware; b.CalculateFreightTypeId = 1; b.ReceivedOn = DateTime.Now; b.StorageId = storage; b.TH2THFreightAmount = 2.5m; }));
                db.CustomerOrders.AddObject(SqlServerFixture.New<CustomerOrder>(o => { o.OrderNo = orderNo; o.CustomerCode = "C" + name; o.Country = place.Country.CountryCode; o.Address = "No.9 Road"; o.Mobile = "0888"; o.ReceiverName = "Receiver " + name; o.CustomerCurrencyCode = "USD";
                    // The order carries every level of the address and the chosen courier; adding
                    // the box fills the form from these values.
                    o.RegionId = place.Region.RegionId; o.ProvinceId = place.Province.ProvinceId; o.CityId = place.City.CityId; o.DistrictId = districtId; o.NativeLogisticsCompanyId = company; }));
                db.SaveChanges();
                // The link row is written after SaveChanges, once the new country has its id.
                using (var c = sql.Open())
                    Execute(c, "INSERT INTO [dbo].[Logistics2Region] (CompanyId, CountryId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, @p1, @p2, 1, N'', @p2, 1, N'', 0, @p3)",
                        company, place.Country.CountryId, DateTime.Now, Guid.NewGuid());
            }
            var cookies = SignedIn(name);
            const string path = "SignBox/DeliveryServiceExpress.aspx";
            string html = Read(Send(path, cookies));
            // The waiting row shows box number, order number, customer code and storage code in
            // adjacent cells.
            Assert.Contains("<td>" + boxNo + "</td><td>" + orderNo + "</td><td>C" + name + "</td><td>S" + ware + "</td>", html);

            // The row's add link puts the box on the list to send and fills the order's address and courier.
            string add = Regex.Match(html, "__doPostBack\\(&#39;([^&]*lbnAddList)&#39;").Groups[1].Value;
            // Posting that target as __EVENTTARGET acts as clicking the link; cbPay stays checked
            // in every post.
            html = PostForm(path, cookies, html, "__EVENTTARGET", add, "cbPay", "on");
            Assert.Contains("No.9 Road", html);
            // The saving fields repeat the filled address and courier; only txtMobile is added
            // differently to the two posts.
            string[] form = { "cbPay", "on", "ddlCompany", company.ToString(), "ddlDistrict", districtId.ToString(), "txtAddress", "No.9 Road", "txtExpressNo", expressNo, "btSave", "save" };
            Assert.Contains("联系电话不能为空", PostForm(path, cookies, html, form.Concat(new[] { "txtMobile", "" }).ToArray()));
            // The save starts from the page that added the box, not from the refused page.
            html = PostForm(path, cookies, html, form.Concat(new[] { "txtMobile", "0888" }).ToArray());
            Assert.Contains("保存成功", html);
            // Once sent, the box is no longer in the page's waiting list.
            Assert.DoesNotContain(boxNo, html);
            using (var c = sql.Open())
            {
                // The express order is stored under the box's warehouse, with the posted courier,
                // district and address.
                Assert.Equal(ware, Convert.ToInt32(Scalar(c, "SELECT WarehouseId FROM [logistics].[TransnationalExpressOrders] WHERE ExpressNo = @p0 AND CompanyId = @p1 AND DistrictId = @p2 AND Address = N'No.9 Road'", expressNo, company, districtId)));
                Assert.Equal(boxNo, Scalar(c, "SELECT b.BoxSerialNo FROM [logistics].[TransnationalExpressOrderItems] i JOIN [logistics].[TransnationalExpressOrders] o ON o.TransnationalId = i.TransnationalId JOIN [logistics].[StockOutBoxes] b ON b.BoxId = i.BoxId WHERE o.ExpressNo = @p0", expressNo));
            }
        }

        [Fact]
        public void CreateStockOutBox_enters_a_customers_box_at_the_transfer_warehouse_collects_it_and_refuses_an_unknown_customer()
        {
            string name = NewStaff(42); // 42: entering boxes at the transfer warehouse
            // Customer code and express number both carry the staff name, so each run enters its
            // own box.
            string customer = "C" + name, expressNo = "EX" + name;
            string country;
            using (var c = sql.Open())
            {
                // The boxes go to warehouse 6, a warehouse of the customer's country in the passport.
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[Warehouses] WHERE WarehouseId = 6")) == 0)
                    NewWarehouse(c, 6, "Bangkok", null);
                country = (string)Scalar(c, "SELECT CountryCode FROM [dbo].[Warehouses] WHERE WarehouseId = 6");
            }
            using (var db = new ErpEntities(sql.Entity("PelbeRex_DevelopeModel")))
            {
                // The customer's country is set to warehouse 6's country.
                db.Customers.AddObject(SqlServerFixture.New<Customer>(o => { o.CustomerCode = customer; o.CustomerName = "Customer " + name; o.Country = country; }));
                db.SaveChanges();
            }
            var cookies = SignedIn(name);
            string path = "SignBox/CreateStockOutBox.aspx";
            string html = Read(Send(path, cookies));
            // The box is 50 by 40 by 30 and weighs 5; only the customer code differs between the
            // two posts.
            string[] form = { "txtExpressNo", expressNo, "txtBoxWeight", "5", "txtBoxLength", "50", "txtBoxWidth", "40", "txtBoxHeight", "30", "btSaveBoxIn", "save" };

            // An "X" code that matches no customer is refused.
            Assert.Contains("未找到客户信息", PostForm(path, cookies, html, form.Concat(new[] { "txtCustomerCode", "X" + name }).ToArray()));
            // The accepted post's page lists the entered box by its express number.
            html = PostForm(path, cookies, html, form.Concat(new[] { "txtCustomerCode", customer }).ToArray());
            Assert.Contains(expressNo, html);
            using (var c = sql.Open())
            {
                // 50 × 40 × 30 = 60000 cubic centimetres, stored as 0.06. The box is entered at
                // warehouse 37 with target warehouse 6.
                Assert.Equal(0.06m, Convert.ToDecimal(Scalar(c, "SELECT BoxVolume FROM [logistics].[StockOutBoxes] WHERE CustomerCode = @p0 AND WarehouseId = 37 AND TargetWarehouseId = 6", customer)));
                // The customer had no address: the package names the one made for it.
                Assert.Equal(Convert.ToInt64(Scalar(c, "SELECT AddressId FROM [dbo].[CustomerReceiveAddresses] WHERE CustomerCode = @p0", customer)), Convert.ToInt64(Scalar(c, "SELECT AddressId FROM [dbo].[TransportPackages] WHERE ExpressNo = @p0", expressNo)));
            }

            // The listed boxes are collected into one collect box.
            Assert.Contains("集包成功", PostForm(path, cookies, html, "btnCollect", "collect"));
            // The collect box is found through the box's CollectUniqueId and carries the same
            // target warehouse 6.
            using (var c = sql.Open())
                Assert.Equal(6, Convert.ToInt32(Scalar(c, "SELECT k.TargetWarehouseId FROM [logistics].[StockOutBoxes] b JOIN [dbo].[StockOutCollectBoxes] k ON k.UniqueId = b.CollectUniqueId WHERE b.CustomerCode = @p0", customer)));
        }

        [Fact]
        public void AbroadCollectBoxEdit_packs_a_stock_out_orders_goods_into_a_new_box_and_refuses_a_volume_above_the_weight()
        {
            string name = NewStaff();
            long stockOutId, stockInId;
            using (var db = new ErpEntities(sql.Entity("PelbeRex_DevelopeModel")))
            {
                // Box-up state 1 before packing; the check below expects 3 afterwards.
                var stockOut = SqlServerFixture.New<StockOutOrder>(o => { o.StockOutSerialNo = "SO" + name; o.CustomerCode = "C" + name; o.WarehouseId = 6; o.TargetWarehouseId = 25; o.BoxUpStatuId = 1; });
                db.StockOutOrders.AddObject(stockOut);
                db.SaveChanges();
                // The stock-in starts in state 10 and is tied to the stock-out order; packing
                // moves it to 5.
                var stockIn = SqlServerFixture.New<StockInOrder>(o => { o.StockOutOrderId = stockOut.StockOutOrderId; o.CustomerCode = "C" + name; o.CustomerOrderNo = "O" + name; o.StockOutStatuId = 10; });
                db.StockInOrders.AddObject(stockIn);
                db.SaveChanges();
                stockOutId = stockOut.StockOutOrderId;
                stockInId = stockIn.StockInOrderId;
            }
            using (var c = sql.Open())
            {
                // The qualities (dbo.CommonModes) and the box types of the dictionary BoxTypes, 5 a box.
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[CommonModes] WHERE ID = 1")) == 0)
                    Execute(c, "INSERT INTO [dbo].[CommonModes] (ID, CnName, DataIndex, DeletionStateCode) VALUES (1, N'普货', 1, 0)");
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[Dictionaries] WHERE Code = 'BoxTypes'")) == 0)
                {
                    // Dictionary and box type 5 are inserted together, and only when the
                    // dictionary is absent.
                    Execute(c, "INSERT INTO [dbo].[Dictionaries] (Code, CnName, TableName, DeletionStateCode, UniqueId) VALUES ('BoxTypes', N'箱子类型', 'dbo.BoxTypes', 0, @p0)", Guid.NewGuid());
                    Execute(c, "INSERT INTO [dbo].[BoxTypes] (ID, CnName, DataIndex, DeletionStateCode) VALUES (5, N'箱子', 1, 0)");
                }
            }
            var cookies = SignedIn(name);
            // The stock-out ids go as a comma-ended list, here holding one order.
            string path = "StockOut/AbroadCollectBoxEdit.aspx?stockOut=" + stockOutId + ",";
            string html = Read(Send(path, cookies));
            Assert.Contains("SO" + name, html);
            // Volume 0.5 is fixed; each save adds its own weight.
            string[] form = { "txtBoxVolume", "0.5", "txtSubCataName", "Toys", "ddlCommonMode", "1", "btSaveBoxOut", "save" };

            // Each save takes the refresh token of the page it was posted from.
            html = PostForm(path, cookies, html, form.Concat(new[] { "txtBoxWeight", "0.4" }).ToArray());
            // Weight 0.4 is below the volume 0.5, so the save is refused.
            Assert.Contains("装箱的体积不能比重量大", html);
            // Weight 10 exceeds the volume, so packing succeeds.
            Assert.Contains("装箱成功", PostForm(path, cookies, html, form.Concat(new[] { "txtBoxWeight", "10" }).ToArray()));
            using (var c = sql.Open())
            {
                // The new box holds the order's stock-in, which waits to go out (5); the order is boxed (3).
                Assert.Equal(10m, Convert.ToDecimal(Scalar(c, "SELECT b.BoxWeight FROM [logistics].[StockInOrders] i JOIN [logistics].[StockOutBoxes] b ON b.BoxId = i.BoxId WHERE i.StockInOrderId = @p0 AND i.StockOutStatuId = 5", stockInId)));
                Assert.Equal(3, Convert.ToInt32(Scalar(c, "SELECT BoxUpStatuId FROM [dbo].[StockOutOrders] WHERE StockOutOrderId = @p0", stockOutId)));
            }
        }

        [Fact]
        public void OrderCommentList_shows_the_comments_of_all_warehouses_on_its_first_view()
        {
            int userId;
            string name = NewStaff(out userId, 69, 86); // 69: the comments list; 86: its warehouse list starts on all (0)
            // Base 94000, with the same spacing by the staff id as the other tests.
            int ware = 94000 + (userId % 100) * 3;
            // The order number is "OC" plus ten upper-case hex characters of a new GUID, so each
            // run's order is new.
            string order = "OC" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // The express order is written in state 25 under the new warehouse, with receiver
                // "Sok" and customer "OC-CUST". Its order number doubles as its express number.
                Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrders] (OrderNo, WarehouseId, CustomerCode, CompanyId, ExpressNo, DistrictId, Address, ReceiverName, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, AssignedPickUpId, CityName, DistrictName, IsAdvance, IsQuavaTor, PackageTypeId, PickUpTypeId, PrintedById, StatuId) VALUES (@p0, @p1, 'OC-CUST', 1, @p0, 0, N'', N'Sok', @p2, 1, N'', @p2, 1, N'', 0, @p3, 0, N'', N'', 0, 0, 1, 1, 0, 25)",
                    order, ware, DateTime.Now, Guid.NewGuid());
                // INSERT … SELECT looks up the order's generated TransnationalId by its order
                // number.
                Execute(c, "INSERT INTO [dbo].[TransnationalOrder2Comments] (Id, CommentId, CreatedByName, CreatedOn, TransnationalId) SELECT @p0, @p1, N'Sok', @p2, TransnationalId FROM [logistics].[TransnationalExpressOrders] WHERE OrderNo = @p3",
                    Guid.NewGuid(), Guid.NewGuid(), DateTime.Now, order);
            }
            string html = Read(Send("SignBox/OrderCommentList.aspx", SignedIn(name)));
            // The warehouse list's option 0 is selected on the first view.
            Assert.Contains("selected=\"selected\" value=\"0\"", html);
            // The row shows order number, customer and receiver separated by " | ".
            Assert.Contains(" | " + order + " | OC-CUST | Sok | ", html);
        }

        [Fact]
        public void GetTransportBoxStockReport_searches_the_box_stock_report_over_the_dates_its_first_view_shows()
        {
            var cookies = SignedIn(NewStaff(46)); // 46: the box stock report
            const string path = "SignBox/GetTransportBoxStockReport.aspx";
            string html = Read(Send(path, cookies));
            // The search is posted using the button name that Field reads from the first page,
            // escaped for the form body.
            html = Post(path, cookies, html, Uri.EscapeDataString(Field(html, "btnSearch")) + "=search");
            // The result names the report run for the search and lists its StartDate parameter
            // from the first view's dates.
            Assert.Contains("Report /ReportCenter/SDP_GetTransportBoxStockReportByNEW", html);
            Assert.Contains("<td>StartDate</td>", html);
        }
    }
}
