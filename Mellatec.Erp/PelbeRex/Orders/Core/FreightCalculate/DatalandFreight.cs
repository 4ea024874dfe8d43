/*
 * Computes a threshold fee from the shop settings in Params. An order amount below Parameter2 pays
 * Parameter4, any other nonzero amount pays Parameter3, and a zero amount pays nothing.
 */
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using System;
using System.Net.Http;

namespace PelbeRex.Orders.Core.FreightCalculate
{
    /// <summary>
    /// 满额𠆤免邮费
    /// </summary>
    public class DatalandFreight : ICnFreightCalculator
    {
        public FreightParams Params { get; set; }

        public decimal GetFreight()
        {
            decimal freight;
            // All three settings are checked first, so a missing one throws even for a zero
            // amount.
            if (Params.Parameter2 == null)
            {
                throw new Exception("店铺运费维护里的[消费额度]为空");
            }
            if (Params.Parameter3 == null)
            {
                throw new Exception("店铺运费维护里的[邮费]为空");
            }
            if (Params.Parameter4 == null)
            {
                throw new Exception("店铺运费维护里的[不到消费额度收费]为空");
            }
            freight = Params.Parameter3.Value;

            if (Params.OrderAmount != 0)
            {
                // Example: with Parameter2 = 99, Parameter3 = 0 and Parameter4 = 10, an amount of
                // 50 gives 10 and an amount of 120 gives 0.
                if (Params.OrderAmount < Params.Parameter2)
                {
                    freight = Params.Parameter4.Value;
                }
            }
            else
            {
                freight = 0;
            }

            return freight;
        }

        public int GetFreightTypeId { get { return (int)E_MallFreightType.满额免邮费; } }

        public decimal OrderAmount { get; set; }

        public int ProductQuantities { get; set; }

        public decimal Weight { get; set; }
    }
}
