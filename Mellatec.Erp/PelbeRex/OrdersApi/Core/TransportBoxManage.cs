/*
 * Serves customer-facing reads and payment for transport boxes in the ERP database. The list,
 * detail, fee-item and delivery reads call stored procedures through DB and copy each result row,
 * by column name, into response models; a failure is logged and replaced by a coded error. The two
 * cut methods settle a customer's unpaid boxes in one ErpEntities context: they add an invoice,
 * stamp each box as paid, insert or update one finance detail row per fee type, charge the total
 * through IPayService and save. A second save then splits those fee rows between a coupon and the
 * payment charge. The basicService field supplies the customer exchange rate wherever box costs
 * are converted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec.Server.Services;
using PaymentModelEnums = Mellatec.Api.Enums.PaymentModes;
using DeletionStates = Mellatec.Api.DeletionStateCode;
using FreightCalculateTypeEnums = PelbeRex.Data.Common.Enums.CalculateFreightType;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// Keeps no per-call state apart from the basicService field. Each method opens its own
    /// ErpEntities context or makes its own stored-procedure call, and disposes it before
    /// returning.
    /// </summary>
    public class TransportBoxManage
    {
        /// <summary>
        /// Resolved from Kernel once, when the instance is created, and shared by every method.
        /// GetExchangeRate(customerId, websiteId).CustomerRate is the divisor these methods use to
        /// convert stored box costs.
        /// </summary>
        private Mellatec.Basic.Contracts.IBasicService basicService = Mellatec.Kernel.GetService<Mellatec.Basic.Contracts.IBasicService>();

        #region 提供给API端使用的外部API
        /// <summary>
        /// 获取箱子列表
        /// </summary>
        /// <param name="customer_id">客户Id</param>
        /// <param name="status_id">已完成（true）和待完成（false）标识</param>
        /// <param name="page_size"></param>
        /// <param name="page_index"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public TransportBoxesListGetResponse GetCustomerTransportBoxList(long customer_id, bool? status_id, string page_size, string page_index, string language, string from_date, string to_date, string pick_type_id, byte? good_statu_id, int website_id, string order_no)
        {
            TransportBoxesListGetResponse response = new TransportBoxesListGetResponse();

            try
            {
                // Both paging values arrive as text and are converted by
                // ParametersFilter.RequireInt32, which also gets the parameter name and the
                // language. The conversion runs inside the try, so anything it throws ends up in
                // the catch below and leaves as the GetBoxesFailed error.
                var psize = ParametersFilter.RequireInt32(page_size, "page_size", language);
                var pindex = ParametersFilter.RequireInt32(page_index, "page_index", language);
                // The rate is read once per call and used twice. It goes to the procedure as
                // @Rate, and below it is the divisor for BoxCost, so the SQL results and the C#
                // conversion use the same rate.
                var exchangeRateModel = basicService.GetExchangeRate(customer_id, website_id);
                // 参数声明
                SqlParameter[] spa = {
                    new SqlParameter("@PageSize", psize),
                    new SqlParameter("@PageIndex", pindex),
                    new SqlParameter("@CustomerID", customer_id),
                    new SqlParameter("@Status", status_id),
                    new SqlParameter("@OrderNo",order_no),
                    new SqlParameter("@Language", language),
                    new SqlParameter("@Rate", exchangeRateModel.CustomerRate),
                    new SqlParameter("@StartDate",from_date),
                    new SqlParameter("@EndDate",to_date),
                    new SqlParameter("@PickTypeId",pick_type_id),
                    new SqlParameter("@GoodStatuId",good_statu_id)
                };

                // The procedure must return two result sets. Table 0 holds one row per box and
                // table 1 holds the total row count for paging. Table 1 is read after the loop.
                DataSet ds = DB.GetDataSet(DB.DataBase.Erp, "dbo.GetTransportBoxFromCustomer", spa);

                List<TransportBox> list = new List<TransportBox>();
                // A typed null is needed here because a conditional with a bare null on one side
                // and a DateTime on the other does not compile. Every optional date below uses
                // this variable as its empty branch.
                DateTime? nullDatetime = null;
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    TransportBox model = new TransportBox();
                    // Direct casts such as this one, and the byte and int casts further down, need
                    // a non-NULL value of exactly that column type. A DBNull or a different
                    // numeric type throws InvalidCastException, which fails the whole page through
                    // the catch.
                    model.BoxId = (long)item["BoxId"];
                    model.Serail = item["BoxSerialNo"].ToString();
                    // DBNull.ToString() returns an empty string, so this check treats both NULL
                    // and empty text as "no date". Any other text goes to DateTime.Parse under the
                    // current culture, and text it cannot parse throws.
                    model.ReceivedOn = string.IsNullOrEmpty(item["ReceivedOn"].ToString()) ? nullDatetime : DateTime.Parse(item["ReceivedOn"].ToString());
                    model.StockOutOn = string.IsNullOrEmpty(item["StockOutOn"].ToString()) ? nullDatetime : DateTime.Parse(item["StockOutOn"].ToString());
                    model.InStockStatus = item["StatuName"].ToString();
                    // The charged amount wins and the should-income amount is the fallback. For
                    // example, CN2THFreightAmount "12.50" gives 12.50. NULL with
                    // ShouldIncomeCN2THFreightAmount "10" gives 10. Both NULL gives 0. The TH2TH
                    // line below follows the same order.
                    model.CN2THFreightAmount = !string.IsNullOrEmpty(item["CN2THFreightAmount"].ToString()) ? decimal.Parse(item["CN2THFreightAmount"].ToString()) : (!string.IsNullOrEmpty(item["ShouldIncomeCN2THFreightAmount"].ToString()) ? decimal.Parse(item["ShouldIncomeCN2THFreightAmount"].ToString()) : decimal.Zero);
                    model.TH2THFreightAmount = !string.IsNullOrEmpty(item["TH2THFreightAmount"].ToString()) ? decimal.Parse(item["TH2THFreightAmount"].ToString()) : (!string.IsNullOrEmpty(item["ShouldIncomeTH2THFreightAmount"].ToString()) ? decimal.Parse(item["ShouldIncomeTH2THFreightAmount"].ToString()) : decimal.Zero);
                    model.InsuranceAmount = !string.IsNullOrEmpty(item["InsuranceAmount"].ToString()) ? decimal.Parse(item["InsuranceAmount"].ToString()) : decimal.Zero;
                    // The stored box cost is divided by the customer rate fetched above. For
                    // example, BoxCost 350 with CustomerRate 35 gives 10. A NULL cost gives 0
                    // without dividing. Unlike the Usd amounts further down, this value is not
                    // passed through AmountCurrencyConvert.UnitPrice.
                    model.BoxCost = !string.IsNullOrEmpty(item["BoxCost"].ToString()) ? decimal.Parse(item["BoxCost"].ToString()) / exchangeRateModel.CustomerRate : decimal.Zero;
                    model.PayFreightOn = string.IsNullOrEmpty(item["PayFreightOn"].ToString()) ? nullDatetime : DateTime.Parse(item["PayFreightOn"].ToString());
                    model.Weight = !string.IsNullOrEmpty(item["Weight"].ToString()) ? decimal.Parse(item["Weight"].ToString()): decimal.Zero;
                    model.Size = !string.IsNullOrEmpty(item["Volume"].ToString()) ? decimal.Parse(item["Volume"].ToString()): decimal.Zero;
                    // The abroad measurement wins, and the plain box column is the fallback. If
                    // both are NULL, decimal.Parse("") throws a FormatException, so a box with no
                    // weight or volume at all fails the whole list request.
                    model.AbroadWeight = !string.IsNullOrEmpty(item["AbroadBoxWeight"].ToString()) ? decimal.Parse(item["AbroadBoxWeight"].ToString()) : decimal.Parse(item["BoxWeight"].ToString());
                    model.AbroadVolume = !string.IsNullOrEmpty(item["AbroadBoxVolume"].ToString()) ? decimal.Parse(item["AbroadBoxVolume"].ToString()) : decimal.Parse(item["BoxVolume"].ToString());
                    model.InStockStatuId = (byte)item["InStockStatusId"];
                    model.CompanyId = (long)item["comId"];
                    // Only the exact text "1" counts as true. Any other value, including NULL
                    // (empty text), gives false. The IsCheckPay, IsNeedCheckRange, IsTimeOut and
                    // IsFlashDelivery flags are read the same way.
                    model.IsDelivery = item["isDev"].ToString() == "1" ? true : false;
                    model.IsCheckPay = item["IsCheckPay"].ToString() == "1" ? true : false;
                    // Money columns in this block are cast to decimal and passed to
                    // AmountCurrencyConvert.UnitPrice with the row's DefaultCurrencyCode. A NULL
                    // in any of these columns makes the cast throw, because there is no
                    // empty-value fallback here.
                    model.TotalAmount = AmountCurrencyConvert.UnitPrice((decimal)item["TotalAmount"], item["DefaultCurrencyCode"].ToString());
                    model.PickUpType = item["TypeName"].ToString();
                    model.FreightType = item["FreightType"].ToString();
                    model.OrderNo = item["OrderNo"].ToString();
                    model.SendCustomerOn = string.IsNullOrEmpty(item["AbroadStockOutOn"].ToString()) ? nullDatetime : DateTime.Parse(item["AbroadStockOutOn"].ToString());
                    model.ShouldIncomeCN2THFreightAmount = !string.IsNullOrEmpty(item["ShouldIncomeCN2THFreightAmount"].ToString()) ? decimal.Parse(item["ShouldIncomeCN2THFreightAmount"].ToString()) : decimal.Zero; ;
                    model.OtherAmount = AmountCurrencyConvert.UnitPrice((decimal)item["OtherAmount"], item["DefaultCurrencyCode"].ToString());
                    model.CalculateBoxType = item["CalTypeName"].ToString();
                    model.CalculateTypeId = (byte)item["CalculateFreightTypeId"];
                    model.PackageCount = (int)item["PackageCount"];
                    model.IsReceTimeOut = item["IsTimeOut"].ToString() == "1" ? true : false;
                    model.EstimateTime = string.IsNullOrEmpty(item["EstimateTime"].ToString()) ? nullDatetime : DateTime.Parse(item["EstimateTime"].ToString());
                    model.ConfirmReceTime = string.IsNullOrEmpty(item["ConfirmReceTime"].ToString()) ? nullDatetime : DateTime.Parse(item["ConfirmReceTime"].ToString());
                    model.ConfirmReceCity = item["ConfirmReceCity"].ToString();
                    model.WarehouseName = item["WarehouseName"].ToString();
                    model.WarehouseId = (int)item["WarehouseId"];
                    model.QuoteTypeId = (byte)item["QuoteTypeId"];
                    // Both derived measures fall back in three steps. WeightVolume uses
                    // WeightVolume, then AbroadBoxVolume, then BoxVolume. VolumeWeight uses
                    // VolumeWeight, then AbroadBoxWeight, then BoxWeight. Each chain ends in an
                    // unguarded parse, just like AbroadWeight and AbroadVolume above.
                    model.WeightVolume = !string.IsNullOrEmpty(item["WeightVolume"].ToString()) ? decimal.Parse(item["WeightVolume"].ToString()) : (!string.IsNullOrEmpty(item["AbroadBoxVolume"].ToString()) ? decimal.Parse(item["AbroadBoxVolume"].ToString()) : decimal.Parse(item["BoxVolume"].ToString()));
                    model.VolumeWeight = !string.IsNullOrEmpty(item["VolumeWeight"].ToString()) ? decimal.Parse(item["VolumeWeight"].ToString()) : (!string.IsNullOrEmpty(item["AbroadBoxWeight"].ToString()) ? decimal.Parse(item["AbroadBoxWeight"].ToString()) : decimal.Parse(item["BoxWeight"].ToString()));
                    model.UsdBoxCost = AmountCurrencyConvert.UnitPrice((decimal)item["UsdBoxCost"], item["DefaultCurrencyCode"].ToString());
                    model.UsdBoxFreight = AmountCurrencyConvert.UnitPrice((decimal)item["UsdBoxFreight"], item["DefaultCurrencyCode"].ToString());
                    model.UsdBoxGoodPayment = AmountCurrencyConvert.UnitPrice((decimal)item["UsdBoxGoodPayment"], item["DefaultCurrencyCode"].ToString());
                    model.KhForkliftFee = (AmountCurrencyConvert.UnitPrice((decimal)item["KHForkliftFee"], item["DefaultCurrencyCode"].ToString()));
                    model.CnForkliftFee = (AmountCurrencyConvert.UnitPrice((decimal)item["CNForkliftFee"], item["DefaultCurrencyCode"].ToString()));
                    model.ShippingMark = item["ShippingMark"].ToString();
                    model.DeliveryFee = (AmountCurrencyConvert.UnitPrice((decimal)item["DeliveryFee"], item["DefaultCurrencyCode"].ToString()));
                    model.IsNeedCheckRange = item["IsNeedCheckRange"].ToString() == "1" ? true : false;
                    // DiscountAmount is assigned only when the column has a value. Otherwise the
                    // model keeps whatever default TransportBox gives that property.
                    if (!string.IsNullOrEmpty(item["DiscountAmount"].ToString()))
                    {
                        model.DiscountAmount = decimal.Parse(item["DiscountAmount"].ToString());
                    }
                    model.IsFlashDelivery = item["IsFlashDelivery"].ToString() == "1" ? true : false;
                    model.NotFlashDeliveryReason = item["NotFlashDeliveryReason"].ToString();
                    model.FromCountry = item["FromCountry"].ToString();
                    model.FromCountryCode = item["FromCountryCode"].ToString();
                    list.Add(model);
                }
                response.TransportBoxes = list;
                // The first cell of the second result set is parsed as the total number of
                // matching boxes, ignoring the page size. A missing row, or a NULL in that cell,
                // throws here and fails the call.
                response.TotalRecordsCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
                response.ReturnCode = 200;
            }
            catch (Exception ex)
            {
                // The 500 code is set on a response object that is never returned, because the
                // method then throws. Callers only see the coded GetBoxesFailed error, while the
                // log keeps the customer id and the original exception.
                response.ReturnCode = 500;
                ServerSide.Instance.Info(string.Format("客户：{0} 获取箱子列表失败：{1}", customer_id, ex.Message), ex);
                throw new MellatecException((int)ErrorModuleCode.Orders, (int)ErrorExceptionType.TransportBox, (int)TransportBoxErrorCode.GetBoxesFailed, language);
            }
            return response;
        }

        /// <summary>
        /// This is a reduced version of the list above for boxes awaiting delivery. It first checks
        /// that the customer exists, then pages the results with a separate procedure and fills
        /// only the box, status, measurement, warehouse and delivery-fee fields.
        /// </summary>
        public TransportBoxesListGetResponse GetWaitDeliveryBoxList(long customer_id, string page_size, string page_index, string language)
        {
            TransportBoxesListGetResponse response = new TransportBoxesListGetResponse();

            try
            {
                using (var customerEntity = new ErpEntities())
                {
                    // The ErpEntities context is opened only for this existence check. The data
                    // itself comes from the stored procedure below, not from the context.
                    var customerModel = customerEntity.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                    if (customerModel == null)
                    {
                        // This error is raised inside the try, so the catch below logs it and
                        // replaces it with GetBoxesFailed. Callers never receive CustomerNotExists
                        // from this method.
                        throw new MellatecException((int)ErrorModuleCode.Orders, (int)ErrorExceptionType.Customers, (int)CustomerErrorCode.CustomerNotExists, language, customer_id);
                    }
                    var psize = ParametersFilter.RequireInt32(page_size, "page_size", language);
                    var pindex = ParametersFilter.RequireInt32(page_index, "page_index", language);
                    // 参数声明
                    SqlParameter[] spa = {
                        new SqlParameter("@PageSize", psize),
                        new SqlParameter("@PageIndex", pindex),
                        new SqlParameter("@CustomerID", customer_id),
                        new SqlParameter("@Language", language)
                    };

                    // Like GetCustomerTransportBoxList, this expects box rows in table 0 and the
                    // total count in table 1. Unlike that method it sends no rate, status or date
                    // filters.
                    DataSet ds = DB.GetDataSet(DB.DataBase.Erp, "dbo.GetWaitDeliveryBoxListFromCustomer", spa);

                    List<TransportBox> list = new List<TransportBox>();
                    DateTime? nullDatetime = null;
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        TransportBox model = new TransportBox();
                        model.BoxId = (long)item["BoxId"];
                        model.Serail = item["BoxSerialNo"].ToString();
                        model.ReceivedOn = string.IsNullOrEmpty(item["ReceivedOn"].ToString()) ? nullDatetime : DateTime.Parse(item["ReceivedOn"].ToString());
                        model.InStockStatus = item["StatuName"].ToString();
                        // The measurements use the same abroad-first fallback as the full list. A
                        // box whose abroad and plain values are both NULL throws during parsing.
                        model.AbroadWeight = !string.IsNullOrEmpty(item["AbroadBoxWeight"].ToString()) ? decimal.Parse(item["AbroadBoxWeight"].ToString()) : decimal.Parse(item["BoxWeight"].ToString());
                        model.AbroadVolume = !string.IsNullOrEmpty(item["AbroadBoxVolume"].ToString()) ? decimal.Parse(item["AbroadBoxVolume"].ToString()) : decimal.Parse(item["BoxVolume"].ToString());
                        model.InStockStatuId = (byte)item["InStockStatusId"];
                        model.DeliveryFee = (AmountCurrencyConvert.UnitPrice((decimal)item["DeliveryFee"], item["DefaultCurrencyCode"].ToString()));
                        model.IsNeedCheckRange = item["IsNeedCheckRange"].ToString() == "1" ? true : false;
                        model.WarehouseId = (int)item["WarehouseId"];
                        list.Add(model);
                    }
                    response.TransportBoxes = list;
                    // The total count comes from the procedure's second result set. The number of
                    // rows returned for the current page is a separate figure.
                    response.TotalRecordsCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
                    response.ReturnCode = 200;
                }
            }
            catch (Exception ex)
            {
                response.ReturnCode = 500;
                ServerSide.Instance.Info(string.Format("客户：{0} 获取等待配送的箱子列表失败：{1}", customer_id, ex.Message), ex);
                throw new MellatecException((int)ErrorModuleCode.Orders, (int)ErrorExceptionType.TransportBox, (int)TransportBoxErrorCode.GetBoxesFailed, language);
            }
            return response;
        }

        /// <summary>
        /// 箱子扣费
        /// </summary>
        /// <param name="value"></param>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public CutTransportBoxResponse CutTransportBox(CutTransportBoxRequest value,  long customer_id)
        {
            // Pays the freight of the requested boxes from the customer's account in one
            // ErpEntities context. The invoice, box stamps and fee detail rows are only queued on
            // the context until the first SaveChanges. Only boxes that belong to the customer, are
            // unpaid and are not deleted take part.
            CutTransportBoxResponse response = new CutTransportBoxResponse();
            // The same service instance is used twice. It creates per-fee detail rows during the
            // box loop, and it creates the balance item rows that split those fees after the first
            // save.
            var financeAmountsService = Mellatec.Kernel.GetService<IFinanceAmountsServices>();
            // The code starts as the caller-supplied value, so a failure before the customer
            // lookup still logs something. Once the customer is loaded it is replaced by the
            // database code.
            string customerCode = value.CustomerCode;
            try
            {
                using (ErpEntities entity = new ErpEntities())
                {
                    // A request with no box ids is rejected before any database work. A null
                    // BoxIds list throws ArgumentNullException here instead, and the general catch
                    // turns that into CutBoxFailed.
                    if (value.BoxIds.Count() == 0)
                    {
                        throw new MellatecException((int)ErrorModuleCode.Orders, (int)ErrorExceptionType.TransportBox, (int)TransportBoxErrorCode.NoAnyBox, value.Language);
                    }
                    // The customer is loaded by id. Its code, name, currency, website and
                    // settlement rate feed everything below: the invoice, the box stamps, the fee
                    // rows and the payment call.
                    var customer = entity.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                    if (customer == null)
                    {
                        throw new MellatecException((int)ErrorModuleCode.Orders, (int)ErrorExceptionType.Customers, (int)CustomerErrorCode.CustomerNotExists, value.Language);
                    }
                    customerCode = customer.CustomerCode;
                   
                    // The invoice is added to the context now, but it is only written by the
                    // SaveChanges call after PayInterFreight. If the method throws before that
                    // save, nothing queued on this context is saved by this method.
                    Invoice invoiceModel = new Invoice();
                    invoiceModel.InvoiceId = Guid.NewGuid();
                    // The invoice number is taken from DB.GetSequenceNo for the Invoices.InvoiceNo
                    // sequence. The id and UniqueId are fresh GUIDs.
                    invoiceModel.InvoiceNo = DB.GetSequenceNo<string>("Invoices", "InvoiceNo");
                    invoiceModel.WarehouseId = value.WarehouseId;
                    invoiceModel.CustomerCode = customer.CustomerCode;
                    invoiceModel.CurrencyCode = customer.DefaultCurrencyCode;
                    invoiceModel.CreatedOn = DateTime.Now;
                    invoiceModel.CreatedByName = customer.CustomerName;
                    invoiceModel.CreatedById = customer.CustomerId;
                    invoiceModel.ModifiedOn = DateTime.Now;
                    invoiceModel.ModifiedByName = customer.CustomerName;
                    invoiceModel.ModifiedById = customer.CustomerId;
                    invoiceModel.DeletionStateCode = (byte)DeletionStates.Normal;
                    invoiceModel.UniqueId = Guid.NewGuid();
                    entity.AddToInvoices(invoiceModel);
                    decimal totalCN2THFreightAmount = 0;
                    decimal totalTH2THFreightAmount = 0;
                    decimal totalOtherAmount = 0;
                    // By default the rate comes from basicService for the customer's front
                    // website. It divides BoxCost, BoxFreight and BoxGoodPayment below and is also
                    // passed to PayInterFreight.
                    decimal exchangeRate = basicService.GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId).CustomerRate;
                    //结算汇率
                    if (customer.SettlementRate != null && customer.SettlementRate > 0)
                    {
                        // A positive settlement rate replaces the website rate. For example,
                        // SettlementRate 36 replaces a CustomerRate of 35, while a null or zero
                        // SettlementRate keeps 35.
                        exchangeRate = customer.SettlementRate.Value;
                    }

                    // 结算完成的柜号
                    List<string> boxList = new List<string>();
                    // Boxes are matched on the customer's code rather than on the id, so the query
                    // below compares against this copied string.
                    string boxCustomerCode = customer.CustomerCode;
                    // Requested ids that belong to another customer, are already paid or are not
                    // in the normal deletion state are silently dropped. If none remain, all
                    // totals stay 0 and the check after the loop throws NotNeedPayBox.
                    var boxModelList = entity.StockOutBoxes.Where(p => value.BoxIds.Contains(p.BoxId) && p.CustomerCode == boxCustomerCode && !p.PayFreightOn.HasValue && p.DeletionStateCode == (byte)DeletionStates.Normal).ToList();
                    if (boxModelList.Count() > 0)
                    {
                        string cutMaxOrderNo = string.Empty;
                        string cutPrimaryOrderNo = string.Empty;
                        foreach (var box in boxModelList)
                        {
                            // Every box in the list was loaded with no PayFreightOn, and only the
                            // current box is stamped inside the loop. So this branch runs for each
                            // box, and the invoice link after it is added in every case.
                            if (!box.PayFreightOn.HasValue)
                            {
                                if (string.IsNullOrEmpty(cutMaxOrderNo))
                                {
                                    cutMaxOrderNo = box.BoxSerialNo;
                                }
                                // The serials collected here decide which finance detail rows the
                                // second phase splits between the coupon and the charge.
                                // Duplicates are skipped, so each serial appears once.
                                if (!boxList.Contains(box.BoxSerialNo))
                                {
                                    boxList.Add(box.BoxSerialNo);
                                }
                                //  通过箱号查询出来一割境内的对应的箱子
                                string cutWarehouseOrderNo = string.Empty;
                                // Looks for the row with the same serial that has a
                                // TargetWarehouseId. That row's first stock-in order with a
                                // customer order number becomes the order number stored on every
                                // fee detail row of this box. If no such row exists, the order
                                // number stays empty.
                                var chinaBox = entity.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.TargetWarehouseId.HasValue && p.DeletionStateCode == (int)DeletionStates.Normal);
                                if (chinaBox != null)
                                {
                                    var chinaStockInOrder = entity.StockInOrders.FirstOrDefault(p => p.BoxId == chinaBox.BoxId && !string.IsNullOrEmpty(p.CustomerOrderNo));
                                    if (chinaStockInOrder != null)
                                    {
                                        cutWarehouseOrderNo = chinaStockInOrder.CustomerOrderNo;
                                        if (string.IsNullOrEmpty(cutPrimaryOrderNo))
                                        {
                                            cutPrimaryOrderNo = chinaStockInOrder.CustomerOrderNo;
                                        }
                                    }
                                }
                                // The box is stamped as paid by the customer at the current time.
                                // This is what keeps it out of later cut queries once the context
                                // is saved.
                                box.PayFreightOn = DateTime.Now;
                                box.PayFreightById = customer.CustomerId;
                                box.PayFreightByName = customer.CustomerName;
                                // The charged CN2TH amount is copied from the should-income amount
                                // through UnitPrice in the customer's currency. A null
                                // should-income gives 0, and then no detail row is written for
                                // this fee type.
                                box.CN2THFreightAmount = box.ShouldIncomeCN2THFreightAmount == null ? 0 : AmountCurrencyConvert.UnitPrice(box.ShouldIncomeCN2THFreightAmount.Value, customer.DefaultCurrencyCode);
                                // Every fee type uses the same upsert. It looks for an existing
                                // detail row with this serial and fee type, creates one if none is
                                // found, and otherwise overwrites that row's Credit. This keeps at
                                // most one row per serial and fee type, as long as the earlier
                                // rows were saved.
                                if (box.CN2THFreightAmount > 0)
                                {
                                    var cn2thFreightFees = entity.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo  && p.FeeItem == (int)FreightFeeType.FreightFee);
                                    if (cn2thFreightFees == null)
                                    {
                                        financeAmountsService.CreateBoxFreightItemDetail(entity, box.BoxSerialNo, (byte)FreightFeeType.FreightFee, box.CN2THFreightAmount, null, customer.DefaultCurrencyCode, DateTime.Now, cutWarehouseOrderNo);
                                    }
                                    else
                                    {
                                        cn2thFreightFees.Credit = box.CN2THFreightAmount;
                                    }
                                }
                                // TH2TH follows the CN2TH rule, recording a detail row of the
                                // InsideFreightFee type. Both charged amounts are later read back
                                // through .Value, which works because they are always assigned a
                                // number here.
                                box.TH2THFreightAmount = box.ShouldIncomeTH2THFreightAmount == null ? 0 : AmountCurrencyConvert.UnitPrice(box.ShouldIncomeTH2THFreightAmount.Value, customer.DefaultCurrencyCode);
                                if (box.TH2THFreightAmount > 0)
                                {
                                    var th2thFreightFees = entity.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo  && p.FeeItem == (int)FreightFeeType.InsideFreightFee);
                                    if (th2thFreightFees == null)
                                    {
                                        financeAmountsService.CreateBoxFreightItemDetail(entity, box.BoxSerialNo, (byte)FreightFeeType.InsideFreightFee, box.TH2THFreightAmount, null, customer.DefaultCurrencyCode, DateTime.Now, cutWarehouseOrderNo);
                                    }
                                    else
                                    {
                                        th2thFreightFees.Credit = box.TH2THFreightAmount;
                                    }
                                }

                                //箱子费用
                                decimal boxFee = box.BoxCost == null ? 0 : box.BoxCost.Value;

                                //箱子物流
                                decimal boxFreigth = box.BoxFreight == null ? 0 : box.BoxFreight.Value;

                                // Box cost and box freight are added together, divided by the
                                // rate, then passed through UnitPrice. For example, a cost of 70
                                // plus freight of 35 at rate 35 gives 3.
                                decimal boxAmount = (boxFee + boxFreigth) / exchangeRate;
                                boxAmount = AmountCurrencyConvert.UnitPrice(boxAmount, customer.DefaultCurrencyCode);

                                //箱子额外费用
                                decimal khForkliftFee = box.KHForkliftFee == null ? 0 : box.KHForkliftFee.Value;

                                decimal otherBoxAmount = boxAmount + khForkliftFee;

                                //箱子国内费用
                                decimal cnForkliftFee = box.CNForkliftFee == null ? 0 : box.CNForkliftFee.Value;

                                // The per-box "other" total is the converted box amount plus both
                                // forklift fees, which are taken as stored without dividing by the
                                // rate. Continuing the example with KH 2 and CN 1.5: 3 + 2 + 1.5 =
                                // 6.5 is added to totalOtherAmount.
                                decimal totalOtherFee = otherBoxAmount + cnForkliftFee;
                                // The KH forklift detail row records the stored fee itself, with
                                // no rate division and no UnitPrice. This matches how the fee is
                                // added into totalOtherFee above.
                                if (box.KHForkliftFee > 0)
                                {
                                    var khForkliftFees = entity.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo  && p.FeeItem == (int)FreightFeeType.KHForkliftFee);
                                    if (khForkliftFees == null)
                                    {
                                        financeAmountsService.CreateBoxFreightItemDetail(entity, box.BoxSerialNo, (byte)FreightFeeType.KHForkliftFee, box.KHForkliftFee, null, customer.DefaultCurrencyCode, DateTime.Now, cutWarehouseOrderNo);
                                    }
                                    else
                                    {
                                        khForkliftFees.Credit = box.KHForkliftFee;
                                    }
                                }
                                //箱子成本
                                decimal boxCostAmount = (box.BoxCost == null ? 0 : box.BoxCost.Value / exchangeRate);
                                // The conditional divides only in its non-null branch, so a null
                                // BoxCost gives 0 directly. The converted cost goes through
                                // UnitPrice and gets its own BoxCost detail row only when the
                                // result is above zero.
                                decimal boxCostAmount0 = AmountCurrencyConvert.UnitPrice(boxCostAmount, customer.DefaultCurrencyCode);
                                if (boxCostAmount0 > 0)
                                {
                                    var boxCostAmountFees = entity.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo  && p.FeeItem == (int)FreightFeeType.BoxCost);
                                    if (boxCostAmountFees == null)
                                    {
                                        financeAmountsService.CreateBoxFreightItemDetail(entity, box.BoxSerialNo, (byte)FreightFeeType.BoxCost, boxCostAmount0, null, customer.DefaultCurrencyCode, DateTime.Now, cutWarehouseOrderNo);
                                    }
                                    else
                                    {
                                        boxCostAmountFees.Credit = boxCostAmount0;
                                    }
                                }
                                //箱子物流费用
                                decimal boxFreigthAmount = (box.BoxFreight == null ? 0 : box.BoxFreight.Value / exchangeRate);
                                // Box freight gets its own FreigthFee detail row, converted the
                                // same way as the box cost. Together, these two rows add up to the
                                // converted pair that went into boxAmount, give or take UnitPrice
                                // applied once to the sum versus once to each part.
                                decimal boxFreigthAmount0 = AmountCurrencyConvert.UnitPrice(boxFreigthAmount, customer.DefaultCurrencyCode);
                                if (boxFreigthAmount0 > 0)
                                {
                                    var boxFreigthAmountFees = entity.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo  && p.FeeItem == (int)FreightFeeType.FreigthFee);
                                    if (boxFreigthAmountFees == null)
                                    {
                                        financeAmountsService.CreateBoxFreightItemDetail(entity, box.BoxSerialNo, (byte)FreightFeeType.FreigthFee, boxFreigthAmount0, null, customer.DefaultCurrencyCode, DateTime.Now, cutWarehouseOrderNo);
                                    }
                                    else
                                    {
                                        boxFreigthAmountFees.Credit = boxFreigthAmount0;
                                    }
                                }
                                //物品款
                                decimal boxGoodAmount = (box.BoxGoodPayment == null ? 0 : box.BoxGoodPayment.Value / exchangeRate);
                                // Goods payment is converted by the rate and gets a GoodsPayment
                                // detail row. It is not part of totalOtherFee, so it does not
                                // enter the invoice total or the amounts passed to
                                // PayInterFreight.
                                decimal boxGoodAmount0 = AmountCurrencyConvert.UnitPrice(boxGoodAmount, customer.DefaultCurrencyCode);
                                if (boxGoodAmount0 > 0)
                                {
                                    var boxGoodPaymentFees = entity.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo  && p.FeeItem == (int)FreightFeeType.GoodsPayment);
                                    if (boxGoodPaymentFees == null)
                                    {
                                        financeAmountsService.CreateBoxFreightItemDetail(entity, box.BoxSerialNo, (byte)FreightFeeType.GoodsPayment, boxGoodAmount0, null, customer.DefaultCurrencyCode, DateTime.Now, cutWarehouseOrderNo);
                                    }
                                    else
                                    {
                                        boxGoodPaymentFees.Credit = boxGoodAmount0;
                                    }
                                }
                                //国内吊车费
                                decimal cnForkliftFeeAmount = (box.CNForkliftFee == null ? 0 : box.CNForkliftFee.Value);
                                // The CN forklift fee is passed through UnitPrice without a rate
                                // and recorded as a CNForkliftFee row. The raw stored value is
                                // what went into totalOtherFee.
                                decimal cnForkliftFeeAmount0 = AmountCurrencyConvert.UnitPrice(cnForkliftFeeAmount, customer.DefaultCurrencyCode);
                                if (cnForkliftFeeAmount0 > 0)
                                {
                                    var cnForkliftFees = entity.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo  && p.FeeItem == (int)FreightFeeType.CNForkliftFee);
                                    if (cnForkliftFees == null)
                                    {
                                        financeAmountsService.CreateBoxFreightItemDetail(entity, box.BoxSerialNo, (byte)FreightFeeType.CNForkliftFee, cnForkliftFeeAmount0, null, customer.DefaultCurrencyCode, DateTime.Now, cutWarehouseOrderNo);
                                    }
                                    else
                                    {
                                        cnForkliftFees.Credit = cnForkliftFeeAmount0;
                                    }
                                }
                                // These three running totals are the only inputs to the invoice
                                // total and to PayInterFreight. Per box, they hold the charged
                                // CN2TH amount, the charged TH2TH amount and the "other" fee sum.
                                totalCN2THFreightAmount += box.CN2THFreightAmount.Value;
                                totalTH2THFreightAmount += box.TH2THFreightAmount.Value;
                                totalOtherAmount += totalOtherFee;
                            }

                            // Each selected box is linked to the new invoice through an
                            // Invoices2Boxes row. That row also waits for the first SaveChanges.
                            var InvoiceBoxesModel = new Invoices2Boxes();
                            InvoiceBoxesModel.UniqueId = Guid.NewGuid();
                            InvoiceBoxesModel.InvoiceId = invoiceModel.InvoiceId;
                            InvoiceBoxesModel.BoxId = box.BoxId;

                            entity.AddToInvoices2Boxes(InvoiceBoxesModel);
                        }

                    }
                    // For example, CN2TH 20, TH2TH 5 and other 6.5 give 31.5. That sum is passed
                    // through UnitPrice in the customer's currency and stored as the invoice's
                    // TotalFreightAmount.
                    decimal totalAmount = totalCN2THFreightAmount + totalTH2THFreightAmount + totalOtherAmount;
                    invoiceModel.TotalFreightAmount = AmountCurrencyConvert.UnitPrice(totalAmount, customer.DefaultCurrencyCode);
                     
                    // A zero total, whether because no boxes matched or because every amount was
                    // zero, stops here with NotNeedPayBox. That happens before this method calls
                    // SaveChanges.
                    if (invoiceModel.TotalFreightAmount == 0)
                    {
                        throw new MellatecException((int)ErrorModuleCode.Orders, (int)ErrorExceptionType.TransportBox, (int)TransportBoxErrorCode.NotNeedPayBox, value.Language);
                    }
                    var payService = Kernel.GetService<IPayService>();
                    // The payment is made on the same context, using the customer, the three
                    // totals (with 0 in the fourth amount slot), the currency, the rate and the
                    // optional coupon number. The returned detail's SerialNo is used after the
                    // save to find the balance charge.
                    var detail = payService.PayInterFreight(entity, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, totalCN2THFreightAmount, totalTH2THFreightAmount, 0, totalOtherAmount, customer.DefaultCurrencyCode, exchangeRate, value.CouponNo, null, value.Language, customer.CustomerId, customer.CustomerName);

                    // The return code depends on the first save: 200 when it wrote at least one
                    // row, 500 when it wrote none. Everything after this point works on rows that
                    // are already saved.
                    if (entity.SaveChanges() > 0)
                    {
                        // Splitting the fee rows runs in its own try. A failure here is logged as
                        // fatal but still returns 200, because the charge itself was already
                        // saved.
                        try
                        {
                            // The split runs only when at least one serial was settled and
                            // PayInterFreight returned a detail. Without a detail there is no
                            // charge to attribute the fees to.
                            if (boxList.Count() > 0 && detail != null)
                            {
                                long? couponNo = null;
                                decimal couponChangeAmout = 0;
                                DateTime? addTime = null;
                                if (!string.IsNullOrEmpty(value.CouponNo))
                                {
                                    // The coupon's balance row is found by the Coupon payment
                                    // mode, with the request's coupon number matched against that
                                    // row's BoxSerialNo column. Its ChargeId, Pay amount and
                                    // CreatedOn become the coupon side of the split. With no
                                    // coupon, couponChangeAmout stays 0.
                                    var couponDetail = entity.BalanceDetails.FirstOrDefault(p => p.PaymentModeId == (byte)PaymentModelEnums.Coupon && p.BoxSerialNo == value.CouponNo);
                                    if (couponDetail != null)
                                    {
                                        couponNo = couponDetail.ChargeId;
                                        couponChangeAmout = couponDetail.Pay;
                                        addTime = couponDetail.CreatedOn;
                                    }
                                }
                                // This finds the balance row written for the payment, by the
                                // serial number PayInterFreight returned. Without it nothing is
                                // split, but the second SaveChanges still runs.
                                var chage = entity.BalanceDetails.FirstOrDefault(p => p.SerialNo == detail.SerialNo);
                                if (chage != null)
                                {
                                    // This collects every detail row with a credit for the settled
                                    // serials, whichever of the upserts above created or updated
                                    // it.
                                    var feeDetail = entity.BoxFreightItem2FinanceDetails.Where(p => boxList.Contains(p.BoxSerialNo) && p.Credit != null).ToList();
                                    decimal totalDelDedcutAmount = 0;
                                    if (feeDetail.Count() > 0)
                                    {
                                        foreach (var item in feeDetail)
                                        {
                                            decimal delDedcutAmount = item.Credit == null ? 0 : item.Credit.Value;
                                            // Coupon value is spent only on FreightFee rows, in
                                            // list order, until it runs out. Example with coupon
                                            // 100 and FreightFee credits 60 then 70: the first row
                                            // goes fully to the coupon (used 60). The second row
                                            // takes 40 from the coupon and 30 from the charge. Any
                                            // later FreightFee row goes fully to the charge.
                                            if (couponChangeAmout > 0 && couponChangeAmout - totalDelDedcutAmount > 0 && item.FeeItem == (int)FreightFeeType.FreightFee)
                                            {
                                                // This is the case where the remaining coupon value
                                                // is strictly greater than this row's credit. The
                                                // whole credit goes to the coupon's ChargeId with
                                                // the coupon's date, and the amount used grows by
                                                // that credit.
                                                if (couponChangeAmout - totalDelDedcutAmount > delDedcutAmount)
                                                {
                                                    financeAmountsService.CreateBalanceItemDetail(entity, couponNo.Value, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, addTime);
                                                    totalDelDedcutAmount += delDedcutAmount;
                                                }
                                                else
                                                {
                                                    // sa is the coupon value still unspent. When this
                                                    // branch is reached, the earlier check guarantees it
                                                    // is positive, so the coupon covers exactly sa and
                                                    // the amount used is set to the full coupon value.
                                                    decimal sa = couponChangeAmout - totalDelDedcutAmount;
                                                    if (sa > 0)
                                                    {
                                                        financeAmountsService.CreateBalanceItemDetail(entity, couponNo.Value, sa, null, item.FeeItem, item.CurrencyCode, item.ID, addTime);
                                                        totalDelDedcutAmount = couponChangeAmout;
                                                        if ((delDedcutAmount - sa) > 0)
                                                        {
                                                            // Whatever the coupon did not cover (credit minus
                                                            // sa) is attributed to the payment charge, with the
                                                            // charge's own date. When the coupon exactly matches
                                                            // the credit, the difference is 0 and no second row
                                                            // is written.
                                                            financeAmountsService.CreateBalanceItemDetail(entity, chage.ChargeId, (delDedcutAmount - sa), null, item.FeeItem, item.CurrencyCode, item.ID, chage.CreatedOn);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // This branch covers a remaining coupon value of
                                                        // zero or less. The full credit is attributed to the
                                                        // payment charge.
                                                        financeAmountsService.CreateBalanceItemDetail(entity, chage.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, chage.CreatedOn);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Rows that are not FreightFee rows, and any row met
                                                // when there is no coupon value left, go entirely to
                                                // the payment charge.
                                                financeAmountsService.CreateBalanceItemDetail(entity, chage.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, chage.CreatedOn);
                                            }

                                        }
                                    }
                                }
                                // This second save writes the balance item rows. Its result is not
                                // checked, and an exception here is caught just below.
                                entity.SaveChanges();
                            }
                        }
                        catch (Exception e)
                        {
                            // The log records that the charge succeeded but attaching it to the
                            // finance details failed. The response code stays as set below.
                            ServerSide.Instance.Fatal("箱子扣费成功，但是纳入新版财务详情失败", e);
                        }
                        // 200 means the invoice, box stamps and payment were saved. It does not
                        // mean the fee split shown above succeeded.
                        response.ReturnCode = 200;
                    }
                    else
                    {
                        response.ReturnCode = 500;
                    }
                }
            }
            catch (MellatecException ex)
            {
                // Coded errors such as NoAnyBox, CustomerNotExists and NotNeedPayBox are passed up
                // unchanged, so callers see the specific reason.
                response.ReturnCode = 500;
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure is logged with the customer code, which is the request value
                // if the lookup never ran. It is then replaced by the generic CutBoxFailed error.
                response.ReturnCode = 500;
                ServerSide.Instance.Info(string.Format("客户：{0} 箱子扣费失败，具体原因：{1}", customerCode, ex.Message), ex);
                throw new MellatecException((int)ErrorModuleCode.Orders, (int)ErrorExceptionType.TransportBox, (int)TransportBoxErrorCode.CutBoxFailed, value.Language);
            }

            return response;
        }



        /// <summary>
        /// 按费用类型扣费
        /// </summary>
        /// <param name="value"></param>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public CutTransportBoxResponse CutTransportBoxByType(CutTransportBoxRequest value,  long customer_id)
        {
            // Follows the same steps as CutTransportBox: validate, load the customer, queue the
            // invoice, stamp and upsert fee rows per box, charge, save, then split fees between
            // the coupon and the charge. Only the total-building code at the end of the box loop
            // and the invoice total differ.
            CutTransportBoxResponse response = new CutTransportBoxResponse();
            var financeAmountsService = Mellatec.Kernel.GetService<IFinanceAmountsServices>();
            string customerCode = value.CustomerCode;
            try
            {
                using (ErpEntities entity = new ErpEntities())
                {
                    if (value.BoxIds.Count() == 0)
                    {
                        throw new MellatecException((int)ErrorModuleCode.Orders, (int)ErrorExceptionType.TransportBox, (int)TransportBoxErrorCode.NoAnyBox, value.Language);
                    }
                    var customer = entity.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                    if (customer == null)
                    {
                        throw new MellatecException((int)ErrorModuleCode.Orders, (int)ErrorExceptionType.Customers, (int)CustomerErrorCode.CustomerNotExists, value.Language);
                    }
                    customerCode = customer.CustomerCode;

                    Invoice invoiceModel = new Invoice();
                    invoiceModel.InvoiceId = Guid.NewGuid();
                    invoiceModel.InvoiceNo = DB.GetSequenceNo<string>("Invoices", "InvoiceNo");
                    invoiceModel.WarehouseId = value.WarehouseId;
                    invoiceModel.CustomerCode = customer.CustomerCode;
                    invoiceModel.CurrencyCode = customer.DefaultCurrencyCode;
                    invoiceModel.CreatedOn = DateTime.Now;
                    invoiceModel.CreatedByName = customer.CustomerName;
                    invoiceModel.CreatedById = customer.CustomerId;
                    invoiceModel.ModifiedOn = DateTime.Now;
                    invoiceModel.ModifiedByName = customer.CustomerName;
                    invoiceModel.ModifiedById = customer.CustomerId;
                    invoiceModel.DeletionStateCode = (byte)DeletionStates.Normal;
                    invoiceModel.UniqueId = Guid.NewGuid();
                    entity.AddToInvoices(invoiceModel);
                    decimal totalCN2THFreightAmount = 0;
                    decimal totalTH2THFreightAmount = 0;
                    decimal totalOtherAmount = 0;
                    // This extra total is added into the invoice total below, next to the three
                    // running totals that are also passed to PayInterFreight.
                    decimal totalCnForkliftFee = 0;
                    // The rate is chosen as in CutTransportBox: the website customer rate,
                    // replaced by any positive settlement rate.
                    decimal exchangeRate = basicService.GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId).CustomerRate;
                    //结算汇率
                    if (customer.SettlementRate != null && customer.SettlementRate > 0)
                    {
                        exchangeRate = customer.SettlementRate.Value;
                    }

                    // 结算完成的柜号
                    List<string> boxList = new List<string>();
                    string boxCustomerCode = customer.CustomerCode;
                    // Box selection uses the same rule as CutTransportBox: requested ids that
                    // belong to this customer code, are unpaid and are not deleted. Other ids are
                    // skipped without an error.
                    var boxModelList = entity.StockOutBoxes.Where(p => value.BoxIds.Contains(p.BoxId) && p.CustomerCode == boxCustomerCode && !p.PayFreightOn.HasValue && p.DeletionStateCode == (byte)DeletionStates.Normal).ToList();
                    if (boxModelList.Count() > 0)
                    {
                        string cutMaxOrderNo = string.Empty;
                        string cutPrimaryOrderNo = string.Empty;
                        foreach (var box in boxModelList)
                        {
                            if (!box.PayFreightOn.HasValue)
                            {
                                if (string.IsNullOrEmpty(cutMaxOrderNo))
                                {
                                    cutMaxOrderNo = box.BoxSerialNo;
                                }
                                if (!boxList.Contains(box.BoxSerialNo))
                                {
                                    boxList.Add(box.BoxSerialNo);
                                }
                                //  通过箱号查询出来一割境内的对应的箱子
                                string cutWarehouseOrderNo = string.Empty;
                                // As in CutTransportBox, the matching row that has a
                                // TargetWarehouseId provides the customer order number written
                                // onto this box's fee detail rows.
                                var chinaBox = entity.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.TargetWarehouseId.HasValue && p.DeletionStateCode == (int)DeletionStates.Normal);
                                if (chinaBox != null)
                                {
                                    var chinaStockInOrder = entity.StockInOrders.FirstOrDefault(p => p.BoxId == chinaBox.BoxId && !string.IsNullOrEmpty(p.CustomerOrderNo));
                                    if (chinaStockInOrder != null)
                                    {
                                        cutWarehouseOrderNo = chinaStockInOrder.CustomerOrderNo;
                                        if (string.IsNullOrEmpty(cutPrimaryOrderNo))
                                        {
                                            cutPrimaryOrderNo = chinaStockInOrder.CustomerOrderNo;
                                        }
                                    }
                                }
                                // The stamp, the charged CN2TH and TH2TH amounts and the per-fee
                                // detail upserts below behave as in CutTransportBox, including the
                                // rate division for cost, freight and goods, and the as-stored
                                // forklift fees.
                                box.PayFreightOn = DateTime.Now;
                                box.PayFreightById = customer.CustomerId;
                                box.PayFreightByName = customer.CustomerName;
                                box.CN2THFreightAmount = box.ShouldIncomeCN2THFreightAmount == null ? 0 : AmountCurrencyConvert.UnitPrice(box.ShouldIncomeCN2THFreightAmount.Value, customer.DefaultCurrencyCode);
                                if (box.CN2THFreightAmount > 0)
                                {
                                    var cn2thFreightFees = entity.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo  && p.FeeItem == (int)FreightFeeType.FreightFee);
                                    if (cn2thFreightFees == null)
                                    {
                                        financeAmountsService.CreateBoxFreightItemDetail(entity, box.BoxSerialNo, (byte)FreightFeeType.FreightFee, box.CN2THFreightAmount, null, customer.DefaultCurrencyCode, DateTime.Now, cutWarehouseOrderNo);
                                    }
                                    else
                                    {
                                        cn2thFreightFees.Credit = box.CN2THFreightAmount;
                                    }
                                }
                                box.TH2THFreightAmount = box.ShouldIncomeTH2THFreightAmount == null ? 0 : AmountCurrencyConvert.UnitPrice(box.ShouldIncomeTH2THFreightAmount.Value, customer.DefaultCurrencyCode);
                                if (box.TH2THFreightAmount > 0)
                                {
                                    var th2thFreightFees = entity.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo  && p.FeeItem == (int)FreightFeeType.InsideFreightFee);
                                    if (th2thFreightFees == null)
                                    {
                                        financeAmountsService.CreateBoxFreightItemDetail(entity, box.BoxSerialNo, (byte)FreightFeeType.InsideFreightFee, box.TH2THFreightAmount, null, customer.DefaultCurrencyCode, DateTime.Now, cutWarehouseOrderNo);
                                    }
                                    else
                                    {
                                        th2thFreightFees.Credit = box.TH2THFreightAmount;
                                    }
                                }

                                //箱子费用
                                decimal boxFee = box.BoxCost == null ? 0 : box.BoxCost.Value;

                                //箱子物流
                                decimal boxFreigth = box.BoxFreight == null ? 0 : box.BoxFreight.Value;

                                decimal boxAmount = (boxFee + boxFreigth) / exchangeRate;
                                boxAmount = AmountCurrencyConvert.UnitPrice(boxAmount, customer.DefaultCurrencyCode);

                                //箱子额外费用
                                decimal khForkliftFee = box.KHForkliftFee == null ? 0 : box.KHForkliftFee.Value;

                                decimal otherBoxAmount = boxAmount + khForkliftFee;

                                //箱子国内费
                                decimal cnForkliftFee = box.CNForkliftFee == null ? 0 : box.CNForkliftFee.Value;

                                // The "other" fee for each box is the converted cost plus freight,
                                // plus the KH and CN forklift fees. For example, 3 + 2 + 1.5 =
                                // 6.5.
                                decimal totalOtherFee = otherBoxAmount + cnForkliftFee;

                                if (box.KHForkliftFee > 0)
                                {
                                    var khForkliftFees = entity.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo  && p.FeeItem == (int)FreightFeeType.KHForkliftFee);
                                    if (khForkliftFees == null)
                                    {
                                        financeAmountsService.CreateBoxFreightItemDetail(entity, box.BoxSerialNo, (byte)FreightFeeType.KHForkliftFee, box.KHForkliftFee, null, customer.DefaultCurrencyCode, DateTime.Now, cutWarehouseOrderNo);
                                    }
                                    else
                                    {
                                        khForkliftFees.Credit = box.KHForkliftFee;
                                    }
                                }

                                //箱子成本
                                decimal boxCostAmount = (box.BoxCost == null ? 0 : box.BoxCost.Value / exchangeRate);
                                decimal boxCostAmount0 = AmountCurrencyConvert.UnitPrice(boxCostAmount, customer.DefaultCurrencyCode);
                                if (boxCostAmount0 > 0)
                                {
                                    var boxCostAmountFees = entity.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo  && p.FeeItem == (int)FreightFeeType.BoxCost);
                                    if (boxCostAmountFees == null)
                                    {
                                        financeAmountsService.CreateBoxFreightItemDetail(entity, box.BoxSerialNo, (byte)FreightFeeType.BoxCost, boxCostAmount0, null, customer.DefaultCurrencyCode, DateTime.Now, cutWarehouseOrderNo);
                                    }
                                    else
                                    {
                                        boxCostAmountFees.Credit = boxCostAmount0;
                                    }
                                }
                                //箱子物流费用
                                decimal boxFreigthAmount = (box.BoxFreight == null ? 0 : box.BoxFreight.Value / exchangeRate);
                                decimal boxFreigthAmount0 = AmountCurrencyConvert.UnitPrice(boxFreigthAmount, customer.DefaultCurrencyCode);
                                if (boxFreigthAmount0 > 0)
                                {
                                    var boxFreigthAmountFees = entity.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo  && p.FeeItem == (int)FreightFeeType.FreigthFee);
                                    if (boxFreigthAmountFees == null)
                                    {
                                        financeAmountsService.CreateBoxFreightItemDetail(entity, box.BoxSerialNo, (byte)FreightFeeType.FreigthFee, boxFreigthAmount0, null, customer.DefaultCurrencyCode, DateTime.Now, cutWarehouseOrderNo);
                                    }
                                    else
                                    {
                                        boxFreigthAmountFees.Credit = boxFreigthAmount0;
                                    }
                                }
                                //物品款
                                decimal boxGoodAmount = (box.BoxGoodPayment == null ? 0 : box.BoxGoodPayment.Value / exchangeRate);
                                decimal boxGoodAmount0 = AmountCurrencyConvert.UnitPrice(boxGoodAmount, customer.DefaultCurrencyCode);
                                if (boxGoodAmount0 > 0)
                                {
                                    var boxGoodPaymentFees = entity.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo  && p.FeeItem == (int)FreightFeeType.GoodsPayment);
                                    if (boxGoodPaymentFees == null)
                                    {
                                        financeAmountsService.CreateBoxFreightItemDetail(entity, box.BoxSerialNo, (byte)FreightFeeType.GoodsPayment, boxGoodAmount0, null, customer.DefaultCurrencyCode, DateTime.Now, cutWarehouseOrderNo);
                                    }
                                    else
                                    {
                                        boxGoodPaymentFees.Credit = boxGoodAmount0;
                                    }
                                }
                                //国内吊车费
                                decimal cnForkliftFeeAmount = (box.CNForkliftFee == null ? 0 : box.CNForkliftFee.Value);
                                decimal cnForkliftFeeAmount0 = AmountCurrencyConvert.UnitPrice(cnForkliftFeeAmount, customer.DefaultCurrencyCode);
                                if (cnForkliftFeeAmount0 > 0)
                                {
                                    var cnForkliftFees = entity.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo  && p.FeeItem == (int)FreightFeeType.CNForkliftFee);
                                    if (cnForkliftFees == null)
                                    {
                                        financeAmountsService.CreateBoxFreightItemDetail(entity, box.BoxSerialNo, (byte)FreightFeeType.CNForkliftFee, cnForkliftFeeAmount0, null, customer.DefaultCurrencyCode, DateTime.Now, cutWarehouseOrderNo);
                                    }
                                    else
                                    {
                                        cnForkliftFees.Credit = cnForkliftFeeAmount0;
                                    }
                                }
                                if (box.CalculateFreightTypeId == (byte)FreightCalculateTypeEnums.WeightFreightType)
                                {
                                    totalCN2THFreightAmount += box.CN2THFreightAmount.Value;
                                }
                                else
                                {
                                    totalCN2THFreightAmount += box.CN2THFreightAmount.Value;
                                }
                                totalTH2THFreightAmount += box.TH2THFreightAmount.Value;
                                totalOtherAmount += totalOtherFee;
                            }

                            var InvoiceBoxesModel = new Invoices2Boxes();
                            InvoiceBoxesModel.UniqueId = Guid.NewGuid();
                            InvoiceBoxesModel.InvoiceId = invoiceModel.InvoiceId;
                            InvoiceBoxesModel.BoxId = box.BoxId;

                            entity.AddToInvoices2Boxes(InvoiceBoxesModel);
                        }

                    }
                    // The invoice total adds totalCnForkliftFee to the three running totals, then
                    // passes the sum through UnitPrice. A zero total throws NotNeedPayBox before
                    // any save.
                    decimal totalAmount = totalCN2THFreightAmount + totalTH2THFreightAmount + totalOtherAmount + totalCnForkliftFee;
                    invoiceModel.TotalFreightAmount = AmountCurrencyConvert.UnitPrice(totalAmount, customer.DefaultCurrencyCode);
                   
                    if (invoiceModel.TotalFreightAmount == 0)
                    {
                        throw new MellatecException((int)ErrorModuleCode.Orders, (int)ErrorExceptionType.TransportBox, (int)TransportBoxErrorCode.NotNeedPayBox, value.Language);
                    }
                    var payService = Kernel.GetService<IPayService>();
                    // The payment call receives the same arguments as in CutTransportBox.
                    // totalCnForkliftFee is not one of them.
                    var detail = payService.PayInterFreight(entity, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, totalCN2THFreightAmount, totalTH2THFreightAmount, 0, totalOtherAmount, customer.DefaultCurrencyCode, exchangeRate, value.CouponNo, null, value.Language, customer.CustomerId, customer.CustomerName);
                    // From here on, the return code, the fee split and the error handling are the
                    // same as in CutTransportBox: 200 after a first save that writes rows, and a
                    // logged but swallowed failure in the split.
                    if (entity.SaveChanges() > 0)
                    {
                        try
                        {
                            if (boxList.Count() > 0 && detail != null)
                            {
                                long? couponNo = null;
                                decimal couponChangeAmout = 0;
                                DateTime? addTime = null;
                                if (!string.IsNullOrEmpty(value.CouponNo))
                                {
                                    var couponDetail = entity.BalanceDetails.FirstOrDefault(p => p.PaymentModeId == (byte)PaymentModelEnums.Coupon && p.BoxSerialNo == value.CouponNo);
                                    if (couponDetail != null)
                                    {
                                        couponNo = couponDetail.ChargeId;
                                        couponChangeAmout = couponDetail.Pay;
                                        addTime = couponDetail.CreatedOn;
                                    }
                                }
                                var chage = entity.BalanceDetails.FirstOrDefault(p => p.SerialNo == detail.SerialNo);
                                if (chage != null)
                                {
                                    var feeDetail = entity.BoxFreightItem2FinanceDetails.Where(p => boxList.Contains(p.BoxSerialNo) && p.Credit != null).ToList();
                                    decimal totalDelDedcutAmount = 0;
                                    if (feeDetail.Count() > 0)
                                    {
                                        foreach (var item in feeDetail)
                                        {
                                            decimal delDedcutAmount = item.Credit == null ? 0 : item.Credit.Value;
                                            // Coupon value covers FreightFee rows in order until
                                            // it runs out, using the same rule and worked example
                                            // as in CutTransportBox.
                                            if (couponChangeAmout > 0 && couponChangeAmout - totalDelDedcutAmount > 0 && item.FeeItem == (int)FreightFeeType.FreightFee)
                                            {
                                                if (couponChangeAmout - totalDelDedcutAmount > delDedcutAmount)
                                                {
                                                    financeAmountsService.CreateBalanceItemDetail(entity, couponNo.Value, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, addTime);
                                                    totalDelDedcutAmount += delDedcutAmount;
                                                }
                                                else
                                                {
                                                    decimal sa = couponChangeAmout - totalDelDedcutAmount;
                                                    if (sa > 0)
                                                    {
                                                        financeAmountsService.CreateBalanceItemDetail(entity, couponNo.Value, sa, null, item.FeeItem, item.CurrencyCode, item.ID, addTime);
                                                        totalDelDedcutAmount = couponChangeAmout;
                                                        if ((delDedcutAmount - sa) > 0)
                                                        {
                                                            financeAmountsService.CreateBalanceItemDetail(entity, chage.ChargeId, (delDedcutAmount - sa), null, item.FeeItem, item.CurrencyCode, item.ID, chage.CreatedOn);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        financeAmountsService.CreateBalanceItemDetail(entity, chage.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, chage.CreatedOn);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                financeAmountsService.CreateBalanceItemDetail(entity, chage.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, chage.CreatedOn);
                                            }

                                        }
                                    }
                                }
                                entity.SaveChanges();
                            }
                        }
                        catch (Exception e)
                        {
                            ServerSide.Instance.Fatal("箱子扣费成功，但是纳入新版财务详情失败", e);
                        }
                        response.ReturnCode = 200;
                    }
                    else
                    {
                        response.ReturnCode = 500;
                    }
                }
            }
            catch (MellatecException ex)
            {
                response.ReturnCode = 500;
                // Coded errors are rethrown unchanged, while the catch below turns everything else
                // into CutBoxFailed.
                throw ex;
            }
            catch (Exception ex)
            {
                // The log records the customer code, which is the request value if the failure
                // came before the customer lookup.
                response.ReturnCode = 500;
                ServerSide.Instance.Info(string.Format("客户：{0} 箱子扣费失败，具体原因：{1}", customerCode, ex.Message), ex);
                throw new MellatecException((int)ErrorModuleCode.Orders, (int)ErrorExceptionType.TransportBox, (int)TransportBoxErrorCode.CutBoxFailed, value.Language);
            }


            return response;
        }
        #endregion

        /// <summary>
        /// Lists the goods lines in one box by calling a stored procedure with the box serial and
        /// language. Each row becomes one BoxDetail.
        /// </summary>
        public TransportBoxDetailGetResponse GetTransportBoxDetial(string box_serial_no, string language)
        {
            TransportBoxDetailGetResponse response = new TransportBoxDetailGetResponse();

            try
            {
                List<BoxDetail> list = new List<BoxDetail>();
                // 参数声明
                SqlParameter[] spa = {
                    new SqlParameter("@BoxSerialNo", box_serial_no),
                    new SqlParameter("@Language", language)
                };

                // A single result table is expected, with one row per goods line.
                DataTable dt = DB.GetData(DB.DataBase.Erp, "dbo.GetTransportBoxDetailList", spa);

                foreach (DataRow item in dt.Rows)
                {
                    BoxDetail detailM = new BoxDetail();
                    detailM.OrderNo = item["OrderNo"].ToString();
                    // Quantity and Price are parsed from text. A NULL becomes empty text and makes
                    // the parse throw, which fails the whole call as GetBoxesFailed.
                    detailM.Quantity = int.Parse(item["Quantity"].ToString());
                    detailM.Price = decimal.Parse(item["Price"].ToString());
                    detailM.GoodImgUrl = item["GoodsImgURL"].ToString();
                    detailM.GoodUrl = item["GoodsURL"].ToString();
                    detailM.GoodName = item["GoodsName"].ToString();
                    list.Add(detailM);
                }
                response.BoxDetailList = list;
                response.ReturnCode = 200;

            }
            catch (Exception ex)
            {
                // The 500 code is set only on the discarded response object. The caller receives
                // the coded exception, and the log keeps the serial and the original message.
                response.ReturnCode = 500;
                ServerSide.Instance.Info(string.Format("箱子：{0} 获取详情失败：{1}", box_serial_no, ex.Message), ex);
                throw new MellatecException((int)ErrorModuleCode.Orders, (int)ErrorExceptionType.TransportBox, (int)TransportBoxErrorCode.GetBoxesFailed, language);
            }
            return response;
        }

        /// <summary>
        /// 获取箱子费用构成
        /// </summary>
        /// <param name="box_serial_no"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public TransportBoxFeeItemResponse GetTransportBoxFeeItemList(string box_serial_no, long customer_id, string language)
        {
            // Returns the fee breakdown of one box to its owner. It finds the box by serial,
            // checks that it belongs to customer_id, chooses the rate, and gets the named fee
            // amounts from a stored procedure.
            TransportBoxFeeItemResponse response = new TransportBoxFeeItemResponse();

            try
            {
                using (ErpEntities entity = new ErpEntities())
                {
                    List<TransportBoxFeeItem> list = new List<TransportBoxFeeItem>();

                    // This matches only the row with no TargetWarehouseId. The cut methods use the
                    // row that does have one to look up the order number.
                    var box = entity.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == box_serial_no && !p.TargetWarehouseId.HasValue);
                    if (box != null)
                    {
                        // Ownership is checked in two steps. The box's customer code must resolve
                        // to a customer, and that customer's id must equal the caller's
                        // customer_id; otherwise CustomerNotExists is raised.
                        var customerModel = entity.Customers.FirstOrDefault(p => p.CustomerCode == box.CustomerCode);
                        if (customerModel == null)
                        {
                            throw new MellatecException((int)ErrorModuleCode.Orders, (int)ErrorExceptionType.Customers, (int)CustomerErrorCode.CustomerNotExists, language, box.CustomerCode);
                        }
                        if (customerModel.CustomerId != customer_id)
                        {
                            throw new MellatecException((int)ErrorModuleCode.Orders, (int)ErrorExceptionType.Customers, (int)CustomerErrorCode.CustomerNotExists, language, customer_id);
                        }
                        decimal exchangeRate = basicService.GetExchangeRate(customerModel.CustomerId, customerModel.FrontWebsiteId).CustomerRate;
                        // Here any settlement rate that has a value replaces the website rate,
                        // including zero. The cut methods replace it only when the settlement rate
                        // is positive.
                        if (customerModel.SettlementRate.HasValue)
                        {
                            exchangeRate = customerModel.SettlementRate.Value;
                        }
                        // 参数声明
                        SqlParameter[] spa = {
                                new SqlParameter("@UniqueId", box.UniqueId),
                                new SqlParameter("@Rate", exchangeRate),
                                new SqlParameter("@Language", language)
                            };

                        // The box is passed by UniqueId along with the chosen rate. Table 0 must
                        // have FeeItemName and Amount columns.
                        DataSet ds = DB.GetDataSet(DB.DataBase.Erp, "dbo.GetTransportBoxFeeItemList", spa);
                        foreach (DataRow item in ds.Tables[0].Rows)
                        {
                            TransportBoxFeeItem itemM = new TransportBoxFeeItem();
                            itemM.FeeItemName = item["FeeItemName"].ToString();
                            // Each amount is cast to decimal, so a NULL amount throws. It is
                            // passed through UnitPrice in the owner's default currency.
                            itemM.Amount = AmountCurrencyConvert.UnitPrice((decimal)item["Amount"], customerModel.DefaultCurrencyCode);
                            list.Add(itemM);
                        }
                        response.BoxDetailList = list;
                        response.ReturnCode = 200;
                    }
                    else
                    {
                        // The error message uses the language of the current request context, not
                        // the language parameter.
                        throw new MellatecException((int)ErrorModuleCode.Orders, (int)ErrorExceptionType.Boxes, (int)BoxesErrorCode.BoxNotExist, Mellatec.Server.Services.MellatecContext.Current.User.Language, box_serial_no);
                    }
                }

            }
            catch (Exception ex)
            {
                // Every error from the try, including the not-exists and ownership errors above,
                // is logged and replaced by GetBoxesFailed. Callers never see the more specific
                // codes.
                response.ReturnCode = 500;
                ServerSide.Instance.Info(string.Format("箱子：{0} 获取费用详情失败：{1}", box_serial_no, ex.Message), ex);
                throw new MellatecException((int)ErrorModuleCode.Orders, (int)ErrorExceptionType.TransportBox, (int)TransportBoxErrorCode.GetBoxesFailed, language);
            }
            return response;
        }

        /// <summary>
        /// 获取联运订单中的箱子
        /// </summary>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        public DeliveryDetailResponse GetDeliveryDetail(string orderNo, long customerId)
        {
            // Lists the boxes of one order for a customer. Unlike the other reads, it sets no
            // ReturnCode and reports failures with a plain code-and-message error.
            var res = new DeliveryDetailResponse();

            try
            {
                SqlParameter[] array = {
                    new SqlParameter("@OrderNo",orderNo),
                    new SqlParameter("@CustomerId",customerId)
                };
                var boxList = new List<DeliveryBox>();
                // The procedure is called without a schema prefix and filtered by order number and
                // customer id.
                var dt = DB.GetData(DB.DataBase.Erp, "GetTransnationalExpressBoxList", array);
                // When no rows come back, the response still carries an empty list, never a null
                // one.
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow item in dt.Rows)
                    {
                        var boxItem = new DeliveryBox();
                        boxItem.BoxSerialNo = item["BoxSerialNo"].ToString();
                        // Both abroad measurements are parsed without a fallback. A NULL in either
                        // column throws, and the catch below turns that into an error for the
                        // whole call.
                        boxItem.AbroadBoxVolume = decimal.Parse(item["AbroadBoxVolume"].ToString());
                        boxItem.AbroadBoxWeight = decimal.Parse(item["AbroadBoxWeight"].ToString());
                        // ReceivedOn is set only when the column has text. Otherwise the property
                        // keeps its default.
                        if (!string.IsNullOrEmpty(item["ReceivedOn"].ToString()))
                        {
                            boxItem.ReceivedOn = DateTime.Parse(item["ReceivedOn"].ToString());
                        }
                        boxList.Add(boxItem);
                    }
                }
                res.BoxDetailList = boxList;
            }
            catch (Exception ex)
            {
                // The failure is logged as fatal. The exception's message text is then passed
                // straight to the thrown error, together with the code "100".
                ServerSide.Instance.Fatal(ex.Message, ex);
                throw new MellatecException("100", ex.Message);
            }

            return res;
        }
    }
}
