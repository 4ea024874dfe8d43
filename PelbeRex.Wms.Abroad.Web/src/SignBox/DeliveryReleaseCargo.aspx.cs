/*
 * Back-end of a two-step release screen for boxes. Scanning a serial number for the selected
 * warehouse runs the stored procedure dbo.GetDeleveryBoxList, binds the returned boxes to
 * rptBoxList, and stores the scanned serial in ViewState. Release must follow a successful scan.
 * It checks that the textbox still matches the stored serial and that the order exists with
 * PickUpTypeId 5. It then stamps every listed box and the order with the current time and user,
 * and commits everything in one SaveChanges. After a successful save it clears the form and emits
 * a client script that passes the released box ids to loda_huo_print.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class DeliveryReleaseCargo : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                if (!base.IsPostBack)
                {
                    // The release button stays hidden until a scan finds boxes, so a release
                    // cannot start from an empty list.
                    btnRelease.Visible = false;
                    txtSerialNo.Focus();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void btnScan_Click(object sender, EventArgs e)
        {
            try
            {
                // int.Parse throws on a non-numeric selection, and the catch below shows the
                // error.
                var warehouse_id = int.Parse(UserWarehousesDropDownList.SelectedValue);
                if (string.IsNullOrEmpty(txtSerialNo.Text.Trim()))
                {
                    throw new Exception("流水号不能为空");
                }
                SqlParameter[] parameters = {
                    new SqlParameter("@OrderNo", txtSerialNo.Text.Trim()),
                    new SqlParameter("@WareHouseId", warehouse_id)
                };
                var ds = DB.GetDataSet(DB.DataBase.Ordersdb, "dbo.GetDeleveryBoxList", parameters);
                var dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // btnRelease_Click compares against this stored value. Editing the textbox
                    // after scanning therefore cannot release the listed boxes under a different
                    // serial.
                    ViewState["ScannedSerialNo"] = txtSerialNo.Text.Trim();
                    rptBoxList.DataSource = dt;
                    rptBoxList.DataBind();
                    btnRelease.Visible = true;
                }
                else
                {
                    throw new Exception("没有找到箱子");
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void btnRelease_Click(object sender, EventArgs e)
        {
            try
            {
                using (var ef = new ErpEntities())
                {
                    var serialNo = txtSerialNo.Text.Trim();
                    // If nothing was scanned, "as string" yields null, the comparison fails and
                    // the release is refused.
                    if (serialNo != ViewState["ScannedSerialNo"] as string)
                    {
                        throw new Exception("流水号与已扫描的流水号不一致,请重新扫描");
                    }
                    // The order is looked up by the trimmed serial number, which must equal
                    // OrderNo exactly.
                    var eo = ef.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == serialNo);
                    if (eo == null)
                    {
                        throw new Exception("找不到配送单");
                    }
                    else if (eo.PickUpTypeId != 5)
                    {
                        throw new Exception("只能自提箱子才能放货");
                    }
                    else
                    {
                        var strBox = string.Empty;
                        // Box ids come from hidden fields in the repeater rows restored on
                        // postback, not from a fresh query.
                        foreach (RepeaterItem rptItem in rptBoxList.Items)
                        {
                            var hfBoxId = (rptItem.FindControl("hfBoxId") as HiddenField);
                            var boxId = long.Parse(hfBoxId.Value);
                            // For boxes 101 and 102 this builds "101,102,", which is trimmed to
                            // "101,102" after the loop.
                            strBox += boxId.ToString() + ",";
                            var tran_box = ef.StockOutBoxes.FirstOrDefault(p => p.BoxId == boxId);
                            // A box that already has a stock-out time aborts the loop by exception
                            // before SaveChanges. The context is then disposed, so none of the box
                            // or order changes are written.
                            if (tran_box.StockOutOn != null)
                            {
                                throw new Exception("该箱子已经放货,不能重复操作");
                            }
                            else
                            {
                                tran_box.StockOutOn = DateTime.Now;
                                tran_box.StockOutById = User.UserId;
                                tran_box.StockOutByName = User.NativeName;
                            }
                        }
                        // Drops the trailing comma so the list can go straight into the print
                        // call.
                        strBox = strBox.Substring(0,strBox.LastIndexOf(","));
                        eo.StockOutOn = DateTime.Now;
                        eo.StockOutById = User.UserId;
                        eo.StockOutByName = User.NativeName;
                        // A single SaveChanges writes the box and order updates together. Its
                        // count of changed entities decides success.
                        if (ef.SaveChanges() > 0)
                        {
                            msg.Show("放货成功");
                            rptBoxList.DataSource = null;
                            rptBoxList.DataBind();
                            txtSerialNo.Text = "";
                            txtSerialNo.Focus();
                            btnRelease.Visible = false;
                            // A failure while building the print script is swallowed, so the
                            // success message and the cleared form stay in place.
                            try
                            {
                                StringBuilder strPrint = new StringBuilder();
                                strPrint.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                                strPrint.Append("loda_huo_print('" + strBox + "');");
                                strPrint.Append("</script>");
                                // A new Guid as the key keeps each registration distinct, so the
                                // script is never dropped as a duplicate.
                                ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), strPrint.ToString());
                            }
                            catch (Exception )
                            {
                            }
                        }
                        else
                        {
                            msg.Show("放货失败");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void rptBoxList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            try
            {
                // Only data rows contain litSort; header and footer rows are skipped.
                if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
                {
                    var litSort = (System.Web.UI.WebControls.Literal)e.Item.FindControl("litSort");
                    // ItemIndex starts at 0, so the first row shows 1.
                    litSort.Text = (e.Item.ItemIndex + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
