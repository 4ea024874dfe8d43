/*
 * Two GET actions run batch jobs over order data. The parameterless Get reads purchase orders,
 * builds one JSON change message per order and posts each to a callback URL, up to ten at a time.
 * It counts and logs the outcomes that PostCallback returns. Get(key) loads pending customer
 * orders with their items and hands one job per order to a background task, which re-audits the
 * orders in parallel. Each re-audit runs preview ordering per shop, may recalculate prices and
 * fees, totals the order and writes everything back in one ERP save. Per-order state lives in
 * TempAuditItem and TempAuditShop lists that belong to a single worker and pass by reference
 * through RunPreviewAudit, RecalculateAuditedAmounts and SaveReAuditResult.
 */
using Swashbuckle.Application;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Authentication;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Results;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Alibaba;
using Mellatec.Api.TaoWorldDtos;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Warehouse = Mellatec.Data.SqlClient.Warehouse;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.Http;
using Mellatec;
using Mellatec.Utilities.Helpers;
using DB = Mellatec.Data.SqlClient.DB;
using Trace = Mellatec.Trace;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    public class TestController : MellatecApiController
    {
        /// <summary>
        /// Returns nothing to the client, so results appear only in the trace log. The run is
        /// synchronous: the request stays open until every callback has finished.
        /// </summary>
        public void Get()
        {
            // Selects mall 1 purchase orders whose OUTTRADESN equals their DORNEVELOrderNo. The
            // join to the agent account supplies that account's SessionKey as the site id.
            string orderSql = "SELECT DORNEVELOrderNo, PurchaseOrderNo, b.SessionKey AS siteId " +
                              "FROM TRADE.PurchaseOrders a " +
                              "INNER JOIN trade.MallAgentAccounts b " +
                              "ON a.MallAgentAccountsId = b.AccountId " +
                              "WHERE OUTTRADESN = DORNEVELOrderNo AND a.MallId = 1";
            // Doubled braces become literal braces under string.Format. Slots 0 to 3 take the
            // business time, site id, DORNEVELOrderNo and PurchaseOrderNo. siteId and
            // purchaseOrderId are written without quotes, while businessTime and orderId are
            // quoted.
            string jsonfomart = @"{{""module"":""Purchase"",""type"":""OrderChanges"",""businessTime"":""{0}"",""data"":{{""siteId"":{1},""purchaseOrderId"":{2},""orderId"":""{3}""}}}}";
            string posturl = "http://api.orders.example/orders/api/DORNEVELMsgCallback";

            // Rows are copied into a list of string tuples, so the parallel loop below reads only
            // those tuples and never touches the DataTable.
            DataTable dt = DB.GetData(orderSql, DB.DataBase.FLS);
            var orderList = new List<(string DORNEVELOrderNo, string PurchaseOrderNo, string SiteId)>();
            foreach (DataRow row in dt.Rows)
            {
                orderList.Add((
                    row["DORNEVELOrderNo"].ToString(),
                    row["PurchaseOrderNo"].ToString(),
                    row["siteId"].ToString()
                ));
            }

            // The count is logged before the early return, so even an empty run leaves one line in
            // the trace.
            Trace.ServerSide.Instance.Info($"[JHB回调重试] 查询到待重试订单数量: {orderList.Count}");
            if (orderList.Count == 0)
            {
                return;
            }

            // Both counters are updated from several worker threads, which is why
            // Interlocked.Increment is used below instead of ++.
            int successCount = 0;
            int failCount = 0;
            // ConcurrentBag accepts adds from parallel workers. Its enumeration order is not
            // insertion order, so the logged failure list is unordered.
            var failOrders = new ConcurrentBag<string>();
            // Taken once before the loop, so every message in this run carries the same UTC
            // business time. The T and Z are written literally.
            string businessTime = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");

            // At most ten callbacks are in flight at once. Parallel.ForEach returns only after
            // every order has been processed.
            Parallel.ForEach(orderList, new ParallelOptions { MaxDegreeOfParallelism = 10 }, order =>
            {
                // An exception from one order is caught here, so it never stops the loop or the
                // other orders.
                try
                {
                    // Example: SiteId 7, DORNEVELOrderNo 123 and PurchaseOrderNo P9 give the data
                    // part {"siteId":7,"purchaseOrderId":123,"orderId":"P9"}.
                    string jsonBody = string.Format(jsonfomart,
                        businessTime,
                        order.SiteId,
                        order.DORNEVELOrderNo,
                        order.PurchaseOrderNo);
                    // PostCallback logs HTTP and network failures itself and returns false, so
                    // most failures arrive through the else branch rather than the catch.
                    bool success = PostCallback(posturl, jsonBody, order.DORNEVELOrderNo);
                    if (success)
                    {
                        Interlocked.Increment(ref successCount);
                        Trace.ServerSide.Instance.Info("[JHB回调重试] 回调成功, DORNEVELOrderNo: " + order.DORNEVELOrderNo);
                    }
                    else
                    {
                        Interlocked.Increment(ref failCount);
                        failOrders.Add(order.DORNEVELOrderNo);
                        Trace.ServerSide.Instance.Info("[JHB回调重试] 回调失败(非200), DORNEVELOrderNo: " + order.DORNEVELOrderNo);
                    }
                }
                catch (Exception e)
                {
                    Interlocked.Increment(ref failCount);
                    failOrders.Add(order.DORNEVELOrderNo);
                    Trace.ServerSide.Instance.Error(
                        "[JHB回调重试] 回调异常, DORNEVELOrderNo: " + order.DORNEVELOrderNo + ", 错误: " + e.Message, e);
                }
            });

            // The counters are read after Parallel.ForEach has returned, so every increment is
            // already visible.
            Trace.ServerSide.Instance.Info(
                $"[JHB回调重试] 执行完毕, 总计: {orderList.Count}, 成功: {successCount}, 失败: {failCount}");

            if (failOrders.Count > 0)
            {
                Trace.ServerSide.Instance.Info("[JHB回调重试] 失败订单号: " + string.Join(",", failOrders));
            }
        }

        /// <summary>
        /// Posts one JSON body and returns true only when the status is 200 OK and the body
        /// contains one of three success markers. Every other outcome, including an exception, is
        /// logged with the order number and returned as false.
        /// </summary>
        private bool PostCallback(string url, string jsonBody, string orderNo)
        {
            try
            {
                // A new handler and client are built for every call. The handler offers only TLS
                // 1.2 for HTTPS connections.
                var handler = new HttpClientHandler();
                handler.SslProtocols = SslProtocols.Tls12;

                using (var httpClient = new HttpClient(handler))
                {
                    // A request that takes longer than 30 seconds is cancelled and ends in the
                    // catch block.
                    httpClient.Timeout = TimeSpan.FromSeconds(30);
                    var content = new StringContent(jsonBody, Encoding.UTF8, "application/json");
                    // .Result blocks the worker thread until the response arrives. A failure
                    // surfaces as an AggregateException, which the catch unwraps with
                    // GetBaseException.
                    var response = httpClient.PostAsync(url, content).Result;
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        string responseString = response.Content.ReadAsStringAsync().Result;
                        // The check is a plain substring test on the raw text, so a body such as
                        // {"Result":true} counts as success without any JSON parsing. A 200 reply
                        // with none of the markers returns false with no log line here; the caller
                        // logs it as a failure.
                        bool succeeded = responseString.Contains("\"success\":true")
                                         || responseString.Contains("\"code\":0")
                                         || responseString.Contains("\"Result\":true");
                        return succeeded;
                    }
                    else
                    {
                        // Logs the numeric status code, for example 500, before returning false.
                        Trace.ServerSide.Instance.Info(
                            $"[JHB回调重试] HTTP非200, DORNEVELOrderNo: {orderNo}, StatusCode: {(int)response.StatusCode}");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // GetBaseException strips the AggregateException wrapper added by .Result, so the
                // log shows the underlying network or timeout error.
                Trace.ServerSide.Instance.Error(
                    "[JHB回调重试] HTTP请求异常, DORNEVELOrderNo: " + orderNo + ", 错误: " + ex.GetBaseException().Message,
                    ex.GetBaseException());
                return false;
            }
        }
    /// <summary>
    /// Finds pending orders, prepares one job for each order that has items, starts the re-audit on
    /// a background task and returns at once.
    /// </summary>
    public void Get( string key )
        {
            // 一次查出订单与明细（两个结果集）
            string sql =
                "select orderid into #temp from TRADE.CUSTOMERORDERS  WHERE WEBSITEID = 9 AND Status =2  and CreatedOn >='2026-07-02';\r\n" +
                "select * from trade.customerorders where orderid in (select orderid from #temp );\r\n" +
                "select * from trade.customerorderitems where orderid in (select orderid from #temp );";
            // The SELECT INTO only fills the temp table and returns no result set. That is why
            // Tables[0] holds the orders and Tables[1] holds their items.
            DataSet ds = DB.GetDataSet(sql, DB.DataBase.FLS);

            // Fewer than two tables, or no order rows, means there is nothing to do. Orders that
            // have no items are filtered out further down.
            if (ds.Tables.Count < 2 || ds.Tables[0].Rows.Count == 0)
            {
                Trace.ServerSide.Instance.Info("[重新审核] 没有待处理订单");
                return;
            }

            // 并发数：默认 5，可通过 key 指定（如 /Test?key=10），范围 1~20
            int maxParallel = 5;
            // Example: key "12" gives 12 workers, while "0", "25", "abc" or no key keep the
            // default of 5.
            if (!string.IsNullOrEmpty(key) && int.TryParse(key, out int parsed) && parsed > 0 && parsed <= 20)
            {
                maxParallel = parsed;
            }

            DataTable orderTable = ds.Tables[0];
            DataTable itemTable = ds.Tables[1];

            // 按订单 id 索引明细，避免在并发阶段重复扫描
            var itemsByOrderId = itemTable.AsEnumerable()
                .GroupBy(r => long.Parse(r["OrderId"].ToString()))
                .ToDictionary(g => g.Key, g => g.ToList());

            // Each job carries the order row, its item rows and the order number used in log
            // lines.
            var jobs = new List<(DataRow OrderRow, List<DataRow> ItemRows, string OrderNo)>();
            foreach (DataRow orderRow in orderTable.Rows)
            {
                // OrderId is parsed from text, so a null or non-numeric value throws here and
                // fails the whole request before any job starts.
                long orderId = long.Parse(orderRow["OrderId"].ToString());
                string orderNo = orderRow["OrderNo"].ToString();
                // Orders with no matching item group are logged and left out, so every job has at
                // least one item. The Min and All calls over items later depend on that.
                if (!itemsByOrderId.TryGetValue(orderId, out List<DataRow> itemRows) || itemRows.Count == 0)
                {
                    Trace.ServerSide.Instance.Info("[重新审核] 跳过(无明细), OrderNo: " + orderNo);
                    continue;
                }
                jobs.Add((orderRow, itemRows, orderNo));
            }

            // Reached only when every loaded order lacked items.
            if (jobs.Count == 0)
            {
                Trace.ServerSide.Instance.Info("[重新审核] 没有可处理的订单明细");
                return;
            }

            // This line is written before the task starts. The completion totals are logged later
            // by RunReAuditInParallel.
            Trace.ServerSide.Instance.Info($"[重新审核] 后台启动, 待处理: {jobs.Count}, 并发数: {maxParallel}");

            // 整体走后台任务：HTTP 立刻返回，重审在独立线程里完成。
            _ = Task.Run(() => RunReAuditInParallel(jobs, maxParallel));
        }

        /// <summary>
        /// Runs the jobs at the chosen parallelism and keeps each order's failure separate from the
        /// others. The totals are logged once every job is done.
        /// </summary>
        private void RunReAuditInParallel(
            List<(DataRow OrderRow, List<DataRow> ItemRows, string OrderNo)> jobs,
            int maxParallel)
        {
            int successCount = 0;
            int failCount = 0;
            var failMessages = new ConcurrentBag<string>();

            Parallel.ForEach(
                jobs,
                new ParallelOptions { MaxDegreeOfParallelism = maxParallel },
                job =>
                {
                    try
                    {
                        // Each call builds its own item and shop lists from its job, so workers
                        // share only the counters and the failure bag.
                        ReAuditSingleOrder(job.OrderRow, job.ItemRows);
                        Interlocked.Increment(ref successCount);
                        Trace.ServerSide.Instance.Info("[重新审核] 成功, OrderNo: " + job.OrderNo);
                    }
                    catch (Exception e)
                    {
                        Interlocked.Increment(ref failCount);
                        // Only e.Message goes into the summary list. The full exception goes to
                        // the error log.
                        failMessages.Add(job.OrderNo + ": " + e.Message);
                        Trace.ServerSide.Instance.Error("[重新审核] 失败, OrderNo: " + job.OrderNo, e);
                    }
                });

            // Runs after Parallel.ForEach has returned, so the counters are final.
            Trace.ServerSide.Instance.Info(
                $"[重新审核] 完成, 总计: {jobs.Count}, 成功: {successCount}, 失败: {failCount}");
            if (!failMessages.IsEmpty)
            {
                Trace.ServerSide.Instance.Info("[重新审核] 失败明细: " + string.Join(" | ", failMessages));
            }
        }

        /// <summary>
        /// Re-audits one order from start to finish: reads the order fields, builds the item and
        /// shop lists, runs preview ordering, recalculates when every item has status 3, totals the
        /// order and saves. Any exception escapes to RunReAuditInParallel, and in that case nothing
        /// is saved for this order.
        /// </summary>
        private void ReAuditSingleOrder(DataRow orderRow, List<DataRow> itemRows)
        {
            long orderId = long.Parse(orderRow["OrderId"].ToString());
            int websiteId = int.Parse(orderRow["WebsiteId"].ToString());
            long customerId = long.Parse(orderRow["CustomerId"].ToString());
            string customerCode = orderRow["CustomerCode"].ToString();
            string orderNo = orderRow["OrderNo"].ToString();
            decimal exchangeRate = DataTypeHelper.GetDecimal(orderRow["ExchangeRate"]);
            // Uses TotalPaymentCurrencyCode when the result set has that column, otherwise
            // CustomerCurrencyCode. The test looks at the table schema, not at the row's value.
            string currencyCode = orderRow.Table.Columns.Contains("TotalPaymentCurrencyCode")
                                      ? orderRow["TotalPaymentCurrencyCode"].ToString()
                                      : orderRow["CustomerCurrencyCode"].ToString();
            int warehouseId = DataTypeHelper.GetInt(orderRow["WarehouseId"]);
            long operatorId = long.Parse(orderRow["CreateById"].ToString());
            string operatorName = orderRow["CreateByName"].ToString();
            byte customerOrderSourceId = DataTypeHelper.GetByte(orderRow["CustomerOrderSourceId"]);
            // This is a direct cast, so a DBNull UniqueId throws InvalidCastException.
            Guid orderUniqueId = (Guid)orderRow["UniqueId"];

            // 把明细转成内部用的轻量结构，后续所有阶段（预审/价格计算）都基于这个结构进行修改
            var items = itemRows
                .Select(r => new TempAuditItem
                {
                    ItemId = long.Parse(r["ItemId"].ToString()),
                    ShopId = long.Parse(r["ShopId"].ToString()),
                    ShopName = r["ShopName"]?.ToString(),
                    MallId = DataTypeHelper.GetInt(r["MallId"]),
                    OutId = r["OutId"]?.ToString(),
                    OutSkuId = r["OutSkuId"]?.ToString() ?? "0",
                    CnPrice = DataTypeHelper.GetDecimal(r["CnPrice"]),
                    Price = DataTypeHelper.GetDecimal(r["Price"]),
                    Quantity = DataTypeHelper.GetInt(r["Quantity"]),
                    GoodsName = r["GoodsName"]?.ToString(),
                    GoodsURL = r["GoodsURL"]?.ToString(),
                    Status = DataTypeHelper.GetByte(r["Status"]),
                    PurchaseServiceFees = DataTypeHelper.GetDecimal(r["PurchaseServiceFees"])
                })
                .ToList();

            // 按店铺聚合（运费按店铺计算）
            var auditShops = items
                .Select(p => new TempAuditShop { ShopId = p.ShopId, MallId = p.MallId.ToString(), CnFreight = 0M })
                .GroupBy(p => p.ShopId)
                .Select(g => g.First())
                .ToList();

            // 加载仓库信息
            var warehouse = LoadAuditWarehouse(warehouseId);

            // 默认审核开关（预下单失败时是否仍标记通过）
            bool defaultAuditOrder = bool.Parse(ConfigurationManager.AppSettings["DefaultAuditOrder"] ?? "false");

            // 1688预下单：拿到 PreviewOrderResultCargo.Price（1688 实际要付的单品价）
            // 淘宝预下单：拿到 PreviewAuditOrderDto.FeeItems（含每个商品的 PostFee）
            string errmessage = RunPreviewAudit(
                orderNo, websiteId, customerCode, warehouse, items, auditShops, ref defaultAuditOrder);

            // 如果全部订单项都通过了预下单，则再走一次价格重算。
            string discountType = null;
            // vatRate stays null unless the recalculation finds a VAT row. Only then is VAT added
            // to the total below.
            decimal? vatRate = null;
            decimal insuranceFees = 0M;
            bool isNeedInsurance = false;
            // Status 3 is the value RunPreviewAudit sets on items that pass. If any item has
            // another status, recalculation is skipped and Price, fees and exchange rate stay as
            // loaded. The exception is CnPrice, which preview may already have updated.
            if (items.All(p => p.Status == 3))
            {
                // exchangeRate comes back changed when a customer rule or ladder band matches.
                // That new rate is then used to convert freight and is saved on the order.
                RecalculateAuditedAmounts(
                    customerId, customerOrderSourceId, websiteId,
                    ref exchangeRate, currencyCode, items,
                    ref discountType, ref vatRate, ref insuranceFees, ref isNeedInsurance);
            }

            // 最终金额计算
            decimal rmbAmount = items.Sum(p => p.Price * p.Quantity);
            // Each shop's CnFreight is multiplied by the final exchange rate and rounded by
            // UnitGoodsPrice before the shops are summed.
            decimal shopCnFreight = auditShops.Sum(p => AmountCurrencyConvert.UnitGoodsPrice(p.CnFreight * exchangeRate, currencyCode));
            decimal totalPurchaseServiceFees = items.Sum(p => p.PurchaseServiceFees);
            // Worked example: goods 100.00, freight 5.00, service fees 3.00 and insurance 1.00
            // give a totalAmount of 109.00. With vatRate 0.2, vatFees is UnitGoodsPrice(21.80).
            decimal totalAmount = rmbAmount + shopCnFreight + totalPurchaseServiceFees + insuranceFees;

            decimal vatFees = 0M;
            if (vatRate.HasValue)
            {
                vatFees = AmountCurrencyConvert.UnitGoodsPrice(totalAmount * vatRate.Value, currencyCode);
            }

            // UnitPrice rounds the payable sum according to the currency. exchangeLoss records
            // only an upward difference: if 130.80 becomes 131, the loss is 0.20. A downward
            // result leaves the loss at 0.
            decimal totalPayment = AmountCurrencyConvert.UnitPrice(totalAmount + vatFees, currencyCode);
            decimal exchangeLoss = 0M;
            if (totalPayment - (totalAmount + vatFees) > 0)
            {
                exchangeLoss = totalPayment - (totalAmount + vatFees);
            }

            // The order takes the smallest status among its items. For example, item statuses 3, 3
            // and 2 give 2.
            byte orderStatus = items.Min(p => p.Status);
            // The summary is logged before the save, so the computed figures appear even when the
            // save then fails.
            LogReAuditSummary(orderNo, orderId, items, auditShops, exchangeRate, currencyCode, discountType,
                              totalPayment, totalAmount, orderStatus, insuranceFees, vatFees, exchangeLoss, errmessage);
            SaveReAuditResult(orderId, orderUniqueId, items, auditShops, exchangeRate, currencyCode,
                              discountType, totalPayment, totalAmount, orderStatus, insuranceFees,
                              vatFees, exchangeLoss, isNeedInsurance, operatorId, operatorName, errmessage);
        }

        /// <summary>
        /// 逐店铺预下单核对，并将结果写回 items 与 auditShops。
        /// 1688：调用 PreviewOrderForAudit，按 AlibabaFreightRoles（金额|比例）判断运费是否可接受，回填 shop.CnFreight、单品 CnPrice 并置 Status=3。
        /// 淘宝：调用 PreviewOrderForAudit，按 FeeItems 中的 PostFee 汇总店铺运费并置 Status=3。
        /// 返回值：最后一次预下单异常的消息（无异常时为空字符串），用于 CustomerOrder 追踪记录。
        /// </summary>
        private string RunPreviewAudit(
            string orderNo,
            int websiteId,
            string customerCode,
            Warehouse warehouse,
            List<TempAuditItem> items,
            List<TempAuditShop> auditShops,
            ref bool defaultAuditOrder)
        {
            // Holds the message of the most recent preview exception across all shops. A later
            // shop's exception overwrites an earlier one.
            string errmessage = string.Empty;
            // The central cache supplies AlibabaFreightRoles, which is read once per shop in the
            // MallId 15 branch.
            Mellatec.Server.Services.Contracts.ICenterCacheService gc = Mellatec.Kernel.GetService<ICenterCacheService>();

            // A branch is chosen only when every item has MallId 15, or every item has MallId 1. A
            // mixed order throws below.
            if (items.All(p => p.MallId == 15)) // 1688
            {
                var aliService = Mellatec.Kernel.GetService<IAlibabaService>();
                // One param object serves all shops: the address is filled once here, and Cargos
                // is replaced for each shop.
                var param = new PreviewOrCreateOrderParam { WebsiteId = websiteId };
                param.Address.FullName = customerCode;
                param.Address.Address = warehouse.Address;
                param.Address.PostCode = warehouse.Postalcode;
                param.Address.Mobile = warehouse.Mobile;
                param.Address.ProvinceText = warehouse.ProvinceName;
                param.Address.CityText = warehouse.CityName;
                param.Address.AreaText = warehouse.DistrictName;

                foreach (var shop in auditShops)
                {
                    // A fresh list for each shop, so one shop's cargos never carry into the next
                    // shop's preview.
                    param.Cargos = new List<PreviewOrderParamCargo>();
                    var shopItems = items.Where(p => p.ShopId == shop.ShopId).ToList();
                    foreach (var item in shopItems)
                    {
                        // OfferId is parsed outside the try, so a non-numeric OutId fails the
                        // whole order. An OutSkuId of "0" is sent as an empty SpecId.
                        param.Cargos.Add(new PreviewOrderParamCargo
                        {
                            OfferId = long.Parse(item.OutId),
                            SpecId = item.OutSkuId == "0" ? "" : item.OutSkuId,
                            Quantity = item.Quantity
                        });
                    }

                    // shouldSkip is set both by an exception and by a null result. Either way,
                    // this shop's items are not priced from a preview.
                    bool shouldSkip = false;
                    PreviewOrCreateOrderResult previewAuditOrder = null;
                    try
                    {
                        previewAuditOrder = aliService.PreviewOrderForAudit(param);
                        LogPreviewAudit("重新审核-1688", orderNo, shop.ShopId, param, previewAuditOrder, false);
                    }
                    catch (Exception e)
                    {
                        Trace.ServerSide.Instance.Error("[重新审核] 阿里云预下单失败，订单号" + orderNo, e);
                        LogPreviewAudit("重新审核-1688", orderNo, shop.ShopId, param, null, true, e.Message);
                        errmessage = e.Message;
                        shouldSkip = true;
                    }

                    // This check runs after the catch, so both an exception and a null reply reach
                    // it. After an exception it writes a second skip log entry.
                    if (previewAuditOrder == null)
                    {
                        shouldSkip = true;
                        LogPreviewAudit("重新审核-1688", orderNo, shop.ShopId, param, null, true, "返回为空");
                    }

                    // While defaultAuditOrder is still true, a failed preview marks the shop's
                    // items as passed. CnFreight stays at 0, so no freight is charged for that
                    // shop.
                    if (shouldSkip && defaultAuditOrder)
                    {
                        // 预下单失败且允许默认审核：将该店铺商品直接标记通过
                        shopItems.ForEach(p => p.Status = 3);
                        continue;
                    }
                    if (shouldSkip)
                        continue;

                    // The rule text is read as amount|ratio. Freight is rejected only when it
                    // exceeds both the fixed amount and ratio × NeedPayAmount.
                    string freightRoles = gc.GetObject<string>("AlibabaFreightRoles");
                    decimal price = 0, freight = 0;
                    bool returned = true;
                    decimal needPayAmount = previewAuditOrder.NeedPayAmount;
                    if (!string.IsNullOrEmpty(freightRoles))
                    {
                        List<string> lstfreightRole = freightRoles.Split('|').ToList();
                        decimal.TryParse(lstfreightRole[0], out price);
                        decimal.TryParse(lstfreightRole[1], out freight);
                        // Example: rule "10|0.1" with NeedPayAmount 200 gives limits of 10 and 20.
                        // Freight 15 passes because it is not above 20, while Freight 25 is
                        // rejected.
                        if (previewAuditOrder.Freight > price && previewAuditOrder.Freight > needPayAmount * freight)
                        {
                            // Clearing this ref flag means any later shop in this order whose
                            // preview fails is no longer auto-passed.
                            defaultAuditOrder = false;
                            returned = false;
                        }
                    }

                    // Freight is stored even when it is rejected. The shop's freight therefore
                    // still enters the totals, while its items keep their old status.
                    shop.CnFreight = previewAuditOrder.Freight;
                    if (returned)
                    {
                        // Only cargos that match an item update it. An item with no matching cargo
                        // keeps its status, which blocks recalculation for the whole order.
                        previewAuditOrder.Cargos.ForEach(p =>
                        {
                            // An item matches when its OutId equals the OfferId text, and its
                            // SpecId must also match unless its OutSkuId is "0". FirstOrDefault
                            // takes the first such item, so two items of the same offer without a
                            // SKU both resolve to the first.
                            TempAuditItem item = shopItems.FirstOrDefault(x =>
                                x.OutId == p.OfferId.ToString() && (x.OutSkuId == "0" || x.OutSkuId == p.SpecId));
                            if (item != null)
                            {
                                // Keeps the stored CnPrice when the preview price yields no value.
                                item.CnPrice = DataTypeHelper.GetDecimalNull(p.Price) ?? item.CnPrice;
                                item.Status = 3;
                            }
                        });
                    }

                    // Logs the freight decision for each shop; returned false means the freight
                    // rule rejected it.
                    Trace.ServerSide.Instance.Info(string.Format(
                        "[重新审核-1688] OrderNo={0}, ShopId={1}, Freight={2}, FreightAudit={3}, CnFreight={4}, Cargos={5}",
                        orderNo, shop.ShopId, previewAuditOrder.Freight, returned, shop.CnFreight, SerializeForLog(previewAuditOrder.Cargos)));
                }
            }
            else if (items.All(p => p.MallId == 1)) // 淘宝/大吉
            {
                // The receiver address is built once from the warehouse and shared by every shop's
                // request.
                var receiver = new ReceiverAddressInput
                {
                    Country = "CN",
                    Address = warehouse.Address,
                    Receiver = customerCode,
                    Telephone = warehouse.Mobile,
                    ProvinceName = warehouse.ProvinceName,
                    CityName = warehouse.CityName,
                    DistrictName = warehouse.DistrictName,
                };
                var taobaoService = Mellatec.Kernel.GetService<ITaobaoPurchaseService>();

                foreach (var shop in auditShops)
                {
                    var shopItems = items.Where(p => p.ShopId == shop.ShopId).ToList();
                    // Each shop gets its own request object, so Lines never carries items from
                    // another shop.
                    var previewOrderInfo = new CreatePurchaseOrderInput
                    {
                        OrderId = "Galrenex",
                        Currency = "CNY",
                        Token = "YOUR_TAOWORLD_TOKEN",
                        Address = receiver,
                    };
                    foreach (var item in shopItems)
                    {
                        // Price is cast from decimal to double for the request. The preview uses
                        // the item's current CnPrice.
                        previewOrderInfo.Lines.Add(new OrderLineInput
                        {
                            Price = (double)item.CnPrice,
                            Qty = item.Quantity,
                            Title = item.GoodsName,
                            SkuId = item.OutSkuId,
                            ChannelType = "Taobao",
                            ProductId = item.OutId,
                            ProductUrl = item.GoodsURL
                        });
                    }
                    // PlannedAmount is the double sum of Qty × Price. For example, 2 × 10.5 + 1 ×
                    // 3 = 24.
                    previewOrderInfo.PlannedAmount = previewOrderInfo.Lines.Sum(p => p.Qty * p.Price);

                    // The log object copies five fields and leaves out Token, so the logged
                    // request carries no token.
                    object logRequest = new
                    {
                        previewOrderInfo.OrderId,
                        previewOrderInfo.Currency,
                        previewOrderInfo.Address,
                        previewOrderInfo.Lines,
                        previewOrderInfo.PlannedAmount
                    };

                    bool shouldSkip = false;
                    PreviewAuditOrderDto previewAuditOrder = null;
                    try
                    {
                        previewAuditOrder = taobaoService.PreviewOrderForAudit(previewOrderInfo);
                        LogPreviewAudit("重新审核-淘宝", orderNo, shop.ShopId, logRequest, previewAuditOrder, false);
                    }
                    catch (Exception e)
                    {
                        Trace.ServerSide.Instance.Error("[重新审核] 大吉预下单失败，订单号" + orderNo, e);
                        LogPreviewAudit("重新审核-淘宝", orderNo, shop.ShopId, logRequest, null, true, e.Message);
                        errmessage = e.Message;
                        shouldSkip = true;
                    }

                    if (previewAuditOrder == null)
                    {
                        shouldSkip = true;
                        LogPreviewAudit("重新审核-淘宝", orderNo, shop.ShopId, logRequest, null, true, "返回为空");
                    }

                    // The same fallback as in the MallId 15 branch: the shop's items are
                    // auto-passed and CnFreight stays at 0.
                    if (shouldSkip && defaultAuditOrder)
                    {
                        // 预下单失败且允许默认审核：将该店铺商品直接标记通过
                        shopItems.ForEach(p => p.Status = 3);
                        continue;
                    }
                    if (shouldSkip)
                        continue;

                    // Fee items are matched to this shop by comparing MiId with the shop's OutIds.
                    // Fee items belonging to other shops are ignored.
                    List<string> productIds = shopItems.Select(p => p.OutId).ToList();
                    List<PreviewAuditOrderItem> route = previewAuditOrder.FeeItems
                        .Where(x => productIds.Contains(x.MiId)).ToList();
                    // Example: two matched fee items with PostFee 6 and 4 give CnFreight 10. No
                    // match gives 0.
                    shop.CnFreight = route.Sum(p => p.PostFee);
                    // Unlike the MallId 15 branch, every item of the shop is marked passed
                    // whenever a preview result exists, whatever the fee match found.
                    shopItems.ForEach(p => p.Status = 3);

                    Trace.ServerSide.Instance.Info(string.Format(
                        "[重新审核-淘宝] OrderNo={0}, ShopId={1}, 匹配运费明细={2}, CnFreight={3}",
                        orderNo, shop.ShopId, SerializeForLog(route), shop.CnFreight));
                }
            }
            else
            {
                // The message lists the distinct MallIds, for example "15,1" for a mixed order.
                // The exception fails this order only.
                throw new Exception("不支持的 MallId 组合: " + string.Join(",", items.Select(p => p.MallId).Distinct()));
            }

            // An empty string means no preview threw. SaveReAuditResult then writes a timestamp
            // into the trace instead of an error message.
            return errmessage;
        }
        /// <summary>
        /// 预下单通过后的价格再计算，所有写操作都作用在 items 集合上。
        ///   Price              = CnPrice * exchangeRate（按币种取整）
        ///   PurchaseServiceFees = Price * Qty * 服务费比例
        ///   insuranceFees      = Σ(Qty*Price) * 保险费比例
        /// </summary>
        private void RecalculateAuditedAmounts(
            long customerId,
            byte customerOrderSourceId,
            int websiteId,
            ref decimal exchangeRate,
            string currencyCode,
            List<TempAuditItem> items,
            ref string discountType,
            ref decimal? vatRate,
            ref decimal insuranceFees,
            ref bool isNeedInsurance)
        {
            // 读取客户级折扣/阶梯汇率/增值税率/保险费规则（dbo.GetFreeBuyInfo）
            SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@CustomerId", customerId) };
            // The procedure must return at least three tables: base rates, ladder exchange-rate
            // JSON in the first cell, and a VAT rate in the first cell. With fewer tables, the
            // indexing below throws.
            DataSet ds = DB.GetDataSet(DB.DataBase.Basic, "dbo.GetFreeBuyInfo", parameters);

            var lstBaseRate = ds.Tables[0].ToList<BaseRate>();
            List<LadderExchangeRate> lstExchangeRate = new List<LadderExchangeRate>();
            if (ds.Tables[1].Rows.Count > 0)
            {
                string jsonLadderExchangeRate = ds.Tables[1].Rows[0][0].ToString();
                // An empty JSON cell gives no ladder, which leaves the exchange rate to the
                // base-rate rules.
                lstExchangeRate = string.IsNullOrEmpty(jsonLadderExchangeRate)
                    ? new List<LadderExchangeRate>()
                    : Newtonsoft.Json.JsonConvert.DeserializeObject<List<LadderExchangeRate>>(jsonLadderExchangeRate);
            }
            if (ds.Tables[2].Rows.Count > 0)
            {
                // vatRate is set only when a row is present. Its text must parse as a decimal, or
                // the order fails.
                vatRate = decimal.Parse(ds.Tables[2].Rows[0][0].ToString());
            }

            // This is the goods value in CnPrice terms, before any conversion.
            decimal rmbgoodsamount = items.Sum(p => p.CnPrice * p.Quantity);
            // goodsamount uses the rate passed in, before a TypeId 5 rule or a ladder band changes
            // it. It is the figure compared against each MinimumCharge.
            decimal goodsamount = AmountCurrencyConvert.UnitPrice(rmbgoodsamount * exchangeRate, currencyCode);

            decimal? hitRate = null;      // 免转费
            decimal? insuranceRule = null; // 平台保险费
            // Rows are checked in table order, and a later qualifying row overwrites an earlier
            // one of the same kind. The third branch catches any other TypeId whose minimum is
            // met.
            foreach (BaseRate item in lstBaseRate)
            {
                if (item.TypeId == 4 && goodsamount >= item.MinimumCharge)
                {
                    // The discount label and the fee ratio both come from the last qualifying
                    // TypeId 4 row. That ratio then replaces the normal service-fee ratio.
                    discountType = "FreeBuy";
                    hitRate = item.Rate;
                }
                else if (item.TypeId == 5 && goodsamount >= item.MinimumCharge)
                {
                    // The new rate applies to Price below but does not change goodsamount, which
                    // was already computed.
                    exchangeRate = item.Rate;
                }
                else if (goodsamount >= item.MinimumCharge)
                {
                    insuranceRule = item.Rate;
                }
            }

            // 获取服务费比例
            decimal purchaseServiceFees = hitRate ?? GetTempPurchaseFees(customerId, customerOrderSourceId, websiteId);
            // A ladder match overrides any rate set by the base rules. Bands are open below and
            // closed above: with a band of 0 to 500, an amount of 500 matches but 0 does not.
            if (lstExchangeRate.Count > 0)
            {
                var hit = lstExchangeRate.FirstOrDefault(p => p.MinRMBAmount < rmbgoodsamount && p.MaxRMBAmount >= rmbgoodsamount);
                if (hit != null)
                {
                    exchangeRate = hit.RMB2USDRate;
                }
            }

            // 将价格/服务费/审核信息写到 items 集合上
            foreach (var item in items)
            {
                // Example: CnPrice 10 at rate 0.14 gives Price UnitGoodsPrice(1.4). With quantity
                // 3 and a fee ratio of 0.05, the service fee is UnitGoodsPrice(0.21).
                item.Price = AmountCurrencyConvert.UnitGoodsPrice(item.CnPrice * exchangeRate, currencyCode);
                decimal tmpGoodsPrice = item.Price * item.Quantity;
                item.PurchaseServiceFees = AmountCurrencyConvert.UnitGoodsPrice(tmpGoodsPrice * purchaseServiceFees, currencyCode);
                // The audit stamp uses local time; the save step takes its own DateTime.Now later.
                item.SystemAuditOn = DateTime.Now;
                item.OrderItemsAuditTypeId = 1;
            }
            // insuranceRule is set only by a qualifying base-rate row whose TypeId is neither 4
            // nor 5. Without one, insuranceFees stays 0 and isNeedInsurance stays false.
            if (insuranceRule.HasValue)
            {
                // 平台保险费（按商品总货值 * rate）
                decimal rmbGoods = items.Sum(p => p.Quantity * p.Price);
                // Uses the converted Price, so insurance follows the final rate. Goods of 50.00 at
                // a rule of 0.01 give UnitGoodsPrice(0.50).
                insuranceFees = AmountCurrencyConvert.UnitGoodsPrice(rmbGoods * insuranceRule.Value, currencyCode);
                isNeedInsurance = true;
            }
        }

        // 折扣期内按 customerOrderSourceId/websiteId 判断是否使用折扣服务费比例
        private decimal GetTempPurchaseFees(long customerId, byte customerOrderSourceId, int websiteId)
        {
            // The customer's rank fee OutShopRate is the default and is returned whenever the
            // discount setting does not apply.
            decimal shopRate = Mellatec.Kernel.GetService<IBasicService>().GetCustomerRankFee(customerId).OutShopRate;
            string discountPurchaseFee = ConfigurationManager.AppSettings["DiscountPurchaseFee"];
            if (string.IsNullOrEmpty(discountPurchaseFee)) return shopRate;
            // DiscountPurchaseFee is read as rate,begin,end[,sourceIds[,websiteIds]], with ids
            // inside a field joined by '-'.
            var info = discountPurchaseFee.Split(',');
            if (info.Length < 3) return shopRate;
            // Begin and end are parsed with DateTime.Parse, so a malformed date throws and fails
            // the order.
            var dtBegin = DateTime.Parse(info[1]);
            var dtEnd = DateTime.Parse(info[2]);
            // The bounds are inclusive, so a call made exactly at begin or end still gets the
            // discount.
            if (DateTime.Now < dtBegin || DateTime.Now > dtEnd) return shopRate;
            // Listed source ids are excluded from the discount. Example: "0.02,<begin>,<end>,2-5"
            // inside the window returns 0.02 for source 1 and the rank fee for source 5.
            if (info.Length >= 4 && info[3].Split('-').Contains(customerOrderSourceId.ToString()))
                return shopRate;
            // The website list is read only when exactly five fields are present, and listed
            // websites are excluded too.
            if (info.Length == 5 && info[4].Split('-').Contains(websiteId.ToString()))
                return shopRate;
            return decimal.Parse(info[0]);
        }

        /// <summary>
        /// 从 ERP 仓库表加载执行预审所需的收货地址片段。
        /// </summary>
        private Warehouse LoadAuditWarehouse(int warehouseId)
        {
            // A short-lived context used only for this lookup. The address fields are copied out
            // before it is disposed.
            using (ErpEntities db = new ErpEntities())
            {
                var w = db.Warehouses.FirstOrDefault(p => p.WarehouseId == warehouseId);
                if (w == null)
                {
                    // A missing warehouse fails the order before any preview call is made.
                    throw new Exception(string.Format("仓库不存在: {0}", warehouseId));
                }
                return new Warehouse
                {
                    Address = w.Address,
                    Postalcode = w.Postalcode,
                    Mobile = w.Mobile,
                    ProvinceName = w.ProvinceName,
                    CityName = w.CityName,
                    DistrictName = w.DistrictName
                };
            }
        }

        /// <summary>
        /// 保存重新审核后的结果：更新 ERP 订单/明细/店铺运费/财务费用，并写入追踪记录。
        /// </summary>
        private void SaveReAuditResult(
            long orderId,
            Guid orderUniqueId,
            List<TempAuditItem> items,
            List<TempAuditShop> auditShops,
            decimal exchangeRate,
            string currencyCode,
            string discountType,
            decimal totalPayment,
            decimal totalAmount,
            byte orderStatus,
            decimal insuranceFees,
            decimal vatFees,
            decimal exchangeLoss,
            bool isNeedInsurance,
            long operatorId,
            string operatorName,
            string errmessage)
        {
            // All changes, including finance rows and the trace, go through this one context and
            // are written by the single SaveChanges at the end. An exception before that point
            // leaves this order unchanged in the database.
            using (ErpEntities db = new ErpEntities())
            {
                // First throws when the order no longer exists. The same happens below for any
                // item that is missing.
                CustomerOrder customerOrder = db.CustomerOrders.First(p => p.OrderId == orderId);
                var orderItems = customerOrder.CustomerOrderItems.ToList();
                var orderShops = db.CustomerOrder2Shops.Where(p => p.OrderId == orderId).ToList();
                // One timestamp is shared by every row modified in this save and by the trace
                // entry.
                DateTime now = DateTime.Now;

                // 1) 更新订单明细：单价 / 状态 / 服务费 / 审核信息
                foreach (var item in items)
                {
                    var entity = orderItems.First(p => p.ItemId == item.ItemId);
                    entity.CnPrice = item.CnPrice;
                    entity.Price = item.Price;
                    entity.Status = item.Status;
                    entity.PurchaseServiceFees = item.PurchaseServiceFees;
                    entity.SystemAuditOn = item.SystemAuditOn;
                    entity.OrderItemsAuditTypeId = item.OrderItemsAuditTypeId;
                    entity.ModifiedOn = now;
                    entity.ModifiedById = operatorId;
                    entity.ModifiedByName = operatorName;

                    // 财务明细
                    UpdateFinanceDetail(db, orderId, item.ItemId, null, 1, item.Quantity, item.Price, item.CnPrice, currencyCode);
                    // Fee item 3 is updated only when the service fee is positive. A zero fee
                    // leaves any existing row unchanged.
                    if (item.PurchaseServiceFees > 0)
                    {
                        UpdateFinanceDetail(db, orderId, item.ItemId, null, 3, 1, item.PurchaseServiceFees, null, currencyCode);
                    }
                }

                // 2) 更新店铺运费
                foreach (var shop in auditShops)
                {
                    var dbShop = orderShops.FirstOrDefault(p => p.ShopId == shop.ShopId);
                    // Shops with no CustomerOrder2Shops row are skipped, so their freight is
                    // neither stored nor written to finance.
                    if (dbShop == null) continue;
                    // Example: CnFreight 10 at rate 0.14 stores Cn2CnFreight 10 and
                    // Cn2CnActualFreight UnitGoodsPrice(1.4).
                    decimal actualFreight = AmountCurrencyConvert.UnitGoodsPrice(shop.CnFreight * exchangeRate, currencyCode);
                    dbShop.Cn2CnFreight = shop.CnFreight;
                    dbShop.Cn2CnActualFreight = actualFreight;
                    dbShop.ModifiedOn = now;
                    dbShop.ModifiedById = operatorId;
                    dbShop.ModifiedByName = operatorName;

                    UpdateFinanceDetail(db, orderId, null, shop.ShopId, 2, 1, actualFreight, shop.CnFreight, currencyCode);
                }

                // 3) 保险费 / VAT / 汇差
                if (insuranceFees > 0)
                    UpdateFinanceDetail(db, orderId, null, null, 17, 1, insuranceFees, null, currencyCode);
                // Order-level fees are written only when positive, and only to rows without an
                // ItemId. A zero amount leaves an earlier value in place.
                if (vatFees > 0)
                    UpdateFinanceDetail(db, orderId, null, null, 32, 1, vatFees, null, currencyCode);
                if (exchangeLoss > 0)
                    UpdateFinanceDetail(db, orderId, null, null, 20, 1, exchangeLoss, null, currencyCode);

                // 4) 订单主表
                customerOrder.ExchangeRate = exchangeRate;
                // The header totals are those computed in ReAuditSingleOrder. Status is the
                // minimum item status computed there.
                customerOrder.TotalPayment = totalPayment;
                customerOrder.TotalAmount = totalAmount;
                customerOrder.Status = orderStatus;
                customerOrder.DiscountType = discountType;
                customerOrder.IsNeedInsurance = isNeedInsurance;
                customerOrder.OrderAuditOn = now;
                customerOrder.OrderAuditById = operatorId;
                customerOrder.OrderAuditByName = operatorName;
                customerOrder.ModifiedOn = now;
                customerOrder.ModifiedById = operatorId;
                customerOrder.ModifiedByName = operatorName;

                // 5) 追踪日志
                db.CustomerOrderTraces.AddObject(new CustomerOrderTrace
                {
                    OrderId = orderId,
                    OrderTraceMessageFormatId = 4,
                    OperatorId = operatorId,
                    OperatorName = operatorName,
                    Param1 = operatorName,
                    Param2 = string.IsNullOrEmpty(errmessage) ? now.ToString("yyyy-MM-dd HH:mm:ss") : errmessage,
                    CreateOn = now,
                    UniqueId = Guid.NewGuid()
                });

                // Commits the item, shop, finance, header and trace changes together.
                db.SaveChanges();
                // customerOrder.OrderNo is read after the save. Items are logged as a reduced view
                // of six fields.
                Trace.ServerSide.Instance.Info(string.Format(
                    "[重新审核-保存] OrderId={0}, OrderNo={1}, Status={2}, ExchangeRate={3}, TotalPayment={4}, TotalAmount={5}, Items={6}, Shops={7}",
                    orderId, customerOrder.OrderNo, orderStatus, exchangeRate, totalPayment, totalAmount,
                    SerializeForLog(items.Select(p => new { p.ItemId, p.OutId, p.CnPrice, p.Price, p.Status, p.PurchaseServiceFees }).ToList()),
                    SerializeForLog(auditShops)));
            }
        }

        /// <summary>
        /// 阿里云/淘宝预下单的请求与响应记录（业务日志）。
        /// </summary>
        private static void LogPreviewAudit(string tag, string orderNo, long shopId, object request, object response, bool shouldSkip, string error = null)
        {
            // A null request or response is logged as the text null. shouldSkip is logged exactly
            // as the caller passed it.
            Trace.ServerSide.Instance.Info(string.Format(
                "[{0}] OrderNo={1}, ShopId={2}, ShouldSkip={3}, Request={4}, Response={5}, Error={6}",
                tag, orderNo, shopId, shouldSkip, SerializeForLog(request), SerializeForLog(response), error));
        }

        /// <summary>
        /// 重新审核计算完成后对本单结果做汇总输出。
        /// </summary>
        private static void LogReAuditSummary(string orderNo, long orderId, List<TempAuditItem> items, List<TempAuditShop> auditShops,
            decimal exchangeRate, string currencyCode, string discountType, decimal totalPayment, decimal totalAmount, byte orderStatus,
            decimal insuranceFees, decimal vatFees, decimal exchangeLoss, string errmessage)
        {
            // The full item and shop lists are serialized, so the size of this line grows with the
            // order's item count.
            Trace.ServerSide.Instance.Info(string.Format(
                "[重新审核-汇总] OrderNo={0}, OrderId={1}, Status={2}, ExchangeRate={3}, Currency={4}, DiscountType={5}, TotalPayment={6}, TotalAmount={7}, InsuranceFees={8}, VatFees={9}, ExchangeLoss={10}, ErrMessage={11}, Items={12}, Shops={13}",
                orderNo, orderId, orderStatus, exchangeRate, currencyCode, discountType, totalPayment, totalAmount, insuranceFees, vatFees, exchangeLoss, errmessage,
                SerializeForLog(items), SerializeForLog(auditShops)));
        }

        /// <summary>
        /// 将对象序列化为 JSON 字符串，失败时返回错误描述，避免日志输出抛异常。
        /// </summary>
        private static string SerializeForLog(object obj)
        {
            // A null object returns the literal text null without calling the serializer.
            if (obj == null) return "null";
            try
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(obj);
            }
            catch (Exception e)
            {
                // Any serializer error becomes a short JSON-like string, so logging never throws
                // from this method.
                return "{\"serializeError\":\"" + e.Message + "\"}";
            }
        }

        /// <summary>
        /// 在 ERP 库里按 OrderItemId/ShopId 找到对应的未结算财务明细（OrderItem2FinanceDetails）并更新价格/数量。
        /// </summary>
        private void UpdateFinanceDetail(ErpEntities db, long orderId, long? itemId, long? shopId, byte feeItem,
            int quantity, decimal price, decimal? cnPrice, string currencyCode)
        {
            // The query is composed lazily and runs once, at FirstOrDefault.
            var query = db.OrderItem2FinanceDetails.Where(p => p.OrderId == orderId && p.FeeItem == feeItem);
            if (itemId.HasValue)
            {
                query = query.Where(p => p.ItemId == itemId.Value);
            }
            else
            {
                // Without an itemId, only rows whose ItemId is null are considered. This keeps
                // order-level and shop-level fees apart from item fees.
                query = query.Where(p => !p.ItemId.HasValue);
            }
            // shopId narrows the match further when given. With both ids null, any order-level row
            // of that fee item may match.
            if (shopId.HasValue)
            {
                query = query.Where(p => p.ShopId == shopId.Value);
            }
            // Rows already referenced by BalanceItemDetails through FeeId are excluded, so settled
            // fees are never changed. Among the remaining rows, the first one found is updated.
            var existing = query.FirstOrDefault(p => !db.BalanceItemDetails.Any(b => b.FeeId == p.ID));
            // No matching row means no change; this method never inserts a finance row.
            if (existing == null) return;

            existing.Quantity = quantity;
            existing.Price = price;
            existing.CnPrice = cnPrice;
            // Credit is recomputed from the new values. For example, quantity 3 at price 1.40
            // gives 4.20.
            existing.Credit = quantity * price;
            existing.CurrencyCode = currencyCode;
            existing.OperationTime = DateTime.Now;
        }

        private List<string> ids = new List<string>();

        private static readonly object obj = new object();

        /// <summary>
        /// 轻量数据结构：避免使用与数据库绑定的 Entity 对象，全部操作都在线程内的内存集合上完成。
        /// </summary>
        private class TempAuditItem
        {
            public long ItemId { get; set; }
            public long ShopId { get; set; }
            public string ShopName { get; set; }
            public int MallId { get; set; }
            public string OutId { get; set; }
            /// <summary>
            /// The preview code treats an OutSkuId of "0" as having no SKU: it is sent as an empty
            /// SpecId and matches any cargo SpecId.
            /// </summary>
            public string OutSkuId { get; set; }
            /// <summary>
            /// CnPrice is the unconverted price. Preview may replace it, and Price is derived from
            /// it through the exchange rate.
            /// </summary>
            public decimal CnPrice { get; set; }
            public decimal Price { get; set; }
            public int Quantity { get; set; }
            public string GoodsName { get; set; }
            public string GoodsURL { get; set; }
            /// <summary>
            /// Preview ordering sets this to 3 when the item passes. The order status is the
            /// minimum across all items.
            /// </summary>
            public byte Status { get; set; }
            public decimal PurchaseServiceFees { get; set; }
            /// <summary>
            /// Both audit fields stay null unless RecalculateAuditedAmounts runs, and
            /// SaveReAuditResult copies them as they are.
            /// </summary>
            public DateTime? SystemAuditOn { get; set; }
            public byte? OrderItemsAuditTypeId { get; set; }
        }

        /// <summary>
        /// One entry per ShopId, taken from the first item of that shop. CnFreight starts at 0 and
        /// is filled by the preview step.
        /// </summary>
        private class TempAuditShop
        {
            public long ShopId { get; set; }
            /// <summary>
            /// MallId is kept as text, copied from the shop's first item.
            /// </summary>
            public string MallId { get; set; }
            public decimal CnFreight { get; set; }
        }
    }
}
