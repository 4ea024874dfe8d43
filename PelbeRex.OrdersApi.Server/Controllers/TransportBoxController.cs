/*
 * Serves box detail lookups and the box-cut submission, both of which verify the request signature
 * first. Post blocks repeat submissions with a per-customer in-process lock plus a one-minute
 * marker in ICenterCacheService. It then checks the trade password, picks the cut routine by
 * website, and finally clears the marker it set.
 */
using PelbeRex.OrdersApi.Core;
using PelbeRex.Wms.Core;
using System;
using System.Collections.Concurrent;
using System.Net.Http;

using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.Http;

using Mellatec.Web.Http.Filters;
using WebsitesType = Mellatec.Api.Enums.Websites;
namespace PelbeRex.OrdersApi.Server.Controllers
{
    [WebApiAuthFilter]
    public class TransportBoxController : MellatecApiController
    {


        public TransportBoxDetailGetResponse Get(string BoxSerialNo, string app_key, string language, string sign, string uniqueid)
        {
            // Built from the query string so SignUtils can check sign against it; new Guid
            // requires uniqueid to be present and well formed.
            var request = new TransportBoxDetailRequest()
            {
                App_Key = app_key,
                UniqueId = new Guid(uniqueid),
                Language = language,
                BoxSerialNo = BoxSerialNo,
            };
            var signUtils = new SignUtils<TransportBoxDetailRequest>(request);
            signUtils.VerificationReq(sign);
            var operater = (MellatecIdentity)HttpContext.Current.User.Identity;
            var customerId = operater.CustomerId.ToString();






            var manage = new TransportBoxManage();

            return manage.GetTransportBoxDetial(BoxSerialNo, language);

        }

        //for cut box
        private static readonly ConcurrentDictionary<long, object> CustomerLocks = new ConcurrentDictionary<long, object>();

        public CutTransportBoxResponse Post([FromBody]CutTransportBoxRequest value)
        {
            var signUtils = new SignUtils<CutTransportBoxRequest>(value);
            signUtils.VerificationReq(value.Sign);

            var customerIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;
            value.CustomerId = customerIdentity.CustomerId;

            int iWebsiteID = base.GetWebsiteId;  //获取站点ID

            // GetOrAdd gives every concurrent request from the same customer the same lock object,
            // which makes the cache check-and-set below atomic within this process. Other
            // customers get different objects and are not blocked.
            var lockObj = CustomerLocks.GetOrAdd(customerIdentity.CustomerId, _ => new object());

            //在cache中打标签，防止重复提交
            string cache_key = $"BoxCutFreight{customerIdentity.CustomerId}";
            // Becomes true only after this request has written the marker. A request rejected as a
            // duplicate leaves it false, so its finally block does not delete the marker owned by
            // the request still in progress.
            bool marked = false;
            try
            {
                lock (lockObj)
                {
                    var cacheService = Mellatec.Kernel.GetService<ICenterCacheService>();
                    var cacheBoxCutFreight = cacheService.GetObject<string>(cache_key);
                    if (!string.IsNullOrEmpty(cacheBoxCutFreight))
                    {
                        // A marker that is already present means another cut for this customer
                        // started within the last minute and has not finished. The first catch
                        // turns this exception into a FAILURE response.
                        throw new MellatecException(400, 255, 24, value.Language, Array.Empty<object>());
                    }
                    // The one-minute expiry bounds how long a customer stays blocked if the
                    // cleanup in finally never runs.
                    cacheService.SetObject<string>(cache_key, customerIdentity.CustomerId.ToString(), DateTime.Now.AddMinutes(1));
                    marked = true;
                }

                var iPelbeRexCrmService = Mellatec.Kernel.GetService<IPelbeRexCrmService>();
                //验证交易密码
                iPelbeRexCrmService.CheckCustomerPwdIsRight(customerIdentity.CustomerId, (byte)PlatformType.CrmPortalApp, value.PayPwd, this.UserAgent, this.GetIPAddress, this.GetDevice, this.GetVersion, value.Language);

                var manage = new TransportBoxManage();
                CutTransportBoxResponse response = new CutTransportBoxResponse();
                // One website type goes through CutTransportBoxByType and every other website uses
                // CutTransportBox; both receive a request whose CustomerId was already overwritten
                // from the identity.
                if ((int)WebsitesType.moonTaoDotCom == iWebsiteID)
                {

                    response = manage.CutTransportBoxByType(value, customerIdentity.CustomerId);


                }
                else
                {
                    response = manage.CutTransportBox(value, customerIdentity.CustomerId);
                }
                return response;
            }
            catch (MellatecException ex)
            {
                var response = ApiUtils.FollowException<CutTransportBoxResponse>(ex);
                // Body tells the caller which branch failed: FAILURE for MellatecException, ERROR
                // for any other exception.
                response.Body = "FAILURE";

                return response;
            }
            catch (Exception ex1)
            {
                var response = ApiUtils.FollowException<CutTransportBoxResponse>(ex1);
                response.Body = "ERROR";

                return response;

            }
            finally
            {
                if (marked)
                {
                    var cacheService = Mellatec.Kernel.GetService<ICenterCacheService>();

                    cacheService.Remove(cache_key);
                    // The next request from this customer creates a fresh lock object.
                    CustomerLocks.TryRemove(customerIdentity.CustomerId, out _);
                }
            }

        }

    }
}
