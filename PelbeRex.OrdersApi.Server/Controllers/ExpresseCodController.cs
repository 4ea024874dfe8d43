/*
 * Serves a seller's local-express COD totals and lets the seller submit them. GET and POST take
 * the same CodTotalDataRequest with a date range, filtering, settlement and COD flags. GET returns
 * totals from ExpresseCodManage.GetCodData. POST has GenerateDetailRecords create detail records
 * for that selection under the seller's ID and name. Both verify the signature first and catch no
 * exceptions.
 */
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Security;
using PelbeRex.OrdersApi.Core.Expresse;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Web.Http.Filters;
using Mellatec.Api.Domain;
using System.Web;
using System.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 本土快递当日燃气费-COD
    /// </summary>
    [WebApiAuthFilter]
    public class ExpresseCodController : MellatecApiController
    {
        /// <summary>
        /// 获取COD总数
        /// </summary>
        /// <returns></returns>
        public CodTotalDataResponse Get([FromUri] CodTotalDataRequest request)
        {
            var signUtils = new SignUtils<CodTotalDataRequest>(request);
            signUtils.VerificationReq(request.Sign);
            MellatecIdentity customerIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;
            // The customer ID comes from the identity's Customer object, never from the request,
            // so a seller only queries their own COD data.
            var customerId = customerIdentity.Customer.CustomerId;
            ExpresseCodManage m = new ExpresseCodManage();
            return m.GetCodData(customerId, request.StartTime, request.EndTime, request.Filtering, request.IsSettlement, request.IsCod);
        }

        /// <summary>
        /// 商家点击提交按钮
        /// </summary>
        /// <returns></returns>
        public Mellatec.MellatecResponse Post([FromBody] CodTotalDataRequest request)
        {
            var signUtils = new SignUtils<CodTotalDataRequest>(request);
            signUtils.VerificationReq(request.Sign);
            MellatecIdentity customerIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;
            var customerId = customerIdentity.Customer.CustomerId;
            // The name is taken from Customer.Name, not the identity's DisplayName, and is
            // recorded with the generated details.
            var customerName = customerIdentity.Customer.Name;
            ExpresseCodManage m = new ExpresseCodManage();
            // Called with the same filter fields GET uses, so a submit covers the selection the
            // seller last viewed when the client sends identical values. Success returns an empty
            // response with no record count.
            m.GenerateDetailRecords(customerId, customerName, request.StartTime, request.EndTime, request.Filtering, request.IsSettlement, request.IsCod, request.Language);
            return new NullResponse();
        }
    }
}
