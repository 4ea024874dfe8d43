/*
 * Returns one page of unowned packages tied to the signed-in customer, optionally narrowed to one
 * express number. Query values are copied into a request whose sign is verified. A filter string
 * is then built from the customer id and express number and passed with the page numbers to
 * ClaimUnownedPackagesManage.GetListResponse.
 */
using PelbeRex.OrdersApi.Core;
using PelbeRex.OrdersApi.Server.Comm;
using System;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request.Package;
using Mellatec.Api.Response;
using Mellatec.Api.Response.Packages;
using Mellatec.Entitys;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 认领的包裹集合
    /// </summary>
    [WebApiAuthFilter]
    public class ClaimUnownedPackagesListController : MellatecApiController
    {

        /// <summary>
        /// 获取当前会员的无主包裹列表
        /// </summary>
        /// <param name="app_key">开发者ID,已分配额度的批量查询,参考联系客服</param>
        /// <param name="page_size">每页条数200条，只初次同步可传2000</param>  
        /// <param name="page_index">第几页，必须大于0这个必须传。(这个加日期的同时，通过判断日期是否有变化，当第一条的日期变化了，这时第二页的数据就对不上了。)</param> 
        /// <param name="uniqueid">传非【】的guid</param> 
        /// <param name="sign">sign=MD叠加加密</param> 
        /// <param name="language">语言</param>
        /// <param name="express_no">快递单号</param>
        /// <returns></returns>
        public ClaimUnownedPackagesListResponse Get(string app_key, string page_size,
            string page_index, string language, string sign,string uniqueid, string express_no = "")
        {
            ClaimUnownedPackagesManage claimUnownedPackagesManage = new ClaimUnownedPackagesManage();
            ClaimUnownedPackagesListRequest ClaimUnownedPackagesListReq = new ClaimUnownedPackagesListRequest();
            ClaimUnownedPackagesListResponse Claim = new ClaimUnownedPackagesListResponse();

            ClaimUnownedPackagesListReq.App_Key = app_key;
            ClaimUnownedPackagesListReq.page_size = page_size;
            ClaimUnownedPackagesListReq.page_index = page_index; 
            // Guid.Parse throws on a missing or malformed uniqueid, so the request fails before
            // the sign check.
            ClaimUnownedPackagesListReq.UniqueId = Guid.Parse(uniqueid);
            ClaimUnownedPackagesListReq.Language = language;
            ClaimUnownedPackagesListReq.express_no = express_no;

            var checkRequest = new SignUtils<ClaimUnownedPackagesListRequest>(ClaimUnownedPackagesListReq);
            checkRequest.VerificationReq(sign);

            var customer = (MellatecIdentity)HttpContext.Current.User.Identity;

            // The filter starts with the literal "1;", and each SearchSplicingForSting result is
            // appended to it in order.
            string filter1 = "1;";

            filter1 += CommDataDealResult.SearchSplicingForSting("CustomerId", customer.CustomerId.ToString());
            filter1 += CommDataDealResult.SearchSplicingForSting("ExpressNo", express_no);

            int PageIndex = 0;
            int PageSize = 0;

            // TryParse leaves 0 when the text is not an integer: for example, page_index "abc"
            // gives 0 and page_size "20" gives 20.
            int.TryParse(page_index, out PageIndex);
            int.TryParse(page_size, out PageSize);

            // Only a positive page index reaches the manager; 0 or a negative value returns the
            // empty response created at the start, and no query runs.
            if (PageIndex > 0)
            {
                Claim = claimUnownedPackagesManage.GetListResponse(PageIndex, PageSize, filter1, language);
            }


            return Claim;
        }


    }
}
