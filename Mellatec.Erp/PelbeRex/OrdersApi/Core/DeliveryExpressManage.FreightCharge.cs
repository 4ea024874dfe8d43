/*
 * Charges customers for delivery orders and quotes expected delivery fees. CutDeliverExpressNew
 * builds one invoice for a batch of orders and records per-order freight and finance details in an
 * ErpEntities context. It then charges the total through IPayService and saves everything with one
 * SaveChanges. After that save it links the new finance details to the balance record made by the
 * payment. GetDeliveryOrderExpectFreight checks the request, turns it into a comma-separated
 * box-id list and passes it to a stored procedure that returns the total and its fee lines.
 * GetSpecBoxDeliveryPrice reads a price from the central cache and falls back to a default.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Exceptions;
using Mellatec.Api.Response;
using Mellatec.Api.Request;
using Mellatec.Api.Request.Orders;
using Mellatec.Api;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Response.Orders;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Basic.Contracts;
using PelbeRex.Wms.Core;

namespace PelbeRex.OrdersApi.Core
{
    public partial class DeliveryExpressManage
    {
        /// <summary>
        /// Resolved from Kernel once per instance; it is used only to get the customer's exchange
        /// rate during charging.
        /// </summary>
        private IBasicService basicService = Kernel.GetService<IBasicService>();

        /// <summary>
        /// 乐达配送 下单 产生配送费用 财务扣款
        /// </summary>
        public void CutDeliverExpressNew(ErpEntities db, List<TransnationalExpressOrder> deliveryList, string Language, long customer_id)
        {
            // Resolved before the try block but used only after the first save, when fee details
            // are linked to the balance record.
            var financeAmountsService = Kernel.GetService<IFinanceAmountsServices>();
            try
            {
                // All orders are billed to one invoice under the first order's warehouse. An empty
                // list makes FirstOrDefault return null, and the resulting exception ends up in
                // the general catch below.
                var warehouseId = deliveryList.FirstOrDefault().WarehouseId;
                //客户信息以及应收对账信息
                var customer = db.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                //新建发票
                var invoice = new Invoice
                {
                    InvoiceId = Guid.NewGuid(),
                    InvoiceNo = DB.GetSequenceNo<string>("Invoices", "InvoiceNo"),
                    WarehouseId = warehouseId,
                    CustomerCode = customer.CustomerCode,
                    CurrencyCode = customer.DefaultCurrencyCode,
                    CreatedOn = DateTime.Now,
                    CreatedByName = customer.CustomerName,
                    CreatedById = customer.CustomerId,
                    ModifiedOn = DateTime.Now,
                    ModifiedByName = customer.CustomerName,
                    ModifiedById = customer.CustomerId,
                    DeletionStateCode = 0,
                    UniqueId = Guid.NewGuid()
                };
                // Only added to the context here; nothing is written until SaveChanges, so a throw
                // anywhere before that leaves no invoice behind.
                db.Invoices.AddObject(invoice);

                //相关发票金额
                decimal amount = 0;
                //财务对象
                List<FinanceItem> FeeList = new List<FinanceItem>();
                //循环乐达配送订单
                foreach (var dev in deliveryList)
                {
                    // Every order in the batch is stamped as paid by the customer, whatever its
                    // amount.
                    dev.PayFreightOn = DateTime.Now;
                    dev.PayFreightById = customer.CustomerId;
                    dev.PayFreightByName = customer.CustomerName;
                    // Only orders in Send move to HaveSent; orders in any other status keep it.
                    if (dev.StatuId == (int)TransnationalExpressStatu.Send)
                    {
                        dev.StatuId = (int)TransnationalExpressStatu.HaveSent;
                    }
                    // The billed freight comes from the expected freight, passed through UnitPrice
                    // with the customer's default currency. If the expected freight is null, Value
                    // throws and the whole batch fails.
                    dev.ActualCustomerAbroadFreight = AmountCurrencyConvert.UnitPrice(dev.ShouldCustomerAbroadFreight.Value, customer.DefaultCurrencyCode);

                    // One audit record is added per order, even when its freight is zero.
                    var WarehouseOperation = new TransnationalOrderOperationRecord
                    {
                        UniqueId = Guid.NewGuid(),
                        TransnationalId = dev.TransnationalId,
                        TypeId = (int)TransnationalExecuteType.LDDeliverChargeFee,
                        OperationTime = DateTime.Now,
                        OperationById = customer.CustomerId,
                        OperationByName = customer.CustomerName,
                        Remark = "乐达配送费扣费"
                    };
                    db.TransnationalOrderOperationRecords.AddObject(WarehouseOperation);
                    //扣款
                    if (dev.ActualCustomerAbroadFreight.HasValue && dev.ActualCustomerAbroadFreight.Value > 0)
                    {
                        // Picks the fee item code: it is 24 by default and 12 when the order has
                        // no service type. For example, an order with ServiceTypeId null gets fee
                        // item 12.
                        byte FrightTypeFeeId = 24;
                        if (dev.ServiceTypeId == null)//运输服务类型 为空    代表是自寄自取  兼容性 不是自寄自取 为空   或者   导入关务栏 默认是第三方
                        {
                            FrightTypeFeeId = 12;//快递报关款（向客户）
                        }

                        // Guards against duplicates: a freight finance detail is created at most
                        // once per order UniqueId. An order charged before still adds its freight
                        // to the invoice total and gets a new invoice link.
                        if (db.TransnationFreightItem2FinanceDetails.FirstOrDefault(p => p.CollectUniqueId == dev.UniqueId) == null)
                        {
                            var finance = new TransnationFreightItem2FinanceDetails
                            {
                                ID = Guid.NewGuid(),
                                CollectUniqueId = dev.UniqueId,
                                Credit = dev.ActualCustomerAbroadFreight,
                                CheckSerialNo = dev.TransnationalId.ToString(),
                                CurrencyCode = customer.DefaultCurrencyCode,
                                FeeItem = FrightTypeFeeId,
                                OperationTime = DateTime.Now
                            };
                            db.TransnationFreightItem2FinanceDetails.AddObject(finance);
                            // Keeps the new detail's id, amount, fee item and currency so they can
                            // be linked to the balance record after the first save.
                            FeeList.Add(new FinanceItem
                            {
                                FeeId = finance.ID,
                                Credit = finance.Credit,
                                FeeItem = finance.FeeItem,
                                CurrencyCode = finance.CurrencyCode
                            }); 
                        }
                    }
                    //累加发票总额
                    amount += dev.ActualCustomerAbroadFreight.Value;

                    //新建发票
                    var invoice2order = new Invoices2Transnationals
                    {
                        UniqueId = Guid.NewGuid(),
                        InvoiceId = invoice.InvoiceId,
                        TransnationalId = dev.TransnationalId
                    };
                    // Links this order to the shared invoice.
                    db.Invoices2Transnationals.AddObject(invoice2order);
                }
                // A zero total stops the batch before payment, and nothing is saved. Orders that
                // all have zero freight end up here.
                if (amount == 0)
                {
                    throw new Exception("扣除的金额不能小于等于0");
                }
                //总计金额转换成用户自己的币种
                amount = AmountCurrencyConvert.UnitPrice(amount, customer.DefaultCurrencyCode);
                invoice.TotalFreightAmount = amount;
                // Rate for this customer and front website, passed to the payment call with the
                // total.
                var rate = basicService.GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId).Rate;




                var payservice = Kernel.GetService<IPayService>();
                // Called on the same context before SaveChanges. The SerialNo in its result is
                // used afterwards to find the balance record for this charge.
                var detail = payservice.PayInterFreight(db, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, 0, amount, 0, 0, customer.DefaultCurrencyCode, rate, null, null, Language, customer.CustomerId, customer.CustomerName);
                // The invoice, order updates, audit records and finance details are all written by
                // this one call. Zero affected rows is treated as a failed charge.
                if (db.SaveChanges() > 0)
                {
                    //新版财务详情--乐达配送扣费
                    try
                    {
                        if (FeeList.Count() > 0)
                        {
                            // The fee lines are attached only if a balance record with the
                            // payment's serial number exists. Otherwise FeeList is dropped without
                            // a second save.
                            var balanceFeeDetail = db.BalanceDetails.FirstOrDefault(p => p.SerialNo == detail.SerialNo);
                            if (balanceFeeDetail != null)
                            {
                                foreach (var item in FeeList)
                                {
                                    // Skips fees that already have a non-deleted item detail, so a
                                    // detail is not linked twice.
                                    var exist = db.BalanceItemDetails.FirstOrDefault(p => p.FeeId == item.FeeId && p.DeletionStateCode == 0);
                                    if (exist == null)
                                    {
                                        financeAmountsService.CreateBalanceItemDetail(db, balanceFeeDetail.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.FeeId, balanceFeeDetail.CreatedOn);
                                    }
                                }
                                // Second save, just for the linked balance item details.
                                db.SaveChanges();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Mellatec.Trace.ServerSide.Instance.Info("乐达配送扣费成功，但是纳入新版财务详情失败", ex);
                    }
                }
                else
                {
                    throw new Exception("乐达配送扣费失败");
                }

            }
            catch (MellatecException ex)
            {
                // MellatecException keeps its own code and message for the caller; every other error
                // becomes a generic failure that names the customer.
                throw ex;
            }
            catch (Exception ex)
            {
                // The log keeps the full message and exception, while the error thrown to the
                // caller carries only the customer id.
                Mellatec.Trace.ServerSide.Instance.Info(string.Format("客户：{0} 乐达配送扣费失败，具体原因：{1},{2}", customer_id, ex.Message, ex));
                throw new Exception(string.Format("客户：{0} 乐达配送扣费失败", customer_id));
            }
        }
        /// <summary>
        /// 获取订单预计金额
        /// </summary>
        public GetDeliveryOrderExpectFreightResponse GetDeliveryOrderExpectFreight(DeliveryOrderExpectFreightRequest request, long customer_id)
        {
            GetDeliveryOrderExpectFreightResponse response = new GetDeliveryOrderExpectFreightResponse();
            int? wareId = null;
            bool? isThirdParty = null;
            // Rules for the request: with no warehouse, IsThirdParty must be set. A value of true
            // passes isThirdParty as true; false leaves both filters null. With a warehouse, it
            // must be nonzero and IsThirdParty must be null.
            if (request.WarehouseId == null)
            {
                if (request.IsThirdParty == true) //第三方运输服务类型
                {
                    isThirdParty = true;
                }
                else if (request.IsThirdParty == null)//其他类型
                {
                    throw new Exception("数据异常");
                }
            }
            else
            {
                if ((int)request.WarehouseId == 0)
                {
                    throw new MellatecException(100, ApiErrorMessage.SYSTEM_COMMON_MESSAGE_004, request.Language);
                }

                wareId = (int)request.WarehouseId;

                if (request.IsThirdParty != null)
                {
                    throw new Exception("数据异常");
                }
            }

            StringBuilder result = new StringBuilder();
            // Box ids take precedence over order ids. Each id is followed by a comma, so boxes 5
            // and 9 give "5,9,".
            if(request.BoxIds!=null && request.BoxIds.Count > 0)
            {
                foreach (var item in request.BoxIds)
                {
                    result.Append(item.ToString() + ",");
                }
            }
            else if (request.TransnationalIds != null && request.TransnationalIds.Count > 0)
            {
                using (ErpEntities entities = new ErpEntities())
                {
                    // Order ids become the distinct box ids of their items. If no items match, an
                    // empty string is still passed on.
                    var boxIds = entities.TransnationalExpressOrderItems.Where(x => request.TransnationalIds.Contains(x.TransnationalId)).Select(x => x.BoxId).Distinct().ToList();
                    foreach (var item in boxIds)
                    {
                        result.Append(item.ToString() + ",");
                    }
                } 
            }
            else
            {
                throw new MellatecException(100, ApiErrorMessage.EXPRESS_NO_INVALID, request.Language);
            }

            try
            {
                return GetGetDeliveryOrderExpectFreightByBoxIds(customer_id, wareId, isThirdParty, result.ToString(),request.Language);
            }
            catch (MellatecException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info(string.Format("预计金额，失败原因：{1}", customer_id, ex.Message), ex);
                // Any non-Mellatec failure in the fee lookup reaches the caller as error code 300.
                throw new MellatecException(300, ApiErrorMessage.EXPRESS_EXPECTFREIGHT_IS_NULL, request.Language);
            }
        }

        /// <summary>
        /// 通过箱子ID集合计算配送费
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="wareId"></param>
        /// <param name="isThirdParty"></param>
        /// <param name="boxIds"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public GetDeliveryOrderExpectFreightResponse GetGetDeliveryOrderExpectFreightByBoxIds(long customer_id, int? wareId, bool? isThirdParty, string boxIds, string language)
        {
            GetDeliveryOrderExpectFreightResponse response = new GetDeliveryOrderExpectFreightResponse();

            try
            {
                SqlParameter[] parameters = new SqlParameter[]{
                    new SqlParameter("@CustomerId",customer_id),
                    new SqlParameter("@WarehouseId",wareId),
                    new SqlParameter("@IsThirdParty", isThirdParty),
                    new SqlParameter("@BoxIds",boxIds.ToString()),
                    new SqlParameter("@Language",language),
                };

                // The stored procedure is expected to return two result sets: the total in the
                // first row of table 0, and one fee line per row in table 1.
                var ds = DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.Wms_NewPelberexEN, "dbo.GetDeliveryOrderExpectFreight", parameters);

                // Missing tables or rows make this throw. Only MellatecException is caught here,
                // so other errors go up to GetDeliveryOrderExpectFreight, which wraps them.
                decimal amount = decimal.Parse(ds.Tables[0].Rows[0]["Amount"].ToString());
                response.Amount = amount;

                List<TransportBoxFeeItem> amountDetails = new List<TransportBoxFeeItem>();
                if (ds.Tables[1].Rows.Count > 0)
                {
                    foreach (DataRow item in ds.Tables[1].Rows)
                    {
                        TransportBoxFeeItem temp = new TransportBoxFeeItem();
                        temp.Amount = decimal.Parse(item["Amount"].ToString());
                        temp.FeeItemName = item["FeeItemName"].ToString();
                        amountDetails.Add(temp);
                    }
                }
                response.AmountDetails = amountDetails;
                return response;
            }
            catch (MellatecException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取普通箱配送费
        /// </summary>
        /// <returns></returns>
        private decimal GetSpecBoxDeliveryPrice()
        {
            // Default price, returned whenever the cache has no usable value or the cache access
            // throws.
            decimal specBoxDeliveryPrice = 6.0m;

            try
            {
                //从缓存中获取乐达配送费
                string cacheKey = "SpecBoxDeliveryPrice";
                var cache = Kernel.GetService<ICenterCacheService>();
                if (cache.Contains(cacheKey))
                {
                    string _specBoxDeliveryPrice = cache.GetObject<string>(cacheKey);
                    if (!string.IsNullOrEmpty(_specBoxDeliveryPrice))
                    {
                        decimal temp;
                        // A cached "7.5" returns 7.5. A missing, empty or unparseable value falls
                        // through and is overwritten with the default.
                        if (decimal.TryParse(_specBoxDeliveryPrice, out temp))
                        {
                            return temp;
                        }
                    }
                }

                // Seeds the cache with the default so later calls find a value.
                cache.SetObject<string>(cacheKey, specBoxDeliveryPrice.ToString());
            }
            catch
            {

            }

            // Every exception from the cache service is swallowed, so this method always returns a
            // price.
            return specBoxDeliveryPrice;
        }
    }
}
