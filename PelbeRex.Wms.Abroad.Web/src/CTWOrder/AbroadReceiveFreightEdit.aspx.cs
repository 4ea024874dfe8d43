/*
 * Lets a user enter the international freight figures for one overseas receive record, found by
 * the Guid in the UniqueId query string. On the first load, BindCompany and BindCurrency fill the
 * company radio list and the currency drop-down, and then BindData copies the record's stored
 * values into the form. BindData must run last because it sets SelectedValue on both lists, and
 * those lists need their items first. btSave_Click checks the input, loads the record again in a
 * new context, refuses it if PayFreightOn is set, writes the form values back and then rebinds the
 * form from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
using Mellatec.Basic.Contracts;
using Mellatec.Web.UI.Pages;
using Mellatec.Utilities.Helpers;
using DbContext = Mellatec.Data.SqlClient.DB;
// IBasicService hands the currencies as Api.Domain's; the page's right is one of the site's right codes.
using Currency = Mellatec.Api.Domain.Currency;
using TransnationalRights = PelbeRex.Wms.Abroad.Web.Privileges.Right;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class AbroadReceiveFreightEdit : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            title.Title = GetText("录入国际物流费用");
            this.btSave.Text = GetText("保存");
            CheckRight(TransnationalRights.ModifyVoyageRecord);
            // The save button is enabled only for users who hold the same right the page checks.
            // BindData can also hide it for records that are already paid.
            this.btSave.Enabled = this.User.HasRight(TransnationalRights.ModifyVoyageRecord);
           
            // Binding runs only on the first request, so on a postback the values the user typed
            // are kept and read by btSave_Click.
            if (!IsPostBack)
            {
                BindCompany();
                BindCurrency();
                BindData();
            }
        }

        private void BindCompany()
        {
            using (var db = new ErpEntities())
            {
                // Fills the list from Base_Dictionary rows with Type 61 and DeletionStateCode 0,
                // using CnName as the label and Value as the key. BindData and btSave_Click use
                // that key as AbroadCompanyId.
                var query = db.Base_Dictionary.Where(p => p.Type == 61 && p.DeletionStateCode == 0);
                this.rblCompany.DataSource = query;
                this.rblCompany.DataTextField = "CnName";
                this.rblCompany.DataValueField = "Value";
                this.rblCompany.DataBind();
            }
        }

        private void BindCurrency()
        {
            IBasicService basicService = Kernel.GetService<IBasicService>();
            List<Currency> list = basicService.GetCurrencies(User.Language);
            // A placeholder with code "0" is put at the top of the list. btSave_Click rejects it,
            // so a currency must be chosen.
            list.Insert(0,new Currency(){Name = "请选择",Code = "0"});
            this.ddlCurrency.DataTextField = "Name";
            this.ddlCurrency.DataValueField = "Code";
            this.ddlCurrency.DataSource = list;
            this.ddlCurrency.DataBind();
            // USD is the default selection. BindData replaces it when the record has a stored
            // CurrencyCode.
            this.ddlCurrency.SelectedValue = "USD";
        }

        private void BindData()
        {
            try
            {
                // A missing or malformed UniqueId makes Guid.Parse throw. The catch below shows
                // that error, and the form stays empty.
                Guid recordId = Guid.Parse(Request.QueryString["UniqueId"]);
                using (var db = new ErpEntities())
                {
                    var record = db.AbroadReceiveRecords.FirstOrDefault(p => p.RecordId == recordId);
                    if (record != null)
                    {
                        if (record.PayFreightOn !=null)
                        {
                            // A record with a PayFreightOn date is treated as paid, so the save
                            // button is hidden. btSave_Click checks the same date again on the
                            // server.
                            btSave.Visible = false;
                        }
                        this.litSignInOn.Text = record.ReceivedOn?.ToShortDateString();
                        // Null amounts are shown as "0", so an untouched form posts back a number
                        // rather than empty text.
                        this.txtFreightAmount.Text = record.CN2THFreightAmount.HasValue? record.CN2THFreightAmount.Value.ToString():"0";
                        this.txtFreight.Text = record.FreightAmount.HasValue ? record.FreightAmount.Value.ToString() : "0";
                        if (!string.IsNullOrEmpty(record.CurrencyCode))
                        {
                            this.ddlCurrency.SelectedValue = record.CurrencyCode;
                        }

                        this.txtWeight.Text = record.TotalWeight.ToString();
                        this.txtVolume.Text = record.TotalVoume.ToString();

                        this.rblCompany.SelectedValue = record.AbroadCompanyId.ToString();
                    }
                    else
                    {
                        throw new Exception(this.GetText("没有找到数据，请重新检索"));
                    }
                }
            }
            catch (Exception exception)
            {
                this.msg.ShowException(exception);
            }
        }

        protected void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtFreightAmount.Text.Trim()))
                {
                    throw new Exception("国际物流费用金额不能为空");
                }

                // The "请选择" placeholder has the value "0", which is not empty, so it is
                // checked for separately.
                if (string.IsNullOrEmpty(ddlCurrency.SelectedValue) || ddlCurrency.SelectedValue == "0")
                {
                    throw new Exception("国际物流费用币种请选择");
                }
                Guid recordId = Guid.Parse(Request.QueryString["UniqueId"]);
                using (var db = new ErpEntities())
                {
                    var record = db.AbroadReceiveRecords.FirstOrDefault(p => p.RecordId == recordId);
                    if (record != null)
                    {
                        
                        if (record.PayFreightOn != null)
                        {
                            throw new Exception("改收货单已经付款请勿重复操作");
                        }

                        // Non-numeric text makes Decimal.Parse throw before SaveChanges runs, so
                        // nothing is stored. A value of 0 is written to the entity but then
                        // rejected by the check below, again before any save.
                        record.CN2THFreightAmount = Decimal.Parse(txtFreightAmount.Text.Trim());
                        if (record.CN2THFreightAmount == 0)
                        {
                            throw new Exception("国际运费金额不能等于0");
                        }

                        // This field is parsed without an empty check, so it must hold a number
                        // for the save to go through.
                        record.FreightAmount =Decimal.Parse(txtFreight.Text.Trim());

                        // The total is the sum of the two parsed amounts. For example, 120
                        // international plus 30 other gives a TotalAmount of 150.
                        record.TotalAmount = record.CN2THFreightAmount + record.FreightAmount;
                        // The selected company key must parse as a byte, so a save with no company
                        // selected throws and is reported.
                        record.AbroadCompanyId =byte.Parse(rblCompany.SelectedValue);

                        // Weight and volume are optional. When the field is blank, the stored
                        // value stays as it was.
                        if (!string.IsNullOrEmpty(txtWeight.Text.Trim()))
                        {
                            record.TotalWeight = decimal.Parse(txtWeight.Text.Trim());
                        }

                        if (!string.IsNullOrEmpty(txtVolume.Text.Trim()))
                        {
                            record.TotalVoume = decimal.Parse(txtVolume.Text.Trim());
                        }

                        record.CurrencyCode = ddlCurrency.SelectedValue;
                        // The form is rebound only when at least one row changed, so the page
                        // shows what is now stored, including the hidden save button if the record
                        // has since been paid.
                        if (db.SaveChanges() > 0)
                        {
                            this.BindData();
                            this.msg.Show("保存成功");
                        }
                    }
                    else
                    {
                        throw new Exception(this.GetText("没有找到数据，请重新检索"));
                    }
                }
            }
            catch (Exception exception)
            {
                this.msg.ShowException(exception);
            }
        }
    }
}
