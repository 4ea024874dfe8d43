/*
 * Handles follow-up messages for consumable-usage logistics. The body is checked with
 * SecureSignUtils.VerifySignature, which takes no separate sign argument, and is then passed to
 * ERPMessageManage.DealFeeServiceMessageApi. It shares FlashDeliveryMessageRequest and its
 * response type with the flash-delivery handler but calls a different manager method.
 */
using System.Web.Http;
using PelbeRex.OrdersApi.Core;
using Mellatec.Api.Request.ERPMessage;
using Mellatec.Api.Response.ERPMessage;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 处理跟随订单（ FeeServiceMessageController： 耗材消耗物流）
    /// </summary>
    public class DealFeeServiceMessageController : MellatecApiController
    {
        public FlashDeliveryMessageResponse Post([FromBody]FlashDeliveryMessageRequest parameter)
        {
            SecureSignUtils<FlashDeliveryMessageRequest> signUtils =
                new SecureSignUtils<FlashDeliveryMessageRequest>(parameter);
            signUtils.VerifySignature();

            ERPMessageManage manage = new ERPMessageManage();
            return manage.DealFeeServiceMessageApi(parameter);

          
          
        }

    }
}
