// Part of the stand-in for the Baidu Cloud Push client: the options of one push_msg call, in the
// three forms NotifyService builds them (to one device, to a group, to all).
namespace Mellatec.Mobile.Notify
{
    public class PushOptions
    {
        public string method;
        public string apikey;
        public string user_id;
        public string channel_id;
        public string tag;
        public uint push_type;
        public uint message_type;
        public string messages;
        public string msg_keys;
        public uint timestamp;
        public uint deploy_status;

        // to one device: its user id and channel
        public PushOptions(string method, string apikey, string user_id, string channel_id, uint message_type, string messages, string msg_keys, uint timestamp)
            : this(method, apikey, message_type, messages, msg_keys, timestamp)
        {
            this.push_type = 1;
            this.user_id = user_id;
            this.channel_id = channel_id;
        }

        // to the devices of a tag
        public PushOptions(string method, string apikey, string tag, uint message_type, string messages, string msg_keys, uint timestamp)
            : this(method, apikey, message_type, messages, msg_keys, timestamp)
        {
            this.push_type = 2;
            this.tag = tag;
        }

        // to every device
        public PushOptions(string method, string apikey, uint message_type, string messages, string msg_keys, uint timestamp)
        {
            this.push_type = 3;
            this.method = method;
            this.apikey = apikey;
            this.message_type = message_type;
            this.messages = messages;
            this.msg_keys = msg_keys;
            this.timestamp = timestamp;
        }
    }
}
