/*
 * Updates a transport package using the TransportPackageUpdateByNewRequest shape. The posted
 * request is signature-checked, and the trade password is verified when a goods value is declared.
 * The whole request then goes to UpdateTransportPackageByUniqueIdByNEW with the customer id from
 * the identity. Unlike the create endpoints, there is no lock and no try/catch.
 */
using PelbeRex.OrdersApi.Core;
using System.Net.Http;

using System.Web;
using System.Web.Http;
using Mellatec.Api;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
namespace PelbeRex.OrdersApi.Server.Controllers
{
    [WebApiAuthFilter]

    public class TransportPackageUpdateByNewController : MellatecApiController
    {


        public TransportPackageUpdateResponse Post([FromBody]TransportPackageUpdateByNewRequest value)
        {
            var signUtils = new SignUtils<TransportPackageUpdateByNewRequest>(value);
            signUtils.VerificationReq(value.Sign);

            var operater = (MellatecIdentity)HttpContext.Current.User.Identity;

            // A GoodAmount of 0 or below skips the password check; any positive value, even 0.01,
            // requires a correct Password.
            if (value.GoodAmount > 0)
            {
                #region 新增同步的格子加入支付密码验证   只要货值大于0 就需要做支付密码验证 
                //验证payPwd
                var iPelbeRexCrmService = Mellatec.Kernel.GetService<IPelbeRexCrmService>();
                iPelbeRexCrmService.CheckCustomerPwdIsRight(operater.CustomerId, (byte)PlatformType.CrmPortalApp, value.Password, this.UserAgent, this.GetIPAddress, this.GetDevice, this.GetVersion, value.Language);


                #endregion

            }

            var manage = new TransportPackageManage();
            return manage.UpdateTransportPackageByUniqueIdByNEW(value, operater.CustomerId);


        }

    }
}
