/*
 * Saves and submits a delivery waybill for the logged-in customer, choosing between two delivery
 * routes and self-pickup by TypeId. A per-customer cache key marks a save in progress. A static
 * lock wraps the whole save, so within this process only one save runs at a time across all
 * customers. Errors never escape: a MellatecException becomes a response with Body "FAILURE" and
 * any other exception one with Body "ERROR". The finally block removes the key only when this
 * request created it.
 */
using PelbeRex.OrdersApi.Core;
using System;
using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Enums;
using Mellatec.Enums.PelbeRex;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 派送物流运单保存 - 提交
    /// 
    /// </summary>
    [WebApiAuthFilter]
    public class DeliveryServerByNewController : MellatecApiController
    {
        /// <summary>
        /// Held for the full save, including the manager calls, not just the cache check-and-set.
        /// </summary>
        private static readonly object _obj = new object();

        /// <summary>
        /// 派送物流运单保存(OMS)
        /// </summary>
        /// <param name="value">CreatedShoppingExpressRequest</param>
        /// <returns></returns>
        public TransportPackageAddResponse Post([FromBody] CreateDeliveryExpressByNewRequest value)
        {
            TransportPackageAddResponse response = new TransportPackageAddResponse();
            //#######################安全认证校验#######################################
            SignUtils<CreateDeliveryExpressByNewRequest> signUtils = new SignUtils<CreateDeliveryExpressByNewRequest>(value);
            signUtils.VerificationReq(value.Sign);


            //#######################安全认证校验完成#######################################
            MellatecIdentity id = HttpContext.Current.User.Identity as MellatecIdentity;
            var cache = Kernel.GetService<ICenterCacheService>();
            // There is one key per customer; for example, customer 1024 gives
            // "DeliveryExpress1024", so a second save by the same customer while the first is
            // running is refused.
            var cacheKey = "DeliveryExpress" + id.CustomerId;
            bool keyOwner = false;

            lock (_obj)
            {
                try
                {

                    // An empty or missing entry means no save is in progress. The entry is written
                    // with DateTime.Now plus three minutes as its expiry, and keyOwner records
                    // that this request must clear it.
                    if (string.IsNullOrEmpty(cache.GetObject<string>(cacheKey)))
                    {
                        cache.SetObject<string>(cacheKey, id.CustomerId.ToString(), DateTime.Now.AddMinutes(3));
                        keyOwner = true;
                    }
                    else
                    {
                        // The refusal is caught by the MellatecException handler below, which
                        // returns FAILURE. keyOwner is still false there, so the other request's
                        // key survives.
                        throw new Mellatec.MellatecException(400, Mellatec.Enums.MessageCode.BadRequest, MessageCode.UnderProcessing, value.Language);
                    }


                    DeliveryExpressManage manage = new DeliveryExpressManage();
                    // TypeId 1 and 2 share the pay-password check, which runs only when
                    // AllDeliveryFee is above zero; for example, a fee of 0 skips it. Any other
                    // TypeId, 0 or 3 included, goes to self-pickup creation.
                    if (value.TypeId == 1||value.TypeId==2)
                    {

                        if (value.AllDeliveryFee > 0)
                        {
                            var crmService = Kernel.GetService<IPelbeRexCrmService>();
                            crmService.CheckCustomerPwdIsRight(id.CustomerId, (byte)ChangeTypes.Pay, value.PayPwd, UserAgent, GetIPAddress, GetDevice, GetVersion, value.Language);
                        }

                        if (value.TypeId == 1)
                        {
                            response = manage.CreateTransportPackageByPeiSongByNew2025(value, id.CustomerId);
                        }
                        else if (value.TypeId == 2)
                        {
                            response = manage.CreateTransportPackageByPeiSongByNew2025Flash(value, id.CustomerId);
                        }
                    }
                    else
                    {
                        response = manage.CreateTransportPackageByZiTiNew(value, id.CustomerId);

                    }

                    if (!string.IsNullOrEmpty(cache.GetObject<string>(cacheKey)))
                    {
                        cache.Remove(cacheKey);
                    }

                    return response;

                }
                catch (Mellatec.MellatecException ex)
                {
                    response = ApiUtils.FollowException<TransportPackageAddResponse>(ex);
                    response.Body = "FAILURE";
                    return response;

                }
                catch (Exception ex)
                {

                    response = ApiUtils.FollowException<TransportPackageAddResponse>(ex);
                    response.Body = "ERROR";
                    return response;
                }
                finally
                {
                    if (keyOwner && !string.IsNullOrEmpty(cache.GetObject<string>(cacheKey)))
                    {
                        cache.Remove(cacheKey);
                    }
                }
            }
        }



    }
}
