/*
 * Prices a delivery from cached fee tables. The constructor reads the platform fee bands and the
 * shop marketing activities from the central cache. GetSendCost picks a band that is in force at
 * the current time of day and covers the distance. It then looks for active shop activities that
 * lower the base fee or the long-distance fee, and GetPrice applies each discount rule.
 * GetMaxPlatformDeliveryDistance reports the farthest configured band end.
 */
using Mellatec.Api.Domain.Items;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Server.Services.ReturnObject;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace PelbeRex.GrabGoods.Services
{
    /// <summary>
    /// 配送费关系
    /// </summary>
    public class SendCostUtils
    {
        private List<PlatformDeliveryFee> Fees;
        private List<MarketingForPlatformToShopCost> FeesShop;

        public SendCostUtils()
        {
            var cacheService = Mellatec.Kernel.GetService<ICenterCacheService>();
            this.Fees = cacheService.GetObject<List<PlatformDeliveryFee>>("PlatformDeliveryFeesForRideList");
            this.FeesShop = cacheService.GetObject<List<MarketingForPlatformToShopCost>>("MarketingForPlatformToShopCost");
        }

        /// <summary>
        /// 取回配置的最远距离范围
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxPlatformDeliveryDistance()
        {
            // Only DistanceMode 1 bands count, whatever their time window; when there are none,
            // the null from FirstOrDefault becomes 0.
            var dis = this.Fees.Where(p => p.DistanceMode == 1).OrderByDescending(o => o.EndDistance).FirstOrDefault()?.EndDistance;
            return dis != null ? dis.GetValueOrDefault() : 0;
        }

        /// <summary>
        /// 取得配送费和长途费
        /// </summary>
        /// <param name="shop">店铺</param>
        /// <param name="actualDistance">运送距离</param>
        /// <returns></returns>
        public (decimal, decimal?) GetSendCost(SellerHome shop, decimal actualDistance)
        {
            TimeSpan nowTime = DateTime.Now.TimeOfDay;
            //1.找到配置在当前时间段的列表不需要区分无名市场
            var list = this.Fees.Where(p => p.StartDateTime <= nowTime && p.EndDateTime >= nowTime).ToList();

            var model = list.OrderByDescending(p => p.EndDistance).FirstOrDefault();
            //取得最大范围

            // 2.搜索配送范围，在范围之内则适用
            decimal BaseDistributionfee = 0;
            decimal LongDistanceDewistributionfee = 0;
            // The range is open at the start and closed at the end, so with bands 0–3 and 3–6 a
            // distance of 3 takes the first band. If no band matches, both fees stay 0.
            var fee = list.Where(p => p.StartDistance < actualDistance && p.EndDistance >= actualDistance && p.DistanceMode == 1).FirstOrDefault();
            if (fee != null)
            {
                BaseDistributionfee = fee.BaseDistributionfee;
                LongDistanceDewistributionfee = fee.LongDistanceDewistributionfee;
            }

            //3.取得优惠
            decimal? BaseDistributionfee_discount = null;
            decimal? LongDistanceDewistributionfee_discount = null;
            //不为null可能属于无名市场
            if (shop.ActIds != null)
            {
                //1. 取得店铺商家所参加的活动的优惠条件
                var fee_discount = this.FeesShop.Where(p => p.MarketingType == 2 && p.ActivityStartTime <= DateTime.Now && p.ActivityEndTime >= DateTime.Now && shop.ActIds.Contains(p.Id.ToString()) && p.DistributionFeeType == 1).OrderBy(p => p.DefaultAct).FirstOrDefault();
                // The activity used is the first by ascending DefaultAct among running
                // marketing-type-2 activities whose Id appears in shop.ActIds. DistributionFeeType
                // 1 feeds the base-fee discount, and the matching search below with type 2 feeds
                // the long-distance one.
                if (fee_discount != null)
                {
                    // Ladder steps use strict bounds at both ends, so a distance exactly equal to
                    // a step's start or end does not match that step. With no step, the activity
                    // gives no discount.
                    var fulls = fee_discount.MarketingForPlatformToShopCostFullReductionladderList.Where(p => p.StartDistance < actualDistance && p.EndDistance > actualDistance).FirstOrDefault();
                    if (fulls != null)
                        BaseDistributionfee_discount = GetPrice(BaseDistributionfee, fulls.DiscountType, fulls.DiscountAmount);
                }
                var fee_discount2 = this.FeesShop.Where(p => p.MarketingType == 2 && p.ActivityStartTime <= DateTime.Now && p.ActivityEndTime >= DateTime.Now && shop.ActIds.Contains(p.Id.ToString()) && p.DistributionFeeType == 2).OrderBy(p => p.DefaultAct).FirstOrDefault();
                if (fee_discount2 != null)
                {
                    var fulls = fee_discount2.MarketingForPlatformToShopCostFullReductionladderList.Where(p => p.StartDistance < actualDistance && p.EndDistance > actualDistance).FirstOrDefault();
                    if (fulls != null)
                        LongDistanceDewistributionfee_discount = GetPrice(LongDistanceDewistributionfee, fulls.DiscountType, fulls.DiscountAmount);
                }

                // When only one fee is discounted, the other part is kept at full
                // price, so the total below stays complete.
                if (BaseDistributionfee_discount != null && LongDistanceDewistributionfee_discount == null)
                    LongDistanceDewistributionfee_discount = LongDistanceDewistributionfee;
                else if (BaseDistributionfee_discount == null && LongDistanceDewistributionfee_discount != null)
                    BaseDistributionfee_discount = BaseDistributionfee;
            }
            decimal? dd = null;
            if (BaseDistributionfee_discount != null || LongDistanceDewistributionfee_discount != null)
            {
                // Both parts are set here whenever either one is discounted.
                dd = BaseDistributionfee_discount.GetValueOrDefault() + LongDistanceDewistributionfee_discount.GetValueOrDefault();
            }
            // The first value is the undiscounted total. The second is the discounted total, or
            // null when no discount applies. For example, a base fee of 5 and a long-distance fee
            // of 3, with 2 off the base, give (8, 6).
            return (BaseDistributionfee + LongDistanceDewistributionfee, dd);
        }

        private decimal GetPrice(decimal BaseDistributionfee, int DiscountType, decimal DiscountAmount)
        {
            decimal p = 0;
            // Case 1 subtracts the amount, case 2 takes it as a percentage off, and case 3 uses it
            // as the new fee; other types leave 0. For example, a fee of 10 with type 2 and amount
            // 20 gives 10*80/100 = 8, and a fee of 5 with type 1 and amount 8 gives -3, which is
            // clamped to 0.
            switch (DiscountType)
            {
                case 1://满减
                    p = BaseDistributionfee - DiscountAmount;
                    break;
                case 2://打折
                    p = (BaseDistributionfee) * (100 - DiscountAmount) / 100;
                    break;
                case 3://送配送费
                    p = DiscountAmount;
                    break;
            }
            if (p < 0)
                return 0;
            else
                return p;
        }
    }
}
