/*
 * Handles POS logistics messages by checking the POSMessageRequest with
 * SecureSignUtils.VerifySignature and passing it to ERPMessageManage.DealPOSMessageApi. There is
 * no try/catch, so a failed check or processing error leaves this method as an exception rather
 * than a response.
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
    /// 处理POS物流消息
    /// </summary>
    public class DealPOSMessageController : MellatecApiController
    {
        public POSMessageResponse Post([FromBody] POSMessageRequest parameter)
        {
            SecureSignUtils<POSMessageRequest> signUtils =
                new SecureSignUtils<POSMessageRequest>(parameter);
            signUtils.VerifySignature();
            ERPMessageManage manage = new ERPMessageManage();
            return manage.DealPOSMessageApi(parameter);
        }

    }
}
