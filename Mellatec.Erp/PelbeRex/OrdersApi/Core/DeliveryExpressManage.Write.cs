/*
 * Reads and charges cross-border express delivery orders for a customer. GetDeliveryExpressDetail
 * loads one order by its number and lists its boxes with their weight, volume and freight
 * calculation type. GetCustomerDeliveryExpressList pages a customer's orders through a stored
 * procedure and attaches image URLs. CutDeliverExpress checks the selected orders that are waiting
 * for payment, moves them to the stock-out state and links them to a new invoice. It then charges
 * the summed freight through IPayService and, as a separate best-effort step, records per-fee
 * balance item details.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Basic.Contracts;
using Mellatec.Basic.Services;
using Mellatec.Cloud;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Messages;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec.Utilities;
using Mellatec.Web;
using Mellatec.Data.SaleService.SqlClient;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Services;
using Mellatec.Portal.Utils;
using Mellatec.Data.Comment.SqlClient;
using Customer = Mellatec.Data.SqlClient.Customer;
using TransNationalOrderState = Mellatec.Api.Enums.TransnationalExpressOrderStatu;

namespace PelbeRex.OrdersApi.Core
{
    public partial class DeliveryExpressManage
    {
        /// <summary>
        /// Returns the boxes of the express order whose OrderNo equals serial_no. When the order is
        /// missing or any query fails, it returns a response with ReturnCode set to SystemError;
        /// its own catch handles every exception, so nothing is thrown to the caller.
        /// </summary>
        public DeliveryExpressDetailGetResponse GetDeliveryExpressDetail(string serial_no, string language) 
        {
            DeliveryExpressDetailGetResponse result = new DeliveryExpressDetailGetResponse();
            try
            {
                using (ErpEntities db = new ErpEntities()) 
                {
                    // FirstOrDefault means that if several orders share the number, only one is
                    // used, and no ordering decides which one.
                    TransnationalExpressOrder delivery = db.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == serial_no);
                    if (delivery != null)
                    {
                        List<TransportBox> list = new List<TransportBox>();
                        // This is an inner join of order items to stock-out boxes on BoxId,
                        // filtered by the order's TransnationalId, so items without a matching box
                        // are dropped. A missing abroad weight or volume becomes 0, so a weight of
                        // 0 can mean the weight was never recorded. The empty list created above
                        // is replaced by this query result.
                        list = db.TransnationalExpressOrderItems
                        .Join(db.StockOutBoxes, a => a.BoxId, b => b.BoxId, (a, b) => new
                        {
                            a,
                            b
                        }).Where(p => p.a.TransnationalId == delivery.TransnationalId).Select(s => new TransportBox()
                        {
                            Serail = s.b.BoxSerialNo,
                            AbroadWeight = s.b.AbroadBoxWeight.HasValue ? s.b.AbroadBoxWeight.Value : 0,
                            AbroadVolume = s.b.AbroadBoxVolume.HasValue ? s.b.AbroadBoxVolume.Value : 0,
                            OrderNo = s.b.OrderNo,
                            CalculateTypeId = (byte?)s.b.CalculateFreightTypeId
                        }).ToList();
                        result.BoxList = list;
                        result.ReturnCode = ReturnStatus.SuccessCode;
                    }
                    else {
                        // The catch below in this same method catches this exception, so the
                        // caller receives SystemError with no BoxList rather than the localized
                        // not-found error.
                        throw new MellatecException(ExceptionCode.BadRequest, LanguageMessageType.SearchNoCorrespondingPickUpService, language, serial_no);
                    }
                }
            }
            catch (Exception ex)
            {
                result.ReturnCode = ReturnStatus.SystemError;
                // Failures are logged at Info level with the order number and message, and the
                // exception goes no further.
                ServerSide.Instance.Info(string.Format("发货流水：{0} 获取详情失败：{1}", serial_no, ex.Message), ex);
            }
            return result;
        }

        /// <summary>
        /// Charges freight for the selected deliveries of customer_id. For each delivery it
        /// validates, marks it paid and waiting for stock-out, logs a deduction, queues a
        /// settlement row, adds its freight to payAmount and links it to the invoice. It then calls
        /// PayInterFreight with the total, saves, and adds balance item details. A validation
        /// failure throws before SaveChanges, so this method saves none of the changes made in the
        /// context.
        /// </summary>
        public DeliveryExpressPaymentGetResponse CutDeliverExpress(DeliveryExpressPaymentRequest value, long customer_id)
        {
            DeliveryExpressPaymentGetResponse result = new DeliveryExpressPaymentGetResponse();
            // The service is resolved outside the try, so a failure to resolve it is not logged or
            // wrapped by the catches below.
            IFinanceAmountsServices financeAmountsServices = Kernel.GetService<IFinanceAmountsServices>();
            try
            {
                using (ErpEntities db = new ErpEntities()) 
                {
                    // An empty selection is rejected before any database lookup.
                    if (value.DeliveryIds.Count() == 0)
                    {
                        throw new Exception("易捷配送服务记录没有勾选");
                    }

                    Customer customer = db.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                    // One invoice is created per call and covers every delivery charged in it. Its
                    // number comes from the Invoices sequence and its currency is the customer's
                    // default currency; TotalFreightAmount is filled only after the loop.
                    Invoice invoice = new Invoice();
                    invoice.InvoiceId = Guid.NewGuid();
                    invoice.InvoiceNo = DB.GetSequenceNo<string>("Invoices", "InvoiceNo");
                    invoice.WarehouseId = value.WarehouseId;
                    invoice.CustomerCode = customer.CustomerCode;
                    invoice.CurrencyCode = customer.DefaultCurrencyCode;
                    invoice.CreatedOn = DateTime.Now;
                    invoice.CreatedByName = customer.CustomerName;
                    invoice.CreatedById = customer.CustomerId;
                    invoice.ModifiedOn = DateTime.Now;
                    invoice.ModifiedByName = customer.CustomerName;
                    invoice.ModifiedById = customer.CustomerId;
                    invoice.DeletionStateCode = 0;
                    invoice.UniqueId = Guid.NewGuid();
                    db.Invoices.AddObject(invoice);
                    List<string> serialNos = new List<string>();
                    decimal payAmount = 0;
                    // The exchange rate is read once for the customer and website and passed to
                    // the payment service below.
                    decimal exchangeRate = basicService.GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId).Rate;
                    List<Mellatec.Api.Domain.FinanceItem> financeItems = new List<Mellatec.Api.Domain.FinanceItem>();
                    // Only undeleted deliveries belonging to this customer are loaded. Requested
                    // ids that belong to another customer or are deleted are ignored, and the call
                    // fails only if none remain.
                    List<TransnationalExpressOrder> deliverys = db.TransnationalExpressOrders.Where(p => value.DeliveryIds.Contains(p.TransnationalId) && p.CustomerCode == customer.CustomerCode && p.DeletionStateCode == (byte)DeleteStatus.NotDeleted).ToList();
                    if (deliverys.Count() > 0)
                    {
                        // Each delivery must pass three checks in order: it is waiting for
                        // payment, it has no actual freight or payment time yet (so it cannot be
                        // charged twice), and it has a quoted freight. The first delivery that
                        // fails aborts the whole batch.
                        foreach (var delivery in deliverys)
                        {
                            //检查状态
                            if (delivery.StatuId != (byte)TransNationalOrderState.WaitForPay)
                            {
                                throw new Exception("该配送单无须等待付款");
                            }
                            //检查价格
                            if (delivery.ActualCustomerAbroadFreight.HasValue || delivery.PayFreightOn.HasValue)
                            {
                                throw new Exception(string.Format("配送单号：{0} 已经扣费，请勿重复支付运输费", delivery.OrderNo));
                            }
                            if (!delivery.ShouldCustomerAbroadFreight.HasValue)
                            {
                                throw new Exception(string.Format("配送单号：{0} 还未报价，请勿支付运输费", delivery.OrderNo));
                            }
                            // serialNos keeps each order number once, even if the loaded list
                            // repeats an order.
                            if (!serialNos.Contains(delivery.OrderNo))
                            {
                                serialNos.Add(delivery.OrderNo);
                            }
                            //冻结款项
                            delivery.PayFreightOn = DateTime.Now;
                            delivery.PayFreightById = customer.CustomerId;
                            delivery.PayFreightByName = customer.CustomerName;
                            delivery.StatuId = (byte)TransNationalOrderState.WaitForStockOut;
                            // The charged amount is AmountCurrencyConvert.UnitPrice applied to the
                            // quoted freight and the customer's default currency. This converted
                            // value, not the raw quote, is summed into payAmount and used as the
                            // settlement credit.
                            delivery.ActualCustomerAbroadFreight = AmountCurrencyConvert.UnitPrice(delivery.ShouldCustomerAbroadFreight.Value, customer.DefaultCurrencyCode);
                            // Each charged delivery gets one Deduction operation record attributed
                            // to the customer.
                            TransnationalOrderOperationRecord record = new TransnationalOrderOperationRecord();
                            record.UniqueId = Guid.NewGuid();
                            record.TransnationalId = delivery.TransnationalId;
                            record.TypeId = (byte)TransnationalOrderOperationType.Deduction;
                            record.OperationTime = DateTime.Now;
                            record.OperationById = customer.CustomerId;
                            record.OperationByName = customer.CustomerName;
                            record.Remark = "扣费";
                            db.TransnationalOrderOperationRecords.AddObject(record);
                            //结算记录
                            if (delivery.ActualCustomerAbroadFreight.HasValue)
                            {
                                // Deliveries with zero actual freight are still charged and linked
                                // to the invoice, but they get no settlement row or finance item.
                                if (delivery.ActualCustomerAbroadFreight.Value > 0) // 只有配送费大于0时才创建结算记录
                                {
                                    // The fee item is the delivery freight item when ServiceTypeId
                                    // is set, and the plain freight item otherwise.
                                    var feeItem = (byte)SettlementItem.TransnationDeliveryFreight;
                                    if (!delivery.ServiceTypeId.HasValue)
                                    {
                                        feeItem = (byte)SettlementItem.TransnationFreight;
                                    }
                                    // Settlement rows are keyed by the delivery's UniqueId, and
                                    // the lookup queries the database. A row already stored for
                                    // this delivery therefore prevents a second one.
                                    if (db.TransnationFreightItem2FinanceDetails.FirstOrDefault(p => p.CollectUniqueId == delivery.UniqueId) == null)
                                    {
                                        TransnationFreightItem2FinanceDetails transnationFreightItem2FinanceDetails = new TransnationFreightItem2FinanceDetails()
                                        {
                                            ID = Guid.NewGuid(),
                                            CollectUniqueId = delivery.UniqueId,
                                            Credit = delivery.ActualCustomerAbroadFreight,
                                            CheckSerialNo = delivery.TransnationalId.ToString(),
                                            CurrencyCode = customer.DefaultCurrencyCode,
                                            FeeItem = feeItem,
                                            OperationTime = DateTime.Now
                                        };
                                        db.TransnationFreightItem2FinanceDetails.AddObject(transnationFreightItem2FinanceDetails);

                                        // 添加新版财务结算记录
                                        Mellatec.Api.Domain.FinanceItem automaticDeductionFinanceItem = new Mellatec.Api.Domain.FinanceItem() 
                                        {
                                            FeeId = transnationFreightItem2FinanceDetails.ID,
                                            Credit = transnationFreightItem2FinanceDetails.Credit,
                                            FeeItem = transnationFreightItem2FinanceDetails.FeeItem,
                                            CurrencyCode = transnationFreightItem2FinanceDetails.CurrencyCode
                                        };
                                        // The finance item reuses the settlement row's Guid as
                                        // FeeId. That ties the later balance item detail to this
                                        // row and lets the post-save step skip fees already
                                        // recorded.
                                        financeItems.Add(automaticDeductionFinanceItem);
                                    }
                                }
                            }
                            // Example: two deliveries whose converted freights are 30 and 0 give a
                            // payAmount of 30, one settlement row and finance item, and two
                            // invoice links. ActualCustomerAbroadFreight was assigned above, so
                            // .Value reads that conversion result.
                            payAmount = payAmount + delivery.ActualCustomerAbroadFreight.Value;
                            Invoices2Transnationals invoices2 = new Invoices2Transnationals();
                            invoices2.UniqueId = Guid.NewGuid();
                            invoices2.InvoiceId = invoice.InvoiceId;
                            invoices2.TransnationalId = delivery.TransnationalId;
                            db.Invoices2Transnationals.AddObject(invoices2);
                        }
                    }
                    else 
                    {
                        // Reached when no selected id matched an undeleted delivery of this
                        // customer.
                        throw new Exception("未找到等待支付的配送单");
                    }
                    // A batch whose converted freights sum to 0, such as one where every delivery
                    // is quoted 0, is rejected here. This happens after all entity changes are
                    // queued but before anything is saved.
                    if (payAmount == 0)
                    {
                        throw new Exception("扣除的金额不能小于等于0");
                    }
                    invoice.TotalFreightAmount = payAmount;
                    IPayService PayService =  Kernel.GetService<IPayService>();
                    // PayInterFreight receives the same context and the total, in the customer's
                    // default currency with the rate read above. Its returned BalanceDetail
                    // supplies the SerialNo used to find the saved balance record after
                    // SaveChanges.
                    BalanceDetail serialNo = PayService.PayInterFreight(db, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, 0, payAmount, 0, 0, customer.DefaultCurrencyCode, exchangeRate, null, null, value.Language, customer.CustomerId, customer.CustomerName);
                    // If SaveChanges reports no written rows, the result is SystemError and no
                    // exception is thrown.
                    if (db.SaveChanges() > 0)
                    {
                        //保存财务结算记录
                        try
                        {
                            // This second stage runs only after the charge is saved, and any
                            // failure in it is only logged, so the response stays SuccessCode.
                            if (financeItems.Count() > 0)
                            {
                                // Balance item details hang off the saved balance record's
                                // ChargeId and use its CreatedOn as their time. If that record is
                                // not found, none are created.
                                BalanceDetail balanceDetail = db.BalanceDetails.FirstOrDefault(p => p.SerialNo == serialNo.SerialNo);
                                if (balanceDetail != null)
                                {
                                    foreach (var item in financeItems)
                                    {
                                        // An existing undeleted detail with the same FeeId is left
                                        // alone, so repeating the step does not produce
                                        // duplicates.
                                        var BalanceItemDetailTmp = db.BalanceItemDetails.FirstOrDefault(p => p.FeeId == item.FeeId && p.DeletionStateCode == 0);
                                        if (BalanceItemDetailTmp == null)
                                        {
                                            financeAmountsServices.CreateBalanceItemDetail(db, balanceDetail.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.FeeId, balanceDetail.CreatedOn);
                                        }
                                    }
                                    // Saves whatever the CreateBalanceItemDetail calls left
                                    // pending in this context.
                                    db.SaveChanges();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ServerSide.Instance.Info("易捷配送扣费成功，但是纳入新版财务详情失败", ex);
                        }
                        result.ReturnCode = ReturnStatus.SuccessCode;
                    }
                    else
                    {
                        result.ReturnCode = ReturnStatus.SystemError;
                    }
                }  
            }
            catch (MellatecException ex)
            {
                // MellatecException passes through to the caller.
                result.ReturnCode = ReturnStatus.SystemError;
                throw ex;
            }
            catch (Exception ex)
            {
                result.ReturnCode = ReturnStatus.SystemError;
                // Any other failure, including the validation messages thrown above, is logged
                // with the full exception. It is then replaced by a generic exception naming only
                // the customer id, so the caller never sees the specific message.
                ServerSide.Instance.Info(string.Format("客户：{0} 易捷配送扣费失败，具体原因：{1},{2}", customer_id, ex.Message, ex));
                throw new Exception(string.Format("客户：{0} 易捷配送扣费失败", customer_id));
            }
            return result;
        }

        /// <summary>
        /// Returns one page of the customer's express deliveries from
        /// dbo.GetDeliveryExpressListFromCustomer. The procedure's rows are read from table 0, the
        /// total count from the first cell of table 1, and optional image rows from table 2.
        /// status_id is passed to the procedure as given, including null.
        /// </summary>
        public DeliveryExpressListGetResponse GetCustomerDeliveryExpressList(string customer_id, bool? status_id,string page_size, string page_index, string language) 
        {
            DeliveryExpressListGetResponse result = new DeliveryExpressListGetResponse();
            try
            {
                // The paging strings are converted before the call. An exception from that
                // conversion lands in the catch below and becomes UnknownError.
                int pageSize = ParametersFilter.RequireInt32(page_size, "page_size", language);
                int pageIndex = ParametersFilter.RequireInt32(page_index, "page_index", language);
                SqlParameter[] sqlParameters = {
                new SqlParameter("@PageSize",pageSize),
                new SqlParameter("@PageIndex",pageIndex),
                new SqlParameter("@CustomerID",customer_id),
                new SqlParameter("@Status",status_id),
                new SqlParameter("@Language",language)
                };
                DataSet ds = DB.GetDataSet(DB.DataBase.Current, "dbo.GetDeliveryExpressListFromCustomer", sqlParameters);
                // 处理图片
                var imageMap = new Dictionary<long, List<string>>();
                // Image rows are grouped by TransnationalId, keeping table row order. For example,
                // rows (5, a.jpg), (5, b.jpg) and (7, empty) give 5 → [a.jpg, b.jpg]. Rows with an
                // empty URL or an id that does not parse are skipped.
                if (ds.Tables.Count > 2 && ds.Tables[2].Rows.Count > 0)
                {
                    foreach (DataRow item in ds.Tables[2].Rows)
                    {
                        long id;
                        if (long.TryParse(item["TransnationalId"]?.ToString(), out id))
                        {
                            var url = item["ImageUrl"].ToString();
                            if (!string.IsNullOrEmpty(url))
                            {
                                if (imageMap.TryGetValue(id, out var list))
                                {
                                    list.Add(url);
                                }
                                else
                                {
                                    imageMap.Add(id, new List<string> { url });
                                }
                            }
                        };
                    }
                };
                List<DeliverExpress> deliverExpresses = new List<DeliverExpress>();
                // time and amount stay null and act as the fallback for empty date and amount
                // cells.
                DateTime? time = null;
                decimal? amount = null;
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    DeliverExpress deliverExpress = new DeliverExpress();
                    // Columns are parsed from their string form. An empty required value such as
                    // WarehouseId or StatuId makes the parse throw and fails the whole page.
                    deliverExpress.TransnationalId = long.Parse(item["TransnationalId"].ToString());
                    deliverExpress.Name = item["ReceiverName"].ToString();
                    deliverExpress.ExpressNo = item["ExpressNo"].ToString();
                    deliverExpress.SerialNo = item["OrderNo"].ToString();
                    deliverExpress.Address = item["Address"].ToString();
                    deliverExpress.Mobile = item["Mobile"].ToString();
                    deliverExpress.Tel = item["Tel"].ToString();
                    // A DBNull cell turns into an empty string, so the amount becomes null instead
                    // of 0.
                    deliverExpress.ShouldPaymentAmount = !string.IsNullOrEmpty(item["ShouldCustomerAbroadFreight"].ToString()) ? decimal.Parse(item["ShouldCustomerAbroadFreight"].ToString()) : amount;
                    deliverExpress.ActualPaymentAmount = !string.IsNullOrEmpty(item["ActualCustomerAbroadFreight"].ToString()) ? decimal.Parse(item["ActualCustomerAbroadFreight"].ToString()) : amount;
                    deliverExpress.StockOutOn = !string.IsNullOrEmpty(item["StockOutOn"].ToString()) ? DateTime.Parse(item["StockOutOn"].ToString()) : time;
                    deliverExpress.StockOutByName = item["StockOutByName"].ToString();
                    // ID and TransnationalId hold the same id; the image lookup below uses ID.
                    deliverExpress.ID = long.Parse(item["TransnationalId"].ToString());
                    deliverExpress.WarehouseId = int.Parse(item["WarehouseId"].ToString());
                    deliverExpress.StatuId = byte.Parse(item["StatuId"].ToString());
                    deliverExpress.StatuName = item["StatuName"].ToString();
                    deliverExpress.PickUpType = item["TypeName"].ToString();
                    deliverExpress.PickUpTypeId = byte.Parse(item["PickUpTypeId"].ToString());
                    deliverExpress.WarehouseName = item["WarehouseName"].ToString();
                    deliverExpress.RandomCode = item["RandomCode"].ToString();
                    // These flags count as true only when the cell text is exactly "1".
                    deliverExpress.IsRemind = item["IsRemind"].ToString() == "1" ? true : false;
                    deliverExpress.IsTimeOut = item["IsTimeOut"].ToString() == "1" ? true : false;
                    // CreatedOn is cast directly, so this column must hold a non-null datetime.
                    deliverExpress.CreatedOn = (DateTime)item["CreatedOn"];
                    deliverExpress.ExpectStartTime = !string.IsNullOrEmpty(item["ExpectPickUpTime"].ToString()) ? DateTime.Parse(item["ExpectPickUpTime"].ToString()) : time;
                    deliverExpress.ExpectEndTime = !string.IsNullOrEmpty(item["ExpectPickUpEndTime"].ToString()) ? DateTime.Parse(item["ExpectPickUpEndTime"].ToString()) : time;
                    deliverExpress.IsFlashDelivery = item["IsFlashDelivery"].ToString() == "1" ? true : false;
                    deliverExpress.IsNeedCheckRange = item["IsNeedCheckRange"].ToString() == "1" ? true : false;
                    deliverExpress.CustomerCode = item["CustomerCode"].ToString();
                    var single = deliverExpress;
                    // Only deliveries present in imageMap get ImageUrls; the others keep the
                    // default of DeliverExpress.
                    if (imageMap.TryGetValue(single.ID, out var imageUrl))
                    {
                        single.ImageUrls = imageUrl;
                    }
                    deliverExpresses.Add(single);
                }
                result.DeliverExpresses = deliverExpresses;
                // The paging total comes from the first cell of table 1, independent of how many
                // rows are on this page.
                result.TotalRecordsCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
                result.ReturnCode = ReturnStatus.SuccessCode;
            }
            catch (Exception ex)
            {
                result.ReturnCode = ReturnStatus.SystemError;
                ServerSide.Instance.Info(string.Format("客户：{0} 获取配送列表失败：{1}", customer_id, ex.Message), ex);
                // Errors are logged with their details, but the caller only sees a localized
                // UnknownError MellatecException.
                throw new MellatecException(ExceptionCode.BadRequest, LanguageMessageType.UnknownError, language);
            }
            return result;
        }
    }
}
