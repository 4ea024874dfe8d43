/*
 * Forwards order preview, creation and cancellation to the seller service whose base URL comes
 * from the SellersApi app setting. Each public method builds an endpoint under
 * /api/services/app/CustomerOrder, serializes its input to JSON and passes it to PostSellerOrder.
 * PostSellerOrder posts over TLS 1.2 and reads the body as a ShopOrderDto. A missing setting
 * throws before any request. Failures during the call are logged and swallowed: preview and create
 * return null and cancel returns normally, so callers must check for null.
 */
using Newtonsoft.Json;
using System.Configuration;
using System.Net.Http.Headers;
using System.Net.Http;
using System;

namespace PelbeRex.OrdersApi.Core.SellerOrderDto
{
    public class SellerHttpUtils
    {
        /// <summary>
        /// 调用商家接口 - 订单预览
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static ShopOrderDto PreviewShopOrder(CreateOrderInput req)
        {
            // 商家接口
            var sellerApi = System.Web.Configuration.WebConfigurationManager.AppSettings["SellersApi"];
            // This check sits outside the try block, so a missing setting reaches the caller as an
            // exception instead of a null result.
            if (string.IsNullOrEmpty(sellerApi))
                throw new Exception("店铺Url节点不存在.");
            var apiUrl = $"{sellerApi}/api/services/app/CustomerOrder/PreviewShopOrder";
            var reqJson = Newtonsoft.Json.JsonConvert.SerializeObject(req);
            try
            {
                var result = PostSellerOrder(apiUrl, reqJson);

                // The response is re-serialized only for the trace log, keyed by the order number.
                var resultJson = Newtonsoft.Json.JsonConvert.SerializeObject(result);
                Mellatec.Trace.ServerSide.Instance.Info("商家订单预览结果返回:" + req.OrderNo, resultJson);
                return result;
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info("预览商家订单失败:" + ex.Message, ex);
                // Null is the only failure signal the caller gets; the exception itself goes no
                // further than the log.
                return null;
            }
        }

        /// <summary>
        /// 调用商家接口 - 创建订单
        /// </summary>
        /// <param name="req"></param>
        /// <exception cref="Exception"></exception>
        public static ShopOrderDto CreateShopOrder(CreateOrderInput req)
        {
            // 商家接口
            var sellerApi = System.Web.Configuration.WebConfigurationManager.AppSettings["SellersApi"];
            if (string.IsNullOrEmpty(sellerApi))
                throw new Exception("店铺Url节点不存在.");
            var apiUrl = $"{sellerApi}/api/services/app/CustomerOrder/CreateShopOrder";
            var reqJson = Newtonsoft.Json.JsonConvert.SerializeObject(req);
            try
            {
                var result = PostSellerOrder(apiUrl, reqJson);

                var resultJson = Newtonsoft.Json.JsonConvert.SerializeObject(result);
                Mellatec.Trace.ServerSide.Instance.Info("商家订单创建结果返回:" + req.OrderNo, resultJson);
                return result;
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info("创建商家订单失败:" + ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// A non-success HTTP status throws, so the body of an error response is not parsed as a
        /// ShopOrderDto.
        /// </summary>
        private static ShopOrderDto PostSellerOrder(string apiUrl, string requestJson)
        {
            // A new handler and client are built per request and disposed together when the using
            // block ends.
            var handler = new HttpClientHandler();
            handler.SslProtocols = System.Security.Authentication.SslProtocols.Tls12;

            using (var httpClient = new HttpClient(handler))
            {
                HttpContent httpContent = new StringContent(requestJson);
                httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                // Result blocks the calling thread until the response arrives; a failure surfaces
                // as an AggregateException, which the public methods' catch blocks log.
                var response = httpClient.PostAsync(apiUrl, httpContent).Result;
                response.EnsureSuccessStatusCode();
                // ReadAsAsync deserializes the JSON body into ShopOrderDto, again blocking on
                // Result.
                var result = response.Content.ReadAsAsync<ShopOrderDto>().Result;
                return result;
            }
        }

        /// <summary>
        /// Cancels the seller-side order; the deserialized response is discarded, so only a thrown
        /// error matters, and it is logged, not rethrown.
        /// </summary>
        public static void CancelOrder(CancelShopOrderInput req)
        {
            var sellerApi = System.Web.Configuration.WebConfigurationManager.AppSettings["SellersApi"];
            if (string.IsNullOrEmpty(sellerApi))
                throw new Exception("店铺Url节点不存在.");
            var apiUrl = $"{sellerApi}/api/services/app/CustomerOrder/CancelShopOrder";

            // Seller Api
            var reqJson = JsonConvert.SerializeObject(req);
            try
            {
                PostSellerOrder(apiUrl, reqJson);
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info($"取消商家订单失败:{ex.Message}", ex);
            }
        }
    }
}
