namespace Mellatec.Api.Domain
{
    /// <summary>
    /// The browser fingerprint a staff login sends: VisitorId is the fingerprint's hash, by which the
    /// passport knows the device (UserDevices); the whole model is kept with the login record as JSON.
    /// </summary>
    public class DeviceFingerprintModel
    {
        public string VisitorId { get; set; }

        public string UserAgent { get; set; }

        public string Platform { get; set; }

        public string ScreenResolution { get; set; }

        public string TimeZone { get; set; }
    }
}
