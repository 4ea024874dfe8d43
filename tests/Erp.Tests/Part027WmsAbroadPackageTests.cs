using System;
using System.Net;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 027's pages that came in with the framework types, enums and model members they waited for (issue 26), run through
    /// the hosted site as Part027WmsAbroadWebTests starts it.
    /// </summary>
    public partial class Part027WmsAbroadWebTests
    {
        [Fact]
        public void TransportPackageList_lists_the_warehouses_packages_and_filters_them_by_customer_code()
        {
            int userId;
            string name = NewStaff(out userId);
            int ware = 61000 + (userId % 100) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                NewWarehouse(c, ware + 1, "Other-" + name, null);
                foreach (var package in new[] { new { No = "PA" + tag, Customer = "CA" + tag, Ware = ware }, new { No = "PB" + tag, Customer = "CB" + tag, Ware = ware }, new { No = "PC" + tag, Customer = "CA" + tag, Ware = ware + 1 } })
                    Execute(c, "INSERT INTO [dbo].[TransportPackages] (UniqueId, Address, CityId, CityName, CreatedAt, CreatedById, CreatedByName, CreatedOn, CustomerId, CustomerCode, CustomerName, DeletionStateCode, DeliveryTypeId, DistrictId, DistrictName, ExpressNo, IsCreateBySelf, IsNeedBox, IsNeedQC, ModifiedAt, ModifiedById, ModifiedByName, ModifiedOn, NativeLogisticsCompanyId, ProvinceId, ProvinceName, ReceiverName, RegionId, RegionName, SourceTypeId, TargetWarehouseId, TransnationalFreightTypes, TransportPackageStatuId, TransportPackageTypeId, WarehouseId) VALUES (@p0, N'St 1', 0, N'', N'', 1, N'', @p1, 1, @p2, N'Customer', 0, 0, 0, N'', @p3, 0, 0, 0, N'', 1, N'', @p1, 0, 0, N'', N'Sok', 0, N'', 0, 0, 'AT', 1, 0, @p4)",
                        Guid.NewGuid(), DateTime.Now, package.Customer, package.No, package.Ware);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "Package/TransportPackageList.aspx";
            string html = Read(Send(path, cookies));
            Assert.Matches("<td>PA" + tag + "</td><td>CA" + tag + "</td>[\\s\\S]*<td>空运</td>", html);
            Assert.Contains("<td>PB" + tag + "</td>", html);
            Assert.DoesNotContain("PC" + tag, html);

            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtCustomerCode")) + "=CB" + tag + "&" + Uri.EscapeDataString(Field(html, "btnQuery")) + "=query", out answer);
            Assert.Contains("<td>PB" + tag + "</td>", html);
            Assert.DoesNotContain("PA" + tag, html);
        }
    }
}
