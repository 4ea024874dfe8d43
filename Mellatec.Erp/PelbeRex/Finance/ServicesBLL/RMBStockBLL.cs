/*
 * Manages the RMB stock ledger. A paged list passes through to RMBStockDAL. RMBConsume records an
 * outgoing stock movement at a given rate after checking that enough stock at that exact rate
 * remains. It only adds the new row to the caller's context, so the caller must call SaveChanges
 * on that same db to persist it.
 */
using PelbeRex.Finance.Data;
using System;
using System.Data;
using System.Linq;
using PelbeRex.Data.Finance.SqlClient;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Finance.ServicesBLL
{
    public class RMBStockBLL
    {
        private static readonly RMBStockDAL dal = new RMBStockDAL();
        public static DataSet GetRMBStockList(Int32 PageIndex, int PageSize, string strWhere, string filedOrder)
        {
            return dal.GetRMBStockList(PageIndex, PageSize, strWhere, filedOrder);
        }

        /// <summary>
        /// 人民币库存消费
        /// </summary>
        /// <param name="db">数据库对象</param>
        /// <param name="OutAmount">消费数量</param>
        /// <param name="Rate">汇率</param>
        /// <param name="IncomePayOn">交易时间</param>
        /// <returns></returns>
        public static RMBStock RMBConsume(PelbeRex_FinanceEntities db, decimal OutAmount, decimal Rate, DateTime IncomePayOn,long CreatedById, string CreatedByName)
        {
            // Only non-deleted rows whose Rate equals the requested rate are considered, so stock
            // held at other rates cannot cover this consumption.
            var r_stock = (from r in db.RMBStocks where r.Rate == Rate && r.DeletionStateCode == 0 select r);
            if (r_stock == null || r_stock.Count() <= 0)
            {
                throw new Exception("人民币库存中不存在此汇率!");
            }

            // Checks that the stock remaining at this rate covers OutAmount.
            if ( r_stock.Sum(s => s.InAmount-s.OutAmount) < OutAmount)
            {
                throw new Exception("此汇率的人民币库存不足!");
            }
           
            RMBStock rs = new RMBStock();
            rs.ID = Guid.NewGuid();
            rs.InOutStockNo = DB.GetSequenceNo<string>("RMBStock", "InOutStockNo", DB.DataBase.FinanceDB);
            rs.InAmount = 0;
            rs.OutAmount = OutAmount;
            rs.Rate = Rate;
            // Example: OutAmount 1000 at Rate 5 gives an InOutAmountTHB of 5000.
            rs.InOutAmountTHB = OutAmount * Rate;
            rs.IncomePayOn = IncomePayOn;
            rs.RMBStockStatusId = 1;
            rs.CreatedById = CreatedById;
            rs.CreatedByName = CreatedByName;
            rs.CreatedOn = DateTime.Now;
            rs.ModifiedById = CreatedById;
            rs.ModifiedByName = CreatedByName;
            rs.ModifiedOn = DateTime.Now;
            rs.DeletionStateCode = 0;
            rs.UniqueId = Guid.NewGuid();
            db.RMBStocks.AddObject(rs);
            return rs;
        }

    }
}
