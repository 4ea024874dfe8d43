using System;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// Random ids that callers give new rows (stock-in, stock-out and box ids) before saving them.
    /// </summary>
    public static class RandomHelper
    {
        /// <summary>
        /// A 12-digit id (100000000000 to 999999999999) from a new Guid, as 029's
        /// DealTemuMessageHelper.GetRandomNumber builds it.
        /// </summary>
        public static long GetRandomNumber()
        {
            return Math.Abs(BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0)) % 900000000000L + 100000000000L;
        }
    }
}
