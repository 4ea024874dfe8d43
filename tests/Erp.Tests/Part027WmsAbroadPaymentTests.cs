/*
 * Drives the freight and dispatch pages through real HTTP postbacks: each test seeds rows with raw
 * SQL, signs in a new staff user, loads a page, posts its form back and then checks both the
 * returned HTML and the database. Form rebuilds an ASP.NET postback from the page last received,
 * and PostForm sends it under the test's cookies and reads the answer, so each post has to be
 * built from the HTML of the response it answers. Most tests post once with a bad value, check the
 * refusal message and that the rows are unchanged, and then post the good value.
 */
using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The site's pages that send transfers by express and pay freight from a finance account, posted as staff post them
    /// through the hosted site on seeded rows.
    /// </summary>
    public partial class Part027WmsAbroadWebTests
    {
        // A postback of the page's form: its state fields, its refresh token and each control (by the end of its name) with its value.
        string PostForm(string path, CookieContainer cookies, string html, params string[] controlsAndValues)
        {
            // Builds the body from the given page, sends it under the same cookie container so the
            // sign-in carries over, and returns the reply's text, which the tests pass on as the
            // page for their next post.
            return Read(Send(path, cookies, Form(html, controlsAndValues)));
        }

        // That postback's body.
        string Form(string html, params string[] controlsAndValues)
        {
            // The three state fields are read from the very page being answered and escaped,
            // because view state is base64 and its + and / characters would otherwise be read as a
            // space and a separator by the form decoding.
            string form = "__VIEWSTATE=" + Uri.EscapeDataString(Hidden(html, "__VIEWSTATE")) + "&__EVENTVALIDATION=" + Uri.EscapeDataString(Hidden(html, "__EVENTVALIDATION")) +
                "&__AvoidRefreshToken=" + Uri.EscapeDataString(Hidden(html, "__AvoidRefreshToken"));
            // Arguments come in pairs, control then value, hence the step of two; an odd count
            // makes the last i + 1 run past the array and throws IndexOutOfRangeException. For
            // example ("ddlWarehouse", "41102", "btSave", "save") adds two fields, each key
            // replaced by the full control name Field gives for it, both sides escaped, so an
            // empty value posts as an empty field.
            for (int i = 0; i < controlsAndValues.Length; i += 2)
                form += "&" + Uri.EscapeDataString(Field(html, controlsAndValues[i])) + "=" + Uri.EscapeDataString(controlsAndValues[i + 1]);
            return form;
        }

        /// <summary>
        /// Seeds the user's own warehouse, the branch warehouse 25, a courier serving Cambodia,
        /// USD, the two transfer statuses and one transfer waiting at the user's warehouse, then
        /// checks the list, a refused send and an accepted send, looking at the database after
        /// each.
        /// </summary>
        [Fact]
        public void TransferAbroadBoxList_sends_the_ticked_transfers_to_the_branch_by_express_and_refuses_an_empty_express_number()
        {
            int userId;
            string name = NewStaff(out userId);
            // Derived from the user id: for userId 1234, 1234 % 100 = 34 and 41000 + 34 * 3 =
            // 41102; users whose ids end in the same two digits get the same warehouse id.
            int ware = 41000 + (userId % 100) * 3;
            Guid transfer = Guid.NewGuid();
            // EX plus ten upper-case hex digits of a new Guid, so the final query finds this run's
            // express order by its number.
            string expressNo = "EX" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            long company;
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // The user's own warehouse comes first in the warehouse lists, before the branch.
                Execute(c, "UPDATE [dbo].[Warehouses] SET SortOrder = 0 WHERE WarehouseId = @p0", ware);
                // The page sends to the branch warehouse 25 and offers the couriers of Cambodia (KH).
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[Warehouses] WHERE WarehouseId = 25")) == 0)
                    NewWarehouse(c, 25, "Branch", null);
                // The branch also needs a row in the logistics schema's warehouse table; it is
                // inserted only when absent, so repeated runs share the one row with id 25.
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [logistics].[Warehouses] WHERE WarehouseId = 25")) == 0)
                    Execute(c, "INSERT INTO [logistics].[Warehouses] (WarehouseId, WareHouseName, WareHouseCode, SortOrder, Address, CountryName, RegionName, ProvinceName, CityName, DistrictName, DistrictId, Tel, Mobile, IsForTest, IsNative, IsAbroad, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (25, N'Branch', 'W25', 25, N'No.1 Road', N'', N'', N'', N'', N'', 5, '023', '0123', 0, 0, 1, @p0, 1, N'', @p0, 1, N'', 0, @p1)",
                        DateTime.Now, Guid.NewGuid());
                // Links the user to warehouse 25 as a warehouse that is not the working one; the
                // link's ID comes from Next for that table.
                Execute(c, "INSERT INTO [dbo].[User2Warehouses] (ID, UserId, WarehouseId, IsWorkingWare) VALUES (@p0, @p1, 25, 0)", Next(c, "[dbo].[User2Warehouses]"), userId);
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[Countries] WHERE CountryCode = 'KH'")) == 0)
                    Execute(c, "INSERT INTO [dbo].[Countries] (CountryCode, CountryName, DeletionStateCode) VALUES ('KH', N'Cambodia', 0)");
                // MIN returns a single id even when several KH rows exist.
                long country = Convert.ToInt64(Scalar(c, "SELECT MIN(CountryId) FROM [dbo].[Countries] WHERE CountryCode = 'KH'"));
                DateTime now = DateTime.Now;
                // A courier company whose name carries the staff login, so each run adds its own.
                Execute(c, "INSERT INTO [basic].[Companies] (CompanyName, CnName, EnName, LogisticsCompanyPaymentModeId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, SortOrder, UniqueId) VALUES (@p0, @p0, @p0, 0, @p1, 1, N'', @p1, 1, N'', 0, 1, @p2)",
                    "Courier-" + name, now, Guid.NewGuid());
                // The company just inserted is read back as the highest CompanyId; ddlCompany
                // later posts this id.
                company = Convert.ToInt64(Scalar(c, "SELECT MAX(CompanyId) FROM [basic].[Companies]"));
                // The company is given type 4 and, on the next statement, a region link to the KH
                // country, as the page's courier list for Cambodia needs.
                Execute(c, "INSERT INTO [basic].[Company2CompanyTypes] (CompanyId, TypeId) VALUES (@p0, 4)", company);
                Execute(c, "INSERT INTO [dbo].[Logistics2Region] (CompanyId, CountryId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, @p1, @p2, 1, N'', @p2, 1, N'', 0, @p3)",
                    company, country, now, Guid.NewGuid());
                // USD is the value posted for ddlCurrencyCode, and ASP.NET event validation
                // refuses a dropdown value that was not rendered as one of its options, so the
                // currency row must exist before the page is loaded.
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[Currencies] WHERE Code = 'USD'")) == 0)
                    Execute(c, "INSERT INTO [dbo].[Currencies] (CountryCode, CnName, Code, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES ('US', N'美元', 'USD', @p0, 1, N'', @p0, 1, N'', 0, @p1)", now, Guid.NewGuid());
                // The transfers' statuses (dictionary type 73): 1 waits to be sent, 2 is sent.
                foreach (var status in new[] { 1, 2 })
                    if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [DIC].[Base_Dictionary] WHERE Type = 73 AND Value = @p0", status)) == 0)
                        Execute(c, "INSERT INTO [DIC].[Base_Dictionary] (ID, Type, Value, CnName, DeletionStateCode) VALUES (@p0, 73, @p1, @p2, 0)", Next(c, "[DIC].[Base_Dictionary]"), status, "S" + status);
                // The transfer starts at status 1 and goes from the user's warehouse to target 25;
                // its SerialNo, TR plus the login, is what the list responses are searched for.
                Execute(c, "INSERT INTO [dbo].[TransferBoxConfirms] (UniqueId, SerialNo, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, ModifiedById, ModifiedByName, ModifiedOn, StatuId, WarehouseId, TargetWarehouseId) VALUES (@p0, @p1, 1, N'', @p2, 0, 1, N'', @p2, 1, @p3, 25)",
                    transfer, "TR-" + name, now, ware);
            }
            // The returned cookie container is used for every later Send and PostForm of this
            // test.
            var cookies = SignedIn(name);

            // The user's warehouse's transfers waiting to be sent (status 1) to the default target, the branch, list the seeded one.
            string html = Read(Send("SignBox/TransferAbroadBoxList.aspx", cookies));
            Assert.Contains("TR-" + name, html);
            // The search postback narrows the list to the user's warehouse and status 1; its reply
            // becomes the page that both save attempts answer.
            html = PostForm("SignBox/TransferAbroadBoxList.aspx", cookies, html, "ddlWarehouse", ware.ToString(), "rblStatu", "1", "btnSearch", "search");
            Assert.Contains("TR-" + name, html);
            // Fields shared by both save attempts: the transfer's Guid as the ticked cbItem's
            // value, target 25, the seeded courier, receiver, address, mobile, freight 12.5 in USD
            // and the save button; only txtExpressNo is appended differently each time.
            string[] form = { "ddlWarehouse", ware.ToString(), "rblStatu", "1", "cbItem", transfer.ToString(), "ddlTrwareId", "25", "ddlCompany", company.ToString(),
                "txtReceiverName", "Branch", "txtAddress", "No.1 Road", "txtMobile", "0123", "txtFreight", "12.5", "ddlCurrencyCode", "USD", "btSave", "save" };

            // Without an express number nothing is sent.
            string refused = PostForm("SignBox/TransferAbroadBoxList.aspx", cookies, html, form.Concat(new[] { "txtExpressNo", "" }).ToArray());
            // The refusal says the express number may not be empty, and the query below confirms
            // the transfer still has status 1.
            Assert.Contains("快递单号不能为空", refused);
            using (var c = sql.Open())
                Assert.Equal(1, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [dbo].[TransferBoxConfirms] WHERE UniqueId = @p0", transfer)));

            // With it, one express order to the branch holds the transfer, which is marked sent.
            html = PostForm("SignBox/TransferAbroadBoxList.aspx", cookies, html, form.Concat(new[] { "txtExpressNo", expressNo }).ToArray());
            Assert.Contains("发往分仓成功", html);
            using (var c = sql.Open())
            {
                // Status 2 marks the transfer sent, and the join finds the express order that
                // holds this transfer under the posted express number and checks that it goes to
                // warehouse 25.
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [dbo].[TransferBoxConfirms] WHERE UniqueId = @p0", transfer)));
                Assert.Equal(25, Convert.ToInt32(Scalar(c, "SELECT o.WarehouseId FROM [logistics].[TransnationalExpressOrders] o JOIN [logistics].[TransnationalExpressOrderItems] i ON i.TransnationalId = o.TransnationalId WHERE i.TransferId = @p0 AND o.ExpressNo = @p1", transfer, expressNo)));
            }
        }

        /// <summary>
        /// Seeds one receive record owing 30 and 5 in USD and an active USD finance account, then
        /// pays both freights in a single postback.
        /// </summary>
        [Fact]
        public void MergePay_pays_the_receive_records_freight_from_an_account_as_one_payment()
        {
            string name = NewStaff();
            Guid record = Guid.NewGuid(), account = Guid.NewGuid();
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                Execute(c, "INSERT INTO [dbo].[AbroadReceiveRecords] (RecordId, AbroadOrderNo, CN2THFreightAmount, FreightAmount, CurrencyCode, CarRecordId, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, ModifiedById, ModifiedByName, ModifiedOn, StorageId, WarehouseId) VALUES (@p0, @p1, 30, 5, 'USD', @p2, 1, N'', @p3, 0, 1, N'', @p3, 0, 1)",
                    record, "AR-" + name, Guid.NewGuid(), now);
                Execute(c, "INSERT INTO [finance].[FinanceAccounts] (FinanceAccountId, BankId, IsActive, AccountNo, CurrencyCode, GroupId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, IsDisplay, IsTest, SignCode) VALUES (@p0, @p1, 1, '001', 'USD', @p1, @p2, 1, N'', @p2, 1, N'', 0, 1, 0, @p3)",
                    account, Guid.NewGuid(), now, "USD-" + name);
            }
            var cookies = SignedIn(name);

            // The record's id travels in the ids query string, so the page opens on that record,
            // whose order number the first response must show.
            string path = "CTWOrder/MergePay_mellatec.aspx?ids=" + record;
            string html = Read(Send(path, cookies));
            Assert.Contains("AR-" + name, html);
            // The two freights are posted as seeded, 30 and 5, with the account's Guid as
            // payAccount.
            html = PostForm(path, cookies, html, "txtCn2ThFreight", "30", "txtFreight", "5", "payAccount", account.ToString(), "dtPayOn", "2026-12-14", "btSave", "save");
            Assert.Contains("提交成功", html);
            using (var c = sql.Open())
            {
                // The record takes the paying staff's name as the name the assertion expects, the
                // account's credit is 30 + 5 = 35 as one payment, and the detail table holds two
                // rows for the record, one for each of the two posted freights.
                Assert.Equal("Staff " + name, Scalar(c, "SELECT PayFreightByName FROM [dbo].[AbroadReceiveRecords] WHERE RecordId = @p0", record));
                Assert.Equal(35m, Convert.ToDecimal(Scalar(c, "SELECT a.Credit FROM [Finance].[FinanceAmounts] a WHERE a.FinanceAccountId = @p0", account)));
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[TransnationFreightItem2FinanceDetails] WHERE CollectUniqueId = @p0", record)));
            }
        }

        /// <summary>
        /// Seeds a load on a route with two fees, 100 USD and 500 RMB, and one account per
        /// currency, then fills the basket, is refused with the RMB account and pays with the USD
        /// account.
        /// </summary>
        [Fact]
        public void AbroadTransferCarFeePay_pays_the_chosen_loading_fees_in_dollars_and_refuses_an_account_in_another_currency()
        {
            string name = NewStaff(109, 110); // 109: the page, 110: paying
            Guid load = Guid.NewGuid(), route = Guid.NewGuid(), usd = Guid.NewGuid(), rmb = Guid.NewGuid(), usdAccount = Guid.NewGuid(), rmbAccount = Guid.NewGuid();
            // LC plus ten hex digits; this serial is the search key typed into txtOrderNO.
            string serial = "LC" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                Execute(c, "INSERT INTO [dbo].[AbroadTransportationRoutes] (UniqueId, RouteName, DeletionStateCode, IsSelf, WebsiteId) VALUES (@p0, @p1, 0, 0, 9)", route, "R-" + name);
                Execute(c, "INSERT INTO [dbo].[AbroadTransferLoadCarRecords] (UniqueId, SerialNo, CarTypeId, CarUniqueId, CreatedById, CreatedByName, CreatedOn, DeliveryById, ModifiedById, ModifiedOn, RouteId, StatuId, WarehouseId) VALUES (@p0, @p1, 1, @p2, 1, N'', @p3, 1, 1, @p3, @p4, 1, 1)",
                    load, serial, Guid.NewGuid(), now, route);
                Execute(c, "INSERT INTO [dbo].[CarRecord2FinanceDetails] (ID, RecordId, Credit, CurrencyCode, FeeItem, TransportCompanyId, TransportCompanyServiceStage) VALUES (@p0, @p1, 100, 'USD', 1, 0, 0)", usd, load);
                Execute(c, "INSERT INTO [dbo].[CarRecord2FinanceDetails] (ID, RecordId, Credit, CurrencyCode, FeeItem, TransportCompanyId, TransportCompanyServiceStage) VALUES (@p0, @p1, 500, 'RMB', 1, 0, 0)", rmb, load);
                // The two accounts differ in currency, and each gets its own SignCode made from
                // its currency and the login.
                foreach (var currency in new[] { "USD", "RMB" })
                    Execute(c, "INSERT INTO [finance].[FinanceAccounts] (FinanceAccountId, BankId, IsActive, AccountNo, CurrencyCode, GroupId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, IsDisplay, IsTest, SignCode) VALUES (@p0, @p1, 1, '001', @p2, @p1, @p3, 1, N'', @p3, 1, N'', 0, 1, 0, @p4)",
                        currency == "USD" ? usdAccount : rmbAccount, Guid.NewGuid(), currency, now, currency + "-" + name);
            }
            var cookies = SignedIn(name);

            // Both fees of the load go into the basket; at 0.14 a dollar to the yuan they come to 100 + 70.
            string html = Read(Send("SignBox/AbroadTransferCarFeePay.aspx", cookies));
            // The query postback lists the load; its reply carries the state the basket postback
            // answers.
            html = PostForm("SignBox/AbroadTransferCarFeePay.aspx", cookies, html, "txtOrderNO", serial, "btnQuery", "query");
            Assert.Contains(serial, html);
            // The ctl01 and ctl02 prefixes tell apart the two rows' cbItem checkboxes, so both
            // fees are ticked and added to the basket with btnPiAdd.
            html = PostForm("SignBox/AbroadTransferCarFeePay.aspx", cookies, html, "txtOrderNO", serial, "ctl01\\$cbItem", "on", "ctl02\\$cbItem", "on", "btnPiAdd", "add");
            // The total is read from the value attribute rendered just before txtTotalAmount's
            // name; if the pattern does not match, decimal.Parse gets an empty string and throws,
            // which fails the test.
            Assert.Equal(170m, decimal.Parse(Regex.Match(html, "value=\"([^\"]*)\" name=\"[^\"]*txtTotalAmount\"").Groups[1].Value));
            // txtRate 0.14 is the rate behind the expected 170, and txtTotalAmount repeats that
            // total; payAccount is appended per attempt.
            string[] pay = { "txtOrderNO", serial, "txtRate", "0.14", "txtTotalAmount", "170", "dtPayOn", DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "btSave", "pay" };

            // The yuan account is refused: the fees stay unpaid.
            string refused = PostForm("SignBox/AbroadTransferCarFeePay.aspx", cookies, html, pay.Concat(new[] { "payAccount", rmbAccount.ToString() }).ToArray());
            // The message refuses a paying account that is not in USD, and PayFreightOn still NULL
            // shows the load was not marked paid.
            Assert.Contains("非USD支付账号无法操作", refused);
            using (var c = sql.Open())
                Assert.Equal(DBNull.Value, Scalar(c, "SELECT PayFreightOn FROM [dbo].[AbroadTransferLoadCarRecords] WHERE UniqueId = @p0", load));

            // The dollar account pays both: one payment of 170, a detail for each fee, the load marked paid.
            html = PostForm("SignBox/AbroadTransferCarFeePay.aspx", cookies, refused, pay.Concat(new[] { "payAccount", usdAccount.ToString() }).ToArray());
            Assert.Contains("操作成功", html);
            using (var c = sql.Open())
            {
                // The USD account is credited the whole 170, and the RMB fee's own detail row
                // holds 70, that is 500 * 0.14, so the yuan fee is converted before it is paid.
                Assert.Equal("Staff " + name, Scalar(c, "SELECT PayFreightByName FROM [dbo].[AbroadTransferLoadCarRecords] WHERE UniqueId = @p0", load));
                Assert.Equal(170m, Convert.ToDecimal(Scalar(c, "SELECT Credit FROM [Finance].[FinanceAmounts] WHERE FinanceAccountId = @p0", usdAccount)));
                Assert.Equal(70m, Convert.ToDecimal(Scalar(c, "SELECT Credit FROM [dbo].[FinanceAmountDetails] WHERE FeeId = @p0", rmb)));
            }
        }
        /// <summary>
        /// Seeds one stock-out check with order CTW plus the login and ensures USD, then tries an
        /// empty amount, currency 0 and a valid 88.5 in USD.
        /// </summary>
        [Fact]
        public void StockCheckInfoFreight_saves_a_checks_actual_freight_and_refuses_an_empty_amount()
        {
            string name = NewStaff(5); // 5: OperationPermissions.海外仓费用录入保存
            Guid check = Guid.NewGuid();
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                Execute(c, "INSERT INTO [dbo].[StockOutCheckInfoes] (UniqueId, OrderNo, WarehouseId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode) VALUES (@p0, @p1, 1, @p2, 1, N'', @p2, 1, N'', 0)",
                    check, "CTW-" + name, now);
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[Currencies] WHERE Code = 'USD'")) == 0)
                    Execute(c, "INSERT INTO [dbo].[Currencies] (CountryCode, CnName, Code, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES ('US', N'美元', 'USD', @p0, 1, N'', @p0, 1, N'', 0, @p1)", now, Guid.NewGuid());
            }
            var cookies = SignedIn(name);

            string path = "CTWOrder/StockCheckInfoFreight.aspx?UniqueId=" + check;
            string html = Read(Send(path, cookies));
            Assert.Contains("CTW-" + name, html);
            // An empty amount is refused with the message that the international freight amount
            // may not be empty.
            string refused = PostForm(path, cookies, html, "txtFreightAmount", "", "ddlCurrency", "USD", "dtfromDate", "2026-12-14", "btSave", "save");
            Assert.Contains("国际物流费用金额不能为空", refused);
            // Currency 0 is refused with the message asking for a currency; both refusals answer
            // the first page, so each attempt starts from the same state.
            Assert.Contains("国际物流费用币种请选择", PostForm(path, cookies, html, "txtFreightAmount", "88.5", "ddlCurrency", "0", "dtfromDate", "2026-12-14", "btSave", "save"));
            html = PostForm(path, cookies, html, "txtFreightAmount", "88.5", "ddlCurrency", "USD", "dtfromDate", "2026-12-14", "btSave", "save");
            Assert.Contains("保存成功", html);
            // The query matches only when both the actual freight and ActualFreightByName were
            // written for the check, so a missing row fails the conversion.
            using (var c = sql.Open())
                Assert.Equal(88.5m, Convert.ToDecimal(Scalar(c, "SELECT CTWActualFreightAmount FROM [dbo].[StockOutCheckInfoes] WHERE UniqueId = @p0 AND ActualFreightByName = @p1", check, "Staff " + name)));
        }
        /// <summary>
        /// Seeds a receive record owing 10 and 1 in USD under carrier 61, with carriers 61 and 62
        /// in the dictionary, then tries a zero amount, currency 0, and a valid save that switches
        /// the carrier.
        /// </summary>
        [Fact]
        public void AbroadReceiveFreightEdit_saves_a_receive_records_freight_and_refuses_a_zero_freight()
        {
            string name = NewStaff(3); // 3: the site's right ModifyVoyageRecord
            Guid record = Guid.NewGuid();
            using (var c = sql.Open())
            {
                Execute(c, "INSERT INTO [dbo].[AbroadReceiveRecords] (RecordId, AbroadOrderNo, AbroadCompanyId, CN2THFreightAmount, FreightAmount, CurrencyCode, CarRecordId, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, ModifiedById, ModifiedByName, ModifiedOn, StorageId, WarehouseId) VALUES (@p0, @p1, 61, 10, 1, 'USD', @p2, 1, N'', @p3, 0, 1, N'', @p3, 0, 1)",
                    record, "AR-" + name, Guid.NewGuid(), DateTime.Now);
                // The sea carriers (dictionary type 61) the record names.
                foreach (var carrier in new[] { 61, 62 })
                    if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [DIC].[Base_Dictionary] WHERE Type = 61 AND Value = @p0", carrier)) == 0)
                        Execute(c, "INSERT INTO [DIC].[Base_Dictionary] (ID, Type, Value, CnName, DeletionStateCode) VALUES (@p0, 61, @p1, @p2, 0)", Next(c, "[DIC].[Base_Dictionary]"), carrier, "C" + carrier);
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[Currencies] WHERE Code = 'USD'")) == 0)
                    Execute(c, "INSERT INTO [dbo].[Currencies] (CountryCode, CnName, Code, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES ('US', N'美元', 'USD', @p0, 1, N'', @p0, 1, N'', 0, @p1)", DateTime.Now, Guid.NewGuid());
            }
            var cookies = SignedIn(name);

            string path = "CTWOrder/AbroadReceiveFreightEdit.aspx?UniqueId=" + record;
            string html = Read(Send(path, cookies));
            // Fields shared by the zero attempt and the accepted one; txtFreightAmount is appended
            // each time.
            string[] form = { "txtFreight", "2", "ddlCurrency", "USD", "rblCompany", "62", "txtWeight", "6", "txtVolume", "1.5", "btSave", "save" };
            string refused = PostForm(path, cookies, html, form.Concat(new[] { "txtFreightAmount", "0" }).ToArray());
            // A freight amount of 0 is refused with the message that it may not equal 0.
            Assert.Contains("国际运费金额不能等于0", refused);
            // This post carries no txtWeight or txtVolume and uses currency 0, and is refused with
            // the message asking for a currency.
            Assert.Contains("国际物流费用币种请选择", PostForm(path, cookies, html, "txtFreight", "2", "ddlCurrency", "0", "rblCompany", "62", "txtFreightAmount", "40", "btSave", "save"));
            html = PostForm(path, cookies, html, form.Concat(new[] { "txtFreightAmount", "40" }).ToArray());
            Assert.Contains("保存成功", html);
            using (var c = sql.Open())
            {
                // TotalAmount is expected to be 2 + 40 = 42, the posted txtFreight plus
                // txtFreightAmount, and the carrier moves from 61 to 62.
                Assert.Equal(42m, Convert.ToDecimal(Scalar(c, "SELECT TotalAmount FROM [dbo].[AbroadReceiveRecords] WHERE RecordId = @p0", record)));
                Assert.Equal(62, Convert.ToInt32(Scalar(c, "SELECT AbroadCompanyId FROM [dbo].[AbroadReceiveRecords] WHERE RecordId = @p0", record)));
            }
        }
        /// <summary>
        /// Seeds a THB site, a customer holding 100 THB, an order and two stock-out notices each
        /// owing 3 and 1, and an RMB to THB shop rate; charges both notices at once and is refused
        /// a second charge.
        /// </summary>
        [Fact]
        public void CutStockOutNoticeFreight_charges_the_notices_freight_to_the_customers_balance_and_refuses_charging_them_again()
        {
            int userId;
            string name = NewStaff(out userId, 27); // 27: charging stock-out notices
            // Derived from the user id: for userId 1234, the site is 27000 + 234 = 27234 and the
            // customer 2700000 + 1234 = 2701234.
            int site = 27000 + userId % 1000;
            long customer = 2700000 + userId % 100000;
            Guid[] notices = { Guid.NewGuid(), Guid.NewGuid() };
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                Execute(c, "INSERT INTO [SSO].[FrontWebsites] (WebsiteId, WebsiteName, HomePage, CountryCode, DefaultCurrencyCode, CreatedById, CreatedOn, CreatedByName, ModifiedById, ModifiedOn, ModifiedByName, DeletionStateCode, UniqueId, NativeWarehouseId) VALUES (@p0, N'TH', 'http://th', 'TH', 'THB', 1, @p1, N'', 1, @p1, N'', 0, @p2, 6)", site, now, Guid.NewGuid());
                Execute(c, "INSERT INTO [CRM].[Customers] (CustomerId, CustomerCode, CustomerName, Country, IsActive, TotalSpend, LastMonthSpend, CreaditAmount, CustomerCharacterId, CreatedOn, ModifiedOn, ModifiedById, ModifiedByName, FrontWebsiteId, RankId, IsCredit, Language, DeletionStateCode, UniqueId, IsMobileVerified, IsVIP, ExposedId, ServiceLevelType, IsLock, ParentCustomerId, DefaultCurrencyCode) VALUES (@p0, @p1, N'Customer', 'TH', 1, 0, 0, 0, 1, @p2, @p2, 1, N'', @p3, 1, 0, 'CN', 0, @p4, 0, 0, @p0, 0, 0, 0, 'THB')",
                    customer, "C" + name, now, site, Guid.NewGuid());
                Execute(c, "INSERT INTO [trade].[CustomerOrders] (Country, WebsiteId, OutId, OrderNo, CreatedOn, CustomerId, CustomerCode, CustomerName, RegionId, RegionName, ProvinceId, ProvinceName, CityId, CityName, DistrictId, DistrictName, Address, Status, CreateById, CreateByName, IsPickUpByCustomer, NativeLogisticsCompanyId, NativeLogisticsCod, TransnationalFreightTypeId, TransnationalFreightDiscount, SalesCommissionAmount, DeletionStateCode, UniqueId, SalesCommissionStatusId, CustomerOrderSourceId, AddressId, PaymentTypeId, CustomerCurrencyCode) VALUES ('TH', @p0, 'O', @p1, @p2, @p3, @p4, N'Customer', 1, N'', 1, N'', 1, N'', 1, N'', N'Road 1', 1, 1, N'', 0, 1, 0, 1, 0, 0, 0, @p5, 0, 0, 0, 0, 'THB')",
                    site, "O" + name, now, customer, "C" + name, Guid.NewGuid());
                // Each notice uses its Guid as both NoticeID and UniqueId, and N plus the Guid's
                // first eight hex digits as its serial, which the page is checked for.
                foreach (var notice in notices)
                    Execute(c, "INSERT INTO [dbo].[StockOutNotices] (NoticeID, SerialNo, OrderNo, CustomerName, WarehouseId, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, ModifiedById, ModifiedByName, PrintStatusId, UniqueId, Weight, Volume, ShouldCN2THFreightAmount, ShouldTH2THFreightAmount) VALUES (@p0, @p1, @p2, N'Customer', 6, 1, N'', @p3, 0, 1, N'', 0, @p0, 2.5, 0.1, 3, 1)",
                        notice, "N" + notice.ToString("N").Substring(0, 8), "O" + name, now);
                // The customer's balance in THB and the shop rate from RMB to the site's THB that the payment reads.
                Execute(c, "INSERT INTO [balance].[BalanceDetails] (WebsiteId, CustomerId, CustomerName, BalanceDetailTypes, Income, Pay, Balance, CurrencyCode, CreatedOn, CreatedById, CreatedByName, UniqueId, SerialNo) VALUES (@p0, @p1, N'Customer', 1, 100, 0, 100, 'THB', @p2, 1, N'', @p3, @p4)",
                    site, customer, now.AddMinutes(-1), Guid.NewGuid(), "T" + name);
                foreach (var code in new[] { "RMB", "THB" })
                    if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[Currencies] WHERE Code = @p0", code)) == 0)
                        Execute(c, "INSERT INTO [dbo].[Currencies] (CountryCode, CnName, Code, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES ('X', @p0, @p0, @p1, 1, N'', @p1, 1, N'', 0, @p2)", code, now, Guid.NewGuid());
                // A rate master is looked for at level 2 and direction 1 from RMB to THB; only
                // when none exists are a master and a detail with rate 5 inserted.
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[ExchangeRateMasters] m JOIN [dbo].[Currencies] f ON f.CurrencyId = m.BaCurrencyId JOIN [dbo].[Currencies] t ON t.CurrencyId = m.ToCurrencyId WHERE m.ExchangeRateLevelId = 2 AND m.ExchangeDirectonId = 1 AND f.Code = 'RMB' AND t.Code = 'THB'")) == 0)
                {
                    // MAX + 1, or 1 on an empty table thanks to ISNULL; the same number serves as
                    // the detail's ID and as its link to the master.
                    long master = Convert.ToInt64(Scalar(c, "SELECT ISNULL(MAX(RateMasterId), 0) + 1 FROM [dbo].[ExchangeRateMasters]"));
                    // The two subqueries each yield one row holding the highest RMB and THB
                    // currency ids, so their cross join writes exactly one master row.
                    Execute(c, "INSERT INTO [dbo].[ExchangeRateMasters] (RateMasterId, ExchangeDirectonId, ExchangeRateLevelId, BaCurrencyId, ToCurrencyId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) SELECT @p0, 1, 2, f.CurrencyId, t.CurrencyId, @p1, 1, N'', @p1, 1, N'', 0, @p2 FROM (SELECT MAX(CurrencyId) AS CurrencyId FROM [dbo].[Currencies] WHERE Code = 'RMB') f, (SELECT MAX(CurrencyId) AS CurrencyId FROM [dbo].[Currencies] WHERE Code = 'THB') t",
                        master, now, Guid.NewGuid());
                    Execute(c, "INSERT INTO [dbo].[ExchangeRateDetails] (ID, Rate, CreatedOn, ExchangeRateMaster_RateMasterId) VALUES (@p0, 5, @p1, @p0)", master, now);
                }
            }
            var cookies = SignedIn(name);

            // The notices' freights due (3 and 1 each) are charged together: 8 THB from the balance, one invoice.
            string path = "StockOut/CutStockOutNoticeFreight.aspx?ids=" + notices[0] + "," + notices[1] + ",";
            string html = Read(Send(path, cookies));
            Assert.Contains("N" + notices[1].ToString("N").Substring(0, 8), html);
            // hfTotalAmount posts 8, that is 3 + 1 for each of the two notices.
            string answer = PostForm(path, cookies, html, "hfTotalAmount", "8", "btSave", "save");
            Assert.Contains("保存成功", answer);
            using (var c = sql.Open())
            {
                // The customer's payments add up to 8, and both notices of the order name the
                // staff as payer with CN2THFreightAmount 3.
                Assert.Equal(8m, Convert.ToDecimal(Scalar(c, "SELECT SUM(Pay) FROM [balance].[BalanceDetails] WHERE CustomerId = @p0", customer)));
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[StockOutNotices] WHERE OrderNo = @p0 AND PayFreightByName = @p1 AND CN2THFreightAmount = 3", "O" + name, "Staff " + name)));
            }
            // Charged notices are not charged twice.
            Assert.Contains("已经扣费，请勿重复扣费", PostForm(path, cookies, html, "hfTotalAmount", "8", "btSave", "save"));
        }
        /// <summary>
        /// Posts only hfType 2 to the unpaid boxes' list, with no box ticked and no button.
        /// </summary>
        [Fact]
        public void NoPaymentTransportBoxList_asks_for_a_box_when_a_batch_charge_has_none_and_does_not_charge_again_later()
        {
            var cookies = SignedIn(NewStaff(6)); // 6: the unpaid boxes' list
            const string path = "Freight/NoPaymentTransportBoxList.aspx";
            // The hidden field is the only control posted, answering a fresh GET of the list.
            string html = PostForm(path, cookies, Read(Send(path, cookies)), "hfType", "2");
            // The reply asks the user to choose data.
            Assert.Contains("请选择数据", html);
            // The batch charge (type 2) is cleared, so the page's next postback does not charge again.
            Assert.Matches("name=\"[^\"]*hfType\" />", html);
        }
    }
}
