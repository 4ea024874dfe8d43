/*
 * Serves return orders over Web API: GET lists them and POST creates one. Each action first checks
 * the request's sign through SignUtils. It then takes the customer id from the current user's
 * MellatecIdentity and passes it to OrdersManage along with the request, so the customer comes
 * from the login and not from the request. The class carries WebApiAuthFilter.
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
    /// 退货单
    /// </summary>
    [WebApiAuthFilter]
    public class ReturnOrderController : MellatecApiController
    {
        /// <summary>
        /// 退货单信息列表
        /// </summary>
        /// <param name="app_key">【必须】 api用户名</param>
        /// <param name="uniqueid">【必须】 uniqueid是Guid</param>
        /// <param name="sign">【必须】 </param>
        /// <param name="keyword">【必须】 关键字</param>
        /// <param name="status_id">【必须】 退货单状态</param>
        /// <param name="date_from">【必须】 开始日期</param>
        /// <param name="date_to">【必须】 结束日期</param>
        /// <param name="page_index">【必须】 当前页码</param>
        /// <param name="typeid">【必须】1售后列表，2售中列表，3售前列表</param>
        /// <param name="language"></param>
        /// <returns></returns>
        public ReturnOrdersListGetResponse Get(string app_key, string page_index, byte typeid, string date_from, string date_to, string uniqueid, string sign, string language, string keyword = "", string status_id = "")
        {
            // The query parameters are copied into a request object so the sign check runs over
            // the same field values that are later passed on.
            ReturnOrderGetRequest req = new ReturnOrderGetRequest();
            req.App_Key = app_key;
            req.TypeID = typeid;
            req.page_index = page_index;
            req.date_from = date_from;
            req.date_to = date_to;
            req.keyword = keyword;
            req.status_id = status_id;
            // Guid.Parse throws a FormatException if uniqueid is not a valid GUID, and an
            // ArgumentNullException if it is null, before the sign check is reached.
            req.UniqueId = System.Guid.Parse(uniqueid);
            req.Language = language;
            SignUtils<ReturnOrderGetRequest> utils = new SignUtils<ReturnOrderGetRequest>(req);
            // The fields set above must be set before this check, because it reads them from req.
            utils.VerificationReq(sign);

            // The cast throws an InvalidCastException if the identity is not a MellatecIdentity.
            MellatecIdentity ui = (MellatecIdentity)HttpContext.Current.User.Identity;
            var ex = new OrdersManage();
            return ex.GetReturnOrderList(ui.CustomerId, req);
        }

        /// <summary>
        /// 新增退货单
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ReturnOrderCreateResponse Post([FromBody]CreateReturnOrderRequest value)
        {
            SignUtils<CreateReturnOrderRequest> utils = new SignUtils<CreateReturnOrderRequest>(value);
            // For creation, the sign is read from the posted body itself rather than from a
            // separate parameter.
            utils.VerificationReq(value.Sign);
            MellatecIdentity ui = (MellatecIdentity)HttpContext.Current.User.Identity;
            var orders = new OrdersManage();
            return orders.CreateReturnOrder(ui.CustomerId, value);
        }
    }
}
