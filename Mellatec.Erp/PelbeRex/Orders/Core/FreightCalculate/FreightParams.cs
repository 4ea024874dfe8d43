/*
 * Bundles one shop's domestic freight settings with the order totals that an ICnFreightCalculator
 * reads through its Params property. The constructor copies the mode id and ten numbered values
 * from a CN2CNShopFreights record, turning each value into a nullable decimal with GetDecimalNull,
 * and stores the caller's amount, item count and weight beside them. Each calculator reads the
 * numbered values its own way. SolidFreight reads Parameter1 as a flat fee. The quantity and
 * weight calculators read Parameter1 to Parameter4 as base allowance, base fee, step size and step
 * fee. DatalandFreight reads Parameter2 to Parameter4.
 */
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using System.Net.Http;

namespace PelbeRex.Orders.Core.FreightCalculate
{
    /// <summary>
    /// 国内运费实体
    /// </summary>
    public class FreightParams
    {
        /// <summary>
        /// 运费计算模式
        /// </summary>
        public int GetFreightTypeId { get; set; }

        /// <summary>
        /// Parameter1
        /// </summary>
        public decimal? Parameter1 { get; set; }

        /// <summary>
        /// Parameter2
        /// </summary>
        public decimal? Parameter2 { get; set; }

        /// <summary>
        /// Parameter3
        /// </summary>
        public decimal? Parameter3 { get; set; }

        /// <summary>
        /// Parameter4
        /// </summary>
        public decimal? Parameter4 { get; set; }

        /// <summary>
        /// Parameter5
        /// </summary>
        public decimal? Parameter5 { get; set; }

        /// <summary>
        /// Parameter6
        /// </summary>
        public decimal? Parameter6 { get; set; }

        /// <summary>
        /// Parameter7
        /// </summary>
        public decimal? Parameter7 { get; set; }

        /// <summary>
        /// Parameter8
        /// </summary>
        public decimal? Parameter8 { get; set; }

        /// <summary>
        /// Parameter9
        /// </summary>
        public decimal? Parameter9 { get; set; }

        /// <summary>
        /// Parameter10
        /// </summary>
        public decimal? Parameter10 { get; set; }

        /// <summary>
        /// 订单金额
        /// </summary>
        public decimal OrderAmount { get; set; }

        /// <summary>
        /// 总件数
        /// </summary>
        public int ProductQuantities { get; set; }

        /// <summary>
        /// 总重量
        /// </summary>
        public decimal Weight { get; set; }
        /// <summary>
        /// freight must not be null, since every member is read from it directly.
        /// </summary>
        public FreightParams(CN2CNShopFreights freight, decimal orderAmount, int productQuantities, decimal weight)
        {
            // The record's mode id is copied as it is, while each shown calculator reports its own
            // fixed id through its own GetFreightTypeId.
            this.GetFreightTypeId = freight.FreightTypeId;
            this.OrderAmount = orderAmount;
            this.ProductQuantities = productQuantities;
            this.Weight = weight;
            // A null produced here is what the calculators turn into an exception naming the
            // missing shop setting.
            this.Parameter1 = freight.ParameterValue1.GetDecimalNull();
            this.Parameter2 = freight.ParameterValue2.GetDecimalNull();
            this.Parameter3 = freight.ParameterValue3.GetDecimalNull();
            this.Parameter4 = freight.ParameterValue4.GetDecimalNull();
            this.Parameter5 = freight.ParameterValue5.GetDecimalNull();
            this.Parameter6 = freight.ParameterValue6.GetDecimalNull();
            this.Parameter7 = freight.ParameterValue7.GetDecimalNull();
            this.Parameter8 = freight.ParameterValue8.GetDecimalNull();
            this.Parameter9 = freight.ParameterValue9.GetDecimalNull();
            this.Parameter10 = freight.ParameterValue10.GetDecimalNull();
        }
    }
}
