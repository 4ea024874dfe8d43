using System;
using System.Collections.Generic;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The cache that every program shares: objects under a key, lists used as queues (LPush,
    /// LPop), dictionaries of fields, and sorted sets ordered by a score.
    /// </summary>
    public interface ICenterCacheService
    {
        bool Contains(string key);

        /// <summary>
        /// The object under the key, or the type's default when there is none.
        /// </summary>
        T GetObject<T>(string key);

        void SetObject<T>(string key, T value);

        void SetObject<T>(string key, T value, DateTime expiresOn);

        void Remove(string key);

        /// <summary>
        /// The items of the list under the key, empty when there is none.
        /// </summary>
        List<T> GetList<T>(string key);

        void AddList<T>(string key, T item, DateTime expiresOn);

        /// <summary>
        /// Takes the given items (one item, or a list of them) out of the list under the key.
        /// </summary>
        void RemoveList<T>(string key, T items);

        void LPush<T>(string key, T value);

        /// <summary>
        /// Takes the next value off the list under the key, or the type's default when it is
        /// empty.
        /// </summary>
        T LPop<T>(string key);

        /// <summary>
        /// The fields of the dictionary under the key, empty when there is none.
        /// </summary>
        Dictionary<string, T> GetDictionary<T>(string key);

        /// <summary>
        /// The fields of the dictionary under the key; an empty field name asks for all of them.
        /// </summary>
        Dictionary<string, T> GetDictionary<T>(string key, string field);

        void AddDictionary<T>(string key, string field, T value, DateTime expiresOn);

        void ZAdd<T>(string key, T member, double score);

        /// <summary>
        /// Members of the sorted set from rank start to rank stop, lowest score first.
        /// </summary>
        List<T> ZRange<T>(string key, long start, long stop);

        /// <summary>
        /// Members of the sorted set whose score is at least min.
        /// </summary>
        List<T> ZRangeByScore<T>(string key, double min);

        /// <summary>
        /// Removes the members from rank start to rank stop; negative ranks count from the top.
        /// </summary>
        void ZRemRangeByRank(string key, long start, long stop);
    }
}
