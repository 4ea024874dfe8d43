/*
 * Reads waiting coupons and shop tags through stored procedures on the marketing database
 * connection. Each method packs its request into SQL parameters and maps the result tables
 * straight onto response items.
 */
using System.Data.SqlClient;
using Mellatec;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Request.Items;
using Mellatec.Api.Response.Items;
using Mellatec.Data.SqlClient;

namespace PelbeRex.GrabGoods.Services
{
    public class CouponManager
    {
        public GetWaitingCouponsResponse GetWaitingCoupons(long? customerId, GetWaitingCouponsRequest request)
        {
            var response = new GetWaitingCouponsResponse();
            var param = new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@CustomerId",customerId),
                new System.Data.SqlClient.SqlParameter("@ShopId",request.ShopId),
                new System.Data.SqlClient.SqlParameter("@ProductId",request.ProductId),
                new System.Data.SqlClient.SqlParameter("@PageIndex",request.PageIndex),
                new System.Data.SqlClient.SqlParameter("@PageSize",request.PageSize)
            };
            var ds = DB.GetDataSet(DB.DataBase.MARKETING, "Pelberex_Marketing.dbo.GetWaitingCoupons", param);
            // TotalCount is the row count of the first result set, and the page of coupons comes
            // from the second, so the procedure must return both in this order.
            response.TotalCount = ds.Tables[0].Rows.Count;
            response.List = ds.Tables[1].ToList<WaitingCoupon>();
            return response;
        }
        /// <summary>
        /// 获取商铺标签
        /// </summary>
        /// <returns></returns>
        public GetShopTagsResponse GetShopTags(GetShopTagsRequest request, long? customerid)
        {
            var response = new GetShopTagsResponse();
            var param = new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@ShopId",request.ShopId),
                new System.Data.SqlClient.SqlParameter("@Language", request.Language),
                new System.Data.SqlClient.SqlParameter("@CustomerId",customerid)
            };
            // The procedure name carries a database prefix, so it runs in that database over the
            // marketing connection. Only the first result set is read.
            var ds = DB.GetDataSet(DB.DataBase.MARKETING, "PelbeRex_Sellers.dbo.GetShopTags", param);
            response.Tags = ds.Tables[0].ToList<SellerTag>();
            return response;
        }
    }
}
