/*
 * Each run pops one whole batch of payment completions from "SellerOrderPaymentQueue" and posts
 * every order number to the CustomerOrder/OrderPayment endpoint of the sellers API. The API base
 * comes from the SellersApi app setting. That setting is checked before the pop, so when it is
 * missing the queue is left untouched. Each order uses its own HttpClient and its own try, so one
 * failure does not stop the others. The run is scheduled every 10 seconds from 00:00:00 to
 * 23:59:59 in the "tpSysRedis" group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Mellatec.Server.Services.Contracts;
using System.Net.Http;
using Mellatec.Api.Redis;
using System.Net.Http.Headers;
using System.Web.Configuration;

namespace PelbeRex.Orders.Services
{
    public class SellerOrderPaymentWorker : IAsyncWorker
    {
        public BackgroundWorker BackgroundWorker
        {
            get { throw new NotImplementedException(); }
        }

        public string Name
        {
            get { return "商家订单付款"; }

        }

        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        public string GroupName
        {
            get { return "tpSysRedis"; }
        }

        public int IntevalSecondes
        {
            get { return 10; }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(0, 0, 0); }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(23, 59, 59); }
        }

        public void Run(System.ComponentModel.BackgroundWorker bw)
        {
            var api = WebConfigurationManager.AppSettings["SellersApi"];
            if (string.IsNullOrEmpty(api))
            {
                bw.ReportProgress(100, "请配置商家api地址");
                return;
            }
            bw.ReportProgress(0, "查找需要付款的订单队列");

            // One pop yields a list of completions. A non-null empty list skips the loop and goes
            // straight to the final report.
            var queue = Mellatec.Kernel.GetService<ICenterCacheService>().LPop<List<PaymentComplete>>("SellerOrderPaymentQueue");
            if (queue == null)
            {
                bw.ReportProgress(100, "未发现数据");
                return;
            }

            foreach (var item in queue)
            {
                // The body is built by concatenation, so OrderNo "A1" gives {"orderNo": "A1"}.
                var param = "{\"orderNo\": \""+item.OrderNo+"\"}";
                // The base is used exactly as configured, with the endpoint path appended after a
                // slash.
                var msgUrl = $"{api}/api/services/app/CustomerOrder/OrderPayment";
                using (HttpClient httpClient = new HttpClient())
                {
                    HttpContent httpContent = new StringContent(param);
                    httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                    // A failed post or an error status is logged with its order, and the rest of
                    // the already-popped batch is still sent.
                    try
                    {
                        var response = httpClient.PostAsync(msgUrl,httpContent).Result;
                        // EnsureSuccessStatusCode turns a non-success reply into an
                        // HttpRequestException, so error statuses reach the same catch as
                        // transport failures.
                        response.EnsureSuccessStatusCode();
                    }
                    catch (Exception ex)
                    {
                        bw.ReportProgress(50, ex.Message);
                        Mellatec.Trace.ServerSide.Instance.Info("商家订单付款失败:" + item.OrderNo, ex);
                    }
                }
            }

            // The closing report ends with the current UTC time.
            bw.ReportProgress(100, "处理完毕"+System.DateTime.UtcNow.ToString());
        }

        private string Mobiledeal(string Mobile, int ClassID)
        {
            string Mobiles = string.Empty;
            string[] ss = Mobile.Split('-');

            switch (ClassID)
            {
                case 0:
                    if (ss[0] == "+86")
                    {
                        Mobiles = "CN";
                    }
                    else
                    {
                        Mobiles = "KH";
                    }
                    break;
                case 1:
                    Mobiles = ss[1];
                    break;
            }
            return Mobiles;

        }
    }
}
