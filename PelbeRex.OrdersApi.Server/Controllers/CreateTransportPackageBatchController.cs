/*
 * Adds goods transport packages in one batch for the logged-in customer. After the body's Sign is
 * verified, a pay-password check through IPelbeRexCrmService runs when any package carries a goods
 * amount. TransportPackageManage.CreateTransportPackageByBatchByNew then creates the packages
 * under the identity's customer id.
 */
using PelbeRex.OrdersApi.Core;
using System.Linq;
using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Enums.PelbeRex;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 批量装箱（包裹）接口
    /// </summary>
    [WebApiAuthFilter]
    public class CreateTransportPackageBatchController : MellatecApiController
    {
        /// <summary>
        /// 商品物流包裹添加
        /// </summary>
        /// <param name="value">CreateTransportPackageRequest</param>
        /// <returns></returns>
        public TransportPackageAddResponse Post([FromBody] CreateTransportPackageBatchByNewRequest value)
        {

            
            SignUtils<CreateTransportPackageBatchByNewRequest> signUtils = new SignUtils<CreateTransportPackageBatchByNewRequest>(value);
            signUtils.VerificationReq(value.Sign);
            MellatecIdentity id = (MellatecIdentity)HttpContext.Current.User.Identity;

            // A single package with GoodAmount above zero is enough to trigger the password check.
            // For example, amounts 0, 0 and 5 require it, while all zeros or an empty list skip it
            // and go straight to creation.
            if (value.PackageList.FirstOrDefault(p => p.GoodAmount > 0) != null)
            {
                var crmService = Kernel.GetService<IPelbeRexCrmService>();
                crmService.CheckCustomerPwdIsRight(id.CustomerId, (byte)ChangeTypes.Pay, value.Password, UserAgent, GetIPAddress, GetDevice, GetVersion, value.Language);
            }

            TransportPackageManage mag = new TransportPackageManage();
            return mag.CreateTransportPackageByBatchByNew(value, id.CustomerId);
        }
    }
}
