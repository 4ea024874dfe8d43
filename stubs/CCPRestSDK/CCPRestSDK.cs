// Stand-in for the Yuntongxun (cloopen) CCPRestSDK, whose SMS server can't be reached here.
// It holds only what Mellatec.Email.Core.Common calls: init, setAccount, setAppId and
// SendTemplateSMS. A send is accepted ("000000") once the server, account and app are set, and
// kept in Sent so a run can read what would have gone out; otherwise the answer names what is missing.
using System.Collections.Generic;

namespace CCPRestSDK
{
    public class CCPRestSDK
    {
        public static readonly List<KeyValuePair<string, string[]>> Sent = new List<KeyValuePair<string, string[]>>();

        private string server;
        private string accountSid;
        private string authToken;
        private string appId;

        public bool init(string serverIP, string serverPort)
        {
            server = serverIP + ":" + serverPort;
            return !string.IsNullOrEmpty(serverIP) && !string.IsNullOrEmpty(serverPort);
        }

        public void setAccount(string accountSid, string accountToken)
        {
            this.accountSid = accountSid;
            authToken = accountToken;
        }

        public void setAppId(string appId)
        {
            this.appId = appId;
        }

        public Dictionary<string, object> SendTemplateSMS(string to, string templateId, string[] data)
        {
            var result = new Dictionary<string, object>();
            if (string.IsNullOrEmpty(server) || string.IsNullOrEmpty(accountSid) || string.IsNullOrEmpty(authToken) || string.IsNullOrEmpty(appId))
            {
                result["statusCode"] = "172004";
                result["statusMsg"] = "server, account or app id not set";
                return result;
            }
            if (string.IsNullOrEmpty(to) || string.IsNullOrEmpty(templateId))
            {
                result["statusCode"] = "160032";
                result["statusMsg"] = "receiver or template id is empty";
                return result;
            }
            lock (Sent)
            {
                Sent.Add(new KeyValuePair<string, string[]>(to + ":" + templateId, data));
            }
            result["statusCode"] = "000000";
            result["statusMsg"] = "成功";
            return result;
        }
    }
}
