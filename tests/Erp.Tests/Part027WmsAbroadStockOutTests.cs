using System;
using System.Data.SqlClient;
using System.Net;
using Xunit;

namespace Erp.Tests
{
    // The site's stock-out pages that issue 26 brought in, on the same hosted site as the other Part027 web tests.
    public partial class Part027WmsAbroadWebTests
    {
        [Fact]
        public void AbroadStockOutOrderList_lists_the_warehouses_unboxed_orders_and_filters_them_by_customer()
        {
            int userId;
            string name = NewStaff(out userId);
            int ware = 71000 + (userId % 100) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[Dictionaries] WHERE Code = 'BoxUpStatus'")) == 0)
                    Execute(c, "INSERT INTO [dbo].[Dictionaries] (Code, CnName, TableName, DeletionStateCode, UniqueId) VALUES ('BoxUpStatus', N'集包状态', 'dbo.BoxUpStatus', 0, @p0)", Guid.NewGuid());
                foreach (var status in new[] { new { Id = 1, Name = "未集包" }, new { Id = 2, Name = "已集包" } })
                    if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[BoxUpStatus] WHERE ID = @p0", status.Id)) == 0)
                        Execute(c, "INSERT INTO [dbo].[BoxUpStatus] (ID, CnName, DataIndex, DeletionStateCode) VALUES (@p0, @p1, @p0, 0)", status.Id, status.Name);
                // Two unboxed orders of two customers and a boxed one, which the page's first status (1) leaves out.
                foreach (var order in new[] { new { No = "SA" + tag, Customer = "A" + tag, Status = 1 }, new { No = "SB" + tag, Customer = "B" + tag, Status = 1 }, new { No = "SC" + tag, Customer = "A" + tag, Status = 2 } })
                    Execute(c, "INSERT INTO [dbo].[StockOutOrders] (StockOutSerialNo, BoxUpStatuId, CustomerCode, PrintStatusId, WarehouseId, StockOutModeId, InStockStatusId, DistrictId, Address, ReceiverName, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsAssign) VALUES (@p0, @p1, @p2, 0, @p3, 1, 0, 0, N'', N'', @p4, 1, N'Clerk', @p4, 1, N'', 0, @p5, 0)",
                        order.No, order.Status, order.Customer, ware, DateTime.Now, Guid.NewGuid());
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "StockOut/AbroadStockOutOrderList.aspx";
            string html = Read(Send(path, cookies));
            Assert.Contains(">SA" + tag + "</span></td><td>A" + tag + "</td>", html);
            Assert.Contains(">SB" + tag + "</span></td><td>B" + tag + "</td>", html);
            Assert.DoesNotContain("SC" + tag, html);

            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "ddlWarehouse")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "rblBoxUpStatu")) + "=1&" +
                Uri.EscapeDataString(Field(html, "txtCustomerCode")) + "=A" + tag + "&" + Uri.EscapeDataString(Field(html, "btnSearch")) + "=search", out answer);
            Assert.Contains(">SA" + tag + "</span>", html);
            Assert.DoesNotContain("SB" + tag, html);
        }
    }
}
