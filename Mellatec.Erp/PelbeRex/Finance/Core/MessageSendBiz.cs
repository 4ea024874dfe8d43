/*
 * Wraps two Alipay SDK public-message calls, a custom send and a total send; each takes the
 * business content as a string and returns the raw response body.
 */
using Aop.Api;
using Aop.Api.Domain;
using Aop.Api.Request;
using Aop.Api.Response;
using System.Collections.Generic;

namespace PelbeRex.Finance.Core
{
    public class MessageSendBiz
    {
        public static string CustomSend(string biz_content)
        {
            AlipayMobilePublicMessageCustomSendRequest request = new AlipayMobilePublicMessageCustomSendRequest();
            request.BizContent = biz_content;
            IDictionary<string, string> parameters = request.GetParameters();
            // A new client is built from Config settings on each call, and the Body comes back as
            // received, so callers must inspect it themselves to tell success from failure.
            IAopClient client = new DefaultAopClient(Config.serverUrl, Config.appId, Config.merchant_private_key);
            AlipayMobilePublicMessageCustomSendResponse response = client.Execute(request);
            return response.Body;
        }

        public static string TotalSend(string biz_content)
        {
            AlipayMobilePublicMessageTotalSendRequest request = new AlipayMobilePublicMessageTotalSendRequest();
            request.BizContent = biz_content;
            IDictionary<string, string> parameters = request.GetParameters();
            IAopClient client = new DefaultAopClient(Config.serverUrl, Config.appId, Config.merchant_private_key);
            AlipayMobilePublicMessageTotalSendResponse response = client.Execute(request);
            return response.Body;
        }
    }
}
