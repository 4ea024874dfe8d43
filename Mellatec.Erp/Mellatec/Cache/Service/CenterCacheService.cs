/*
 * Stores and reads values in a Redis database shared by the programs, turning every value into
 * JSON with Write and back with Read. All members reach Redis through the static Database
 * property, which opens one ConnectionMultiplexer on first use under a lock and keeps it for the
 * process. Strings hold whole objects, lists act as queues (AddList pushes to the right, LPush to
 * the left, LPop takes from the left), hashes act as dictionaries and sorted sets hold ranked
 * members. List and hash adds reset the key's expiry each time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Mellatec.Server.Services.Contracts;
using Newtonsoft.Json;
using StackExchange.Redis;

namespace Mellatec.Cache.Service
{
    /// <summary>
    /// The cache that the programs share, on the Redis server at the setting "Redis" (a StackExchange.Redis
    /// configuration string: 127.0.0.1:6379 here): objects as strings, lists, hashes for dictionaries and sorted
    /// sets, under the caller's keys, each value as JSON; an expiry given is set on the key.
    /// </summary>
    public class CenterCacheService : ICenterCacheService, INosqlService
    {
        /// <summary>
        /// Guards the first connect, so concurrent first calls open only one connection.
        /// </summary>
        private static readonly object Sync = new object();
        /// <summary>
        /// Shared by every instance and null until the first successful Connect, so a failed
        /// connect is tried again on the next access.
        /// </summary>
        private static ConnectionMultiplexer _connection;

        private static IDatabase Database
        {
            get
            {
                lock (Sync)
                {
                    if (_connection == null)
                    {
                        string configuration = ConfigurationManager.AppSettings["Redis"];
                        if (string.IsNullOrEmpty(configuration))
                        {
                            // Thrown on every access while the setting is missing or empty, since
                            // _connection stays null.
                            throw new ConfigurationErrorsException("The setting \"Redis\" (the shared cache's Redis server, host:port) is missing.");
                        }
                        _connection = ConnectionMultiplexer.Connect(configuration);
                    }
                    // Every access to Database takes the lock, including this GetDatabase call, so
                    // all Redis calls pass through it one at a time.
                    return _connection.GetDatabase();
                }
            }
        }

        /// <summary>
        /// Every value, strings included, is stored as its JSON text: "abc" is stored with its
        /// quotes and 5 as 5. RemoveList and the sorted sets compare members by this text.
        /// </summary>
        private static RedisValue Write<T>(T value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// A missing key or an empty pop gives default(T), for example null or 0. A stored value
        /// that is not valid JSON for T makes the deserialization throw.
        /// </summary>
        private static T Read<T>(RedisValue value)
        {
            return value.IsNull ? default(T) : JsonConvert.DeserializeObject<T>(value);
        }

        /// <summary>
        /// Turns the absolute time into a time-to-live measured from now on this machine's clock.
        /// It applies to the whole key, not only to the item just added.
        /// </summary>
        private static void Expire(IDatabase database, string key, DateTime expiresOn)
        {
            database.KeyExpire(key, expiresOn - DateTime.Now);
        }

        public bool Contains(string key)
        {
            return Database.KeyExists(key);
        }

        public T GetObject<T>(string key)
        {
            return Read<T>(Database.StringGet(key));
        }

        public void SetObject<T>(string key, T value)
        {
            // A plain set with no expiry, which in Redis also drops any expiry the key already
            // had.
            Database.StringSet(key, Write(value));
        }

        public void SetObject<T>(string key, T value, DateTime expiresOn)
        {
            // For example, expiresOn ten minutes ahead gives a ten-minute time-to-live. A time
            // already past gives zero or less, and the key is deleted instead of written.
            TimeSpan expiry = expiresOn - DateTime.Now;
            if (expiry > TimeSpan.Zero)
            {
                Database.StringSet(key, Write(value), expiry);
            }
            else
            {
                Database.KeyDelete(key);
            }
        }

        public void Remove(string key)
        {
            Database.KeyDelete(key);
        }

        public List<T> GetList<T>(string key)
        {
            // Returns the whole list, head to tail. A missing key gives an empty list.
            return Database.ListRange(key).Select(Read<T>).ToList();
        }

        public void AddList<T>(string key, T item, DateTime expiresOn)
        {
            IDatabase database = Database;
            // Appends at the tail and then resets the whole list's expiry, so all items expire
            // together at the last expiresOn given.
            database.ListRightPush(key, Write(item));
            Expire(database, key, expiresOn);
        }

        public void RemoveList<T>(string key, T items)
        {
            IDatabase database = Database;
            IEnumerable many = items as IEnumerable;
            // A string is an IEnumerable of char, so it is taken as one value. Other sequences,
            // such as new[] {1, 2}, remove every occurrence of each element's JSON, here "1" and
            // "2".
            foreach (object item in many != null && !(items is string) ? many.Cast<object>().ToList() : new List<object> { items })
            {
                database.ListRemove(key, Write(item));
            }
        }

        public void LPush<T>(string key, T value)
        {
            // Pushes at the head, so with LPop these items come out last-in-first-out. Items added
            // with AddList come out of LPop in the order they were added.
            Database.ListLeftPush(key, Write(value));
        }

        public T LPop<T>(string key)
        {
            // Removes and returns the head. An empty or missing list gives default(T).
            return Read<T>(Database.ListLeftPop(key));
        }

        public Dictionary<string, T> GetDictionary<T>(string key)
        {
            return GetDictionary<T>(key, null);
        }

        public Dictionary<string, T> GetDictionary<T>(string key, string field)
        {
            IDatabase database = Database;
            // A null or empty field returns every field of the hash. A named field gives a
            // one-entry dictionary, or an empty one when the field or the key is missing.
            if (string.IsNullOrEmpty(field))
            {
                return database.HashGetAll(key).ToDictionary(o => (string)o.Name, o => Read<T>(o.Value));
            }
            RedisValue value = database.HashGet(key, field);
            return value.IsNull ? new Dictionary<string, T>() : new Dictionary<string, T> { { field, Read<T>(value) } };
        }

        public void AddDictionary<T>(string key, string field, T value, DateTime expiresOn)
        {
            IDatabase database = Database;
            // Sets one field and then resets the expiry of the whole hash.
            database.HashSet(key, field, Write(value));
            Expire(database, key, expiresOn);
        }

        public void ZAdd<T>(string key, T member, double score)
        {
            // The member is stored as its JSON text, so adding an equal value again changes its
            // score instead of adding a second member.
            Database.SortedSetAdd(key, Write(member), score);
        }

        public List<T> ZRange<T>(string key, long start, long stop)
        {
            // Ranks are zero-based and inclusive, lowest score first. Negative indexes count from
            // the end, so 0 and -1 give the whole set.
            return Database.SortedSetRangeByRank(key, start, stop).Select(Read<T>).ToList();
        }

        public List<T> ZRangeByScore<T>(string key, double min)
        {
            // Returns the members scoring min or more, up to positive infinity, inclusive, lowest
            // score first.
            return Database.SortedSetRangeByScore(key, min).Select(Read<T>).ToList();
        }

        public void ZRemRangeByRank(string key, long start, long stop)
        {
            // Uses the same zero-based, inclusive ranks as ZRange. For example, 0 and 9 remove the
            // ten lowest-scoring members.
            Database.SortedSetRemoveRangeByRank(key, start, stop);
        }
    }
}
