/*
 * Audits imported customer orders. It fills in shop, goods, weight and volume on each order item,
 * prices the items, and works out per-item purchase service fees, per-shop domestic freight and
 * insurance. It then writes order totals, status, audit stamps and trace rows. SyncOrderItems
 * sends prepaid-mall items through an order preview on IAlibabaService, SyncOrderItemsForMall also
 * builds seller purchase orders, SyncDistributionOrders applies fixed defaults and assigns a
 * reviewer, and AuditOrder only assigns and emails a reviewer. GetPurchaseFees,
 * GetOptimumExchangeRate and the marketplace lookups supply rates and prices. All four order
 * methods report progress through _bw, so they need the BackgroundWorker constructor.
 */
using PelbeRex.Orders.Core;
using PelbeRex.Orders.Core.FreightCalculate;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Configuration;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Alibaba;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Api.Rights;
using Mellatec.Basic.Contracts;
using Mellatec.Data.Items.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Passport.Contracts;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace.ServerSide;
using Mellatec.Utilities.Helpers;
using Mellatec.WebCrawler.Service;
using Mellatec.WebCrawler.Service.ProductWebCrawler;
using DeletionStates = Mellatec.Api.DeletionStateCode;
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;
using OrderStatuses = Mellatec.Data.SqlClient.CustomerOrderStatus;
using BaseRateTypeEnum = Mellatec.Api.Enums.RateType;
using ProductInfoSource = Mellatec.Api.Enums.OrderItemsAuditTypes;
using ItemFreightType = Mellatec.Api.Enums.ItemFreightTypes;
using FrontWebsite = Mellatec.Api.Domain.FrontWebsite;
using Shop = Mellatec.Api.Domain.Shop;
using OrderSource = PelbeRex.OrdersApi.Core.OrderSourceEnum;

namespace PelbeRex.Orders.Core.淘宝订单同步
{
    /// <summary>
    /// Keeps no per-order state between calls. Besides the injected services, _bw and
    /// NeedPayMallIds are the only fields. Each public order method opens its own data context and
    /// commits its work with SaveChanges before it returns.
    /// </summary>
    public class SyncOrderItemInfo
    {
        #region  构造函数 和 公共属性
        #region 变量定义
        /// <summary>
        /// 进度报告BackgroundWorker
        /// </summary>
        BackgroundWorker _bw;
        /// <summary>
        /// Set at field initialization, so both constructors have it. It resolves or creates the
        /// Shop and goods records when an order item arrives without ShopId or GoodsId.
        /// </summary>
        IShopService _shopService = Kernel.GetService<IShopService>();
        /// <summary>
        /// Only the BackgroundWorker constructor assigns this. SyncOrderItemsForMall and
        /// SyncDistributionOrders call GetSkuCnName on it, so those methods need an instance built
        /// with that constructor.
        /// </summary>
        IItemService itemService;
        IBasicService basicService;
        IOrderStatusService statusService = Kernel.GetService<IOrderStatusService>();
        /// <summary>
        /// Used only by SyncOrderItems, to preview the prepaid-mall items of each shop and get
        /// their current prices and freight.
        /// </summary>
        IAlibabaService alibabaService = Kernel.GetService<IAlibabaService>();
        /// <summary>
        /// 需要预付款的网站
        /// </summary>
        private int[] NeedPayMallIds = new int[] { 15, 121446 };
        /// <summary>
        /// 构造函数
        /// </summary>
        public SyncOrderItemInfo()
        {

            // Only basicService is set here. That is enough for GetPurchaseFees. The order methods
            // need _bw and itemService, which only the other constructor provides.
            basicService = Kernel.GetService<IBasicService>();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="bw">进度报告BackgroundWorker</param>
        public SyncOrderItemInfo(BackgroundWorker bw)
        {
            // Every order method calls ReportProgress on this worker. BackgroundWorker throws
            // InvalidOperationException from ReportProgress when WorkerReportsProgress is false,
            // so the caller must enable it.
            _bw = bw;
            itemService = Kernel.GetService<IItemService>();
            basicService = Kernel.GetService<IBasicService>();
        }
        #endregion
        /// <summary>
        /// 获取产品在分销的价格
        /// </summary>
        /// <param name="source">订单来源</param>
        /// <returns></returns>
        public decimal GetPurchaseFees(string source, string website, long customerid)
        {
            // Zero is the default, so orders from any other source carry no service fee at all.
            decimal fees = decimal.Zero;
            // source is the numeric order-source id as text. This is a substring test on the
            // digits of AdministratorAssignToCustomer, not an exact comparison.
            if (!source.Contains(((int)OrderSource.AdministratorAssignToCustomer).ToString()))
            {
                return fees;
            }
            //获取会员费率
            fees = basicService.GetCustomerRankFee(customerid).OutShopRate;
            //获取配置项（淘宝集运系统，直接代购部分时间段折扣）
            string outShopRate = System.Configuration.ConfigurationManager.AppSettings["DiscountPurchaseFee"];
            // Without a DiscountPurchaseFee setting, the customer-rank OutShopRate is the result.
            if (string.IsNullOrEmpty(outShopRate))
            {
                return fees;
            }
            //获取配置参数  0开始时间,1结束时间,2折扣，3不可用来源，4不可用网站
            string[] outShopRateParams = outShopRate.Split(',');
            //参数不够，不执行
            if (outShopRateParams.Count() < 3)
            {
                // The setting is comma-separated in the form start,end,rate[,excluded
                // sources][,excluded websites]. With fewer than three fields the rank rate stands.
                return fees;
            }
            //当前时间在开始结束某个时间段，继续
            DateTime start = DateTime.Parse(outShopRateParams[0]);
            // DateTime.Parse throws FormatException on a malformed start or end, so a bad setting
            // makes the whole call throw instead of falling back to the rank rate.
            DateTime end = DateTime.Parse(outShopRateParams[1]);
            // The window includes both ends. Outside it the rank rate is returned.
            if (DateTime.Now < start || DateTime.Now > end)
            {
                return fees;
            }
            //如果有来源参数并且订单来源属于不可用来源，不执行
            if (outShopRateParams.Count() >= 4 && outShopRateParams[3].Split('-').Contains(source))
            {
                // The fourth field lists excluded sources separated by hyphens, and each is
                // compared as a whole string. For example, "3-7" excludes sources "3" and "7" but
                // not "37".
                return fees;
            }
            //如果有网站参数并且订单网站属于不可用网站，不执行
            if (outShopRateParams.Count() == 5 && outShopRateParams[4].Split('-').Contains(website))
            {
                // The website exclusion is read only when there are exactly five fields. With six
                // or more fields, websites are not excluded.
                return fees;
            }
            // The configured rate replaces the rank rate; it does not scale it. For example, rank
            // rate 0.08 with setting "start,end,0.03" inside the window gives 0.03. A non-numeric
            // third field makes decimal.Parse throw.
            return decimal.Parse(outShopRateParams[2]);
        }
        /// <summary>
        /// 获取最优汇率，如果线上支付汇率低
        /// 则返回线上支付汇率，否则返回最优汇率
        /// </summary>
        public decimal GetOptimumExchangeRate(long customerId)
        {
            // Each call opens and disposes its own ErpEntities context, so the result does not see
            // unsaved changes from a caller's context.
            using (var db = new ErpEntities())
            {
                var customer = db.Customers.FirstOrDefault(p => p.CustomerId == customerId);

                // An unknown customer id stops the caller with a generic Exception.
                if (customer == null) throw new Exception("客户不存在。");

                decimal currentRate = new decimal();

                // Starts from the rate of the customer's rank. ToExchangeRate.Value throws
                // InvalidOperationException when the rank has no rate.
                currentRate = customer.CustomerRank.ToExchangeRate.Value;

                // An optional per-customer override stored in Customer2Rate with type
                // DdjbExchageRate.
                var customerRate = db.Customer2Rate.FirstOrDefault(p => p.CustomerId == customerId && p.RateTypeId == (int)RateType.DdjbExchageRate);

                if (customerRate != null)
                {
                    // The lower of the two rates wins. Rank 7.10 with customer rate 7.05 gives
                    // 7.05; rank 7.10 with customer rate 7.20 gives 7.10.
                    currentRate = (new List<decimal> { currentRate, customerRate.Rate }).Min();
                }

                return currentRate;
            }
        }
        /// <summary>
        /// 根据网站读取订单金额阶梯汇率
        /// </summary>
        public List<LadderExchangeRate> GetLadderExchangeRateForOrderAmount(int websiteId)
        {
            using (var db = new ErpEntities())
            {
                var ladderExchangeRates = new List<LadderExchangeRate>();

                // Only the first normal-state row of type LadderRateForOrderAmount for the website
                // is read.
                var BaseRate = db.BaseRates.FirstOrDefault(p => p.DeletionStateCode == (int)DeletionStates.Normal
                    && p.TypeId == (int)RateType.LadderRateForOrderAmount && p.WebsiteId == websiteId && p.DeletionStateCode == (int)DeletionStates.Normal);

                // With no row or empty ExtensionsJson the result is an empty list, not null.
                if (BaseRate != null && !string.IsNullOrEmpty(BaseRate.ExtensionsJson))
                {
                    // Malformed JSON is swallowed here, so callers also get the empty list and
                    // cannot tell it from "no ladder configured".
                    try
                    {
                        ladderExchangeRates = Newtonsoft.Json.JsonConvert.DeserializeObject<List<LadderExchangeRate>>(BaseRate.ExtensionsJson);
                    }
                    catch { }
                }
                return ladderExchangeRates;
            }
        }
        /// <summary>
        /// 直接采购订单，审核商品
        /// </summary>
        /// <param name="orderid"></param>
        public void AuditOrder(long orderid, int progress)
        {
            // A fixed operator GUID is passed as the requesting user when listing the website's
            // background users.
            var currentOperUserId = new Guid("{4C86F363-A669-4569-A99D-F0EA7172474D}");

            using (var db = new Db())
            {
                // First throws when the order id does not exist.
                var order = db.CustomerOrders.First(p => p.OrderId == orderid);

                // Orders that already carry OrderAuditOn return before any assignment, so calling
                // again for such an order changes nothing.
                if (order.OrderAuditOn.HasValue)
                {
                    return;
                }
                // Candidates are the customer-service users of the order's website who hold
                // GetDirectPurchasingAllocation.
                var list = Kernel.GetService<IPassportService>().GetBackgroundUsersOfWebsite(currentOperUserId, (int)BackgroundUserRoles.CustomerService, order.WebsiteId,
                    SystemRights.GetDirectPurchasingAllocation);
                if (list.Count() < 1 || list == null)
                {
                    throw new Exception("没有指定能够被自动分配采购CS的后台操作人员，请联系技术支持");
                }

                var userIds = list.Select(o => o.UserId).ToList();

                long? assignId = null;
                string assignName = null;
                // Sticky assignment: the newest order of the same customer already assigned to one
                // of the candidates decides the reviewer. A repeat customer keeps the same
                // reviewer for as long as that user stays a candidate.
                var assignOrder = db.CustomerOrders.Where(p => p.CustomerId == order.CustomerId && p.AssignedById != null && userIds.Contains(p.AssignedById.Value))
              .OrderByDescending(p => p.CreatedOn).FirstOrDefault();
                if (assignOrder != null)
                {
                    assignId = assignOrder.AssignedById;
                    assignName = assignOrder.AssignedName;
                }
                else
                {
                    // Otherwise the candidate list is serialized to XML and passed to
                    // GetAssignedCSToOrders. When the second result table has rows it wins over
                    // the first. In both cases the user id is the first column of the first row.
                    string xml = EntityToXmlHelper<BackgroundUser>.EntityToXml(list);
                    SqlParameter[] parameters = { new SqlParameter("@xml", xml) };
                    var ds = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.TaobaoCollection, "dbo.GetAssignedCSToOrders", parameters);
                    var table = ds.Tables[0];
                    var userSet = ds.Tables[1];
                    if (userSet.Rows.Count != 0)
                    {
                        assignId = DataTypeHelper.GetLongNull(userSet.Rows[0][0].ToString());
                    }
                    else
                    {
                        assignId = DataTypeHelper.GetLongNull(table.Rows[0][0].ToString());
                    }

                    // The name is taken from the candidate list, so the procedure is expected to
                    // return one of the candidates' ids.
                    assignName = list.FirstOrDefault(p => p.UserId == assignId).NativeName;
                }

                // The order moves to Processing with the assignee and the acting context user
                // stamped on it.
                order.AssignedById = assignId;
                order.AssignedName = assignName;
                order.AssignedOn = DateTime.Now;
                order.Status = (byte)OrderStatuses.Processing;
                order.ModifiedById = MellatecContext.Current.User.UserId;
                order.ModifiedByName = MellatecContext.Current.User.NativeName;
                order.ModifiedOn = DateTime.Now;


                // Every item of the order moves to Processing too, so the item statuses agree with
                // the order.
                order.CustomerOrderItems.ToList().ForEach(p =>
                {
                    p.Status = (byte)OrderStatuses.Processing;
                    p.ModifiedById = MellatecContext.Current.User.UserId;
                    p.ModifiedByName = MellatecContext.Current.User.NativeName;
                    p.ModifiedOn = DateTime.Now;
                });

                // Trace format 3 records the acting user's name and the assignee's name as its two
                // parameters.
                CustomerOrderTrace orderTrace = new CustomerOrderTrace
                {
                    OrderId = order.OrderId,
                    OperatorId = MellatecContext.Current.User.UserId,
                    OperatorName = MellatecContext.Current.User.NativeName,
                    CreateOn = DateTime.Now,
                    UniqueId = Guid.NewGuid(),
                    OrderTraceMessageFormatId = 3,
                    Param1 = MellatecContext.Current.User.NativeName,
                    Param2 = assignName
                };
                db.CustomerOrderTraces.AddObject(orderTrace);

                // The email step runs only when SaveChanges reports written rows.
                var moneyResult = db.SaveChanges();
                if (moneyResult > 0)
                {
                    // The email address comes from the same candidate list as the name.
                    var email = list.First(p => p.UserId == assignId).Email;

                    Instance.Info(string.Format("发送邮件通知审核CS：{0} 审核订单{1} 。", assignName, order.OrderNo));

                    IEmailSendService emailSendService = Kernel.GetService<IEmailSendService>();
                    // The template is chosen by website, mail class and the order's country. {SN}
                    // is replaced in both subject and body, {UniqueId} only in the body.
                    var mail = emailSendService.GetTemplate(order.WebsiteId, Mellatec.Api.Enums.MailClass.CustomerServiceAssignedOrder, order.Country);
                    mail.Subject = mail.Subject.Replace("{SN}", order.OrderNo);
                    mail.HtmlMsg = mail.HtmlMsg.Replace("{SN}", order.OrderNo);
                    mail.HtmlMsg = mail.HtmlMsg.Replace("{UniqueId}", order.UniqueId.ToString());
                    mail.Website = new FrontWebsite { WebsiteId = order.WebsiteId };
                    mail.To = new List<MailAddress>();
                    mail.To.Add(new MailAddress(email, assignName));
                    emailSendService.StoreMailToHardDisk(mail);
                }
                // The message uses order.AssignedName, which was set from assignName above.
                _bw.ReportProgress(progress, string.Format("会员订单 {0} 分配给 {1} 去审核", order.OrderNo, order.AssignedName));
            }
        }

        /// <summary>
        /// 给定的订单，同步商品信息并计算订单金额
        /// </summary>
        /// <param name="orderid">订单ID</param>
        /// <param name="progress">进度</param>
        public void SyncOrderItems(long orderid, int progress)
        {
            // One ErpEntities context covers the whole run. The SaveChanges calls inside the loop
            // flush every pending change in the context, not only the new shop and goods ids.
            using (var db = new ErpEntities())
            {
                var order = db.CustomerOrders.First(p => p.OrderId == orderid);

                // The items are materialized once, so entities added during the loop are not
                // picked up by it.
                var orderitems = db.CustomerOrderItems.Where(p => p.OrderId == orderid).ToList();
                _bw.ReportProgress(progress, string.Format("订单：{0} 共有{1}条商品明细等待同步。", order.OrderNo, orderitems.Count));
                int current = 0;
                // Accumulates fees and freight in the customer currency. The product total is
                // added at the end to give TotalAmount.
                decimal tatalOrderItemCnPrice = 0;

                DateTime auditTime = DateTime.Parse("2020-01-01 00:00:00");
                order.IsNeedInsurance = DateTime.Now < auditTime ? true : order.IsNeedInsurance;

                decimal websiteRate = basicService.GetBaseRate((int)BaseRateTypeEnum.RateUsdCny, order.WebsiteId).Rate; //取出人民币美金费率

                // One service-fee rate applies to every item of the order. It is zero unless the
                // order source passes the check in GetPurchaseFees.
                decimal purservice = GetPurchaseFees(((int)order.CustomerOrderSourceId).ToString(), order.WebsiteId.ToString(), order.CustomerId);
                decimal totalAmount = 0;
                decimal orderAmount = 0;
                // Set only when the order reaches Audited. It decides whether the customer is
                // notified after the save.
                bool isAudited = false;

                // Collects the items of the first NeedPayMallIds mall. These are previewed per
                // shop after the loop.
                var TreasureHuntItems = new List<CustomerOrderItem>(); //淘宝代拍需要预付款的商品

                #region 商品遍历 ，查询各种信息
                foreach (var orderitem in orderitems)
                {
                    current++;
                    _bw.ReportProgress(progress, string.Format("订单：{0} 同步{1}个订单中的第{2}个。", order.OrderNo, orderitems.Count, current));

                    // Items already stamped with SystemAuditOn are skipped, so running again only
                    // processes items added since the last run.
                    if (orderitem.SystemAuditOn != null)
                    {
                        _bw.ReportProgress(progress, string.Format("订单：{0} 第{1}个订单已完成同步。跳过。", order.OrderNo, orderitems.Count));
                        continue;
                    }
                    // A missing ShopId is resolved from MallId, shop name and goods URL. The save
                    // runs at once so the id exists before GetGoods and the shop-row lookup use
                    // it.
                    if (!orderitem.ShopId.HasValue)
                    {
                        Shop shop = _shopService.GetShop((int)orderitem.MallId, string.Empty, orderitem.ShopName, orderitem.GoodsURL);
                        orderitem.ShopId = shop.ShopId;
                        orderitem.ShopName = shop.ShopName;
                        db.SaveChanges();
                    }
                    // Goods are resolved by ShopId and the item's descriptive fields, so the
                    // ShopId step above must come first.
                    if (!orderitem.GoodsId.HasValue)
                    {
                        orderitem.GoodsId = _shopService.GetGoods(orderitem.ShopId.Value, orderitem.GoodsName,
                            orderitem.TaobaoCategoryId, orderitem.NeedPrice, orderitem.GoodsImgURL, orderitem.GoodsURL, orderitem.OutId).GoodsId;
                        db.SaveChanges();
                    }
                    // First throws when the item's TaobaoCategoryId has no category row.
                    var category = db.Categories.First(o => o.CategoryId == orderitem.TaobaoCategoryId);
                    // Fallback chain: the item's own value, then the goods standard, then the
                    // category standard. For example, item weight null and goods weight 1.2 gives
                    // 1.2; when both are null, the category value is used.
                    decimal? weight = orderitem.ChargedWeight ?? orderitem.Good.StandardWeight ?? category.StandardWeight;
                    decimal? volume = orderitem.ChargedVolume ?? orderitem.Good.StandardVolume ?? category.StandardVolume;
                    orderitem.ChargedVolume = volume;
                    orderitem.ChargedWeight = weight;
                    // The freight mode follows the same item, goods, category order.
                    orderitem.FreightCalculateModeId = orderitem.FreightCalculateModeId
                                                      ?? orderitem.Good.FreightCalculateModeId ?? category.FreightCalculateModeId;



                    //计算店铺运费
                    var shopFreight = db.CustomerOrder2Shops.FirstOrDefault(p => p.ShopId == orderitem.ShopId && p.OrderId == orderitem.OrderId);
                    //是否免运费
                    bool isFreeShipping = true;

                    //每个店铺在国内运费和国际运费
                    decimal cnfreight = 0, cnActutalFreight = 0;

                    _bw.ReportProgress(progress, string.Format("url:{0}", orderitem.GoodsURL));
                    // The stamp is set before pricing, so items outside the prepaid malls are also
                    // marked processed and are skipped on later runs.
                    orderitem.SystemAuditOn = DateTime.Now;
                    // The Mall audit type is a default only; an audit type already on the item is
                    // kept.
                    if (orderitem.OrderItemsAuditTypeId == null)
                    {
                        orderitem.OrderItemsAuditTypeId = (byte)ProductInfoSource.Mall;
                    }
                    #region 改为跟踪
                    cnActutalFreight = decimal.Zero;

                    // Only prepaid-mall items are priced here. Other items only get weight, volume
                    // and a shop row.
                    if (this.NeedPayMallIds.Contains((int)orderitem.MallId))
                    {
                        // Fee example: price 20 × quantity 3 = 60, and 60 × purservice 0.05 =
                        // 3.00. UnitPrice then rounds the fee for the customer currency.
                        decimal itemamount = orderitem.Price * orderitem.Quantity;
                        orderitem.PurchaseServiceFees = (itemamount * purservice).UnitPrice(order.CustomerCurrencyCode);//分销费
                        // Items with freight type NationalFreight or FreeShipping carry no service
                        // fee.
                        orderitem.PurchaseServiceFees = orderitem.FreightType == (byte)ProductFreightType.NationalFreight
                            || orderitem.FreightType == (byte)ProductFreightType.FreeShipping ? 0 : orderitem.PurchaseServiceFees;

                        // totalAmount is the product value. At the end it gates whether order
                        // totals and status are written.
                        totalAmount += itemamount;

                        // This link row is added without first checking for an existing one.
                        db.CustomerOrderItem2OrderItemsAuditTypes.AddObject(new CustomerOrderItem2OrderItemsAuditTypes
                        {
                            ID = Guid.NewGuid(),
                            OrderGoodId = orderitem.ItemId,
                            OrderItemsAuditTypeId = (byte)ProductInfoSource.Mall
                        });


                        orderitem.ModifiedById = MellatecContext.Current.User.UserId;
                        orderitem.ModifiedByName = MellatecContext.Current.User.NativeName;
                        orderitem.ModifiedOn = DateTime.Now;

                        orderitem.SystemAuditOn = DateTime.Now;
                        // Items of the second prepaid mall are audited immediately and get their
                        // member fee rows now. First-mall items wait for the preview.
                        if (orderitem.MallId == 121446)
                        {
                            orderitem.Status = (byte)OrderStatuses.Audited;
                            //同步每个商品费率
                            OrderItemsFeesDAL.AddOrderItemGoodsFees(db, orderitem);//添加订单明细会员的费用
                        }
                        tatalOrderItemCnPrice += (decimal)orderitem.PurchaseServiceFees;
                        if (orderitem.MallId == 15)
                        {
                            TreasureHuntItems.Add(orderitem);
                        }
                    }
                    // Each item upserts its shop's row with zero freight and free shipping. For
                    // previewed shops the real freight is written after the preview.
                    if (shopFreight == null)
                    {
                        shopFreight = new CustomerOrder2Shops();
                        shopFreight.Cn2CnFreight = cnfreight;
                        shopFreight.Cn2CnActualFreight = cnActutalFreight;
                        shopFreight.OrderId = orderitem.OrderId;
                        shopFreight.ShopId = orderitem.ShopId.Value;
                        shopFreight.ModifiedById = MellatecContext.Current.User.UserId;
                        shopFreight.ModifiedByName = MellatecContext.Current.User.NativeName;
                        shopFreight.ModifiedOn = DateTime.Now;
                        shopFreight.CreatedById = MellatecContext.Current.User.UserId;
                        shopFreight.CreatedByName = MellatecContext.Current.User.NativeName;
                        shopFreight.CreatedOn = DateTime.Now;
                        shopFreight.CurrencyId = (int)CurrencyType.Rmb;
                        shopFreight.UniqueId = Guid.NewGuid();
                        shopFreight.IsFreeShipping = isFreeShipping;

                        db.CustomerOrder2Shops.AddObject(shopFreight);
                    }
                    else
                    {
                        shopFreight.Cn2CnFreight = cnfreight;
                        shopFreight.Cn2CnActualFreight = cnActutalFreight;
                        shopFreight.IsFreeShipping = isFreeShipping;
                    }
                    #endregion
                    _bw.ReportProgress(progress, string.Format("订单：{0}同步{1}个产品中的第{2}个。", order.OrderNo, orderitems.Count, current));
                }
                #endregion
                #region 直接采购一次性添加采购金
                // orderAmount is reset here before the preview section.
                orderAmount = 0;
                if (TreasureHuntItems.Count > 0)
                {
                    // The preview ships to a fixed warehouse row, with the customer code as
                    // recipient name. From the fixed agent account only SessionKey is read.
                    int warehouseId = 5;
                    var warehouse = db.Warehouses.First(p => p.WarehouseId == warehouseId);
                    var agent = db.MallAgentAccounts.First(o => o.AccountId == 1160441);
                    string sessionKey = agent.SessionKey;
                    PreviewOrCreateOrderParam previewOrderParam = new PreviewOrCreateOrderParam();
                    previewOrderParam.Address.FullName = order.CustomerCode;
                    previewOrderParam.Address.Address = warehouse.Address;
                    previewOrderParam.Address.PostCode = warehouse.Postalcode;
                    previewOrderParam.Address.Mobile = warehouse.Mobile;
                    previewOrderParam.Address.ProvinceText = warehouse.ProvinceName;
                    previewOrderParam.Address.CityText = warehouse.CityName;
                    previewOrderParam.Address.AreaText = warehouse.DistrictName;


                    // One preview call is made per distinct shop among the collected items.
                    var shopIds = TreasureHuntItems.Select(p => p.ShopId.Value).Distinct().ToList();
                    foreach (var item in shopIds)
                    {
                        bool isPermitPlaceOrder = true;
                        // An item whose Remark equals one of these strings exactly blocks order
                        // placement for its whole shop.
                        string[] invalidRemarks = new string[] { "运费", "快递费" };
                        var orderItems = TreasureHuntItems.Where(p => p.ShopId == item).ToList();
                        foreach (var orderItem in orderItems)
                        {
                            // OutId must parse as a long, or long.Parse throws. An OutSkuId of "0"
                            // means no SKU and is sent as an empty SpecId.
                            previewOrderParam.Cargos.Add(new PreviewOrderParamCargo
                            {
                                OfferId = long.Parse(orderItem.OutId),
                                SpecId = orderItem.OutSkuId == "0" ? "" : orderItem.OutSkuId,
                                Quantity = orderItem.Quantity,
                            });
                            if (!string.IsNullOrEmpty(orderItem.Remark) && invalidRemarks.Contains(orderItem.Remark))
                            {
                                isPermitPlaceOrder = false;
                            }
                        }

                        // A null preview result blocks the shop and leaves its item prices
                        // untouched.
                        var previewOrderResult = alibabaService.PreviewOrderForAudit(previewOrderParam);
                        if (previewOrderResult == null)
                        {
                            isPermitPlaceOrder = false;
                        }
                        else
                        {

                            foreach (var aliitem in previewOrderResult.Cargos)
                            {
                                decimal currentItemPrice = decimal.Zero;
                                // A preview cargo is matched back by offer id, with either the
                                // same SKU or an item without SKU ("0"). The first match in the
                                // collected items wins.
                                var loadinfo = TreasureHuntItems.FirstOrDefault(p =>
                                    p.OutId == aliitem.OfferId.ToString() && (p.OutSkuId == "0" || p.OutSkuId == aliitem.SpecId)
                                );
                                // Only items still below Audited are repriced, so one item is not
                                // priced or counted twice when several cargos match it.
                                if (loadinfo != null && loadinfo.Status < (int)OrderStatuses.Audited)
                                {
                                    loadinfo.Status = (byte)OrderStatuses.Audited;
                                    // CnPrice is taken from the preview when it carries a price.
                                    // Then Price = CnPrice × order exchange rate, rounded by
                                    // UnitGoodsPrice; for example 12.50 × 5.2 = 65.00.
                                    // ExchangeRate.Value throws when the order has no rate.
                                    loadinfo.CnPrice = aliitem.Price.HasValue ? DataTypeHelper.GetDecimal(aliitem.Price) : loadinfo.CnPrice;
                                    loadinfo.Price = (loadinfo.CnPrice.Value * order.ExchangeRate.Value)
                                    .UnitGoodsPrice(order.CustomerCurrencyCode);

                                    currentItemPrice = loadinfo.Price * loadinfo.Quantity;
                                    // The fee is computed on the repriced amount. For example
                                    // 65.00 × 2 units × 0.05 = 6.50.
                                    loadinfo.PurchaseServiceFees = (currentItemPrice * purservice)
                                    .UnitPrice(order.CustomerCurrencyCode);//分销费

                                    OrderItemsFeesDAL.AddOrderItemGoodsFees(db, loadinfo);//添加订单明细会员的费用
                                    totalAmount += currentItemPrice;
                                    tatalOrderItemCnPrice += (decimal)loadinfo.PurchaseServiceFees;
                                }
                            }
                        }

                        // Set after pricing, so a blocked shop's items end in Processing even
                        // though they were marked Audited above.
                        byte status = isPermitPlaceOrder ? (byte)OrderStatuses.Audited : (byte)OrderStatuses.Processing;
                        orderItems.ForEach(s => s.Status = status);

                        if (previewOrderResult != null)
                        {
                            // Preview freight is stored as the domestic freight. The actual
                            // freight is that amount × order rate, rounded, and zero stays zero.
                            // For example 8 × 5.2 = 41.60.
                            var freightFees = db.CustomerOrder2Shops.First(p => p.ShopId == item && p.OrderId == order.OrderId);
                            freightFees.Cn2CnFreight = previewOrderResult.Freight;
                            freightFees.Cn2CnActualFreight = freightFees.Cn2CnFreight == decimal.Zero ? decimal.Zero :
                             (freightFees.Cn2CnFreight * order.ExchangeRate.Value).UnitPrice(order.CustomerCurrencyCode);

                            OrderItemsFeesDAL.AddShopFreightFees(freightFees);//添加店铺运费
                            // The shop's converted freight is added to the order total together
                            // with the item fees.
                            tatalOrderItemCnPrice += freightFees.Cn2CnActualFreight;
                        }
                    }
                    totalAmount = orderAmount;
                }
                #endregion
                #region 根据商品计算总额
                // Order totals, status and the trace are written only when the product value is
                // positive. Otherwise only item and shop changes are saved.
                if (totalAmount > decimal.Zero)
                {
                    order.NativeLogisticsAmout = decimal.Zero;

                    // The order status is the lowest status among all its items, including items
                    // skipped in this run. A single Processing item keeps the order below Audited.
                    order.Status = order.CustomerOrderItems.Min(o => o.Status);

                    // Audit stamps use the current context user, the same user recorded on the
                    // trace.
                    if (order.Status == (byte)OrderStatuses.Audited)
                    {
                        isAudited = true;
                        order.OrderAuditById = MellatecContext.Current.User.UserId;
                        order.OrderAuditByName = MellatecContext.Current.User.NativeName;
                        order.OrderAuditOn = DateTime.Now;
                    }

                    order.TransnationalFreightDiscount = 1.0m;

                    order.TotalPaymentCurrencyCode = order.CustomerCurrencyCode;
                    // TotalPayment is the product value alone; TotalAmount adds fees and freight.
                    // For example, products 100, fees 5 and freight 10 give TotalPayment 100 and
                    // TotalAmount 115.
                    order.TotalPayment = totalAmount.UnitPrice(order.CustomerCurrencyCode);
                    tatalOrderItemCnPrice += totalAmount;
                    order.TotalAmount = tatalOrderItemCnPrice.UnitPrice(order.CustomerCurrencyCode);
                    order.TotalAmountCurrencyCode = order.CustomerCurrencyCode;

                    // Trace format 4 records the acting user's name with an empty second
                    // parameter.
                    CustomerOrderTrace orderTrace = new CustomerOrderTrace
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
                    db.CustomerOrderTraces.AddObject(orderTrace);
                }


                #endregion

                // This single save commits every remaining item, shop-row, fee and order change of
                // the run.
                db.SaveChanges();

                // The customer is notified only after a successful save and only when the order
                // became Audited.
                if (isAudited)
                {
                    //发送通知
                    var notifyService = Kernel.GetService<INotifyService>();
                    notifyService.CreateNotificationTask(new List<Int64> { order.CustomerId }, order.UniqueId, SendNoticeType.OrderChange);
                }
            }
        }

        /// <summary>
        /// 淘宝业务账号订单同步
        /// </summary>
        /// <param name="orderid"></param>
        public void SyncOrderItemsForMall(long orderid, int progress)
        {
            using (var db = new Db())
            {
                var order = db.CustomerOrders.First(p => p.OrderId == orderid);
                // The distinct shop ids of the order. Each shop becomes at most one seller
                // purchase order.
                var shops = db.CustomerOrderItems.Where(a => a.OrderId == orderid).Select(a => a.ShopId.Value).Distinct().ToList();
                // purservice stays zero in this method, so every PurchaseServiceFees computed here
                // is zero.
                decimal purservice = decimal.Zero;
                _bw.ReportProgress(progress, string.Format("订单：{0} 准备生成商家订单。", order.OrderNo));
                decimal totalAmount = decimal.Zero;//定义产品总金额
                decimal tatalOrderItemCnPrice = decimal.Zero;//定义订单总金额
                // The order's stored rate is used when present. Otherwise the system-level rate
                // from RMB (PurchasingSiteId 1) or THB into the customer currency and language is
                // fetched. The rate is written back to the order at the end.
                decimal exchangeRate = !order.ExchangeRate.HasValue ? Kernel.GetService<IBasicService>().GetExchangeRate(ExchangeRateLevels.系统级的汇率, ExchangeDirections.人民币兑换, order.PurchasingSiteId == 1 ? "RMB" : "THB", order.CustomerCurrencyCode, order.Customer.Language).Rate : order.ExchangeRate.Value;
                foreach (var shopid in shops)
                {
                    // All items of the shop. The first one stands for the shop in the
                    // purchase-order check and in the freight lookups.
                    var allorderitems = db.CustomerOrderItems.Where(p => p.OrderId == orderid && p.ShopId == shopid).ToList();
                    var item = allorderitems.First();
                    // A shop counts as done when its first item already has a purchase item under
                    // a purchase order for that shop. Such a shop is skipped entirely and adds
                    // nothing to this run's totals.
                    var purorder = db.PurchaseItems.FirstOrDefault(p => p.OrderGoodId == item.ItemId && p.PurchaseOrder.ShopId == item.ShopId);
                    if (purorder == null)
                    {
                        var purchaseOrderItems = new List<PurchaseOrderItem>();
                        IShopService shopservice = Kernel.GetService<IShopService>();
                        int currentOrderItemNum = 0;
                        allorderitems.ForEach(p =>
                        {
                            // Missing shops are resolved under a fixed mall id, and the save runs
                            // at once so GetGoods and the freight row can use the id.
                            if (p.ShopId == null)
                            {
                                var shop = shopservice.GetShop(16, string.Empty, p.ShopName, p.GoodsURL);
                                p.ShopId = shop.ShopId;
                                p.ShopName = shop.ShopName;
                                db.SaveChanges();
                            }
                            if (p.GoodsId == null)
                            {
                                p.GoodsId = shopservice.GetGoods(p.ShopId.Value, p.GoodsName,
                                    p.TaobaoCategoryId, p.NeedPrice, p.GoodsImgURL, p.GoodsURL, p.OutId).GoodsId;
                                db.SaveChanges();
                            }

                            // The units are forced to kilogram and cubic centimetre, so the
                            // standard weights and volumes used below are read in those units.
                            p.WeightUnit = (int)WeightUnits.KiloGram;
                            var category = db.Categories.First(o => o.CategoryId == p.TaobaoCategoryId);
                            p.ChargedWeight = p.ChargedWeight ?? p.Good.StandardWeight ?? category.StandardWeight;

                            p.VolumeUnit = (int)VolumeUnits.CubicCenitmeter;
                            p.ChargedVolume = p.ChargedVolume ?? p.Good.StandardVolume ?? category.StandardVolume;


                            // SKU data, when found, overrides weight and volume on the item and
                            // also writes them into the goods standard values, so later orders for
                            // the same goods inherit them.
                            var skutitle = itemService.GetSkuCnName(p.ProductUniqueId.ToString(), p.ProductSkuUniqueId);

                            if (skutitle != null)
                            {
                                p.SkuCnTitle = skutitle.SKU;
                                if (skutitle.Weight != null)
                                {
                                    p.ChargedWeight = p.Good.StandardWeight = skutitle.Weight;
                                }
                                if (skutitle.Volume != null)
                                {
                                    p.ChargedVolume = p.Good.StandardVolume = skutitle.Volume;
                                }
                            }

                            // Math.Round with only a MidpointRounding argument rounds to a whole
                            // number. For example 105 / 7 = 15, and 100 / 8 = 12.5 becomes 13.
                            var cnprice = Math.Round(p.Price / exchangeRate, MidpointRounding.AwayFromZero);
                            // The purchase line prefers the Chinese SKU title and falls back to
                            // ProductSkuTitle. It links back to the customer item through
                            // CustomerOrderItemId.
                            var purchaseOrderItem = new PurchaseOrderItem
                            {
                                OutProductId = p.OutId,
                                OutSkuId = p.OutSkuId,
                                SkuTitle = !string.IsNullOrEmpty(p.SkuCnTitle) ? p.SkuCnTitle : p.ProductSkuTitle,
                                PurchasePrice = cnprice,
                                PurchaseQuantity = p.Quantity,
                                CustomerOrderItemId = p.ItemId,
                                CreatedById = MellatecContext.Current.User.UserId,
                                CreatedByName = MellatecContext.Current.User.NativeName,
                                GoodId = p.GoodsId.Value,
                                GoodImgUrl = p.GoodsImgURL,
                                GoodName = p.GoodsName,
                                GoodUrl = p.GoodsURL,
                                CreatedOn = DateTime.Now,
                                ModifiedById = MellatecContext.Current.User.UserId,
                                ModifiedByName = MellatecContext.Current.User.NativeName,
                                ModifiedOn = DateTime.Now,
                                UniqueId = Guid.NewGuid()
                            };
                            purchaseOrderItems.Add(purchaseOrderItem);

                            p.CN2THFreight = decimal.Zero;
                            p.PurchaseServiceFees = DataTypeHelper.GetDecimal(p.Quantity * p.Price * purservice, decimal.Zero)
                                .UnitPrice(order.CustomerCurrencyCode);
                            db.CustomerOrderItem2OrderItemsAuditTypes.AddObject(new CustomerOrderItem2OrderItemsAuditTypes
                            {
                                ID = Guid.NewGuid(),
                                OrderGoodId = p.ItemId,
                                OrderItemsAuditTypeId = (byte)ProductInfoSource.Mall
                            });

                            // Every item of a processed shop is marked Audited, with the rounded
                            // source-currency price stored as CnPrice.
                            p.Status = (byte)(OrderStatuses.Audited);
                            p.CnPrice = cnprice;
                            p.SystemAuditOn = DateTime.Now;
                            p.ModifiedOn = DateTime.Now;
                            p.ModifiedById = MellatecContext.Current.User.UserId;
                            p.ModifiedByName = MellatecContext.Current.User.NativeName;
                            // The product value stays in the customer currency. Fees and
                            // CN2THFreight, both zero here, go into the running order total.
                            totalAmount += p.Price * p.Quantity;
                            tatalOrderItemCnPrice += p.CN2THFreight;
                            //已支付直接采购费用
                            tatalOrderItemCnPrice += (decimal)p.PurchaseServiceFees;
                            //同步每个商品费率
                            OrderItemsFeesDAL.AddOrderItemGoodsFees(db, p);//添加订单明细会员的费用
                            // Counts the items with freight type NationalFreight or FreeShipping,
                            // to detect a shop where every item ships free.
                            if (p.FreightType == (byte)ProductFreightType.NationalFreight || p.FreightType == (byte)ProductFreightType.FreeShipping)
                            {
                                currentOrderItemNum += 1;
                            }
                        });
                        decimal freight = 0.0m;
                        // Only the shop's first CN2CN freight configuration is used. Without one,
                        // freight stays zero.
                        var cfg = item.Shop.CN2CNShopFreights.ToList().FirstOrDefault();
                        int totalQuantity = allorderitems.Sum(p => p.Quantity);
                        // Sum skips items whose ChargedWeight is null, so those add no weight.
                        decimal totalWeight = allorderitems.Sum(p => p.ChargedWeight * p.Quantity).GetValueOrDefault();
                        if (cfg != null)
                        {
                            // The product value is divided by the rate to get back to the source
                            // currency for the freight rules. A FreightFactory failure is logged
                            // and leaves freight at zero.
                            decimal orderAmount1 = allorderitems.Sum(p => p.Price * p.Quantity) / exchangeRate;
                            try
                            {
                                var Factory = new FreightFactory(
                                new FreightParams(cfg, orderAmount1, totalQuantity, totalWeight));

                                freight = Factory.Freight;
                            }
                            catch (Exception ex)
                            {
                                Instance.Info("计算中中运费时出错：" + ex.Message, ex.StackTrace);
                            }
                        }
                        var freightFees = db.CustomerOrder2Shops.FirstOrDefault(p => p.ShopId == item.ShopId && p.OrderId == item.OrderId);
                        // When every item of the shop is NationalFreight or FreeShipping, freight
                        // is forced to zero even if the configuration produced a charge.
                        if (currentOrderItemNum == allorderitems.Count)
                        {
                            freight = 0.0m;
                        }
                        // Freight in the customer currency. For example 10 × 7 = 70.00 after
                        // UnitPrice rounding.
                        var currentFreight = (freight * exchangeRate).UnitPrice(item.CustomerOrder.CustomerCurrencyCode);
                        // A new row stores both freights. An existing row only gets Cn2CnFreight
                        // and IsFreeShipping updated, but currentFreight is still added to the
                        // order total.
                        if (freightFees == null)
                        {
                            freightFees = new CustomerOrder2Shops();
                            freightFees.Cn2CnFreight = freight;
                            freightFees.Cn2CnActualFreight = currentFreight;
                            freightFees.OrderId = item.OrderId;
                            freightFees.ShopId = item.ShopId.Value;
                            freightFees.ModifiedById = MellatecContext.Current.User.UserId;
                            freightFees.ModifiedByName = MellatecContext.Current.User.NativeName;
                            freightFees.ModifiedOn = DateTime.Now;
                            freightFees.CreatedById = MellatecContext.Current.User.UserId;
                            freightFees.CreatedByName = MellatecContext.Current.User.NativeName;
                            freightFees.CreatedOn = DateTime.Now;
                            freightFees.CurrencyId = (int)CurrencyType.Rmb;
                            freightFees.UniqueId = Guid.NewGuid();
                            freightFees.IsFreeShipping = freight == 0 ? true : false;
                            db.CustomerOrder2Shops.AddObject(freightFees);
                        }
                        else
                        {
                            freightFees.Cn2CnFreight = freight;
                            freightFees.IsFreeShipping = freight == 0 ? true : false;
                        }
                        //折扣汇率添加运费
                        OrderItemsFeesDAL.AddShopFreightFees(freightFees);
                        // The customer-currency freight is added to the running order total.
                        tatalOrderItemCnPrice += currentFreight;
                        // The seller purchase order is created from the collected lines with the
                        // source-currency freight for this shop.
                        PurchaseUtility.SavePurchaseOrderForSeller(db, purchaseOrderItems, true, item.CustomerOrder.OrderId, freight, item.ShopId.Value);
                    }
                }

                // The order is stamped as audited even when every shop was skipped as already
                // processed.
                order.OrderAuditOn = DateTime.Now;


                order.NativeLogisticsAmout = decimal.Zero;
                order.TransnationalFreightDiscount = 1.0m;
                order.TotalPaymentCurrencyCode = order.CustomerCurrencyCode;
                // Formatting with "0.00" and parsing back rounds the product value to two
                // decimals.
                order.TotalPayment = decimal.Parse(totalAmount.ToString("0.00"));
                // Insurance is charged only when IsNeedInsurance is true; null and false both skip
                // it. The charge is TotalPayment × the website's RateUsdCny base rate, rounded.
                // For example 200 × 0.005 = 1.00.
                if (order.IsNeedInsurance.HasValue)
                {
                    if (order.IsNeedInsurance.Value)
                    {
                        decimal rmbusdrate = basicService.GetBaseRate((int)BaseRateTypeEnum.RateUsdCny, order.WebsiteId).Rate;
                        decimal insuranceFreight = (order.TotalPayment.Value * rmbusdrate).UnitPrice(order.CustomerCurrencyCode);

                        OrderItemsFeesDAL.AddOrderInsuranceFreight(db, order.OrderId, insuranceFreight, order.CustomerCurrencyCode, DateTime.Now);
                        tatalOrderItemCnPrice += insuranceFreight;
                    }
                }
                // TotalAmount is fees plus freight plus insurance plus product value, rounded to
                // two decimals.
                tatalOrderItemCnPrice += totalAmount;
                order.TotalAmount = decimal.Parse(tatalOrderItemCnPrice.ToString("0.00"));
                order.TotalAmountCurrencyCode = order.CustomerCurrencyCode;
                order.ModifiedById = MellatecContext.Current.User.UserId;
                order.ModifiedByName = MellatecContext.Current.User.NativeName;
                order.ModifiedOn = DateTime.Now;
                order.Status = (byte)OrderStatuses.Audited;
                // The rate used is stored on the order, so a later run reads it instead of
                // fetching the system rate again.
                order.ExchangeRate = exchangeRate;
                _bw.ReportProgress(progress, string.Format("分销订单：{0} 审核完成。", order.OrderNo));
                db.SaveChanges();

                //发送通知
                var notifyService = Kernel.GetService<INotifyService>();
                // Unlike SyncOrderItems, the notification is always sent once the save succeeds.
                notifyService.CreateNotificationTask(new List<Int64> { order.CustomerId }, order.UniqueId, SendNoticeType.OrderChange);
            }
        }

        /// <summary>
        /// 标注分销订单操作人
        /// </summary>
        /// <param name="orderid"></param>
        public void SyncDistributionOrders(long orderid, int progress)
        {
            // totalAmount holds the product value. totalFreight first collects fees, shop freight
            // and insurance, and at the end also the product value, giving TotalAmount.
            decimal totalAmount = decimal.Zero;//定义产品总金额
            decimal totalFreight = 0;//定义商家会员总费用

            using (var db = new Db())
            {
                var order = db.CustomerOrders.First(p => p.OrderId == orderid);
                var orderitems = db.CustomerOrderItems.Where(p => p.OrderId == order.OrderId).ToList();
                // The same source-based service-fee rate as in SyncOrderItems, shared by all
                // items.
                decimal purservice = GetPurchaseFees(((int)order.CustomerOrderSourceId).ToString(), order.WebsiteId.ToString(), order.CustomerId);


                _bw.ReportProgress(progress, string.Format("订单：{0} 共有{1}条商品明细等待同步。", order.OrderNo, orderitems.Count));

                DateTime auditTime = DateTime.Parse("2020-01-01 00:00:00");
                order.IsNeedInsurance = DateTime.Now < auditTime ? true : order.IsNeedInsurance;

                //获取最优人民币美金汇率
                decimal exchangeRate = this.GetOptimumExchangeRate(order.CustomerId);

                // Every item is processed, whatever its SystemAuditOn. Running again adds another
                // audit-type link and fee row per item.
                foreach (var orderitem in orderitems)
                {
                    // GetGoods is called with ShopId.Value, so items are expected to carry a
                    // ShopId already.
                    if (!orderitem.GoodsId.HasValue)
                    {
                        orderitem.GoodsId = _shopService.GetGoods(orderitem.ShopId.Value, orderitem.GoodsName,
                             orderitem.TaobaoCategoryId, orderitem.NeedPrice, orderitem.GoodsImgURL, orderitem.GoodsURL, orderitem.OutId).GoodsId;
                        db.SaveChanges();
                    }

                    //跟踪
                    db.CustomerOrderItem2OrderItemsAuditTypes.AddObject(new CustomerOrderItem2OrderItemsAuditTypes
                    {
                        ID = Guid.NewGuid(),
                        OrderGoodId = orderitem.ItemId,
                        OrderItemsAuditTypeId = (byte)ProductInfoSource.Mall
                    });
                    // The fee is computed from the current price. For example 30 × 2 × 0.05 =
                    // 3.00, and it is zeroed for NationalFreight or FreeShipping items.
                    orderitem.PurchaseServiceFees = DataTypeHelper.GetDecimal(orderitem.Price * orderitem.Quantity * purservice, decimal.Zero)
                        .UnitPrice(order.CustomerCurrencyCode);
                    orderitem.PurchaseServiceFees = orderitem.FreightType == (byte)ProductFreightType.NationalFreight
                        || orderitem.FreightType == (byte)ProductFreightType.FreeShipping ? 0 : orderitem.PurchaseServiceFees;

                    // CnPrice is derived only when missing or zero, as price ÷ rate to two
                    // decimals. For example 70 / 7.05 = 9.929… which becomes 9.93.
                    if (orderitem.CnPrice == null || orderitem.CnPrice == 0)
                    {
                        orderitem.CnPrice = decimal.Parse((orderitem.Price / exchangeRate).ToString("0.00"));
                    }
                    //从ERP同步数据到OrderItem表
                    var skutitle = itemService.GetSkuCnName(orderitem.ProductUniqueId.ToString(), orderitem.ProductSkuUniqueId);
                    // Defaults of 0.5 and 0.1 are written to both item and goods first. SKU data
                    // below may replace them.
                    orderitem.ChargedWeight = 0.5m;
                    orderitem.ChargedVolume = 0.1m;

                    orderitem.Good.StandardVolume = 0.1m;
                    orderitem.Good.StandardWeight = 0.5m;


                    // For one fixed customer id the price is replaced by a value from a database
                    // procedure, computed from CnPrice and the rate. The fee above was already
                    // computed from the earlier price; the totals use the new one.
                    if (order.CustomerId == 1295637)
                    {
                        SqlParameter[] parameters = { new SqlParameter("@price", orderitem.CnPrice) ,
                                              new SqlParameter("@rate", exchangeRate)                     };

                        decimal itemprice = DataTypeHelper.GetDecimal(DB.GetData(DB.DataBase.NewErpDB, "[dbo].[GetFacebookPrice]", parameters).Rows[0][0]);
                        orderitem.Price = itemprice;
                    }
                    // SKU weight and volume, when present, override the defaults on both the item
                    // and its goods record.
                    if (skutitle != null)
                    {
                        orderitem.SkuCnTitle = skutitle.SKU;
                        if (skutitle.Weight != null)
                        {
                            orderitem.ChargedWeight = orderitem.Good.StandardWeight = skutitle.Weight;
                        }
                        if (skutitle.Volume != null)
                        {
                            orderitem.ChargedVolume = orderitem.Good.StandardVolume = skutitle.Volume;
                        }
                    }
                    // Fixed classification for every item and its goods: not branded, agent
                    // freight, weight-based freight mode and no box. The goods record also gets
                    // the item's category and a fixed category name.
                    orderitem.IsBrand = false;
                    orderitem.CN2THFreight = decimal.Zero;
                    orderitem.WeightUnit = (int)WeightUnits.KiloGram;
                    orderitem.VolumeUnit = (int)VolumeUnits.CubicCenitmeter;
                    orderitem.FreightCalculateModeId = (byte)FreightCalculateModes.Weight;
                    orderitem.OrderItemsAuditTypeId = (byte)ProductInfoSource.Mall;
                    orderitem.ItemFreightTypeId = (byte)ItemFreightType.AgentFreight;
                    orderitem.Good.IsBrandItem = false;
                    orderitem.Good.ItemFreightTypeId = (byte)ItemFreightType.AgentFreight;
                    orderitem.Good.CategoryId = orderitem.TaobaoCategoryId;
                    orderitem.Good.CategoryName = "未分类";
                    orderitem.Good.FreightCalculateModeId = (byte)FreightCalculateModes.Weight;

                    orderitem.ModifiedById = MellatecContext.Current.User.UserId;
                    orderitem.ModifiedByName = MellatecContext.Current.User.NativeName;
                    orderitem.ModifiedOn = DateTime.Now;
                    orderitem.IsNeedBox = false;
                    orderitem.SystemAuditOn = DateTime.Now;
                    // Items are marked Audited and system-audited without any price check, before
                    // their member fee rows are added.
                    orderitem.Status = (byte)OrderStatuses.Audited;
                    OrderItemsFeesDAL.AddOrderItemGoodsFees(db, orderitem);//添加订单明细会员的费用
                    // A shop row is created only when none exists, always with zero freight and
                    // free shipping. An existing row is left as it is and contributes no freight.
                    CustomerOrder2Shops freightFees = db.CustomerOrder2Shops.FirstOrDefault(p => p.OrderId == order.OrderId && p.ShopId == orderitem.ShopId);
                    if (freightFees == null)
                    {
                        decimal freight = decimal.Zero, CN2THActualFreight = decimal.Zero; ;
                        freightFees = new CustomerOrder2Shops();
                        freightFees.Cn2CnFreight = freight;
                        freightFees.Cn2CnActualFreight = CN2THActualFreight;
                        freightFees.OrderId = order.OrderId;
                        freightFees.ShopId = orderitem.ShopId.Value;
                        freightFees.ModifiedById = MellatecContext.Current.User.UserId;
                        freightFees.ModifiedByName = MellatecContext.Current.User.NativeName;
                        freightFees.ModifiedOn = DateTime.Now;
                        freightFees.CreatedById = MellatecContext.Current.User.UserId;
                        freightFees.CreatedByName = MellatecContext.Current.User.NativeName;
                        freightFees.CreatedOn = DateTime.Now;

                        freightFees.CurrencyId = (int)CurrencyType.Rmb;
                        freightFees.UniqueId = Guid.NewGuid();
                        freightFees.IsFreeShipping = freight == 0;
                        db.CustomerOrder2Shops.AddObject(freightFees);
                        // The receive-freight mode is set only on the item that creates the shop
                        // row, from that row's free-shipping flag.
                        orderitem.PackageReceiveFreightModeId = freightFees.IsFreeShipping ? (byte)PackageReceiveFreightModes.FreeShipping : (byte)PackageReceiveFreightModes.HasShipping;
                        totalFreight += CN2THActualFreight;
                        OrderItemsFeesDAL.AddShopFreightFees(freightFees);//添加店铺运费
                    }
                    // Product value in the customer currency. The fee goes into totalFreight so
                    // the two totals stay separate until the end.
                    totalAmount += (orderitem.Price * orderitem.Quantity);
                    totalFreight += (decimal)orderitem.PurchaseServiceFees;

                }
                // The order is read again by id, and the order-level fields below are written
                // through orderRes.
                var orderRes = db.CustomerOrders.First(p => p.OrderId == order.OrderId);
                orderRes.NativeLogisticsAmout = decimal.Zero;
                // Distribution orders are fixed to the base shipping method, no native logistics
                // amount and no international freight discount. IsFreightDelayCharge is set so
                // freight is charged later.
                orderRes.NativeLogisticsCompanyId = (int)ShippingMethodId.基础运费方式;
                orderRes.ModifiedById = MellatecContext.Current.User.UserId;
                orderRes.ModifiedByName = MellatecContext.Current.User.NativeName;
                orderRes.ModifiedOn = DateTime.Now;
                orderRes.IsFreightDelayCharge = true;
                //国际运费修改
                orderRes.TransnationalFreightDiscount = 1.0m;
                //订单汇率
                orderRes.ExchangeRate = exchangeRate;
                orderRes.TotalPaymentCurrencyCode = orderRes.CustomerCurrencyCode;
                orderRes.TotalPayment = decimal.Parse(totalAmount.ToString("0.00"));
                orderRes.Status = (byte)OrderStatuses.Audited;
                // Same insurance rule as SyncOrderItemsForMall: only when IsNeedInsurance is true,
                // as TotalPayment × the website's RateUsdCny base rate, rounded.
                if (order.IsNeedInsurance.HasValue)
                {
                    if (order.IsNeedInsurance.Value)
                    {
                        //取出人民币美金费率
                        decimal rmbusdrate = basicService.GetBaseRate((int)BaseRateTypeEnum.RateUsdCny, orderRes.WebsiteId).Rate;
                        decimal insuranceFreight = (orderRes.TotalPayment.Value * rmbusdrate).UnitPrice(orderRes.CustomerCurrencyCode);
                        OrderItemsFeesDAL.AddOrderInsuranceFreight(db, orderRes.OrderId, insuranceFreight, orderRes.CustomerCurrencyCode, DateTime.Now);

                        totalFreight += insuranceFreight;
                    }
                }
                orderRes.OrderAuditById = MellatecContext.Current.User.UserId;
                orderRes.OrderAuditByName = MellatecContext.Current.User.NativeName;
                orderRes.OrderAuditOn = DateTime.Now;
                orderRes.CustomerRemark = "";
                // Adding the product value turns the fee, freight and insurance sum into the
                // order's TotalAmount, rounded to two decimals.
                totalFreight += totalAmount;
                orderRes.TotalAmount = decimal.Parse(totalFreight.ToString("0.00"));
                orderRes.TotalAmountCurrencyCode = orderRes.CustomerCurrencyCode;
                // Trace format 4, the same audit trace that SyncOrderItems writes.
                CustomerOrderTrace orderTrace = new CustomerOrderTrace
                {
                    OrderId = orderRes.OrderId,
                    OrderTraceMessageFormatId = 4,
                    OperatorId = MellatecContext.Current.User.UserId,
                    OperatorName = MellatecContext.Current.User.NativeName,
                    Param1 = MellatecContext.Current.User.NativeName,
                    CreateOn = DateTime.Now,
                    UniqueId = Guid.NewGuid()
                };
                db.CustomerOrderTraces.AddObject(orderTrace);

                // A reviewer is assigned only when the order has none. Candidates are the
                // website's customer-service users holding AuditingTaoBao.
                if (orderRes.AssignedById == null)
                {
                    var currentOperUserId = new Guid("{4C86F363-A669-4569-A99D-F0EA7172474D}");
                    var list = Kernel.GetService<IPassportService>().GetBackgroundUsersOfWebsite(currentOperUserId, (int)BackgroundUserRoles.CustomerService, orderRes.WebsiteId, SystemRights.AuditingTaoBao);

                    if (list != null || list.Count > 1)
                    {

                        list.Select(o => o.UserId).OrderBy(x => Guid.NewGuid()).ToList();

                        // The acting context user is the assignee unless the procedure result
                        // below replaces it.
                        long assignId = MellatecContext.Current.User.UserId;
                        string assignName = MellatecContext.Current.User.NativeName;

                        // The candidate XML goes to GetAssignedCSToOrders together with the
                        // Processing status value. Only the first result table is read.
                        string xml = EntityToXmlHelper<BackgroundUser>.EntityToXml(list);
                        SqlParameter[] parameters = { new SqlParameter("@xml", xml),
                                                      new SqlParameter("@status", (int)OrderStatuses.Processing)  };
                        var ds = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.TaobaoCollection, "dbo.GetAssignedCSToOrders", parameters);


                        DataTable table = ds.Tables[0];//将生成好的xml文件传递到存储过程中                

                        if (table.Rows.Count > 1)
                        {
                            assignId = DataTypeHelper.GetInt(table.Rows[0][0].ToString());
                            assignName = list.First(p => p.UserId == assignId).NativeName;
                        }

                        orderRes.AssignedById = assignId;
                        orderRes.AssignedName = assignName;
                        orderRes.AssignedOn = DateTime.Now;
                    }
                }

                // Progress is reported before the save, so the message appears even if SaveChanges
                // then throws.
                _bw.ReportProgress(progress, string.Format("分销订单：{0} 审核完成。", order.OrderNo));
                db.SaveChanges();

                //发送通知
                var notifyService = Kernel.GetService<INotifyService>();
                // The customer is always notified once the save succeeds.
                notifyService.CreateNotificationTask(new List<Int64> { order.CustomerId }, order.UniqueId, SendNoticeType.OrderChange);
            }
        }

        /// <summary>
        /// 审核订单明细
        /// </summary>
        /// <param name="db"></param>
        /// <param name="coi"></param>
        /// <param name="mode"></param>
        private void AuditCustomerOrderItem(ErpEntities db, CustomerOrderItem coi, OrderItemsAuditTypes mode)
        {
            // Adds the link between an item and an audit mode only if that pair is not recorded
            // yet, and saves at once. Calling it again with the same item and mode does nothing.
            var type = db.CustomerOrderItem2OrderItemsAuditTypes.FirstOrDefault(o => o.OrderGoodId == coi.ItemId && o.OrderItemsAuditTypeId == (byte)mode);
            if (type == null)
            {
                type = new CustomerOrderItem2OrderItemsAuditTypes
                {
                    OrderItemsAuditTypeId = (byte)mode,
                    OrderGoodId = coi.ItemId,
                    ID = Guid.NewGuid()
                };
                db.CustomerOrderItem2OrderItemsAuditTypes.AddObject(type);
                db.SaveChanges();
            }
        }
        /// <summary>
        /// 淘宝SKU商品导入方法
        /// </summary>
        /// <param name="outid">outid</param>
        /// <param name="skuid">skuid</param>
        /// <param name="gurl">gurl</param>
        /// <returns></returns>
        private TaoBaoAndTmallPrice GetTaobaoGoodsInfo(string outid, string skuid, string gurl)
        {
            // Price sources are tried in order: GetApiGoods, then the data collection service by
            // URL, then each SyncUrls endpoint in turn.
            TaoBaoAndTmallPrice item = new TaoBaoAndTmallPrice();
            //先从api中拉取Sku数据
            item = GetApiGoods(outid, skuid);
            //如果api拉取成功返回该数据
            if (item != null && item.OriginalPrice > 0) return item;

            // Exceptions from GetApiGoods above are not caught here and reach the caller. Only the
            // later sources are inside the try.
            var service = Kernel.GetService<IDataCollectionService>();
            try
            {
                item = service.GetTaoBaoAndTmallPriceInfoByUrl(skuid, gurl);

                // The fallback endpoints are tried when the local result reports an error or has
                // no SKU title.
                if (item.IsError || string.IsNullOrEmpty(item.SkuTitle))
                {
                    // The setting is a comma-separated list of endpoints. When the setting is
                    // missing, the ToString call throws inside the try and the method returns an
                    // empty result.
                    List<string> syncUrls = WebConfigurationManager.AppSettings["SyncUrls"].ToString().Split(',').ToList();
                    if (syncUrls.Count > 0)
                    {
                        var postData = new SyncTaobaoRequest();
                        postData.Url = gurl;
                        postData.SkuID = skuid;
                        foreach (var url in syncUrls)
                        {
                            _bw.ReportProgress(50, "本地获取价格失败，从API获取淘宝价格。API：" + url);
                            item = DoPost(postData, url);
                            // The first endpoint that returns no error and a SKU title wins. If
                            // none succeeds, the last endpoint's result is returned.
                            if (!item.IsError && !string.IsNullOrEmpty(item.SkuTitle)) break;
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // Any failure in the fallback chain yields a fresh, empty TaoBaoAndTmallPrice
                // instead of an exception.
                _bw.ReportProgress(50, "本地获取价格失败，从API获取淘宝价格。");
                item = new TaoBaoAndTmallPrice();
            }

            return item;

        }
        /// <summary>
        /// api取价
        /// </summary>
        /// <param name="outid"></param>
        /// <param name="skuid"></param>
        /// <returns></returns>
        public TaoBaoAndTmallPrice GetApiGoods(string outid, string skuid)
        {
            TaoBaoAndTmallPrice model = new TaoBaoAndTmallPrice();
            // The item detail request is built from outid alone. skuid is used only later, to pick
            // the SKU entry.
            string murl = @"https://acs.m.taobao.com/h5/mtop.taobao.detail.getdetail/6.0/?data={""itemNumId""%3A""" + outid + @"""}:";
            var dom = new NewTaoTmallWebCrawlerService(LinkConst.GetTaoBaoItemHtmlByItemUrl(murl), murl);
            var taobaoItem = dom.Item;

            // When the first detail source yields no item, a second detail source is crawled for
            // the same outid.
            if (taobaoItem == null)
            {
                murl = string.Format(@"http://hws.m.taobao.com/cache/wdetail/5.0/?id={0}", outid);

                dom = new NewTaoTmallWebCrawlerService(LinkConst.GetTaoBaoItemHtmlByItemUrl(murl), murl);

                taobaoItem = dom.Item;
            }
            // null means neither source produced an item. An item with IsSoldOut and no price
            // means the item is marked as off the shelves.
            if (taobaoItem == null) return null;

            TaoBaoAndTmallPrice item = new TaoBaoAndTmallPrice();
            if (taobaoItem.IsShelves)
            {
                item.IsSoldOut = true;
                return item;
            }
            //获取运费
            string srtProductFreight = dom.GetProductFreight();
            // Freight is parsed only when the page yields a value. Convert.ToDecimal throws on
            // non-numeric text.
            if (!string.IsNullOrEmpty(srtProductFreight))
            {
                item.Feight = Convert.ToDecimal(srtProductFreight);
            }
            item.IsSoldOut = false;
            item.ShopName = taobaoItem.ShopName;
            if (!string.IsNullOrEmpty(taobaoItem.SkuMap))
            {
                // Whitespace and line breaks are removed and double quotes become single quotes
                // before parsing. Json.NET accepts single-quoted strings.
                JObject result = (JObject)JsonConvert.DeserializeObject(taobaoItem.SkuMap.Replace(" ", "").Replace("\r\n", "").Replace("\"", "'"));
                List<JToken> sku = result["skuMap"].ToList();
                string skuValue = "";
                List<string> ids = new List<string>();
                // A skuid containing ':' is split into property ids matched one by one in
                // GetTmallSku. Otherwise the whole skuid is matched as a single text value.
                if (skuid.Contains(":"))
                {
                    ids = skuid.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                else
                {
                    skuValue = skuid;
                }

                // No matching SKU entry is reported as an error, and the item is treated as off
                // the shelves.
                var jsonResult = GetTmallSku(ids, sku, skuValue);
                if (jsonResult == null)
                {
                    item.IsError = true;
                    item.ErrorMsg = "商品没有找到对应SKU，判断下架。";
                    return item;
                }
                string rskukey = jsonResult.ToString();
                // A JProperty prints as "key": value, so the text between the first quote and the
                // first quote-colon is the SKU key. For example ";A;B;": {...} gives ;A;B;.
                rskukey = rskukey.Substring(1, rskukey.IndexOf("\":") - 1);
                JObject jskukey = result["skuMap"][rskukey] as JObject;
                string rskuid = jskukey["skuId"].ToString();
                string selltype = string.Empty;
                // Both skuId and RMBPrice must exist in the matched entry, or the indexer returns
                // null and ToString throws.
                string rskuprice = jskukey["RMBPrice"].ToString();
                string skuTitle = string.Empty;
                // Each non-empty part of the key is looked up in every SKU group, giving a title
                // like Color(A),Size(B), with a trailing comma.
                string[] values = rskukey.Split(';');
                foreach (var value in values)
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        taobaoItem.TaoBaoSkuList.ForEach(d =>
                        {
                            var v = d.Skus.FirstOrDefault(x => x.Value == value);
                            if (v != null) skuTitle += string.Format("{0}({1}),", v.Name, v.Value);
                        });
                    }
                }

                item.SkuTitle = skuTitle;
                item.SkuValue = rskukey;
                item.SkuId = rskuid;
                item.SellType = selltype;
                item.IsSoldOut = false;
                item.OriginalPrice = Convert.ToDecimal(rskuprice);
            }
            else
            {
                // Items without a SKU map are priced from the item's single RmbPrice.
                item.OriginalPrice = Convert.ToDecimal(taobaoItem.RmbPrice);
            }
            return item;
        }
        //从商品库中提取价格信息 
        public TaoBaoAndTmallPrice ProductLibrary(string outid, string skuid, string url)
        {
            TaoBaoAndTmallPrice item = new TaoBaoAndTmallPrice();

            // The procedure returns up to three tables: the product, its SKUs, and the SKU
            // property values.
            SqlParameter[] parameters = { new SqlParameter("@OutId", outid),
                                          new SqlParameter("@ProductUrl",url),
                                          new SqlParameter("@MallType","淘宝")};
            DataSet dataSet = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.ItemsErp, "dbo.GetProductLibrary", parameters);

            // null means the library has no record of this product.
            if (dataSet.Tables.Count == 0) return null;
            DataTable Producttable = dataSet.Tables[0];
            if (Producttable.Rows.Count == 0) return null;
            DataRow productRow = Producttable.Rows[0];

            // A product marked IsShelves comes back sold out with no price.
            if (DataTypeHelper.GetBool(productRow["IsShelves"].ToString()))
            {
                item.IsSoldOut = true;
                return item;
            }
            item.Feight = DataTypeHelper.GetDecimal(productRow["Feight"].ToString(), decimal.Zero);
            item.IsSoldOut = false;
            item.ShopName = productRow["ShopName"].ToString();

            // Tables[1] is read without a count check, so the procedure must always return the SKU
            // table.
            DataTable skuTable = dataSet.Tables[1];
            if (skuTable.Rows.Count > 0)
            {
                // Single quotes in skuid are doubled so the DataTable filter expression stays
                // valid. A null skuid is matched as an empty string.
                DataRow skuRow = skuTable.Select(string.Format("OutSkuId = '{0}'", (skuid ?? string.Empty).Replace("'", "''"))).FirstOrDefault();
                // A product with SKUs but no row for the requested SKU returns null, just like an
                // unknown product.
                if (skuRow == null) return null;

                DataTable valueTable = dataSet.Tables[2];
                string skuTitle = "";
                // Each ';' part of SkuValue is matched against VId, and the first matching value
                // row adds "VName(VID)," to the title.
                foreach (var value in skuRow["SkuValue"].ToString().Split(new char[] { ';' }))
                {
                    foreach (DataRow row in valueTable.Rows)
                    {
                        if (row["VId"].ToString() == value)
                        {
                            skuTitle += string.Format("{0}({1}),", row["VName"].ToString(), row["VID"].ToString());
                            break;
                        }
                    }
                }

                item.SkuTitle = skuTitle;
                item.SkuId = skuRow["OutSkuId"].ToString();
                item.SellType = "";
                // The price comes from the SKU row, so SKU products use their own price rather
                // than the product price.
                item.OriginalPrice = Convert.ToDecimal(skuRow["Price"].ToString());
            }
            else
            {
                // Products without SKU rows use the product-level price.
                item.OriginalPrice = Convert.ToDecimal(productRow["Price"].ToString());
            }
            return item;
        }
        /// <summary>
        /// 天猫规则
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="list"></param>
        /// <param name="skuid"></param>
        /// <returns></returns>
        private static JToken GetTmallSku(List<string> ids, List<JToken> list, string skuid)
        {
            // null means no entry matched. The caller then reports the SKU as not found.
            JToken jsonResult = null;
            // With ids (skuid empty), entries are narrowed id by id. Otherwise the first entry
            // whose text contains skuid is returned.
            if (string.IsNullOrEmpty(skuid))
            {
                var newList = new List<JToken>();
                foreach (var id in ids)
                {
                    foreach (var item in list)
                    {
                        string rskukey = item.ToString();
                        rskukey = rskukey.Substring(1, rskukey.IndexOf("\":") - 1);
                        // A key matches when it contains the id as a substring. For example, keys
                        // ";A;B;", ";A;C;" and ";D;B;" with ids A then B: A matches two keys and
                        // narrows the list, then B leaves only ";A;B;".
                        if (rskukey.Contains(id))
                        {
                            newList.Add(item);
                        }
                    }
                    // More than one match narrows the search list to those matches and starts a
                    // fresh match list for the next id.
                    if (newList.Count > 1)
                    {
                        list = newList;
                        newList = new List<JToken>();
                    }
                    // Exactly one match is taken as the result. The loop still goes on through the
                    // remaining ids.
                    if (newList.Count == 1)
                    {
                        jsonResult = newList.First();
                    }
                }
            }
            else
            {
                // The whole entry text is searched, so skuid can match a key or any value inside
                // the entry.
                foreach (var item in list)
                {
                    if (item.ToString().Contains(skuid))
                    {
                        jsonResult = item;
                        break;
                    }
                }
            }
            return jsonResult;
        }

        //采集接口
        public TaoBaoAndTmallPrice DoPost(SyncTaobaoRequest req, string url)
        {
            // The request object is sent as a JSON body with an application/json content type.
            var httpClient = new HttpClient();

            HttpContent httpContent = new StringContent(JsonConvert.SerializeObject(req));
            httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");

            // Blocks the calling worker thread until the response arrives. Only the Item of the
            // parsed TaobaoGoodsInfoGetResponse is returned.
            var result = httpClient.PostAsync(url, httpContent).Result;
            return result.Content.ReadAsAsync<TaobaoGoodsInfoGetResponse>().Result.Item;
        }
        #endregion
    }
}
