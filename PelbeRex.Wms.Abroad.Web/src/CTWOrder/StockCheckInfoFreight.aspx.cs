/*
 * Page that records the actual international freight amount, currency and date for one
 * StockOutCheckInfo row, chosen by the UniqueId query value. The first request fills the currency
 * list and then fills the form from that row. Save validates the inputs. It then runs a finance
 * close-account check for the customer of a box with the same CTWOrderNo, if such a box and
 * customer exist. Next it writes the amount, currency, user and date onto the row and creates a
 * freight item detail on the same db context. A single SaveChanges call follows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Basic.Contracts;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.Security;
using Mellatec.Web.UI.Pages;
using Mellatec.Data.SqlClient;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Domain;
using Mellatec.Server.Services;
// IBasicService hands the currencies as Api.Domain's.
using Currency = Mellatec.Api.Domain.Currency;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    /// <summary>
    /// 添加国际订单运费页面
    /// </summary>
    public partial class StockCheckInfoFreight : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Texts and the permission check run on every request. The save button is enabled only
            // when the user holds the same permission that CheckRight demands.
            this.title.Title = base.GetText("录入国际物流费用");
            this.btSave.Text = base.GetText("保存");
            base.CheckRight((int)OperationPermissions.海外仓费用录入保存);
            this.btSave.Enabled = this.User.HasRight((int)OperationPermissions.海外仓费用录入保存);
            if (!this.IsPostBack)
            {
                this.dtfromDate.Attributes.Add("style", "#fff url(../Styles/My97DatePicker/skin/datePicker.gif) no-repeat right");
                // BindCurrency must run before BindData, so the row's stored currency can replace
                // the USD default.
                this.BindCurrency();
                this.BindData();
            }
        }

        private void BindCurrency()
        {
            IBasicService ser = Kernel.GetService<IBasicService>();
            List<Currency> currencies = ser.GetCurrencies(this.User.Language);
            // The placeholder has Code "0". btSave_Click rejects that value, so choosing it blocks
            // saving.
            currencies.Insert(0, new Currency() { Name = "请选择", Code = "0" });

            this.ddlCurrency.DataTextField = "Name";
            this.ddlCurrency.DataValueField = "Code";
            this.ddlCurrency.DataSource = currencies;
            this.ddlCurrency.DataBind();
            this.ddlCurrency.SelectedValue = "USD";
        }

        private void BindData()
        {
            try
            {
                // A missing or malformed UniqueId makes Guid.Parse throw. The exception is caught
                // below and shown through msg.
                Guid uniqueId = Guid.Parse(Request.QueryString["UniqueId"]);
                using (ErpEntities db = new ErpEntities())
                {
                    StockOutCheckInfo check = db.StockOutCheckInfoes.FirstOrDefault(p => p.UniqueId == uniqueId);
                    if (check != null)
                    {
                        this.txtOrderNo.Text = check.OrderNo;
                        this.txtOrderNo.Enabled = false;
                        // An amount that has never been entered shows as an empty box.
                        txtFreightAmount.Text = check.CTWActualFreightAmount.HasValue ? check.CTWActualFreightAmount.Value.ToString() : "";
                        if (!string.IsNullOrEmpty(check.CurrencyCode))
                        {
                            // The default USD is kept only when the row has no currency code.
                            this.ddlCurrency.SelectedValue = check.CurrencyCode;
                        }
                    }
                    else
                        throw new Exception(GetText("没有找到数据，请重新检索"));
                }

            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        protected void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                //验证合法
                if (string.IsNullOrEmpty(txtFreightAmount.Text.Trim()))
                {
                    // Whitespace-only text counts as empty. The amount is not checked as a number
                    // here, so text like "abc" fails later at decimal.Parse.
                    throw new Exception("国际物流费用金额不能为空");
                }
             

              
                // The "请选择" placeholder has value "0", not empty, so it is rejected here along
                // with an empty value.
                if (string.IsNullOrEmpty(ddlCurrency.SelectedValue) || ddlCurrency.SelectedValue == "0")
                {
                    throw new Exception("国际物流费用币种请选择");
                }
              
                // Only emptiness is checked here. Convert.ToDateTime below parses the text under
                // the current culture and throws if it cannot.
                if (string.IsNullOrEmpty(dtfromDate.Text))
                {
                    throw new Exception("请输入录入时间");
                }
              

                // The id is parsed again because saving happens on a postback and nothing from
                // BindData is kept.
                Guid uniqueId = Guid.Parse(this.Request.QueryString["UniqueId"]);
                using (ErpEntities db = new ErpEntities())
                {
                    StockOutCheckInfo check = db.StockOutCheckInfoes.FirstOrDefault(p => p.UniqueId == uniqueId);
                    if (check != null)
                    {
                        //判断会计关账
                        StockOutBox box = db.StockOutBoxes.FirstOrDefault(p => p.CTWOrderNo == check.OrderNo && !string.IsNullOrEmpty(p.CustomerCode));
                        // The close-account check runs only if a matching box with a customer code
                        // exists and that customer is found. Otherwise it is skipped and the save
                        // goes on.
                        if (box != null)
                        {
                            //根据包裹获取客户的会计关账日期
                            var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == box.CustomerCode);
                            if (customer != null)
                            {
                                //客户发货的会计关账
                                IFinanceService ser = Kernel.GetService<IFinanceService>();
                                // The entered date, not today, is checked against the customer's
                                // FrontWebsiteId. Any exception stops the save before a field is
                                // changed and is shown through msg.
                                ser.CheckFinanceCloseAccount(Mellatec.Api.Enums.FinanceCloseType.中转账单, Convert.ToDateTime(this.dtfromDate.Text), customer.FrontWebsiteId, base.User.Language);
                            }
                        }
                        // The amount is assigned before the zero test. For "0.00" the row is
                        // changed, but the throw skips SaveChanges, so nothing is written once the
                        // context is disposed.
                        check.CTWActualFreightAmount = decimal.Parse(this.txtFreightAmount.Text.Trim());
                        if (check.CTWActualFreightAmount == 0)
                        {
                            throw new Exception("国际运费金额不能等于0");
                        }
                      
                        check.CurrencyCode = this.ddlCurrency.SelectedValue;
                        check.ActualFreightById = this.User.UserId;
                        check.ActualFreightByName = this.User.NativeName;
                        // ActualFreightOn takes the entered date. The item detail below is dated
                        // DateTime.Now instead.
                        check.ActualFreightOn = Convert.ToDateTime(this.dtfromDate.Text);//记录实际经过时间
                        //写入费用项目
                        IFinanceAmountsServices FinanceAmountsServices = Kernel.GetService<IFinanceAmountsServices>();
                        // The item detail gets this same db context with the parsed amount and
                        // chosen currency, before SaveChanges runs on it.
                        FinanceAmountsServices.CreateFreightItemDetail(db, string.Empty, string.Empty, (byte)Mellatec.Api.Enums.CommittedFreightItemCode.GJJR, (byte)Mellatec.Api.Enums.BillType.SystemBill, check.CTWActualFreightAmount, null, check.CurrencyCode, DateTime.Now, null);
                        // The success message appears only when SaveChanges reports at least one
                        // written row. A result of zero shows nothing.
                        if (db.SaveChanges() > 0)
                        {
                            msg.Show("保存成功");
                        }
                    }
                    else
                        throw new Exception(GetText("没有找到数据，请重新检索"));

                }

            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }


    }
}
