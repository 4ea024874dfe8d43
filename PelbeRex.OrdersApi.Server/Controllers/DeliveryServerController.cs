/*
 * Serves a customer's delivery waybills: two list queries and a detail query over GET, and a POST
 * that saves and submits a waybill. Each GET rebuilds its request type from the query string and
 * verifies the supplied sign against it before DeliveryExpressManage is called. The list queries
 * use the logged-in identity's customer id as the customer number. The POST uses the same
 * per-customer cache key as DeliveryServerByNewController, but its static lock covers only the
 * check-and-set, so saves for different customers run concurrently while a customer's second save
 * is refused.
 */
using System;
using System.Web;
using System.Web.Http;
using PelbeRex.OrdersApi.Core;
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
{ /// <summary>
  /// 派送物流运单保存对象
  /// </summary>
    [WebApiAuthFilter]
    public class DeliveryServerController : MellatecApiController
    {
        /// <summary>
        /// Guards only the read-then-write of the per-customer key in Post, so within this process
        /// two requests for the same customer cannot both see the key empty and both proceed.
        /// </summary>
        private static readonly object saveLock = new object();



        /// <summary>
        /// 获取客户派送物流列表
        /// </summary>
        /// <param name="app_key"></param>
        /// <param name="language">EN:英文,TW:繁体,SC:简体</param>
        /// <param name="sign"></param>
        /// <param name="uniqueid"></param>
        /// <param name="page_size">每页大小</param>
        /// <param name="page_index">当前页id</param>
        /// <param name="status_id">状态</param>
        /// <returns>
        /// status_code：200表示成功，其他表示失败
        /// </returns>
        public DeliveryExpressListGetResponse Get(string app_key, string page_size, string page_index, string language, string sign, string uniqueid, bool? status_id = null)
        {


            // Web API picks among the three Get overloads by the query parameter names present.
            // This one is matched by status_id, which may be left out and then stays null.
            CustomerDeliveryExpressListRequest req = new CustomerDeliveryExpressListRequest();
            req.App_Key = app_key;
            req.page_size = page_size;
            req.page_index = page_index;
            // Guid.Parse throws on a missing or malformed uniqueid, so such a request fails before
            // the sign is checked.
            req.UniqueId = System.Guid.Parse(uniqueid);

            req.Language = language;
            req.status_id = status_id;

            //#########################安全认证校验####################################

            SignUtils<CustomerDeliveryExpressListRequest> signUtils = new SignUtils<CustomerDeliveryExpressListRequest>(req);
            signUtils.VerificationReq(sign);
            #region { 获取登陆时保存的客户信息 }
         
            MellatecIdentity id = HttpContext.Current.User.Identity as MellatecIdentity;
            #endregion
            // The customer number comes from the identity, not the query, and is passed as a
            // string along with page_size and page_index, which are still unparsed.
            string customerNo = id.CustomerId.ToString();
            //#######################安全认证校验完成#######################################

            DeliveryExpressManage manage = new DeliveryExpressManage();
            // status_id is forwarded unchanged, null included.
            return manage.GetCustomerDeliveryExpressList(customerNo, status_id, page_size, page_index, language);

        }

        /// <summary>
        /// 获取客户派送物流列表--新版
        /// </summary>
        /// <param name="app_key"></param>
        /// <param name="language">EN:英文,TW:繁体,SC:简体</param>
        /// <param name="sign"></param>
        /// <param name="uniqueid"></param>
        /// <param name="page_size">每页大小</param>
        /// <param name="page_index">当前页id</param>
        /// <param name="start_date">起始时间  格式 YYYY-MM-DD</param>
        /// <param name="end_date">截至时间   格式 YYYY-MM-DD</param>
        ///  <param name="statu_id">状态： 0为全部 1 为已派送  2 为 派送中  3 为未派送 </param>
        /// <returns>
        /// status_code：200表示成功，其他表示失败
        /// </returns>
        public DeliveryExpressListGetResponse Get(string app_key, string page_size, string page_index, string language, string sign, string uniqueid, string start_date, string end_date, string statu_id)
        {

            // Matched when start_date, end_date and statu_id are all in the query; all three are
            // plain strings copied onto the request before the sign check runs.
            CustomerDeliveryExpressListNewRequest req = new CustomerDeliveryExpressListNewRequest();
            req.App_Key = app_key;
            req.page_size = page_size;
            req.page_index = page_index;
            req.UniqueId = System.Guid.Parse(uniqueid);

            req.Language = language;
            req.start_date = start_date;
            req.end_date = end_date;
            req.statu_id = statu_id;
            //#########################安全认证校验####################################

            SignUtils<CustomerDeliveryExpressListNewRequest> signUtils = new SignUtils<CustomerDeliveryExpressListNewRequest>(req);
            signUtils.VerificationReq(sign);
            #region { 获取登陆时保存的客户信息 }
        
            MellatecIdentity id = HttpContext.Current.User.Identity as MellatecIdentity;
            #endregion
            string customerNo = id.CustomerId.ToString();
            //#######################安全认证校验完成#######################################

            DeliveryExpressManage manage = new DeliveryExpressManage();
            // Dates and statu_id reach the manager as the raw strings from the query; no format
            // check happens in this method.
            return manage.GetCustomerDeliveryExpressListByNew(customerNo, statu_id, start_date, end_date, page_size, page_index, language);

        }


        /// <summary>
        /// 获取派送物流运单明细
        /// </summary>
        /// <param name="app_key"></param>
        /// <param name="language">EN:英文,TW:繁体,SC:简体</param>
        /// <param name="sign"></param>
        /// <param name="uniqueid"></param>
        /// <returns>
        /// status_code：200表示成功，其他表示失败

        /// </returns>
        public DeliveryExpressDetailGetResponse Get(string SerialNo, string app_key, string language, string sign, string uniqueid)
        {


            // Matched by the SerialNo parameter; the request carries SerialNo and language besides
            // the key and unique id.
            DeliveryExpressDetailRequest req = new DeliveryExpressDetailRequest();
            req.App_Key = app_key;

            req.UniqueId = System.Guid.Parse(uniqueid);

            req.Language = language;
            req.SerialNo = SerialNo;
            SignUtils<DeliveryExpressDetailRequest> signUtils = new SignUtils<DeliveryExpressDetailRequest>(req);
            signUtils.VerificationReq(sign);
            #region { 获取登陆时保存的客户信息 }
          
            MellatecIdentity id = HttpContext.Current.User.Identity as MellatecIdentity;
            #endregion
            string customerNo = id.CustomerId.ToString();
            //#######################安全认证校验完成#######################################

            DeliveryExpressManage manage = new DeliveryExpressManage();
            // The detail is looked up by SerialNo and language alone.
            return manage.GetDeliveryExpressDetail(SerialNo, language);


        }

        /// <summary>
        /// 派送物流运单保存 - save并且提交（OP）
        /// </summary>
        /// <param name="value">CreatedShoppingExpressRequest</param>
        /// <returns></returns>
        public TransportPackageAddResponse Post([FromBody]CreateDeliveryExpressRequest value)
        {
            // Created up front so the catch blocks have a response variable, though each of them
            // replaces it with the FollowException result.
            TransportPackageAddResponse response = new TransportPackageAddResponse();
            //#######################安全认证校验#######################################
            SignUtils<CreateDeliveryExpressRequest> signUtils = new SignUtils<CreateDeliveryExpressRequest>(value);
            signUtils.VerificationReq(value.Sign);
    
            //#######################安全认证校验完成#######################################
            MellatecIdentity id = HttpContext.Current.User.Identity as MellatecIdentity;
            var cache = Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>();
            var cacheKey = "DeliveryExpress" + id.CustomerId;
            bool keyOwner = false;

            try
            {

                // The lock ends once the key is set, so the manager call below runs outside it and
                // saves for different customers overlap.
                lock (saveLock)
                {
                    // For example, customer 1024 uses key "DeliveryExpress1024". If that key is
                    // present, this request throws UnderProcessing, leaves the lock and is
                    // answered with Body "FAILURE".
                    if (string.IsNullOrEmpty( cache.GetObject<string>(cacheKey)))
                    {
                        // Expiry is DateTime.Now plus three minutes. keyOwner marks that this
                        // request wrote the key and so may remove it on a MellatecException.
                        cache.SetObject<string>(cacheKey, id.CustomerId.ToString(), DateTime.Now.AddMinutes(3));
                        keyOwner = true;
                    }
                    else
                    {
                        throw new Mellatec.MellatecException(400, Mellatec.Enums.MessageCode.BadRequest, MessageCode.UnderProcessing, value.Language);
                    }
                }

                DeliveryExpressManage manage = new DeliveryExpressManage();
                // Only TypeId 1 goes to the delivery creation path, with the pay-password check
                // when AllDeliveryFee is above zero. Every other value, 2 included, is created as
                // self-pickup.
                if (value.TypeId == 1)
                {

                    if (value.AllDeliveryFee > 0)
                    {
                        var crmService = Kernel.GetService<IPelbeRexCrmService>();
                        crmService.CheckCustomerPwdIsRight(id.CustomerId, (byte)ChangeTypes.Pay, value.PayPwd, UserAgent, GetIPAddress, GetDevice, GetVersion, value.Language);
                    }
                    response = manage.CreateTransportPackageByPeiSongNew(value, id.CustomerId);
                }
                else
                {
                    response = manage.CreateTransportPackageByZiTi(value, id.CustomerId);

                }
                // On success the key is removed, so the customer can save again at once instead of
                // waiting for the expiry.
                if (!string.IsNullOrEmpty(cache.GetObject<string>(cacheKey)))
                {
                    cache.Remove(cacheKey);
                }
                return response;

            }
            catch (MellatecException ex)
            {
                response = ApiUtils.FollowException<TransportPackageAddResponse>(ex);
                response.Body = "FAILURE";
                // keyOwner is false when this exception is the UnderProcessing refusal, so another
                // request's key is left in place.
                if (keyOwner && !string.IsNullOrEmpty(cache.GetObject<string>(cacheKey)))
                {
                    cache.Remove(cacheKey);
                }
                return response;

            }
            catch (Exception ex)
            {

                response = ApiUtils.FollowException<TransportPackageAddResponse>(ex);
                response.Body = "ERROR";
                // This path removes the key whenever it is present, without consulting keyOwner.
                if (!string.IsNullOrEmpty(cache.GetObject<string>(cacheKey)))
                {
                    cache.Remove(cacheKey);
                }
                return response;
            }
        }



    }
}
