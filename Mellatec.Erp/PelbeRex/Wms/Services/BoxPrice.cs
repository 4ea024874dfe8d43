using Mellatec.Data.SqlClient;
using Mellatec.Api.Enums;
using Mellatec.Server.Services;
using System.Data.SqlClient;
using System.Security.Principal;
using Mellatec.Api.Domain;
using Mellatec.Data;
using Mellatec.Utilities;
using Mellatec.Api;
using Newtonsoft.Json;
using PelbeRex.Wms.Core;
namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 箱子库位价格
    /// </summary>
    public class BoxPrice
    {
        /// <summary>
        /// 箱子价格，用于对账
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 箱库位价格，用于国际账单
        /// </summary>
        public decimal? RePrice { get; set; }

        /// <summary>
        /// 备用资费分类
        /// </summary>
        public byte modeId { get; set; }

        /// <summary>
        /// 操纵费
        /// </summary>
        public decimal? ReAmount { get; set; }
    }

}
