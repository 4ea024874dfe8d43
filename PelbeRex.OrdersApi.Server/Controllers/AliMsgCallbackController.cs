/*
 * Receives Ali message callbacks: it logs the whole request as JSON, parses its Message text into
 * an AliMsg and passes that to OrdersManage.SysnAliOrder2Msg.
 */
using PelbeRex.OrdersApi.Core;
using Newtonsoft.Json;
using System.Net.Http;
using System.Web.Http;
using Mellatec.Api;
using Mellatec.Api.Request.Orders;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Trace; 

namespace PelbeRex.OrdersApi.Server.Controllers
{
   public  class AliMsgCallbackController : ApiController
    {
        /// <summary>
        /// Static, so the lock spans every request in the process and callbacks are handled
        /// strictly one at a time.
        /// </summary>
        static readonly object _lockObject = new object();
        // POST api/AliMsgCallback
        public void Post([FromBody] AliMsgRequest value)
        {
            lock (_lockObject)
            {
                Mellatec.Trace.ServerSide.Instance.Info("阿里巴巴消息回调");
                var request = JsonConvert.SerializeObject(value);
                Mellatec.Trace.ServerSide.Instance.Info($"阿里巴巴消息回调接收：{request}");
                var item = JsonConvert.DeserializeObject<AliMsg>(value.Message);
                OrdersManage ordersManage = new OrdersManage();
                ordersManage.SysnAliOrder2Msg(item);
            }
        }


    }
}
