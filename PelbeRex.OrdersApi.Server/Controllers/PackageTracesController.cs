/*
 * Looks up logistics traces for a waybill number after checking the request sign. Only expressNo
 * and language reach OrdersManage.GetPackageTraces, and no customer identity is read.
 */
using PelbeRex.OrdersApi.Core;
using Mellatec.Api.Request;
using Mellatec.Api.Request.Package;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 物流轨迹查询
    /// </summary>
    public class PackageTracesController : MellatecApiController
    {


        /// <summary>
        /// 物流轨迹查询
        /// </summary>
        /// <param name="expressNo">【必须】运单号</param>
        /// <param name="language"></param>
        /// <returns></returns>
        public PackageTracesGetResponse Get(string app_key,string uniqueid,string sign, string language, string expressNo)
        {
            PackageTracesRequest req = new PackageTracesRequest();
            // ApiName and Sign are set before verification, so they are part of the object
            // SignUtils receives.
            req.ApiName = "api/PackageTraces/";
            req.App_Key = app_key;
            req.ExpressNo = expressNo;
            // Guid.Parse throws on a null or malformed uniqueid, which ends the request here.
            req.UniqueId = System.Guid.Parse(uniqueid);
            req.Sign = sign;
            req.Language = language;

            SignUtils<PackageTracesRequest> utils = new SignUtils<PackageTracesRequest>(req);
            utils.VerificationReq(req.Sign);
            var orders = new OrdersManage();

            return orders.GetPackageTraces(expressNo, language);
        }
    }
}
