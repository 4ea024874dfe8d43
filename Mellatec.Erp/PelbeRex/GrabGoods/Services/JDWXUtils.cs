/*
 * Fetches the goods detail for one id from the gateway named in the JDWX:BaseUrl app setting,
 * falling back to a built-in host. As a side effect it raises a low-balance alert.
 */
using PelbeRex.GrabGoods.Services.JDWX;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.GrabGoods.Services
{
    public class JDWXUtils
    {
        private static readonly string AppKey = "your-app-key";
        /// <summary>
        /// 获得pdd响应结果
        /// </summary>
        /// <param name="outid"></param>
        /// <returns></returns>
        public static PddResponse GetPddResponse(string outid)
        {
            var response = HttpClientHelper.GetResponse<PddResponse>($"{(System.Configuration.ConfigurationManager.AppSettings["JDWX:BaseUrl"] ?? "https://way.jd.com").TrimEnd('/')}/TONGLI/GoodsDetail?goods_id={outid}&appkey={AppKey}");
            // The alert fires only when code is "10000" and remain is below 1000. The response is
            // returned either way.
            if (response.remain < 1000 && response.code == "10000")
            {
                DataCollectionManage.WXErrMsgPush("PDD京东万象接口", $"接口余额：{response.remain},请及时充值。response:{Newtonsoft.Json.JsonConvert.SerializeObject(response)}");
            }
            return response;
        }

    }
}
