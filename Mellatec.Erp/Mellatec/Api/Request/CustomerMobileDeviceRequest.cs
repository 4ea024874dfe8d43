/*
 * Registers a customer's mobile device using snake_case fields; the numeric ones are nullable so a
 * sender may omit them.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class CustomerMobileDeviceRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public string app_id { get; set; }

        /// <summary>
        /// A nullable long, distinguishing an absent channel from 0.
        /// </summary>
        public long? channel_id { get; set; }

        public string device_token { get; set; }

        /// <summary>
        /// Nullable int, so null and 0 stay distinct.
        /// </summary>
        public int? mobile_device_type { get; set; }

        public string out_user_id { get; set; }
    }
}
