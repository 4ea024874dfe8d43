/*
 * Looks up one row of dbo.PackageTempExpressOrders that matches a receiving address and currency
 * field for field. It returns that row's id, fee template and two fee amounts. The request's
 * twelve properties become twelve equality tests joined with AND, each bound as a SQL parameter,
 * and the newest match by UniqueId wins.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mellatec.Data.SqlClient;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// The temporary express orders kept by receiving address (dbo.PackageTempExpressOrders).
    /// </summary>
    public class PackageTempExpressOrderManage
    {
        /// <summary>
        /// A receiving address and the currency, as ExpressManage's batch payment names them.
        /// </summary>
        public class QueryExpressOrderTemporaryRequest
        {
            public string CountryCode { get; set; }

            public string StateOrProvinceName { get; set; }

            public string CityName { get; set; }

            public string DistrictName { get; set; }

            public string Address { get; set; }

            public string Address2 { get; set; }

            public string Address3 { get; set; }

            public string PostCode { get; set; }

            public string FirstName { get; set; }

            public string LastName { get; set; }

            public string Address6 { get; set; }

            public string CurrencyCode { get; set; }
        }

        /// <summary>
        /// The latest temporary express order kept for the address in the currency; one with no fees and no template
        /// when there is none.
        /// </summary>
        public PackageTempExpressOrder QueryExpressOrderTemporary(QueryExpressOrderTemporaryRequest request)
        {
            // Columns and values are paired by position when the parameters are built below, so
            // adding or reordering a field means changing both arrays in the same way.
            var columns = new[] { "CountryCode", "StateOrProvinceName", "CityName", "DistrictName", "Address", "Address2", "Address3", "PostCode", "FirstName", "LastName", "Address6", "CurrencyCode" };
            var values = new[] { request.CountryCode, request.StateOrProvinceName, request.CityName, request.DistrictName, request.Address, request.Address2, request.Address3, request.PostCode, request.FirstName, request.LastName, request.Address6, request.CurrencyCode };
            // ISNULL on the column and the ?? on the value make null and empty the same. A request
            // with a null Address2 matches rows whose Address2 is NULL or an empty string. ORDER
            // BY UniqueId DESC with TOP 1 picks the highest id when several rows match.
            string sql = "SELECT TOP 1 UniqueId, TemplateFeeId, PackageBagTaxCost, PackageAmplifyTax FROM dbo.PackageTempExpressOrders WHERE "
                + string.Join(" AND ", columns.Select(c => "ISNULL(" + c + ", '') = @" + c)) + " ORDER BY UniqueId DESC";
            var parameters = columns.Select((c, i) => new SqlParameter("@" + c, values[i] ?? string.Empty)).ToArray();
            DataTable table = DB.GetData(sql, DB.DataBase.Erp, parameters);
            if (table.Rows.Count == 0)
            {
                return new PackageTempExpressOrder();
            }
            // Only the first row is read, because the query never returns more than one.
            DataRow row = table.Rows[0];
            return new PackageTempExpressOrder
            {
                UniqueId = System.Convert.ToInt64(row["UniqueId"]),
                TemplateFeeId = System.Convert.ToInt32(row["TemplateFeeId"]),
                PackageBagTaxCost = System.Convert.ToDecimal(row["PackageBagTaxCost"]),
                PackageAmplifyTax = System.Convert.ToDecimal(row["PackageAmplifyTax"])
            };
        }
    }
}
