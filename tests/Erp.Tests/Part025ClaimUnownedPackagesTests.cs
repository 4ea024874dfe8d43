using System;
using System.Data;
using System.Linq;
using Mellatec.Data.SqlClient;
using PelbeRex.OrdersApi.Core;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 025's claim of an unowned parcel on the SQL Server stand-in: dbo.OperActionClaimUnownedPackages takes the photos as
    /// a table-valued parameter (udt_ExpressPicList) and keeps them with the claim.
    /// </summary>
    [Collection("SqlServer")]
    public class Part025ClaimUnownedPackagesTests
    {
        readonly SqlServerFixture sql;

        public Part025ClaimUnownedPackagesTests(SqlServerFixture sql)
        {
            this.sql = sql;
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
        }

        [Fact]
        public void AClaimIsKeptWaitingForApprovalWithThePhotosOfItsTable()
        {
            string expressNo = "SF" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var pics = new DataTable();
            pics.Columns.Add("ExpressPic");
            pics.Rows.Add("claims/a.jpg");
            pics.Rows.Add("claims/b.jpg");

            var result = new ClaimUnownedPackagesManage().OperActionPackagesManage(expressNo, 42, "shoes", 7, "clerk", pics, "CN");

            Assert.Equal(0, result.OkStaus);
            using (var connection = sql.Open())
            {
                var command = new System.Data.SqlClient.SqlCommand(
                    "SELECT c.CustomerId, c.StatuId, c.ModifiedByName, p.PicOssPath FROM dbo.ClaimUnownedPackages c JOIN dbo.ClaimUnownedPackagePics p ON p.PackageId = c.Id WHERE c.ExpressNo = @no ORDER BY p.PicOssPath", connection);
                command.Parameters.AddWithValue("@no", expressNo);
                var rows = new DataTable();
                rows.Load(command.ExecuteReader());
                Assert.Equal(new[] { "claims/a.jpg", "claims/b.jpg" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["PicOssPath"]));
                Assert.All(rows.Rows.Cast<DataRow>(), r => { Assert.Equal(42L, r["CustomerId"]); Assert.Equal(1, r["StatuId"]); Assert.Equal("clerk", r["ModifiedByName"]); });
            }
        }
    }
}
