/*
 * Passes goods lookups through the shared cache. GetDataID takes the next queued item and hands
 * out its id unless that goods entry is already cached, and InsterData stores a fetched result for
 * 15 days. WXErrMsgPush posts an error text to a webhook, and ErrNoticeModel shapes that message's
 * JSON.
 */
using System;
using System.Linq;
using System.Net.Http;
using Mellatec.Api.Domain.Items;
using Mellatec.Caching;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.GrabGoods.Services
{
    public class DataCollectionManage
    {
        private static ICenterCacheService _centerCacheService;
        static DataCollectionManage()
        {
            _centerCacheService = Mellatec.Kernel.GetService<ICenterCacheService>();
        }
        public static string GetDataID()
        {
            var key = $"GoodsInfoSearchQueue:{"Pdd"}";

            // LPop removes the item from the queue, so an item rejected below is gone for good. An
            // empty queue yields an empty string.
            var urlItem = _centerCacheService.LPop<UrlItem>(key);
            if (null == urlItem)
                return "";
            var outId = urlItem.OutId;
            if (string.IsNullOrEmpty(outId))
                return "";
            // This check uses UrlType:OutId, while InsterData writes Pdd:OutID; the two keys line
            // up only when UrlType is "Pdd".
            var cacheKey = urlItem.UrlType + ":" + urlItem.OutId;
            if (_centerCacheService.Contains(cacheKey))
                return "";
            return outId;
        }

        public static string InsterData(GoodsSearchItem item)
        {
            string result = "success";
            try
            {
                var cacheKey = $"{"Pdd"}:{item.OutID}";
                // The blacklist check is skipped when the name is empty, and the flag is only ever
                // set here, never cleared.
                if (!string.IsNullOrEmpty(item.GoodsName) && Helper.ProductBlacklist(9, item.GoodsName))
                    item.IsBlacklist = true;
                // Expiry is 15 days from local time. A cache failure comes back as the returned
                // message instead of an exception.
                _centerCacheService.SetObject<GoodsSearchItem>(cacheKey, item, DateTime.Now.AddDays(15));

            }
            catch (Exception ex)
            {
                result = ex.Message;
            }


            return result;
        }
        public static int GetRandomNum()
        {
            Random ran = new Random();
            // The upper bound is exclusive, so the result runs from 3000 to 4999.
            return ran.Next(3000, 5000);

        }

        public static string WXErrMsgPush(string mobile, string err_msg)
        {
            var button_url = System.Configuration.ConfigurationManager.AppSettings["WeChatWork:WebhookUrl"] ?? "https://qyapi.weixin.qq.com/cgi-bin/webhook/send?key=YOUR_WEBHOOK_KEY";
            string text_content = string.Format("手机号：{0}。程序出错:{1}", mobile, err_msg);
            var body = Newtonsoft.Json.JsonConvert.SerializeObject(new ErrNoticeModel
            {
                text = new ErrNoticeModel.Text { content = text_content }
            });

            HttpClient client = new HttpClient();
            HttpContent content = new StringContent(body);
            content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
            // Blocks until the POST completes. The response status is not examined, so "success"
            // only means no exception was thrown.
            var responseMessage = client.PostAsync(button_url, content).Result;
            return "success";
        }
    }


    /// <summary>
    /// The lowercase property names become the JSON field names msgtype, text and content when
    /// Newtonsoft serializes the model. The mention lists stay null unless set.
    /// </summary>
    public class ErrNoticeModel
    {
        public ErrNoticeModel()
        {
            msgtype = "text";
            text = new Text();
        }
        public string msgtype { get; set; }
        public Text text
        {
            get; set;
        }


        public class Text
        {

            public string content
            {
                get;
                set;
            }

            public string[] mentioned_list { get; set; }

            public string[] mentioned_mobile_list { get; set; }
        }
    }
}
