/*
 * Moves balance from the front-end customer account bound to the signed-in back-office user to
 * another customer found by code or phone. BindCustomer shows that sending account and its
 * balance, and btnSearch_Click lists candidates from dbo.GetCustomerInfoByWare. The add row
 * command stores the chosen customer in hfCustomerId, which lbnTransfer_Click reads on a later
 * postback. The transfer writes a consume entry for the sender and a recharge entry for the
 * receiver in one ErpEntities context with one SaveChanges, then adds finance item details for
 * both and saves again. After it runs, the selection is cleared and the sender balance reloaded.
 */
using PelbeRex.Finance.Services;
using PelbeRex.Wms.Core;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.UI.Pages;
using ydb = Mellatec.Data.SqlClient.DB;
using Customer = Mellatec.Data.SqlClient.Customer;

namespace PelbeRex.Wms.Abroad.Web.Freight
{
    public partial class TransferAccount : Mellatec.Web.UI.Pages.MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The operate right is checked on every request before anything else runs, and the
            // transfer button is also hidden for users who lack it.
            CheckRight(RightIndex_Operate);
            title.Title = GetText("转账");
            lbnTransfer.Text = GetText("转账");
            btnSearch.Text = GetText("查询");
            this.lbnTransfer.Visible = this.User.HasRight(RightIndex_Operate);
            if (!IsPostBack)
            {
                // The sending account and its balance are bound only on first load; later handlers
                // call BindCustomer again to refresh them.
                BindCustomer();
            }
        }

        private void BindCustomer()
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // The sender is found through OwnerCustomer2NetworkWarehouse by the signed-in
                    // user's id, and without that binding no transfer can be made.
                    OwnerCustomer2NetworkWarehouse wareUser = db.OwnerCustomer2NetworkWarehouse.FirstOrDefault(p => p.UserId == User.UserId);
                    if (wareUser == null)
                        throw new Exception("当前后台用户未绑定前台转账账户");
                    Customer customer = db.Customers.FirstOrDefault(p => p.CustomerId == wareUser.OwnerCustomerId);
                    if (customer == null)
                        throw new Exception("绑定的前台用户未找到，请重新绑定前台账号");
                    var service = Kernel.GetService<ICustomerBalanceService>();
                    // The balance is read in the sender's default currency and shown as plain
                    // decimal text.
                    var totalBalance = service.GetCustomerBalance(customer.CustomerId, customer.DefaultCurrencyCode, false);
                    labAgentCustomer.Text = customer.CustomerCode + "(" + customer.CustomerName + ")";
                    lbBalance.Text = totalBalance.ToString();
                }

            }
            catch (Exception ex)
            {
                // On any failure the search and transfer buttons are hidden, so the page cannot
                // start a transfer without a valid sending account.
                msg.ShowException(ex);
                this.btnSearch.Visible = false;
                lbnTransfer.Visible = false;
            }
        }


        private void BindData()
        {
            DataTable dt = GetList();
            rptList.DataSource = dt;
            rptList.DataBind();
        }

        private DataTable GetList()
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Empty filter text is passed as an empty string; btnSearch_Click requires at
                // least one of the two to be filled.
                SqlParameter[] param = { new SqlParameter("@CustomerCode", this.txtCode.Text.Trim()),
                                        new SqlParameter("@Tel", this.txtTel.Text.Trim())
                                       };

                DataSet ds = ydb.GetDataSet(ydb.DataBase.Erp, "dbo.GetCustomerInfoByWare", param);
                return ds.Tables[0];
            }
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                var code = txtCode.Text.Trim();
                var tel = txtTel.Text.Trim();
                // Searching with both fields empty is refused before the procedure is called.
                if (string.IsNullOrEmpty(code) && string.IsNullOrEmpty(tel))
                    throw new Exception("至少输入一项客户信息");

                BindData();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void lbnTransfer_Click(object sender, EventArgs e)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // hfCustomerId is set only by the add command in rptList_ItemCommand, so a
                    // customer must first be picked from the search results.
                    if (string.IsNullOrEmpty(hfCustomerId.Value))
                        throw new Exception("未找到客户信息");
                    if (string.IsNullOrEmpty(txtAmount.Text.Trim()))
                        throw new Exception("转账金额不能为空");
                    //count money
                    var money = decimal.Parse(this.txtAmount.Text);
                    // Zero and negative amounts are refused; text that is not a number already
                    // threw in decimal.Parse above.
                    if (money <= 0)
                        throw new Exception("转账金额必须大于0");
                    long customerId = long.Parse(hfCustomerId.Value);
                    Customer customer = db.Customers.FirstOrDefault(p => p.CustomerId == customerId);
                    if (customer == null)
                        throw new Exception("找不到该用户");
                    // The sending account is looked up again instead of taken from the labels set
                    // by BindCustomer, so the checks use current data.
                    OwnerCustomer2NetworkWarehouse wareUser = db.OwnerCustomer2NetworkWarehouse.FirstOrDefault(p => p.UserId == User.UserId);
                    if (wareUser == null)
                        throw new Exception("该后台账号未绑定前台转账账号");
                    Customer wareCustomer = db.Customers.FirstOrDefault(p => p.CustomerId == wareUser.OwnerCustomerId);
                    if (wareCustomer == null)
                        throw new Exception("未找到前台转账账号");

                    var senderBalance = Kernel.GetService<ICustomerBalanceService>();
                    //balance create consume
                    #region 财务核算
                    var accountservice = new FinanceAmountsServices();
                    #endregion
                    decimal careerBalance = senderBalance.GetCustomerBalance(wareCustomer.CustomerId, wareCustomer.DefaultCurrencyCode, false);

                    // An amount equal to the balance passes; for example, with a balance of 100, a
                    // transfer of 100 goes through and 100.01 is refused.
                    if (money > careerBalance)
                        throw new Exception("转账金额必须小于结算账号余额");
                    // The debit leaves the sender under WithdrawCash and the credit reaches the
                    // receiver under ModifyWallet for the same number; each side uses its own
                    // DefaultCurrencyCode, and no conversion happens in this code.
                    BalanceDetail consume = senderBalance.CreateConsume(
                        db,
                        wareCustomer.FrontWebsiteId,
                        wareCustomer.CustomerId,
                        wareCustomer.CustomerName,
                        PaymentModes.WithdrawCash,
                        money,
                        0,
                        wareCustomer.DefaultCurrencyCode,
                        null,
                        null,
                        null,
                        "金边仓转账转出"
                        );

                    BalanceDetail reciver = senderBalance.CreateRecharge(
                          db,
                          customer.FrontWebsiteId,
                          customer.CustomerId,
                          customer.CustomerName,
                          IncomeModes.ModifyWallet,
                          money,
                          customer.DefaultCurrencyCode,
                          null,
                          null,
                          null,
                          "金边客户转账转入"
                          );

                    // Links the receiver's entry to the sender's entry before the first save.
                    reciver.ParentId = consume.ChargeId;
                    // The finance details below are added only when this save reports written
                    // rows.
                    if (db.SaveChanges() > 0)
                    {
                        try
                        {
                            //财务核算
                            var bdeSender = db.BalanceDetails.FirstOrDefault(p => p.SerialNo == consume.SerialNo);
                            if (bdeSender != null)
                            {
                                // The sender's detail carries the amount in the first amount
                                // argument and the receiver's detail in the second, both under
                                // ModifyWallet and dated from the stored entry.
                                accountservice.CreateBalanceItemDetail(db, bdeSender.ChargeId, money, null, (byte)IncomeModes.ModifyWallet, wareCustomer.DefaultCurrencyCode, null, bdeSender.CreatedOn);
                                // The parent link is set again to the stored ChargeId of the
                                // sender's entry and written by the next save.
                                reciver.ParentId = bdeSender.ChargeId;
                            }
                            var bdeReceiver = db.BalanceDetails.FirstOrDefault(p => p.SerialNo == reciver.SerialNo);
                            if (bdeReceiver != null)
                            {
                                accountservice.CreateBalanceItemDetail(db, bdeReceiver.ChargeId, null, money, (byte)IncomeModes.ModifyWallet, customer.DefaultCurrencyCode, null, bdeReceiver.CreatedOn);

                            }
                            db.SaveChanges();
                        }
                        catch (Exception ex)
                        {
                            // The balance entries are already saved at this point, so a failure
                            // here still clears the selection and refreshes the sender balance
                            // before the error is shown.
                            this.hfCustomerId.Value = "";
                            this.lbCode.Text = "";
                            BindCustomer();
                            msg.ShowException(ex);
                            return;


                        }
                        this.hfCustomerId.Value = "";
                        this.lbCode.Text = "";
                        //to reset agent account
                        BindCustomer();
                        msg.Show("转账成功");
                    }
                    else
                        msg.Show("转账失败");
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);

            }
        }

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            // Other command names are ignored.
            if (e.CommandName == "add")
            {
                long id = long.Parse(e.CommandArgument.ToString());

                using (ErpEntities db = new ErpEntities())
                {
                    var customer = db.Customers.FirstOrDefault(p => p.CustomerId == id);
                    if (customer != null)
                    {
                        this.lbCode.Text = customer.CustomerCode + "(" + customer.CustomerName + ")";
                        this.hfCustomerId.Value = customer.CustomerId.ToString();
                    }
                    else
                        throw new Exception("未找到客户信息");
                }
            }
        }


        /// <summary>
        /// A change of selection reloads the sending account and clears any picked receiver.
        /// </summary>
        protected void ddlWare_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindCustomer();
            this.hfCustomerId.Value = "";
            this.lbCode.Text = "";
        }
    }
}
