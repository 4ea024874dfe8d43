/*
 * Serves dictionaries and the signed-in user's warehouses, storages and websites from
 * MemoryCache.Default, reading from the ERP or passport database only on a miss. Every list passes
 * through Kept, which looks up the key, runs the read on a miss, stores the result and returns a
 * copy. The dictionary reads go through ReadDictionary or a stored procedure, and Language turns a
 * culture into the code both of them use. Per-user lists are keyed by UserId, and
 * GetUserWarehouseStorages depends on GetUserWarehouses for its filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Caching;
using System.Text.RegularExpressions;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Cache.Contracts;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
// The ERP model (Mellatec.Data.SqlClient) holds these names too; the cache hands out Api.Domain's.
using FrontWebsite = Mellatec.Api.Domain.FrontWebsite;
using Storage = Mellatec.Api.Domain.Storage;
using Warehouse = Mellatec.Api.Domain.Warehouse;

namespace Mellatec.Cache.Service
{
    /// <summary>
    /// The local cache of the web programs, kept in this process (MemoryCache): data under a key
    /// until its expiry; the dictionaries and the signed-in user's (MellatecContext.Current.User)
    /// warehouses, storages and websites, each read once and kept for a while under its own key.
    /// The named and back-office dictionaries are the tables that dbo.Dictionaries lists (Code is
    /// the Dictionaries name, DictionaryId the table id, TableName the table of ID, CnName, EnName
    /// ... DataIndex); the customer-facing (to C) ones are the types of DIC.Base_Dictionary, read
    /// by dbo.GetDictionaryValue. A user's warehouses and websites are the passport's
    /// (User2Warehouses, User2Websites), the storages those of dbo.GetAdminUserWarehouseStorages in
    /// the user's warehouses. Each call hands out a copy of the kept list.
    /// </summary>
    public class CacheService : ICacheService
    {
        /// <summary>
        /// Lifetime of every list that Kept stores, counted from the read. A change in the database
        /// shows up only after the entry expires, up to twenty minutes later.
        /// </summary>
        private static readonly TimeSpan Keep = TimeSpan.FromMinutes(20);

        /// <summary>
        /// MemoryCache.Default is one instance for the whole process. All CacheService objects
        /// therefore share its entries, and keys from any other code using the default cache live
        /// in the same key space.
        /// </summary>
        private readonly MemoryCache _cache = MemoryCache.Default;

        public bool Contains(string key)
        {
            return _cache.Contains(key);
        }

        /// <summary>
        /// Stores data until expiresOn, an absolute time that a read does not extend. A null value
        /// removes the key instead, so GetData then returns the default.
        /// </summary>
        public void AddData(string key, object data, DateTime expiresOn)
        {
            if (data == null)
            {
                _cache.Remove(key);
                return;
            }
            // Set replaces any entry already under the key, together with its expiry.
            _cache.Set(key, data, new DateTimeOffset(expiresOn));
        }

        /// <summary>
        /// Returns default(T), for example null for a list, both when the key is missing and when
        /// the stored object is not a T, so a caller cannot tell the two cases apart.
        /// </summary>
        public T GetData<T>(string key)
        {
            object data = _cache.Get(key);
            return data is T ? (T)data : default(T);
        }

        /// <summary>
        /// Read-through helper behind every list here. The returned list is a new List, so callers
        /// can add or remove items without touching the cached one. The elements are the same
        /// objects, though, so changing an element changes the cached copy too.
        /// </summary>
        private List<T> Kept<T>(string key, Func<List<T>> read)
        {
            List<T> list = GetData<List<T>>(key);
            // The reads here always end in ToList, so an empty result is stored as well and read
            // again only after it expires, not on every call.
            if (list == null)
            {
                // Nothing locks between the check and the store: two callers that miss at once
                // both run read, and the later store wins.
                list = read();
                AddData(key, list, DateTime.Now.Add(Keep));
            }
            return new List<T>(list);
        }

        public List<DictionaryEntry> GetDictionary(Dictionaries dictionary)
        {
            // The default culture zh-CN gives the CN name column.
            return GetDictionary(dictionary, "zh-CN");
        }

        public List<DictionaryEntry> GetDictionary(Dictionaries dictionary, string culture)
        {
            // For example, culture en-US gives the key "Dictionary:<name>:en-US". Each culture is
            // a separate entry and a separate database read.
            return Kept("Dictionary:" + dictionary + ":" + culture, () => ReadDictionary("d.Code = @Key", new SqlParameter("@Key", dictionary.ToString()), culture));
        }

        public List<DictionaryEntry> GetDictionary(int dictionaryTableId, string culture)
        {
            // Finds the table by id instead of Code. The same table reached by Code and by id is
            // kept under two keys and read twice.
            return Kept("Dictionary:" + dictionaryTableId + ":" + culture, () => ReadDictionary("d.DictionaryId = @Key", new SqlParameter("@Key", dictionaryTableId), culture));
        }

        public List<DictionaryEntry> Get2CDictionary(int dictionaryId, string culture)
        {
            // The 2CDictionary prefix keeps these ids apart from the table ids of the overload
            // above. For example, id 5 gives "2CDictionary:5:zh-CN" rather than
            // "Dictionary:5:zh-CN".
            return Kept("2CDictionary:" + dictionaryId + ":" + culture, () =>
            {
                DataTable data = DB.GetData(DB.DataBase.Erp, "dbo.GetDictionaryValue", new SqlParameter("@Value", dictionaryId), new SqlParameter("@Language", Language(culture)));
                // Each row maps by its ID and Name columns. A DBNull Name becomes null through the
                // as string cast.
                return data.Rows.Cast<DataRow>().Select(r => new DictionaryEntry { Id = Convert.ToInt32(r["ID"]), Name = r["Name"] as string }).ToList();
            });
        }

        /// <summary>
        /// The language code of a culture (zh-CN: CN, en-US: EN, km-KH: KH ...), as the dictionary
        /// procedures and the name columns (CnName, EnName, KHName ...) take it.
        /// </summary>
        private static string Language(string culture)
        {
            // Only the part before the first hyphen counts, lowercased. For example, "vi-VN"
            // becomes "vi" and then VN, not VI. Null, empty and unlisted languages such as "fr-FR"
            // all fall to CN.
            switch ((culture ?? string.Empty).Split('-')[0].ToLowerInvariant())
            {
                case "en": return "EN";
                case "th": return "TH";
                case "km": return "KH";
                case "id": return "ID";
                case "vi": return "VN";
                default: return "CN";
            }
        }

        /// <summary>
        /// Reads in two steps: it finds the table name in dbo.Dictionaries by the given fragment
        /// and parameter, then selects the names from that table.
        /// </summary>
        private static List<DictionaryEntry> ReadDictionary(string where, SqlParameter key, string culture)
        {
            // Only a row whose DeletionStateCode is 0 counts. Any result that is not a string
            // becomes null below.
            object table = DB.ExecuteScalar("SELECT d.TableName FROM dbo.Dictionaries d WHERE " + where + " AND d.DeletionStateCode = 0", DB.DataBase.Erp, key);
            string name = table as string;
            // The table name is joined into the SQL text, so it must consist only of word
            // characters, dots and square brackets. For example, dbo.[Colors] passes, while a name
            // with a space or a semicolon does not. A missing or rejected name gives an empty
            // list, which Kept then stores like any other result.
            if (name == null || !Regex.IsMatch(name, @"^[\w\.\[\]]+$"))
            {
                return new List<DictionaryEntry>();
            }
            // For example, th-TH gives the column THName, and ISNULL falls back to CnName for rows
            // where that column is NULL.
            string column = Language(culture) + "Name";
            // Rows whose DeletionStateCode is NULL count as not deleted. Rows are ordered by
            // DataIndex and then by ID, so ties keep a fixed order.
            DataTable data = DB.GetData("SELECT ID, ISNULL(" + column + ", CnName) AS Name FROM " + name + " WHERE ISNULL(DeletionStateCode, 0) = 0 ORDER BY DataIndex, ID", DB.DataBase.Erp);
            return data.Rows.Cast<DataRow>().Select(r => new DictionaryEntry { Id = Convert.ToInt32(r["ID"]), Name = r["Name"] as string }).ToList();
        }

        /// <summary>
        /// Returns one warehouse by id through the same twenty-minute cache, stored as a
        /// one-element list, and null when no row has that id. Unlike GetUserWarehouses, it does
        /// not filter on DeletionStateCode.
        /// </summary>
        public Warehouse GetWarehouses(int warehouseId)
        {
            return Kept("Warehouse:" + warehouseId, () =>
            {
                using (PassportEntities db = new PassportEntities())
                {
                    // ToList runs the query before Select(ToWarehouse), because the query provider
                    // cannot turn a C# method into SQL.
                    return db.Warehouses.Where(w => w.WarehouseId == warehouseId).ToList().Select(ToWarehouse).ToList();
                }
            }).FirstOrDefault();
        }

        public List<Warehouse> GetUserWarehouses()
        {
            // With no signed-in user, a fresh empty list is returned and nothing is cached.
            BackgroundUser user = MellatecContext.Current.User;
            if (user == null)
            {
                return new List<Warehouse>();
            }
            // The key holds the UserId, so each user has an entry of their own. A change to a
            // user's warehouses in the passport shows up only after that entry expires.
            return Kept("UserWarehouses:" + user.UserId, () =>
            {
                using (PassportEntities db = new PassportEntities())
                {
                    // ids stays a query rather than a list. Composed into the next query, it runs
                    // as a subquery in a single database call.
                    var ids = db.User2Warehouses.Where(u => u.UserId == user.UserId).Select(u => u.WarehouseId);
                    // Keeps only warehouses whose DeletionStateCode equals Valid, ordered by
                    // SortOrder.
                    return db.Warehouses.Where(w => w.DeletionStateCode == (byte)DeletionStateCode.Valid && ids.Contains(w.WarehouseId))
                        .OrderBy(w => w.SortOrder).ToList().Select(ToWarehouse).ToList();
                }
            });
        }

        /// <summary>
        /// Copies a passport warehouse row field by field into the Api.Domain type. A null
        /// WarehouseTypeId becomes 0.
        /// </summary>
        private static Warehouse ToWarehouse(Mellatec.Data.Passport.SqlClient.Warehouse w)
        {
            return new Warehouse
            {
                WarehouseId = w.WarehouseId,
                WarehouseName = w.WareHouseName,
                WarehouseEnName = w.WarehouseEnName,
                WarehouseKhName = w.WarehouseKhName,
                WarehouseCode = w.WareHouseCode,
                WarehouseTypeId = w.WarehouseTypeId ?? 0,
                WebsiteId = w.WebsiteId,
                RouteId = w.RouteId,
                UniqueId = w.UniqueId,
                SortOrder = w.SortOrder,
                IsNative = w.IsNative,
                IsAbroad = w.IsAbroad,
                IsForTest = w.IsForTest,
                Address = w.Address,
                Postalcode = w.Postalcode,
                Tel = w.Tel,
                Mobile = w.Mobile,
                LatSize = w.LatSize,
                LngSize = w.LngSize,
                DistrictId = w.DistrictId,
                DistrictName = w.DistrictName,
                CityName = w.CityName,
                ProvinceName = w.ProvinceName,
                RegionName = w.RegionName,
                CountryName = w.CountryName
            };
        }

        /// <summary>
        /// Takes the storages from GetDistributionWarehouse and keeps those whose WareHouseId is
        /// among the user's warehouses.
        /// </summary>
        public List<Storage> GetUserWarehouseStorages()
        {
            BackgroundUser user = MellatecContext.Current.User;
            if (user == null)
            {
                return new List<Storage>();
            }
            // Runs on every call, hit or miss, through the separate cache entry of
            // GetUserWarehouses. The two entries expire independently, so the cached storages can
            // lag the warehouse list by up to twenty minutes.
            List<long> warehouses = GetUserWarehouses().Select(w => w.WarehouseId).ToList();
            return Kept("UserWarehouseStorages:" + user.UserId, () => PelbeRex.Wms.Core.PublicMethod.GetDistributionWarehouse().Where(s => warehouses.Contains(s.WareHouseId)).ToList());
        }

        /// <summary>
        /// Follows the same pattern as GetUserWarehouses over User2Websites, ordered by WebsiteId
        /// and with no deletion filter. CountryCode is copied into Country.
        /// </summary>
        public List<FrontWebsite> GetUserWebsites()
        {
            BackgroundUser user = MellatecContext.Current.User;
            if (user == null)
            {
                return new List<FrontWebsite>();
            }
            return Kept("UserWebsites:" + user.UserId, () =>
            {
                using (PassportEntities db = new PassportEntities())
                {
                    var ids = db.User2Websites.Where(u => u.UserId == user.UserId).Select(u => u.WebsiteId);
                    return db.FrontWebsites.Where(f => ids.Contains(f.WebsiteId)).OrderBy(f => f.WebsiteId).ToList()
                        .Select(f => new FrontWebsite { WebsiteId = f.WebsiteId, WebsiteName = f.WebsiteName, UniqueId = f.UniqueId, DefaultCurrencyCode = f.DefaultCurrencyCode, Country = f.CountryCode })
                        .ToList();
                }
            });
        }
    }
}
