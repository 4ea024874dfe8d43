/*
 * Works out the cross-border freight charge for one order item from tiered price tables. It picks
 * the single freight class that matches the transport mode, item freight type, calculation mode,
 * brand flag and destination country. It then takes the tier whose range holds the order's total
 * weight or volume, swaps in a member-rank price if one exists, applies the exchange rate, and
 * multiplies by the item's own weight or volume and the discount. The three tables are cached
 * under separate keys and reloaded from the database when a key is missing. A missing or duplicate
 * configuration throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Data.SqlClient;
using System.Web;
using Mellatec.Api.Enums;
using Mellatec.Basic.Contracts;
using Mellatec;
using Mellatec.Data;
using Mellatec.Utilities.Helpers;
using Mellatec.Utilities;
using Mellatec.Cache.Contracts;

namespace PelbeRex.Orders.Core.Cn2ForeignFreightCalculate
{
    /// <summary>
    /// Each call needs a new instance, because the constructor computes the charge and stores it in
    /// Feight.
    /// </summary>
    public class Cn2ForeignFreightFactory
    {
        /// <summary>
        /// Result of the constructor: the tier or rank price times the item's weight or volume, the
        /// exchange rate and the discount.
        /// </summary>
        public decimal Feight { get; set; }
        
        /// <summary>
        /// The whole calculation runs in the constructor; read the result from Feight afterwards.
        /// mallId is accepted but not passed on.
        /// </summary>
        public Cn2ForeignFreightFactory(int transport_mode_id, decimal weight, decimal volumn, byte itemFreightTypeId, bool isBrandItem, decimal orderSumWeight, decimal orderSumVolmn, byte calculate_mode_id, string currencyCode,int? rankId, decimal transnationalFreightDiscount, int mallId,string toCountry)
        {

            this.CategoryCalculate(transport_mode_id, weight, volumn, itemFreightTypeId, isBrandItem, orderSumWeight, orderSumVolmn, calculate_mode_id, currencyCode, rankId, transnationalFreightDiscount,toCountry);
        }

        private void CategoryCalculate(int transport_mode_id, decimal weight, decimal volumn, byte itemFreightTypeId, bool isBrandItem, decimal orderSumWeight, decimal orderSumVolmn, byte calculate_mode_id, string currencyCode, int? rankId, decimal transnationalFreightDiscount, string toCountry)
        {
            // The database context is opened even when all three lists are already cached, and it
            // is disposed when the calculation ends.
            using (Db tDb = new Db(true))
            {
                #region 获取跨国运费价格配置

                ICacheService cacheService = Mellatec.Kernel.GetService<ICacheService>();

                List<FreightLadderPriceClass> tFreightClassAllList;
                // 缓存没有找到或者已过期。
                if (!cacheService.Contains("Cn2ThFreight"))
                {
                    // Loads every freight class, with its details and rank prices included, so the
                    // filtering below runs in memory over the whole table.
                    tFreightClassAllList = tDb.FreightLadderPriceClasses.Include("FreightLadderPriceDetails").Include("FreightLadderPriceDetails.CustomerRank2TransationalFreightPrices").Select(a => a).ToList();
                    // The entry expires at 04:00 the next day. Example: cached at 15:00, it lasts
                    // 13 hours; cached at 02:00, it lasts 26 hours.
                    cacheService.AddData("Cn2ThFreight", tFreightClassAllList, DateTime.Today.AddDays(1).AddHours(4));
                }
                var tFreightClassList = cacheService.GetData<List<FreightLadderPriceClass>>("Cn2ThFreight")
                    .Where(a => a.TransnationalFreightModeId == transport_mode_id
                    && a.ItemFreightTypeId == itemFreightTypeId
                    && a.FreightCalculateModeId == calculate_mode_id
                    && a.IsBrandItem == isBrandItem
                    && a.ToCountryCode == toCountry).ToList();
                //判断有且只有一个运费项目费用明细
                if (tFreightClassList.Count > 1)
                {
                    throw new Exception("找到2种跨国运费计算方式。");
                }
                // Both checks mean the five filter keys must pick exactly one class. Duplicate or
                // missing configuration stops the calculation with an exception.
                if (tFreightClassList.Count == 0)
                {
                    throw new Exception("找不到跨国运费计算方式。");
                }

                var freightClass = tFreightClassList[0];
                #endregion

                #region 获取具体运费
                // The tier is chosen by the order's total weight or volume, but the charge below
                // is multiplied by this item's own weight or volume.
                decimal weightOrVolumn = 0;

                // Any mode other than the weight-based one falls through to volume, both here and
                // in the final formula.
                if (calculate_mode_id == (byte)E_FreightCalculateMode.计重)
                {
                    weightOrVolumn = orderSumWeight;
                }
                else
                {
                    weightOrVolumn = orderSumVolmn;
                }

                if (!cacheService.Contains("FreightLadderPriceDetails"))
                {
                    List<FreightLadderPriceDetail> tFreightPriceAllList;
                    tFreightPriceAllList = tDb.FreightLadderPriceDetails.ToList();
                    cacheService.AddData("FreightLadderPriceDetails", tFreightPriceAllList, DateTime.Today.AddDays(1).AddHours(4));
                }

                // The tier range includes AmountStart and excludes AmountEnd. Example: with tiers
                // 0–10 and 10–20, a total of 10 falls in the second tier, and a total of 20 or
                // more finds no tier and throws.
                var tPriceList = cacheService.GetData<List<FreightLadderPriceDetail>>("FreightLadderPriceDetails")
                 .Where(p => p.FreightItemId == freightClass.FreightItemId
                && p.AmountStart <= weightOrVolumn && p.AmountEnd > weightOrVolumn)
                .OrderBy(p => p.AmountEnd).ToList();

                //判断有且只有一个运费项目费用明细
                if (tPriceList.Count > 1)
                {
                    throw new Exception("找到2种跨国运费阶梯价。");
                }
                if (tPriceList.Count == 0)
                {
                    throw new Exception("找不到跨国运费阶梯价。");
                }
                FreightLadderPriceDetail priceRule = tPriceList[0];

                decimal feightPrice = priceRule.CustomerPrice;

                #region 会员等级价
                if (!cacheService.Contains("CustomerRank2TransationalFreightPrices"))
                {
                    List<CustomerRank2TransationalFreightPrices> rankPriceAllList = tDb.CustomerRank2TransationalFreightPrices.ToList();
                    cacheService.AddData("CustomerRank2TransationalFreightPrices", rankPriceAllList, DateTime.Today.AddDays(1).AddHours(4));
                }

                // A member-rank price replaces the tier's CustomerPrice only when a row matches
                // both this tier and the rank; otherwise the tier price stays.
                if (rankId != null)
                {
                    List<CustomerRank2TransationalFreightPrices> rankPriceList = cacheService.GetData<List<CustomerRank2TransationalFreightPrices>>("CustomerRank2TransationalFreightPrices");

                    // An empty rank list skips the lookup and keeps the tier price.
                    if (rankPriceList.Count > 0)
                    {
                        // If several rows match both the tier and the rank, the first one is used.
                        CustomerRank2TransationalFreightPrices pricesBy = rankPriceList.FirstOrDefault(o => o.FreightPriceId == priceRule.FreightPriceId && o.RankId == rankId);
                        if (pricesBy != null)
                        {
                            // The rank amount replaces the tier price only; the exchange rate and
                            // discount below still apply to it.
                            feightPrice = pricesBy.Amount;
                        }
                    }
                }

                #endregion

                decimal priceRate = decimal.One;
                // The rate is fetched only when the currencies differ; matching currencies keep a
                // rate of one.
                if (priceRule.CurrencyCode != currencyCode)
                {
                    // The currency pair comes from the tier and the caller; the level, direction
                    // and country arguments are fixed.
                    priceRate = Mellatec.Kernel.GetService<IBasicService>().GetExchangeRate(ExchangeRateLevels.TopConsider, ExchangeDirections.USD2RMB, priceRule.CurrencyCode, currencyCode, "CN").Rate;
                }
                #endregion

                #region 跨国运费计算
                if (calculate_mode_id == (byte)E_FreightCalculateMode.计重)
                {
                    // Example: price 20 × weight 2 × rate 1 × discount 0.9 gives 36. A discount of
                    // 1 means no discount.
                    Feight = feightPrice * weight * priceRate * transnationalFreightDiscount;
                }
                else
                {
                    // Example: price 5 × volume 0.3 × rate 1 × discount 1 gives 1.5.
                    Feight = feightPrice * volumn * priceRate * transnationalFreightDiscount;
                }
                #endregion
            }
        }
    }
}
