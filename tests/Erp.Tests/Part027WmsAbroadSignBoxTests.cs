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
    }
}
