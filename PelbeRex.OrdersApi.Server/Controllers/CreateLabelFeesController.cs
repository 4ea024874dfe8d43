/*
 * Exposes two label-fee operations and, unlike the controllers marked with WebApiAuthFilter, reads
 * no login identity. Get rebuilds a CreateLabelFeesRequest from query parameters, verifies the
 * supplied sign against it and passes only the order id to OrdersManage.CancelLabelFees. Post
 * verifies the body's own Sign and hands the whole request to OrdersManage.CreateLabelFees.
 */
using PelbeRex.OrdersApi.Core;
using System;
using System.Web.Http;
using Mellatec.Api;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 生成物流商标签 （FIN）
    /// 调用物流商接口生成物流商标签费用订单
    /// </summary>
    public class CreateLabelFeesController : MellatecApiController
    {
        /// <summary>
        /// 调用物流商接口撤销物流商标签费用订单
        /// 此操作慎用
        /// </summary>
        /// <param name="app_key">集货系统为每个客户端分配的 唯一 标识码</param>
        /// <param name="orderId">系统内的订单IDs</param>
        /// <param name="uniqueid"> 请求域名； 分配的唯一编号</param>
        /// <param name="sign"> 验证签名；请求域名</param>
        /// <param name="language">EN:英文,TW:繁体,SC:简体</param>
        /// <returns></returns>
        public CustomerOrderGetResponse Get(string app_key, long orderId, string uniqueid, string sign, string language)
        {
            // The request is assembled field by field, with ApiName fixed to the route, so
            // VerificationReq gets the same request type a body would carry. Guid.Parse throws on
            // a missing or malformed uniqueid before any check runs.
            CreateLabelFeesRequest req = new CreateLabelFeesRequest();
            req.ApiName = "api/CreateLabelFees/";
            req.App_Key = app_key;
            req.OrderID = orderId;
            req.UniqueId = Guid.Parse(uniqueid);

            req.Language = language;
            SignUtils<CreateLabelFeesRequest> signUtils = new SignUtils<CreateLabelFeesRequest>(req);
            signUtils.VerificationReq(sign);
            OrdersManage manage = new OrdersManage();

            // Only orderId reaches the manager; the other query values serve the signature check
            // alone.
            return manage.CancelLabelFees(orderId);
        }


        /// <summary>
        /// 调用物流商接口生成物流商标签费用订单传
        /// 此操作慎用，校验订单相关
        /// 查询订单状态不是支付状态，则撤销（删除）物流商单号，则重新生成物流商单号
        /// </summary>
        /// <param name="value">CreateLabelFeesRequest</param>
        /// <returns></returns>
        public CustomerOrderAddResponse Post([FromBody] CreateLabelFeesRequest value)
        {
            SignUtils<CreateLabelFeesRequest> signUtils = new SignUtils<CreateLabelFeesRequest>(value);
            signUtils.VerificationReq(value.Sign);
            OrdersManage manage = new OrdersManage();

            return manage.CreateLabelFees(value);
        }
    }
}
