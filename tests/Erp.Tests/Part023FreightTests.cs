/*
 * Checks two freight calculators. Part023FreightTests builds a shop's domestic freight setting
 * from text parameters and reads FreightFactory.Freight for the weight, quantity, threshold, fixed
 * and cash-on-delivery modes, with worked numbers and the Exception raised when a needed parameter
 * is null. Part023CrossBorderFreightTests seeds one exchange rate in the ERP database, swaps the
 * kernel's cache for an in-memory one holding the rate tables, and reads
 * Cn2ForeignFreightFactory.Feight by destination, order weight, rank and discount.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Basic.Contracts;
using Mellatec.Basic.Services;
using Mellatec.Cache.Contracts;
using Mellatec.Data.SqlClient;
using PelbeRex.Orders.Core.Cn2ForeignFreightCalculate;
using PelbeRex.Orders.Core.FreightCalculate;
using Xunit;
using DictionaryEntry = Mellatec.Api.Domain.DictionaryEntry;

namespace Erp.Tests
{
    public class Part023FreightTests
    {
        // A shop's domestic freight setting as the shop keeps it: the mode and its parameters as text.
        private static decimal Freight(E_MallFreightType mode, decimal orderAmount, int quantities, decimal weight, params string[] parameters)
        {
            // The mode goes in as its integer value and the parameters as strings, the form the
            // factory reads from the setting.
            var setting = new CN2CNShopFreights { FreightTypeId = (int)mode };
            for (int i = 0; i < parameters.Length; i++)
            {
                // The i-th argument lands in ParameterValue(i+1), so "1", "10", "0.5", "3" fill
                // ParameterValue1 to ParameterValue4; a null argument leaves that property null,
                // which is how the error cases drop one parameter. There must be a ParameterValueN
                // property for every argument passed.
                typeof(CN2CNShopFreights).GetProperty("ParameterValue" + (i + 1)).SetValue(setting, parameters[i]);
            }
            // The factory is built from the setting plus order amount, quantity and weight, and
            // Freight reads the result it computed.
            return new FreightFactory(new FreightParams(setting, orderAmount, quantities, weight)).Freight;
        }

        [Fact]
        public void ByWeightChargesTheFirstWeightThenEachStartedStep()
        {
            // first 1 kg for 10, then 3 for every started 0.5 kg
            Assert.Equal(10m, Freight(E_MallFreightType.按公斤, 0, 1, 0.8m, "1", "10", "0.5", "3"));
            // 1.5 kg: the first 1 kg costs 10 and the remaining 0.5 kg is one step of 3, giving
            // 13.
            Assert.Equal(13m, Freight(E_MallFreightType.按公斤, 0, 1, 1.5m, "1", "10", "0.5", "3"));
            // 2.2 kg: the 1.2 kg beyond the first weight starts three 0.5 kg steps, so 10 + 3 x 3
            // = 19.
            Assert.Equal(19m, Freight(E_MallFreightType.按公斤, 0, 1, 2.2m, "1", "10", "0.5", "3"));
            // Zero weight charges nothing, not even the first-weight fee.
            Assert.Equal(0m, Freight(E_MallFreightType.按公斤, 0, 1, 0m, "1", "10", "0.5", "3"));
            // With the third parameter (the step weight) null, the call must throw a plain
            // Exception whose message contains the text checked next.
            var error = Assert.Throws<Exception>(() => Freight(E_MallFreightType.按公斤, 0, 1, 2m, "1", "10", null, "3"));
            Assert.Contains("续重重量", error.Message);
        }

        [Fact]
        public void ByQuantityChargesExtraItemsProRata()
        {
            // 2 items for 10, then 3 for every 2 more items, part blocks charged in part
            Assert.Equal(10m, Freight(E_MallFreightType.按件, 0, 2, 0, "2", "10", "2", "3"));
            // 7 items: the 5 beyond the first 2 make 2.5 blocks of 2, so 10 + 2.5 x 3 = 17.5.
            Assert.Equal(17.5m, Freight(E_MallFreightType.按件, 0, 7, 0, "2", "10", "2", "3"));
            // No items, no freight.
            Assert.Equal(0m, Freight(E_MallFreightType.按件, 0, 0, 0, "2", "10", "2", "3"));
            var error = Assert.Throws<Exception>(() => Freight(E_MallFreightType.按件, 0, 3, 0, null, "10", "2", "3"));
            Assert.Contains("数量", error.Message);
        }

        [Fact]
        public void FreeAboveAThresholdChargesTheLowerFeeBelowIt()
        {
            // threshold 99: 5 at or above it, 12 below it
            Assert.Equal(12m, Freight(E_MallFreightType.满额免邮费, 80m, 1, 0, null, "99", "5", "12"));
            // An amount equal to the threshold already counts as reaching it.
            Assert.Equal(5m, Freight(E_MallFreightType.满额免邮费, 99m, 1, 0, null, "99", "5", "12"));
            // A zero order amount charges 0, not the below-threshold fee.
            Assert.Equal(0m, Freight(E_MallFreightType.满额免邮费, 0m, 1, 0, null, "99", "5", "12"));
            var error = Assert.Throws<Exception>(() => Freight(E_MallFreightType.满额免邮费, 80m, 1, 0, null, null, "5", "12"));
            Assert.Contains("消费额度", error.Message);
        }

        [Fact]
        public void FixedFreightForAnyNonEmptyOrderAndNothingOnDelivery()
        {
            // The fixed fee applies whatever the amount and weight, as long as there is at least
            // one item.
            Assert.Equal(8m, Freight(E_MallFreightType.固定运费, 0, 3, 0, "8"));
            Assert.Equal(0m, Freight(E_MallFreightType.固定运费, 0, 0, 0, "8"));
            // Mode 到付 yields 0 even with amount, items, weight and a parameter all given.
            Assert.Equal(0m, Freight(E_MallFreightType.到付, 500m, 3, 4m, "8"));
            // With no parameters at all the fixed mode throws, and the message must contain the
            // text checked below.
            var error = Assert.Throws<Exception>(() => Freight(E_MallFreightType.固定运费, 0, 3, 0));
            Assert.Contains("运费", error.Message);
        }
    }

    /// <summary>
    /// China-to-abroad freight (Cn2ForeignFreightFactory): the rate tables as the factory keeps them in the local
    /// cache, and the exchange rate from the ERP model (BasicService) on the SQL Server stand-in.
    /// </summary>
    [Collection("SqlServer")]
    public class Part023CrossBorderFreightTests
    {
        /// <summary>
        /// In-memory ICacheService: AddData stores under the key and ignores the expiry, GetData
        /// casts back to the requested type and throws for a missing key or a wrong type, and every
        /// dictionary, warehouse, storage or website lookup throws NotSupportedException, so any
        /// use of them fails the test instead of returning data.
        /// </summary>
        private sealed class RateCache : ICacheService
        {
            private readonly Dictionary<string, object> data = new Dictionary<string, object>();
            public bool Contains(string key) { return data.ContainsKey(key); }
            public void AddData(string key, object value, DateTime expiresOn) { data[key] = value; }
            public T GetData<T>(string key) { return (T)data[key]; }
            public List<DictionaryEntry> GetDictionary(Dictionaries dictionary) { throw new NotSupportedException(); }
            public List<DictionaryEntry> GetDictionary(Dictionaries dictionary, string culture) { throw new NotSupportedException(); }
            public List<DictionaryEntry> GetDictionary(int dictionaryTableId, string culture) { throw new NotSupportedException(); }
            public List<DictionaryEntry> Get2CDictionary(int dictionaryId, string culture) { throw new NotSupportedException(); }
            public Mellatec.Api.Domain.Warehouse GetWarehouses(int warehouseId) { throw new NotSupportedException(); }
            public List<Mellatec.Api.Domain.Warehouse> GetUserWarehouses() { throw new NotSupportedException(); }
            public List<Mellatec.Api.Domain.Storage> GetUserWarehouseStorages() { throw new NotSupportedException(); }
            public List<Mellatec.Api.Domain.FrontWebsite> GetUserWebsites() { throw new NotSupportedException(); }
        }

        public Part023CrossBorderFreightTests(SqlServerFixture sql)
        {
            string erp = sql.Entity("PelbeRex_DevelopeModel");
            // One RMB is 5 THB at the level and in the direction the factory asks for (the latest of two rates).
            using (var db = new ErpEntities(erp))
            {
                // Rows are added only when no TopConsider rate master exists yet, so the shared
                // database is filled once however many instances of this class xUnit creates.
                if (!db.ExchangeRateMasters.Any(m => m.ExchangeRateLevelId == (byte)ExchangeRateLevels.TopConsider))
                {
                    var rmb = SqlServerFixture.New<Currency>(c => c.Code = "RMB");
                    var thb = SqlServerFixture.New<Currency>(c => c.Code = "THB");
                    db.Currencies.AddObject(rmb);
                    db.Currencies.AddObject(thb);
                    db.SaveChanges();
                    var master = SqlServerFixture.New<ExchangeRateMaster>(m => { m.ExchangeRateLevelId = (byte)ExchangeRateLevels.TopConsider; m.ExchangeDirectonId = (byte)ExchangeDirections.USD2RMB; m.BaCurrencyId = rmb.CurrencyId; m.ToCurrencyId = thb.CurrencyId; });
                    // Two details on one master, 4.5 a week old and 5 today; the expected freights
                    // use 5, so the most recent detail has to be the one read.
                    master.ExchangeRateDetails.Add(new ExchangeRateDetail { ID = 1, Rate = 4.5m, CreatedOn = DateTime.Today.AddDays(-7) });
                    master.ExchangeRateDetails.Add(new ExchangeRateDetail { ID = 2, Rate = 5m, CreatedOn = DateTime.Today });
                    db.ExchangeRateMasters.AddObject(master);
                    db.SaveChanges();
                }
            }
            // BasicService opens ErpEntities by its name in the configuration.
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", erp);
            // Registers the real BasicService, through which the factory's exchange-rate lookup
            // reaches the rows seeded above.
            Kernel.AddService<IBasicService, BasicService>();
        }

        private static FreightLadderPriceClass Route(byte item, string country)
        {
            // Every route shares freight mode 1, item freight type 1, the weight mode 计重 and
            // non-brand items; only the item id and the country differ, so the country alone
            // selects the route.
            return new FreightLadderPriceClass { FreightItemId = item, TransnationalFreightModeId = 1, ItemFreightTypeId = 1, FreightCalculateModeId = (byte)E_FreightCalculateMode.计重, IsBrandItem = false, ToCountryCode = country };
        }

        private static FreightLadderPriceDetail Tier(long id, byte item, decimal from, decimal to, decimal price, string currency)
        {
            // AmountStart and AmountEnd bound the order weight the price applies to; CustomerPrice
            // is charged per kg in CurrencyCode.
            return new FreightLadderPriceDetail { FreightPriceId = id, FreightItemId = item, AmountStart = from, AmountEnd = to, CustomerPrice = price, CurrencyCode = currency };
        }

        // China to Thailand: 20 THB a kg below 10 kg of order weight, 15 from 10 kg, rank 3 paying 12 in the heavy tier;
        // China to Cambodia 6 RMB a kg. The customer pays in THB.
        private static decimal CrossBorder(string country, decimal weight, decimal orderWeight, int? rankId, decimal discount)
        {
            // Registers RateCache anew on every call and fills the instance the kernel returns
            // under the keys the factory reads: the routes, their weight tiers and the rank
            // prices.
            Kernel.AddService<ICacheService, RateCache>();
            var cache = Kernel.GetService<ICacheService>();
            cache.AddData("Cn2ThFreight", new List<FreightLadderPriceClass> { Route(1, "TH"), Route(2, "KH") }, DateTime.Now.AddHours(1));
            cache.AddData("FreightLadderPriceDetails", new List<FreightLadderPriceDetail> { Tier(11, 1, 0, 10, 20, "THB"), Tier(12, 1, 10, 1000, 15, "THB"), Tier(21, 2, 0, 1000, 6, "RMB") }, DateTime.Now.AddHours(1));
            // A rank price exists only for tier 12, the THB tier from 10 kg, so rank 3 changes the
            // price only when the order weight falls in that tier.
            cache.AddData("CustomerRank2TransationalFreightPrices", new List<CustomerRank2TransationalFreightPrices> { new CustomerRank2TransationalFreightPrices { FreightPriceId = 12, RankId = 3, Amount = 12 } }, DateTime.Now.AddHours(1));
            // The helper's weight goes in second and orderWeight sixth, then the currency THB,
            // rankId, discount and, last, the country; the remaining arguments are the same for
            // every case.
            return new Cn2ForeignFreightFactory(1, weight, 0, 1, false, orderWeight, 0, (byte)E_FreightCalculateMode.计重, "THB", rankId, discount, 1, country).Feight;
        }

        [Fact]
        public void ChinaToAbroadChargesTheTierOfTheOrderWeightByRegionRankDiscountAndRate()
        {
            // Order weight 5 falls in tier 11 at 20 THB a kg: 2 kg x 20 = 40.
            Assert.Equal(40m, CrossBorder("TH", 2m, 5m, null, 1m));
            // Order weight 12 moves to tier 12 at 15, though the charged weight is still 2 kg: 2 x
            // 15 = 30.
            Assert.Equal(30m, CrossBorder("TH", 2m, 12m, null, 1m));
            // Discount 0.9 multiplies the price: 30 x 0.9 = 27.
            Assert.Equal(27m, CrossBorder("TH", 2m, 12m, null, 0.9m));
            // Rank 3 replaces tier 12's 15 with 12: 2 x 12 = 24.
            Assert.Equal(24m, CrossBorder("TH", 2m, 12m, 3, 1m));
            // Rank 3 has no price in tier 11, so the standard 20 applies: 2 x 20 = 40.
            Assert.Equal(40m, CrossBorder("TH", 2m, 5m, 3, 1m));
            // The KH tier is 6 RMB a kg, so 2 kg costs 12 RMB, converted at the latest rate 5 into
            // 60 THB.
            Assert.Equal(60m, CrossBorder("KH", 2m, 12m, null, 1m));
            // No route is cached for VN, so the factory throws with exactly this message.
            var error = Assert.Throws<Exception>(() => CrossBorder("VN", 2m, 5m, null, 1m));
            Assert.Equal("找不到跨国运费计算方式。", error.Message);
        }
    }
}
