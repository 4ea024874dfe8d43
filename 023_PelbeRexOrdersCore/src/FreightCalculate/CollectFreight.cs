using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Newtonsoft.Json;
using System.Net.Http;
using System.Web.UI;
using Mellatec.Cache.Contracts;
using Mellatec.Service.Contracts.Models;
using Mellatec.Basic.Contracts;
using Mellatec.Api.Enums;
using Mellatec.Service.Contracts;
using Mellatec.Api.Contracts;
using Mellatec.Api.Models.MellatecApi.OcOrder;
using Mellatec.Api.Models.MellatecApi.Order;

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
            return 0;
        }

        public int GetFreightTypeId { get { return (int)E_MallFreightType.到付; } }

        public decimal OrderAmount { get; set; }

        public int ProductQuantities { get; set; }

        public decimal Weight { get; set; }
    }
}
