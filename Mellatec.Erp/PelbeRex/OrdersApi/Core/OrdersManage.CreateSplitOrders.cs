/*
 * Creates one customer order per requested order item, each holding a single line item built from
 * a cached shopping cart. The whole batch is staged in one ErpEntities context and written by one
 * SaveChanges call. First the transport type is checked and mapped to an order-number prefix and
 * freight type, and locked customers are rejected. Then, for each item, the code fills the order
 * header and the receiver address (from a warehouse for self-pickup, otherwise from a stored
 * receive address). It then builds the line item and resolves its shop, looks up the inland
 * freight, and attaches a CustomerOrder2Shops freight row and an order number. After the loop it
 * adds one customer log, saves, and returns the order numbers joined as "[no1],[no2]".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Api.Domain;
using Mellatec.Api.Response;
using Mellatec.Basic.Contracts;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
using Mellatec.Api.Request;
using Newtonsoft.Json;
using PelbeRex.Wms.Services;
using System.Data;
using PelbeRex.Wms.Core;
using Mellatec.Data.Comment.SqlClient;
using Mellatec.Data;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SaleService.SqlClient;
using Pelberex.Shop.Data.SqlClient;
using PelbeRex.Orders.Core;
using Galrenex.Framework.Rabbit;

using Customer = Mellatec.Data.SqlClient.Customer;
using Warehouse = Mellatec.Api.Domain.Warehouse;
using CustomerOrderSource = PelbeRex.OrdersApi.Core.OrderSourceEnum;
using PackageReceiveFreightMode = Mellatec.Data.SqlClient.PackageReceiveFreightModes;
using TransnationalFreightType = Mellatec.Api.Enums.TransnationalFreightTypes;
using ShopSalesType = Mellatec.Api.Enums.ShopSalesTypes;

namespace PelbeRex.OrdersApi.Core
{
    public partial class OrdersManage
    {
        #region 订单类

        #region 根据分单规则创建订单（CreateCustomerOrderBySplitOrder）
        /// <summary>
        /// 根据分单规则创建订单
        /// </summary>
        /// <param name="value"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        private CustomerOrderAddResponse CreateCustomerOrderBySplitOrder(Mellatec.Api.Request.CreateOrderRequest value, CustomerLoginAccount user)
        {
            //检验转运方式
            ParametersFilter.RequireBoolean(value.IsOneselfExtract, "IsOneselfExtract", value.Language);

            // Only the returned value of IsFreightDelayCharge is used later, to prefix every order
            // number with "X" and flag each order. IsOneselfExtract above is validated but not
            // stored.
            bool IsFreightDelayCharge = ParametersFilter.RequireBoolean(value.IsFreightDelayCharge, "IsFreightDelayCharge", value.Language);
            // response.CustomerOrder is set only when SaveChanges reports written rows; otherwise
            // the empty response is returned as constructed.
            CustomerOrderAddResponse response = new CustomerOrderAddResponse();

            // Every order, item, shop-freight row, stock-out link and the log share this context.
            // An exception while building any item therefore leaves nothing saved, because
            // SaveChanges is never reached.
            using (ErpEntities context = new ErpEntities())
            {
                // OrderNo collects "[number]," for each order; the trailing comma is trimmed only
                // after a successful save.
                string OrderNo = string.Empty;
                string orderNoPrefix = "";
                byte freightType = 0;

                //检验：转运方式由后台枚举控制，避免意外
                switch (value.TransportationType)
                {
                    // Each accepted code gives both a prefix and the same numeric freight type,
                    // for example TransportationType 2 gives "ST" and freightType 2. Any value
                    // outside 1 to 4 throws before any order is built, so freightType never stays
                    // 0.
                    case 1:
                        orderNoPrefix = "LT";
                        freightType = 1;
                        break;
                    case 2:
                        orderNoPrefix = "ST";
                        freightType = 2;
                        break;
                    case 3:
                        orderNoPrefix = "AT";
                        freightType = 3;
                        break;
                    case 4:
                        orderNoPrefix = "CE";
                        freightType = 4;
                        break;
                    default:
                        throw new MellatecException(300, 77, 19, value.Language);
                }

                // First throws if the logged-in customer has no row, so a missing customer fails
                // before the lock check.
                Customer c = context.Customers.First(p => p.CustomerId == user.Customer.CustomerId);
                if (c.IsLock)
                {
                    //会员账号被锁定，禁止创建订单
                    throw new MellatecException(100, 152, 11, value.Language, c.CustomerName);
                }

                // The warehouse list is loaded once for the customer's country and is read only by
                // the self-pickup branch inside the loop.
                List<Warehouse> warehouses = Mellatec.Kernel.GetService<IBasicService>().GetWarehouses(user.Customer.Country, user.Customer.Country);
                // Each order item becomes its own CustomerOrder with exactly one
                // CustomerOrderItem, so a request with three items yields three orders and three
                // order numbers.
                foreach (var item in value.OrderItems)
                {

                    Mellatec.Data.SqlClient.CustomerOrder order = new Mellatec.Data.SqlClient.CustomerOrder();
                    order.WebsiteId = user.Customer.Website.WebsiteId;
                    order.Country = user.Customer.Country;
                    order.CustomerCurrencyCode = user.Customer.Website.DefaultCurrencyCode;
                    // OutId and, further down, UniqueId get fresh GUIDs per order, so split orders
                    // never share these keys.
                    order.OutId = Guid.NewGuid().ToString();
                    order.CustomerId = user.Customer.CustomerId;
                    order.CustomerCode = user.Customer.CustomerCode;
                    order.CustomerName = user.Customer.Name;
                    order.CustomerRemark = value.Remark;
                    order.SalesId = user.Customer.OutSalesId.GetIntNull();
                    order.SalesName = user.Customer.SalesName;
                    order.NativeLogisticsCompanyId = value.NativeLogisticsCompanyId;
                    order.NativeLogisticsCod = 0;
                    order.Status = (byte)CustomerOrderStatus.Auditing;
                    order.SalesCommissionAmount = 0;
                    // Payment and total currencies are both forced to the website's default
                    // currency that was just set on CustomerCurrencyCode.
                    order.TotalPaymentCurrencyCode = order.TotalAmountCurrencyCode = order.CustomerCurrencyCode;
                    order.SalesCommissionStatusId = (byte)SalesCommissionStatus.UnAudited;
                    order.UserIP = value.UserIp;
                    // WarehouseId is parsed for every order, including delivery orders, so a
                    // non-numeric value fails even when no pickup warehouse is needed.
                    order.WarehouseId = int.Parse(value.WarehouseId);
                    order.IsNeedInsurance = value.IsNeedInsurance;
                    //2018-07-23 新增须知
                    //是否选择优先出仓 
                    if (value.PriorityDeliveringDay != null)
                    {
                        // PriorityDeliveringDay is copied only when supplied; otherwise the entity
                        // default is kept.
                        order.PriorityDeliveringDay = value.PriorityDeliveringDay.Value;
                    }
                    //自提
                    if (order.NativeLogisticsCompanyId == 10)
                    {
                        // Logistics company id 10 is treated as self-pickup. No warehouses at all
                        // and no matching warehouse id raise different errors (21 versus 22).
                        if (warehouses.Count == 0)
                        {
                            throw new MellatecException(300, 77, 21, value.Language, order.Country);
                        }
                        var warehouse = warehouses.FirstOrDefault(o => o.WarehouseId == order.WarehouseId);
                        if (warehouse == null) { throw new MellatecException(300, 77, 22, value.Language, order.Country, value.WarehouseId); }
                        //收货人(会员选择的自提地点)
                        order.RegionName = warehouse.RegionName;
                        order.RegionId = warehouse.RegionId;
                        order.ProvinceName = warehouse.ProvinceName;
                        order.ProvinceId = warehouse.ProvinceId;
                        order.CityName = warehouse.CityName;
                        order.CityId = warehouse.CityId;
                        order.DistrictName = warehouse.DistrictName;
                        order.DistrictId = warehouse.DistrictId;
                        order.Address = warehouse.Address;
                        // A mobile number given in the request overrides the warehouse's own
                        // mobile; phone and postcode always come from the warehouse.
                        order.Mobile = String.IsNullOrEmpty(value.Mobile) ? warehouse.Mobile : value.Mobile;
                        order.Phone = warehouse.Tel;
                        order.Postalcode = warehouse.Postalcode;
                        order.ReceiverName = value.ReceiverName;
                    }
                    //送货
                    else
                    {
                        // Delivery requires a numeric AddressId, validated once per item even
                        // though the same value is reused.
                        long addressId = ParametersFilter.RequireLong(value.AddressId, "AddressId", value.Language);
                        SqlParameter[] ps = new SqlParameter[]{
                                new SqlParameter("@CustomerId",order.CustomerId),
                                new SqlParameter("@AddressId",addressId)
                            };
                        // The stored procedure receives both the customer id and the address id,
                        // and the first returned row supplies the whole receiver block.
                        DataTable dt = DB.GetData(DB.DataBase.Member, "[dbo].[GetCustomerReceiveAddress]", ps);
                        if (dt.Rows.Count == 0)
                        {
                            throw new MellatecException(300, 77, 24, value.Language, value.AddressId);
                        }
                        // A row whose Address text is empty is rejected with its own error (6),
                        // separate from the no-row error (24).
                        if (string.IsNullOrEmpty(dt.Rows[0]["Address"].ToString()))
                        {
                            throw new MellatecException(300, 77, 6, value.Language, value.AddressId);
                        }
                        //收货人(会员选择的收货地址
                        order.RegionName = dt.Rows[0]["RegionName"].ToString();
                        // The (long) casts unbox the cell directly, so a DBNull region, province,
                        // city or district id throws InvalidCastException.
                        order.RegionId = (long)dt.Rows[0]["RegionId"];
                        order.ProvinceName = dt.Rows[0]["ProvinceName"].ToString();
                        order.ProvinceId = (long)dt.Rows[0]["ProvinceId"];
                        order.CityName = dt.Rows[0]["CityName"].ToString();
                        order.CityId = (long)dt.Rows[0]["CityId"];
                        order.DistrictName = dt.Rows[0]["DistrictName"].ToString();
                        order.DistrictId = (long)dt.Rows[0]["DistrictId"];
                        order.Address = dt.Rows[0]["Address"].ToString();
                        order.Mobile = dt.Rows[0]["Mobile"].ToString();
                        order.Phone = dt.Rows[0]["Tel"].ToString();
                        order.Postalcode = dt.Rows[0]["Postalcode"].ToString();
                        order.ReceiverName = dt.Rows[0]["ReceiverName"].ToString();
                    }

                    // A transnational freight discount of 1 is set for each new order.
                    order.TransnationalFreightDiscount = 1;
                    order.CreatedOn = DateTime.Now;
                    order.CreateById = user.UserId;
                    order.CreateByName = user.Username;
                    order.ModifiedById = user.UserId;
                    order.ModifiedByName = user.Username;
                    order.ModifiedOn = DateTime.Now;
                    order.DeletionStateCode = 0;
                    order.UniqueId = Guid.NewGuid();
                    if (!string.IsNullOrEmpty(value.LabelMessage))
                    {
                        order.LabelMessage = value.LabelMessage;
                    }
                    // CartId must be a valid GUID before the cart lookup.
                    ParametersFilter.RequireGuid(item.CartId.ToString(), "CartId", value.Language);
                    //订单来源
                    byte orderSource = 5;
                    //获取购物车
                    //由于下单业务已经脱离数据库，故从缓存中获取数据。
                    RedisShoppingCart cart = carts.FirstOrDefault(p => p.Id == item.CartId);
                    // The cart comes from the in-memory carts collection by Id; no match aborts
                    // the entire batch with error 25.
                    if (cart == null)
                    {
                        throw new MellatecException(300, 77, 25, value.Language);
                    }

                    Mellatec.Data.SqlClient.CustomerOrderItem orderItem = new Mellatec.Data.SqlClient.CustomerOrderItem();
                    orderItem.GoodsId = null;
                    orderItem.GoodsURL = cart.ProductUrl;
                    orderItem.GoodsImgURL = cart.ProductImgUrl;
                    orderItem.GoodsName = cart.ProductName;
                    // An empty product name reuses the missing-cart error code 25.
                    if (string.IsNullOrEmpty(orderItem.GoodsName))
                    {
                        throw new MellatecException(300, 77, 25, value.Language);
                    }
                    // Names longer than 500 characters are rejected.
                    if (orderItem.GoodsName.Length > 500)
                    {
                        throw new MellatecException(300, 101, 5, value.Language, "GoodName");
                    }

                    // The product URL must be non-empty and must pass NetHelper.IsHttpAddress; the
                    // two failures give errors 26 and 27.
                    if (string.IsNullOrEmpty(orderItem.GoodsURL))
                    {
                        throw new MellatecException(300, 77, 26, value.Language, orderItem.GoodsName);
                    }
                    else if (!NetHelper.IsHttpAddress(orderItem.GoodsURL))
                    {
                        throw new MellatecException(300, 77, 27, value.Language, orderItem.GoodsName, orderItem.GoodsURL);
                    }

                    // Zero quantity and zero price are rejected here, before any conversion.
                    if (cart.Quantity == 0)
                    {
                        throw new MellatecException(300, 77, 32, value.Language, orderItem.GoodsName);
                    }
                    if (cart.Price == 0)
                    {
                        throw new MellatecException(300, 77, 33, value.Language, orderItem.GoodsName);
                    }
                    // Quantity and NeedQuantity start equal; the NeedQuantity below 1 check
                    // further down still catches negative quantities.
                    orderItem.Quantity = orderItem.NeedQuantity = Convert.ToInt32(cart.Quantity);
                    orderItem.CnPrice = cart.RmbPrice;
                    orderItem.Remark = cart.Remark;
                    orderItem.RemarkImg = cart.RemarkImg;
                    orderItem.CustomerMemo = cart.CustomerMemo;
                    orderItem.OutId = cart.OutId;
                    orderItem.OutSkuId = cart.SkuId;
                    // The SKU name is passed through StringHelper.DealHtml, and the result serves
                    // as both the out and product SKU titles.
                    orderItem.OutSkuTitle = StringHelper.DealHtml(cart.SkuName);
                    orderItem.ProductSkuTitle = orderItem.OutSkuTitle;
                    orderItem.FreightType = (byte)FreightType.Other;
                    //商品金额
                    orderItem.NeedPrice = cart.Price;
                    // Price starts equal to NeedPrice, the cart price.
                    orderItem.Price = orderItem.NeedPrice;
                    //所属商城
                    orderItem.MallId = cart.MallId.GetIntNull();
                    orderItem.SystemAuditOn = DateTime.Now;
                    orderItem.CreatedOn = DateTime.Now;
                    orderItem.CreatedById = user.UserId;
                    orderItem.CreatedByName = user.Username;
                    orderItem.ModifiedOn = DateTime.Now;
                    orderItem.ModifiedById = user.UserId;
                    orderItem.ModifiedByName = user.Username;
                    orderItem.DeletionStateCode = 0;
                    orderItem.UniqueId = Guid.NewGuid();
                    // A known shop sets the order source from its sales type (enterprise purchase
                    // versus personal). An unknown shop is resolved through _shopService, which
                    // also supplies GoodsId, while orderSource keeps its initial value 5.
                    Mellatec.Data.SqlClient.Shop shop = context.Shops.FirstOrDefault(p => p.ShopId == cart.ShopId);
                    if (shop != null)
                    {
                        if (shop.ShopSalesTypeId == (int)ShopSalesType.EnterpriseBuy)
                        {
                            orderSource = (byte)CustomerOrderSource.CompanyMember;
                        }
                        else
                        {
                            orderSource = (byte)CustomerOrderSource.PersonalMember;
                        }
                        orderItem.ShopId = shop.ShopId;
                        orderItem.ShopName = cart.ShopName;
                    }
                    else
                    {
                        var sh = _shopService.GetShop(orderItem.MallId.Value, string.Empty, cart.ShopName, orderItem.GoodsURL);
                        orderItem.ShopId = sh.ShopId;
                        orderItem.ShopName = sh.ShopName;
                        orderItem.GoodsId = _shopService.GetGoods(orderItem.ShopId.Value, orderItem.GoodsName, orderItem.TaobaoCategoryId, orderItem.NeedPrice, orderItem.GoodsImgURL, orderItem.GoodsURL, orderItem.OutId).GoodsId;
                    }
                    long cateid = cart.CategoryId;
                    orderItem.ProductId = null;
                    // The cart's category id is kept only if it exists in Categories; otherwise
                    // TaobaoCategoryId becomes 0.
                    if (context.Categories.FirstOrDefault(o => o.CategoryId == cateid) == null) { orderItem.TaobaoCategoryId = 0; }
                    else { orderItem.TaobaoCategoryId = cart.CategoryId; }
                    // The SKU title is checked after HTML processing, so a SKU name that processes
                    // to an empty string fails here.
                    if (string.IsNullOrEmpty(orderItem.OutSkuTitle))
                    {
                        throw new MellatecException(300, 77, 30, value.Language, orderItem.GoodsName, orderItem.OutSkuId);
                    }
                    orderItem.Currency = user.Customer.Website.DefaultCurrencyCode;
                    orderItem.Status = (byte)CustomerOrderItemStatus.Normal;
                    // NeedQuantity below 1 gives the same error (32) as zero quantity.
                    if (orderItem.NeedQuantity < 1)
                    {
                        throw new MellatecException(300, 77, 32, value.Language, orderItem.GoodsName);
                    }

                    if (!DataTypeHelper.IsDecimal(cart.Price))
                    {
                        throw new MellatecException(300, 77, 33, value.Language, orderItem.GoodsName, cart.Price);
                    }
                    // These are fixed floor values for charged volume and weight on every new
                    // item.
                    orderItem.ChargedVolume = 0.1M;//最低体积
                    orderItem.ChargedWeight = 0.5M;//最低称重
                    #region 修改返回数据
                    // Inland freight comes from the product library by OutId; single quotes are
                    // doubled inside the literal, and a null OutId becomes an empty string.
                    DataTable dtRt = DB.GetData(string.Format("SELECT freight FROM goods.ProductLibrary  WHERE OutId = '{0}'", (orderItem.OutId ?? "").Replace("'", "''")), DB.DataBase.Basic);
                    decimal newcnfreight = 0;
                    bool IsFreeShipping = true;
                    // With a library row, freight 8 gives IsFreeShipping false and mode Half,
                    // while freight 0 gives true and mode All. Without a row, freight stays 0, the
                    // item counts as free and the mode is left unset.
                    if (dtRt.Rows.Count > 0)
                    {
                        newcnfreight = DataTypeHelper.GetDecimal(dtRt.Rows[0][0], 0);
                        IsFreeShipping = newcnfreight == 0;
                        orderItem.PackageReceiveFreightModeId = IsFreeShipping ? (byte)PackageReceiveFreightMode.All : (byte)PackageReceiveFreightMode.Half;
                    }
                    // Transport type 3 always forces freight 22 and not free, even if the library
                    // said 0; any mode already set from a library row is kept.
                    if (freightType == 3)
                    {
                        newcnfreight = 22M;
                        IsFreeShipping = false;
                    }
                    orderItem.CN2CNFreight = newcnfreight;
                    #endregion

                    // One shop-freight row is built per item. Charged and actual freight both
                    // start at the item's CN2CN freight, the currency id is fixed at 10, and the
                    // audit fields come from MellatecContext.Current.User rather than the user
                    // parameter.
                    CustomerOrder2Shops ss = new CustomerOrder2Shops();
                    ss.Cn2CnFreight = orderItem.CN2CNFreight.Value;
                    ss.Cn2CnActualFreight = orderItem.CN2CNFreight.Value;
                    ss.OrderId = orderItem.OrderId;
                    ss.ShopId = orderItem.ShopId.Value;
                    ss.ModifiedById = MellatecContext.Current.User.UserId;
                    ss.ModifiedByName = MellatecContext.Current.User.NativeName;
                    ss.ModifiedOn = DateTime.Now;
                    ss.CreatedById = MellatecContext.Current.User.UserId;
                    ss.CreatedByName = MellatecContext.Current.User.NativeName;
                    ss.CreatedOn = DateTime.Now;
                    ss.CurrencyId = 10;
                    ss.UniqueId = Guid.NewGuid();
                    ss.IsFreeShipping = IsFreeShipping;
                    // The row is added to the context here and linked to the order's
                    // CustomerOrder2Shops collection further down.
                    context.CustomerOrder2Shops.AddObject(ss);

                    order.CustomerOrderSourceId = orderSource;
                    order.CustomerOrderItems.Add(orderItem);
                    // A stock-out link row is created only when IsArriveStockOut is exactly "1".
                    // It is tied to the item through the item's UniqueId.
                    if (!string.IsNullOrEmpty(item.IsArriveStockOut))
                    {
                        var isAdd = false;
                        if (item.IsArriveStockOut == "1") { isAdd = true; }
                        if (isAdd)
                        {
                            CustomerOrderItem2ArriveStockOut oldRecord = new CustomerOrderItem2ArriveStockOut()
                            {
                                UniqueId = Guid.NewGuid(),
                                ItemUniqueId = orderItem.UniqueId
                            };
                            context.CustomerOrderItem2ArriveStockOut.AddObject(oldRecord);
                        }
                    }
                    order.CustomerOrder2Shops.Add(ss);
                    // The used cart is queued in removes.
                    removes.Add(cart);
                    order.PurchasingSiteId = cart.PurchasingSiteId;
                    // Purchasing site 2 overrides the requested transport: the order gets the
                    // inland freight type and an "LT" prefix whatever TransportationType was sent.
                    if (order.PurchasingSiteId == 2)
                    {
                        order.TransnationalFreightTypeId = (byte)TransnationalFreightType.内陆运输;
                        // Each order draws its own sequence value, so numbers are consumed even if
                        // the final save fails.
                        order.OrderNo = "LT" + user.Customer.Country + DB.GetSequenceNo<string>("MemberOrders", "OrderNo", DB.DataBase.Member);

                    }
                    else
                    {
                        order.TransnationalFreightTypeId = freightType;
                        order.OrderNo = orderNoPrefix + user.Customer.Country + DB.GetSequenceNo<string>("MemberOrders", "OrderNo", DB.DataBase.Member);

                    }
                    //是否延迟拆单
                    if (IsFreightDelayCharge)
                    {
                        // Delay-charge orders get an "X" in front, for example prefix "ST",
                        // country "US" and sequence "1001" give "STUS1001", which becomes
                        // "XSTUS1001".
                        order.OrderNo = "X" + order.OrderNo;
                        order.IsFreightDelayCharge = true;
                    }
                    // After two orders OrderNo reads "[XSTUS1001],[XSTUS1002],".
                    OrderNo += string.Format("[{0}],", order.OrderNo);
                    context.CustomerOrders.AddObject(order);
                }

                // Only one CreateOrder log is written per request, however many orders were split
                // out.
                CustomerLog log = new CustomerLog();
                log.ID = Guid.NewGuid();
                log.CustomerID = user.Customer.CustomerId;
                log.LogTypeID = (byte)CustomerLogType.CreateOrder;
                log.CreatedOn = DateTime.Now;
                log.CreatedById = MellatecContext.Current.User.UserId;
                log.CreatedByName = MellatecContext.Current.User.NativeName;
                context.CustomerLogs.AddObject(log);
                // Only after a save that reports written rows is the trailing comma trimmed,
                // giving "[XSTUS1001],[XSTUS1002]" in the response.
                if (context.SaveChanges() > 0)
                {
                    OrderNo = OrderNo.TrimEnd(',');
                    response.CustomerOrder = new Mellatec.Api.Domain.CustomerOrder();
                    response.CustomerOrder.OrderNo = OrderNo;
                }
            }
            // The caller receives either the joined order numbers or an empty response if nothing
            // was written.
            return response;
        }
        #endregion
        #endregion
    }
}
