/*
 * Lets a customer update a transport package and read its details. Post verifies the signature on
 * the posted body and demands the trade password when a goods value is declared. It then unpacks
 * the request into the long argument list of UpdateTransportPackageByUniqueId. Get rebuilds a
 * TransportPackageDetailRequest from the query for signature checking and returns the package
 * detail for the caller.
 */
using PelbeRex.OrdersApi.Core;
using System;
using System.Net.Http;

using System.Web;
using System.Web.Http;
using Mellatec.Api;
using Mellatec.Api.Request;
using Mellatec.Api.Request.Package;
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
    public class TransportPackageUpdateController : MellatecApiController
    {
        /// <summary>
        /// 更新转运单 - 会员自己修改
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public TransportPackageUpdateResponse Post([FromBody]TransportPackageUpdateRequest value)
        {
            var signUtils = new SignUtils<TransportPackageUpdateRequest>(value);
            signUtils.VerificationReq(value.Sign);

            var operater = (MellatecIdentity)HttpContext.Current.User.Identity;

            // Same rule as the other create and update endpoints: only a positive GoodAmount
            // triggers the password check.
            if (value.GoodAmount > 0)
            {
                #region 新增同步的格子加入支付密码验证   只要货值大于0 就需要做支付密码验证 
                //验证payPwd
                var iPelbeRexCrmService = Mellatec.Kernel.GetService<IPelbeRexCrmService>();
                iPelbeRexCrmService.CheckCustomerPwdIsRight(operater.CustomerId, (byte)PlatformType.CrmPortalApp, value.Password, this.UserAgent, this.GetIPAddress, this.GetDevice, this.GetVersion, value.Language);


                #endregion

            }

            var manage = new TransportPackageManage();
            // Arguments are positional, so their order must match the manager's parameter list
            // exactly. Password is forwarded as well, although it was already checked above when
            // GoodAmount is positive.
            return manage.UpdateTransportPackageByUniqueId(value.PackageUniqueId, operater.CustomerId, value.FreightTypeId, value.AddressId, value.AbroadCompanyId, value.TargetWarehouseId, value.SourceTypeId, value.Language, value.ReceiveWarehouseId, value.ExpressNo, value.CountryCode, value.Remark, value.Quantity, value.E3CataCode, value.DeliveryTypeId, value.GoodAmount, value.Password, value.PackageCategoryId, value.IsNeedBox);

        }

        /// <summary>
        /// 根据转运ID取得转运单详情
        /// </summary>
        /// <param name="PackageUniqueId">查询条件</param>
        /// <param name="app_key">应用Key</param>
        /// <param name="uniqueid">请求唯一id,guid格式;会在同一个请求出现回调时返回使用，如果为空则会自动生成,</param>
        /// <param name="sign">请求签名；详细请查看签名计算规则</param>
        /// <returns></returns>
        public TransportPackageUpdateResponse Get(string app_key, string sign, string uniqueid, string PackageUniqueId,string language)
        {


            var request = new TransportPackageDetailRequest()
            {
                App_Key = app_key,
                PackageUniqueId = PackageUniqueId,
                UniqueId = string.IsNullOrEmpty(uniqueid) ? Guid.NewGuid() : new Guid(uniqueid),
                Language = language
            };

            var signUtils = new SignUtils<TransportPackageDetailRequest>(request);
            signUtils.VerificationReq(sign);

            var operater = (MellatecIdentity)HttpContext.Current.User.Identity;

            var manage = new TransportPackageManage();
            // Returns the detail as a TransportPackageUpdateResponse, looked up by the caller's
            // customer id and PackageUniqueId.
            return manage.GetTransportPackageByUniqueId(operater.CustomerId, PackageUniqueId,language);
        }


    }


}
