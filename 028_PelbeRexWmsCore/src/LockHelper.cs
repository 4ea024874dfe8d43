using System;
using System.Collections.Concurrent;

namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 锁帮助类
    /// </summary>
    public class LockHelper<TKey>
    {
        /// <summary>
        /// 锁维护
        /// </summary>
        private static readonly ConcurrentDictionary<TKey, object> _valueLocks = new ConcurrentDictionary<TKey, object>();

        /// <summary>
        /// 加锁操作
        /// </summary>
        public static void Locked(TKey key, Action action)
        {
            // Every caller using the same key shares one lock object while it is held.
            lock (_valueLocks.GetOrAdd(key, _ => new object()))
            {
                try
                {
                    action.Invoke();
                }
                finally
                {
                    // The entry is removed as soon as the holder finishes; a caller waiting on the
                    // old object and a new caller that adds a fresh one can then run at the same
                    // time.
                    _valueLocks.TryRemove(key, out object _);
                }
            }
        }
    }
}
