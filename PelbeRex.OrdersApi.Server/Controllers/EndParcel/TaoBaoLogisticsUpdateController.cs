/*
 * Receives a TaoBao logistics update and passes the request to
 * PopParcelManage.TaoBaoLogisticsUpdate, answering Success with ErrCode 200 once it returns.
 */
using System;
using PelbeRex.OrdersApi.Core.EndParcel;
using Mellatec;
using Mellatec.Api.Request.Package;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers.EndParcel
{
    /// <summary>
    /// 淘宝物流信息更新
    /// </summary>
    public class TaoBaoLogisticsUpdateController : MellatecApiController
    {
        /// <summary>
        /// 淘宝物流信息更新
        /// </summary>
        public MellatecResponse Post(TaoBaoLogisticsUpdateRequest input)
        {
            try
            {
                var popParcelManage = new PopParcelManage();
                // There are no checks or locking here, so a null request reaches the manager
                // unchanged. The catch blocks below turn an exception of either kind from it into
                // an error reply.
                popParcelManage.TaoBaoLogisticsUpdate(input);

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
