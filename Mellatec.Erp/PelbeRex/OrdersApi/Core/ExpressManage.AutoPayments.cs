/*
 * Two freight settlement jobs, an automatic one bounded by a cutoff time and a split-order one,
 * each hand back per-order failures in a concurrent dictionary through an out parameter. Both fold
 * those failures into the response's ErrMsg. The response starts as Message "Success" with ErrCode
 * "200". Per-order failures leave both of those unchanged. Only an exception replaces Message with
 * the exception's message and stack trace and sets ErrCode "403".
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Configuration;

using Mellatec;
using Mellatec.Api.Response.Express;

using PelbeRex.Wms.Services;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// 快递订单管理
    /// </summary>
    public partial class ExpressManage
    {
        /// <summary>
        /// 快递单运费自动结算
        /// </summary>
        public async Task<MellatecResponse> AutoPayment()
        {
            NullResponse response = new NullResponse()
            {
                Message = "Success",
                ErrCode = "200"
            };
            try {
                // When the key is absent the offset is -7, so the cutoff is seven days before now;
                // a setting of "-3" gives three days back, and an unparsable value throws into the
                // catch below.
                double PaymentInterval = double.Parse(ConfigurationManager.AppSettings["PaymentInterval"] ?? "-7");
                DateTime time = DateTime.Now.AddDays(PaymentInterval);
                ConcurrentDictionary<string, string> ErrorOrderNo;

                await new ExpressService().AutoPayment(time, out ErrorOrderNo);

                foreach (KeyValuePair<string, string> keyValue in ErrorOrderNo)
                {
                    // Each failure is appended as "(key：value)", so entries A→x and B→y yield
                    // "(A：x)(B：y)" in dictionary enumeration order.
                    response.ErrMsg += $"({keyValue.Key}：{keyValue.Value})";
                }
                ErrorOrderNo = null;
            }
            catch(Exception ex)
            {
                response.Message = ex.Message + "/" + ex.StackTrace;
                response.ErrCode = "403";

            }
            return await Task.FromResult(response);
        }

        /// <summary>
        /// 快递单运费拆单结算
        /// </summary>
        public async Task<MellatecResponse> TransferNoAutoPayment()
        {
            NullResponse response = new NullResponse()
            {
                Message = "Success",
                ErrCode = "200"
            };
            try
            {
                ConcurrentDictionary<string, string> ErrorOrderNo;
                // Same pattern as AutoPayment, but no cutoff time is passed.
                await new CalculateCollectBoxFreightAsync().TransferNoAutoPayment(out ErrorOrderNo);

                foreach (KeyValuePair<string, string> keyValue in ErrorOrderNo)
                {
                    response.ErrMsg += $"({keyValue.Key}：{keyValue.Value})";
                }
                ErrorOrderNo = null;
            }
            catch (Exception ex)
            {
                response.Message = ex.Message + "/" + ex.StackTrace;
                response.ErrCode = "403";

            }
            return await Task.FromResult(response);
        }
    }
}
