using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// Asks the payment gateway for a day's running water (yyyyMMdd) of one status (SUCCESS).
    /// </summary>
    [Serializable]
    public class RunningWaterRequest
    {
        public string DateString { get; set; }

        public string Type { get; set; }
    }
}
