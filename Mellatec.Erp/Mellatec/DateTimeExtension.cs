using System;

namespace Mellatec
{
    /// <summary>
    /// Times as the ERP writes them: China time (UTC+8), as the services' DateTime.UtcNow.AddHours(8).
    /// </summary>
    public static class DateTimeExtension
    {
        /// <summary>
        /// The same moment in China time (UTC+8); a time of unspecified kind is taken as local.
        /// </summary>
        public static DateTime ConvertToChina(this DateTime time)
        {
            return time.ToUniversalTime().AddHours(8);
        }
    }
}
