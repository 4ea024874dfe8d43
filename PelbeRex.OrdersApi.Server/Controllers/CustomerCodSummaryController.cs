/*
 * Keeps the COD signed-waybill summary route only to refuse it: every call to Get throws, whatever
 * its parameters.
 */
using System;
using Mellatec.Api.Response.Orders;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 
    /// COD签收物流单汇总
    /// </summary>
    [Obsolete("2025-05-30 标记为作废，不再使用 请使用 ExpresseCodController", true)]
    [WebApiAuthFilter]
    public class CustomerCodSummaryController : MellatecApiController
    {
        /// <summary>
        /// COD签收物流单汇总
        /// </summary>
        /// <param name="app_key"></param>
        /// <param name="language">EN:英文,TW:繁体,SC:简体</param>
        /// <param name="sign"></param>
        /// <param name="uniqueid"></param>
        /// <param name="start_date">起始时间  格式 YYYY-MM-DD   </param>
        /// <param name="end_date">截至时间   格式 YYYY-MM-DD</param>
        ///  
        /// <returns>
        /// status_code：200表示成功，其他表示失败
        /// </returns>
        public GetCustomerCodSummaryResponse Get(string app_key, string language, string sign, string uniqueid, string start_date = "", string end_date = "")
        {
            // The Obsolete attribute's error flag stops code from referencing this class at
            // compile time. Web API still routes requests here by reflection, so callers reach
            // this throw and receive an error instead of data.
            throw new Exception("标记为作废");
        }

    }



}
