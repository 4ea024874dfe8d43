/*
 * Loads mall payment accounts whose DeletionStateCode is 0, prefixes each name with its mall's
 * name, and binds the list to a drop-down.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Orders.Core
{
    /// <summary>
    /// 页面下拉框列表绑定（注意：不需要保留副本，因为根据每个页面的具体数据源具体化了）
    /// </summary>
    public class DataSourceBind
    {
        /// <summary>
        /// 商城收款账户
        /// </summary>
        /// <returns></returns>
        public List<MallPayAccount> GetMallPayAccount()
        {
            using (var ef = new ErpEntities())
            {
                var mallPayAccount = ef.MallPayAccounts.Where(e => e.DeletionStateCode == 0);
                List<MallPayAccount> listMallPayAccount = new List<MallPayAccount>();
                mallPayAccount.ToList().ForEach(p =>
                {
                    // Mall is read inside the using block, while the context is open; a mall
                    // "Shop" and account "Main" give "Shop：Main".
                    p.MallPayAccountName = p.Mall.MallName + "：" + p.MallPayAccountName;
                    listMallPayAccount.Add(p);
                });
                return listMallPayAccount;
            }
        }

        public void BindMallPayAccount(DropDownList ddl)
        {
            // These names must match MallPayAccount properties, and DataBind must follow setting
            // DataSource.
            ddl.DataTextField = "MallPayAccountName";
            ddl.DataValueField = "MallPayAccountId";
            ddl.DataSource = GetMallPayAccount();
            ddl.DataBind();
        }


    }
}
