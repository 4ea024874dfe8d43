/*
 * Entry point for end-parcel push jobs. The request's PushType picks exactly one argument-free
 * EndParcelManage method, and the controller reports Success with ErrCode 200 when that method
 * returns. Any exception, including one for an unknown push type, becomes an error reply.
 */
using System;
using System.Web.Http;
using PelbeRex.OrdersApi.Core.EndParcel;
using Mellatec;
using Mellatec.Api.Enums.EndParcel;
using Mellatec.Api.Request.Package;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers.EndParcel
{
    public class EndParcelStatusAsyncController : MellatecApiController
    {
        /// <summary>
        /// 尾端推送任务
        /// </summary>
        public MellatecResponse Post([FromBody] PushEndParcelRequest input)
        {
            try
            {
                var endParcelManage = new EndParcelManage();
                // Each case maps one PushType to one manager call. A new PushType value needs a
                // matching case, or requests with it fall through to default. A null request
                // throws here and is caught by the general catch.
                switch (input.PushType)
                {
                    case PushType.Received:
                        endParcelManage.ReceivedLinehaul();
                        break;
                    case PushType.Preadvice:
                        endParcelManage.PreadviceLinehaul();
                        break;
                    case PushType.Maubhoair:
                        endParcelManage.MaubhoairLinehaul();
                        break;
                    case PushType.Uplifted:
                        endParcelManage.UpliftedLinehaul();
                        break;
                    case PushType.ArriveForSend:
                        endParcelManage.PacketArrivedCallback();
                        break;
                    case PushType.LastMile:
                        endParcelManage.PacketLastmileCallback();
                        break;
                    case PushType.HOOut:
                        endParcelManage.PacketHooutCallback();
                        break;
                    case PushType.Sign:
                        endParcelManage.PacketSignCallback();
                        break;
                    default:
                        // Thrown inside the try, so the MellatecException branch below catches it
                        // and returns an error reply; it is not raised to the framework.
                        throw new Mellatec.MellatecException("未找到指定类型");
                }
                // The success reply carries an explicit message and code, unlike the plain
                // NullResponse returned by the sync endpoints.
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
