/*
 * Lists a customer's duty-inclusive international express shipments with paging and optional
 * filters. The query parameters are packed into an ExpressPackageListRequest only for signature
 * verification. The list itself comes from ExpressManage.GetExpressPackageList, using the raw
 * strings and the logged-in customer's ID. Omitted filters default to empty strings, and type_id
 * defaults to "1".
 */
using PelbeRex.OrdersApi.Core;
using System;
using System.Web;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 双清包税国际快递列表
    /// </summary>
    [WebApiAuthFilter]
    public class ExpressPackageListController : MellatecApiController
    {
        /// <summary>
        /// 双清包税国际快递列表
        /// </summary>
        /// <returns></returns>
        public ExpressPackageListResponse Get(string app_key, string page_size, string page_index, string language, string sign, string uniqueid
            , string express_no = "", string start_date = "", string end_date = "", string type_id = "1")
        {
            ExpressPackageListRequest request = new ExpressPackageListRequest();
            request.App_Key = app_key;
            request.page_size = page_size;
            request.page_index = page_index;
            // Throws on a null or malformed uniqueid before the signature is checked.
            request.UniqueId = new Guid(uniqueid);
            request.Language = language;
            request.express_no = express_no;
            request.start_date = start_date;
            request.end_date = end_date;
            request.type_id = type_id;
            var signUtils = new SignUtils<ExpressPackageListRequest>(request);

            signUtils.VerificationReq(sign);
            MellatecIdentity customerIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;

            long customerId = customerIdentity.CustomerId;
            // Paging and date values are passed on as the raw strings received; this controller
            // does not parse them.
            return ExpressManage.GetExpressPackageList(customerId, page_size, page_index, language, express_no, start_date, end_date, type_id);
        }
    }
}
