using System;
using System.Collections.Generic;
using Mellatec.Api;
using Mellatec.Api.Domain;

namespace Mellatec.Cache.Contracts
{
    /// <summary>
    /// The local cache of the web programs: data kept under a key until it expires, the
    /// dictionaries, and the warehouses, storages and websites of the signed-in user.
    /// </summary>
    public interface ICacheService
    {
        bool Contains(string key);

        void AddData(string key, object data, DateTime expiresOn);

        T GetData<T>(string key);

        /// <summary>
        /// A named dictionary, its names in Chinese.
        /// </summary>
        List<DictionaryEntry> GetDictionary(Dictionaries dictionary);

        /// <summary>
        /// A named dictionary, its names in the given culture.
        /// </summary>
        List<DictionaryEntry> GetDictionary(Dictionaries dictionary, string culture);

        /// <summary>
        /// A dictionary of the back office by its table id, its names in the given culture.
        /// </summary>
        List<DictionaryEntry> GetDictionary(int dictionaryTableId, string culture);

        /// <summary>
        /// A dictionary of the customer-facing (to C) side by its id, its names in the given
        /// culture.
        /// </summary>
        List<DictionaryEntry> Get2CDictionary(int dictionaryId, string culture);

        Warehouse GetWarehouses(int warehouseId);

        List<Warehouse> GetUserWarehouses();

        List<Storage> GetUserWarehouseStorages();

        List<FrontWebsite> GetUserWebsites();
    }
}
