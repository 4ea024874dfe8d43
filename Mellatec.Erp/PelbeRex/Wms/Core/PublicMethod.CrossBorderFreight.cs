/*
 * Prices cross-border freight from a freight scheme's price tables and puts the result on a
 * Freight object as a weight amount and a volume amount. Each calculation loads the scheme by
 * unique id, picks a price class by freight mode, brand flag and calculation mode, then prices
 * from ladder bands or from a special quote. Ladder bands charge unit price times quantity. A
 * special quote charges a first-unit price plus rounded-up renewal steps. The first method prices
 * one chosen mode strictly or both modes leniently, the second prices volume only, and the third
 * looks up a customer order by number.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Core
{
    public partial class PublicMethod
    {

        /// <summary>
        /// 像跨境物流运费
        /// </summary>
        /// <param name="db"></param>
        /// <param name="scheme_unique_id"></param>
        /// <param name="weight"></param>
        /// <param name="volume"></param>
        /// <param name="is_brand"></param>
        /// <param name="calculate_mode_id"></param>
        /// <param name="freight_mode_id"></param>
        /// <param name="freight_discount"></param>
        /// <returns></returns>
        public static Mellatec.Api.Domain.Freight GetCN2THFreightByFreightScheme(ErpEntities db,
            Guid scheme_unique_id, decimal weight, decimal volume, byte freight_mode_id,
            bool is_brand, byte? calculate_mode_id, decimal freight_discount)
        {

            // The scheme is loaded first so an unknown scheme id fails before any price data is
            // read. Afterwards only its UniqueId is used, to filter the detail rows.
            var scheme = db.TransnationalFreightSchemes
                .FirstOrDefault(p => p.UniqueId == scheme_unique_id);
            if (scheme == null)
            {
                throw new Exception(string.Format("没有找到方案：{0}", scheme_unique_id));
            }
            Mellatec.Api.Domain.Freight freight = new Mellatec.Api.Domain.Freight();

            // With a calculation mode given, only that one component is priced and every missing
            // class, price row or band throws. Without it, weight and volume are both priced, and
            // missing data mostly yields zero instead of an error.
            if (calculate_mode_id.HasValue)
            {
                // The price class is the combination of calculation mode, freight mode and brand
                // flag; if several rows match, the first one returned is used.
                var freightClass = db.TransnationalFreightPriceClasses
     .FirstOrDefault(p => p.FreightCalculateModeId == calculate_mode_id.Value && p.TransnationalFreightModeId == freight_mode_id && p.IsBrandItem == is_brand);
                if (freightClass == null)
                {
                    throw new Exception("没有找到对应的组合模板");
                }
                // Ladder classes keep price bands per scheme in the ladder detail table, while
                // non-ladder classes keep a special quote row in the spec detail table.
                if (freightClass.IsLadderPrice)
                {
                    var ladderPrices = db.TransnationalFreightLadderPriceDetails.Where(p => p.SchemeId == scheme.UniqueId && p.PriceClassId == freightClass.PriceClassId);
                    if (ladderPrices.Count() == 0)
                    {
                        throw new Exception("没有找到对应的阶梯价格");
                    }
                    //按重量计算
                    if (calculate_mode_id.Value == 1)
                    {
                        // Bands are half-open, with AmountStart inclusive and AmountEnd exclusive,
                        // so a weight equal to a band's end falls into the next band. Example:
                        // weight 3.5 in band [3, 5) with price 10 gives a WeightAmount of 35.
                        var ladderPrice = ladderPrices
                           .Where(p => p.AmountStart <= weight && p.AmountEnd > weight);

                        // Overlapping bands give more than one match and are rejected rather than
                        // picking one of them.
                        if (ladderPrice.Count() > 1)
                        {
                            throw new Exception("找到多种阶梯价格");
                        }
                        if (ladderPrice.Count() == 0)
                        {
                            throw new Exception("没有找到阶梯价格");
                        }
                        freight.WeightAmount = ladderPrice.FirstOrDefault().Price * weight;
                    }
                    else
                    {
                        // Any calculation mode other than 1 is treated as volume, with the same
                        // half-open band rule applied to the volume.
                        var ladderPrice = ladderPrices
                        .Where(p => p.AmountStart <= volume && p.AmountEnd > volume);

                        if (ladderPrice.Count() > 1)
                        {
                            throw new Exception("找到多种阶梯价格");
                        }
                        if (ladderPrice.Count() == 0)
                        {
                            throw new Exception("没有找到阶梯价格");
                        }
                        freight.VolumeAmount = ladderPrice.FirstOrDefault().Price * volume;
                    }
                }
                else if (freightClass.IsLadderPrice == false)
                {
                    var specPrices = db.TransnationalFreightSpecPriceDetails.Where(p => p.SchemeId == scheme.UniqueId && p.PriceClassId == freightClass.PriceClassId);
                    if (specPrices.Count() == 0)
                    {
                        throw new Exception("没有找到对应的特殊报价格");
                    }
                    // Only the first special quote row for this scheme and class is used.
                    var specPrice = specPrices.FirstOrDefault();
                    // Mode 1 prices by weight; every other mode prices by volume.
                    var spec_basis = calculate_mode_id.Value == 1 ? weight : volume;
                    // Up to one unit, the flat Price alone is charged, and this also covers a zero
                    // or negative basis.
                    if (spec_basis <= 1)
                    {
                        if (calculate_mode_id.Value == 1) freight.WeightAmount = specPrice.Price; else freight.VolumeAmount = specPrice.Price;
                    }
                    else
                    {
                        var spec_weight = spec_basis - 1;
                        var spec_price_weight = specPrice.RenewAmount;
                        // Past the first unit, the remainder is split into RenewAmount-sized
                        // steps, rounded up, each charged RenewPrice on top of Price. Example:
                        // basis 3.5, Price 20, RenewAmount 1, RenewPrice 4 gives a remainder of
                        // 2.5, a ceiling of 3, and 3 * 4 + 20 = 32. A RenewAmount of zero makes
                        // the decimal division throw DivideByZeroException.
                        var spec_amount = (Math.Ceiling((spec_weight / spec_price_weight))) * specPrice.RenewPrice + specPrice.Price;
                        if (calculate_mode_id.Value == 1) freight.WeightAmount = spec_amount; else freight.VolumeAmount = spec_amount;
                    }
                }
            }
            else
            {
                // The weight class is fixed to calculation mode 1; when no class matches, the
                // weight amount becomes zero rather than raising an error.
                var weightClass = db.TransnationalFreightPriceClasses
            .FirstOrDefault(p => p.TransnationalFreightModeId == freight_mode_id && p.IsBrandItem == is_brand && p.FreightCalculateModeId == 1);
                if (weightClass == null)
                {
                    freight.WeightAmount = 0;

                }
                else
                {
                    if (weightClass.IsLadderPrice)
                    {
                        var ladderPrices = db.TransnationalFreightLadderPriceDetails.Where(p => p.SchemeId == scheme.UniqueId && p.PriceClassId == weightClass.PriceClassId);
                        // With no bands for this scheme and class, weight contributes zero.
                        if (ladderPrices.Count() == 0)
                        {
                            freight.WeightAmount = 0;
                        }
                        else
                        {
                            var ladderPrice = ladderPrices
                                .Where(p => p.AmountStart <= weight && p.AmountEnd > weight);
                            // Overlapping bands still throw on this lenient path.
                            if (ladderPrice.Count() > 1)
                            {
                                throw new Exception("得到多个阶梯价格");
                            }
                            // A weight outside every band contributes zero instead of failing.
                            if (ladderPrice.Count() == 0)
                            {

                                freight.WeightAmount = 0;
                            }
                            else
                            {
                                freight.WeightAmount = ladderPrice.FirstOrDefault().Price * weight;

                            }
                        }
                    }
                    else if (weightClass.IsLadderPrice == false)
                    {
                        // A non-ladder class without a special quote row throws here, unlike the
                        // ladder case above, which falls back to zero.
                        var specPrices = db.TransnationalFreightSpecPriceDetails.Where(p => p.SchemeId == scheme.UniqueId && p.PriceClassId == weightClass.PriceClassId);
                        if (specPrices.Count() == 0)
                        {
                            throw new Exception("没有找到对应的特殊报价格");
                        }
                        var specPrice = specPrices.FirstOrDefault();
                        // This is the same first-unit-plus-renewal formula as the mode-specific
                        // branch, applied to weight; for example, a weight of 0.8 is charged just
                        // Price.
                        if (weight <= 1)
                        {
                            freight.WeightAmount = specPrice.Price;
                        }
                        else
                        {
                            var spec_weight = weight - 1;
                            var spec_price_weight = specPrice.RenewAmount;
                            freight.WeightAmount = (Math.Ceiling((spec_weight / spec_price_weight))) * specPrice.RenewPrice + specPrice.Price;
                        }
                    }

                }
                // The volume class is fixed to calculation mode 2 and is priced independently of
                // the weight result.
                var volumeClass = db.TransnationalFreightPriceClasses
          .FirstOrDefault(p => p.TransnationalFreightModeId == freight_mode_id && p.IsBrandItem == is_brand && p.FreightCalculateModeId == 2);
                if (volumeClass == null)
                {
                    freight.VolumeAmount = 0;
                }
                else
                {
                    if (volumeClass.IsLadderPrice)
                    {
                        var ladderPrices = db.TransnationalFreightLadderPriceDetails.Where(p => p.SchemeId == scheme.UniqueId && p.PriceClassId == volumeClass.PriceClassId);
                        if (ladderPrices.Count() == 0)
                        {
                            freight.VolumeAmount = 0;
                        }


                        // Volume bands use the same half-open rule: a volume equal to AmountEnd
                        // belongs to the next band.
                        var ladderPrice = ladderPrices
          .Where(p => p.AmountStart <= volume && p.AmountEnd > volume);
                        if (ladderPrice.Count() > 1)
                        {
                            throw new Exception("得到多个阶梯价格");
                        }
                        if (ladderPrice.Count() == 0)
                        {
                            freight.VolumeAmount = 0;
                        }
                        else
                        {
                            freight.VolumeAmount = ladderPrice.FirstOrDefault().Price * volume;
                        }

                    }
                    else if (volumeClass.IsLadderPrice == false)
                    {
                        var specPrices = db.TransnationalFreightSpecPriceDetails.Where(p => p.SchemeId == scheme.UniqueId && p.PriceClassId == volumeClass.PriceClassId);
                        if (specPrices.Count() == 0)
                        {
                            throw new Exception("没有找到对应的特殊报价格");
                        }
                        var specPrice = specPrices.FirstOrDefault();
                        // The special quote formula is applied to volume here; with volume 2.2,
                        // Price 20, RenewAmount 0.5 and RenewPrice 3, the remainder 1.2 needs 3
                        // steps, giving 29.
                        if (volume <= 1)
                        {
                            freight.VolumeAmount = specPrice.Price;
                        }
                        else
                        {
                            var spec_weight = volume - 1;
                            var spec_price_weight = specPrice.RenewAmount;
                            freight.VolumeAmount = (Math.Ceiling((spec_weight / spec_price_weight))) * specPrice.RenewPrice + specPrice.Price;
                        }
                    }
                }
                // The lenient path fails only when both components come out zero; one nonzero
                // component is enough to return a result.
                if(freight.WeightAmount == 0 && freight.VolumeAmount == 0)
                {
                    throw new Exception("没有找到重量和体积的阶梯价格");
                }
            }
            // When a mode was given, only that mode's amount was assigned here, and the other
            // amount is left untouched by this method.
            return freight;
        }

        /// <summary>
        /// 快递在途物流运费
        /// </summary>
        /// <param name="db"></param>
        /// <param name="scheme_unique_id"></param>
        /// <param name="volume"></param>
        /// <param name="freight_mode_id"></param>
        /// <param name="is_brand"></param>
        /// <param name="freight_discount"></param>
        /// <returns></returns>
        public static Mellatec.Api.Domain.Freight GetCN2THFreightByFreightSchemeByVolume(
         ErpEntities db,
         Guid scheme_unique_id, decimal volume, byte freight_mode_id,
         bool is_brand, decimal freight_discount)
        {

            var scheme = db.TransnationalFreightSchemes
                .FirstOrDefault(p => p.UniqueId == scheme_unique_id);
            if (scheme == null)
            {
                throw new Exception(string.Format("没有找到方案：{0}", scheme_unique_id));
            }

            // On this path weight is never priced; only the volume class contributes.
            Mellatec.Api.Domain.Freight freight = new Mellatec.Api.Domain.Freight();
            //按快递在途
            freight.WeightAmount = 0;
            // The volume class is fixed to calculation mode 2; a missing class leaves the volume
            // amount at zero.
            var volumeClass = db.TransnationalFreightPriceClasses
.FirstOrDefault(p => p.TransnationalFreightModeId == freight_mode_id && p.IsBrandItem == is_brand && p.FreightCalculateModeId == 2);
            if (volumeClass == null)
            {
                freight.VolumeAmount = 0;
            }
            else
            {
                if (volumeClass.IsLadderPrice)
                {
                    var ladderPrices = db.TransnationalFreightLadderPriceDetails.Where(p => p.SchemeId == scheme.UniqueId && p.PriceClassId == volumeClass.PriceClassId);
                    if (ladderPrices.Count() == 0)
                    {
                        freight.VolumeAmount = 0;
                    }


                    // The band match is half-open, as in the first method, and more than one match
                    // throws.
                    var ladderPrice = ladderPrices
      .Where(p => p.AmountStart <= volume && p.AmountEnd > volume);
                    if (ladderPrice.Count() > 1)
                    {
                        throw new Exception("得到多个阶梯价格");
                    }
                    if (ladderPrice.Count() == 0)
                    {
                        freight.VolumeAmount = 0;
                    }
                    else
                    {
                        freight.VolumeAmount = ladderPrice.FirstOrDefault().Price * volume;
                    }

                }
                // This check sits inside the branch where a volume class was found, so a missing
                // volume class returns the zero freight without throwing.
                if (freight.WeightAmount == 0 && freight.VolumeAmount == 0)
                {
                    throw new Exception("没有找到体积的阶梯价格");
                }
            }
            return freight;
        }

        /// <summary>
        /// 获得会员订单跨境物流运费
        /// </summary>
        /// <param name="db"></param>
        /// <param name="order_no"></param>
        /// <param name="weight"></param>
        /// <param name="volume"></param>
        /// <param name="is_brand"></param>
        /// <param name="transport_type_id">运输方式：1 按快递在途 2 按跨境物流</param>
        /// <returns></returns>
        public static decimal GetCustomerOrderCN2THFreightAmount(ErpEntities db, string order_no, decimal weight, decimal volume, bool is_brand,
            byte transport_type_id)
        {
            // The order is located by its order number, and an unknown number throws with that
            // number in the message.
            var order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == order_no);
            if (order == null)
            {
                throw new Exception(string.Format("没有找到会员订单号{0}", order_no));
            }

            decimal FreightAmount;
            FreightAmount = 0;

            var freightScheme_unique_id = order.Customer.RankId;
            var freightDiscount = order.TransnationalFreightDiscount;

            var orderItem = order.CustomerOrderItems.FirstOrDefault();
            if (orderItem != null)
            {
                var mallId = orderItem.MallId;
            }

            return FreightAmount;
        }

    }


}
