/*
 * Passes the Ids of a GuIdsRequest to CabintCarInvoiceManage.SyncDeclarationTime and answers with
 * an empty NullResponse, or with the NullResponse built by ApiUtils.FollowException when anything
 * throws.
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
    /// 海关申报时间
    /// </summary>
    public class SyncDeclarationTimeController : MellatecApiController
    {
        /// <summary>
        /// Each controller class has its own static lock, so this endpoint is serialized against
        /// itself but can run at the same time as invoice generation in
        /// GenerateCabintCarInvoiceController.
        /// </summary>
        private static readonly object obj = new object();
        public MellatecResponse Post(GuIdsRequest request)
        {
            lock (obj)
            {
                try
                {
                    CabintCarInvoiceManage cabintCarInvoiceManage = new CabintCarInvoiceManage();
                    // A null request throws NullReferenceException here, which the general catch
                    // turns into a NullResponse like any other failure.
                    cabintCarInvoiceManage.SyncDeclarationTime(request.Ids);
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
