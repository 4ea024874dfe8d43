/*
 * Page for checking the boxes of one collect package, chosen by the uniqueId query-string value.
 * On first load and whenever the confirmed filter changes, it fetches the package's boxes through
 * a stored procedure and binds them to a repeater. A scanned box serial is confirmed by inserting
 * a link record once several checks pass, and a confirmed box can be removed again from its row.
 * Each database action reloads the list, and all errors are shown through the message box. A
 * package serial can be typed to switch the page to another package by redirecting.
 */
using System;
using System.Data;
using Mellatec.Web.UI.Pages;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Utilities;
using System.Text;

namespace PelbeRex.Wms.Abroad.Web.Box
{
    public partial class StockOutCollectDetailList : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                //判断当前页面有没有被回发
                if (!this.IsPostBack)
                {
                    this.txtBoxSerialNo.Focus();

                    // Without uniqueId nothing is bound, so the page opens empty until a package
                    // is chosen through the toggle button.
                    if (!string.IsNullOrEmpty(Request.QueryString["uniqueId"]))
                    {
                        this.BindData();
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        private void BindData()
        {
            var dt = this.GetList();
            this.rptList.DataSource = dt;
            this.rptList.DataBind();
        }

        public DataTable GetList()
        {
            // A uniqueId that is not a valid GUID makes the constructor throw, and the error is
            // shown by the caller's catch.
            Guid collectUniqueId = new Guid(Request.QueryString["uniqueId"]);
            using (var erp = new ErpEntities())
            {
                var collect = erp.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == collectUniqueId);
                if (collect == null)
                {
                    throw new Exception("未找到集包信息");
                }
                // The freight type is read only to make sure the package references one that
                // exists.
                var freight = erp.TransnationalFreightTypes.FirstOrDefault(p => p.ID == collect.TranationalFreightTypeId);
                if (freight == null)
                {
                    throw new Exception("未找到运输方式");
                }

                StringBuilder boxSize = new StringBuilder();

                if (collect.TargetWarehouseId == 6)
                {
                    boxSize.Append(collect.BoxLength.Value.ToString("f0") + "*" + collect.BoxWidth.Value.ToString("f0") + "*" + collect.BoxHeight.Value.ToString("f0"));

                }

                // The radio list's selected value filters the stored procedure's result by
                // confirmation state.
                SqlParameter[] parameters = {
                    new SqlParameter("@CollectUniqueId", collectUniqueId),
                    new SqlParameter("@IsConfirm", this.rblConfirm.SelectedValue)
                };
                DataTable dt = DB.GetData(DB.DataBase.Abroad, "GetStockOutBoxByCollectId", parameters);
                // An empty result throws instead of binding an empty list, so callers show the
                // message and skip DataBind.
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("没有找到集包详情，请重新检索数据");
                }
                return dt;
            }
        }

        protected void rblConfirm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.BindData();
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        protected void btnConfrim_Click(object sender, EventArgs e)
        {

            try
            {
                // A blank scan is rejected before any database work.
                if (string.IsNullOrEmpty(this.txtBoxSerialNo.Text.Trim()))
                {
                    throw new Exception("箱子号为空");
                }

                string boxNo = this.txtBoxSerialNo.Text.Trim();

                using (ErpEntities erp = new ErpEntities())
                {
                    Guid uniqueid = Guid.Parse(Request.QueryString["uniqueId"]);
                    var collect = erp.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == uniqueid);
                    if (collect == null)
                    {
                        throw new Exception("未找到集包信息");
                    }
                    // This check looks up the serial across all packages, so a box confirmed under
                    // any package cannot be confirmed again.
                    var check = erp.StockOutBox2CollectBoxes.FirstOrDefault(p => p.BoxSerialNo == boxNo);

                    if (check != null)
                    {
                        throw new Exception("该箱子已确认，请勿重复确认");
                    }

                    // A package can be checked only after it has a receive record with a non-null
                    // RecordId.
                    var receiveRecord = erp.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.CollectUniqueId == collect.UniqueId && p.RecordId != null);
                    if (receiveRecord == null)
                    {
                        throw new Exception("核对集包箱子 必须该集包已经进入确认到仓动作");
                    }

                    // Only box rows with no target warehouse are matched; if several share the
                    // serial, the first one found is used.
                    var box = erp.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxNo && p.TargetWarehouseId == null);
                    if (box == null)
                    {
                        throw new Exception("箱子信息为空");
                    }
                    // The box must belong to the package that is shown, otherwise the scan is
                    // rejected.
                    if (box.CollectUniqueId != collect.UniqueId)
                    {
                        throw new Exception("该箱子不在该集包");
                    }

                    // The link record stores who confirmed the box and when, using the logged-in
                    // user from the base page.
                    var check2 = new StockOutBox2CollectBoxes();
                    check2.UniqueId = Guid.NewGuid();
                    check2.CollectUniqueId = collect.UniqueId;
                    check2.BoxSerialNo = box.BoxSerialNo;
                    check2.CheckedById = base.User.UserId;
                    check2.CheckedByName = base.User.NativeName;
                    check2.CheckedOn = DateTime.Now;

                    erp.StockOutBox2CollectBoxes.AddObject(check2);

                    // SaveChanges returns the number of rows written; the list is reloaded and the
                    // input cleared only when the insert wrote a row.
                    if (erp.SaveChanges() > 0)
                    {
                        this.msg.Show("箱子确认成功");
                        this.BindData();
                        this.txtBoxSerialNo.Text = "";
                        this.txtBoxSerialNo.Focus();
                    }
                    else
                    {
                        this.msg.Show("箱子确认失败");
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        protected void rptList_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
            try
            {
                // Header, footer and separator items are skipped; only data rows get a number and
                // a remove-button check.
                if (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item || e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem)
                {
                    //序号
                    int No = e.Item.ItemIndex + 1;
                    var litNo = e.Item.FindControl("litNo") as System.Web.UI.WebControls.Literal;
                    var litIsConfirm = e.Item.FindControl("litIsConfirm") as System.Web.UI.WebControls.Literal;
                    var btnRemove = e.Item.FindControl("lbnRemove") as System.Web.UI.WebControls.LinkButton;



                    string litIsConfirm_1 = litIsConfirm.Text;

                    litNo.Text = No.ToString();
                    // A row whose confirmation literal is empty is unconfirmed, so its remove
                    // button is hidden and only confirmed boxes can be unconfirmed.
                    if (string.IsNullOrEmpty(litIsConfirm_1))
                    {
                        btnRemove.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }

        }

        protected void rptList_ItemCommand(object source, System.Web.UI.WebControls.RepeaterCommandEventArgs e)
        {
            try
            {
                string cmdName = e.CommandName;
                switch (cmdName)
                {
                    //删除
                    case "remove":
                        {
                            string serial = e.CommandArgument.ToString();
                            using (ErpEntities erp = new ErpEntities())
                            {
                                // The command argument carries the box serial, and the first link
                                // record with that serial is deleted whichever package it belongs
                                // to.
                                var check = erp.StockOutBox2CollectBoxes.FirstOrDefault(p => p.BoxSerialNo == serial);
                                if (check == null)
                                {
                                    throw new Exception("找不到箱子确认信息");
                                }
                                erp.StockOutBox2CollectBoxes.DeleteObject(check);

                                if (erp.SaveChanges() > 0)
                                {
                                    this.msg.Show("取消确认成功");
                                    this.BindData();
                                    this.txtBoxSerialNo.Text = "";
                                    this.txtBoxSerialNo.Focus();
                                }
                                else
                                {
                                    this.msg.Show("取消确认失败");
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void btnToggle_Click(object sender, EventArgs e)
        {
            try
            {
                using (ErpEntities erp = new ErpEntities())
                {
                    string collectSerial = this.txtCollectSerial.Text.Trim();
                    if (string.IsNullOrEmpty(collectSerial))
                    {
                        throw new Exception("集包流水号不能为空");
                    }
                    // The package is found by its serial, and the page is then reloaded under its
                    // UniqueId.
                    var collect = erp.StockOutCollectBoxes.FirstOrDefault(p => p.CollectSerialNo == collectSerial);
                    if (collect == null)
                    {
                        throw new Exception("未找到集包信息");
                    }

                    string uniqueId = collect.UniqueId.ToString();
                    // The redirect makes Page_Load bind the new package's list from the uniqueId
                    // value.
                    Response.Redirect("StockOutCollectDetailList.aspx?uniqueId=" + uniqueId);
                    this.txtCollectSerial.Text = "";

                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
    }
}
