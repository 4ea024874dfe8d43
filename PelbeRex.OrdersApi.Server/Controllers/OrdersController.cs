/*
 * Serves two signed GET queries for the calling customer: one order by number, and a filtered,
 * paged order list. Each action copies its query parameters into a request object so SignUtils can
 * verify the sign. It then reads the customer id from the current identity and calls OrdersManage
 * with the raw parameter strings. The lookup runs only if VerificationReq returns without
 * throwing. Web API chooses between the two Get overloads by which query parameters are present.
 */
using PelbeRex.OrdersApi.Core;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 客户订单
    /// </summary>
    [WebApiAuthFilter]
    public class OrdersController : MellatecApiController
    {
        /// <summary>
        /// 查询单个客户订单
        /// </summary>
        /// <param name="app_key"></param>
        /// <param name="order_no"></param>
        /// <param name="uniqueid">Guid</param>
        /// <param name="sign"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public CustomerOrderGetResponse Get(string app_key, string order_no, string uniqueid, string sign, string language)
        {
            CustomerOrderGetRequest req = new CustomerOrderGetRequest();
            req.App_Key = app_key;
            req.order_no = order_no;
            // A missing or malformed uniqueid makes Guid.Parse throw before any sign check.
            req.UniqueId = System.Guid.Parse(uniqueid);
            req.Language = language;
            SignUtils<CustomerOrderGetRequest> utils = new SignUtils<CustomerOrderGetRequest>(req);
            utils.VerificationReq(sign);

            MellatecIdentity ui = (MellatecIdentity)HttpContext.Current.User.Identity;
            // OrdersManage receives the numeric customer id as a string.
            string customerId = ui.CustomerId.ToString();
            var orders = new OrdersManage();
            // Passes false as the third argument and the language string unparsed.
            return orders.GetCustomerOrder(customerId, order_no,false,language);
        }
        /// <summary>
        ///客户订单信息列表
        /// </summary>
        /// <param name="shopid">店铺号码</param>
        /// <param name="app_key"></param>
        /// <param name="uniqueid">Guid</param>
        /// <param name="sign"></param>
        /// <param name="date_from">【可选】结算开始时间</param>
        /// <param name="date_to">【可选】结算结束时间</param>
        /// <param name="status_id">【可选】状态</param>
        /// <param name="page_size">【可选】分页大小</param>
        /// <param name="page_index">【可选】页码</param>
        /// <param name="order_by">【可选】排序字段 0: 订单号，1：下单时间，2：单据总金额，3：是否付款, 4：支付时间 5:订单状态</param>
        /// <param name="sort_order">【可选】排序顺序 1 升序 0降序</param>
        /// <param name="order_sources">【可选】订单来源，如：12,15,21 传1为所有订单</param>
        /// <param name="order_no">【可选】订单编号</param>
        /// <param name="keys">【可选】关键字</param>
        /// <param name="language"></param>
        /// <returns></returns>
        public CustomerOrdersListGetResponse Get(string app_key, string page_size, string page_index, string language, string sort_order, string sign, string uniqueid, 
            string order_by = "", string date_from = "", string date_to = "", string order_sources = "", string status_id = "", string order_no = "", string keys = "",string shopid="")
        {
            // Optional filters default to empty strings, so an omitted filter reaches both the
            // sign check and the lookup as "" rather than null.
            CustomerOrdersListGetRequest req = new CustomerOrdersListGetRequest();
            req.App_Key = app_key;
            req.date_from = date_from;
            req.date_to = date_to;
            req.page_size = page_size;
            req.page_index = page_index;
            req.order_by = order_by;
            req.sort_order = sort_order;
            req.order_sources = order_sources;
            req.status_id = status_id;
            req.UniqueId = System.Guid.Parse(uniqueid);
            req.Language = language;
            req.order_no = order_no;
            req.keys = keys;
            req.shopid = shopid;
            SignUtils<CustomerOrdersListGetRequest> utils = new SignUtils<CustomerOrdersListGetRequest>(req);
            utils.VerificationReq(sign);

            MellatecIdentity ui = (MellatecIdentity)HttpContext.Current.User.Identity;
            string customerId = ui.CustomerId.ToString();
            var orders = new OrdersManage();
            // Arguments are positional and in a different order from the request fields set above.
            // When adding a filter, keep this call in line with GetCustomerOrdersList's parameter
            // order.
            return orders.GetCustomerOrdersList(customerId, date_from, date_to, status_id, page_size, page_index, order_by, sort_order, order_sources, language, order_no, keys, shopid);
        }
    }
}
