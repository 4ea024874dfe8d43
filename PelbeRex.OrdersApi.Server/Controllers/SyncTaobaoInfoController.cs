/*
 * Looks up goods information for the posted SKU id and URL through SyncOrdersManage and returns it
 * unchanged.
 */
using PelbeRex.OrdersApi.Core;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    public class SyncTaobaoInfoController : MellatecApiController
    {
        public TaobaoGoodsInfoGetResponse Post([FromBody]SyncTaobaoRequest value)
        {
            return SyncOrdersManage.GetSkuInfo(value.SkuID,value.Url);
        }
    }
}
