/*
 * Prices shipments by freight type without keeping any state. GetFreightAmount returns a total
 * from volume bands in cubic metres, multiplying the band rate by volume above a small flat-fee
 * size, and for type 1 first charges dense goods by weight. GetPackageBoxPrice returns the band
 * rate itself for volumes above a given minimum. Both return 0 for any freight_type_id other than
 * 1 or 2.
 */
namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 筛选运费金额
    /// </summary>
    public class TransportPackageFreightCalculator
    {
        /// <summary>
        /// 计算运费金额
        /// </summary>
        /// <param name="weight">重量</param>
        /// <param name="volume">体积m3</param>
        /// <returns></returns>
        public decimal GetFreightAmount(decimal weight, decimal volume, byte freight_type_id)
        {
            // Stays 0 for unknown freight types and for a negative volume, which falls into none
            // of the bands below.
            decimal freight_amount = 0;
            //测试空派
            if (freight_type_id == 2)
            {
                // Type 2: up to 0.0156 m3 is a flat 2.5; above that, rate × volume, for example
                // 0.5 m3 gives 160 × 0.5 = 80 and 2 m3 gives 155 × 2 = 310.
                if (volume >= 0 && volume <= 0.0156m)
                {
                    freight_amount = 2.5m;
                }
                else if (volume > 0.0156m && volume <= 1)
                {
                    freight_amount = 160 * volume;
                }
                else if (volume > 1 && volume <= 5)
                {
                    freight_amount = 155 * volume;
                }
                else if (volume > 5)
                {
                    freight_amount = 145 * volume;
                }
            }
            else if (freight_type_id == 1)
            {
                // This checks density first: weight / volume above 1000 is charged by weight, for
                // example 200 kg in 0.1 m3 gives 2000 and a price of 0.18 × 200 = 36. A volume of
                // 0 skips the density check.
                if (volume != 0 && (weight * 100) / (volume * 100.0m) > 1000)
                {
                    freight_amount = 0.18m * weight;
                }
                else if (volume >= 0 && volume <= 0.0156m)
                {
                    freight_amount = 3m;
                }
                else if (volume > 0.0156m && volume <= 0.5m)
                {
                    // Rate falls with size; for example 0.3 m3 gives 200 × 0.3 = 60 and 1.5 m3
                    // gives 175 × 1.5 = 262.5.
                    freight_amount = 200 * volume;
                }
                else if (volume > 0.5m && volume <= 1)
                {
                    freight_amount = 180 * volume;
                }
                else if (volume > 1 && volume <= 2)
                {
                    freight_amount = 175 * volume;
                }
                else if (volume > 2)
                {
                    freight_amount = 165 * volume;
                }

            }

            return freight_amount;
        }

        /// <summary>
        /// 包裹计算价格
        /// </summary>
        /// <param name="min_volume"></param>
        /// <param name="weight"></param>
        /// <param name="volume"></param>
        /// <param name="freight_type_id"></param>
        /// <returns></returns>
        public decimal GetPackageBoxPrice(decimal min_volume, decimal weight, decimal volume, byte freight_type_id)
        {
            // Returns the rate alone, not rate × volume; a volume at or below min_volume gives 0,
            // and type 1 with 3 m3 gives 165.
            decimal freight_amount = 0;
            //测试空派
            if (freight_type_id == 2)
            {
                if (volume > min_volume && volume <= 1)
                {
                    freight_amount = 160;
                }
                else if (volume > 1 && volume <= 5)
                {
                    freight_amount = 145;
                }
                else if (volume > 5)
                {
                    freight_amount = 140;
                }
            }
            else if (freight_type_id == 1)
            {
                if (volume > min_volume && volume <= 1)
                {
                    freight_amount = 180;
                }
                else if (volume > 1 && volume <= 5)
                {
                    freight_amount = 165;
                }
                else if (volume > 5)
                {
                    freight_amount = 160;
                }
            }
            return freight_amount;
        }

    }
}
