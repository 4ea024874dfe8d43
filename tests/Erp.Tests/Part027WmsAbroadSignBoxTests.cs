using System;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The site's sign-in pages that came in with their markup, opened and posted as staff do through the hosted site.
    /// </summary>
    public partial class Part027WmsAbroadWebTests
    {
        [Fact]
        public void SignCollectBox_lists_the_storage_areas_of_the_chosen_warehouse_and_refuses_staff_without_a_warehouse()
        {
            int userId;
            string name = NewStaff(out userId);
            int ware = 43000 + (userId % 100) * 3;
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                NewWarehouse(c, ware + 1, "Other-" + name, userId);
                foreach (int w in new[] { ware, ware + 1 })
                    Execute(c, "INSERT INTO [logistics].[Storages] (WarehouseId, StorageName, StorageCode, SortOrder, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, N'A', @p1, 1, @p2, 1, N'', @p2, 1, N'', 0, @p3)",
                        w, "S" + w, DateTime.Now, Guid.NewGuid());
            }
            string html = Read(Send("SignBox/SignCollectBox.aspx", SignedIn(name)));
            Assert.Contains("S" + ware, html);
            html = PostForm("SignBox/SignCollectBox.aspx", SignedIn(name), html, "ddlWarehouse", (ware + 1).ToString());
            Assert.Contains("S" + (ware + 1), html);
            Assert.DoesNotContain("S" + ware + "<", html);

            // Staff given no warehouse are told so (300.86.1).
            Assert.Contains("300.86.1", Read(Send("SignBox/SignCollectBox.aspx", SignedIn(NewStaff()))));
        }

        [Fact]
        public void DeliveryExpressDetails_lists_a_delivery_orders_boxes_sets_its_express_number_and_refuses_one_another_order_holds()
        {
            int userId;
            string name = NewStaff(out userId);
            long order = 2700000000L + userId, other = order + 1000000000L, box = 2700000000L + userId;
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxId, BoxSerialNo, CustomerCode, WarehouseId, InStockStatusId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId, AbroadBoxWeight) VALUES (@p0, @p1, 'C1', 6, 1, @p2, 1, N'', @p2, 1, N'', 0, @p3, 1, 1, 1, 0, 0, 0, 3.5)",
                    box, "BX" + name, now, Guid.NewGuid());
                foreach (var id in new[] { order, other })
                    Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrders] (TransnationalId, OrderNo, WarehouseId, CustomerCode, CompanyId, ExpressNo, DistrictId, Address, ReceiverName, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, AssignedPickUpId, IsAdvance, IsQuavaTor, PackageTypeId, PickUpTypeId, PrintedById, StatuId) VALUES (@p0, @p1, 6, 'C1', 1, @p2, 1, N'Road 1', N'R', @p3, 1, N'', @p3, 1, N'', 0, @p4, 0, 0, 0, 1, 1, 0, 10)",
                        id, "PS" + id, id == other ? "EXT" + name : "", now, Guid.NewGuid());
                Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrderItems] (TransnationalId, BoxId, DeletionStateCode, UniqueId, NoticeId, PickById) VALUES (@p0, @p1, 0, @p2, @p2, 0)", order, box, Guid.NewGuid());
                Execute(c, "INSERT INTO [logistics].[TransnationalOrderOperationRecords] (UniqueId, OperationById, OperationByName, OperationTime, Remark, TransnationalId, TypeId) VALUES (@p0, 1, N'Picker', @p1, @p2, @p3, 1)", Guid.NewGuid(), now, "Picked " + name, order);
            }
            var cookies = SignedIn(name);
            string path = "SignBox/DeliveryExpressDetails.aspx?id=" + order;
            string html = Read(Send(path, cookies));
            Assert.Contains("BX" + name, html);
            Assert.Contains("Picked " + name, html);

            Assert.Contains("当前的快递单号已经被使用", PostForm(path, cookies, html, "txtExpressNo", "EXT" + name, "btnSave", "save"));
            Assert.Contains("编辑成功", PostForm(path, cookies, html, "txtExpressNo", "EXN" + name, "btnSave", "save"));
            using (var c = sql.Open())
                Assert.Equal("EXN" + name, Scalar(c, "SELECT ExpressNo FROM [logistics].[TransnationalExpressOrders] WHERE TransnationalId = @p0", order));
        }
    }
}
