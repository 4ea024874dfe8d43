/*
 * Lists the caller's transport packages, filtered by status, freight type, combine status, express
 * number and date range. The signature is checked first over a TransportPackageNewListRequest
 * built from the query. It mirrors the TransportPackageController list action but has no
 * source_type_id filter and calls a different manager list routine.
 */
using System;
using System.Net.Http;

using System.Web;
using System.Web.Http;
using Mellatec.Api;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using PelbeRex.OrdersApi.Core;
using Mellatec.Web.Http.Filters;
namespace PelbeRex.OrdersApi.Server.Controllers
{
    [WebApiAuthFilter]

    public class TransportPackageNewController : MellatecApiController
    {
        public TransportPackageListResponse Get(string app_key, string page_size, string page_index, string language, string sign, string uniqueid, string freight_type_id, string combine_statu_id, string statu_id, string express_no = "", string start_date = "", string end_date = "")
        {

            var request = new TransportPackageNewListRequest()
            {
                App_Key = app_key,
                page_size = page_size,
                page_index = page_index,
                UniqueId = new Guid(uniqueid),
                Language = language,
                statu_id = statu_id,
                express_no = express_no,
                start_date = start_date,
                end_date = end_date,
                freight_type_id = freight_type_id,
                combine_statu_id = combine_statu_id
            };

            var signUtils = new SignUtils<TransportPackageNewListRequest>(request);
            signUtils.VerificationReq(sign);

            var operater = (MellatecIdentity)HttpContext.Current.User.Identity;

            var manage = new TransportPackageManage();
            // Filters are read back from the request object and equal the raw parameters;
            // express_no defaults to an empty string when omitted.
            return manage.GetCustomerTransportPackageListByNew2022(operater.CustomerId, page_size, page_index, statu_id, language, request.freight_type_id, request.combine_statu_id, request.start_date, request.end_date, express_no);
        }

    }

}
