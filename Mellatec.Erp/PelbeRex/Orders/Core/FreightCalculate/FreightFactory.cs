/*
 * Computes domestic freight by sending the shop's freight settings to the calculator that matches
 * their freight type id, and stores the result in Freight. Each branch sets Params on a new
 * calculator and calls GetFreight at once, so any exception for a missing setting escapes the
 * constructor. The checks are separate ifs rather than else-ifs, but each tests a different id, so
 * at most one branch runs.
 */
using Mellatec.Data.SqlClient;
using System.Web;
using Mellatec;
using Mellatec.Data;
using Mellatec.Utilities.Helpers;
using Mellatec.Utilities;

namespace PelbeRex.Orders.Core.FreightCalculate
{
    /// <summary>
    /// 国内运费计算工厂
    /// </summary>
    public class FreightFactory
    {
        public decimal Freight { get; set; }

        /// <summary>
        /// Picks the calculator by freight type id; an unknown id leaves Freight at zero.
        /// </summary>
        public FreightFactory(FreightParams param)
        {
            // Only Params is set on the calculator; its own OrderAmount, ProductQuantities and
            // Weight stay at their defaults, which the calculators do not read.
            if (param.GetFreightTypeId == (int)E_MallFreightType.固定运费)
            {
                var CnFreigh = new SolidFreight();
                CnFreigh.Params = param;
                this.Freight = CnFreigh.GetFreight();
            }
            if (param.GetFreightTypeId == (int)E_MallFreightType.满额免邮费)
            {
                var CnFreigh = new DatalandFreight();
                CnFreigh.Params = param;
                this.Freight = CnFreigh.GetFreight();
            }
            if (param.GetFreightTypeId == (int)E_MallFreightType.按件)
            {
                var CnFreigh = new QuantityStepFreight();
                CnFreigh.Params = param;
                this.Freight = CnFreigh.GetFreight();
            }
            if (param.GetFreightTypeId == (int)E_MallFreightType.按公斤)
            {
                var CnFreigh = new WeightStepFreight();
                CnFreigh.Params = param;
                this.Freight = CnFreigh.GetFreight();
            }
            // This type also yields zero, so a zero Freight does not show whether the id was
            // matched.
            if (param.GetFreightTypeId == (int)E_MallFreightType.到付)
            {
                var CnFreigh = new CollectFreight();
                CnFreigh.Params = param;
                this.Freight = CnFreigh.GetFreight();
            }
        }
    }
}
