/*
 * Serves a customer's custom replies over HTTP. Each action reads the caller's customer id from
 * the authenticated identity on the current request, never from the query or body. It passes that
 * id, with the request fields, to the static CustomReplyManager and returns the manager's response
 * unchanged.
 */
using PelbeRex.CustomerAPI.BLL;
using System;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response.CRM;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 自定义回复api
    /// </summary>
    [WebApiAuthFilter]
    public class CustomReplyController : MellatecApiController
    {
        /// <summary>
        /// 获取自定义回复
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GetCustomReplyListResponse Get([FromUri] CustomReplyGetRequest request)
        {
               // The cast expects the class's auth filter to have left a MellatecIdentity on the
               // request; any other identity type makes it throw InvalidCastException.
               MellatecIdentity user_Info = (MellatecIdentity)HttpContext.Current.User.Identity;
            long customerId = user_Info.Customer.CustomerId;
           // IsSystem and Language come from the query string, while the customer id always comes
           // from the login, so a caller only ever sees lists built for its own account.
           return CustomReplyManager.GetCustomReplyList(request.IsSystem, customerId,request.Language);
        }
        /// <summary>
        /// 执行添加
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public GetCustomReplyResponse Post([FromBody]AddCustomReplyRequest value)
        {
            MellatecIdentity user_Info = (MellatecIdentity)HttpContext.Current.User.Identity;
            long customerId = user_Info.Customer.CustomerId;
            // Reple is the reply content from the body, passed on as is together with its
            // language.
            return CustomReplyManager.AddCustomReply(customerId, value.Reple,value.Language);

        }
        /// <summary>
        /// 执行删除
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public GetCustomReplyResponse Delete(Guid Id)
        {
            MellatecIdentity user_Info = (MellatecIdentity)HttpContext.Current.User.Identity;
            long customerId = user_Info.Customer.CustomerId;
            // Id picks the reply to remove; the language handed on is always "CN", whatever
            // language the caller uses.
            return CustomReplyManager.DelCustomReply(customerId, Id, "CN");

        }
    }
}
