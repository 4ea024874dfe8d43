/*
 * Charges by weight. Parameter2 covers the first Parameter1 of weight, each started block of
 * Parameter3 beyond it adds Parameter4, and a zero weight is free.
 */
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using System;
using System.Net.Http;

namespace PelbeRex.Orders.Core.FreightCalculate
{
    /// <summary>
    /// 按公斤计算模式
    /// </summary>
    public class WeightStepFreight : ICnFreightCalculator
    {
        public FreightParams Params { get; set; }

        public decimal GetFreight()
        {
            // All four settings are checked before the weight, so a missing one throws even for a
            // zero weight.
            if (Params.Parameter1 == null)
            {
                throw new Exception("店铺运费维护里的[首重重量]为空");
            }
            if (Params.Parameter2 == null)
            {
                throw new Exception("店铺运费维护里的[费用]为空");
            }
            if (Params.Parameter3 == null)
            {
                throw new Exception("店铺运费维护里的[续重重量]为空");
            }
            if (Params.Parameter4 == null)
            {
                throw new Exception("店铺运费维护里的[按续重重量收取费用]为空");
            }
            decimal freight = Params.Parameter2.Value;
            if (Params.Weight != 0)
            {
                decimal orderWeight = Params.Weight - Params.Parameter1.Value;
                if (orderWeight > 0)
                {
                    // Decimal.Ceiling charges part blocks in full. With Parameter1 = 1, Parameter2
                    // = 8, Parameter3 = 0.5, Parameter4 = 3 and a weight of 2.2, the excess of 1.2
                    // makes 2.4 blocks, rounded up to 3, so the fee is 8 + 9 = 17.
                    freight += Decimal.Ceiling(orderWeight / Params.Parameter3.Value) * Params.Parameter4.Value;
                }
            }
            else
            {
                freight = 0;
            }

            return freight;
        }

        public int GetFreightTypeId { get { return (int)E_MallFreightType.按公斤; } }

        public decimal OrderAmount { get; set; }

        public int ProductQuantities { get; set; }

        public decimal Weight { get; set; }
    }
}
