/*
 * Serves cash-on-delivery (COD) reporting and settlement for express shipments. GetCodData and
 * GetDetailRecords read summaries and the export history. GenerateDetailRecords stores an export
 * request and publishes its id to RabbitMQ; GenerateCodDetail takes such a record's UniqueId,
 * builds an NPOI Excel workbook in the record's language, uploads it and stores the file URL on
 * the record. AutoApplyCodSettlements turns pending agent settlement rows into balance item rows
 * and a recharge per customer. It shares one static semaphore with GenerateAgentSettlements, so
 * these two jobs never overlap in this process. Static Chinese-keyed dictionaries translate sheet
 * text through GetText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Data.SqlClient;
using Mellatec;
using System.Data.SqlClient;
using PelbeRex.BasicApi.BLL;
using Mellatec.Api.Response.Admin;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using System.Reflection;
using System.IO;
using System.ComponentModel;
using PelbeRex.OrdersApi.Core.Expresse.Dto;
using Mellatec.Api.Enums;
using Mellatec.Api;
using Newtonsoft.Json;
using Loda.Framework.Rabbit;
using Mellatec.Utilities;
using System.Threading;
using Mellatec.Trace;
using System.Data;
using System.Reflection.Emit;
using System.Dynamic;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Server.BLL.Fresh;

namespace PelbeRex.OrdersApi.Core.Expresse
{
    /// <summary>
    /// Holds no instance fields: its only shared state is static (the semaphore and the two
    /// language dictionaries). Each public method opens its own ErpEntities context or calls a
    /// stored procedure directly, so separate instances behave the same and can be created freely.
    /// </summary>
    public class ExpresseCodManage
    {
        /// <summary>
        /// 获取COD数据
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="isSettlement"></param>
        /// <returns></returns>
        public CodTotalDataResponse GetCodData(long customerId, string startTime, string endTime, string filtering, bool? isSettlement, bool? isCod)
        {
            // The six filter values go unchanged to dbo.GetExpresseCodData; the start and end
            // strings and the filtering text are not parsed or validated here, so their accepted
            // format is whatever the procedure expects.
            var sqlParameters = new[]
            {
                new SqlParameter("@CustomerId",customerId),
                new SqlParameter("@StartTime",startTime),
                new SqlParameter("@EndTime",endTime),
                new SqlParameter("@Filtering",filtering),
                new SqlParameter("@IsSettlement",isSettlement),
                new SqlParameter("@IsCod",isCod)
            };

            // Only the first table of the result is read, and only its first row is mapped field
            // for field into the response. If the procedure returns no rows, FirstOrDefault gives
            // null, so callers receive null rather than an all-zero summary.
            var response = DB.GetDataSet(Register.B2bReportingConnString, "dbo.GetExpresseCodData", sqlParameters).Tables[0].ToList<CodTotalDataDto>()
                .Select(x => new CodTotalDataResponse
                {
                    CollectFee = x.CollectFee,
                    AccountFee = x.AccountFee,
                    TotalOrderCount = x.TotalOrderCount,
                    TotalCodAmount = x.TotalCodAmount,
                    TotalCifAmount = x.TotalCifAmount,
                    TotalServiceFee = x.TotalServiceFee,
                    UnsettledOrderCount = x.UnsettledOrderCount,
                    UnsettledCodAmount = x.UnsettledCodAmount,
                    UnsettledCifAmount = x.UnsettledCifAmount,
                    UnsettledServiceFee = x.UnsettledServiceFee,
                    SettledOrderCount = x.SettledOrderCount,
                    SettledCodAmount = x.SettledCodAmount,
                    SettledCifAmount = x.SettledCifAmount,
                    SettledServiceFee = x.SettledServiceFee,
                    IsCodCount = x.IsCodCount,
                    NoCodCount = x.NoCodCount
                })
                .FirstOrDefault();

            return response;
        }

        public List<ExpressCodDetailRecordDto> GetDetailRecords(Int64 customerId, Int32 pageIndex, Int32 pageSize, out Int32 total)
        {
            // Page numbers are one-based. A zero or negative pageIndex becomes 1 and a
            // non-positive pageSize becomes 10, so the Skip count below is never negative.
            if (pageIndex <= 0)
            {
                pageIndex = 1;
            }
            if (pageSize <= 0)
            {
                pageSize = 10;
            }
            using (ErpEntities db = new ErpEntities())
            {
                var query = db.ExpressCodDetailRecords.Where(x => x.CustomerId == customerId);
                // The total counts every export record of the customer before paging, so it is the
                // full result size, not the page length; it runs as its own query, separate from
                // the page fetch.
                total = query.Count();
                // The projection runs inside the query, so only the listed columns are read.
                // Newest CreateOn comes first, before Skip and Take; for example, pageIndex 3 with
                // pageSize 10 skips 20 records and returns records 21 to 30 at most.
                return query.Select(x => new ExpressCodDetailRecordDto
                {
                    UniqueId = x.UniqueId,
                    CustomerId = x.CustomerId,
                    StartTime = x.StartTime,
                    EndTime = x.EndTime,
                    IsSettlement = x.IsSettlement,
                    Filtering = x.Filtering,
                    ApplyOn = x.ApplyOn,
                    GenerateOn = x.GenerateOn,
                    FileUrl = x.FileUrl,
                    IsDownload = x.IsDownload,
                    CreateOn = x.CreateOn,
                    CreatedByName = x.CreatedByName,
                })
                 .OrderByDescending(x => x.CreateOn)
                 .Skip((pageIndex - 1) * pageSize)
                 .Take(pageSize)
                 .ToList();
            }
        }

        /// <summary>
        /// Records an export request with no file yet, then publishes its id. GenerateCodDetail
        /// builds the workbook for a record from that UniqueId, and GetDetailRecords lists the
        /// request with its FileUrl once one is set.
        /// </summary>
        public void GenerateDetailRecords(long customerId, string userName, string startTime, string endTime, string filtering, bool? isSettlement, bool? isCod, string language)
        {
            using (ErpEntities db = new ErpEntities())
            {

                // Cutoff for the repeat rule: every record this customer applied for in the last
                // 30 minutes is loaded. For example, at 10:40 any record with ApplyOn at or after
                // 10:10 counts.
                var date = DateTime.Now.AddMinutes(-30);
                // DateTime.Parse uses the current culture and throws FormatException on text it
                // cannot read, before anything is written to the database.
                var startDate = DateTime.Parse(startTime);
                var endDate = DateTime.Parse(endTime);

                List<ExpressCodDetailRecord> list = db.ExpressCodDetailRecords.Where(x => x.CustomerId == customerId
                && x.ApplyOn >= date).ToList();

                // A request is a repeat when start, end, filtering text and both nullable flags
                // all match a recent record (null matches null). Language is not compared, so
                // asking for the same filters in another language is still rejected within the
                // window.
                if (list != null && list.Count > 0 && list.Any(x => x.StartTime == startDate && x.EndTime == endDate && x.Filtering == filtering && x.IsSettlement == isSettlement && x.IsCod == isCod))
                {
                    throw new MellatecException("相同的查询条件，30分钟内只允许生成一次！");
                }

                // A new record starts with GenerateOn and FileUrl null and IsDownload false, which
                // marks it as not yet generated. ApplyOn is set to now, and it is the value the
                // 30-minute check of later calls compares against.
                ExpressCodDetailRecord codDetailRecord = new ExpressCodDetailRecord()
                {
                    UniqueId = Guid.NewGuid(),
                    CustomerId = customerId,
                    StartTime = startDate,
                    EndTime = endDate,
                    IsSettlement = isSettlement,
                    Filtering = filtering,
                    Language = language,
                    ApplyOn = DateTime.Now,
                    GenerateOn = null,
                    FileUrl = null,
                    IsDownload = false,
                    CreateOn = DateTime.Now,
                    CreatedByName = userName,
                    IsCod = isCod
                };
                db.ExpressCodDetailRecords.AddObject(codDetailRecord);
                // The message is published only after the row is committed, so the id it carries
                // always refers to a stored record. If SaveChanges writes nothing, no message is
                // sent and the caller gets an exception.
                if (db.SaveChanges() > 0)
                {
                    // The body is a JSON array holding one Guid, the new record's UniqueId, sent
                    // on a direct exchange with the queue and routing key from the
                    // ExpressGenerateCodDetail constants. A producer is built on every call. If
                    // publishing throws, the saved record stays, and the 30-minute rule then
                    // rejects the same request.
                    new RabbitProducerBuilder()
                    .SetExchange(RabbitMqExchangeAndKeyConst.ExpressGenerateCodDetail.Exchange, "direct", false)
                    .SetQueue(RabbitMqExchangeAndKeyConst.ExpressGenerateCodDetail.Queue)
                    .SetRoutingKey(RabbitMqExchangeAndKeyConst.ExpressGenerateCodDetail.RoutingKey)
                    .Build()
                    .PublishMessage(JsonConvert.SerializeObject(new List<Guid> { codDetailRecord.UniqueId }), 0);
                }
                else
                {
                    throw new MellatecException("未能正确保存记录，请重试！");
                }
            }
        }

        /// <summary>
        /// 生成代理结算列表
        /// </summary>
        /// <exception cref="TimeoutException"></exception>
        public void GenerateAgentSettlements()
        {
            // The static semaphore has a count of one and is shared with AutoApplyCodSettlements,
            // so at most one of the two jobs runs at a time in this process. A caller waits up to
            // 5 minutes; after that it gets TimeoutException and nothing runs.
            if (!_semaphore.Wait(TimeSpan.FromMinutes(5)))
            {
                throw new TimeoutException("获取信号量超时，可能有其他任务正在执行或出现死锁");
            }

            try
            {
                // The procedure takes no parameters, so all row selection happens inside
                // dbo.SystemCreateCodSettlementByBussinessExpress on the reporting connection. Its
                // returned row count is discarded.
                var sqlParameters = Array.Empty<SqlParameter>();

                _ = DB.ExecuteNonQueryWithStoreProcedure("dbo.SystemCreateCodSettlementByBussinessExpress", Register.B2bReportingConnString, sqlParameters);
            }
            finally
            {
                // Releasing in finally means an exception from the procedure cannot leave the
                // semaphore held. A held semaphore would make every later call of either job time
                // out.
                _ = _semaphore.Release();
            }
        }

        /// <summary>
        /// 生成COD订单结算并充值
        /// </summary>
        public void AutoApplyCodSettlements()
        {
            // Same semaphore and 5-minute wait as GenerateAgentSettlements, so a settlement run
            // never overlaps settlement generation in this process.
            if (!_semaphore.Wait(TimeSpan.FromMinutes(5)))
            {
                throw new TimeoutException("获取信号量超时，可能有其他任务正在执行或出现死锁");
            }
            try
            {
                // The balance service is resolved once per run and used for the recharge of every
                // customer in the loop.
                ICustomerBalanceService bll = Kernel.GetService<ICustomerBalanceService>();
                using (ErpEntities db = new ErpEntities())
                {
                    // Candidates are rows not yet settled (IsSett false and no SettmentOn), tied
                    // to a customer rather than a warehouse, and created in the last 20 days. They
                    // are loaded once into memory; older pending rows are never picked up by this
                    // method.
                    var date = DateTime.Now.AddDays(-20);
                    //查找前20天生成的结算记录
                    var bussinessExpress2AgentSettlements = db.Express2AgentSettlements.Where(
                        x => x.IsSett == false
                        && x.SettmentOn == null
                        && x.CustomerId != null
                        && x.WarehouseId == null
                        && x.CreatedOn >= date
                        ).ToList();

                    // One pass runs per distinct customer, and each pass ends in its own
                    // SaveChanges. If an exception is thrown, customers already processed stay
                    // committed, while the current customer and all later ones are left for a
                    // later run.
                    foreach (var customerId in bussinessExpress2AgentSettlements.Select(x => x.CustomerId).Distinct().ToList())
                    {
                        //获取要结算的客户信息
                        var agentcustomer = db.Customers.FirstOrDefault(x => x.CustomerId == customerId) ?? throw new MellatecException("未找到结算账号");
                        // Per-customer state: amount sums the converted item amounts,
                        // balanceItemList gathers the new BalanceItemDetail ids for linking after
                        // the save, balanceItemFeeId keeps the first settled item's id, and one
                        // operationTime stamps every row of this customer.
                        decimal amount = 0;
                        var balanceItemList = new List<Guid>();
                        Guid? balanceItemFeeId = null;
                        var operationTime = DateTime.Now;
                        // Entity changes are queued as actions, so nothing is touched until the
                        // customer's total is known to be positive. A customer whose sum is zero
                        // or negative leaves every settlement row and freight payment as it was.
                        var pendingChanges = new List<Action>();

                        foreach (var item in bussinessExpress2AgentSettlements.Where(x => x.CustomerId == customerId))
                        {
                            // Each of these three checks throws, which ends the whole run, not
                            // only this customer. A BalanceItemDetail whose FeeId equals the
                            // settlement's UniqueId counts as proof of an earlier settlement,
                            // because that is the key the queued action below writes.
                            if (item.SettAmount == null)
                            {
                                throw new MellatecException("该单结算金额不能为空");
                            }
                            if (item.SettmentOn != null)
                            {
                                throw new MellatecException("该单已经结算，请勿重复结算");
                            }
                            if (db.BalanceItemDetails.FirstOrDefault(p => p.FeeId == item.UniqueId) != null)
                            {
                                throw new MellatecException("该单已经结算，请勿重复结算");
                            }
                            // An item in a currency that is neither the customer's default nor KHR has no
                            // rate here: it stays unsettled, its freight unstamped, rather than settled for 0.
                            if (item.CurrencyCode != agentcustomer.DefaultCurrencyCode && item.CurrencyCode != "KHR")
                            {
                                continue;
                            }

                            // A missing BusinessExpress throws and ends the run. The extend row is
                            // optional and only matters for the freight rule below.
                            var express = db.BusinessExpresses.FirstOrDefault(x => x.ExpressId == item.ExpressId) ?? throw new MellatecException("未找到快递单号");
                            var extend = db.BusinessExpressExtends.FirstOrDefault(x => x.ExpressId == item.ExpressId);
                            // The freight is stamped as paid only for PayTypeId 1 with positive
                            // freight when the extend row has IsCodFreightDeduction true. The
                            // change is queued, so it happens only if this customer's total turns
                            // out positive, and it uses the same operationTime as the settlement.
                            if (express.PayTypeId == 1 && express.FreightAmount > 0 && extend != null && extend.IsCodFreightDeduction == true)
                            {
                                //运费抵扣 运费付款时间自动修改为结算时间
                                pendingChanges.Add(() =>
                                {
                                    express.PayOn = operationTime;
                                    express.PayByName = "系统COD结算";
                                });
                            }

                            // tempAmount is declared inside the loop, so each queued action
                            // captures its own item's value and not the last iteration's value.
                            decimal tempAmount = 0;
                            // The default-currency branch is tested first, so when a customer's
                            // default currency is itself KHR, the KHR amounts are taken as they
                            // are, without the division below.
                            if (item.CurrencyCode == agentcustomer.DefaultCurrencyCode)
                            {
                                tempAmount = item.SettAmount.Value;
                            }
                            else if (item.CurrencyCode == "KHR")
                            {
                                // KHR amounts are divided by a fixed 4150 and rounded through
                                // UnitGoodsPrice as USD. For example, 41500 KHR becomes 10 before
                                // rounding.
                                tempAmount = AmountCurrencyConvert.UnitGoodsPrice(item.SettAmount.Value / (decimal)(4150.0), "USD");
                            }
                            amount += tempAmount;
                            // The queued action adds a BalanceItemDetail with tempAmount as debit,
                            // fee item 1, currency "USD" and FeeId set to the settlement's
                            // UniqueId. It then marks the settlement as settled by "SYS" at
                            // operationTime.
                            pendingChanges.Add(() =>
                            {
                                Guid tempBalanceItemFeeId = CreateBalanceItemDetail(db, 0, null, tempAmount, 1, "USD", item.UniqueId, operationTime);
                                balanceItemList.Add(tempBalanceItemFeeId);

                                item.SettmentOn = operationTime;
                                item.SettmentByName = "SYS";
                                // Only the first applied item's UniqueId is kept; it becomes the
                                // FeeId of the rounding difference row added below.
                                if (balanceItemFeeId == null)
                                {
                                    balanceItemFeeId = item.UniqueId;
                                }
                            });
                        }

                        if (amount <= 0)
                        {
                            continue;
                        }
                        // The queued actions run in item order: they add the detail rows to the
                        // context and stamp the settlement and express entities. All of it is
                        // persisted by the SaveChanges below, together with the recharge.
                        pendingChanges.ForEach(change => change());
                        //调整采购价及增加COD操作费用
                        decimal totalAmount = AmountCurrencyConvert.UnitPrice(amount, agentcustomer.DefaultCurrencyCode);
                        // UnitPrice rounds the sum for the customer's default currency, and any
                        // nonzero gap gets its own debit row with fee item 20. For example, if
                        // UnitPrice turned a sum of 10.03 into 10.05, a 0.02 row is added and
                        // 10.05 is recharged. A negative gap is recorded the same way.
                        if ((totalAmount - amount) != 0)
                        {
                            decimal difference = totalAmount - amount;
                            Guid balanceItemCodId = CreateBalanceItemDetail(db, 0, null, difference, 20, "USD", balanceItemFeeId, operationTime);
                            balanceItemList.Add(balanceItemCodId);
                        }

                        // The recharge of totalAmount in the customer's default currency is
                        // created through the balance service on this same context, as
                        // IncomeModes.OtherTransaction. Its SerialNo is used afterwards to find
                        // the stored balance row.
                        var detail = bll.CreateRecharge(
                            db,
                            agentcustomer.FrontWebsiteId,
                            agentcustomer.CustomerId,
                            agentcustomer.CustomerName,
                            IncomeModes.OtherTransaction,
                            totalAmount,
                            agentcustomer.DefaultCurrencyCode,
                            null, "");
                        // One SaveChanges commits the detail rows, settlement stamps, freight
                        // stamps and recharge together. If it reports zero rows, nothing is logged
                        // and the loop moves on to the next customer.
                        if (db.SaveChanges() > 0)
                        {
                            try
                            {
                                // This second step links the new detail rows to the recharge by
                                // setting BalanceId to the ChargeId of the BalanceDetail with the
                                // recharge's SerialNo. The lookup queries the database, so it can
                                // only find that row after the first save.
                                if (balanceItemList.Count > 0)
                                {
                                    var balanceDetail = db.BalanceDetails.FirstOrDefault(p => p.SerialNo == detail.SerialNo);
                                    if (balanceItemList.Count > 0)
                                    {
                                        foreach (var id in balanceItemList)
                                        {
                                            var balanceDetailItem = db.BalanceItemDetails.FirstOrDefault(p => p.BalanceItemId == id);
                                            if (balanceDetailItem != null)
                                            {
                                                balanceDetailItem.BalanceId = balanceDetail.ChargeId;
                                            }
                                        }
                                        _ = db.SaveChanges();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure while linking is only logged, not rethrown. The
                                // settlement and recharge already saved stay in place, and the
                                // detail rows keep the BalanceId of 0 they were created with.
                                ServerSide.Instance.Fatal("结算失败，但纳入新版财务出错", ex);
                            }
                            // Success is written at Fatal level with the customer code and the
                            // recharged total.
                            ServerSide.Instance.Fatal($"代理：{agentcustomer.CustomerCode},结算成功，结算金额{totalAmount}");
                        }
                    }
                }
            }
            finally
            {
                // Released in finally so that a thrown check, a missing customer or a failed save
                // cannot leave both settlement jobs blocked.
                _ = _semaphore.Release();
            }
        }

        /// <summary>
        /// 创建新版财务记录
        /// </summary>
        private Guid CreateBalanceItemDetail(ErpEntities db,
           long balance_id,
           decimal? credit,
           decimal? debit,
           byte? fee_item,
           string currency_code,
           Guid? fee_id,
           DateTime? operation_time)
        {
            // Builds one balance item row and adds it to the caller's context without saving, so
            // it only exists in the database after the caller's SaveChanges. BalanceItemId is a
            // new Guid that is returned for later lookup, and UniqueId gets a separate new Guid.
            var targetEntity = new BalanceItemDetail();
            targetEntity.BalanceItemId = Guid.NewGuid();
            targetEntity.BalanceId = balance_id;
            targetEntity.FeeId = fee_id;
            targetEntity.OperationTime = operation_time;
            targetEntity.Credit = credit;
            targetEntity.Debit = debit;
            targetEntity.FeeItem = fee_item;
            // Audit fields come from the current request user, so this needs a MellatecContext with
            // a user even when running as a system job.
            targetEntity.CreatedById = MellatecContext.Current.User.UserId;
            targetEntity.CreatedByName = MellatecContext.Current.User.NativeName;
            targetEntity.CreatedOn = DateTime.Now;
            targetEntity.ModifiedById = MellatecContext.Current.User.UserId;
            targetEntity.ModifiedByName = MellatecContext.Current.User.NativeName;
            targetEntity.ModifiedOn = DateTime.Now;
            targetEntity.DeletionStateCode = 0;
            targetEntity.UniqueId = Guid.NewGuid();
            targetEntity.CurrencyCode = currency_code;
            // Only AddObject is called here: a later query for the returned id finds the row only
            // after the caller has saved the context.
            db.BalanceItemDetails.AddObject(targetEntity);
            return targetEntity.BalanceItemId;
        }


        /// <summary>
        /// 生成COD明细文件，根据UniqueId
        /// </summary>
        /// <param name="uniqueId"></param>
        /// <exception cref="MellatecException"></exception>
        public void GenerateCodDetail(Guid uniqueId)
        {
            // Builds and uploads the workbook for one stored export request. The record must exist
            // and its customer must still exist, or a MellatecException is thrown before any file
            // work starts.
            using (ErpEntities db = new ErpEntities())
            {
                ExpressCodDetailRecord record = db.ExpressCodDetailRecords.FirstOrDefault(x => x.UniqueId == uniqueId);
                if (record == null)
                {
                    throw new MellatecException("未找到相应的生成记录！");
                }

                var customer = db.Customers.FirstOrDefault(x => x.CustomerId == record.CustomerId);
                if (customer == null)
                {
                    throw new MellatecException("未找到相应的客户信息！");
                }

                // The sheet's query time is the time the request was made (ApplyOn), not the time
                // the file is generated.
                DateTime queryTime = record.ApplyOn;

                // Only the record id is passed here. The per-order rows come from the second table
                // returned by the same procedure that GetCodData calls with the full filter set.
                var sqlParameters = new[]
                {
                    new SqlParameter("@RecordId",record.UniqueId)
                };

                // Rows are sorted oldest first and mapped to CodOrderDetailExcelDto, whose
                // property order sets the column order. For example, COD 20, service fee 1 and
                // freight 2 give a receivable of 19, and a payable of 17 with freight deduction or
                // 19 without.
                var response = DB.GetDataSet(Register.B2bReportingConnString, "dbo.GetExpresseCodData", sqlParameters).Tables[1].ToList<CodOrderDetailDto>()
                    .OrderBy(x => x.ExpressOn)
                    .Select(x => new CodOrderDetailExcelDto
                    {
                        ExpressOn = x.ExpressOn.ToString("yyyy.MM.dd HH:mm:ss"),
                        IsCod = x.CodAmount > 0 ? "是" : "否",
                        ExpressNo = x.ExpressNo,
                        ReceiverMobile = x.ReceiverMobile,
                        ExpressStatu = GetText(GetStatusName(x.ExpressStatuId), record.Language),
                        SettlementStatus = GetText(x.SettmentOn == null ? "未结算" : "已结算", record.Language),
                        FreightAmount = x.FreightAmount,
                        CodAmount = x.CodAmount,
                        CifAmount = x.CifAmount,
                        ServiceFee = x.ServiceFee,
                        ReceivableAmount = x.CodAmount - x.ServiceFee,
                        DealWithFee = x.IsCodFreightDeduction == true ? x.CodAmount - x.ServiceFee - x.FreightAmount : x.CodAmount - x.ServiceFee,
                        IsCodFreightDeduction = GetText(x.IsCodFreightDeduction == true ? "是" : "否", record.Language),
                        ErrorRemark = x.ErrorRemark,
                    })
                    .ToList();

                // Counting compares against translated text, because SettlementStatus has already
                // been passed through GetText in the same language; in an EN file, for example,
                // the rows hold "Unsettled" and "Settled".
                var unsettledText = GetText("未结算", record.Language);
                var settledText = GetText("已结算", record.Language);

                var nums1 = response.Count(x => x.SettlementStatus == unsettledText);
                // Summary amounts add up ReceivableAmount (COD minus service fee), not the raw COD
                // amounts.
                var amount1 = response.Where(x => x.SettlementStatus == unsettledText).Sum(x => x.ReceivableAmount);

                var nums2 = response.Count(x => x.SettlementStatus == settledText);
                var amount2 = response.Where(x => x.SettlementStatus == settledText).Sum(x => x.ReceivableAmount);

                byte[] fileBytes;
                string fileName;
                // The customer code is shown in the sheet with its second-to-last character
                // masked.
                string customerCode = ReplacePenultimateChar(customer.CustomerCode);

                // IsSettlement true writes only the settled summary, false only the unsettled one,
                // and null uses the list layout with both summaries. The rows themselves are
                // written in every case.
                if (record.IsSettlement == true)
                {
                    // File names are "CodOrderDetails" plus Settled, UnSettled or All, the start
                    // date as yyyyMMdd, "-", the end date as MMdd, a millisecond timestamp and
                    // ".xlsx". The timestamp keeps repeated generations apart. StartTime.Value and
                    // EndTime.Value throw if either is null.
                    fileName = $"CodOrderDetailsSettled{record.StartTime.Value.ToString("yyyyMMdd")}-{record.EndTime.Value.ToString("MMdd")}{GetTimeStamp()}.xlsx";
                    fileBytes = GenerateExcelFromSettlement(response, queryTime, record.StartTime.Value, record.EndTime.Value, customerCode, true, nums2, amount2, record.Language);
                }
                else if (record.IsSettlement == false)
                {
                    fileName = $"CodOrderDetailsUnSettled{record.StartTime.Value.ToString("yyyyMMdd")}-{record.EndTime.Value.ToString("MMdd")}{GetTimeStamp()}.xlsx";
                    fileBytes = GenerateExcelFromSettlement(response, queryTime, record.StartTime.Value, record.EndTime.Value, customerCode, false, nums1, amount1, record.Language);
                }
                else
                {
                    fileName = $"CodOrderDetailsAll{record.StartTime.Value.ToString("yyyyMMdd")}-{record.EndTime.Value.ToString("MMdd")}{GetTimeStamp()}.xlsx";
                    fileBytes = GenerateExcelFromList(response, queryTime, record.StartTime.Value, record.EndTime.Value, customerCode, nums1, amount1, nums2, amount2, record.Language);
                }

                // The file is uploaded under the folder cod/{CustomerId}/ with the FormBills
                // catalog, and the returned URL is what the record stores.
                var filePath = $"cod/{record.CustomerId}/";
                AliYunBasicOssUploadFile aliYunUploadTool = new AliYunBasicOssUploadFile(Mellatec.Api.Enums.CatalogType.FormBills);
                var url = aliYunUploadTool.PutObjectGetUrlByBytes(fileBytes, fileName, filePath);

                // FileUrl and GenerateOn are set only after the upload returns, so a failure
                // earlier leaves the record with no file and no generation time. The SaveChanges
                // result is not checked.
                record.FileUrl = url;
                record.GenerateOn = DateTime.Now;
                db.SaveChanges();
            }
        }


        /// <summary>
        /// 从list生成Excel文件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataList"></param>
        private static byte[] GenerateExcelFromList<T>(
            IList<T> dataList,
            DateTime queryTime,
            DateTime startDate,
            DateTime endDate,
            string customerCode,
            int unsettledOrderCount,
            decimal unsettledOrderAmount,
            int settledOrderCount,
            decimal settledOrderAmount,
            string language)
        {
            // Layout: row 0 is the title, rows 1 to 4 hold two summary labels each, row 5 holds
            // the column headers, and data starts at row 6. Columns come from T's public
            // properties.
            IWorkbook workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");

            //创建标题样式
            ICellStyle headerStyle = workbook.CreateCellStyle();
            IFont headerFont = workbook.CreateFont();
            headerFont.IsBold = true;
            headerStyle.SetFont(headerFont);

            // Bold, with a solid light-green fill; every summary cell in rows 1 to 4 uses it.
            ICellStyle whiteCellStyle = workbook.CreateCellStyle();
            whiteCellStyle.CloneStyleFrom(headerStyle);
            whiteCellStyle.FillForegroundColor = IndexedColors.LightGreen.Index;
            whiteCellStyle.FillPattern = FillPattern.SolidForeground;

            ICellStyle lightBlueCellStyle = workbook.CreateCellStyle();
            lightBlueCellStyle.CloneStyleFrom(headerStyle);
            ((XSSFCellStyle)lightBlueCellStyle).SetFillForegroundColor(new XSSFColor(new byte[] { 173, 216, 230 })); // 淡蓝色
            lightBlueCellStyle.FillPattern = FillPattern.SolidForeground;

            IFont lightBigFont = workbook.CreateFont();
            lightBigFont.FontHeightInPoints = 24; // 标题文本大小
            lightBigFont.IsBold = true;

            ICellStyle lightBigCellStyle = workbook.CreateCellStyle();
            lightBigCellStyle.SetFont(lightBigFont);
            lightBigCellStyle.FillForegroundColor = IndexedColors.LightGreen.Index;
            lightBigCellStyle.FillPattern = FillPattern.SolidForeground;

            //创建小数格式的样式
            ICellStyle decimalCellStyle = workbook.CreateCellStyle();
            // This number format shows thousands separators and two decimals; for example, 1234.5
            // appears as 1,234.50.
            IDataFormat dataFormat = workbook.CreateDataFormat();
            decimalCellStyle.DataFormat = dataFormat.GetFormat("#,##0.00");


            //获取类型参数
            PropertyInfo[] properties = typeof(T).GetProperties();
            var propertyCount = properties.Length;

            //基本信息
            sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, 9));
            IRow headerRow = sheet.CreateRow(0);
            headerRow.Height = 600; // 设置行高（24点）
            ICell headerCell = headerRow.CreateCell(0);
            headerCell.CellStyle = lightBigCellStyle;
            headerCell.SetCellValue(GetText("COD订单明细", language));


            sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, 2));
            sheet.AddMergedRegion(new CellRangeAddress(1, 1, 3, 9));
            IRow headerRow1 = sheet.CreateRow(1);
            ICell headerCell1 = headerRow1.CreateCell(0);
            headerCell1.CellStyle = whiteCellStyle;
            headerCell1.SetCellValue($"{GetText("统计时间：", language)}{startDate:yyyy.MM.dd} - {endDate:yyyy.MM.dd}");
            ICell headerCell2 = headerRow1.CreateCell(3);
            headerCell2.CellStyle = whiteCellStyle;
            headerCell2.SetCellValue($"{GetText("查询时间：", language)}{queryTime:yyyy.MM.dd HH:mm:ss}");


            sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, 2));
            sheet.AddMergedRegion(new CellRangeAddress(2, 2, 3, 9));
            IRow headerRow2 = sheet.CreateRow(2);
            ICell headerCell3 = headerRow2.CreateCell(0);
            headerCell3.CellStyle = whiteCellStyle;
            headerCell3.SetCellValue($"{GetText("用户代号：", language)}{customerCode}");
            ICell headerCell4 = headerRow2.CreateCell(3);
            headerCell4.CellStyle = whiteCellStyle;
            // The currency label always reads as the translated USD text followed by "$", whatever
            // the data holds.
            headerCell4.SetCellValue($"{GetText("币种：", language)}{GetText("美元", language)}$");


            sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, 2));
            sheet.AddMergedRegion(new CellRangeAddress(3, 3, 3, 9));
            IRow headerRow3 = sheet.CreateRow(3);
            ICell headerCell5 = headerRow3.CreateCell(0);
            headerCell5.CellStyle = whiteCellStyle;
            headerCell5.SetCellValue($"{GetText("未结算订单数量：", language)}{unsettledOrderCount}");
            ICell headerCell6 = headerRow3.CreateCell(3);
            headerCell6.CellStyle = whiteCellStyle;
            headerCell6.SetCellValue($"{GetText("未结算货款金额：", language)}{unsettledOrderAmount.ToString("F2")}");


            sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, 2));
            sheet.AddMergedRegion(new CellRangeAddress(4, 4, 3, 9));
            IRow headerRow4 = sheet.CreateRow(4);
            ICell headerCell7 = headerRow4.CreateCell(0);
            headerCell7.CellStyle = whiteCellStyle;
            headerCell7.SetCellValue($"{GetText("已结算订单数量：", language)}{settledOrderCount}");
            ICell headerCell8 = headerRow4.CreateCell(3);
            headerCell8.CellStyle = whiteCellStyle;
            headerCell8.SetCellValue($"{GetText("已结算货款金额：", language)}{settledOrderAmount.ToString("F2")}");



            // 创建表头行
            IRow headerRowT = sheet.CreateRow(5);

            for (int i = 0; i < propertyCount; i++)
            {
                PropertyInfo property = properties[i];

                // 获取Description特性
                var descriptionAttribute = (DescriptionAttribute)Attribute.GetCustomAttribute(property, typeof(DescriptionAttribute));

                // 从资源中获取文本，使用属性名重新组合列表头标识
                ICell columnCell = headerRowT.CreateCell(i);
                columnCell.CellStyle = lightBlueCellStyle;
                // The Description text is the translation key. A property without a Description
                // falls back to its name, which is then shown unchanged unless a dictionary holds
                // that exact name.
                columnCell.SetCellValue(GetText(descriptionAttribute?.Description ?? property.Name, language));
            }

            // 填充数据
            int rowNum = 6;
            foreach (var item in dataList)
            {
                IRow row = sheet.CreateRow(rowNum++);
                for (int i = 0; i < propertyCount; i++)
                {
                    PropertyInfo property = properties[i];
                    object value = property.GetValue(item);

                    ICell cell = row.CreateCell(i);

                    //判断数据类型
                    if (value is DateTime)
                    {
                        DateTime dateTimeValue = (DateTime)value;
                        cell.SetCellValue(dateTimeValue);
                    }
                    else if (value is decimal)
                    {
                        decimal doubleValue = (decimal)value;
                        cell.SetCellValue((double)doubleValue);
                        cell.CellStyle = decimalCellStyle; // 应用小数格式的样式
                    }
                    else if (value is double)
                    {
                        double doubleValue = (double)value;
                        cell.SetCellValue(doubleValue);
                        cell.CellStyle = decimalCellStyle; // 应用小数格式的样式
                    }
                    else if (value is int)
                    {
                        int intValue = (int)value;
                        cell.SetCellValue(intValue);
                    }
                    //string则就解析
                    else
                    {
                        cell.SetCellValue(value?.ToString() ?? string.Empty);
                    }
                }
            }

            // 设置列宽度
            for (int i = 0; i < propertyCount; i++)
            {
                // 20 * 320 = 6400 units of 1/256 character width, so each column is about 25
                // characters wide.
                sheet.SetColumnWidth(i, 20 * 320);
            }

            //冻结表头
            sheet.CreateFreezePane(0, 6, 0, 6);

            // MemoryStream.ToArray still returns the written bytes even if Write has closed the
            // stream.
            using (MemoryStream ms = new MemoryStream())
            {
                workbook.Write(ms, false);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Same styles, column handling and cell typing as GenerateExcelFromList, but with a single
        /// summary row for either settled or unsettled orders. This moves the headers to row 4, the
        /// data to row 5 and the freeze pane to five rows.
        /// </summary>
        private static byte[] GenerateExcelFromSettlement<T>(
            IList<T> dataList,
            DateTime queryTime,
            DateTime startDate,
            DateTime endDate,
            string customerCode,
            bool isSettled,
            int orderCount,
            decimal orderAmount,
            string language)
        {
            IWorkbook workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");

            //创建标题样式
            ICellStyle headerStyle = workbook.CreateCellStyle();
            IFont headerFont = workbook.CreateFont();
            headerFont.IsBold = true;
            headerStyle.SetFont(headerFont);

            ICellStyle whiteCellStyle = workbook.CreateCellStyle();
            whiteCellStyle.CloneStyleFrom(headerStyle);
            whiteCellStyle.FillForegroundColor = IndexedColors.LightGreen.Index;
            whiteCellStyle.FillPattern = FillPattern.SolidForeground;

            ICellStyle lightBlueCellStyle = workbook.CreateCellStyle();
            lightBlueCellStyle.CloneStyleFrom(headerStyle);
            ((XSSFCellStyle)lightBlueCellStyle).SetFillForegroundColor(new XSSFColor(new byte[] { 173, 216, 230 })); // 淡蓝色
            lightBlueCellStyle.FillPattern = FillPattern.SolidForeground;

            IFont lightBigFont = workbook.CreateFont();
            lightBigFont.FontHeightInPoints = 24; // 标题文本大小
            lightBigFont.IsBold = true;

            ICellStyle lightBigCellStyle = workbook.CreateCellStyle();
            lightBigCellStyle.SetFont(lightBigFont);
            lightBigCellStyle.FillForegroundColor = IndexedColors.LightGreen.Index;
            lightBigCellStyle.FillPattern = FillPattern.SolidForeground;

            //创建小数格式的样式
            ICellStyle decimalCellStyle = workbook.CreateCellStyle();
            IDataFormat dataFormat = workbook.CreateDataFormat();
            decimalCellStyle.DataFormat = dataFormat.GetFormat("#,##0.00");


            //获取类型参数
            PropertyInfo[] properties = typeof(T).GetProperties();
            var propertyCount = properties.Length;

            //基本信息
            sheet.AddMergedRegion(new CellRangeAddress(0, 0, 0, 9));
            IRow headerRow = sheet.CreateRow(0);
            headerRow.Height = 600; // 设置行高（24点）
            ICell headerCell = headerRow.CreateCell(0);
            headerCell.CellStyle = lightBigCellStyle;
            headerCell.SetCellValue(GetText("COD订单明细", language));


            sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, 2));
            sheet.AddMergedRegion(new CellRangeAddress(1, 1, 3, 9));
            IRow headerRow1 = sheet.CreateRow(1);
            ICell headerCell1 = headerRow1.CreateCell(0);
            headerCell1.CellStyle = whiteCellStyle;
            headerCell1.SetCellValue($"{GetText("统计时间：", language)}{startDate:yyyy.MM.dd} - {endDate:yyyy.MM.dd}");
            ICell headerCell2 = headerRow1.CreateCell(3);
            headerCell2.CellStyle = whiteCellStyle;
            headerCell2.SetCellValue($"{GetText("查询时间：", language)}{queryTime:yyyy.MM.dd HH:mm:ss}");


            sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, 2));
            sheet.AddMergedRegion(new CellRangeAddress(2, 2, 3, 9));
            IRow headerRow2 = sheet.CreateRow(2);
            ICell headerCell3 = headerRow2.CreateCell(0);
            headerCell3.CellStyle = whiteCellStyle;
            headerCell3.SetCellValue($"{GetText("用户代号：", language)}{customerCode}");
            ICell headerCell4 = headerRow2.CreateCell(3);
            headerCell4.CellStyle = whiteCellStyle;
            headerCell4.SetCellValue($"{GetText("币种：", language)}{GetText("美元", language)}$");


            sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, 2));
            sheet.AddMergedRegion(new CellRangeAddress(3, 3, 3, 9));

            // The prefix completes a dictionary key: for example, "已结算" + "订单数量：" gives
            // "已结算订单数量：", which both dictionaries contain.
            var str = isSettled ? "已结算" : "未结算";
            IRow headerRow3 = sheet.CreateRow(3);
            ICell headerCell5 = headerRow3.CreateCell(0);
            headerCell5.CellStyle = whiteCellStyle;
            headerCell5.SetCellValue($"{GetText(str + "订单数量：", language)}{orderCount}");
            ICell headerCell6 = headerRow3.CreateCell(3);
            headerCell6.CellStyle = whiteCellStyle;
            headerCell6.SetCellValue($"{GetText(str + "货款金额：", language)}{orderAmount.ToString("F2")}");

            // 创建表头行
            IRow headerRowT = sheet.CreateRow(4);

            for (int i = 0; i < propertyCount; i++)
            {
                PropertyInfo property = properties[i];

                // 获取Description特性
                var descriptionAttribute = (DescriptionAttribute)Attribute.GetCustomAttribute(property, typeof(DescriptionAttribute));

                // 从资源中获取文本，使用属性名重新组合列表头标识
                ICell columnCell = headerRowT.CreateCell(i);
                columnCell.CellStyle = lightBlueCellStyle;
                columnCell.SetCellValue(GetText(descriptionAttribute?.Description ?? property.Name, language));
            }

            // 填充数据
            int rowNum = 5;
            foreach (var item in dataList)
            {
                IRow row = sheet.CreateRow(rowNum++);
                for (int i = 0; i < propertyCount; i++)
                {
                    PropertyInfo property = properties[i];
                    object value = property.GetValue(item);

                    ICell cell = row.CreateCell(i);

                    //判断数据类型
                    if (value is DateTime)
                    {
                        DateTime dateTimeValue = (DateTime)value;
                        cell.SetCellValue(dateTimeValue);
                    }
                    else if (value is decimal)
                    {
                        decimal doubleValue = (decimal)value;
                        cell.SetCellValue((double)doubleValue);
                        cell.CellStyle = decimalCellStyle; // 应用小数格式的样式
                    }
                    else if (value is double)
                    {
                        double doubleValue = (double)value;
                        cell.SetCellValue(doubleValue);
                        cell.CellStyle = decimalCellStyle; // 应用小数格式的样式
                    }
                    else if (value is int)
                    {
                        int intValue = (int)value;
                        cell.SetCellValue(intValue);
                    }
                    //string则就解析
                    else
                    {
                        cell.SetCellValue(value?.ToString() ?? string.Empty);
                    }
                }
            }

            // 设置列宽度
            for (int i = 0; i < propertyCount; i++)
            {
                sheet.SetColumnWidth(i, 20 * 320);
            }

            //冻结表头
            sheet.CreateFreezePane(0, 5, 0, 5);

            using (MemoryStream ms = new MemoryStream())
            {
                workbook.Write(ms, false);
                return ms.ToArray();
            }
        }

        static long? GetTimeStamp()
        {
            // Milliseconds since the Unix epoch, measured on the UTC clock moved forward by 8
            // hours; the cast drops the fractional milliseconds. The result is never null, even
            // though the return type allows it.
            return (long)((DateTime.UtcNow.AddHours(8) - new DateTime(1970, 1, 1)).TotalMilliseconds);
        }

        /// <summary>
        /// 替换字符串倒数第二位为*
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        static string ReplacePenultimateChar(string input)
        {
            // Null, empty and one-character input is returned unchanged. Otherwise only the
            // second-to-last character is replaced: "AB123" becomes "AB1*3", and "AB" becomes
            // "*B".
            if (string.IsNullOrEmpty(input) || input.Length < 2)
            {
                return input;
            }

            char[] charArray = input.ToCharArray();
            charArray[charArray.Length - 2] = '*';

            return new string(charArray);
        }


        // 获取文本的方法
        /// <summary>
        /// An express status's name in the report: the Chinese one that its translations are keyed by. ExpressStatus gives a
        /// value English names beside it, and its ToString picks any one of a value's names.
        /// </summary>
        private static string GetStatusName(byte statusId)
        {
            // Only names whose first character is above 0x7F (non-ASCII) are kept, so ASCII
            // aliases are dropped. Each name is parsed back to its value and compared as a byte
            // with statusId.
            var names = Enum.GetNames(typeof(Mellatec.Api.Enums.ExpressStatus))
                .Where(n => n[0] > 0x7F && (byte)(Mellatec.Api.Enums.ExpressStatus)Enum.Parse(typeof(Mellatec.Api.Enums.ExpressStatus), n) == statusId).ToList();
            // Order of preference: a non-ASCII name that has a Khmer entry, then any non-ASCII
            // name, then the enum's ToString. For a value the enum does not define, ToString gives
            // just the digits.
            return names.FirstOrDefault(_khLanguage.ContainsKey) ?? names.FirstOrDefault() ?? ((Mellatec.Api.Enums.ExpressStatus)statusId).ToString();
        }

        private static string GetText(string str, string language)
        {
            // Language matching ignores case, so "kh" and "KH" both work. Any other language,
            // including null, returns the text unchanged, which is why the Chinese keys also serve
            // as the default output.
            if (string.Equals(language, "KH", StringComparison.OrdinalIgnoreCase))
            {
                // A key missing from the chosen dictionary falls back to the key itself. A null
                // str with KH or EN makes TryGetValue throw ArgumentNullException.
                return _khLanguage.TryGetValue(str, out string k) ? k : str;
            }
            else if (string.Equals(language, "EN", StringComparison.OrdinalIgnoreCase))
            {
                return _enLanguage.TryGetValue(str, out string e) ? e : str;
            }
            return str;
        }

        // 柬埔寨语语言资源
        private static readonly Dictionary<string, string> _khLanguage = new Dictionary<string, string>
        {
            {"统计时间：","កាលបរិច្ឆេទ៖ "},
            {"COD订单明细","បុងព័តមាន COD"},
            {"查询时间：","កាលបរិច្ឆេទថ្ងៃតាមដាន៖ "},
            {"用户代号：","លេខសម្គាល់អតិថិជន៖ "},
            {"币种：","រូបិយប័ណ្ណ៖ "},
            {"美元","ដុល្លា"},
            {"未结算订单数量：","ចំនួនបុងមិនទាន់ទូទាត់៖ "},
            {"未结算货款金额：","ចំនួនទឹកប្រាក់មិនទាន់ទូទាត់៖ "},
            {"已结算订单数量：","ចំនួនបុងដែលបានទូទាត់៖ "},
            {"已结算货款金额：","ចំនួនទឹកប្រាក់ដែលបានទូទាត់៖ "},
            {"已结算","បានទូទាត់"},
            {"未结算","មិនទាន់ទូទាត់"},
            {"日期","កាលបរិច្ឆេទ"},
            {"运单号","លេខដឹកជញ្ជូន"},
            {"收件人电话", "លេខទូរស័ព្ទរបស់អ្នកទទួល"},
            {"运单状态", "ស្ថានភាពដឺកជញ្ជូន"},
            {"结算状态","ស្ថានភាពទូទាត់"},
            {"服务费","ថ្លៃសេវា\u200B"},
            {"应收金额", "ទឹកប្រាក់ត្រូវទទួល"},
            {"运费", "ថ្លៃដឹកជញ្ជូន"},
            {"保险费", "ថ្លៃធានារ៉ាប់រង"},
            {"是否货款抵扣运费","យកថ្លៃទំនិញកាត់កងថ្លៃដឹក"},
            {"应付金额","ទឹកប្រាក់ដែលត្រូវបង់"},
            {"待揽件","រង់ចាំទទួលបញ្ញើ"},
            {"待报价","រង់ចាំការគិតថ្លៃ"},
            {"待支付","រង់ចាំការទូទាត់ប្រាក់"},
            {"转仓中","កំពុងផ្ទេរឃ្លាំង"},
            {"已收件","បានទទួលឥវ៉ាន់"},
            {"配送中","កំពុងដឹកជញ្ជូន"},
            {"发往分拨点","ផ្ញើទៅចំណុចចែកចាយ"},
            {"到达分拨点","ទៅដល់ចំណុចចែកចាយ"},
            {"发往提货点","ផ្ញើទៅកាន់ចំណុចទទួលទំនិញ"},
            {"到达提货点","ទៅដល់ចំណុចទទួលទំនិញ"},
            {"到达放货点","ទៅដល់ចំណុចដកទំនិញ"},
            {"客户已取货","ភ្ញៀវបានទទួលឥវ៉ាន់"},
            {"客户拒收","ភ្ញៀវបានបដិសេដមិនយកឥវ៉ាន់"},
            {"退回货物","ត្រឡប់ទំនិញវិញ"},
            {"是","ព្រម"},
            {"否","មិនព្រម"}
        };

        // 英文语言资源
        private static readonly Dictionary<string, string> _enLanguage = new Dictionary<string, string>
        {
            {"统计时间：","Report Time: "},
            {"COD订单明细","COD Order Details"},
            {"查询时间：","Query Time: "},
            {"用户代号：","User ID: "},
            {"币种：","Currency: "},
            {"美元","USD"},
            {"未结算订单数量：","Unsettled Orders Count: "},
            {"未结算货款金额：","Unsettled Amount: "},
            {"已结算订单数量：","Settled Orders Count: "},
            {"已结算货款金额：","Settled Amount: "},
            {"已结算","Settled"},
            {"未结算","Unsettled"},
            {"日期","Date"},
            {"运单号","Tracking Number"},
            {"收件人电话", "Recipient Phone"},
            {"运单状态", "Shipping Status"},
            {"结算状态","Settlement Status"},
            {"服务费","Service Fee"},
            {"应收金额", "Amount Receivable"},
            {"运费", "Shipping Fee"},
            {"保险费", "Insurance Fee"},
            {"是否货款抵扣运费","Freight Deducted from Goods Payment"},
            {"应付金额","Amount Payable"},
            {"待揽件","Awaiting Pickup"},
            {"待报价","Awaiting Quote"},
            {"待支付","Awaiting Payment"},
            {"转仓中","In Warehouse Transfer"},
            {"已收件","Parcel Received"},
            {"配送中","Out for Delivery"},
            {"发往分拨点","Dispatched to Sorting Center"},
            {"到达分拨点","Arrived at Sorting Center"},
            {"发往提货点","Dispatched to Pickup Point"},
            {"到达提货点","Arrived at Pickup Point"},
            {"到达放货点","Arrived at Delivery Point"},
            {"客户已取货","Picked Up by Customer"},
            {"客户拒收","Rejected by Customer"},
            {"退回货物","Returned"},
            {"是","Yes"},
            {"否","No"}
        };


        /// <summary>
        /// The initial count of one lets a single holder at a time; the field is static, so it is
        /// shared by every instance in the process.
        /// </summary>
        private static readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1);


        /// <summary>
        /// 同步代收下单快递单状态
        /// </summary>
        /// <param name="request"></param>
        public void SyncBusinessExpressStatus(SyncBusinessExpressStatusRequest request)
        {
            using (ErpEntities db = new ErpEntities())
            {
                // The request's ExpressId must match an existing express; otherwise a coded
                // MellatecException is thrown in the request's language.
                var express = db.BusinessExpresses.FirstOrDefault(x => x.ExpressId == request.ExpressId);
                if (express == null)
                {
                    throw new MellatecException(100, 339, 15, request.Language);
                }

                // The status is overwritten with the requested value; no check is made against the
                // current status.
                express.ExpressStatuId = request.ExpressStatus;

                // Each URL becomes a new image row of type OutboundSign. Nothing is de-duplicated,
                // so sending the same URLs twice stores them twice.
                if (request.PicUrls != null && request.PicUrls.Count > 0)
                {
                    foreach (var photoUrl in request.PicUrls)
                    {
                        var temp = new Express2ImageInfos
                        {
                            UniqueId = Guid.NewGuid(),
                            ExpressId = express.ExpressId,
                            ImageUrl = photoUrl,
                            TypeId = (int)ImageType.OutboundSign,
                        };
                        db.Express2ImageInfos.AddObject(temp);
                    }
                }

                // Fails when SaveChanges reports no written rows, even though the express was
                // found.
                if (db.SaveChanges() <= 0)
                {
                    throw new MellatecException("操作失败");
                }
            }
        }

        /// <summary>
        /// 获取本土快递打印信息：每个快递单的面单数据（单号、寄件人、收件人、包裹号、物品、重量、代收COD）
        /// </summary>
        /// <param name="ids">快递单Id</param>
        /// <returns></returns>
        public List<ExpressPrintDto> GetPrintData(List<Guid> ids)
        {
            // Entries come back in the order of ids; a repeated id gives a repeated entry.
            var list = new List<ExpressPrintDto>();
            using (ErpEntities db = new ErpEntities())
            {
                // A null id list is treated as empty and yields an empty result.
                foreach (var id in ids ?? new List<Guid>())
                {
                    var express = db.BusinessExpresses.FirstOrDefault(x => x.ExpressId == id);
                    if (express == null)
                    {
                        // One unknown id aborts the whole call; no partial list is returned.
                        throw new MellatecException("未找到相应的快递单！");
                    }
                    // Contact and extend rows are optional; when either is missing, its sender,
                    // receiver or COD fields stay null.
                    var contact = db.Express2ContactInfoes.FirstOrDefault(x => x.ExpressId == id);
                    var extend = db.BusinessExpressExtends.FirstOrDefault(x => x.ExpressId == id);
                    // Package numbers follow their Sort order. Item names are joined with commas,
                    // giving an empty string when there are none. Each id costs several separate
                    // queries.
                    list.Add(new ExpressPrintDto
                    {
                        ExpressId = express.ExpressId,
                        ExpressNo = express.ExpressNo,
                        CreatedOn = express.CreatedOn,
                        Sender = contact?.SendName,
                        SendMobile = contact?.SendMobile,
                        SendAddress = contact?.SendAddress,
                        Receiver = contact?.ReceiverName,
                        ReceiverMobile = contact?.ReceiverMobile,
                        ReceiverAddress = contact?.ReceiverAddress,
                        PackageNos = db.BusinessExpressSplitNoes.Where(x => x.ExpressId == id).OrderBy(x => x.Sort).Select(x => x.SplitNo).ToList(),
                        GoodsName = string.Join(",", db.ExpressPackageItems.Where(x => x.ExpressId == id).Select(x => x.ItemName).ToList()),
                        Weight = express.Weight,
                        CodAmount = extend?.CodAmount,
                        CodCurrencyCode = extend?.CodCurrencyCode,
                        Remark = express.CustomerRemark,
                    });
                }
            }
            return list;
        }
    }
}
