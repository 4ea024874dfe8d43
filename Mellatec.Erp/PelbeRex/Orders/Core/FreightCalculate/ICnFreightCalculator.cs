using Mellatec.Data.SqlClient;
using System.Web;
using Mellatec;
using Mellatec.Data;
using Mellatec.Utilities.Helpers;
using Mellatec.Utilities;

namespace PelbeRex.Orders.Core.FreightCalculate
{
    /// <summary>
    /// 国内运费接口
    /// </summary>
    public interface ICnFreightCalculator
    {
        /// <summary>
        /// 运费计算模式
        /// </summary>
        int GetFreightTypeId { get; }
        FreightParams Params { get; set; }
        /// <summary>
        /// 订单金额
        /// </summary>
        decimal OrderAmount { get; set; }
        /// <summary>
        /// 总件数
        /// </summary>
        int ProductQuantities { get; set; }
        /// <summary>
        /// 总重量
        /// </summary>
        decimal Weight { get; set; }
        /// <summary>
        /// Implementations read only Params, not the OrderAmount, ProductQuantities and Weight
        /// members of the calculator itself.
        /// </summary>
        decimal GetFreight();
    }
}
