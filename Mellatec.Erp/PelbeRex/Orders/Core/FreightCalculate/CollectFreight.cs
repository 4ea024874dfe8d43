/*
 * Charges no freight up front: GetFreight returns zero for any order.
 */
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Newtonsoft.Json;
using System.Net.Http;
using System.Web.UI;

namespace PelbeRex.Orders.Core.FreightCalculate
{
    /// <summary>
    /// 到付
    /// </summary>
    public class CollectFreight : ICnFreightCalculator
    {
        public FreightParams Params { get; set; }

        public decimal GetFreight()
        {
            // No parameter is checked, so missing shop settings never throw here.
            return 0;
        }

        public int GetFreightTypeId { get { return (int)E_MallFreightType.到付; } }

        public decimal OrderAmount { get; set; }

        public int ProductQuantities { get; set; }

        public decimal Weight { get; set; }
    }
}
