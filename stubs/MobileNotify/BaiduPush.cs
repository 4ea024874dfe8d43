// Stand-in for the Baidu Cloud Push client, whose server can't be reached here. PushMessage takes
// the options of one push_msg call, records the push in PushOutbox (to the channel, the tag or
// "all") and answers as the push server does, with the request id and the message id it gave.
using System;

namespace Mellatec.Mobile.Notify
{
    public class BaiduPush
    {
        private readonly string httpMethod;
        private readonly string secretKey;

        public BaiduPush(string httpMethod, string secretKey)
        {
            this.httpMethod = httpMethod;
            this.secretKey = secretKey;
        }

        public string PushMessage(PushOptions options)
        {
            string target = options.push_type == 1 ? options.user_id + "/" + options.channel_id : options.push_type == 2 ? "tag:" + options.tag : "all";
            PushOutbox.Record("baidu", target, options.messages);
            string msg_id = Guid.NewGuid().ToString("N");
            return "{\"request_id\":\"" + options.msg_keys + "\",\"response_params\":{\"success_amount\":1,\"msgids\":[\"" + msg_id + "\"]}}";
        }
    }
}
