namespace PelbeRex.GrabGoods.Services
{
    public class ProxyCommon
    {
        public static string Account = "your-account";
        public static string Password = "your-password";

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

        private static bool IsInTimeForDay()
        {
            var now = System.DateTime.Now;

            System.DateTime dt1 = new System.DateTime(now.Year, now.Month, now.Day, 9, 0, 0);
            System.DateTime dt2 = new System.DateTime(now.Year, now.Month, now.Day, 23, 59, 59);
            if (dt1 > dt2)
            {
                var temp = dt1;
                dt1 = dt2;
                dt2 = temp;
            }
            System.DateTime d1 = new System.DateTime();
            d1 = d1.AddHours(now.Hour);
            d1 = d1.AddMinutes(now.Minute);
            d1 = d1.AddSeconds(now.Second);
            System.DateTime d2 = new System.DateTime();
            d2 = d2.AddHours(dt1.Hour);
            d2 = d2.AddMinutes(dt1.Minute);
            d2 = d2.AddSeconds(dt1.Second);
            System.DateTime d3 = new System.DateTime();
            if (dt1.Hour > dt2.Hour) d3 = d3.AddDays(1);
            d3 = d3.AddHours(dt2.Hour);
            d3 = d3.AddMinutes(dt2.Minute);
            d3 = d3.AddSeconds(dt2.Second);
            if (d1 > d2 && d1 < d3)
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
