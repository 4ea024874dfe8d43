/*
 * GET endpoint that syncs all temu warehouses through TemuParcelManage.TemuSyncAllWarehouse and
 * returns Success with ErrCode 200 once the call finishes.
 */
using System;
using PelbeRex.OrdersApi.Core.EndParcel;
using Mellatec;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers.EndParcel
{
    public class TemuSyncWarehouseController : MellatecApiController
    {
        public MellatecResponse Get()
        {
            try
            {
                var temuParcelManage = new TemuParcelManage();
                // Runs with no lock, so concurrent GETs run the warehouse sync in parallel.
                // Failures become an error reply.
                temuParcelManage.TemuSyncAllWarehouse();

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
