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
        /// 锁对象及其使用计数
        /// </summary>
        private sealed class LockEntry
        {
            public int Count;
        }

        /// <summary>
        /// 加锁操作
        /// </summary>
        public static void Locked(TKey key, Action action)
        {
            // Every caller using the same key shares one lock object while it is held.
            LockEntry entry;
            lock (_valueLocks)
            {
                entry = (LockEntry)_valueLocks.GetOrAdd(key, _ => new LockEntry());
                entry.Count++;
            }
            try
            {
                lock (entry)
                {
                    action.Invoke();
                }
            }
            finally
            {
                // The entry is removed only when no caller holds or waits on it.
                lock (_valueLocks)
                {
                    if (--entry.Count == 0)
                    {
                        _valueLocks.TryRemove(key, out object _);
                    }
                }
            }
        }
    }
}
