/*
 * Receives DORNEVEL message callbacks, logs the serialized body and passes only its Data to
 * OrdersManage.SyncDORNEVELOrderMsg.
 */
using PelbeRex.OrdersApi.Core;
using Newtonsoft.Json;
using System.Web.Http;
using Mellatec.Api.TaoWorldDtos;
using Mellatec.Trace.ServerSide;

namespace PelbeRex.OrdersApi.Server.Controllers 

{
    public class DORNEVELMsgCallbackController : ApiController
    {
        public bool Post([FromBody] DORNEVELMsgCallbackInput value)
        {
            Instance.Info("进货宝消息回调");
            var body = JsonConvert.SerializeObject(value);
            Instance.Info("进货宝消息回调接收：" + body);
            var orderManage = new OrdersManage();
            orderManage.SyncDORNEVELOrderMsg(value.Data);

            // True is returned whenever the sync call does not throw.
            return true;
        }
    }
}
