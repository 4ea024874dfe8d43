/*
 * Builds one customer order detail response from a stored procedure's result sets, which are read
 * by position, and adds a few Entity Framework lookups for orders from source 20. The header row,
 * per-shop domestic freight rows, item cabinet rows and accessorial service rows are mapped first,
 * with a single order exchange rate applied where prices are converted. The item rows are then
 * mapped, and when isSupplyFeight is true only items already in the warehouse are kept. The total
 * weight of the kept items spreads the order's freight into a per-item unit cost, and the totals
 * are summed over those same items. Supplier and express data come last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Entitys;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities;
using Mellatec.Utilities.Helpers;
using Mellatec.Web;
using TransportPackage = Mellatec.Api.Domain.TransportPackage;
using CustomerOrder = Mellatec.Api.Domain.CustomerOrder;
using CustomerOrderItem = Mellatec.Api.Domain.CustomerOrderItem;
using Customer = Mellatec.Api.Domain.Customer;
using AccessorialService = Mellatec.Api.Domain.AccessorialService;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using ExceptionType = Mellatec.ExceptionType;
using GoodsStatus = Mellatec.Api.Enums.MemberOrdersStatus;
using WarehouseEnum = Mellatec.Api.Enums.Warehouses;


namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// 处理Api订单
    /// </summary>
    public partial class OrdersManage
    {
        /// <summary>
        /// 获取客户订单
        /// </summary>
        public CustomerOrderGetResponse GetCustomerOrder(string customer_id, string order_no, bool isSupplyFeight,  string Language)
        {
            // The order number is checked against a minimum length of 8 before the stored
            // procedure is called.
            ParametersFilter.CheckMinLength(order_no, "order_no", 8, Language);

            CustomerOrderGetResponse response = new CustomerOrderGetResponse();
            SqlParameter[] parms =
            {
                new SqlParameter("@CustomerId",customer_id),
                new SqlParameter("@CustomerOrderNo",order_no),
                new SqlParameter("@Language",Language),
            };
            // The procedure's result sets are taken by index: 0 header, 1 per-shop freight, 2
            // items, 3 item cabinets, 4 accessorial services, 5 supplier, 6 express. Changing
            // their order in the procedure would map columns onto the wrong tables.
            var ds = DB.GetDataSet(DB.DataBase.Apis, "dbo.GetCustomerOrder", parms);
            //Order 基础信息
            var dtOrder = ds.Tables[0];
            // 订单不存在或者无权访问
            if (dtOrder.Rows.Count == 0)
            {
                // An empty header table means no matching order for this customer, so an
                // Information exception carrying the order number ends the call before any other
                // table is read.
                throw new MellatecException(ExceptionType.Information, (int)PromptMessage.OrderNotExsits, Modules.ApiOrderService, order_no);
            }

            //Cn2Cn的运费
            var dtCn2CnFreight = ds.Tables[1];
            //Order 商品信息
            var dtOrderItem = ds.Tables[2];

            // Table 5 holds supplier rows and table 6 holds seller express rows; both are read
            // only at the end.
            var dtBasic = ds.Tables[5];
            var dtExpress = ds.Tables[6];
            // Despite the "dt" prefix, these three lists hold mapped domain objects, not
            // DataTables.
            var dtItemCabinetInfoList = new List<ItemCabinetInfo>();
            var dtAccessorialServiceList = new List<AccessorialService>(0);
            var dtCn2CnFreightList = new List<Cn2CnFreight>(0);

            // Only the first header row is used, even if the procedure returns more.
            var dr = dtOrder.Rows[0];
            var  basicService = Kernel.GetService<IBasicService>();

            // The context is queried only in the source-20 branch; every query there is
            // materialized with ToList, so nothing runs after disposal.
            using (var entity = new ErpEntities())
            {
                // The stored ExchangeRate wins when it is non-empty; otherwise the shop-level
                // RMB-to-customer-currency rate is fetched. The same rate converts accessorial
                // prices and fills all three exchange rate fields on the order.
                var OrderRate = !string.IsNullOrEmpty(dr["ExchangeRate"].ToString()) ? Convert.ToDecimal(dr["ExchangeRate"]) : basicService.GetExchangeRate(ExchangeRateLevels.Shop, ExchangeDirections.ToDestination, "RMB", dr["CustomerCurrencyCode"].ToString(), Language).Rate;
                //订单杂费金额
                decimal CnFreightAmount = 0;
                //订单差异费
                decimal discrepancyDifference = 0;
                var orderCabinetNos = "";
                // Each row is one shop's domestic freight. The actual freight and the discrepancy
                // amount are summed, e.g. rows with actual freight 12 and 8 and LocalActualAmount
                // 3 and DBNull give CnFreightAmount 20 and discrepancy 3.
                foreach (DataRow dataRow in dtCn2CnFreight.Rows)
                {
                    var cn2cnFreight = new Cn2CnFreight
                    {
                        Cn2CnCurrencyCode = "RMB",//固定为RMB
                        Cn2CnFreightAmount = Convert.ToDecimal(dataRow["Cn2CnFreight"]),
                        LocalFreightAmount = Convert.ToDecimal(dataRow["Cn2CnActualFreight"]),
                        ShopName = dataRow["ShopName"].ToString(),
                        ShopId = Convert.ToInt64(dataRow["ShopID"]),
                        ShopNick = dataRow["Nick"].ToString(),
                        LocalDifference = dataRow["LocalActualAmount"] == DBNull.Value ? 0 : Convert.ToDecimal(dataRow["LocalActualAmount"]),
                        ReasonType = dataRow["ReasonType"].ToString()
                    };
                    CnFreightAmount += cn2cnFreight.LocalFreightAmount;
                    // LocalDifference is set to 0 for DBNull just above, so .Value always has a
                    // value here.
                    discrepancyDifference += cn2cnFreight.LocalDifference.Value;
                    dtCn2CnFreightList.Add(cn2cnFreight);
                }

                // 商品归属箱号列表
                var ItemCabinetInfoList = ds.Tables[3];
                // 附加服务
                var AccessorialServiceList = ds.Tables[4];
                // One row per item and cabinet pair; an item split across cabinets yields several
                // entries, which are later matched back to items by ItemID.
                foreach (DataRow item in ItemCabinetInfoList.Rows)
                {
                    var itemCabinetInfo = new ItemCabinetInfo()
                    {
                        ItemID = Convert.ToInt64(item["itemid"].ToString()),
                        CabinetNo = item["CabinetNo"].ToString(),
                        SynCabinetNoDate = item["SynCabinetNoDate"].ToString().GetDateTimeNull(),
                        SKUNumAmount = (item["skuQuantity"].ToString()).GetInt(),
                        NumToCabinet = (item["Quantity"].ToString()).GetInt(),
                        OutDate = item["OutDate"].ToString().GetDateTimeNull()
                    };
                    // Collects distinct, non-empty cabinet numbers as a comma-terminated string,
                    // e.g. rows C1, C2, C1 give "C1,C2,". The trailing comma is removed when
                    // CabinetNos is set.
                    orderCabinetNos += (string.IsNullOrEmpty(item["CabinetNo"].ToString()) || orderCabinetNos.Contains(item["CabinetNo"].ToString())) ? "" : item["CabinetNo"].ToString() + ",";
                    dtItemCabinetInfoList.Add(itemCabinetInfo);
                }
                // Stored service prices are multiplied by the order rate, and Amount is quantity
                // times the converted price, e.g. price 2, rate 5, quantity 3 give Price 10 and
                // Amount 30.
                foreach (DataRow item in AccessorialServiceList.Rows)
                {
                    var accessorialService = new AccessorialService()
                    {
                        Quantity = Convert.ToInt32(item["QUANTITY"].ToString()),
                        AccessorialServiceName = item["ACCESSORIALSERVICENAME"].ToString(),
                        Price = item["PRICE"].ToString().GetDecimal() * OrderRate,
                    };
                    accessorialService.Amount = accessorialService.Quantity * accessorialService.Price;
                    dtAccessorialServiceList.Add(accessorialService);
                }
                var order = new CustomerOrder();
                // An auditing user is attached only when AssignedById is non-empty; otherwise
                // AuditCS is null.
                order.AuditCS = !string.IsNullOrEmpty(dr["AssignedById"].ToString()) ?
                    new BackgroundUser()
                    {
                        UserId = (long)dr["AssignedById"],
                        Username = dr["AssignedName"].ToString()
                    } : null;
                order.ShopId = dr["ShopId"].GetLongNull();
                order.PurchasingSiteId = dr["PurchasingSiteId"].GetInt();
                // The order's out date is the latest out date across all cabinet rows.
                order.OutDate = dtItemCabinetInfoList.Max(p => p.OutDate);
                order.LabelMessage = dr["LabelMessage"].ToString();
                order.PayAuditOn = dr["PayAuditOn"].ToString().GetDateTimeNull();
                order.CustomerOrderId = (long)dr["OrderId"];
                order.CreatedOn = (DateTime)dr["CreatedOn"];
                order.CreatedById = (long)dr["CreateById"];
                order.CreatedByName = dr["CreateByName"].ToString();
                // A missing modifier becomes id 0 and, below, DateTime.MinValue instead of null.
                order.ModifiedById = !string.IsNullOrEmpty(dr["ModifiedById"].ToString()) ? (long)dr["ModifiedById"] : 0;
                order.ModifiedByName = dr["ModifiedByName"].ToString();
                order.ModifiedOn = !string.IsNullOrEmpty(dr["ModifiedOn"].ToString()) ? (DateTime)dr["ModifiedOn"] : DateTime.MinValue;
                order.UniqueId = new Guid(dr["UniqueId"].ToString());
                // LocalCnCnFreight holds only the freight-row discrepancy here; it is overwritten
                // after the item loop, once item amounts have been added.
                order.CnFreightAmount = CnFreightAmount;
                order.LocalCnCnFreight = discrepancyDifference;
                order.CnFreightCurrency = order.CustomerCurrencyCode;
                order.Country = dr["Country"].ToString();
                order.Customer = new Customer()
                {
                    CustomerCode = dr["CustomerCode"].ToString(),
                    CustomerId = (long)dr["CustomerId"],
                    Name = dr["CustomerName"].ToString()
                };
                // This and the other direct casts need a non-null column of exactly that type; a
                // DBNull or a different type raises InvalidCastException.
                order.Cn2TransnationalFreightDiscount = (decimal)dr["TransnationalFreightDiscount"];
                order.LocalFreightAmount = !string.IsNullOrEmpty(dr["NativeLogisticsAmout"].ToString()) ? (decimal)dr["NativeLogisticsAmout"] : 0;
                order.CustomerCode = dr["CustomerCode"].ToString();
                order.LocalFreightCurrency = dr["CustomerCurrencyCode"].ToString();
                order.Cn2TransnationalCurrency = dr["CustomerCurrencyCode"].ToString();

                order.OrderNo = dr["OrderNo"].ToString();
                // Drops the trailing comma left by the cabinet loop; an empty string stays empty.
                order.CabinetNos = orderCabinetNos.Length > 0 ? orderCabinetNos.Substring(0, orderCabinetNos.Length - 1) : orderCabinetNos;
                // No services gives null rather than an empty list.
                order.AccessorialServices = dtAccessorialServiceList.Count > 0 ? dtAccessorialServiceList : null;

                // The source id is read as a byte; value 20 switches on the stock-in lookups
                // below.
                var CustomerOrderSourceId = (byte)dr["CustomerOrderSourceId"];

                order.SupplierId = string.IsNullOrEmpty(dr["SupplierId"].ToString()) ? default(Guid?) : new Guid(dr["SupplierId"].ToString());
                order.Status = dr["Status"].ToString();
                order.InsuranceFees = (decimal)dr["InsuranceFees"];
                order.PurchaseFees = (decimal)dr["PurchaseFees"];
                order.VATFees = (decimal)dr["VATFees"];
                var HaveEvaluation = Convert.ToInt32(dr["HaveEvaluation"]);
                order.HaveEvaluation = HaveEvaluation == 0;
                order.TransnationalFreightType = dr["TransnationalFreightType"].ToString();
                order.TransnationalFreightTypeId = byte.Parse(dr["TransnationalFreightTypeId"].ToString());
                order.PaymentType = dr["PaymentType"].ToString();
                order.PaymentTypeId = byte.Parse(dr["PaymentTypeId"].ToString());
                order.StatusId = int.Parse(dr["StatusId"].ToString());
                order.CustomerStatus = DataTableToEntity.GetLocalStatusName(order.StatusId, Language, order.Status);
                order.WarehouseAddress = dr["WarehouseAddress"].ToString();
                order.PaymentDeadline = dr["PaymentDeadline"].ToString().GetDateTimeNull();
                order.ReceiveInformation = new ReceiveInformation()
                {
                    ReceiverName = dr["ReceiverName"].ToString(),
                    Address = dr["Address"].ToString(),
                    City = dr["CityName"].ToString(),
                    Country = dr["Country"].ToString(),
                    District = dr["DistrictName"].ToString(),
                    Postalcode = dr["Postalcode"].ToString(),
                    Province = dr["ProvinceName"].ToString(),
                    Region = dr["RegionName"].ToString(),
                    Mobile = dr["Mobile"].ToString()
                };
                order.ReceiverName = dr["ReceiverName"].ToString();
                // The one order rate is copied into ExchangeRate, TotalAmountExchangeRate and
                // TotalPaymentExchangeRate.
                order.ExchangeRate = OrderRate;
                order.TotalAmountCurrencyCode = dr["TotalAmountCurrencyCode"].ToString();
                order.TotalAmountExchangeRate = OrderRate;

                order.TotalPaymentCurrencyCode = dr["TotalPaymentCurrencyCode"].ToString();
                order.TotalPaymentExchangeRate = OrderRate;
                order.Cn2CnFreightList = dtCn2CnFreightList;
                order.PaidAmountCurrency = dr["PaidAmountCurrencyCode"].ToString();
                order.PaidAmount = !string.IsNullOrEmpty(dr["PaidAmount"].ToString()) ? (decimal)dr["PaidAmount"] : 0;
                order.OrderMemo = dr["OrderMemo"].ToString();
                order.AbroadLogisticsCompanyName = (dr["CompanyName"].ToString());
                order.CustomerOrderSourceId = CustomerOrderSourceId;
                order.IsFreeBuy = dr["IsFreeBuy"].GetBool();

                List<TransportPackage> transportPackagelist = new List<TransportPackage>();
                #region
                // Only for source 20, stock-in orders with this order number and DeletionStateCode
                // 0 supply express order ids and box ids. If none are found, the package list and
                // box totals are left unset.
                if (CustomerOrderSourceId == 20)
                {
                    List<StockInOrder> stockInOrders = entity.StockInOrders.Where(p => p.CustomerOrderNo == order.OrderNo && p.DeletionStateCode == 0).ToList();
                    if (stockInOrders.Count() > 0)
                    {
                        var expressOrderIds = stockInOrders.Select(a => a.ExpressOrderId).Distinct().ToList();
                        //快递单ID
                        if (expressOrderIds.Count() > 0)
                        {
                            // Transport packages are joined to express orders on express number
                            // and limited to DownloadInto packages. TransportPackageList is
                            // assigned only on this path.
                            transportPackagelist = (from a in entity.TransportPackages
                                                    join b in entity.ExpressOrders on a.ExpressNo equals b.ExpressNo
                                                    where expressOrderIds.Contains(b.ExpressOrderId) && b.PackageSourceId == PackageSource.DownloadInto
                                                    select new TransportPackage { ExpressNo = a.ExpressNo, PackageUniqueId = a.UniqueId }).ToList();
                            order.TransportPackageList = transportPackagelist;
                        }
                        var BoxIds = stockInOrders.Where(a => a.BoxId.HasValue).Select(a => a.BoxId.Value).Distinct().ToList();
                        if (BoxIds.Count() > 0)
                        {
                            // Only boxes in warehouse XJBKK that have a target warehouse count;
                            // null box weights and volumes are summed as 0.
                            var boxList = entity.StockOutBoxes.Where(a => a.TargetWarehouseId != null && a.WarehouseId == (byte)WarehouseEnum.XJBKK && BoxIds.Contains(a.BoxId)).ToList();
                            if (boxList.Count() > 0 && boxList.Count() > 0)
                            {
                                // customer is the same object as order, so the sums are written
                                // onto the order itself.
                                CustomerOrder customer = order;
                                customer.TransportBoxWeight = boxList.Sum(p => p.BoxWeight == null ? 0 : p.BoxWeight.Value);
                                customer.TransportBoxVolume = boxList.Sum(p => p.BoxVolume == null ? 0 : p.BoxVolume.Value);
                            }
                        }
                    }
                }
                #endregion

                #region
                var dtOrderItemList = new List<CustomerOrderItem>();

                decimal ItemWeightAmount = 0;
                // With isSupplyFeight true, items not in AlReadyIntoWareHoure status are skipped
                // entirely. They add nothing to the weight, the discrepancy, the unit costs or the
                // order totals.
                foreach (DataRow drorderitem in dtOrderItem.Rows)
                {
                    var customerItem = new CustomerOrderItem();
                    customerItem.GoodsStatusId = int.Parse(drorderitem["GoodsStatusId"].ToString());
                    if (isSupplyFeight)
                    {
                        if (customerItem.GoodsStatusId != (byte)GoodsStatus.AlReadyIntoWareHoure)
                        {
                            continue;
                        }
                    }

                    customerItem.ItemId = (long)drorderitem["ItemId"];
                    // Empty purchase price and purchase quantity become 0.
                    customerItem.ActualPrice = !string.IsNullOrEmpty(drorderitem["PurchasePrice"].ToString()) ? (decimal)drorderitem["PurchasePrice"] : 0;
                    customerItem.ActualQuantity = !string.IsNullOrEmpty(drorderitem["PurchaseQuantity"].ToString()) ? (int)drorderitem["PurchaseQuantity"] : 0;
                    customerItem.AuditPrice = (decimal)drorderitem["Price"];
                    customerItem.AuditQuantity = (int)drorderitem["Quantity"];
                    customerItem.CreatedOn = (DateTime)drorderitem["CreatedOn"];
                    customerItem.CreatedById = (long)drorderitem["CreatedById"];
                    customerItem.CreatedByName = drorderitem["CreatedByName"].ToString();
                    customerItem.ModifiedById = !string.IsNullOrEmpty(drorderitem["ModifiedById"].ToString()) ? (long)drorderitem["ModifiedById"] : 0;
                    customerItem.ModifiedByName = drorderitem["ModifiedByName"].ToString();
                    customerItem.ModifiedOn = !string.IsNullOrEmpty(drorderitem["ModifiedOn"].ToString()) ? (DateTime)drorderitem["ModifiedOn"] : DateTime.MinValue;
                    customerItem.ImagePath = drorderitem["ImagePath"].ToString().Contains("http") ? drorderitem["ImagePath"].ToString() : "https:" + drorderitem["ImagePath"].ToString();
                    customerItem.Price = (decimal)drorderitem["Price"];
                    customerItem.Product = ClearUnSaveXmlCharacters(drorderitem["Product"].ToString());
                    // Quantity falls back to NeedQuantity only when Quantity is empty.
                    customerItem.Quantity = !string.IsNullOrEmpty(drorderitem["Quantity"].ToString()) ? (int)drorderitem["Quantity"] : (int)drorderitem["NeedQuantity"];
                    customerItem.SellerName = drorderitem["SellerName"].ToString();
                    customerItem.Weburl = ClearUnSaveXmlCharacters(drorderitem["Weburl"].ToString());
                    // Item total is price times quantity plus the item's international freight,
                    // both stored in the order's currency. Example: 10 × 3 + 5 = 35.
                    customerItem.TotalItemAmount = (decimal)drorderitem["Price"] * (int)drorderitem["Quantity"] + (decimal)drorderitem["CN2THFreight"];
                    customerItem.Cn2TransnationalFreightAmount = (decimal)drorderitem["CN2THFreight"];
                    customerItem.GoodProperties = drorderitem["GoodProperties"].ToString();
                    customerItem.SingleGoodWeight = !string.IsNullOrEmpty(drorderitem["ChargedWeight"].ToString()) ? (decimal)drorderitem["ChargedWeight"] : 0;
                    customerItem.SingleGoodVolume = !string.IsNullOrEmpty(drorderitem["ChargedVolume"].ToString()) ? (decimal)drorderitem["ChargedVolume"] : 0;
                    // Adds this item's weight to the freight-sharing total: ChargedWeight, else
                    // GoodWeight, else CategoryWeight, times NeedQuantity, else Quantity. E.g. no
                    // charged weight, GoodWeight 0.5 and NeedQuantity 4 add 2.
                    ItemWeightAmount += (string.IsNullOrEmpty(drorderitem["ChargedWeight"].ToString()) ? (string.IsNullOrEmpty(drorderitem["GoodWeight"].ToString()) ? (decimal)drorderitem["CategoryWeight"] : (decimal)drorderitem["GoodWeight"]) : (decimal)drorderitem["ChargedWeight"]) * (!string.IsNullOrEmpty(drorderitem["NeedQuantity"].ToString()) ? (int)drorderitem["NeedQuantity"] : (int)drorderitem["Quantity"]);

                    customerItem.ItemMemo = drorderitem["CustomerMemo"].ToString();
                    customerItem.SkuTitle = ClearUnSaveXmlCharacters(drorderitem["SkuTitle"].ToString());
                    // Re-reads the same status id set before the filter, so the value does not
                    // change.
                    customerItem.GoodsStatusId = int.Parse(drorderitem["GoodsStatusId"].ToString());
                    customerItem.GoodsStatus = drorderitem["ItemStatus"].ToString();
                    customerItem.CustomerGoodsStatus = DataTableToEntity.GetLocalStatusName(customerItem.GoodsStatusId, Language, customerItem.GoodsStatus);
                    customerItem.ShopId = string.IsNullOrEmpty(drorderitem["ShopID"].ToString()) ? 0 : (long)drorderitem["ShopID"];
                    customerItem.OutId = drorderitem["OutId"].ToString();
                    customerItem.MallId = (int)drorderitem["MallId"];
                    customerItem.OutSkuId = drorderitem["OutSkuId"].ToString();
                    customerItem.PurchaseFees = string.IsNullOrEmpty(drorderitem["PurchaseServiceFees"].ToString()) ? 0 : (decimal)drorderitem["PurchaseServiceFees"];
                    customerItem.UniqueId = new Guid(drorderitem["UniqueId"].ToString());
                    customerItem.BoughtQuantity = !string.IsNullOrEmpty(drorderitem["BoughtQuantity"].ToString()) ? (int)drorderitem["BoughtQuantity"] : 0;
                    customerItem.ReturnQuantity = !string.IsNullOrEmpty(drorderitem["ReturnQuantity"].ToString()) ? (int)drorderitem["ReturnQuantity"] : 0;
                    customerItem.ReceivedQuantity = !string.IsNullOrEmpty(drorderitem["ReceivedQuantity"].ToString()) ? (int)drorderitem["ReceivedQuantity"] : 0;
                    customerItem.Remark = drorderitem["Remark"].ToString();
                    customerItem.RemarkUrl = drorderitem["RemarkImg"].ToString();
                    customerItem.ProductUniqueId = !string.IsNullOrEmpty(drorderitem["ProductUniqueId"].ToString()) ? new Guid(drorderitem["ProductUniqueId"].ToString()) : default(Guid?);
                    customerItem.ProductSkuUniqueId = !string.IsNullOrEmpty(drorderitem["ProductSkuUniqueId"].ToString()) ? new Guid(drorderitem["ProductSkuUniqueId"].ToString()) : default(Guid?);
                    customerItem.ReturnAmount = (decimal)drorderitem["ReturnAmount"];
                    customerItem.IsNeedBox = bool.Parse(drorderitem["IsNeedBox"].ToString());
                    customerItem.IsArriveStockOut = drorderitem["IsArriveStockOut"].ToString() == "1" ? true : false;
                    // An empty calculation mode defaults to 1.
                    customerItem.FreightCalculateModeId = string.IsNullOrEmpty(drorderitem["FreightCalculateModeId"].ToString()) ? byte.Parse("1") : byte.Parse(drorderitem["FreightCalculateModeId"].ToString());
                    // Collects the cabinet rows whose item id matches this item.
                    customerItem.CabinetInfos = dtItemCabinetInfoList.Where(o => o.ItemID == customerItem.ItemId).ToList();
                    customerItem.CnPrice = drorderitem["CnPrice"] != DBNull.Value ? Convert.ToDecimal(drorderitem["CnPrice"]) : null;
                    customerItem.LocalActualAmount = drorderitem["LocalActualAmount"] != DBNull.Value ? Convert.ToDecimal(drorderitem["LocalActualAmount"]) : null;
                    // Item discrepancy amounts join the freight-row total, with null counting as
                    // 0.
                    discrepancyDifference += customerItem.LocalActualAmount ?? 0;
                    customerItem.FailureReasonTypeName = drorderitem["FailureReasonType"].ToString();
                    customerItem.WaitingTypeID = drorderitem["WaitingType"] == DBNull.Value ? default(byte?) : Convert.ToByte(drorderitem["WaitingType"]);
                    customerItem.WaitingTypeName = drorderitem["WaitingTypeName"].ToString();
                    customerItem.ReasonType = drorderitem["ReasonType"].ToString();
                    // DBNull counts as false.
                    customerItem.HaveEvaluation = drorderitem["HaveEvaluation"] != DBNull.Value && Convert.ToBoolean(drorderitem["HaveEvaluation"]);
                    customerItem.HaveAfterSale = drorderitem["HaveAfterSale"].ToString();
                    dtOrderItemList.Add(customerItem);
                }
                #endregion
                // The final discrepancy covers freight rows plus the kept items.
                order.LocalCnCnFreight = discrepancyDifference;
                // Freight per unit of weight, local and domestic; zero total weight gives 0
                // instead of dividing by zero. E.g. local freight 40, domestic 20 and weight 10
                // give 4 and 2.
                decimal unitWeightThAmount = ItemWeightAmount == 0 ? 0 : order.LocalFreightAmount / ItemWeightAmount;
                decimal unitWeightCnAmount = ItemWeightAmount == 0 ? 0 : order.CnFreightAmount / ItemWeightAmount;
                // Uses the order rate set above; the shop rate is fetched again only if
                // ExchangeRate is null.
                decimal exchangeRate = order.ExchangeRate == null ? basicService.GetExchangeRate(ExchangeRateLevels.Shop, ExchangeDirections.ToDestination, "RMB", dr["CustomerCurrencyCode"].ToString(), Language).Rate : (decimal)order.ExchangeRate;
                dtOrderItemList.ForEach(p =>
                {
                    if (p.AuditQuantity > 0)
                    {
                        // Unit cost is the converted audited price, plus the converted domestic
                        // freight share, plus the local freight share (already in customer
                        // currency), plus the international freight divided by the audited
                        // quantity when weight is non-zero. E.g. price 10, rate 5, weight 2,
                        // domestic rate 2, local rate 4, freight 6, quantity 3: 50 + 20 + 8 + 2 =
                        // 80. Items with zero audited quantity keep their default cost.
                        p.SingleGoodCost = (p.AuditPrice * exchangeRate) + (p.SingleGoodWeight * unitWeightCnAmount * exchangeRate) + (p.SingleGoodWeight * unitWeightThAmount) + (p.SingleGoodWeight == 0 ? 0 : p.Cn2TransnationalFreightAmount / p.AuditQuantity);
                    }

                });
                // These totals cover only the items kept by the filter.
                order.TotalAuditQuantity = dtOrderItemList.Sum(p => p.Quantity);
                order.ItemsTotalAmount = dtOrderItemList.Sum(p => p.Quantity * p.Price);
                order.Cn2TransnationalFreightAmount = dtOrderItemList.Sum(p => p.Cn2TransnationalFreightAmount);
                order.ResponseList = dtOrderItemList;
                // The stored total is used when present; otherwise items, international freight,
                // domestic freight and local freight are added, e.g. 100 + 30 + 20 + 40 = 190.
                order.TotalAmount = !string.IsNullOrEmpty(dr["TotalAmount"].ToString()) ? (decimal)dr["TotalAmount"] : order.ItemsTotalAmount + order.Cn2TransnationalFreightAmount + order.CnFreightAmount + order.LocalFreightAmount;
                // Without a stored payment, the items total alone is used.
                order.TotalPayment = !string.IsNullOrEmpty(dr["TotalPayment"].ToString()) ? (decimal)dr["TotalPayment"] : order.ItemsTotalAmount;
                // 上架商品也改为不免费购，按订单金额百分之3计算为采购服务费
                if (order.IsFreeBuy)
                {
                    // E.g. a TotalPayment of 200 gives 6.
                    order.OldPurchaseFees = order.TotalPayment * (decimal)0.03;
                }
                response.CustomerOrder = order;
                //供应商
                if (dtBasic.Rows.Count > 0)
                {
                    // Only the first supplier row is mapped; Guid.Parse and long.Parse raise a
                    // FormatException on empty or malformed values.
                    response.Supplier =
                        new Suppliers()
                        {
                            SupplierId = Guid.Parse(dtBasic.Rows[0]["SupplierId"].ToString()),
                            CustomerId = long.Parse(dtBasic.Rows[0]["CustomerId"].ToString()),
                            SupplierName = dtBasic.Rows[0]["SupplierName"].ToString(),
                            Email = dtBasic.Rows[0]["Email"].ToString(),
                            Tel = dtBasic.Rows[0]["Tel"].ToString(),
                            Mobile = dtBasic.Rows[0]["Mobile"].ToString(),
                            Contact = dtBasic.Rows[0]["Contact"].ToString(),
                            QQ = dtBasic.Rows[0]["QQ"].ToString(),
                            SKYPE = dtBasic.Rows[0]["SKYPE"].ToString(),
                            BankAccountName = dtBasic.Rows[0]["BankAccountName"].ToString(),
                            BankName = dtBasic.Rows[0]["BankName"].ToString(),
                            Subbranch = dtBasic.Rows[0]["Subbranch"].ToString(),
                            BankAccount = dtBasic.Rows[0]["BankAccount"].ToString(),
                        };
                }

                // Express rows from table 6 are mapped through ToModel onto the order.
                order.Expresses = dtExpress.ToModel<SellerExpress>();
            }
            // The response carries the order built above, plus the supplier when table 5 had a
            // row.
            return response;
        }
    }
}
