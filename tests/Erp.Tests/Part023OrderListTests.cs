using System;
using System.Data;
using System.Linq;
using PelbeRex.Orders.Core;
using Xunit;

namespace Erp.Tests
{
    public class Part023OrderListTests
    {
        // The item rows of a listing query hold the items of many orders (and of their repurchases): an order keeps
        // its own rows, and of a repurchased order the rows of its repurchase or of none.
        [Fact]
        public void OrderItemsAreTheRowsOfTheOrderAndItsRepurchase()
        {
            Guid repurchaseA = Guid.NewGuid(), repurchaseB = Guid.NewGuid();
            var table = new DataTable();
            foreach (var column in new[] { "OrderId", "RepurchaseId", "ItemId", "GoodsURL", "GoodsName", "GoodsImgURL", "Mallid", "OutId" })
            {
                table.Columns.Add(column, typeof(object));
            }
            table.Rows.Add(5L, repurchaseA, 1L, "http://item/1", "cup", "http://img/1", 3, "o1");
            table.Rows.Add(5L, DBNull.Value, 2L, "http://item/2", "plate", "http://img/2", 3, "o2");
            table.Rows.Add(5L, repurchaseB, 3L, "http://item/3", "bowl", "http://img/3", 3, "o3");
            table.Rows.Add(6L, repurchaseA, 4L, "http://item/4", "fork", "http://img/4", 3, "o4");

            var ofRepurchaseA = DataTableToEntity.GetCustomerOrderItemToDataRow(5, repurchaseA, table);
            Assert.Equal(new long[] { 1, 2 }, ofRepurchaseA.Select(p => p.ItemId));
            Assert.Equal("cup", ofRepurchaseA[0].GoodsName);
            Assert.Equal(3, ofRepurchaseA[0].MallId);
            Assert.Equal("o2", ofRepurchaseA[1].OutId);

            var ofOrder = DataTableToEntity.GetCustomerOrderItemToDataRow(5, null, table);
            Assert.Equal(new long[] { 1, 2, 3 }, ofOrder.Select(p => p.ItemId));
        }
    }
}
