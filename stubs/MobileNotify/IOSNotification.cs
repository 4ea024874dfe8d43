// Part of the stand-in for the Baidu Cloud Push client: an iOS notice (the aps alert), serialized into the
// messages field of a push.
namespace Mellatec.Mobile.Notify
{
    public class IOSNotification
    {
        public string title;
        public string description;

        public string getJsonString()
        {
            return "{\"aps\":{\"alert\":" + Quote(title + " " + description) + "}}";
        }

        private static string Quote(string value)
        {
            return Newtonsoft.Json.JsonConvert.ToString(value ?? string.Empty);
        }
    }
}
