/*
 * GetFeeIncomePayList returns a new, empty DataSet whatever order numbers it is given, and no
 * query runs.
 */
using PelbeRex.Finance.Data;
using Microsoft.SqlServer.Server;
using System.Data;
using Mellatec.Data.SqlClient;
using static Mellatec.Data.SqlClient.DB;

namespace PelbeRex.Finance.ServicesBLL.Base
{
    public class BalanceAduitBLL
    {
        public static DataSet GetFeeIncomePayList(string CustomerOrderNo, string PurchaseOrderNo)
        {
            DataSet ds = new DataSet();
            return ds;
        }
    }
}
