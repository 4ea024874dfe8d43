/*
 * Newer variant of the international express list. It adds filters for express status, package
 * source, COD, express type and payment status. Every query value is copied into a request object
 * for signature verification. The same raw strings, plus the logged-in customer ID, then go to
 * ExpressManage.GetExpressPackageListByNew. Omitted filters default to empty strings, except
 * type_id ("1") and pay_status ("0").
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
    /// 新版双清包税国际快递列表
    /// </summary>
    [WebApiAuthFilter]
    public class ExpressPackageNewListController : MellatecApiController
    {
        /// <summary>
        /// 双清包税国际快递列表
        /// </summary>
        /// <returns></returns>
        public ExpressPackageListResponse Get(string app_key, string page_size, string page_index, string language, string sign, string uniqueid, 
            string express_no = "", string start_date = "", string end_date = "", string express_statu_id = "",
            string package_source_id = "" , string is_cod= "", string express_type_id = "", string type_id = "1",
            string pay_status = "0"
            )
        {
            // Constructing the Guid from uniqueid throws on a null or malformed value, so that
            // error is raised before verification.
            ExpressPackageNewListRequest request = new ExpressPackageNewListRequest
            {
                App_Key = app_key,
                page_size = page_size,
                page_index = page_index,
                UniqueId = new Guid(uniqueid),
                Language = language,
                express_no = express_no,
                start_date = start_date,
                end_date = end_date,
                type_id = type_id,
                express_statu_id = express_statu_id,
                package_source_id = package_source_id,
                express_type_id = express_type_id,
                is_cod = is_cod,
                pay_status = pay_status,
            };
            // The signature is checked over the populated request object, so each value the client
            // signs must arrive under the parameter name bound here.
            var signUtils = new SignUtils<ExpressPackageNewListRequest>(request);

            signUtils.VerificationReq(sign);
            MellatecIdentity customerIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;

            // All arguments are positional strings, so swapping two of them would compile and
            // silently send one filter in place of another.
            return ExpressManage.GetExpressPackageListByNew(customerIdentity.CustomerId, 
                page_size, page_index, language, express_no, start_date, end_date, type_id, express_statu_id, package_source_id,
                is_cod, express_type_id, pay_status);
        }
    }
}
