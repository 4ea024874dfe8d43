using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A background worker's schedule (PublicMethod.GetAsyncWorker): the daily window it runs in,
    /// from FromHour:FromMinute:FromSecond to EndHour:EndMinute:EndSecond, and the seconds
    /// between two runs.
    /// </summary>
    [Serializable]
    public class AsyncWorkerSetting
    {
        public byte WorkerTypeId { get; set; }

        public int FromHour { get; set; }

        public int FromMinute { get; set; }

        public int FromSecond { get; set; }

        public int EndHour { get; set; }

        public int EndMinute { get; set; }

        public int EndSecond { get; set; }

        public int Interval { get; set; }
    }
}
