using System;
using Mellatec.Data.SqlClient;
using PelbeRex.Orders.Core.FreightCalculate;
using Xunit;

namespace Erp.Tests
{
    public class Part023FreightTests
    {
        // A shop's domestic freight setting as the shop keeps it: the mode and its parameters as text.
        private static decimal Freight(E_MallFreightType mode, decimal orderAmount, int quantities, decimal weight, params string[] parameters)
        {
            var setting = new CN2CNShopFreights { FreightTypeId = (int)mode };
            for (int i = 0; i < parameters.Length; i++)
            {
                typeof(CN2CNShopFreights).GetProperty("ParameterValue" + (i + 1)).SetValue(setting, parameters[i]);
            }
            return new FreightFactory(new FreightParams(setting, orderAmount, quantities, weight)).Freight;
        }

        [Fact]
        public void ByWeightChargesTheFirstWeightThenEachStartedStep()
        {
            // first 1 kg for 10, then 3 for every started 0.5 kg
            Assert.Equal(10m, Freight(E_MallFreightType.按公斤, 0, 1, 0.8m, "1", "10", "0.5", "3"));
            Assert.Equal(13m, Freight(E_MallFreightType.按公斤, 0, 1, 1.5m, "1", "10", "0.5", "3"));
            Assert.Equal(19m, Freight(E_MallFreightType.按公斤, 0, 1, 2.2m, "1", "10", "0.5", "3"));
            Assert.Equal(0m, Freight(E_MallFreightType.按公斤, 0, 1, 0m, "1", "10", "0.5", "3"));
            var error = Assert.Throws<Exception>(() => Freight(E_MallFreightType.按公斤, 0, 1, 2m, "1", "10", null, "3"));
            Assert.Contains("续重重量", error.Message);
        }

        [Fact]
        public void ByQuantityChargesExtraItemsProRata()
        {
            // 2 items for 10, then 3 for every 2 more items, part blocks charged in part
            Assert.Equal(10m, Freight(E_MallFreightType.按件, 0, 2, 0, "2", "10", "2", "3"));
            Assert.Equal(17.5m, Freight(E_MallFreightType.按件, 0, 7, 0, "2", "10", "2", "3"));
            Assert.Equal(0m, Freight(E_MallFreightType.按件, 0, 0, 0, "2", "10", "2", "3"));
            var error = Assert.Throws<Exception>(() => Freight(E_MallFreightType.按件, 0, 3, 0, null, "10", "2", "3"));
            Assert.Contains("数量", error.Message);
        }

        [Fact]
        public void FreeAboveAThresholdChargesTheLowerFeeBelowIt()
        {
            // threshold 99: 5 at or above it, 12 below it
            Assert.Equal(12m, Freight(E_MallFreightType.满额免邮费, 80m, 1, 0, null, "99", "5", "12"));
            Assert.Equal(5m, Freight(E_MallFreightType.满额免邮费, 99m, 1, 0, null, "99", "5", "12"));
            Assert.Equal(0m, Freight(E_MallFreightType.满额免邮费, 0m, 1, 0, null, "99", "5", "12"));
            var error = Assert.Throws<Exception>(() => Freight(E_MallFreightType.满额免邮费, 80m, 1, 0, null, null, "5", "12"));
            Assert.Contains("消费额度", error.Message);
        }

        [Fact]
        public void FixedFreightForAnyNonEmptyOrderAndNothingOnDelivery()
        {
            Assert.Equal(8m, Freight(E_MallFreightType.固定运费, 0, 3, 0, "8"));
            Assert.Equal(0m, Freight(E_MallFreightType.固定运费, 0, 0, 0, "8"));
            Assert.Equal(0m, Freight(E_MallFreightType.到付, 500m, 3, 4m, "8"));
            var error = Assert.Throws<Exception>(() => Freight(E_MallFreightType.固定运费, 0, 3, 0));
            Assert.Contains("运费", error.Message);
        }
    
    }
}
