/*
 * Lists handover records filtered by status, date range, and source and target warehouse, and
 * books a cross-border express shipment for the ticked ones. Page_Load fills the currency, status
 * and company lists, sets the warehouse defaults and binds the first page; GetList feeds the
 * repeater and pager from a paging stored procedure. The dis_express form is hidden on every load
 * and shown again by GetList for status 1, by BindTransfer or by a failed save. bnSave_Click
 * validates the form. SaveData then adds the order, one item per ticked handover and the handover
 * status changes to one context and saves them with a single SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using PelbeRex.Wms.Core;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Email.Services;
using Mellatec.Portal.Utils;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.UI.WebControls;
// The warehouses and the status dictionary are read from the ERP model (db.Warehouses, db.Base_Dictionary); IBasicService hands the countries as the ERP model's, the currencies as Api.Domain's.
using Warehouse = Mellatec.Data.SqlClient.Warehouse;
using Base_Dictionary = Mellatec.Data.SqlClient.Base_Dictionary;
using Country = Mellatec.Data.SqlClient.Country;
using Currency = Mellatec.Api.Domain.Currency;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransferAbroadBoxList : Mellatec.Web.UI.Pages.MemberPage
    {
        /// <summary>
        /// Resolved from Kernel when the page object is built, which ASP.NET does on each request;
        /// it supplies currencies, countries and freight companies.
        /// </summary>
        private IBasicService basicService = Kernel.GetService<IBasicService>();
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Hidden first on every request; the handlers that run later decide whether the
                // express form shows again.
                dis_express.Visible = false;
                if (!IsPostBack)
                {
                    // BindCurrency calls this.DataBind on the whole page, so it runs before the
                    // other controls get their own data sources.
                    BindCurrency();
                    BindStatu();
                    // Both warehouse lists start on id 25; BindTransfer then fills the receiver
                    // fields from the ddlTrwareId choice.
                    ddlTrwareId.SelectedValue = "25";
                    ddlTargetWareId.SelectedValue = "25";
                    // Runs after BindStatu and the target warehouse's default so the list is
                    // filtered by the default status 1 and target warehouse 25.
                    BindData(0);
                    // Passing null makes BindCompany fall back to country code KH.
                    BindCompany(null);
                    BindTransfer();
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }


        /// <summary>
        /// Copies the chosen warehouse's name, address, phones and postal code into the receiver
        /// fields and shows the express form. SaveData later reads these text fields, not the
        /// warehouse record, so what the user edits here is what gets saved.
        /// </summary>
        private void BindTransfer()
        {
            using (ErpEntities db = new ErpEntities())
            {
                Warehouse warehouse = db.Warehouses.FirstOrDefault(p => p.WarehouseId == ddlTrwareId.SelectedWarehouseId);
                if (warehouse == null)
                {
                    // An unknown warehouse id throws here; on the first load Page_Load catches it
                    // and shows it in msg.
                    throw new Exception("未找到对应的仓库信息");
                }
                txtReceiverName.Text = warehouse.WareHouseName;
                txtAddress.Text = warehouse.Address;
                txtMobile.Text = warehouse.Mobile;
                txtTel.Text = warehouse.Tel;
                txtPostalcode.Text = warehouse.Postalcode;
                dis_express.Visible = true;
            }
        }

        /// <summary>
        /// pageIndex goes straight to the stored procedure, and the pager's record count comes back
        /// through GetList's out value.
        /// </summary>
        private void BindData(int pageIndex)
        {
            int total = 0;
            DataTable data = GetList(pageIndex, Pager1.PageSize, out total);
            this.rptList.DataSource = data;
            this.rptList.DataBind();
            Pager1.TotalRecords = total;
        }

        private void BindStatu()
        {
            using (ErpEntities db = new ErpEntities())
            {
                // The status choices are the undeleted entries of dictionary type 73, ordered by
                // Value.
                List<Base_Dictionary> ws = db.Base_Dictionary.Where(e => e.DeletionStateCode == 0 && e.Type == 73).OrderBy(o => o.Value).ToList();
                // A placeholder with value 0 heads the list. Value 1 is selected by default, which
                // also makes GetList show the express form on the first load.
                ws.Insert(0, new Base_Dictionary() { CnName = "请选择", Value = 0 });
                rblStatu.DataSource = ws;
                rblStatu.DataTextField = "CnName";
                rblStatu.DataValueField = "Value";
                this.rblStatu.DataBind();
                rblStatu.SelectedValue = 1.ToString();
            }
        }

        protected void ddlSort_SortConditionsChanged(object sender, EventArgs e)
        {
            // Any sort change goes back to the first page.
            BindData(0);
        }

        public DataTable GetList(int currentIndex, int pageSize, out int total)
        {
            string statu = rblStatu.SelectedValue;
            // Status 1 is the only one under which the express form is shown; for example, a
            // search with status 2 selected hides it.
            if (statu == 1.ToString())
            {
                dis_express.Visible = true;
            }
            else
            {
                dis_express.Visible = false;
            }           
            string storageBatchNumber = string.Empty;
            DateTime? startDate = dpFromDate.Date;
            DateTime? endDate = dpToDate.Date;
            int warehouseId = ddlWarehouse.SelectedWarehouseId;
            if (warehouseId == 0)
                PublicMethod.CheckWarehouse(warehouseId);
            // @StatuId gets the selected string itself, for example "0" when the placeholder is
            // picked, and @PageIndex gets the index exactly as it was passed in.
            SqlParameter[] param = new SqlParameter[] 
            {                
                new SqlParameter("@PageSize", pageSize) ,
                new SqlParameter("@PageIndex", currentIndex),
                new SqlParameter("@StartDate", startDate),
                new SqlParameter("@EndDate", endDate),
                new SqlParameter("@StatuId", rblStatu.SelectedValue),
                new SqlParameter("@WarehouseId", ddlWarehouse.SelectedWarehouseId),
                new SqlParameter("@TargetWarehouseId", ddlTargetWareId.SelectedWarehouseId)
            };
            DataSet tbd = DB.GetDataSet(DB.DataBase.Default, "dbo.GetTransferBoxConfirmList", param);
            // The procedure returns two result sets: the first row of table 0 holds TotalCount for
            // the pager, and table 1 holds the page's rows.
            total = int.Parse(tbd.Tables[0].Rows[0]["TotalCount"].ToString());
            return tbd.Tables[1];
        }


        /// <summary>
        /// 显示详情
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            // The argument is parsed before the command name is checked, so every command raised
            // by the repeater must carry a Guid argument.
            Guid uniqueId = new Guid(e.CommandArgument.ToString());
            String cmdName = e.CommandName;
            switch (cmdName)
            {
                case "Detail":
                    // false lets the request finish normally instead of ending the response at
                    // once; the switch ends right after, so no further work follows.
                    Response.Redirect("../signbox/TransferAbroadBoxDetails.aspx?uniqueId=" + uniqueId, false);
                    break;
            }
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item ||
                e.Item.ItemType == ListItemType.AlternatingItem)
            {

                DataRowView drv = (DataRowView)e.Item.DataItem;
                HtmlInputCheckBox cbItem = (HtmlInputCheckBox)e.Item.FindControl("cbItem");
                LinkButton lbnDetail = (LinkButton)e.Item.FindControl("lbnDetail");

                Literal litSort = (Literal)e.Item.FindControl("litSort");

                // ItemIndex restarts at 0 with each binding, so the rows of the current page are
                // numbered 1, 2, 3 and so on.
                litSort.Text = Convert.ToString(e.Item.ItemIndex + 1);

            }
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // Rebinds the page chosen in the pager with the filters currently on screen.
            BindData(Pager1.PageIndex);
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                BindData(0);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        protected void bnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in this order and the first failure stops the save; only one of
                // mobile or telephone needs a value.
                if (string.IsNullOrEmpty(ddlCompany.SelectedValue))
                {
                    throw new Exception("快递公司不能为空");
                }
                if (string.IsNullOrEmpty(txtExpressNo.Text.Trim()))
                {
                    throw new Exception("快递单号不能为空");
                }
                if (string.IsNullOrEmpty(txtAddress.Text.Trim()))
                {
                    throw new Exception("收货地址不能为空");
                }
             
                if (string.IsNullOrEmpty(txtTel.Text.Trim()) && string.IsNullOrEmpty(txtMobile.Text.Trim()))
                {
                    throw new Exception("手机和电话不能同时为空");
                }
                SaveData();
            }
            catch (Exception ex)
            {
                // Page_Load hid the form on this postback, so it is shown again to keep the user's
                // input on screen next to the error.
                this.dis_express.Visible = true;
                msg.Show(@"操作失败：" + ex.Message);
            }
        }

        private void SaveData() 
        {
            try
            {
                AvoidRefresh();
                // long.Parse throws if the company list is empty or holds a non-numeric value; the
                // catch below rethrows it with the operation-failed prefix.
                long companyId = long.Parse(this.ddlCompany.SelectedValue);
                using (ErpEntities db = new ErpEntities())
                {
                    Mellatec.Data.SqlClient.Company company = db.Companies.FirstOrDefault(o => o.CompanyId == companyId);
                    if (company == null)
                    {
                        throw new Exception("快递公司id有误。companyId:" + companyId);
                    }
                    Warehouse warehouse = db.Warehouses.FirstOrDefault(p => p.WarehouseId == ddlTrwareId.SelectedWarehouseId);
                    if (warehouse==null)
                    {
                        throw new Exception("未找到对应的仓库信息");
                    }
                    // Warehouse and district come from the ddlTrwareId record, while the
                    // receiver's address and contact details come from the text fields.
                    TransnationalExpressOrder order = new TransnationalExpressOrder();
                    order.OrderNo =  DB.GetSequenceNo<string>("TransnationalExpressOrders", "OrderNo");
                    order.WarehouseId = warehouse.WarehouseId;
                    order.CustomerCode = "ZENTO分仓";
                    order.DistrictId = warehouse.DistrictId;
                    order.Address = txtAddress.Text.Trim();
                    order.CompanyId = companyId;
                    order.ExpressNo = txtExpressNo.Text.Trim();
                    order.Remark = txtRemark.Text.Trim();
                    order.ReceiverName = txtReceiverName.Text.Trim();
                    order.Tel = txtTel.Text.Trim();
                    order.Mobile = txtMobile.Text.Trim();
                    order.Postalcode = txtPostalcode.Text.Trim();
                    order.CreatedOn = DateTime.Now;
                    order.CreatedById = this.User.UserId;
                    order.CreatedByName = this.User.NativeName;
                    order.ModifiedOn = DateTime.Now;
                    order.ModifiedById = this.User.UserId;
                    order.ModifiedByName = this.User.NativeName;
                    // decimal.Parse throws on an empty or non-numeric freight, which stops the
                    // save before anything is written.
                    order.DelegateFreightAmount = decimal.Parse(this.txtFreight.Text.Trim());
                    order.DeleagteFreightCurrencyCode = ddlCurrencyCode.SelectedValue;
                    order.DeletionStateCode = 0;
                    order.StatuId = 25;
                    order.UniqueId = Guid.NewGuid();
                    db.TransnationalExpressOrders.AddObject(order);

                    // A freight above zero also records a freight fee through
                    // IFinanceAmountsServices, passing this same context; a freight of zero adds
                    // no fee.
                    if (decimal.Parse(this.txtFreight.Text.Trim())>0)
                    {                       
                        var var =  Kernel.GetService<IFinanceAmountsServices>();

                        //创建国际物流费用
                        var.CreateFreightItemDetail(db, txtExpressNo.Text.Trim(), ddlCompany.SelectedItem.Text, 12, 4, decimal.Parse(this.txtFreight.Text.Trim()),null,ddlCurrencyCode.SelectedValue,DateTime.Now,null);

                    }
                    List<PurchaseItem> saveitem = new List<PurchaseItem>();
                    int total = 0;
                    // Walks the rows bound on the last request; each ticked row's checkbox value
                    // is that handover's UniqueId.
                    foreach (RepeaterItem item in rptList.Items)
                    {
                        HtmlInputCheckBox cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                        if (cbItem.Checked)
                        {
                            total++;
                            Guid transferId = Guid.Parse(cbItem.Value);
                            TransferBoxConfirm confirm = db.TransferBoxConfirms.FirstOrDefault(p=>p.UniqueId== transferId);
                            if (confirm == null)
                            {
                                throw new Exception("未找到交接信息");
                            }
                            // Each ticked handover moves to status 2 and gets one order item with
                            // BoxId 0 that points at it.
                            confirm.StatuId = 2;
                            confirm.ModifiedOn = DateTime.Now;
                            confirm.ModifiedById = User.UserId;
                            confirm.ModifiedByName = User.NativeName;

                            TransnationalExpressOrderItem orderitem = new TransnationalExpressOrderItem();
                            orderitem.TransnationalId = order.TransnationalId;
                            orderitem.BoxId = 0;
                            orderitem.DeletionStateCode = 0;
                            orderitem.TransferId = confirm.UniqueId;
                            orderitem.UniqueId = Guid.NewGuid();
                            db.TransnationalExpressOrderItems.AddObject(orderitem);
                            
                        }
                    }
                    // Throwing here, or for a missing handover above, leaves the context unsaved,
                    // so the order and items added so far are dropped when the context is
                    // disposed.
                    if (total == 0)
                    {
                        throw new Exception("请勾选要发往分仓的交接单");
                    }
                    // The action is logged, the list rebound from page 0 and success shown only
                    // when SaveChanges reports written rows.
                    if (db.SaveChanges() > 0)
                    {
                        Instance.Info("zento分仓:" + order.CustomerCode + "发第三方快递成功 ", null, this.PageId, order.UniqueId);
                        BindData(0);
                        this.msg.Show("发往分仓成功", MessageBox.Style.Alert);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("操作失败：" + ex.Message);
            }
        }

        /// <summary>
        /// Fills ddlCompany with the freight companies of the given country, in the user's
        /// language.
        /// </summary>
        private void BindCompany(string country_code)
        {
            if (string.IsNullOrEmpty(country_code))
            {
                country_code = "KH";
            }
            // The country is looked up by its code in the list the service returns for the user's
            // language, and its CountryId filters the companies.
            Country country = basicService.GetCountries(this.User.Language).FirstOrDefault(p => p.CountryCode == country_code);            
            List<Mellatec.Api.Domain.Company> list = basicService.GetCompanies(CompanyTypes.Freight, country.CountryId, null, null, null, null, this.User.Language);
            ddlCompany.DataSource = list;
            ddlCompany.DataTextField = "CompanyName";
            ddlCompany.DataValueField = "CompanyId";
            ddlCompany.DataBind();
        }

        private void BindCurrency()
        {
            List<Currency> list = basicService.GetCurrencies(User.Language);
            // A placeholder with code "0" heads the list, and USD is selected after binding.
            list.Insert(0, new Currency() { Name = "请选择", Code = "0" });
            ddlCurrencyCode.DataSource = list;
            ddlCurrencyCode.DataTextField = "Name";
            ddlCurrencyCode.DataValueField = "Code";
            // Binds the page and all its child controls, not only ddlCurrencyCode.
            this.DataBind();
            ddlCurrencyCode.SelectedValue = "USD";
        }
 

        protected void ddlTrwareId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing another transfer warehouse refills the receiver fields and shows the
            // express form again.
            BindTransfer();
        }

    }
}
