/*
 * Edits the carrier company, tracking number, delegated freight amount and currency of one
 * transnational express order, which the uniqueId query value identifies. On first load, the
 * company list (express companies of the country with code TH) and the currency list are bound
 * before BindData selects the stored values, because a selection can only point at an item already
 * in its list. btnSave_Click loads the same order again in a new ErpEntities context, copies the
 * form values over it and saves, then writes the before and after values to the server trace.
 */
using System;
using System.Linq;
using Mellatec;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using ydb = Mellatec.Data.SqlClient.DB;

namespace PelbeRex.Wms.Abroad.Web.Express
{
    public partial class ExpressOrderEdit : Mellatec.Web.UI.Pages.MemberPage
    {
        /// <summary>
        /// Resolved from Kernel when the page object is built, so every request gets it through its
        /// own page instance.
        /// </summary>
        private IBasicService basicService = Kernel.GetService<IBasicService>();

        protected void Page_Load(object sender, EventArgs e)
        {
            
                try
                {
                    // Title and button caption are translated through GetText on every request,
                    // postbacks included.
                    pgTitle.Title = GetText("发货信息编辑");
                    btnSave.Text = GetText("保存");
                    if (!IsPostBack)
                    {
                        BindCompany();
                        BindCurrency();
                        // Without a uniqueId the form stays blank, and saving from it fails at
                        // Guid.Parse in btnSave_Click, with the error shown through msg.
                        if(!string.IsNullOrEmpty(Request.QueryString["uniqueId"]))
                        { 
                            BindData();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure is rethrown as a new exception carrying only the original
                    // message, so it is not shown through msg.
                    throw new Exception(ex.Message);
                }
            }

        private void BindData()
        {
            // A malformed uniqueId makes Guid.Parse throw a FormatException, which Page_Load
            // rethrows.
            Guid uniqueId = Guid.Parse(Request.QueryString["uniqueId"]);
            using (ErpEntities db = new ErpEntities())
            {
                var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.UniqueId == uniqueId);
                if(expressOrder!=null)
                {
                    ddlCompany.SelectedValue = expressOrder.CompanyId.ToString();
                    txtExpressNo.Text = expressOrder.ExpressNo;
                    // A missing delegated freight amount is shown as 0, so saving the form
                    // untouched stores 0 rather than leaving the amount empty.
                    txtFreightAmount.Text = expressOrder.DelegateFreightAmount.HasValue ? expressOrder.DelegateFreightAmount.Value.ToString() : "0";
                    // The stored currency code replaces the THB default chosen in BindCurrency,
                    // and it must be one of the bound codes.
                    ddlCurrencyCode.SelectedValue = expressOrder.DeleagteFreightCurrencyCode;

                }
                else
                {
                    // Reached when no order has this uniqueId; Page_Load rethrows it.
                    throw new Exception("未找到发货包裹信息");
                }
            }
        }


        private void BindCompany()
        {
            // Only express companies of the country coded TH are offered; the country is looked up
            // first because GetCompanies takes its id.
            string country_code = "TH";
            var country = basicService.GetCountries(User.Language).FirstOrDefault(p => p.CountryCode == country_code);
            var companies = basicService.GetCompanies(Mellatec.Api.Enums.CompanyTypes.ExpressCompany, country.CountryId, language: User.Language);
            
            ddlCompany.DataSource = companies;
               ddlCompany.DataTextField = "CompanyName";
                ddlCompany.DataValueField = "CompanyId";
                ddlCompany.DataBind();
        }
        private void BindCurrency()
        {
            var currencies = basicService.GetCurrencies(language:User.Language);
            ddlCurrencyCode.DataSource = currencies;
            ddlCurrencyCode.DataTextField = "Name";
            ddlCurrencyCode.DataValueField = "Code";
            // This is the page's DataBind, so it binds every control on the page, ddlCompany
            // included, not only the currency list.
            DataBind();
            // THB becomes the default selection after binding; BindData may replace it with the
            // order's stored currency.
            ddlCurrencyCode.SelectedValue = "THB";
            
        }

        protected void btnSave_Click(object sender,EventArgs e)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // The order id is read again from the query string, which stays on the URL
                    // across postbacks.
                    Guid uniqueId = Guid.Parse(Request.QueryString["uniqueId"]);
                    var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.UniqueId == uniqueId);
                    long companyId = 0;
                    string expressNo = null;
                    decimal orderFreight = 0;
                    // Both blank checks run before the order is looked at, so empty input is
                    // reported even when the order does not exist.
                    if (string.IsNullOrEmpty(this.txtExpressNo.Text.Trim()))
                    {
                        throw new Exception("快递单号不能为空");
                    }
                    if (string.IsNullOrEmpty(this.txtFreightAmount.Text.Trim()))
                    {
                        throw new Exception("运费不能为空");
                    }
                    if (expressOrder != null)
                    {
                        // Old values are captured before the entity changes so that the trace line
                        // can show both states.
                        companyId = expressOrder.CompanyId;
                        expressNo = expressOrder.ExpressNo;
                        orderFreight = expressOrder.DelegateFreightAmount.HasValue ? expressOrder.DelegateFreightAmount.Value :0;
                        // long.Parse and decimal.Parse throw on text that is not a number; the
                        // catch below shows that through msg and nothing is saved.
                        expressOrder.CompanyId = long.Parse(ddlCompany.SelectedValue);
                        expressOrder.ExpressNo = txtExpressNo.Text.Trim();
                        expressOrder.DelegateFreightAmount = decimal.Parse(txtFreightAmount.Text.Trim());
                        expressOrder.DeleagteFreightCurrencyCode = ddlCurrencyCode.SelectedValue;
                        // Setting properties to their current values leaves the entity unmodified
                        // in Entity Framework change tracking, so an edit with no real change
                        // makes SaveChanges return 0 and ends in the failure branch.
                        if (db.SaveChanges() >0)
                        {
                            // The trace records company id, tracking number and freight before and
                            // after; the currency is not part of it.
                            Mellatec.Trace.ServerSide.Instance.Info($"编辑前的快递公司id{companyId},快递单号{expressNo},运费{orderFreight},编辑后快递公司id{expressOrder.CompanyId},快递单号{expressOrder.ExpressNo},运费{expressOrder.DelegateFreightAmount}");
                            this.msg.Show("包裹编辑信息成功");
                        }
                        else
                        {
                            throw new Exception("保存失败");
                        }
                        
                    }
                    else
                    {
                        throw new Exception("未找到发货包裹信息");
                    }
                }
            }
            catch (Exception ex)
            {
                // Validation, parsing, lookup and save failures all end here as a message on the
                // page.
                this.msg.ShowException(ex);
            }
        }
    }
}
