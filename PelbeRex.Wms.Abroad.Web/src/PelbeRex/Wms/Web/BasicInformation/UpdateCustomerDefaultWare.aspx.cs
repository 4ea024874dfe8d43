/*
 * Changes one customer's default transport warehouse in two steps. btnSearch_Click finds the
 * customer by code within the chosen front website, shows its current warehouse and keeps its id
 * in a hidden field. btnSave_Click needs that id: it re-reads the customer, updates or creates its
 * Customer2TransportWarehouses row, adds a customer log entry and saves both in one SaveChanges
 * call. Problems are raised as exceptions and shown in the message box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using Microsoft.Reporting.WebForms;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Messages;
using Mellatec.Passport;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Web.BasicInformation
{
    public partial class UpdateCustomerDefaultWare : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            CheckRight(113);
            try
            {
                if (!IsPostBack)
                {
                    // The list is loaded once; after that, view state keeps it and its selection
                    // across postbacks.
                    BindAllWare();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        public void BindAllWare()
        {
            try
            {
                var parameters = new[]
                {
                    new SqlParameter("@Language",User.Language)
                };
                // Warehouses come from the Sorting database; the full name is shown and
                // WarehouseId becomes each item's value, which btnSave_Click parses as int.
                var dt = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.Sorting, "dbo.GetBusinessExpressWareList", parameters);
                ddlUserWare.DataSource = dt;
                ddlUserWare.DataTextField = "WarehouseFullName";
                ddlUserWare.DataValueField = "WarehouseId";
                ddlUserWare.DataBind();
            }
            catch (Exception ex)
            {
                // Rethrown with the reason in the message, so Page_Load's handler shows it.
                throw new Exception($" 获取仓库异常，失败原因：{ex.Message}");
            }
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                var custCode = txtCode.Text.Trim();
                // An empty code goes through the same catch as other failures, so no lookup is
                // made.
                if (string.IsNullOrEmpty(custCode))
                {
                    throw new Exception($"输入客户代号");
                }
                using (var erp = new ErpEntities())
                {
                    // The first customer with this code on the selected front website is taken;
                    // the same code on another website doesn't match.
                    var cust = erp.Customers.FirstOrDefault(p => p.CustomerCode == custCode && p.FrontWebsiteId == ddlWebsiteId.SelectedWebsiteId);
                    if (cust != null)
                    {
                        lbCode.Text = cust.CustomerCode;
                        // Saving uses this stored id, not the text box, so a code typed after
                        // searching has no effect until it is searched.
                        hfCustomerId.Value = cust.CustomerId.ToString();
                        // Cleared first so a customer without a mapping or warehouse shows no name
                        // left from an earlier search.
                        labWareName.Text = "";
                        var customer2ware = erp.Customer2TransportWarehouses.FirstOrDefault(p => p.CustomerId == cust.CustomerId);
                        if (customer2ware != null)
                        {
                            var ware = erp.Warehouses.FirstOrDefault(p => p.WarehouseId == customer2ware.WarehouseId);
                            if (ware != null)
                            {
                                labWareName.Text = ware.WareHouseName;
                            }
                        }

                    }
                    else
                    {
                        throw new Exception($"未找到客户信息");
                    }

                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty means no successful search yet, or the form was reset after the last save.
                if (string.IsNullOrEmpty(hfCustomerId.Value))
                {
                    throw new Exception($"未找到客户信息");
                }
                long customerId = long.Parse(hfCustomerId.Value);
                if (ddlUserWare.SelectedValue == "0")
                {
                    throw new Exception($"为选择客户默认提货仓");
                }
                int wareId = int.Parse(ddlUserWare.SelectedValue);
                using (var erp = new ErpEntities())
                {
                    var cust = erp.Customers.FirstOrDefault(p => p.CustomerId == customerId);
                    if (cust != null)
                    {
                        var customer2ware = erp.Customer2TransportWarehouses.FirstOrDefault(p => p.CustomerId == cust.CustomerId);
                        if (customer2ware != null)
                        {
                            // Choosing the current warehouse again is refused, so no log entry is
                            // written for an unchanged value.
                            if (customer2ware.WarehouseId == wareId)
                            {
                                throw new Exception($"未更改提货仓");
                            }
                            else
                            {
                                var ware = erp.Warehouses.FirstOrDefault(p => p.WarehouseId == customer2ware.WarehouseId);
                                if (ware != null)
                                {
                                    // The label takes the previous warehouse's name; a successful
                                    // save clears it anyway.
                                    labWareName.Text = ware.WareHouseName;
                                }
                                customer2ware.WarehouseId = wareId;
                            }
                        }
                        else
                        {
                            // With no mapping yet, a new row is made with a fresh id, creation
                            // details and a package type id of 1.
                            customer2ware = new Customer2TransportWarehouses();
                            customer2ware.ID = Guid.NewGuid();
                            customer2ware.WarehouseId = wareId;
                            customer2ware.CustomerId = cust.CustomerId;
                            customer2ware.CreatedOn = DateTime.Now;
                            customer2ware.CreatedByName = User.NativeName;
                            customer2ware.TransportPackageTypeId = 1;
                            erp.Customer2TransportWarehouses.AddObject(customer2ware);
                        }
                        //添加记录
                        var log = new CustomerLog();
                        log.ID = Guid.NewGuid();
                        log.CustomerID = cust.CustomerId;
                        log.CreatedOn = DateTime.Now;
                        log.CreatedById = User.UserId;
                        log.CreatedByName = User.NativeName;
                        // The log row is added on both the update and create paths, typed as
                        // N20_修改地址.
                        log.LogTypeID = (byte)LogType.N20_修改地址;
                        erp.CustomerLogs.AddObject(log);
                        // The mapping change and the log are written by this one call; a count of
                        // zero leaves the form as it was, with no message.
                        if (erp.SaveChanges() > 0)
                        {
                            msg.Show("保存成功");
                            // Clearing the hidden id forces a new search before the next save.
                            lbCode.Text = "";
                            hfCustomerId.Value = "";
                            labWareName.Text = "";
                            txtCode.Text = "";
                        }
                    }
                    else
                    {
                        throw new Exception($"未找到客户信息");
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }

}
