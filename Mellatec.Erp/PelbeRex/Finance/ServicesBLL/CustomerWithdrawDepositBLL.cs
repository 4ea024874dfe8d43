/*
 * Returns customer withdrawal and deposit records as a DataSet by passing the caller's filter text
 * straight to a shared DAL instance.
 */
using System.Data;
using System.Data.SqlClient;
using PelbeRex.Finance.Data;

namespace PelbeRex.Finance.ServicesBLL
{
    /// <summary>
    /// CustomerWithdrawDeposit 数据表CustomerWithdrawDeposit的实体类
    /// </summary>
    public class CustomerWithdrawDepositBLL
    {
        #region 初始化DAL对象
        private static readonly CustomerWithdrawDepositDAL dal = new CustomerWithdrawDepositDAL();
        #endregion

        #region 其他方法

        public static DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        #endregion
    }
}
