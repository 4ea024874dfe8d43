/*
 * Handles the main transport package endpoints: creating one package, listing the caller's
 * packages, checking whether an express number already exists on the account, and fetching the
 * status list. The three Get overloads differ only in which query parameters the client sends, and
 * Web API uses these to pick the action. Each signed action rebuilds its request from the
 * parameters for SignUtils, verifies the sign, and then calls TransportPackageManage with the
 * customer id from the authenticated identity.
 */
using System;
using System.Net.Http;

using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Request;
using Mellatec.Api.Request.Package;
using Mellatec.Api.Response;
using Mellatec.Data;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.Http;
using PelbeRex.OrdersApi.Core;
using Mellatec.Web.Http.Filters;
using PelbeRex.Wms.Core;
using System.Collections.Concurrent;


namespace PelbeRex.OrdersApi.Server.Controllers
{
    [WebApiAuthFilter]

    public class TransportPackageController : MellatecApiController
    {
        /// <summary>
        /// Shared by every Post in the process, so package creations are handled one at a time,
        /// including the password check and the manager call.
        /// </summary>
        private static readonly object obj = new object();
        
        /// <summary>
        /// 创建货运单号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public TransportPackageAddResponse Post([FromBody]CreateTransportPackageRequest value)


        {
            lock (obj)
            {
                try
                {
                    var signUtils = new SignUtils<CreateTransportPackageRequest>(value);
                    signUtils.VerificationReq(value.Sign);


                    var operater = (MellatecIdentity)HttpContext.Current.User.Identity;

                    // The trade password is required only when a goods value is declared; with
                    // GoodAmount 0 the package is created without it.
                    if (value.GoodAmount > 0)
                    {
                        #region 新增同步的格子加入支付密码验证   只要货值大于0 就需要做支付密码验证 
                        //验证payPwd
                        var iPelbeRexCrmService = Mellatec.Kernel.GetService<IPelbeRexCrmService>();
                        iPelbeRexCrmService.CheckCustomerPwdIsRight(operater.CustomerId, (byte)PlatformType.CrmPortalApp, value.Password, this.UserAgent, this.GetIPAddress, this.GetDevice, this.GetVersion, value.Language);


                        #endregion

                    }

                    var manage = new TransportPackageManage();
                    // Runs while the lock is still held. Any exception from here or from the
                    // checks above is turned into a TransportPackageAddResponse by the catch
                    // blocks.
                    return manage.CreateTransportPackageBySingle(value, operater.CustomerId);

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

        /// <summary>
        /// 查询用户自己的单号
        /// </summary>
        /// <param name="statu_id">查询单据状态：分别代表已预报，用户手中，国内入库，海关放行，正在查验，海关查验，海关退运，在途包裹,5下架,用空字符串查询全部</param>
        /// <param name="language">语言</param>
        /// <param name="app_key">应用Key</param>
        /// <param name="freight_type_id">运费类型</param>
        /// <param name="combine_statu_id">集运状态</param>
        /// <param name="express_no">运单号匹配查询，用空字符串代表全部</param>
        /// <param name="start_date">日期开始范围</param>
        /// <param name="end_date">日期截止范围</param>
        /// <param name="source_type_id">包裹来源1集运2一物一箱</param>
        /// <param name="page_size">每页大小</param>
        /// <param name="page_index">页数</param>
        /// <param name="uniqueid">请求唯一id,guid格式;会在同一个请求出现回调时返回使用，如果为空则会自动生成,</param>
        /// <param name="sign">请求签名；详细请查看签名计算规则</param>
        /// <returns></returns>
        public TransportPackageListResponse Get(string app_key, string page_size, string page_index, string language, string sign, string uniqueid, string freight_type_id, string combine_statu_id, string statu_id, string source_type_id, string express_no = "", string start_date = "", string end_date = "")
        {

            // Every query parameter is copied, including the optional ones that default to empty
            // strings, so SignUtils can check sign against the same values the client sent.
            var request = new TransportPackageListRequest()
            {
                App_Key = app_key,
                page_size = page_size,
                page_index = page_index,
                UniqueId = string.IsNullOrEmpty(uniqueid) ? Guid.NewGuid() : new Guid(uniqueid),
                Language = language,
                statu_id = statu_id,
                express_no = express_no,
                start_date = start_date,
                end_date = end_date,
                source_type_id = source_type_id,
                freight_type_id = freight_type_id,
                combine_statu_id = combine_statu_id
            };

            var signUtils = new SignUtils<TransportPackageListRequest>(request);
            signUtils.VerificationReq(sign);

            var operater = (MellatecIdentity)HttpContext.Current.User.Identity;

            var manage = new TransportPackageManage();
            // The request's fields and the raw parameters hold the same values here, so reading
            // either one gives the same filter.
            return manage.GetCustomerTransportPackageListByNew2025(operater.CustomerId, page_size, page_index, statu_id, language, request.freight_type_id, request.combine_statu_id, request.source_type_id, request.start_date, request.end_date, express_no);
        }

        /// <summary>
        /// 检查转运单在自己账号是否已经存在
        /// </summary>
        /// <param name="expressNo">查询条件</param>
        /// <param name="app_key">应用Key</param>
        /// <param name="uniqueid">请求唯一id,guid格式;会在同一个请求出现回调时返回使用，如果为空则会自动生成,</param>
        /// <param name="sign">请求签名；详细请查看签名计算规则</param>
        /// <returns></returns>
        public TransportPackageIsExistGetResponse Get(string app_key, string language, string sign, string uniqueid, string expressNo)
        {

            // Only expressNo and language are carried, with no paging or filters;
            // CheckExpressNoIsAvailable receives them together with the customer id.
            var request = new TransportPackageRequest()
            {
                App_Key = app_key,
                ExpressNo = expressNo,
                UniqueId = string.IsNullOrEmpty(uniqueid) ? Guid.NewGuid() : new Guid(uniqueid),
                Language = language
            };

            var signUtils = new SignUtils<TransportPackageRequest>(request);
            signUtils.VerificationReq(sign);

            var operater = (MellatecIdentity)HttpContext.Current.User.Identity;

            var manage = new TransportPackageManage();
            return manage.CheckExpressNoIsAvailable(operater.CustomerId, expressNo, language);
        }


        /// <summary>
        /// 取得集运单状态
        /// </summary>
        /// <param name="language">语言</param>
        /// <returns></returns>
        public TransportPackageStatuResponse Get(string language)
        {
            // This overload takes only language and performs no signature check or identity
            // lookup; it returns the status list straight from the manager.
            var manage = new TransportPackageManage();
            return manage.GetTransportPackageStatus(language);
        }

    }
}
