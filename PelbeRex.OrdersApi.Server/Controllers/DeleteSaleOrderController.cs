/*
 * Deletes a sales-service order. Inside one try block the body's Sign is verified, the logged-in
 * identity is read, and SaleServiceManage.DeleteSaleOrder receives the request; its result is
 * returned unchanged.
 */
using PelbeRex.OrdersApi.Core;
using System;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Request.SaleService;
using Mellatec.Api.Response;
using Mellatec.Api.Response.SaleService;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 销售服务单 
    /// </summary>
    [WebApiAuthFilter]
    public class DeleteSaleOrderController : MellatecApiController
    {

        /// <summary>
        /// 删除销售服务单
        /// </summary>
        /// <param name="req">列表参数</param>
        /// <returns></returns>
        public DeleteSaleOrderResponse Post([FromBody]DeleteSaleOrderRequest req)
        {
            // Because the identity read sits in the try as well, a failure at any of the three
            // steps is returned as a DeleteSaleOrderResponse built by ApiUtils.FollowException
            // rather than thrown.
            try
            {
                SignUtils<DeleteSaleOrderRequest> signUtils = new SignUtils<DeleteSaleOrderRequest>(req);
                signUtils.VerificationReq(req.Sign);
                MellatecIdentity id = HttpContext.Current.User.Identity as MellatecIdentity;
                var customerId = id.Customer.CustomerId.ToString();
                var customerName = id.Customer.Name;

                SaleServiceManage manage = new SaleServiceManage();
                return manage.DeleteSaleOrder(req);

             
            }
            catch (Exception ex)
            {
                return ApiUtils.FollowException<DeleteSaleOrderResponse>(ex);
            }

        }



    }
}
