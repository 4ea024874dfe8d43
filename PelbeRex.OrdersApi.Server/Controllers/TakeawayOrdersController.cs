/*
 * Serves takeaway orders over two GET actions: one returns a single order's detail by order
 * number, the other a filtered, paged list. Each action copies its query parameters into a request
 * object, checks the supplied sign against it, then reads the caller's customer id from the
 * current HTTP identity. That id goes to TakeawayOrdersManage, so results come from the
 * authenticated customer rather than from any id sent by the client.
 */
using Newtonsoft.Json;
using System;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using PelbeRex.OrdersApi.Core;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 单件物品发货订单
    /// </summary>
    [WebApiAuthFilter]
    public class TakeawayOrdersController : MellatecApiController
    {
        
        public TakeawayOrderDetailGetResponse Get(string app_key, string order_no, string uniqueid,string sign,string language)
        {
            Mellatec.Api.Request.CustomerOrderGetRequest request = new Mellatec.Api.Request.CustomerOrderGetRequest();
            request.ApiName = "api/takeawayorders";
            request.App_Key = app_key;
            request.order_no = order_no;          
            // Guid.Parse throws on a null or malformed uniqueid, so such a request fails here,
            // before the sign is checked.
            request.UniqueId = Guid.Parse(uniqueid);
            request.Language = language;
            SignUtils<CustomerOrderGetRequest> signUtils = new SignUtils<CustomerOrderGetRequest>(request);
            // The sign check runs before the identity is read or any order is queried.
            signUtils.VerificationReq(sign);

            // The cast throws InvalidCastException if the authenticated identity is not a
            // MellatecIdentity.
            MellatecIdentity user = (MellatecIdentity)System.Web.HttpContext.Current.User.Identity;
            var customerId = user.CustomerId.ToString();
      

            TakeawayOrdersManage manage = new TakeawayOrdersManage();
            return manage.GetTakeawayOrderDetail(user.CustomerId,language, order_no);
        }
        /// <summary>
        /// When the client omits them, status defaults to 1 and the date range and key default to
        /// empty strings.
        /// </summary>
        public TakeawayOrdersGetResponse Get(string app_key, string page_size, string page_index, string language,string sign,
            string uniqueid, byte order_type,byte status = 1, string date_from = "", string date_to = "", string key = "")
        {
            Mellatec.Api.Request.Orders.TakeawayOrderListGetRequest request = new Mellatec.Api.Request.Orders.TakeawayOrderListGetRequest();
            request.App_Key = app_key;
            request.date_from = date_from;
            request.date_to = date_to;
            request.page_size = page_size;
            request.page_index = page_index;
            request.Key = key;
            request.UniqueId = Guid.Parse(uniqueid);
            request.Language = language;
            request.Status = status;
            request.order_type = order_type;
            


            SignUtils<TakeawayOrderListGetRequest> signUtils = new SignUtils<TakeawayOrderListGetRequest>(request);
            // These values are the ones verified, so every parameter the sign covers must also be
            // set on the request above.
            signUtils.VerificationReq(sign);

            MellatecIdentity user = (MellatecIdentity)System.Web.HttpContext.Current.User.Identity;
            TakeawayOrdersManage manage = new TakeawayOrdersManage();
            return manage.GetTakeawayOrders(user.CustomerId, status, page_index, page_size, language,order_type, date_from, date_to, key);
        }
    }
}
