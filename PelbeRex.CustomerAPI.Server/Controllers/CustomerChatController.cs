/*
 * Exposes the customer side of chat under api/chat: listing sessions page by page, fetching start
 * parameters for a shop, initialising a chat, saving a session and marking a shop's session read.
 * Every action first resolves the logged-in customer through RequireCustomer, then hands that
 * customer id to one CustomerChatManager. Authorisation is applied per action rather than on the
 * class.
 */
using PelbeRex.CustomerAPI.BLL.Chat;
using System;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    [RoutePrefix("api/chat")]
    public class CustomerChatController : MellatecApiController
    {
        /// <summary>
        /// Web API creates a controller per request, so each request gets its own manager instance.
        /// </summary>
        private readonly CustomerChatManager _chatManager = new CustomerChatManager();

        /// <summary>客户通：分页获取聊天会话列表</summary>
        [HttpGet]
        [Route("sessions")]
        [WebApiAuthFilter]
        public ChatSessionListResult GetSessions(int page = 1, int pageSize = 20, string Language = "CN")
        {
            Customer loginCustomer = RequireCustomer();
            return _chatManager.GetSessions(loginCustomer.CustomerId, page, pageSize, Language);
        }

        /// <summary>客户通：根据门店ID获取聊天参数</summary>
        [HttpGet]
        [Route("shop-params")]
        [WebApiAuthFilter]
        public ChatInitResult GetShopParams(int shopId, string Language = "CN")
        {
            Customer loginCustomer = RequireCustomer();
            return _chatManager.GetStartParamsByShopId(loginCustomer.CustomerId, shopId, Language);
        }

        /// <summary>客户初始化聊天</summary>
        [HttpGet]
        [Route("init")]
        [WebApiAuthFilter]
        public ChatInitResult Init(int shopId, string Language = "CN")
        {
            Customer loginCustomer = RequireCustomer();
            return _chatManager.Init(loginCustomer.CustomerId, shopId, Language);
        }

        /// <summary>保存会话</summary>
        [HttpPost]
        [Route("session")]
        [WebApiAuthFilter]
        public SaveChatSessionResult SaveSession([FromBody] SaveChatSessionRequest request)
        {
            Customer loginCustomer = RequireCustomer();
            return _chatManager.SaveSession(loginCustomer.CustomerId, request);
        }

        /// <summary>标记当前会话（按 shopId）为已读</summary>
        [HttpPost]
        [Route("mark-read")]
        [WebApiAuthFilter]
        public MarkChatReadResult MarkRead([FromBody] MarkChatReadRequest request)
        {
            Customer loginCustomer = RequireCustomer();
            // A shopId of 0 passes; only a missing body or a negative id is refused, with
            // ArgumentException.
            if (request == null || request.ShopId < 0) throw new ArgumentException("shopId 无效");
            return _chatManager.MarkRead(loginCustomer.CustomerId, request.ShopId);
        }

        /// <summary>
        /// Turns a null login customer from the base class into UnauthorizedAccessException, so the
        /// actions above never receive null.
        /// </summary>
        private Customer RequireCustomer()
        {
            Customer loginCustomer = GetLoginCustoemr;
            if (loginCustomer == null) throw new UnauthorizedAccessException("请先登录");
            return loginCustomer;
        }
    }
}
