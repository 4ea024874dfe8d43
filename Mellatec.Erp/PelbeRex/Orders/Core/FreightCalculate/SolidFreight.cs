/*
 * Charges the flat fee in Parameter1 for any nonzero item count and nothing for a zero count.
 */
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using System;
using System.Net.Http;

namespace PelbeRex.Orders.Core.FreightCalculate
{
    /// <summary>
    /// 固定运费
    /// </summary>
    public class SolidFreight : ICnFreightCalculator
    {
        public FreightParams Params { get; set; }

        public decimal GetFreight()
        {
            // This check comes before the count test, so a missing fee throws even when the count
            // is zero.
            if (Params.Parameter1 == null)
            {
                throw new Exception("店铺运费维护里的[运费]为空");
            }
            if (Params.ProductQuantities != 0)
            {
                return Params.Parameter1.Value;
            }
            else { return 0; }
        }

        public int GetFreightTypeId { get { return (int)E_MallFreightType.固定运费; } }

        public decimal OrderAmount { get; set; }

        public int ProductQuantities { get; set; }

        public decimal Weight { get; set; }
    }
}
