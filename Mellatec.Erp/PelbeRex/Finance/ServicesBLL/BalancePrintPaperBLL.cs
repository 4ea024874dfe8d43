/*
 * Looks up a single balance print paper record by its id by passing the call straight to the
 * static DAL method.
 */
using PelbeRex.Finance.Core;
using PelbeRex.Finance.Data;
using System.Data.SqlClient;

namespace PelbeRex.Finance.ServicesBLL
{
    /// <summary>
    /// BalancePrintPaper 数据表BalancePrintPaper的实体类
    /// </summary>
    public class BalancePrintPaperBLL
    {
        public static BalancePrintPaper GetBalancePaper(long id)
        {
            return BalancePrintPaperDAL.GetBalancePaper(id);
        }
    }
}
