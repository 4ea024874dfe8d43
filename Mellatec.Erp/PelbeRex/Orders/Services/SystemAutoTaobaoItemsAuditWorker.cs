/*
 * Runs a background job over customer order items whose order number ends with the instance's
 * index. It gathers items created in the last day that are either not yet system-audited or lack
 * goods or shop ids, reporting progress through the supplied BackgroundWorker. GetLadderPrice
 * picks a tiered unit price from product XML by the total quantity ordered for that product.
 * AuditCustomerOrderItem adds an item-to-audit-type link only when none exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;

namespace PelbeRex.Orders.Services
{
    public class SystemAutoTaobaoItemsAuditWorker : IAsyncWorker
    {
        private BackgroundWorker _bw;
        private string index;

        /// <summary>
        /// The index is kept as a string so it can be matched with EndsWith against OrderNo; for
        /// example, index 3 selects order numbers ending in "3", and 12 selects those ending in
        /// "12".
        /// </summary>
        public SystemAutoTaobaoItemsAuditWorker(int index)
        {
            this.index = index.ToString();
        }

        public BackgroundWorker BackgroundWorker => _bw;

        public string Description => Name;

        public TimeSpan EndTime => new TimeSpan(23, 59, 59);

        public TimeSpan FromTime => new TimeSpan(0, 1, 0);

        public string GroupName => "tpSysTaobaoItems";

        public int IntevalSecondes => 180;

        /// <summary>
        /// The index is part of the name, so instances built with different indices report distinct
        /// names.
        /// </summary>
        public string Name => string.Format("淘宝自动同步商品信息(尾号【{0}】)", index);

        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            _bw.ReportProgress(1, "淘宝自动同步商品信息启动成功，版本1.2");
            try
            {
                using (var db = new Mellatec.Data.SqlClient.Db(Mellatec.Data.SqlClient.Db.Location.Remote))
                {
                    #region 查询等待处理的订单中的淘宝商品
                    _bw.ReportProgress(5, "查找会员刚刚提交订单中的淘宝商品");
                    // The cutoff is exactly 24 hours before the local clock time, not the start of
                    // the previous day.
                    var yesterday = DateTime.Now.AddDays(-1);
                    var itemIds = new List<string>();

                    // Both queries skip orders that have a SupplierId and sort newest order id
                    // first.
                    var customerTaobaoOrderItems = db.CustomerOrderItems.Where(c => c.CreatedOn > yesterday && !c.SystemAuditOn.HasValue && !c.CustomerOrder.SupplierId.HasValue && c.CustomerOrder.OrderNo.EndsWith(index)).OrderByDescending(c => c.OrderId).ToList();

                    // An item that meets both conditions appears in both lists after the AddRange
                    // below.
                    var customerMallOrderItems = db.CustomerOrderItems.Where(c => c.CreatedOn > yesterday && (!c.GoodsId.HasValue || !c.ShopId.HasValue) && !c.CustomerOrder.SupplierId.HasValue && c.CustomerOrder.OrderNo.EndsWith(index)).OrderByDescending(c => c.OrderId).ToList();

                    customerTaobaoOrderItems.AddRange(customerMallOrderItems);

                    _bw.ReportProgress(15, "待同步的产品个数：" + customerTaobaoOrderItems.Count.ToString());
                    var total = customerTaobaoOrderItems.Count;

                    for (int i = 0; i < customerTaobaoOrderItems.Count; i++)
                    {
                        // For total 10 and a difference of 0, height is 85, and progress is 15 +
                        // 85/10 = 23 in integer division.
                        var height = (total - customerTaobaoOrderItems.Count) == 0 ? 85 : (total - customerTaobaoOrderItems.Count) * 85;
                        var progress = 15 + (height / total);
                        
                    }
                    #endregion
                }
            }
            catch (Exception)
            {
                throw;
            }


        }

        /// <summary>
        /// The quantity is summed over every item in the same order that shares ProductUniqueId, so
        /// split lines of one product are priced as a single tier.
        /// </summary>
        protected decimal GetLadderPrice(string productXML, CustomerOrderItem coi)
        {
            //先获取sku对应的阶梯价配置
            var ladderPriceList = Mellatec.Kernel.GetService<IItemXmlService>().GetLadderPriceFromXml(productXML);
            decimal price = 0;
            //获取此sku在订单中的购买总数量
            int totalQuantity = coi.CustomerOrder.CustomerOrderItems.Where(o => o.ProductUniqueId == coi.ProductUniqueId).Sum(o => o.Quantity);
            //匹配阶梯价
            foreach (var ladderPrice in ladderPriceList)
            {
                // Tier bounds are inclusive, and a later matching tier overwrites an earlier one;
                // for tiers 1–9 at 5.00 and 10–49 at 4.50, a total of 12 gives 4.50.
                if (totalQuantity >= ladderPrice.CountStart && totalQuantity <= ladderPrice.CountEnd)
                {
                    price = ladderPrice.Price.Value;
                }
            }
            //如果订单数量大于配置范围的最大值，就要取最小值
            if (price == 0)
            {
                // With the same tiers, a total of 60 exceeds the largest CountEnd, 49, so the
                // cheapest tier price is used.
                if (totalQuantity > ladderPriceList.Max(o => o.CountEnd).Value)
                {
                    price = ladderPriceList.Min(o => o.Price).Value;
                }
            }

            //如果没有找到价格，抛异常
            if (price == 0)
            {
                // A matching tier whose price is 0 also ends up here.
                throw new Exception(string.Format("ProductUniqueId:{0}获取阶梯价异常！", coi.ProductUniqueId));
            }
            return price;
        }

        /// <summary>
        /// 执行订单审核
        /// </summary>
        /// <param name="db"></param>
        /// <param name="coi"></param>
        /// <param name="mode"></param>
        private void AuditCustomerOrderItem(ErpEntities db, CustomerOrderItem coi, OrderItemsAuditTypes mode)
        {
            // The link is keyed by the item id and the audit mode stored as a byte.
            var o2t = db.CustomerOrderItem2OrderItemsAuditTypes.FirstOrDefault(o => o.OrderGoodId == coi.ItemId && o.OrderItemsAuditTypeId == (byte)mode);
            if (o2t == null)
            {
                o2t = new Mellatec.Data.SqlClient.CustomerOrderItem2OrderItemsAuditTypes()
                {
                    OrderItemsAuditTypeId = (byte)mode,
                    OrderGoodId = coi.ItemId,
                    ID = Guid.NewGuid()
                };
                db.CustomerOrderItem2OrderItemsAuditTypes.AddObject(o2t);
                // Saved at once, so each new link is committed separately.
                db.SaveChanges();
            }
        }
    }
}
