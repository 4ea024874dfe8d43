using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Cache.Service
{
    /// <summary>
    /// The shared cache, kept in this process (no Redis server runs here): objects, lists,
    /// dictionaries and sorted sets under keys, each key dropped once its expiry has passed.
    /// </summary>
    public class CenterCacheService : ICenterCacheService
    {
        private class Entry
        {
            public object Value;
            public DateTime? ExpiresOn;
        }

        private readonly Dictionary<string, Entry> _entries = new Dictionary<string, Entry>();
        private readonly object _sync = new object();

        private Entry Find(string key)
        {
            Entry entry;
            if (!_entries.TryGetValue(key, out entry))
            {
                return null;
            }
            if (entry.ExpiresOn.HasValue && entry.ExpiresOn.Value <= DateTime.Now)
            {
                _entries.Remove(key);
                return null;
            }
            return entry;
        }

        private TValue Get<TValue>(string key, DateTime? expiresOn) where TValue : class, new()
        {
            Entry entry = Find(key);
            if (entry == null || !(entry.Value is TValue))
            {
                entry = new Entry { Value = new TValue() };
                _entries[key] = entry;
            }
            if (expiresOn.HasValue)
            {
                entry.ExpiresOn = expiresOn;
            }
            return (TValue)entry.Value;
        }

        public bool Contains(string key)
        {
            lock (_sync) { return Find(key) != null; }
        }

        public T GetObject<T>(string key)
        {
            lock (_sync)
            {
                Entry entry = Find(key);
                return entry != null && entry.Value is T ? (T)entry.Value : default(T);
            }
        }

        public void SetObject<T>(string key, T value)
        {
            lock (_sync) { _entries[key] = new Entry { Value = value }; }
        }

        public void SetObject<T>(string key, T value, DateTime expiresOn)
        {
            lock (_sync) { _entries[key] = new Entry { Value = value, ExpiresOn = expiresOn }; }
        }

        public void Remove(string key)
        {
            lock (_sync) { _entries.Remove(key); }
        }

        public List<T> GetList<T>(string key)
        {
            lock (_sync)
            {
                Entry entry = Find(key);
                List<object> list = entry == null ? null : entry.Value as List<object>;
                return list == null ? new List<T>() : list.OfType<T>().ToList();
            }
        }

        public void AddList<T>(string key, T item, DateTime expiresOn)
        {
            lock (_sync) { Get<List<object>>(key, expiresOn).Add(item); }
        }

        public void RemoveList<T>(string key, T items)
        {
            lock (_sync)
            {
                List<object> list = Get<List<object>>(key, null);
                IEnumerable many = items as IEnumerable;
                if (many != null && !(items is string))
                {
                    foreach (object item in many.Cast<object>().ToList())
                    {
                        list.Remove(item);
                    }
                }
                else
                {
                    list.Remove(items);
                }
            }
        }

        public void LPush<T>(string key, T value)
        {
            lock (_sync) { Get<List<object>>(key, null).Insert(0, value); }
        }

        public T LPop<T>(string key)
        {
            lock (_sync)
            {
                Entry entry = Find(key);
                List<object> list = entry == null ? null : entry.Value as List<object>;
                if (list == null || list.Count == 0)
                {
                    return default(T);
                }
                object value = list[0];
                list.RemoveAt(0);
                return value is T ? (T)value : default(T);
            }
        }

        public Dictionary<string, T> GetDictionary<T>(string key)
        {
            return GetDictionary<T>(key, null);
        }

        public Dictionary<string, T> GetDictionary<T>(string key, string field)
        {
            lock (_sync)
            {
                Entry entry = Find(key);
                Dictionary<string, object> fields = entry == null ? null : entry.Value as Dictionary<string, object>;
                if (fields == null)
                {
                    return new Dictionary<string, T>();
                }
                return fields.Where(o => (string.IsNullOrEmpty(field) || o.Key == field) && o.Value is T).ToDictionary(o => o.Key, o => (T)o.Value);
            }
        }

        public void AddDictionary<T>(string key, string field, T value, DateTime expiresOn)
        {
            lock (_sync) { Get<Dictionary<string, object>>(key, expiresOn)[field] = value; }
        }

        public void ZAdd<T>(string key, T member, double score)
        {
            lock (_sync)
            {
                List<KeyValuePair<double, object>> set = Get<List<KeyValuePair<double, object>>>(key, null);
                set.RemoveAll(o => Equals(o.Value, member));
                set.Add(new KeyValuePair<double, object>(score, member));
                set.Sort((a, b) => a.Key.CompareTo(b.Key));
            }
        }

        public List<T> ZRange<T>(string key, long start, long stop)
        {
            lock (_sync)
            {
                List<KeyValuePair<double, object>> set = Get<List<KeyValuePair<double, object>>>(key, null);
                int first, last;
                Ranks(set.Count, start, stop, out first, out last);
                return set.Skip(first).Take(Math.Max(0, last - first + 1)).Select(o => o.Value).OfType<T>().ToList();
            }
        }

        public List<T> ZRangeByScore<T>(string key, double min)
        {
            lock (_sync)
            {
                return Get<List<KeyValuePair<double, object>>>(key, null).Where(o => o.Key >= min).Select(o => o.Value).OfType<T>().ToList();
            }
        }

        public void ZRemRangeByRank(string key, long start, long stop)
        {
            lock (_sync)
            {
                List<KeyValuePair<double, object>> set = Get<List<KeyValuePair<double, object>>>(key, null);
                int first, last;
                Ranks(set.Count, start, stop, out first, out last);
                if (last >= first)
                {
                    set.RemoveRange(first, last - first + 1);
                }
            }
        }

        private static void Ranks(int count, long start, long stop, out int first, out int last)
        {
            first = (int)Math.Max(0, start < 0 ? count + start : start);
            last = (int)Math.Min(count - 1, stop < 0 ? count + stop : stop);
        }
    }
}
