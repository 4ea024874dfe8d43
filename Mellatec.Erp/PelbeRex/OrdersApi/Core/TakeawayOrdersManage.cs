/*
 * Creates takeaway orders for a customer and reads them back as lists or single details.
 * CreateTakeawayOrder checks the request, the buyer, a configured no-order window and the shop and
 * address (through CheckAddress). It then prices each item from cached product data, asks the
 * seller service to preview the shop order, and spreads platform promotions and coupons over the
 * items. It saves the order inside a transaction together with the remote creation of the shop's
 * sub-order, and adds the trace and fee rows in a second save. GetTakeawayOrders and
 * GetTakeawayOrderDetail call stored procedures, map the returned tables by position onto domain
 * models, and strip the country prefix from shop phone numbers.
 */
using PelbeRex.Orders.Core;
using PelbeRex.OrdersApi.Core.SellerOrderDto;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using System.Web.Configuration;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Response;
using Mellatec.Api.Response.Finance;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// 外卖订单处理类
    /// </summary>
    public class TakeawayOrdersManage
    {
        //创建订单
        /// <summary>
        /// 创建外卖订单
        /// </summary>
        /// <param name="cid"></param>
        /// <returns></returns>
        public static CustomerOrderAddResponse CreateTakeawayOrder(CreateTakeawayOrderRequest value, string channel, long cid)
        {
            // Only CustomerOrder is ever filled in on this response, at the very end. Every
            // earlier failure either throws a MellatecException or returns the result of
            // ApiUtils.FollowException.
            var res = new CustomerOrderAddResponse();
            // A null or empty remark passes. A remark of 501 or more characters is rejected, and
            // the field name and the limit are passed as message arguments.
            if (string.IsNullOrEmpty(value.Remark) == false && value.Remark.Length > 500)
            {
                throw new Mellatec.MellatecException(300, 255, 6, value.Language, new object[] { "Remark", "500" });
            }
            if (value.OrderItems.Count == 0)
            {
                throw new Mellatec.MellatecException(300, 77, 20, value.Language);
            }
            // Delivery orders must name a customer address. Self-pickup orders instead need a
            // mobile, a receiver name and a pickup time, because CheckAddress then returns the
            // shop's own address, which has no receiver details.
            if (value.IsSelf == false && string.IsNullOrEmpty(value.AddressId))
            {
                throw new Mellatec.MellatecException(300, 77, 6, value.Language);
            }
            if (value.IsSelf == true && (string.IsNullOrEmpty(value.Mobile) || string.IsNullOrEmpty(value.ReceiverName)))
            {
                throw new Mellatec.MellatecException(300, 77, 8, value.Language);
            }
            if (value.IsSelf && !value.TakeDeliveryOn.HasValue)
            {
                throw new Mellatec.MellatecException(300, 101, 12, value.Language);
            }
            using (var db = new ErpEntities())
            {
                // First() throws when no customer row matches cid, so the caller must pass an
                // existing customer id. A locked customer is refused, and the name goes into the
                // message.
                var buyerServer = (from p in db.Customers where p.CustomerId == cid select p).First();
                if (buyerServer.IsLock)
                {
                    throw new Mellatec.MellatecException(100, 152, 11, value.Language, buyerServer.CustomerName);
                }

                // The TakeawayNoOrder setting is comma-separated. Its parts are site ids joined by
                // '-', a window start and a window end (both parsed with DateTime.Parse), and an
                // optional list of exempt customer ids joined by '-'. When the setting is empty or
                // absent, no window applies.
                string shophome = WebConfigurationManager.AppSettings["TakeawayNoOrder"];
                if (!string.IsNullOrEmpty(shophome))
                {
                    string[] settingParts = shophome.Split(',');
                    string[] siteIds = settingParts[0].Split('-');
                    DateTime windowStart = DateTime.Parse(settingParts[1]);
                    DateTime windowEnd = DateTime.Parse(settingParts[2]);
                    List<string> exemptCustomerIds = new List<string>();
                    if (settingParts.Length > 3)
                    {
                        exemptCustomerIds = settingParts[3].Split('-').ToList();
                    }
                    // An order is refused when the customer is not exempt (or no exempt list is
                    // given), the buyer's FrontWebsiteId is one of the listed sites, and the
                    // current time lies strictly between start and end. For example, with sites
                    // "1-3" and exempt "42-57", customer 42 on site 3 may still order, but
                    // customer 99 on site 3 gets an error carrying the window end.
                    if (((exemptCustomerIds.Count > 0 && !exemptCustomerIds.Contains(cid.ToString())) || exemptCustomerIds.Count == 0) && (siteIds.Contains(buyerServer.FrontWebsiteId.ToString()) && DateTime.Now > windowStart && DateTime.Now < windowEnd))
                    {
                        throw new Mellatec.MellatecException(100, 101, 9, value.Language, windowEnd);
                    }
                }

                // CheckAddress sets addressDistance. It stays 0 for self-pickup, since no customer
                // coordinates are involved then.
                double addressDistance;
                var addr = CheckAddress(cid, value.ShopId, value.IsSelf, value.AddressId, value.Language, out addressDistance);

                // Only payment type 2 is checked against the GetDeliverBlackListCount procedure.
                // Its OkMess column is read as a boolean, and true blocks the order.
                if (value.PaymentType == 2)
                {

                    var count = DataTypeHelper.GetBool(DB.GetData(DB.DataBase.Mellatec, "[dbo].[GetDeliverBlackListCount]", new SqlParameter("@CustomerId", cid)).Rows[0]["OkMess"]);
                    if (count)
                    {
                        throw new Mellatec.MellatecException(300, 101, 13, value.Language);
                    }
                }

                #region 处理促销与优惠券

                // Promotions and coupons are split by ShopId. Those above 0 belong to the shop and
                // are only passed to the seller service through input. Those with ShopId 0 are
                // platform offers, applied here after the preview. All lists start empty, so the
                // later checks and loops do nothing when none were requested.
                var platformreduction = new List<GetReductionAvailable>();
                var reductionlist = new List<GetReductionAvailable>();
                var platformcoupons = new List<AvailableCoupon>();
                var couponlist = new List<AvailableCoupon>();
                var activityTypes = new List<string>();
                if (value.TemplateIds != null && value.TemplateIds.Count > 0)
                {
                    //解析促销
                    var reductions = CouponManager.GetReductions(value.OrderItems, cid, value.TemplateIds, value.Language);
                    reductionlist = reductions.Where(x => x.ShopId > 0).ToList();
                    platformreduction = reductions.Where(x => x.ShopId == 0).ToList();
                }
                if (value.CouponIds != null && value.CouponIds.Count > 0)
                {
                    //解析优惠券
                    var usable = CouponManager.GetCoupons(value.OrderItems, cid, value.Language, value.CouponIds);
                    couponlist = usable.Where(p => p.ShopId > 0).ToList();
                    platformcoupons = usable.Where(p => p.ShopId == 0).ToList();

                }
                //校验平台优惠券和平台促销是否可以混叠
                if (platformreduction.Count > 0 && platformcoupons.Count > 0)
                {
                    // When both platform promotions and platform coupons are present, every one of
                    // them must declare StackingTypes; a null list raises error 23 before the
                    // cross check below.
                    if (platformreduction.Any(p => p.StackingTypes == null))
                    {
                        throw new Mellatec.MellatecException(100, 101, 23, value.Language);
                    }
                    if (platformcoupons.Any(p => p.StackingTypes == null))
                    {
                        throw new Mellatec.MellatecException(100, 101, 23, value.Language);
                    }
                    // Each platform promotion needs one stacking entry that equals the
                    // CouponTypeId of every platform coupon, and each coupon needs one that equals
                    // the CouponsTypeId of every promotion. Example: a promotion with stacking
                    // ["3"] and one coupon of type 3 passes. With coupons of types 3 and 4, no
                    // single entry can equal both, so error 24 is raised.
                    if (!platformreduction.All(p => p.StackingTypes.Any(ss => platformcoupons.All(oc => oc.CouponTypeId.ToString() == ss))) || !platformcoupons.All(p => p.StackingTypes.Any(ss => platformreduction.All(pc => pc.CouponsTypeId.ToString() == ss))))
                    {
                        throw new Mellatec.MellatecException(100, 101, 24, value.Language);
                    }
                }
                #endregion


                // input is the request sent to the seller service for preview and creation. It
                // copies most of its fields from the order entity after that entity is built.
                var input = new CreateOrderInput();
                string orderPrefix = "TA";
                var transnationalFreightTypeId = 1;
                // The order takes its currency, customer and sales fields from the buyer and its
                // location from the checked address. Mobile and receiver come from the address
                // when it has them and otherwise from the request, which is the case for
                // self-pickup. The exchange rate comes from the buyer's rank and is needed later
                // for every CnPrice and the freight conversion.
                var order = new Mellatec.Data.SqlClient.CustomerOrder
                {
                    WebsiteId = buyerServer.FrontWebsiteId,
                    Country = buyerServer.Country,
                    CustomerCurrencyCode = buyerServer.DefaultCurrencyCode,
                    CustomerId = buyerServer.CustomerId,
                    RegionName = addr.Region,
                    RegionId = addr.RegionId,
                    ProvinceName = addr.Province,
                    ProvinceId = (long)addr.ProvinceId,
                    CityName = addr.City,
                    CityId = (long)addr.CityId,
                    DistrictName = addr.DistrictName,
                    DistrictId = (long)addr.DistrictId,
                    Address = addr.Address,
                    Mobile = string.IsNullOrEmpty(addr.Mobile) ? value.Mobile : addr.Mobile,
                    ReceiverName = string.IsNullOrEmpty(addr.ReceiverName) ? value.ReceiverName : addr.ReceiverName,
                    AddressId = addr.AddressId,
                    NativeLogisticsAmout = 0,
                    TransnationalFreightDiscount = 1,
                    CustomerCode = buyerServer.CustomerCode,
                    CustomerName = buyerServer.CustomerName,
                    CustomerRemark = value.Remark,
                    SalesId = DataTypeHelper.GetIntNull(buyerServer.SalesId),
                    SalesName = buyerServer.SalesName,
                    //外卖的调用本土物流公司
                    NativeLogisticsCompanyId = value.IsSelf ? 10 : 16,
                    NativeLogisticsCod = 0,
                    SalesCommissionAmount = 0,
                    TotalPaymentCurrencyCode = buyerServer.DefaultCurrencyCode,
                    TotalAmountCurrencyCode = buyerServer.DefaultCurrencyCode,
                    SalesCommissionStatusId = 1, //1、待返回佣金 2、返回扣除套餐组费用，3、已返回佣金
                    UserIP = value.UserIp,
                    WarehouseId = 6,
                    OrderChannel = channel,
                    IsNeedInsurance = true,
                    CustomerOrderSourceId = 50,//默认普通订单
                    ExchangeRate = buyerServer.CustomerRank.ToExchangeRate.Value,
                    CreatedOn = DateTime.Now,
                    CreateById = buyerServer.CustomerId,
                    CreateByName = buyerServer.CustomerName,
                    ModifiedById = buyerServer.CustomerId,
                    ModifiedByName = buyerServer.CustomerName,
                    ModifiedOn = DateTime.Now,
                    DeletionStateCode = 0,
                    PurchasingSiteId = 3,
                    OutId = Guid.NewGuid().ToString(),
                    UniqueId = Guid.NewGuid(),
                };
                // The order number is "TA" followed by the buyer's Country string and a suffix
                // from OrderNoFactory keyed by the customer id. It has to be set before
                // input.OrderNo copies it.
                orderPrefix += buyerServer.Country;

                order.TransnationalFreightTypeId = (byte)transnationalFreightTypeId;
                order.OrderNo = orderPrefix + OrderNoFactory.GetOrderNo((int)order.CustomerId);
                order.UserIP = value.UserIp;
                order.PaymentTypeId = value.PaymentType;
                input.ShopId = value.ShopId;

                input.CustomerId = order.CustomerId;
                input.CustomerName = order.CustomerName;
                input.CustomerRemark = order.CustomerRemark;
                input.OrderNo = order.OrderNo;
                input.CityId = order.CityId.ToString(); ;
                // The receiver address is the city, district and street joined with no separator.
                input.ReceiverAddress = order.CityName + order.DistrictName + order.Address;
                input.ReceiverName = order.ReceiverName;
                input.Mobile = order.Mobile;
                input.WebsiteId = order.WebsiteId;
                input.DefaultCurrencyCode = order.CustomerCurrencyCode;
                input.IsSelf = value.IsSelf;
                input.TakeDeliveryOn = value.TakeDeliveryOn;
                input.PaymentTypeId = order.PaymentTypeId;
                // This is the distance computed by CheckAddress, converted from double to decimal;
                // it is 0 for self-pickup.
                input.ActualDistance = (decimal)addressDistance; //实际订单距离啊
                input.TakeDeliveryOn = value.TakeDeliveryOn;
                input.ShortageOperationTypeId = value.ShortageOperationTypeId;
                input.CustomerLat = DataTypeHelper.GetDecimal(addr.LatSize);
                input.CustomerLng = DataTypeHelper.GetDecimal(addr.LngSize);
                input.Items = new List<CreateOrderItem>();
                // Only shop coupons and shop promotions go to the seller service. Coupon ids are
                // parsed with long.Parse, so an id that is not numeric throws a FormatException
                // here.
                input.CouponIds = couponlist.Select(x => long.Parse(x.CouponId)).ToList(); //优惠券ids
                input.MarketingCouponTemplatesIdList = reductionlist.Select(o => o.TemplateId).ToList(); //店铺促销ids
                // The sum built in the item loop is only provisional. The preview's TotalPayment
                // replaces it before any discount is applied.
                var totalMoney = 0M;
                // The shop is looked up once, from the first item, and every item in the order is
                // then given that shop's id and name.
                Mellatec.Api.Domain.Shop shop = null;
                // feeitems holds the same entity objects as the order. The preview lines are
                // matched back to them by UniqueId, and fee rows are written for them after the
                // save.
                var feeitems = new List<Mellatec.Data.SqlClient.CustomerOrderItem>();
                var state = (order.PaymentTypeId == 2 ? 5 : 3); //1:未处理，2：已生成订单，3：待付款，4：已付款，5：待处理，6：已受理，7：捡货中，8：已发货 9：已签收 10：已完成
                foreach (var item in value.OrderItems)
                {
                    var sitem = new CreateOrderItem();
                    var orderItem = new Mellatec.Data.SqlClient.CustomerOrderItem
                    {
                        GoodsId = null,
                        GoodsImgURL = item.ImgUrl,
                    };
                    // Each product is read from the central cache under "ProductsDetail:" plus its
                    // id. A missing entry, or one with IsShelves set, rejects the whole order.
                    var goodsinfo = Kernel.GetService<ICenterCacheService>().GetObject<GoodsSearchItem>("ProductsDetail:" + item.ProductId);
                    if (goodsinfo == null || (goodsinfo != null && goodsinfo.IsShelves))
                    {
                        throw new Mellatec.MellatecException(300, 62, 1, value.Language);
                    }
                    // The quantity is converted with GetInt and copied to both NeedQuantity and
                    // Quantity; a result of 0 rejects the order.
                    orderItem.NeedQuantity = orderItem.Quantity = DataTypeHelper.GetInt(item.Qty);
                    if (orderItem.Quantity == 0)
                    {
                        throw new Mellatec.MellatecException(300, 77, 32, value.Language, orderItem.GoodsName);
                    }
                    goodsinfo.Url = string.Format("/grabgoods.aspx?OutId={0}", goodsinfo.OutID);
                    var itemPrice = 0M;
                    // The unit price is the product's DiscountPrice when that is set, otherwise
                    // its Price. Using a discount price records activity type "8", which is later
                    // checked against the platform stacking types. decimal.Parse throws on a
                    // malformed price string.
                    if (string.IsNullOrEmpty(goodsinfo.DiscountPrice) == false)
                    {
                        itemPrice = decimal.Parse(goodsinfo.DiscountPrice);
                        if (activityTypes.Contains("8") == false)
                        {
                            activityTypes.Add("8");
                        }
                    }
                    else
                    {
                        itemPrice = decimal.Parse(goodsinfo.Price);
                    }
                    // A SkuId that is empty or "0" means the product itself is ordered, and its
                    // stock is checked. Any other SkuId must match an OutSkuId in SkuMap, its
                    // stock must cover the quantity, and its own discount price or price replaces
                    // the product price.
                    if (string.IsNullOrEmpty(item.SkuId) == false && item.SkuId != "0")
                    {
                        var skuInfo = goodsinfo.SkuMap.FirstOrDefault(p => p.OutSkuId == item.SkuId);
                        if (skuInfo == null)
                        {
                            throw new Mellatec.MellatecException(300, 62, 1, value.Language);
                        }
                        if (skuInfo.StockQty < orderItem.Quantity)
                        {
                            throw new Mellatec.MellatecException(400, 101, 11, value.Language);
                        }
                        if (string.IsNullOrEmpty(skuInfo.DiscountPrice) == false)
                        {
                            itemPrice = decimal.Parse(skuInfo.DiscountPrice);
                            if (activityTypes.Contains("8") == false)
                            {
                                activityTypes.Add("8");
                            }
                        }
                        else
                        {
                            itemPrice = decimal.Parse(skuInfo.Price);
                        }
                        var skuid = DataTypeHelper.GetLong(item.SkuId, 0).Value;
                        sitem.ProductSkuId = skuid;
                        orderItem.OutSkuId = item.SkuId;
                        sitem.SkuTitle = orderItem.OutSkuTitle = skuInfo.Title;
                    }
                    else
                    {
                        if (goodsinfo.StockQty < orderItem.Quantity)
                        {
                            throw new Mellatec.MellatecException(400, 101, 11, value.Language);
                        }
                    }
                    // Price and NeedPrice both start as the undiscounted unit price. Later steps
                    // lower Price, while NeedPrice keeps this value.
                    orderItem.Price = orderItem.NeedPrice = itemPrice;
                    orderItem.Currency = order.CustomerCurrencyCode;
                    orderItem.FreightType = 1;
                    orderItem.MallId = DataTypeHelper.GetIntNull(goodsinfo.MallId);
                    orderItem.CreatedOn = DateTime.Now;
                    orderItem.CreatedById = order.CustomerId;
                    orderItem.CreatedByName = order.CustomerName;
                    orderItem.ModifiedOn = DateTime.Now;
                    orderItem.ModifiedById = order.CustomerId;
                    orderItem.ModifiedByName = order.CustomerName;
                    orderItem.DeletionStateCode = 0;
                    orderItem.UniqueId = Guid.NewGuid();

                    totalMoney += orderItem.NeedPrice * orderItem.Quantity;
                    // CnPrice is the unit price divided by the order's exchange rate and rounded
                    // by UnitGoodsPrice for the customer currency. For example, a price of 20 at a
                    // rate of 4 gives 5 before rounding.
                    orderItem.CnPrice = AmountCurrencyConvert.UnitGoodsPrice(orderItem.Price / order.ExchangeRate.Value, order.CustomerCurrencyCode);
                    orderItem.OutId = goodsinfo.OutID;
                    orderItem.ProductSkuTitle = orderItem.OutSkuTitle;
                    if (shop == null)
                    {
                        shop = Kernel.GetService<IShopService>().GetShop(orderItem.MallId.Value, string.Empty, item.ShopName, "http://mall.example/"); ;
                    }
                    // Every chosen option must exist in the product's ProductlibraryNotes, matched
                    // by note id and item id compared as strings, or the order is rejected. The
                    // option's name and price are copied both to the order item and to the seller
                    // item.
                    if (item.NotesItems != null)
                    {
                        sitem.CreateProductlibraryNotesItems = new List<CreateOrderItemsForProductlibraryNotesItems>();
                        foreach (var nitem in item.NotesItems)
                        {
                            if (goodsinfo.ProductlibraryNotes == null)
                            {
                                throw new Mellatec.MellatecException(300, 62, 1, value.Language);
                            }
                            var notes = goodsinfo.ProductlibraryNotes.FirstOrDefault(p => p.Id == nitem.NoteId.ToString());
                            if (notes == null)
                            {
                                throw new Mellatec.MellatecException(300, 62, 1, value.Language);
                            }
                            var noteitem = notes.ProductlibraryNotesItems.FirstOrDefault(p => p.Id == nitem.ItemId.ToString());
                            if (noteitem == null)
                            {
                                throw new Mellatec.MellatecException(300, 62, 1, value.Language);
                            }
                            var orderitemnotes = new CustomerOrderItem2Notes { Id = Guid.NewGuid(), NoteId = nitem.NoteId, NoteItemId = nitem.ItemId, NoteItemName = noteitem.OptionName, Price = noteitem.Price, CreatedOn = DateTime.Now, CreatedById = order.CustomerId, CreatedByName = order.CustomerName };
                            orderItem.CustomerOrderItem2Notes.Add(orderitemnotes);
                            sitem.CreateProductlibraryNotesItems.Add(new CreateOrderItemsForProductlibraryNotesItems() { ProductlibraryNotesItemsBindProductId = orderitemnotes.NoteItemId, OptionName = orderitemnotes.NoteItemName, Price = orderitemnotes.Price });
                        }
                    }
                    // An item that carries marketing templates records activity type "9" and
                    // passes each template id to the seller service.
                    if (item.MarketingCouponTemplates != null)
                    {
                        if (activityTypes.Contains("9") == false)
                        {
                            activityTypes.Add("9");
                        }
                        sitem.CreateOrderItemsFromMarketingCouponTemplates = new List<OrderItem2MarketingCouponTemplate>();
                        item.MarketingCouponTemplates.ForEach(x =>
                        {
                            sitem.CreateOrderItemsFromMarketingCouponTemplates.Add(new OrderItem2MarketingCouponTemplate() { MarketingCouponTemplatesId = x.MarketingCouponTemplateId });
                        });
                    }


                    // The image from the request is replaced by the cached MasterImg. The later
                    // GetGoods call uses this image for both of its image arguments.
                    orderItem.GoodsImgURL = goodsinfo.MasterImg;
                    orderItem.ShopId = shop.ShopId;
                    orderItem.ShopName = shop.ShopName;
                    orderItem.GoodsName = goodsinfo.GoodsName;
                    // OutId must be numeric, because it becomes the seller-side product id.
                    sitem.ProductId = long.Parse(orderItem.OutId);
                    sitem.ProductName = orderItem.GoodsName;
                    sitem.ProductImgUrl = orderItem.GoodsImgURL;
                    sitem.Price = itemPrice;
                    // OutItemId carries the order item's UniqueId. This is the key the preview
                    // results are matched on afterwards.
                    sitem.OutItemId = orderItem.UniqueId;
                    sitem.Quantity = orderItem.Quantity;
                    input.Items.Add(sitem);

                    orderItem.TaobaoCategoryId = 0;
                    orderItem.Status = (byte)state;
                    // GoodsId is resolved through the shop service from the shop, name, category
                    // 0, unit price, image and OutId of this item.
                    orderItem.GoodsId = Kernel.GetService<IShopService>().GetGoods(orderItem.ShopId.Value, orderItem.GoodsName, orderItem.TaobaoCategoryId, orderItem.NeedPrice, orderItem.GoodsImgURL, orderItem.GoodsImgURL, orderItem.OutId).GoodsId;
                    orderItem.WeightUnit = 7;
                    orderItem.VolumeUnit = 8;
                    orderItem.FreightCalculateModeId = 1;//运费估价方式   1：按商品件数    2：按商品种类
                    orderItem.ItemFreightTypeId = 2;
                    orderItem.IsNeedBox = false;
                    orderItem.ChargedVolume = 0.1M;
                    orderItem.ChargedWeight = 0.5M;
                    order.CustomerOrderItems.Add(orderItem);
                    feeitems.Add(orderItem);
                }

                // Once all items are built, each platform offer type present must allow at least
                // one of the activity types used. For example, an item priced at a discount adds
                // "8", so a platform promotion whose StackingTypes lack "8" (and lack "9" when
                // templates are used) raises error 23; coupons raise error 24. When no activity
                // type was recorded, this check is skipped.
                if (activityTypes.Count > 0)
                {
                    if (platformreduction.Count > 0 && !activityTypes.Any(p => platformreduction.Any(s => s.StackingTypes != null && s.StackingTypes.Contains(p))))
                    {
                        throw new Mellatec.MellatecException(100, 101, 23, value.Language);
                    }
                    if (platformcoupons.Count > 0 && !activityTypes.Any(p => platformcoupons.Any(s => s.StackingTypes != null && s.StackingTypes.Contains(p))))
                    {
                        throw new Mellatec.MellatecException(100, 101, 24, value.Language);
                    }
                }

                #region 防止重复提交


                var mc = Kernel.GetService<ICenterCacheService>();
                var uniqueCacheKey = string.Format("PreventDuplication:{0}", cid);
                // A cache key per customer blocks a second submission while the previous one is
                // still recent. The key is written right after the check, so a second request
                // made while this one is still being built is refused.
                if (mc.Contains(uniqueCacheKey))
                {
                    throw new Mellatec.MellatecException(300, 101, 14, value.Language);
                }
                // OrderLimit sets the lock period in seconds and defaults to 20 when it is
                // missing. The key is not removed on any later return path, so a retry waits until
                // the lock expires.
                var limitcount = DataTypeHelper.GetInt(WebConfigurationManager.AppSettings["OrderLimit"], 20);
                mc.SetObject(uniqueCacheKey, cid, DateTime.Now.AddSeconds(limitcount));//N秒可再次提交

                #endregion


                decimal payamount = 0;
                // The preview call blocks on .Result. A null preview returns an error result
                // before anything has been written to the database.
                var result = PelbeRex.OrdersApi.Core.SellerOrderDto.SellerHttpUtils.PreviewShopOrder(input).Result;
                if (result == null)
                {
                    return ApiUtils.FollowException<CustomerOrderAddResponse>(new Exception("订单创建失败"));
                }

                // The preview's TotalPayment becomes the base that platform discounts are
                // subtracted from.
                totalMoney = result.TotalPayment;
                // Each preview line must match a built item by OutItemId, or First throws. The
                // item's price becomes the preview price minus its DiscountPrice, so 12 with a
                // discount of 2 gives 10. CnPrice is recomputed, and is 0 when the price is 0.
                result.Items.ForEach(x =>
                {
                    var orderItem = feeitems.First(p => p.UniqueId == x.OutItemId);
                    orderItem.Price = x.Price;
                    if (x.DiscountPrice != null)
                    {
                        orderItem.Price = x.Price - (decimal)x.DiscountPrice;
                    }
                    orderItem.CnPrice = orderItem.Price == 0 ? 0 : AmountCurrencyConvert.UnitGoodsPrice(orderItem.Price / order.ExchangeRate.Value, order.CustomerCurrencyCode);
                    order.CustomerOrderItems.Add(orderItem);
                });
                decimal exchange = 0;
                #region 优惠券和除物流费用的费用处理
                // Each platform promotion spreads its DiscountAmount over the items in proportion
                // to their current line totals, as a per-unit discount cut to whole cents.
                // Example: a discount of 10 over item A (30 × 1) and item B (10 × 2), total 50: A
                // gets 6 per unit and becomes 24, B gets 4 / 2 = 2 per unit and becomes 8. Later
                // promotions use the prices already lowered by earlier ones.
                if (platformreduction.Count > 0)
                {
                    platformreduction.ForEach(x =>
                    {
                        // The creator fields come from MellatecContext.Current.User, so this code
                        // needs a current user context.
                        var odiscount = new Mellatec.Data.SqlClient.Order2Discounts { Id = Guid.NewGuid(), CreateById = MellatecContext.Current.User.UserId, CreateByName = MellatecContext.Current.User.NativeName, CreatedOn = DateTime.Now };
                        var ramount = x.DiscountAmount;//当前订单用了多少钱
                        var rexchange = ramount;//当前兑换多少钱
                        var allitemprice = order.CustomerOrderItems.Sum(p => p.Price * p.Quantity);//订单总金额
                        order.CustomerOrderItems.ToList().ForEach(s =>
                        {
                            var disproportion = s.Price * s.Quantity / allitemprice;//分摊比例
                            var discount = (decimal)DataTypeHelper.GetInt(ramount * disproportion / s.Quantity * 100) / 100;
                            // A discount larger than the price leaves the price at 0, but the full
                            // discount is still subtracted from rexchange.
                            var finalprice = s.Price - discount > 0 ? s.Price - discount : 0;
                            s.OrderItem2Discounts.Add(new Mellatec.Data.SqlClient.OrderItem2Discounts { Id = Guid.NewGuid(), OriginalPrice = s.Price, DiscountPrice = finalprice, ParentId = odiscount.Id, CreateById = MellatecContext.Current.User.UserId, CreateByName = MellatecContext.Current.User.NativeName, CreatedOn = DateTime.Now });//保留2位小数
                            s.Price = finalprice;
                            rexchange -= discount * s.Quantity;
                        });//计算所有订单项的支付价格
                        odiscount.DiscountAmount = ramount;
                        odiscount.DiscountId = x.TemplateId.ToString();
                        odiscount.DiscountTypeId = x.CouponsTypeId;
                        order.Order2Discounts.Add(odiscount);
                        // The order total is reduced by the full promotion amount, whatever share
                        // of it reached the items. Whatever was not handed out and is still
                        // positive is added to exchange, which is later recorded as exchange fees.
                        totalMoney -= ramount;
                        if (rexchange > 0)
                        {
                            exchange += rexchange;
                        }
                    });

                }
                if (platformcoupons.Count > 0)
                {
                    platformcoupons.ForEach(x =>
                    {
                        var odiscount = new Mellatec.Data.SqlClient.Order2Discounts { Id = Guid.NewGuid(), CreateById = MellatecContext.Current.User.UserId, CreateByName = MellatecContext.Current.User.NativeName, CreatedOn = DateTime.Now };
                        var ramount = x.FavPrice;//当前订单用了多少钱
                        var rexchange = ramount;//当前兑换多少钱
                        var allitemprice = order.CustomerOrderItems.Sum(p => p.Price * p.Quantity);//订单总金额
                        // When every item is already at price 0, the coupon is skipped entirely.
                        // It is then not marked used and adds no discount row.
                        if (allitemprice == 0)
                        {//剩下的都是套餐，不用用优惠券
                            return;
                        }
                        order.CustomerOrderItems.ToList().ForEach(s =>
                        {
                            var disproportion = s.Price * s.Quantity / allitemprice;//分摊比例
                            // Coupon shares are rounded with UnitGoodsPrice for the currency,
                            // while promotion shares are cut to whole cents.
                            var cparice = AmountCurrencyConvert.UnitGoodsPrice(ramount * disproportion / s.Quantity, order.CustomerCurrencyCode);
                            var finalprice = s.Price - cparice > 0 ? s.Price - cparice : 0;
                            s.OrderItem2Discounts.Add(new Mellatec.Data.SqlClient.OrderItem2Discounts { Id = Guid.NewGuid(), OriginalPrice = s.Price, DiscountPrice = finalprice, ParentId = odiscount.Id, CreateById = MellatecContext.Current.User.UserId, CreateByName = MellatecContext.Current.User.NativeName, CreatedOn = DateTime.Now });//保留2位小数
                            s.Price = finalprice;
                            rexchange -= cparice * s.Quantity;
                        });//计算所有订单项的支付价格
                        var coupid = long.Parse(x.CouponId);
                        // The coupon row is loaded from the same context and marked with status
                        // 20, the order number, the time and the customer. These changes are
                        // saved, or rolled back, together with the order inside the transaction
                        // below.
                        var coupon = (from p in db.Coupons where p.CouponId == coupid select p).First();
                        coupon.CouponStatusId = 20;
                        coupon.OrderNo = order.OrderNo;
                        coupon.UsedOn = DateTime.Now;
                        coupon.UsedByCustomerId = order.CustomerId;
                        coupon.UsedByCustomerCode = order.CustomerCode;
                        odiscount.DiscountAmount = ramount;
                        odiscount.DiscountId = x.CouponId;
                        odiscount.DiscountTypeId = x.CouponTypeId;
                        order.Order2Discounts.Add(odiscount);
                        totalMoney -= ramount;
                        if (rexchange > 0)
                        {
                            exchange += rexchange;
                        }
                    });
                }
                #endregion
                // The amount to pay is the discounted goods total (never below 0) plus freight,
                // shop VAT (0 when absent) and the meal box fee. Example: 45 + 5 + 0 + 2 gives 52.
                payamount = (totalMoney < 0 ? 0 : totalMoney) + result.Freight + (result.ShopVATAmount ?? 0) + result.ProductsMealBoxFee;
                // The freight is converted with the order's exchange rate for Cn2CnFreight, while
                // the actual freight is kept as it is. A freight of 0 marks the shop entry as free
                // shipping.
                decimal cn2CnFreight = result.Freight > 0 ? (result.Freight / order.ExchangeRate.Value) : 0;//前台跨境运费
                decimal cn2CnActualFreight = result.Freight;//实际运费
                // There is one shop entry only, because every item was assigned the single shop
                // resolved from the first item.
                var customerOrderShop = new CustomerOrder2Shops()
                {
                    Cn2CnFreight = cn2CnFreight,
                    Cn2CnActualFreight = cn2CnActualFreight,
                    ShopId = shop.ShopId,
                    ModifiedById = MellatecContext.Current.User.UserId,
                    ModifiedByName = MellatecContext.Current.User.NativeName,
                    ModifiedOn = DateTime.Now,
                    CreatedById = MellatecContext.Current.User.UserId,
                    CreatedByName = MellatecContext.Current.User.NativeName,
                    CreatedOn = DateTime.Now,
                    CurrencyId = 10,
                    UniqueId = Guid.NewGuid(),
                    IsFreeShipping = cn2CnActualFreight == 0,
                };
                order.CustomerOrder2Shops.Add(customerOrderShop);
                //添订单跟踪
                var trace = new CustomerOrderTrace
                {

                    OrderId = order.OrderId,
                    OrderTraceMessageFormatId = 4,
                    OperatorId = MellatecContext.Current.User.UserId,
                    OperatorName = MellatecContext.Current.User.NativeName,
                    Param1 = MellatecContext.Current.User.NativeName,
                    Param2 = "",
                    CreateOn = DateTime.Now,
                    UniqueId = Guid.NewGuid()
                };

                order.TransnationalFreightDiscount = 1;
                // TotalPayment keeps the discounted goods total before clamping, and TotalAmount
                // is the full amount to pay. Both are rounded by UnitPrice for the customer
                // currency.
                order.TotalPayment = (AmountCurrencyConvert.UnitPrice(totalMoney, order.CustomerCurrencyCode));
                order.TotalPaymentCurrencyCode = order.CustomerCurrencyCode;
                order.TotalAmount = (AmountCurrencyConvert.UnitPrice(payamount, order.CustomerCurrencyCode));
                order.TotalAmountCurrencyCode = order.CustomerCurrencyCode;
                // All items share the same status (5 for payment type 2, else 3), so the minimum
                // sets the order to that status.
                order.Status = order.CustomerOrderItems.Min(s => s.Status);
                order.OrderAuditById = MellatecContext.Current.User.UserId;
                order.OrderAuditByName = MellatecContext.Current.User.NativeName;
                order.OrderAuditOn = DateTime.Now;
                db.CustomerOrders.AddObject(order);

                // The order and the coupon changes are saved inside the scope, and then the seller
                // sub-order is created. When that creation returns null, the scope ends without
                // Complete, the save is rolled back and an error result is returned.
                using (var scope = new TransactionScope())
                {
                    //保存到数据库
                    db.SaveChanges();
                    //创建子订单
                    var result2 = PelbeRex.OrdersApi.Core.SellerOrderDto.SellerHttpUtils.CreateShopOrder(input);
                    if (result2 == null)
                    {
                        scope.Dispose();
                        return ApiUtils.FollowException<CustomerOrderAddResponse>(new Exception("订单创建失败"));
                    }
                    scope.Complete();
                }
                // The trace and fee rows are written by a second SaveChanges after the scope has
                // completed. A failure from here on leaves the order saved without some of these
                // rows.
                trace.OrderId = order.OrderId;
                db.CustomerOrderTraces.AddObject(trace);
                feeitems.ForEach(p =>
                {
                    // One goods-fee row is added per item through the shared context; the
                    // SaveChanges below stores them.
                    OrderItemsFeesDAL.AddOrderItemGoodsFees(db, p);
                });
                // VAT, packing and exchange fee rows are added only when their amount is above 0.
                if (result.ShopVATAmount != null && result.ShopVATAmount.Value > 0)
                {
                    OrderItemsFeesDAL.AddOrderVATFreight(db, order.OrderId, result.ShopVATAmount.Value, order.CustomerCurrencyCode, DateTime.Now);
                }
                if (result.ProductsMealBoxFee > 0)
                {
                    OrderItemsFeesDAL.AddTakeawayPackingFees(db, order.OrderId, result.ProductsMealBoxFee, order.CustomerCurrencyCode, DateTime.Now);
                }
                if (exchange > 0)
                {
                    OrderItemsFeesDAL.AddExchangeFees(db, order, exchange);
                }

                db.SaveChanges();

                // The shop freight fees are added after the second save, from the shop entry alone
                // and without the context.
                OrderItemsFeesDAL.AddShopFreightFees(customerOrderShop);
                res.CustomerOrder = new Mellatec.Api.Domain.CustomerOrder { OrderNo = order.OrderNo, TotalAmount = order.TotalAmount, UniqueId = order.UniqueId };
            }
            return res;
        }

        /// <summary>
        /// Checks the shop and resolves the address the order goes to. The shop must exist in table
        /// 0 of GetShopHome and must not have BusinessStatusId 2, and table 6 must hold its
        /// location. Self-pickup returns the shop's address with AddressId 0 and a distance of 0.
        /// Delivery loads the customer's address and measures its distance to the shop.
        /// </summary>
        private static Mellatec.Api.Domain.CustomerReceiveAddress CheckAddress(long cid, long sid, bool isself, string addressid, string language, out double distance)
        {
            var data = new Mellatec.Api.Domain.CustomerReceiveAddress();
            distance = 0;
            //检验门店是否可用
            var par = new System.Data.SqlClient.SqlParameter[]
               {
                new System.Data.SqlClient.SqlParameter("@ShopId", sid)
               };
            var shophome = Mellatec.Data.SqlClient.DB.GetDataSet(DB.DataBase.Mellatec, "[dbo].[GetShopHome]", par);
            var table = shophome.Tables[0];
            if (table.Rows.Count == 0)
            {
                throw new Mellatec.MellatecException("Shop not exist");
            }
            var businessstatus = DataTypeHelper.GetByte(table.Rows[0]["BusinessStatusId"]);
            if (businessstatus == 2)
            {
                throw new Mellatec.MellatecException("The shop is closed");
            }
            // Tables[6] is read at row 0 without a count check, so GetShopHome must return the
            // shop location there.
            var table2 = shophome.Tables[6];
            var destlat = DataTypeHelper.GetDouble(table2.Rows[0]["LatSize"]);
            var destlng = DataTypeHelper.GetDouble(table2.Rows[0]["LngSize"]);
            if (isself)
            {
                data.AddressId = 0;
                data.RegionId = DataTypeHelper.GetInt(table2.Rows[0]["RegionId"]);
                data.Region = table2.Rows[0]["RegionName"].ToString();
                data.ProvinceId = DataTypeHelper.GetInt(table2.Rows[0]["ProvinceId"]);
                data.Province = table2.Rows[0]["ProvinceName"].ToString();
                data.CityId = DataTypeHelper.GetInt(table2.Rows[0]["CityId"]);
                data.City = table2.Rows[0]["CityName"].ToString();
                data.DistrictId = DataTypeHelper.GetInt(table2.Rows[0]["DistrictId"]);
                data.DistrictName = table2.Rows[0]["DistrictName"].ToString();
                data.Address = table2.Rows[0]["Address"].ToString();
                data.LatSize = destlat.ToString();
                data.LngSize = destlng.ToString();
            }
            else
            {
                //检验收货地址是否可用
                var add = new System.Data.SqlClient.SqlParameter[]
                {
                new System.Data.SqlClient.SqlParameter("@CustomerId", cid),
                new System.Data.SqlClient.SqlParameter("@AddressId", addressid),
                new System.Data.SqlClient.SqlParameter("@Language", language)
                };
                // The address must belong to the customer: the procedure is given both the
                // customer id and the address id, and no row means an unknown-address error naming
                // the id.
                var dt = DB.GetData(DB.DataBase.Passport, "dbo.GetCustomerReceiveAddressDetail", add);
                if (dt.Rows.Count == 0)
                {
                    throw new Mellatec.MellatecException(300, 77, 24, language, addressid);
                }
                if (string.IsNullOrEmpty(dt.Rows[0]["Address"].ToString()))
                {
                    throw new Mellatec.MellatecException(300, 77, 6, language);
                }
                // An address with AddressTypeId "2" and IsVerify "0" is refused with its own
                // error.
                if (dt.Rows[0]["AddressTypeId"].ToString() == "2" && dt.Rows[0]["IsVerify"].ToString() == "0")
                {
                    throw new Mellatec.MellatecException(100, 77, 34, language);
                }
                var sourcelng = DataTypeHelper.GetDouble(dt.Rows[0]["LngSize"]);
                var sourcelat = DataTypeHelper.GetDouble(dt.Rows[0]["LatSize"]);
                // An address whose coordinates equal the shop's exactly gets the same error as an
                // empty address.
                if (sourcelng == destlng && sourcelat == destlat)
                {
                    throw new Mellatec.MellatecException(300, 77, 6, language);
                }

                // The shop's longitude and latitude come first and the customer's second. The
                // result is the distance sent to the seller service as ActualDistance.
                distance = MapDistanceHelper.GetDistance(destlng, destlat, sourcelng, sourcelat);
                data.LatSize = sourcelat.ToString();
                data.LngSize = sourcelng.ToString();
                data.AddressId = long.Parse(dt.Rows[0]["AddressId"].ToString());
                data.RegionId = DataTypeHelper.GetInt(dt.Rows[0]["RegionId"]);
                data.Region = dt.Rows[0]["RegionName"].ToString();
                data.ProvinceId = DataTypeHelper.GetInt(dt.Rows[0]["ProvinceId"]);
                data.Province = dt.Rows[0]["ProvinceName"].ToString();
                data.CityId = DataTypeHelper.GetInt(dt.Rows[0]["CityId"]);
                data.City = dt.Rows[0]["CityName"].ToString();
                data.DistrictId = DataTypeHelper.GetInt(dt.Rows[0]["DistrictId"]);
                data.DistrictName = dt.Rows[0]["DistrictName"].ToString();
                data.Address = dt.Rows[0]["Address"].ToString();
                // A non-empty mobile and receiver name on the address take precedence over the
                // values in the request when the order is built.
                data.Mobile = dt.Rows[0]["Mobile"].ToString();
                data.Postalcode = dt.Rows[0]["Postalcode"].ToString();
                data.ReceiverName = dt.Rows[0]["ReceiverName"].ToString();
            }
            return data;
        }
        //获取列表

        /// <summary>
        /// 获取订单列表
        /// </summary>
        public TakeawayOrdersGetResponse GetTakeawayOrders(long cid, byte status, string page_index, string page_size, string language, byte order_type, string date_from, string date_to, string key)
        {
            var res = new TakeawayOrdersGetResponse();
            var par = new System.Data.SqlClient.SqlParameter[]
                {
                    new System.Data.SqlClient.SqlParameter("@PageSize", page_size),
                    new System.Data.SqlClient.SqlParameter("@PageIndex", page_index),
                    new System.Data.SqlClient.SqlParameter("@CustomerId", cid),
                    new System.Data.SqlClient.SqlParameter("@Status", status),
                    new System.Data.SqlClient.SqlParameter("@Language", language),
                    new System.Data.SqlClient.SqlParameter("@OrderSource", order_type),
                    new System.Data.SqlClient.SqlParameter("@FromDate", date_from),
                    new System.Data.SqlClient.SqlParameter("@ToDate", date_to),
                    new System.Data.SqlClient.SqlParameter("@Keys", key)
                };
            var ds = Mellatec.Data.SqlClient.DB.GetDataSet(DB.DataBase.Passport, "[dbo].[GetTakeawayOrders_New]", par);
            var list = MellatecConvert.ToModelList<Mellatec.Api.Domain.TakeawayOrder>(ds.Tables[0]);
            var itemtable = ds.Tables[1];
            foreach (var o in list)
            {
                // The items are taken from the shared item table by a DataTable filter on the
                // quoted OrderId.
                var rows = itemtable.Select(string.Format("OrderId='{0}'", o.OrderId));
                o.Items = MellatecConvert.ToModelList<Mellatec.Api.Domain.TakeawayOrderItem>(rows);
                if (!string.IsNullOrEmpty(o.ShopMobile))
                {
                    // Each comma-separated shop number loses its "+" and "-" characters. Then 2
                    // leading digits are dropped when it starts with "86", otherwise 3. Example:
                    // "+86-12345" becomes "8612345" and then "12345"; "+601-234" becomes "601234"
                    // and then "234".
                    o.ShopMobiles = o.ShopMobile.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    o.ShopMobiles = o.ShopMobiles.Select(p =>
                    {
                        string str = "";
                        str = p.Replace("+", "").Replace("-", "");
                        int length = 2;
                        if (str.Substring(0, 2) != "86")
                        {
                            length = 3;
                        }
                        return str.Substring(length, str.Length - length);
                    }).ToList();
                }
            }
            res.Orders = list;
            // The total count is read from the first cell of the third table, and int.Parse throws
            // if that cell is not numeric.
            res.TotalRecordsCount = int.Parse(ds.Tables[2].Rows[0][0].ToString());
            res.StatusList = MellatecConvert.ToModelList<Mellatec.Api.Domain.StatusTabModel>(ds.Tables[3]);
            return res;
        }

        //详情

        /// <summary>
        /// 获取订单详情
        /// </summary>
        public TakeawayOrderDetailGetResponse GetTakeawayOrderDetail(long cid, string language, string orderno)
        {
            var res = new TakeawayOrderDetailGetResponse();
            var par = new System.Data.SqlClient.SqlParameter[]
                {
                    new System.Data.SqlClient.SqlParameter("@CustomerId", cid),
                    new System.Data.SqlClient.SqlParameter("@Language", language),
                    new System.Data.SqlClient.SqlParameter("@CustomerOrderNo", orderno),
                };
            var ds = Mellatec.Data.SqlClient.DB.GetDataSet(DB.DataBase.Passport, "[dbo].[GetTakeawayOrderDetail]", par);
            var o = MellatecConvert.ToModel<Mellatec.Api.Domain.TakeawayOrder>(ds.Tables[0]);
            if (!string.IsNullOrEmpty(o.ShopMobile))
            {
                o.ShopMobiles = o.ShopMobile.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                o.ShopMobiles = o.ShopMobiles.Select(p =>
                {
                    string str = "";
                    str = p.Replace("+", "").Replace("-", "");
                    int length = 2;
                    if (str.Substring(0, 2) != "86")
                    {
                        length = 3;
                    }
                    return str.Substring(length, str.Length - length);
                }).ToList();
            }
            var itemtable = ds.Tables[1];
            var tracetable = ds.Tables[2];
            var tracktable = ds.Tables[3];
            var detailtable = ds.Tables[4];
            o.Items = MellatecConvert.ToModelList<Mellatec.Api.Domain.TakeawayOrderItem>(itemtable);
            // The traces are sorted by OperationTime in ascending order, whatever order the
            // procedure returns them in.
            o.OrderTraces = MellatecConvert.ToModelList<Mellatec.Api.Domain.OrderTrace>(tracetable).OrderBy(p => p.OperationTime).ToList();
            o.TakeawayDetail = MellatecConvert.ToModel<TakeawayDetail>(tracktable);
            o.DiscountInfos = MellatecConvert.ToModelList<OrderDiscountInfo>(detailtable);
            o.ExpressDetail = MellatecConvert.ToModel<ExpressDetail>(ds.Tables[5]);
            res.Detail = o;
            return res;
        }
    }
}
