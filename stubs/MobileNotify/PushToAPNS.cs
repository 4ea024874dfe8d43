// Stand-in for the Apple push (APNS) sender, whose gateway can't be reached here: each notice to a
// device token is recorded in PushOutbox.
namespace Mellatec.Mobile.Notify
{
    public class PushToAPNS
    {
        public void SendNotificationAPNS(string device_token, string message)
        {
            PushOutbox.Record("apns", device_token, message);
        }
    }
}
