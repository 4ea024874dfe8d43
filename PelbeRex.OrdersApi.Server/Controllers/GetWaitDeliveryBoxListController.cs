/*
 * Lists the calling customer's boxes waiting for delivery, page by page. The query parameters are
 * copied into a WaitDeliveryBoxListRequest so that object can go to SignUtils. The lookup itself
 * uses the raw query strings plus the customer id taken from the current identity.
 */
using PelbeRex.OrdersApi.Core;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request.Package;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 获取等待发货打包箱列表。
    /// </summary>
    [WebApiAuthFilter]
    public class GetWaitDeliveryBoxListController : MellatecApiController
    {
        /// <summary>
        /// 获取等待发货打包箱列表。
        /// </summary>
        /// <param name="app_key">api用户名</param>
        /// <param name="uniqueid">Guid</param>
        /// <param name="sign"></param>
        /// <param name="page_size">分页大小</param>
        /// <param name="page_index">页码</param>
        /// <param name="language">语言</param>
        /// <returns></returns>
        public TransportBoxesListGetResponse Get(string app_key, string page_size, string page_index, string language, string uniqueid,
            string sign)
        {
            WaitDeliveryBoxListRequest req = new WaitDeliveryBoxListRequest();
            req.App_Key = app_key;
            req.page_size = page_size;
            req.page_index = page_index;
            // Guid.Parse throws on a null or malformed uniqueid, which ends the request before the
            // sign check.
            req.UniqueId = System.Guid.Parse(uniqueid);
            req.Language = language;
            SignUtils<WaitDeliveryBoxListRequest> utils = new SignUtils<WaitDeliveryBoxListRequest>(req);
            // The lookup below runs only if VerificationReq returns without throwing.
            utils.VerificationReq(sign);

            // The direct cast throws InvalidCastException if the current identity is of another
            // type.
            MellatecIdentity ui = (MellatecIdentity)HttpContext.Current.User.Identity;
            long customerId = ui.CustomerId;

            var orders = new TransportBoxManage();
            // page_size and page_index are passed on exactly as received, without parsing.
            return orders.GetWaitDeliveryBoxList(customerId, page_size, page_index, language);
        }
    }
}
