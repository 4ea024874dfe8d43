/*
 * Receives a status callback for end parcels and hands the request unchanged to
 * EndParcelManage.ParcelStatusCallBack. It answers with Success and ErrCode 200 once that call
 * returns; any exception instead produces an error reply.
 */
using System;
using System.Web.Http;
using PelbeRex.OrdersApi.Core.EndParcel;
using Mellatec;
using Mellatec.Api.Request.Package;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers.EndParcel
{
    public class EndParcelStatusCallBackController : MellatecApiController
    {
        /// <summary>
        /// 尾端状态回调
        /// </summary>
        public MellatecResponse Post([FromBody] EndParcelStatusCallBackRequest request)
        {
            try
            {
                var endParcelManage = new EndParcelManage();
                // Calls are not serialized here, so parallel callbacks run through the manager at
                // the same time.
                endParcelManage.ParcelStatusCallBack(request);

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
