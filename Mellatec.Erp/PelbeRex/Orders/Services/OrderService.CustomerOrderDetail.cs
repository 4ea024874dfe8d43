/*
 * Builds the full detail view of one customer order from the five result sets of a stored
 * procedure and, for one order source, from further LINQ queries on the db context. The master row
 * supplies the exchange rate, and that rate converts domestic freight and extra-service prices
 * into the customer's currency. Cabinet rows are collected before the items are read, so each item
 * can pick up its own cabinet rows. The item loop also adds up a total goods weight, and that
 * total must be complete before the last pass spreads domestic and local freight into a landed
 * cost per unit for each item. Text taken from item rows is stripped of XML-invalid control
 * characters before it is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.B2B.Orders.Contracts;
using System.Data.SqlClient;
using System.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Api.Domain;
using Mellatec.Basic.Contracts;
using System.Text.RegularExpressions;
using Mellatec.Api;
using AccessorialService = Mellatec.Api.Domain.AccessorialService;
using Customer = Mellatec.Api.Domain.Customer;
using CustomerOrderItem = Mellatec.Api.Domain.CustomerOrderItem;

namespace PelbeRex.Orders.Services
{
    public partial class OrderService : IOrderService
    {
        /// <summary>
        /// The language value picks which status-name columns are read: CN, TH, EN or KH. Any other
        /// value, including null, leaves both the order Status and every item GoodsStatus null.
        /// </summary>
        public Mellatec.Api.Domain.CustomerOrder GetCustomerOrderDetail(long customer_id, string customer_order_no, string language)
        {
            // The result set order is fixed: master, freight, items, cabinets, extra services. The
            // code reads them by index and reads master row 0 without a check, so an unknown order
            // throws.
            using (var db = new Db(true))
            {
                // The procedure is called with these two values only, so the order is looked up by
                // customer and order number together.
                var para = new SqlParameter[]
                {
                    new SqlParameter("@CustomerId",customer_id),
                    new SqlParameter("@CustomerOrderNo",customer_order_no)
                };
                // The whole DataSet is fetched through the static DB helper in one call, while the
                // local db context is used only for the source-20 queries further down.
                DataSet ds = DB.GetDataSet(DB.DataBase.MellatecPointOrdersDB, "dbo.GetCustomerOrder", para);
                DataTable dtMaster = ds.Tables[0];
                DataTable dtFreight = ds.Tables[1];
                DataTable dtItems = ds.Tables[2];
                // These lists are filled by the loops that follow, and the cabinet list stays
                // alive until the item loop can filter it by ItemId.
                var cabinetInfoCollection = new List<ItemCabinetInfo>();
                var serviceList = new List<AccessorialService>();
                var cn2CnFreightList = new List<Cn2CnFreight>();
                //订单
                DataRow order = dtMaster.Rows[0];
                // A null ExchangeRate gives a ratio of 0, which turns every local amount derived
                // from it below to 0.
                var ratio = !string.IsNullOrEmpty(order["ExchangeRate"].ToString()) ? (decimal)order["ExchangeRate"] : 0M;
                // Holds the sum of domestic freight across all freight rows, kept in RMB.
                decimal cn2CNFreightAmount = 0M;
                // An example of how this list is built and trimmed: cabinets "A1", "B2", "A1"
                // build "A1,B2,", and the trailing comma is cut off when CabinetNos is set on the
                // order, which gives "A1,B2".
                var nativeCabinetNos = "";
                // The customer's currency code labels both the converted per-shop freight and the
                // transnational freight currency of the order.
                var localFreightCurrency = order["CustomerCurrencyCode"].ToString();
                //国内运费
                foreach (DataRow enu in dtFreight.Rows)
                {
                    // One entry is made per shop freight row, holding the RMB amount and its
                    // converted amount. For example, 30 RMB at a ratio of 5 gives a local amount
                    // of 150.
                    var cn2CnFreight = new Cn2CnFreight
                    {
                        Cn2CnCurrencyCode = "RMB",
                        Cn2CnFreightAmount = (decimal)enu["Cn2CnFreight"],
                        LocalCurrencyCode = localFreightCurrency,
                        LocalFreightAmount = (decimal)enu["Cn2CnFreight"] * ratio,
                        ShopName = enu["ShopName"].ToString(),
                        ShopNick = enu["Nick"].ToString()
                    };
                    // The running total stays in RMB; it is later assigned to CnFreightAmount with
                    // currency "RMB".
                    cn2CNFreightAmount += cn2CnFreight.Cn2CnFreightAmount;
                    // The list is attached to the order as Cn2CnFreightList, and it stays empty
                    // when table 1 has no rows.
                    cn2CnFreightList.Add(cn2CnFreight);
                }

                // Table 3 holds cabinet rows. The itemid column goes through Convert.ToInt64 on
                // its string form, so an empty value throws.
                foreach (DataRow pr in ds.Tables[3].Rows)
                {
                    var cabinetInfo = new ItemCabinetInfo
                    {
                        ItemID = Convert.ToInt64(pr["itemid"].ToString()),
                        CabinetNo = pr["CabinetNo"].ToString(),
                        SynCabinetNoDate = DataTypeHelper.GetDateTimeNull(pr["SynCabinetNoDate"].ToString()),
                        SKUNumAmount = DataTypeHelper.GetInt(pr["skuQuantity"].ToString()),
                        NumToCabinet = DataTypeHelper.GetInt(pr["Quantity"].ToString())
                    };
                    // Builds a comma-terminated list of distinct, non-empty cabinet numbers. The
                    // Contains test is a substring match, so a number contained in one already
                    // listed is skipped.
                    nativeCabinetNos = string.IsNullOrEmpty(pr["CabinetNo"].ToString()) || nativeCabinetNos.Contains(pr["CabinetNo"].ToString()) ? nativeCabinetNos : string.Concat(nativeCabinetNos, pr["CabinetNo"].ToString(), ",");
                    // Every cabinet row is kept here, including rows with an empty CabinetNo that
                    // were left out of the number list above.
                    cabinetInfoCollection.Add(cabinetInfo);
                }

                // Table 4 holds extra services, and each price is converted by the order ratio.
                foreach (DataRow serviceRow in ds.Tables[4].Rows)
                {
                    var accessorialService = new AccessorialService
                    {
                        Quantity = Convert.ToInt32(serviceRow["QUANTITY"].ToString()),
                        AccessorialServiceName = serviceRow["ACCESSORIALSERVICENAME"].ToString(),
                        Price = DataTypeHelper.GetDecimal(serviceRow["PRICE"].ToString()) * ratio
                    };
                    // The amount is worked out from the converted price. For example, a quantity
                    // of 3 at a price of 2 with a ratio of 5 gives a price of 10 and an amount of
                    // 30.
                    accessorialService.Amount = accessorialService.Quantity * accessorialService.Price;
                    // When no services are read, AccessorialServices on the order is set to null
                    // rather than to an empty list.
                    serviceList.Add(accessorialService);
                }
                // A nullable column that is tested with an empty-string check falls back to 0,
                // DateTime.MinValue or null. Columns that are cast directly, such as CreatedOn,
                // TransnationalFreightDiscount and StatusId, throw if the value is DBNull. The
                // same ratio is stored as ExchangeRate, TotalAmountExchangeRate and
                // TotalPaymentExchangeRate.
                var customerOrder = new Mellatec.Api.Domain.CustomerOrder
                {
                    AuditCS = !string.IsNullOrEmpty(order["AssignedById"].ToString()) ? new BackgroundUser
                    {
                        UserId = (long)order["AssignedById"],
                        Username = order["AssignedName"].ToString()
                    } : null,
                    CreatedOn = (DateTime)order["CreatedOn"],
                    CreatedById = (long)order["CreateById"],
                    CreatedByName = order["CreateByName"].ToString(),
                    ModifiedById = !string.IsNullOrEmpty(order["ModifiedById"].ToString()) ? (long)order["ModifiedById"] : 0L,
                    ModifiedByName = order["ModifiedByName"].ToString(),
                    ModifiedOn = !string.IsNullOrEmpty(order["ModifiedOn"].ToString()) ? (DateTime)order["ModifiedOn"] : DateTime.MinValue,
                    UniqueId = new Guid(order["UniqueId"].ToString()),
                    CnFreightAmount = cn2CNFreightAmount,
                    Country = order["Country"].ToString(),
                    Customer = new Customer
                    {
                        CustomerCode = order["CustomerCode"].ToString(),
                        CustomerId = (long)order["CustomerId"],
                        Name = order["CustomerName"].ToString(),
                    },
                    Cn2TransnationalFreightDiscount = (decimal)order["TransnationalFreightDiscount"],
                    LocalFreightAmount = !string.IsNullOrEmpty(order["NativeLogisticsAmout"].ToString()) ? (decimal)order["NativeLogisticsAmout"] : 0M,
                    CustomerCode = order["CustomerCode"].ToString(),
                    LocalFreightCurrency = localFreightCurrency,
                    CnFreightCurrency = "RMB",
                    Cn2TransnationalCurrency = localFreightCurrency,
                    OrderNo = order["OrderNo"].ToString(),
                    CabinetNos = nativeCabinetNos.Length > 0 ? nativeCabinetNos.Substring(0, nativeCabinetNos.Length - 1) : nativeCabinetNos,
                    AccessorialServices = serviceList.Count > 0 ? serviceList : null,
                    SupplierId = string.IsNullOrEmpty(order["SupplierId"].ToString()) ? null : new Guid?(new Guid(order["SupplierId"].ToString())),
                    Status = language == "CN" ? order["CnName"].ToString() : (language == "TH" ? order["ThName"].ToString() : (language == "EN" ? order["EnName"].ToString() : (language == "KH" ? order["KMName"].ToString() : null))),
                    StatusId = (byte)order["StatusId"],
                    ReceiveInformation = new ReceiveInformation
                    {
                        ReceiverName = order["ReceiverName"].ToString(),
                        Address = order["Address"].ToString(),
                        City = order["CityName"].ToString(),
                        Country = order["Country"].ToString(),
                        District = order["DistrictName"].ToString(),
                        Postalcode = order["Postalcode"].ToString(),
                        Province = order["ProvinceName"].ToString(),
                        Region = order["RegionName"].ToString(),
                        Mobile = order["Mobile"].ToString(),
                        Tel = order["Phone"].ToString()
                    },
                    ReceiverName = order["ReceiverName"].ToString(),
                    TotalAmount = !string.IsNullOrEmpty(order["TotalAmount"].ToString()) ? (decimal)order["TotalAmount"] : 0M,
                    ExchangeRate = ratio,
                    TotalAmountCurrencyCode = order["TotalAmountCurrencyCode"].ToString(),
                    TotalAmountExchangeRate = ratio,
                    TotalPayment = !string.IsNullOrEmpty(order["TotalPayment"].ToString()) ? (decimal)order["TotalPayment"] : 0M,
                    TotalPaymentCurrencyCode = order["TotalPaymentCurrencyCode"].ToString(),
                    TotalPaymentExchangeRate = ratio,
                    Cn2CnFreightList = cn2CnFreightList,
                    PaidAmountCurrency = order["PaidAmountCurrencyCode"].ToString(),
                    PaidAmount = !string.IsNullOrEmpty(order["PaidAmount"].ToString()) ? (decimal)order["PaidAmount"] : 0M,
                    OrderMemo = order["OrderMemo"].ToString(),
                    AbroadLogisticsCompanyName = order["CompanyName"].ToString(),
                };
                // Source 20 is the only case that loads stock-in orders, transport packages and
                // box totals; for other sources those fields are left unset.
                byte sourceId = (byte)order["CustomerOrderSourceId"];
                var transportPackageList = new List<Mellatec.Api.Domain.TransportPackage>();
                // Everything inside this block reads from the db context, not from the DataSet.
                if (sourceId == 20)
                {
                    // Only stock-in orders with DeletionStateCode 0 are counted.
                    var list = db.StockInOrders.Where(p => p.CustomerOrderNo == customerOrder.OrderNo && p.DeletionStateCode == 0).ToList();
                    // When there are no active stock-in orders, the package list and the box
                    // totals are skipped.
                    if (list.Count > 0)
                    {
                        // The distinct express order ids of the stock-in orders limit the package
                        // join below.
                        var expressOrderIds = list.Select(a => a.ExpressOrderId).Distinct().ToList();
                        if (expressOrderIds.Count > 0)
                        {
                            // Packages are matched to express orders by ExpressNo and limited to
                            // package source 70.
                            transportPackageList = db.TransportPackages
                                .Join(db.ExpressOrders, a => a.ExpressNo, b => b.ExpressNo, (a, b) => new { a, b })
                                .Where(h => expressOrderIds.Contains(h.b.ExpressOrderId) && h.b.PackageSourceId == 70)
                                .Select(h => new Mellatec.Api.Domain.TransportPackage() {
                                    ExpressNo = h.a.ExpressNo,
                                    PackageUniqueId = h.a.UniqueId
                                }).ToList();
                            // The list is assigned even when the join finds nothing, so the order
                            // then gets an empty list rather than keeping its unset value.
                            customerOrder.TransportPackageList = transportPackageList;
                        }
                        // Stock-in orders that have no box are ignored, and each box id is counted
                        // once.
                        var BoxIds = list.Where(a => a.BoxId != null).Select(a => a.BoxId.Value).Distinct().ToList();
                        if (BoxIds.Count > 0)
                        {
                            // Only boxes with a target warehouse and WarehouseId 4 are summed; a
                            // missing weight or volume counts as 0.
                            var StockOutBoxlist = db.StockOutBoxes.Where(a => a.TargetWarehouseId != null && a.WarehouseId == 4 && BoxIds.Contains(a.BoxId)).ToList();
                            if (StockOutBoxlist.Count > 0 && StockOutBoxlist.Count() > 0)
                            {
                                // Weight and volume are each summed over the matching boxes. When
                                // no box matches, both totals keep their unset values.
                                customerOrder.TransportBoxWeight = StockOutBoxlist.Sum(p => p.BoxWeight != null ? p.BoxWeight.Value : 0);
                                customerOrder.TransportBoxVolume = StockOutBoxlist.Sum(p => p.BoxVolume != null ? p.BoxVolume.Value : 0);
                            }
                        }
                    }
                }
                // This list collects the items that are later returned as ResponseList and used to
                // build the order totals.
                var orderItems = new List<CustomerOrderItem>();
                // The total is built up over all item rows, and the per-weight freight rates after
                // the loop divide by it.
                decimal totalGoodWeight = 0M;
                // Table 2 holds one row per order item.
                foreach (DataRow dr2 in dtItems.Rows)
                {
                    // ActualPrice and ActualQuantity come from the purchase columns, while
                    // AuditPrice and AuditQuantity come from Price and Quantity. TotalItemAmount
                    // is Price times Quantity plus CN2THFreight, so 10 times 4 plus 20 gives 60.
                    // Price, Quantity and CN2THFreight are cast with no null check.
                    var customerItem = new CustomerOrderItem
                    {
                        ItemId = (long)dr2["ItemId"],
                        ActualPrice = !string.IsNullOrEmpty(dr2["PurchasePrice"].ToString()) ? (decimal)dr2["PurchasePrice"] : 0M,
                        ActualQuantity = !string.IsNullOrEmpty(dr2["PurchaseQuantity"].ToString()) ? (int)dr2["PurchaseQuantity"] : 0,
                        AuditPrice = (decimal)dr2["Price"],
                        AuditQuantity = (int)dr2["Quantity"],
                        CreatedOn = (DateTime)dr2["CreatedOn"],
                        CreatedById = (long)dr2["CreatedById"],
                        CreatedByName = dr2["CreatedByName"].ToString(),
                        ModifiedById = !string.IsNullOrEmpty(dr2["ModifiedById"].ToString()) ? (long)dr2["ModifiedById"] : 0L,
                        ModifiedByName = dr2["ModifiedByName"].ToString(),
                        ModifiedOn = !string.IsNullOrEmpty(dr2["ModifiedOn"].ToString()) ? (DateTime)dr2["ModifiedOn"] : DateTime.MinValue,
                        ImagePath = dr2["ImagePath"].ToString(),
                        Price = (decimal)dr2["Price"],
                        Product = ClearUnSaveXmlCharacters(dr2["Product"].ToString()),
                        Quantity = !string.IsNullOrEmpty(dr2["NeedQuantity"].ToString()) ? (int)dr2["NeedQuantity"] : (int)dr2["Quantity"],
                        SellerName = dr2["SellerName"].ToString(),
                        Weburl = ClearUnSaveXmlCharacters(dr2["Weburl"].ToString()),
                        TotalItemAmount = (decimal)dr2["Price"] * (int)dr2["Quantity"] + (decimal)dr2["CN2THFreight"],
                        Cn2TransnationalFreightAmount = (decimal)dr2["CN2THFreight"],
                        GoodProperties = dr2["GoodProperties"].ToString(),
                        SingleGoodWeight = !string.IsNullOrEmpty(dr2["ChargedWeight"].ToString()) ? (decimal)dr2["ChargedWeight"] : 0M,
                        SingleGoodVolume = !string.IsNullOrEmpty(dr2["ChargedVolume"].ToString()) ? (decimal)dr2["ChargedVolume"] : 0M
                    };
                    // Weight used to spread freight: ChargedWeight if present, else GoodWeight,
                    // else CategoryWeight, times NeedQuantity when set, else Quantity. E.g.
                    // charged 0.5 x 4 needed adds 2.0. CategoryWeight is cast without a null
                    // check, so it must be present when the other two are empty.
                    totalGoodWeight += (string.IsNullOrEmpty(dr2["ChargedWeight"].ToString()) ? string.IsNullOrEmpty(dr2["GoodWeight"].ToString()) ? (decimal)dr2["CategoryWeight"] : (decimal)dr2["GoodWeight"] : (decimal)dr2["ChargedWeight"]) * (!string.IsNullOrEmpty(dr2["NeedQuantity"].ToString()) ? (int)dr2["NeedQuantity"] : (int)dr2["Quantity"]);
                    // Product, Weburl and SkuTitle go through the XML cleaner, but the memo and
                    // seller name do not.
                    customerItem.ItemMemo = dr2["CustomerMemo"].ToString();
                    customerItem.SkuTitle = ClearUnSaveXmlCharacters(dr2["SkuTitle"].ToString());
                    customerItem.GoodsStatusId = (byte)dr2["GoodsStatusId"];
                    // The status columns follow the same language choice as the order status.
                    customerItem.GoodsStatus = language == "CN" ? dr2["CnStatusName"].ToString() :
                        (language == "TH" ? dr2["ThStatusName"].ToString() : (language == "EN" ? dr2["EnStatusName"].ToString() : (language == "KH" ? dr2["KMStatusName"].ToString() : null)));
                    customerItem.OutId = dr2["OutId"].ToString();
                    customerItem.OutSkuId = dr2["OutSkuId"].ToString();
                    // A UniqueId that is not a valid GUID string makes this constructor throw.
                    customerItem.UniqueId = new Guid(dr2["UniqueId"].ToString());
                    customerItem.BoughtQuantity = !string.IsNullOrEmpty(dr2["BoughtQuantity"].ToString()) ? (int)dr2["BoughtQuantity"] : 0;
                    customerItem.ReturnQuantity = !string.IsNullOrEmpty(dr2["ReturnQuantity"].ToString()) ? (int)dr2["ReturnQuantity"] : 0;
                    customerItem.ReceivedQuantity = !string.IsNullOrEmpty(dr2["ReceivedQuantity"].ToString()) ? (int)dr2["ReceivedQuantity"] : 0;
                    // An empty product or SKU id gives null instead of a Guid.
                    customerItem.ProductUniqueId = !string.IsNullOrEmpty(dr2["ProductUniqueId"].ToString()) ? new Guid?(new Guid(dr2["ProductUniqueId"].ToString())) : null;
                    customerItem.ProductSkuUniqueId = !string.IsNullOrEmpty(dr2["ProductSkuUniqueId"].ToString()) ? new Guid?(new Guid(dr2["ProductSkuUniqueId"].ToString())) : null;
                    // ReturnAmount is cast directly, so a DBNull value throws.
                    customerItem.ReturnAmount = (decimal)dr2["ReturnAmount"];
                    // bool.Parse reads the string form of the column, so an empty value throws.
                    customerItem.IsNeedBox = bool.Parse(dr2["IsNeedBox"].ToString());
                    // An empty freight mode defaults to 1.
                    customerItem.FreightCalculateModeId = string.IsNullOrEmpty(dr2["FreightCalculateModeId"].ToString()) ? byte.Parse("1") : byte.Parse(dr2["FreightCalculateModeId"].ToString());
                    // Links each item to the cabinet rows that carry its ItemId; an item with none
                    // gets an empty list.
                    customerItem.CabinetInfos = cabinetInfoCollection.Where((ItemCabinetInfo o) => o.ItemID == customerItem.ItemId).ToList();
                    // Each item is added only after its cabinet rows have been linked to it.
                    orderItems.Add(customerItem);
                }
                // The website id is used only when the order has no exchange rate and the rate
                // must be looked up instead.
                int websiteId = DataTypeHelper.GetInt(order["WebsiteId"]);
                // Freight per unit of total weight; zero total weight gives 0 and no division by
                // zero.
                decimal unitWeightThAmount = totalGoodWeight == 0 ? 0 : customerOrder.LocalFreightAmount / totalGoodWeight;
                // For example, 100 RMB of domestic freight over a total weight of 50 gives 2 per
                // unit of weight. This rate is later multiplied by the exchange rate, because the
                // total is in RMB.
                decimal unitWeightCNAmount = totalGoodWeight == 0 ? 0 : customerOrder.CnFreightAmount / totalGoodWeight;
                // The fallback lookup runs only when the order carried no exchange rate.
                decimal exchangeRate = customerOrder.ExchangeRate.HasValue && customerOrder.ExchangeRate.Value != 0M ? customerOrder.ExchangeRate.Value : Kernel.GetService<IBasicService>().GetExchangeRate(customerOrder.CustomerId, websiteId).Rate;
                // This pass needs the finished weight total and both per-weight rates, so it has
                // to run after the item loop.
                orderItems.ForEach(delegate (CustomerOrderItem p)
                {
                    // Items with zero audit quantity keep the default cost, which also keeps the
                    // division by AuditQuantity off zero.
                    if (p.AuditQuantity > 0)
                    {
                        // Landed unit cost in local currency: audit price and the per-weight share
                        // of domestic freight are converted with exchangeRate, while the
                        // per-weight share of local freight is already local and is not converted.
                        // E.g. price 10, rate 5, weight 0.5, CN 2/kg, local 3/kg, item freight 20
                        // over 4 units gives 50 + 5 + 1.5 + 5 = 61.5.
                        p.SingleGoodCost = p.AuditPrice * exchangeRate + (p.SingleGoodWeight * unitWeightCNAmount * exchangeRate) + (p.SingleGoodWeight * unitWeightThAmount) + (p.SingleGoodWeight != 0 ? (p.Cn2TransnationalFreightAmount / p.AuditQuantity) : 0);
                    }
                });
                // These totals use Quantity, which prefers NeedQuantity, rather than
                // AuditQuantity, so they can differ from the TotalItemAmount values of the items.
                customerOrder.TotalAuditQuantity = orderItems.Sum((CustomerOrderItem p) => p.Quantity);
                // This total adds Quantity times Price plus freight for each item. For example,
                // items of 4 at 10 with freight 20, and 2 at 5 with no freight, add up to 70.
                customerOrder.ItemsTotalAmount = orderItems.Sum((CustomerOrderItem p) => p.Quantity * p.Price + p.Cn2TransnationalFreightAmount);
                // The transnational freight of the order is the sum of the item freights, with no
                // conversion.
                customerOrder.Cn2TransnationalFreightAmount = orderItems.Sum((CustomerOrderItem p) => p.Cn2TransnationalFreightAmount);
                // The item list is attached to the order only after the cost pass has run, so
                // every SingleGoodCost is already set.
                customerOrder.ResponseList = orderItems;
                // The using block disposes the db context after the order has been built.
                return customerOrder;
            }
        }

        /// <summary>
        /// Removes control characters not allowed in XML 1.0, keeping tab, line feed and carriage
        /// return; null input would throw.
        /// </summary>
        private string ClearUnSaveXmlCharacters(string input)
        {
            // A new Regex is built on every call. It matches the byte ranges 0x00 to 0x08, 0x0B to
            // 0x0C and 0x0E to 0x1F, which leaves 0x09, 0x0A and 0x0D alone.
            Regex cleanPattern = new Regex(@"[\x00-\x08]|[\x0B-\x0C]|[\x0E-\x1F]");
            // Each match is replaced with nothing, so "a\x07b" becomes "ab" and text that has no
            // matches comes back unchanged.
            return cleanPattern.Replace(input, string.Empty);
        }

    }
}
