/*
 * Charges by item count. Parameter2 covers the first Parameter1 items, and each further Parameter3
 * items add Parameter4, while a zero count is free. The settings are checked before the count, so
 * a missing one throws even for zero items.
 */
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using System;
using System.Net.Http;

namespace PelbeRex.Orders.Core.FreightCalculate
{
    /// <summary>
    /// 按件计算模式
    /// </summary>
    public class QuantityStepFreight : ICnFreightCalculator
    {
        public FreightParams Params { get; set; }

        public decimal GetFreight()
        {
            decimal freight = 0;
            if (Params.Parameter1 == null)
            {
                throw new Exception("店铺运费维护里的[数量]为空");
            }
            if (Params.Parameter2 == null)
            {
                throw new Exception("店铺运费维护里的[费用]为空");
            }
            if (Params.Parameter3 == null)
            {
                throw new Exception("店铺运费维护里的[增加件数]为空");
            }
            if (Params.Parameter4 == null)
            {
                throw new Exception("店铺运费维护里的[按增加件数收取费用]为空");
            }
            freight = Params.Parameter2.Value;
            if (Params.ProductQuantities != 0)
            {
                // Convert.ToInt32 rounds Parameter1 to the nearest integer, with halves going to
                // even, before the subtraction.
                int productQuantities = Params.ProductQuantities - Convert.ToInt32(Params.Parameter1);
                if (productQuantities > 0)
                {
                    // The division is decimal and is not rounded up. With Parameter1 = 2,
                    // Parameter2 = 10, Parameter3 = 2 and Parameter4 = 5, five items give 10 + 3 /
                    // 2 * 5 = 17.5, and Parameter3 = 0 throws DivideByZeroException.
                    freight += (productQuantities / Params.Parameter3.Value) * Params.Parameter4.Value;
                }
            }
            else
            {
                freight = 0;
            }
            return freight;
        }

        public int GetFreightTypeId { get { return (int)E_MallFreightType.按件; } }

        public decimal OrderAmount { get; set; }

        public int ProductQuantities { get; set; }

        public decimal Weight { get; set; }
    }
}
