/*
 * Lets a user with right 36 change the quoted freight of one box, found by the uniqueId query
 * string. On the first load it reads the box and, if it has a quote and no payment date, shows its
 * serial number, customer code, quote and settlement cost, and pre-fills the new amount. Saving
 * re-reads the box and requires a quote, no charged amount, and a new amount at least equal to the
 * settlement cost. It then updates the box quote and the settlement customer cost and appends a
 * remark in one SaveChanges call. Errors go to the message box.
 */
using System;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web
{
    public class TransportBoxRePrice : MemberPage
    {
        protected PageTitle pgTitle;
        protected MessageBox msg;
        protected Literal litSerialNo;
        protected Literal litCustomerCode;
        protected Literal litFreight;
        protected Literal litSettPrice;
        protected TextBox txtFreight;
        protected System.Web.UI.WebControls.Button btSave;

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                //重新报价
                btSave.Text = GetText("重新给该箱子报价");

                // The access check runs on every request, before any data is read.
                CheckRight(36);
                if (!IsPostBack)
                {
                    if (Request.QueryString["uniqueId"] != null)
                    {
                        GetData();
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        private void GetData()
        {
            // A malformed id makes new Guid throw; the catch in Page_Load shows it.
            Guid uniqueId = new Guid(Request.QueryString["uniqueId"]);

            using (ErpEntities db = new ErpEntities())
            {
                // Only boxes with no target warehouse are found here; any other box reports "not
                // found".
                var c = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId && !p.TargetWarehouseId.HasValue);

                if (c == null)
                {
                    throw new Exception("未找到箱子信息");
                }
                if (c.PayFreightOn.HasValue)
                {
                    // The button is hidden before throwing, so it stays hidden while the error is
                    // shown.
                    btSave.Visible = false;
                    throw new Exception("改箱子已经扣费，请勿再次重新报价");
                }
                if (!c.ShouldIncomeCN2THFreightAmount.HasValue)
                {
                    btSave.Visible = false;
                    throw new Exception("该箱子暂未提供报价，请勿重新报价，请联系技术支持");
                }
                else
                {
                    // The settlement row is matched by box serial number; without one the
                    // settlement cost label is left unset.
                    var settInfo = db.StockOutBoxes2Settlements.FirstOrDefault(p => p.BoxSerialNo == c.BoxSerialNo);
                    if (settInfo != null)
                    {
                        litSettPrice.Text = settInfo.SettlementCost.ToString();
                    }
                    litSerialNo.Text = c.BoxSerialNo;
                    litCustomerCode.Text = c.CustomerCode;
                    litFreight.Text = c.ShouldIncomeCN2THFreightAmount.ToString();
                    txtFreight.Text = c.ShouldIncomeCN2THFreightAmount.ToString();
                }
            }
        }

        /// <summary>
        /// 保存确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btSave_Click(object sender, EventArgs e)
        {
            try
            {
               
                // An empty amount stops here. Non-numeric text reaches decimal.Parse in SaveData,
                // whose own catch shows the failure.
                if (string.IsNullOrEmpty(txtFreight.Text.Trim()))
                {
                    msg.Show("金额不能为空");
                    return;
                }
                if (Request.QueryString["uniqueId"] != null)
                {                  
                    SaveData();
                }
                               
            }
            catch (Exception ex)
            {
                msg.Show(ex.Message);
            }
        }

        private void SaveData()
        {
            try
            {
                AvoidRefresh();//防止重复刷新    
                // The box is loaded by id alone here, without the target-warehouse filter used in
                // GetData.
                Guid uniqueId = new Guid(Request.QueryString["uniqueId"]);

                using (ErpEntities db = new ErpEntities())
                {
                    var targetbox = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId);
                    if (targetbox == null)
                    {
                        throw new Exception("操作失败,数据有误");
                    }

                    // Starts at 0, but the empty-text check in btSave_Click means Parse normally
                    // sets it.
                    decimal amount = new decimal();
                    //非空判断  
                    if (!string.IsNullOrEmpty(txtFreight.Text.Trim()))
                    {
                        amount = decimal.Parse(txtFreight.Text.Trim());
                    }
                    if (!targetbox.ShouldIncomeCN2THFreightAmount.HasValue)
                    {
                        throw new Exception("该箱子暂未提供报价，请勿重新报价，请联系技术支持");
                    }
                    // A charged freight amount already on the box blocks the re-quote.
                    if (targetbox.CN2THFreightAmount.HasValue)
                    {
                        throw new Exception("该箱子已经扣费请勿重新报价");
                    }
                    var boxSettInfo = db.StockOutBoxes2Settlements.FirstOrDefault(p => p.BoxSerialNo == targetbox.BoxSerialNo);
                    if(boxSettInfo != null)
                    {
                        // An equal amount passes: with cost 100, a new amount of 100 is accepted
                        // and 99.99 is rejected.
                        if (boxSettInfo.SettlementCost > amount)
                        {
                            throw new Exception("重新报价的金额不能低于该箱子的运费签约成本");
                        }
                        else
                        {
                            // The remark is built before the next line overwrites the quote, so it
                            // records the old price. User name, time and both prices are appended
                            // to the existing text with no separator.
                            boxSettInfo.Remark = boxSettInfo.Remark + string.Format("{0}{1}:重新报价：原价{2}新价{3}", User.NativeName, DateTime.Now, targetbox.ShouldIncomeCN2THFreightAmount.ToString(), amount);
                            targetbox.ShouldIncomeCN2THFreightAmount = amount;
                            boxSettInfo.CustomerCost = amount;

                            // Success is shown only when at least one row was written. A result of
                            // 0 shows no message.
                            if (db.SaveChanges() > 0)
                            {
                                msg.Show("重新报价成功", MessageBox.Style.Success);
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("未找到签约的报价成本");
                    }
                }
               
            }
            catch (Exception ex)
            {
                // Failures are logged and shown here, so they never reach the catch in
                // btSave_Click.
                Mellatec.Trace.ServerSide.Instance.Info("操作失败" + ex.Message);
                msg.ShowException(ex);
            }
        }
    }
}
