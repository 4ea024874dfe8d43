/*
 * Exposes two GET actions that list a customer's orders eligible for after-sales: one looks up a
 * single order by itemid, the other returns a page filtered by dates and keyword. Both follow the
 * same order of steps. They fill a ReturnOrderGetRequest from the query string, check it against
 * the supplied sign, take the caller's identity from the current HTTP context, and then query
 * OrdersManage.
 */
using PelbeRex.OrdersApi.Core;
using System;
using System.Net.Http;
using System.Web;
using System.Web.Http; 
using Mellatec.Api;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Api.Response.Admin;
using Mellatec.Api.Response.Express;
using Mellatec.Api.Response.Orders;
using Mellatec.Api.Response.Packages;
using Mellatec.Entitys;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 已妥投的订单可申请售后的订单列表
    /// </summary>
    [WebApiAuthFilterAttribute]
    public class CanReturnOrderController : MellatecApiController
    {

        /// <param name="app_key">App应用唯一认证key</param>
        /// <param name="itemid">订单号</param>
        /// <param name="uniqueid">传非空guid随机数:guid.NewGuid().ToString();</param>
        /// <param name="sign">sign=MD叠加加密</param>
        [System.Web.Http.HttpGet]
        public CustomerOrderGetResponse Get(string app_key, string itemid, string uniqueid, string sign, string language)
        {
            ReturnOrderGetRequest request = new ReturnOrderGetRequest();
            request.ApiName = "api/CanReturnOrder/";
            request.App_Key = app_key;
            request.itemid = itemid;
            // Guid.Parse throws on a null or malformed uniqueid, so the request fails here before
            // the signature check.
            request.UniqueId = Guid.Parse(uniqueid);
            request.Language = language;
            // The request is wrapped only after every field is set, so the values the client sent
            // are present when sign is checked.
            var checkRequest = new SignUtils<ReturnOrderGetRequest>(request);
            checkRequest.VerificationReq(sign);

            // The direct cast throws InvalidCastException if the identity is not a
            // MellatecIdentity.
            var customer = (MellatecIdentity)HttpContext.Current.User.Identity;
            var m_OrdersManage = new OrdersManage();

            // The lookup uses the caller's CustomerId together with itemid, not itemid alone.
            return m_OrdersManage.GetCanReturnOrder(customer.CustomerId, itemid);
        }

        /// <summary>
        /// 已妥投的订单可申请售后的订单列表
        /// </summary>
        /// <param name="app_key">App应用唯一认证key</param>
        /// <param name="keyword">搜索关建词</param>
        /// <param name="page_index">当前页索引</param>
        /// <param name="date_from">开始时间</param>
        /// <param name="date_to">结束时间</param> 
        /// <param name="uniqueid">传非空guid随机数:guid.NewGuid().ToString();</param>
        /// <param name="sign">sign=MD叠加加密</param>
        [System.Web.Http.HttpGet]
        public CustomerOrdersListGetResponse Get(string app_key, string page_index, string date_from, string date_to,
            string uniqueid, string sign, string language, string keyword = "")
        {
            ReturnOrderGetRequest request = new ReturnOrderGetRequest();
            request.ApiName = "api/CanReturnOrder/";
            request.App_Key = app_key;
            request.page_index = page_index;
            request.date_from = date_from;
            request.date_to = date_to;
            // An omitted keyword arrives as the empty-string default.
            request.keyword = keyword;
            request.UniqueId = Guid.Parse(uniqueid);
            request.Language = language;

            var checkRequest = new SignUtils<ReturnOrderGetRequest>(request);
            checkRequest.VerificationReq(sign);

            var customer = (MellatecIdentity)HttpContext.Current.User.Identity;
            var m_OrdersManage = new OrdersManage();


            // The whole request is passed on, so paging, dates and keyword reach the query
            // together with the customer id.
            return m_OrdersManage.GetCanReturnOrders(customer.CustomerId, request);
        }
    }
}
