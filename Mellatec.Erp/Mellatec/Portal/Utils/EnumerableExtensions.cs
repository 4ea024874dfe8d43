using System;
using System.Collections.Generic;

namespace Mellatec.Portal.Utils
{
    /// <summary>
    /// ForEach over any sequence, as List's (027's ReceiveRecordPay runs it over a dictionary's entries).
    /// </summary>
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source)
            {
                action(item);
            }
        }
    }
}
