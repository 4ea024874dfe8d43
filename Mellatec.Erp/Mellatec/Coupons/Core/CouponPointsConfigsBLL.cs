/*
 * Pages through coupon point-exchange configurations that are not deleted, ordered by creation
 * time, optionally limited to one CouponRangesId. GetPointCouponList runs a two-statement batch
 * against the database chosen by DB.DataBase.login and returns the page rows, joined to the range
 * name, along with the total count. GetPointCouponListByDataSet calls it, maps each row to a
 * PointCoupons, and passes the total out through RowCount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mellatec.Api.Domain.Coupons;
using Mellatec.Data.SqlClient;

namespace Mellatec.Coupons.Core
{
    /// <summary>
    /// 类名：CouponPointsConfigsBLL.cs
    /// 类功能描述：优惠券兑换点数配置
    /// </summary>
    public class CouponPointsConfigsBLL
    {
        #region 扩展
        /// <summary>
        /// 获取优惠券兑换点数分页
        /// </summary>
        public static System.Data.DataSet GetPointCouponList(int PageIndex, int PageSize, int CouponRangesId)
        {
            // A PageIndex of 0 is treated as the first page, so PageIndex 0 with PageSize 20
            // returns rows 1 to 20, the same as PageIndex 1.
            if (PageIndex == 0)
            {
                PageIndex = 1;
            }
            int minIndex = (PageIndex - 1) * PageSize + 1;
            int maxIndex = PageIndex * PageSize;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from (select  ROW_NUMBER() Over(Order by a.CreatedOn) as rownum,a.ID,a.CouponRangesId,b.CnName,a.CouponAmount,a.CurrencyCode,a.PointsQty,a.ValidDay,a.[Money],a.ImgName,a.Remark,a.UniqueId ");
            strSql.Append(" from [balance].[CouponPointsConfigs] a LEFT JOIN [DIC].[CouponConsumeRanges] b on a.CouponRangesId=b.ID where a.DeletionStateCode=0 ");
            // A CouponRangesId of 0 means no range filter, in both the page and the count.
            if (CouponRangesId!= 0)
            {
                strSql.AppendFormat(" and a.CouponRangesId={0}", CouponRangesId.ToString());
            }
            strSql.AppendFormat(") tab where rownum between {0} and  {1}", minIndex.ToString(), maxIndex.ToString());
            strSql.Append(";select Count(1) as [RowCount] from [balance].[CouponPointsConfigs] a  where a.DeletionStateCode=0 ");
            if (CouponRangesId!=0)
            {
                strSql.AppendFormat(" and a.CouponRangesId={0}", CouponRangesId.ToString());
            }
            return DB.GetDataSet(strSql.ToString(), DB.DataBase.login);
        }


        public static List<PointCoupons> GetPointCouponListByDataSet(int PageIndex, int PageSize, int CouponRangesId, out int RowCount)
        {
            List<PointCoupons> Actlist = new List<PointCoupons>();
            // RowCount stays 0 when no DataSet comes back; otherwise it takes the total from the
            // second table.
            RowCount = 0;
            System.Data.DataSet ds = GetPointCouponList(PageIndex, PageSize, CouponRangesId);
            if (ds != null)
            {
                RowCount = Convert.ToInt32(ds.Tables[1].Rows[0]["RowCount"].ToString());
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    PointCoupons act = new PointCoupons();
                    act.ID = Convert.ToInt32(dr["ID"].ToString());
                    // Convert.ToByte throws OverflowException for a range id above 255.
                    act.CouponRangesId = Convert.ToByte(dr["CouponRangesId"].ToString());
                    act.CouponAmount = Convert.ToDecimal(dr["CouponAmount"].ToString());
                    act.CurrencyCode = dr["CurrencyCode"].ToString();
                    act.PointsQty = Convert.ToInt32(dr["PointsQty"].ToString());
                    act.ValidDay = Convert.ToInt32(dr["ValidDay"].ToString());
                    // A NULL Money arrives as an empty string, so the property keeps its default
                    // instead of failing the conversion.
                    if (!string.IsNullOrEmpty(dr["Money"].ToString()))
                    {
                        act.Money = Convert.ToDecimal(dr["Money"].ToString());
                    }
                    act.ImgName = dr["ImgName"].ToString();
                    act.Remark = dr["Remark"].ToString();
                    act.UniqueId = Guid.Parse(dr["UniqueId"].ToString());
                    Actlist.Add(act);
                }
            }
            return Actlist;
        }
        #endregion

    }
}
