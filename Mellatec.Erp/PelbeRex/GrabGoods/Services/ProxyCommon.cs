/*
 * Process-wide, mutable settings for proxy extraction: the API request URL and the day and night
 * IP counts. Every caller shares them and there is no validation.
 */
namespace PelbeRex.GrabGoods.Services
{
    public class ProxyCommon
    {
        public static string Account = "your-account";
        public static string Password = "your-password";

        /// <summary>
        /// ProxyApi returns this same field, so assigning ProxyApiStr changes the URL that
        /// ProxyUtils fetches.
        /// </summary>
        private static string _proxyApiStr = "https://dps.kdlapi.com/api/getdps/?orderid=your-order-id&num=5&pt=1&f_et=1&dedup=1&format=json&sep=1";
        private static int _dayIpNum = 3;
        private static int _nightIpNum = 1;

        public static string ProxyApiStr
        {
            get
            {
                return _proxyApiStr;
            }

            set
            {
                _proxyApiStr = value;
            }
        }

        public static int DayIpNum
        {
            get
            {
                return _dayIpNum;
            }

            set
            {
                _dayIpNum = value;
            }
        }

        public static int NightIpNum
        {
            get
            {
                return _nightIpNum;
            }

            set
            {
                _nightIpNum = value;
            }
        }

        /// <summary>
        /// Returns true when the local time of day is strictly between 09:00:00 and 23:59:59. Now
        /// and both bounds are rebuilt on DateTime's zero date from hour, minute and second, so
        /// only the clock time is compared. The swap and the AddDays(1) branch would handle a
        /// window crossing midnight, but with these fixed bounds neither runs. For example,
        /// 09:00:00 gives false and 09:00:01 gives true.
        /// </summary>
        private static bool IsInTimeForDay()
        {
            var now = System.DateTime.Now;

            System.DateTime windowStart = new System.DateTime(now.Year, now.Month, now.Day, 9, 0, 0);
            System.DateTime windowEnd = new System.DateTime(now.Year, now.Month, now.Day, 23, 59, 59);
            if (windowStart > windowEnd)
            {
                var temp = windowStart;
                windowStart = windowEnd;
                windowEnd = temp;
            }
            System.DateTime nowTime = new System.DateTime();
            nowTime = nowTime.AddHours(now.Hour);
            nowTime = nowTime.AddMinutes(now.Minute);
            nowTime = nowTime.AddSeconds(now.Second);
            System.DateTime startTime = new System.DateTime();
            startTime = startTime.AddHours(windowStart.Hour);
            startTime = startTime.AddMinutes(windowStart.Minute);
            startTime = startTime.AddSeconds(windowStart.Second);
            System.DateTime endTime = new System.DateTime();
            if (windowStart.Hour > windowEnd.Hour) endTime = endTime.AddDays(1);
            endTime = endTime.AddHours(windowEnd.Hour);
            endTime = endTime.AddMinutes(windowEnd.Minute);
            endTime = endTime.AddSeconds(windowEnd.Second);
            if (nowTime > startTime && nowTime < endTime)
            {
                return true;
            }
            return false;
        }


        public static string ProxyApi
        {
            get
            {
                return _proxyApiStr;
            }
        }
    }
}
