/*
 * Receives relationship data for end parcels and hands the whole request to
 * EndParcelManage.SynchronizeEndParcelRelationship. Only one request runs at a time per process,
 * and it returns an empty reply or an error reply.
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
    public class EndParcelRelationshipController : MellatecApiController
    {
        /// <summary>
        /// Static lock object shared by all requests to this controller, so overlapping posts run
        /// one after another instead of together.
        /// </summary>
        private static readonly object obj = new object();

        /// <summary>
        /// 同步小黄车尾端关系数据
        /// </summary>
        public MellatecResponse Post([FromBody] SyncEndParcelRelationshipRequest input)
        {
            lock (obj)
            {
                try
                {
                    var endParcelManage = new EndParcelManage();
                    // The request object is passed through unchecked, so a null body is left for
                    // the manager to deal with. Whatever the manager throws becomes an error
                    // reply.
                    endParcelManage.SynchronizeEndParcelRelationship(input);
                    return new NullResponse();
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
}
