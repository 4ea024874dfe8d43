// Part of the stand-in for the Baidu Cloud Push client: an Android notice, serialized into the
// messages field of a push.
namespace Mellatec.Mobile.Notify
{
    public class BaiduPushNotification
    {
        public string title;
        public string description;

        public string getJsonString()
        {
            return "{\"title\":" + Quote(title) + ",\"description\":" + Quote(description) + "}";
        }

        private static string Quote(string value)
        {
            return Newtonsoft.Json.JsonConvert.ToString(value ?? string.Empty);
        }
    }
}
