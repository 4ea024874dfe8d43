using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using Mellatec.Data.SaleService.SqlClient;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 009's after-sale context (PelbeRex_SaleServiceEntities, a DbContext over plain classes) on the SQL Server stand-in,
    /// opened as its default constructor opens it: by the entity connection string of its name (res://*/PelbeRex_SaleServiceModel...).
    /// </summary>
    [Collection("SqlServer")]
    public class Part009SaleServiceModelTests
    {
        public Part009SaleServiceModelTests(SqlServerFixture sql)
        {
            // Entity Framework's first look for a web host switches the configuration; the connection string is set after it.
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("PelbeRex_SaleServiceEntities", sql.Entity("PelbeRex_SaleServiceModel"));
        }

        [Fact]
        public void AfterSaleOrderWithItsItemsIsSavedAndFoundByOrderNo()
        {
            var id = Guid.NewGuid();
            var orderNo = "SO" + id.ToString("N").Substring(0, 10);
            var now = new DateTime(2024, 5, 6, 7, 8, 9);
            using (var db = new PelbeRex_SaleServiceEntities())
            {
                db.AfterSaleOrders.Add(new AfterSaleOrders
                {
                    Id = id, SaleOrderNo = "AS" + orderNo, BusinessTypeId = 1, BusinessOrderId = Guid.NewGuid(), OrderNo = orderNo,
                    StatuId = 2, SaleTypeId = 3, Amount = 12.5m, FreightAmount = 4.25m, CreationTime = now, CreationName = "buyer",
                    CreationUserId = "u1", LastModificationTime = now, Remark = "broken"
                });
                db.AfterSaleOrderItems.Add(new AfterSaleOrderItems { Id = Guid.NewGuid(), SaleOrderId = id, ItemUniqueId = Guid.NewGuid(), ProductName = "cup", Quantity = 2, ReasonId = 1 });
                Assert.Equal(2, db.SaveChanges());
            }
            using (var db = new PelbeRex_SaleServiceEntities())
            {
                // As 025's SaleServiceManage looks for an open after-sale order of an order.
                byte cancelled = 5;
                var order = db.AfterSaleOrders.FirstOrDefault(p => p.OrderNo == orderNo && p.StatuId != cancelled);
                Assert.NotNull(order);
                Assert.Equal(id, order.Id);
                Assert.Equal(12.5m, order.Amount);
                Assert.Equal(4.25m, order.FreightAmount);
                Assert.Equal(now, order.LastModificationTime);
                Assert.Equal("cup", db.AfterSaleOrderItems.Single(p => p.SaleOrderId == id).ProductName);
                Assert.Null(db.AfterSaleOrders.FirstOrDefault(p => p.OrderNo == orderNo && p.StatuId != 2));
            }
        }
    }
}
