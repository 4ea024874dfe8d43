/*
 * Accepts a CabintCarInvoiceDetailRequest and hands it to
 * CabintCarInvoiceManage.GenerateCabintCarInvoiceDetail, returning an empty NullResponse on
 * success. Calls are serialized through one static lock. Any exception, MellatecException or not,
 * is turned by ApiUtils.FollowException into a NullResponse instead of escaping the action.
 */
using System;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Request.Shipment;
using Mellatec.Api.Response.Express;
using Mellatec.Data;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities;
using Mellatec.Web.Http;
using PelbeRex.OrdersApi.Core.Shipment;

namespace PelbeRex.OrdersApi.Server.Controllers.Shipment
{
    /// <summary>
    /// 生成/同步入库箱的实时入境舱单
    /// </summary>
    public class GenerateCabintCarInvoiceController : MellatecApiController
    {
        /// <summary>
        /// Static, so every request to this controller in the process shares this one lock object
        /// and two invoice generations never overlap here; separate processes are not coordinated
        /// by it.
        /// </summary>
        private static readonly object obj = new object();
        public MellatecResponse Post(CabintCarInvoiceDetailRequest request)
        {
            lock (obj)
            {
                try
                {
                    CabintCarInvoiceManage cabintCarInvoiceManage = new CabintCarInvoiceManage();
                    cabintCarInvoiceManage.GenerateCabintCarInvoiceDetail(request);
                    return new NullResponse();
                }
                catch (MellatecException ex)
                {
                    return ApiUtils.FollowException<NullResponse>(ex);
                }
                catch (Exception ex1)
                {
                    return ApiUtils.FollowException<NullResponse>(ex1);
                }

            }      
        }

    }
}
