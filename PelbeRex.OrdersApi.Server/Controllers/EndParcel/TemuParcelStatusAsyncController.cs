/*
 * GET endpoint that pushes traces for temu stock-out orders by calling
 * TemuParcelManage.TemuStockOutTraces, then answers Success with ErrCode 200.
 */
using System;
using PelbeRex.OrdersApi.Core.EndParcel;
using Mellatec;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers.EndParcel
{
    public class TemuParcelStatusAsyncController : MellatecApiController
    {
        /// <summary>
        /// temu出库订单轨迹推送
        /// </summary>
        public MellatecResponse Get()
        {
            try
            {
                var temuParcelManage = new TemuParcelManage();
                // The manager chooses which orders to push, since this action passes nothing in.
                // Any exception it raises becomes an error reply.
                temuParcelManage.TemuStockOutTraces();

                return new NullResponse()
                {
                    Message = "Success",
                    ErrCode = "200"
                };
            }
            catch (Mellatec.MellatecException exception)
            {
                return ApiUtils.FollowException<NullResponse>(exception);
            }
            catch (Exception exception)
            {
                return ApiUtils.FollowException<NullResponse>(exception);
            }
        }
    }
}
