/*
 * Pays freight for several abroad receive records at once. BindData loads the pending records
 * named by the ids query string into a repeater and stores their summed freight in a hidden field.
 * The user then picks a pay account and a date, types two freight amounts per record and saves.
 * btSave_Click creates one finance voucher with a detail line and a freight item per amount, marks
 * each record paid with amounts in the list currency, and commits only if the typed amounts add up
 * to the stored total.
 */
using System;
using Mellatec.Web.UI.Pages;
using Mellatec.Data.SqlClient;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using PelbeRex.Finance.Services;
using Mellatec.Api;
using System.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class MergePay : MemberPage
    {
      

        /// <summary>
        /// Only the first request binds, so on a postback the rows and typed amounts that were
        /// posted back are read in btSave_Click instead of being replaced by fresh data.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                if (!IsPostBack)
                {
                    BindData();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        //重新绑定表格数据
        public void BindData()
        {
            // The raw ids query-string value goes to the stored procedure as @Ids; how it is split
            // is up to that procedure.
            SqlParameter[] parameters = new SqlParameter[]
      {
    new SqlParameter("@Ids", Request["ids"])
      };
            DataSet dataSet = DB.GetDataSet(DB.DataBase.ERP,  "dbo.GetWaitPayReceiveRecordList", parameters);
            // Only the first result table is used.
            var dt = dataSet.Tables[0];
            decimal totalAmount = 0;
            // With no rows the total stays 0 and the currency literal keeps its previous text.
            if (dt.Rows.Count > 0)
            {
                // The list currency comes from the first row only, so every row is treated as
                // being in that one currency.
                litTarCode.Text = dt.Rows[0]["DefaultCurrencyCode"].ToString();
                var um2thFreightAmount = dt.AsEnumerable().Sum(p => Convert.ToDecimal(p["CN2THFreightAmount"]));
                var freightAmount = dt.AsEnumerable().Sum(p => Convert.ToDecimal(p["FreightAmount"]));
                // Example: rows with 100 + 20 and 50 + 0 give a total of 170.
                totalAmount = um2thFreightAmount + freightAmount;
            }
            // The hidden field carries this total across the postback; btSave_Click checks the
            // typed amounts against it.
            hfTotalAmount.Value = totalAmount.ToString();
            lbTotalAmount.Text = totalAmount.ToString();
            rptList.DataSource = dt;
            rptList.DataBind();
        }


        //生成序号
        protected void rptList_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
            try
            {
                // Header, footer and separator rows have no litNo and are skipped; ItemIndex
                // starts at 0, so the first data row shows 1.
                if (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item || e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem)
                {
                    Literal litNo = e.Item.FindControl("litNo") as Literal;
                    litNo.Text = (e.Item.ItemIndex + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Validates the inputs, then within one context builds the voucher and walks every
        /// repeater row. Everything is written with a single SaveChanges, and any thrown message is
        /// shown instead of saving.
        /// </summary>
        protected void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtPayOn == null)
                {
                    throw new Exception("支付时间不能为空");
                }
                if (string.IsNullOrEmpty(payAccount.SelectedValue))
                {
                    throw new Exception("支付账号不能为空");
                }
                // This is the list currency set by BindData; it decides whether typed amounts must
                // be converted.
                string transferTarCode= litTarCode.Text.Trim();

                // Guid.Parse throws on a value that is not a Guid, which lands in the catch like
                // the checks above.
                Guid FinanceAccountId = Guid.Parse(payAccount.SelectedValue);
                if (FinanceAccountId == Guid.Empty)
                {
                    throw new Exception("请选择账号");
                }
                using (ErpEntities db = new ErpEntities())
                {
                    var financeAccount = db.FinanceAccounts.FirstOrDefault(p =>p.FinanceAccountId== FinanceAccountId);
                    if (financeAccount == null)
                    {
                        throw new Exception("找不到该支付账号");
                    }
                    
                    decimal rate = 0;
                    // A rate is needed only when the account and list currencies differ; it is
                    // parsed once here and used for every row.
                    if (financeAccount.CurrencyCode != transferTarCode)
                    {
                        if (!string.IsNullOrEmpty(txtRate.Text.Trim()))
                        {
                            rate = decimal.Parse(txtRate.Text.Trim());
                        }
                        else
                        {
                            throw new Exception("选择RMB账号请输入");
                        }
                    }
                    if (string.IsNullOrEmpty(hfTotalAmount.Value))
                    {
                        throw new Exception("合计金额不能为空"); 
                    }
                    // This is the figure BindData summed. The voucher is created with it, its
                    // Credit is later overwritten with the typed sum, and that sum must equal it.
                    decimal totalAmount = decimal.Parse(hfTotalAmount.Value);
                    FinanceAmountsServices fanacs = new FinanceAmountsServices();
                    // The voucher is in the account's currency and dated by the pay date; if the
                    // working warehouse is not in the cached list, the website id is its type's
                    // default value.
                    FinanceAmount financeAmount = fanacs.CreateFinaceAmount(db, FinanceAccountId, null, totalAmount, null, financeAccount.CurrencyCode, null, null, dtPayOn.Date,
                        // The site's website: the signed-in user's working warehouse's.
                        Mellatec.Kernel.GetService<Mellatec.Cache.Contracts.ICacheService>().GetUserWarehouses().Where(w => w.WarehouseId == User.WorkingWarehouseId).Select(w => w.WebsiteId).FirstOrDefault());
                    financeAmount.TypeId = 3;
                    decimal realTotalAmount = 0;
                    // Each row needs an existing, still-unpaid record and a positive first freight
                    // amount; a failing row throws and stops the whole save.
                    foreach (RepeaterItem item in rptList.Items)
                    {
                        HiddenField hfId = item.FindControl("hfId") as HiddenField;
                        TextBox txtCn2ThFreight = item.FindControl("txtCn2ThFreight") as TextBox;
                        TextBox txtFreight = item.FindControl("txtFreight") as TextBox;
                        decimal cn2ThFreightAmount = 0;
                        decimal freightAmount = 0;
                        decimal usdAmount = 0;
                        //记录保存
                        Guid id = Guid.Parse(hfId.Value);
                        var freigh = db.AbroadReceiveRecords.FirstOrDefault(p => p.RecordId == id);
                        if (freigh == null)
                        {
                            throw new Exception("找不到该记录");
                        }
                        // A set PayFreightOn means the record is already paid, and this check
                        // stops it being paid twice.
                        if (freigh.PayFreightOn != null)
                        {
                            throw new Exception("该记录已经支付运费,请勿再次支付");
                        }
                        if (!string.IsNullOrEmpty(txtCn2ThFreight.Text.Trim()))
                        {
                            // id2 is shared by the finance detail and the freight item, which ties
                            // the two together.
                            Guid id2 = Guid.NewGuid();
                            //扣除境外仓库-国内运费 明细表
                            cn2ThFreightAmount = decimal.Parse(txtCn2ThFreight.Text.Trim());
                            if (cn2ThFreightAmount <= 0)
                            {
                                throw new Exception("国际运费不能小于等于0");
                            }
                            // realTotalAmount sums the typed amounts, in the account currency, for
                            // the check after the loop.
                            realTotalAmount = realTotalAmount + cn2ThFreightAmount;
                            fanacs.CreateFinanceAmountDetail(db, financeAmount.AmountId, cn2ThFreightAmount, null, financeAccount.CurrencyCode, id2, (Byte)NetFinanceFeeItemEnum.AbroadWarehoiseFreight, (Byte)FinanceAmountType.DebitExpense);
                            TransnationFreightItem2FinanceDetails transnationFreightItem = new TransnationFreightItem2FinanceDetails();
                            transnationFreightItem.ID = id2;
                            transnationFreightItem.CheckSerialNo = "";
                            transnationFreightItem.CollectUniqueId = freigh.RecordId;
                            transnationFreightItem.FeeItem = (Byte)NetFinanceFeeItemEnum.AbroadWarehoiseFreight;
                            transnationFreightItem.Credit = cn2ThFreightAmount;
                            transnationFreightItem.OperationTime = dtPayOn.Date;
                            db.TransnationFreightItem2FinanceDetails.AddObject(transnationFreightItem);
                        }
                        else
                        {
                            throw new Exception("国际运费不能为空");
                        }
                        //根据是否填写判断是否有金额差存放
                        if (!string.IsNullOrEmpty(txtFreight.Text.Trim()))
                        {
                            freightAmount = decimal.Parse(txtFreight.Text.Trim());
                            // A second amount of zero or less adds nothing, and a blank box leaves
                            // it at 0.
                            if (freightAmount > 0)
                            {
                                realTotalAmount =realTotalAmount+ freightAmount;
                                //创建财务付款凭证的第二方财务交易明细金额(金额差金额)
                                Guid id2 = Guid.NewGuid();
                                fanacs.CreateFinanceAmountDetail(db, financeAmount.AmountId, freightAmount, null, financeAccount.CurrencyCode, id2, (Byte)NetFinanceFeeItemEnum.AbroadWarehoiseAmtDiff, (Byte)FinanceAmountType.DebitExpense);
                                //创建运费分摊明细
                                TransnationFreightItem2FinanceDetails transnationFreightItem = new TransnationFreightItem2FinanceDetails();
                                transnationFreightItem.ID = id2;
                                transnationFreightItem.CheckSerialNo = "";
                                transnationFreightItem.CollectUniqueId = freigh.RecordId;
                                transnationFreightItem.FeeItem = (Byte)NetFinanceFeeItemEnum.AbroadWarehoiseAmtDiff;
                                transnationFreightItem.Credit = freightAmount;
                                transnationFreightItem.OperationTime = dtPayOn.Date;
                                db.TransnationFreightItem2FinanceDetails.AddObject(transnationFreightItem);
                            }
                        }
                        // Converted amounts are divided by the rate and then rounded by UnitPrice
                        // for the list currency. Example: 700 typed against a rate of 7 gives 700
                        // / 7 = 100 before rounding.
                        if (financeAccount.CurrencyCode != transferTarCode)
                        {
                            if (rate == 0)
                            {
                                throw new Exception("汇率不能为空0");
                            }
                            decimal totalAmountP = Mellatec.Api.AmountCurrencyConvert.UnitPrice((cn2ThFreightAmount / rate), transferTarCode);
                            decimal freightAmountP = Mellatec.Api.AmountCurrencyConvert.UnitPrice((freightAmount / rate), transferTarCode);
                            freigh.CN2THFreightAmount = totalAmountP;
                            freigh.FreightAmount = freightAmountP;
                            freigh.TotalAmount = totalAmountP + freightAmountP;
                            freigh.CurrencyCode = transferTarCode;
                        }
                        else
                        {
                            if (cn2ThFreightAmount <= 0)
                            {
                                throw new Exception("国际运费不能小于等于0");
                            }
                            // Here the account currency equals the list currency, so the typed
                            // amounts are stored unchanged.
                            freigh.CN2THFreightAmount = cn2ThFreightAmount;
                            freigh.FreightAmount = freightAmount;
                            freigh.TotalAmount = cn2ThFreightAmount + freightAmount;
                            freigh.CurrencyCode = transferTarCode;
                        }
                        // Setting PayFreightOn marks the record paid, so a later save reaching the
                        // check above refuses it.
                        freigh.PayFreightById = User.UserId;
                        freigh.PayFreightByName = User.NativeName;
                        freigh.PayFreightOn = dtPayOn.Date;
                    }
                    // The loop's sum must match the hidden total exactly. Example: with a total of
                    // 170, typing 100 + 20 and 50 gives 170 and passes, while typing 49 instead of
                    // 50 gives 169 and stops before SaveChanges.
                    if (totalAmount != realTotalAmount)
                    {
                        throw new Exception("金额异常，请稍候再试");
                    }
                    //更新财务付款凭证金额,根据实际支付的账号金额是否转账人民币账户判断
                    financeAmount.Credit = realTotalAmount;
                    // The label now shows the typed sum; payAccount_SelectedIndexChanged puts the
                    // hidden total back.
                    lbTotalAmount.Text = realTotalAmount.ToString();
                    // The record updates and freight items queued in the loop are written only by
                    // this call; a return of 0 means nothing changed and is reported as a failure.
                    if (db.SaveChanges() > 0)
                    {
                        msg.Show("提交成功");
                        // Hiding the button stops the same rows being submitted again from this
                        // page.
                        btSave.Visible = false;
                    }
                    else
                    {
                        msg.Show("提交失败");
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Shows the rate row only for an account whose currency code is RMB. btSave_Click,
        /// however, asks for a rate whenever the account currency differs from the list currency.
        /// </summary>
        protected void payAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            using (ErpEntities db = new ErpEntities())
            {
                // With no account chosen, the method returns before restoring the total label.
                if (string.IsNullOrEmpty(payAccount.SelectedValue))
                {
                    msg.Show("请选择账号");
                    return;
                }

                Guid financeAccountId = Guid.Parse(payAccount.SelectedValue);
                var financeAccount = db.FinanceAccounts
                    .FirstOrDefault(p => p.FinanceAccountId == financeAccountId);

                if (financeAccount != null)
                {
                    if (financeAccount.CurrencyCode == "RMB")
                    {
                        tr_rate.Visible = true;
                    }
                    else
                    {
                        tr_rate.Visible = false;
                    }
                }
                // Restores the label to the BindData total, replacing the typed sum shown after a
                // save.
                lbTotalAmount.Text = hfTotalAmount.Value;
            }
        }
    }
}
