/*
 * Calls ClaimUnownedPackagesManage against the fixture database. One test saves a claim with a
 * table of photos and checks the stored rows by direct SQL. The other lists claims through a
 * filter string with paging. Only the "Default" connection name is needed, and the constructor
 * sets it before each test.
 */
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
        /// <summary>
        /// The fixture is kept so that tests can open direct connections and check the stored rows.
        /// </summary>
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
            // The photo table has one column, ExpressPic, and one row per photo path.
            var pics = new DataTable();
            pics.Columns.Add("ExpressPic");
            pics.Rows.Add("claims/a.jpg");
            pics.Rows.Add("claims/b.jpg");

            var result = new ClaimUnownedPackagesManage().OperActionPackagesManage(expressNo, 42, "shoes", 7, "clerk", pics, "CN");

            // OkStaus 0 is the success result checked here.
            Assert.Equal(0, result.OkStaus);
            using (var connection = sql.Open())
            {
                // The join yields one row per photo, each carrying its claim's columns, ordered by
                // path so that the comparison is stable.
                var command = new System.Data.SqlClient.SqlCommand(
                    "SELECT c.CustomerId, c.StatuId, c.ModifiedByName, p.PicOssPath FROM dbo.ClaimUnownedPackages c JOIN dbo.ClaimUnownedPackagePics p ON p.PackageId = c.Id WHERE c.ExpressNo = @no ORDER BY p.PicOssPath", connection);
                command.Parameters.AddWithValue("@no", expressNo);
                var rows = new DataTable();
                rows.Load(command.ExecuteReader());
                Assert.Equal(new[] { "claims/a.jpg", "claims/b.jpg" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["PicOssPath"]));
                // Every row must show customer 42 as a long, StatuId 1 and the name passed in by
                // the caller.
                Assert.All(rows.Rows.Cast<DataRow>(), r => { Assert.Equal(42L, r["CustomerId"]); Assert.Equal(1, r["StatuId"]); Assert.Equal("clerk", r["ModifiedByName"]); });
            }
        }

        [Fact]
        public void TheClaimsListGivesOnlyTheCustomersMatchingClaimsWithTheirPhotos()
        {
            // The customer id falls in 500000..599999, so repeated runs seldom reuse it.
            long customer = 500000 + DateTime.Now.Ticks % 100000;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            var manage = new ClaimUnownedPackagesManage();
            DataTable Pics(string name)
            {
                var pics = new DataTable();
                pics.Columns.Add("ExpressPic");
                pics.Rows.Add(name);
                return pics;
            }
            // Of the four claims, only the first two have both this customer and the YT + tag
            // prefix. The third differs by prefix and the fourth by customer.
            manage.OperActionPackagesManage("YT" + tag + "1", customer, "shoes", 7, "clerk", Pics("claims/1.jpg"), "CN");
            manage.OperActionPackagesManage("YT" + tag + "2", customer, "bag", 7, "clerk", Pics("claims/2.jpg"), "CN");
            manage.OperActionPackagesManage("ZT" + tag + "3", customer, "hat", 7, "clerk", Pics("claims/3.jpg"), "CN");
            manage.OperActionPackagesManage("YT" + tag + "4", customer + 1, "cap", 7, "clerk", Pics("claims/4.jpg"), "CN");

            // The filter names CustomerId and ExpressNo, each as a |Field||value| pair. The two
            // matches show that ExpressNo matches claims whose numbers start with the given text.
            // The call asks for page 1 with up to 10 per page.
            var list = manage.GetListResponse(1, 10, "1;|CustomerId||" + customer + "|;|ExpressNo||YT" + tag + "|;", "CN");

            Assert.Equal(2, list.TotalRecordsCount);
            Assert.Equal(new[] { "YT" + tag + "1", "YT" + tag + "2" }, list.ClaimUnownedPackagesList.Select(c => c.ExpressNo).OrderBy(n => n));
            Assert.All(list.ClaimUnownedPackagesList, c => Assert.Equal(1, c.StatuId));
            Assert.Equal("claims/2.jpg", list.ClaimUnownedPackagesList.Single(c => c.ExpressNo.EndsWith("2")).ClaimUnownedPackagePics.Single().PicOssPath);
            // Page 2 with a page size of 1 must hold exactly one of the two matching claims.
            Assert.Single(manage.GetListResponse(2, 1, "1;|CustomerId||" + customer + "|;|ExpressNo||YT" + tag + "|;", "CN").ClaimUnownedPackagesList);
        }
    }
}
