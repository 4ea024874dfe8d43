/*
 * Creates several transport packages in one request. A static lock serializes the calls. Inside it
 * the signature is verified, and the trade password is checked only when some package declares a
 * goods value. TransportPackageManage.CreateTransportPackageByBatch then creates the packages for
 * the authenticated customer. Every exception becomes a TransportPackageAddResponse through
 * ApiUtils.FollowException.
 */
using System;
using System.Linq;
using System.Net.Http;

using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.Http;
using PelbeRex.OrdersApi.Core;
using Mellatec.Web.Http.Filters;
namespace PelbeRex.OrdersApi.Server.Controllers
{

    [WebApiAuthFilter]

    public class TransportPackageBatchController : MellatecApiController
    {
        private static readonly object obj = new object();
        public TransportPackageAddResponse Post([FromBody]CreateTransportPackageBatchRequest value)


        {
            lock (obj)
            {
                try
                {
                    var signUtils = new SignUtils<CreateTransportPackageBatchRequest>(value);
                    signUtils.VerificationReq(value.Sign);

                    var operater = (MellatecIdentity)HttpContext.Current.User.Identity;
                    // One positive GoodAmount is enough to require the password: amounts 0, 0 and
                    // 12.5 trigger the check, while all zeros skip it. A null PackageList makes
                    // FirstOrDefault throw ArgumentNullException, which lands in the general
                    // catch.
                    if (value.PackageList.FirstOrDefault(p => p.GoodAmount > 0) != null)
                    {
                        //验证payPwd
                        var iPelbeRexCrmService = Mellatec.Kernel.GetService<IPelbeRexCrmService>();
                        iPelbeRexCrmService.CheckCustomerPwdIsRight(operater.CustomerId, (byte)PlatformType.CrmPortalApp, value.Password, this.UserAgent, this.GetIPAddress, this.GetDevice, this.GetVersion, value.Language);
                    }

                    var manage = new TransportPackageManage();
                    return manage.CreateTransportPackageByBatch(value, operater.CustomerId);
                }
                catch (MellatecException ex)
                {

                    return ApiUtils.FollowException<TransportPackageAddResponse>(ex);
                }
                catch (Exception ex1)
                {

                    return ApiUtils.FollowException<TransportPackageAddResponse>(ex1);

                }
            }

        }

    }
}
