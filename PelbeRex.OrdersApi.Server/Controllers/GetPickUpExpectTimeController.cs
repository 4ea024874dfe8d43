/*
 * Returns the expected pick-up times in the requested language from DeliveryExpressManage, with no
 * auth filter, signature check or customer context.
 */
using PelbeRex.OrdersApi.Core;
using Mellatec.Api.Response.Basic;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 提货预计时间
    /// </summary>
    public class GetPickUpExpectTimeController : MellatecApiController
    {
        /// <summary>
        /// 提货预计时间
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public GetPickUpExpectTimeResponse Get(string language)
        {
            DeliveryExpressManage m = new DeliveryExpressManage();
            return m.GetPickUpExpectTimeList(language);
        }
    }
}
