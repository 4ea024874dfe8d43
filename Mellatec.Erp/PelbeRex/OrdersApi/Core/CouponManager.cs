/*
 * Checks a customer's requested reductions or coupons against what the marketing database reports
 * as available for the current cart. Both public methods turn the order items into a three-column
 * table, which is sent as a structured SQL parameter along with the customer id to a stored
 * procedure. They keep only the returned rows whose id the caller asked for. They reject the
 * request if any requested id is missing or if two kept rows share a type. No state is kept
 * between calls.
 */
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Response.Finance;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PelbeRex.OrdersApi.Core
{
    public class CouponManager
    {
        /// <summary>
        /// Returns the available reductions that match templateIds. For example, asking for three
        /// template ids when the procedure returns only two of them gives counts of 2 against 3, so
        /// the method throws. If the procedure returns one row per template, a duplicate id in
        /// templateIds also makes the counts differ.
        /// </summary>
        public static List<GetReductionAvailable> GetReductions(List<TakeawayOrderItem> items, long customerId, List<System.Guid> templateIds, string language)
        {
            var dt = GetDataTableForSql(items);
            var parms = new System.Data.SqlClient.SqlParameter[] {

                new System.Data.SqlClient.SqlParameter("@CustomerId",customerId),
                new System.Data.SqlClient.SqlParameter("@udt_ShoppingCarInfo",SqlDbType.Structured)
            };
            parms[0].Value = customerId;
            parms[1].Value = dt;
            var result = DB.GetDataSet(DB.DataBase.PelberexMarketingDB, "Pelberex_Marketing.dbo.GetMarketingReductionAvailableForCustomer ", parms)
                .Tables[0].ToList<GetReductionAvailable>().Where(p => templateIds.Contains(p.TemplateId)).ToList();
            if (result.Count != templateIds.Count)
            {
                throw new Mellatec.MellatecException(100, 101, 21, language);
            }
            // Only one reduction per CouponsTypeId is allowed, so the first type group with more
            // than one row causes the rejection.
            var ex = result.GroupBy(p => p.CouponsTypeId).FirstOrDefault(p => p.Count() > 1);
            if (ex != null)
            {
                throw new Mellatec.MellatecException(100, 101, 23, language);
            }
            return result;
        }

        /// <summary>
        /// Builds the rows in ProductId, ProductSkuId, PurchasNum column order, sending an item
        /// with a null or empty SkuId as "0". An empty item list gives a table with its columns but
        /// no rows.
        /// </summary>
        private static DataTable GetDataTableForSql(List<TakeawayOrderItem> items)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ProductId");
            dt.Columns.Add("ProductSkuId");
            dt.Columns.Add("PurchasNum");
            items.ForEach(x =>
            {
                object[] parm = { x.ProductId, string.IsNullOrEmpty(x.SkuId) ? "0" : x.SkuId, x.Qty };
                dt.Rows.Add(parm);
            });
            return dt;
        }

        /// <summary>
        /// Follows the same steps as GetReductions but matches on CouponId and also passes the
        /// language to the procedure.
        /// </summary>
        public static List<AvailableCoupon> GetCoupons(List<TakeawayOrderItem> items, long customerId, string language, List<string> counponIds)
        {
            var dt = GetDataTableForSql(items);
            var parms = new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@CustomerId",SqlDbType.Int),
                new System.Data.SqlClient.SqlParameter("@udt_ShoppingCarInfo",SqlDbType.Structured),
                new System.Data.SqlClient.SqlParameter("@Language",language),
            };
            parms[0].Value = customerId;
            parms[1].Value = dt;
            // Coupons are read from the second result set (Tables[1]), while reductions come from
            // the first.
            var result = DB.GetDataSet(DB.DataBase.PelberexMarketingDB, "Pelberex_Marketing.dbo.GetMarketingCouponsForPersonal ", parms)
              .Tables[1].ToList<AvailableCoupon>().Where(p => counponIds.Contains(p.CouponId)).ToList();
            if (result.Count != counponIds.Count)
            {
                throw new Mellatec.MellatecException(100, 101, 22, language);
            }
            // As with reductions, two selected coupons of the same CouponTypeId are rejected.
            var ex = result.GroupBy(p => p.CouponTypeId).FirstOrDefault(p => p.Count() > 1);
            if (ex != null)
            {
                throw new Mellatec.MellatecException(100, 101, 23, language);
            }
            return result;
        }
    }
}
