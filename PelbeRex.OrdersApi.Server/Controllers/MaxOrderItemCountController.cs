/*
 * Returns the MaxItemCount app setting as an int.
 */
using System.Web.Configuration;
using Mellatec.Web.Http;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 查询自定义采购单、购物车产品最大数量
    /// </summary>
    public class MaxOrderItemCountController : MellatecApiController
    {
        /// <summary>
        /// 查询自定义采购单、购物车产品最大数量
        /// </summary>
        /// <returns>自定义采购单、购物车产品最大数量</returns>
        public int Get()
        {
            // 50 is passed to DataTypeHelper.GetInt as the default value.
            return DataTypeHelper.GetInt(WebConfigurationManager.AppSettings["MaxItemCount"], 50);
        }
    }
}
