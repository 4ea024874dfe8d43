namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The codes of a mobile push: the device kind (1 Android, 2 iOS, 3 others, as the devices are
    /// stored; 0 a broadcast to all), whom a push goes to, and for iOS whether the app is in the
    /// foreground when the notice arrives.
    /// </summary>
    public static class Push
    {
        public enum DEVICE_TYPE
        {
            DEVICE_TYPE_BCAST = 0,
            DEVICE_TYPE_ANDROID = 1,
            DEVICE_TYPE_IOS = 2,
            DEVICE_TYPE_OTHERS = 3
        }

        public enum PUSH_TYPE
        {
            PUSH_TYPE_UNICAST = 0,
            PUSH_TYPE_GROUPCAST = 1
        }

        public enum IOS_DEPLOY_STATUS
        {
            IOS_DEPLOY_STATUS_ENTER = 1,
            IOS_DEPLOY_STATUS_NOT_ENTER = 2
        }
    }
}
