/*
 * Runs a warehouse page for one picking hand-over sheet, identified by the "id" query value. On
 * it, operators scan delivery orders into the sheet, list and filter its orders, confirm it, print
 * it, export it, and move checked orders to a new sheet. Writes go through ErpEntities. The
 * listing comes from the stored procedure dbo.GetPickingHandOverDetail, whose three result tables
 * feed the repeater, the hidden total count and the district filter. An order belongs to a sheet
 * through a TransnationalOrderOperationRecord of type PickingHandOver whose BusinessId equals the
 * sheet's UniqueId, and confirming, printing and splitting all find the sheet's orders through
 * those records. Most handlers parse Request["id"] as a Guid and show any exception through the
 * msg control.
 */
namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Collections.Generic;
    using System.Data.SqlClient;

    using Mellatec.Web.UI.Pages;
    using Mellatec.Data.SqlClient;
    using Mellatec.Exceptions;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using NPOI.SS.UserModel;
    using NPOI.HSSF.UserModel;
    using Mellatec.Web.UI.WebControls;
    using TransnationalOrderOperationRecordTypeEnum = PelbeRex.Wms.Core.AbroadOrderOperatRecordType;
    using OrderStatusEnum = PelbeRex.Wms.Core.PickingHandOverOrderStaus;
    using PickUpTypeEnum = Mellatec.Api.Enums.TransnationalPickUpType;

    /// <summary>
    /// Code-behind for the hand-over detail page; it reads UserId and NativeName from User for
    /// every audit and operator field it writes, and reads User.Language to pick the district name
    /// shown.
    /// </summary>
    public class PickingHandOverDetail : MemberPage
    {
        #region 事件

        /// <summary>
        /// 首次加载
        /// </summary>
        /// <param name="sender">SENDER</param>
        /// <param name="e">EventArgs</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding only on the first GET means postbacks restore the repeater rows and
                // their checkboxes from view state, so btnCreateOrder_Click sees what the operator
                // checked instead of a freshly rebound list.
                if (!IsPostBack)
                {
                    this.txtOrderNo.Focus();
                    // A null district leaves the @DistrictId parameter without a value, so the
                    // listing is not narrowed to one district.
                    BindOrderList(null);
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        #region Binddata
        /// <summary>
        /// Hides the export and confirm-new buttons first and re-shows them only for an existing
        /// sheet, so a page without an id shows no rows and neither button; it then loads the
        /// district name, remark and button states, and finally the rows.
        /// </summary>
        public void BindOrderList(long? districtId)
        {
            btnExport.Visible = false;
            btnSureNew.Visible = false;
            if (!string.IsNullOrEmpty(Request["id"]))
            {
                // A malformed id makes Guid.Parse throw, and the caller's catch shows the error
                // instead of the list.
                var id = Guid.Parse(Request["id"]);
                using (var db = new ErpEntities())
                {
                    if (!string.IsNullOrEmpty(Request["id"]))
                    {
                        btnExport.Visible = true;
                        var Pick = db.TransnationalOrder2PickingHandOvers.FirstOrDefault(p => p.UniqueId == id);
                        if (Pick == null)
                        {
                            throw new Exception("未找到交接单");
                        }
                        var DistrictName = "";
                        // The district name comes from the first operation record whose BusinessId
                        // is this sheet, through that record's express order; with no such record
                        // or order, hfDistrictName is set to an empty string.
                        var order2Record = db.TransnationalOrderOperationRecords.FirstOrDefault(p => p.BusinessId == Pick.UniqueId);
                        if (order2Record != null)
                        {
                            var o = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == order2Record.TransnationalId);
                            if (o != null)
                            {
                                // Language "CN" picks CnName and "EN" picks EnName; any other
                                // value, including null, falls back to DistrictName.
                                if (User.Language == "CN")
                                {
                                    DistrictName = o.District.CnName;
                                }
                                else if (User.Language == "EN")
                                {
                                    DistrictName = o.District.EnName;

                                }
                                else
                                {
                                    DistrictName = o.District.DistrictName;
                                }
                            }
                        }
                        // The split button is shown only while the sheet's StatuId is 10, and
                        // hidden for every other status.
                        if (Pick.StatuId == 10)
                        {
                            btnCreateOrder.Visible = true;
                        }
                        else
                        {
                            btnCreateOrder.Visible = false;
                        }
                        hfDistrictName.Value = DistrictName;
                        this.txtRemark.Text = Pick.Remark;
                        // The confirm-new button appears only for StatuId 15 or 1; it was hidden
                        // at the top of the method, so other statuses leave it hidden.
                        if (Pick.StatuId == 15 || Pick.StatuId == 1)
                        {
                            btnSureNew.Visible = true;
                        }
                    }
                }
                // The same procedure serves the full list and the district filter; @DistrictId
                // narrows the rows, and the procedure also returns the count and the district
                // list.
                SqlParameter[] parameters = new SqlParameter[] {
                    new SqlParameter("@UniqueId", id),
                    new SqlParameter("@DistrictId", districtId),
                };
                var ds = DB.GetDataSet(DB.DataBase.ReadOnlyBalance, "dbo.GetPickingHandOverDetail", parameters);
                var dt = ds.Tables[0];
                // Expects the second result set to hold at least one row; its first cell is kept
                // in hfTotalCount so btnPrintOrderNo_Click can send it to the printer on a later
                // postback without querying again.
                var totalCount = ds.Tables[1].Rows[0][0].ToString();
                hfTotalCount.Value = totalCount;
                this.rptList.DataSource = dt;
                this.rptList.DataBind();
                // The district list is rebound on every call, including after a district is
                // picked, from the third result set of the same call.
                BindDistrict(ds.Tables[2]);
            }

        }
        /// <summary>
        /// Binds the district filter with DistrictId as the value and DistrictName as the text;
        /// ddlDistrict_SelectedIndexChanged treats the value "0" as no district filter.
        /// </summary>
        private void BindDistrict(DataTable dt)
        {
            this.ddlDistrict.DataSource = dt;
            this.ddlDistrict.DataValueField = "DistrictId";
            this.ddlDistrict.DataTextField = "DistrictName";
            this.ddlDistrict.DataBind();
        }
        #endregion


        /// <summary>
        /// 绑定repeater
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RepeaterItemEventArgs</param>
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            try
            {
                // Header, footer and separator items carry no DataItem, so only data rows are
                // handled.
                if ((e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem))
                {
                    DataRowView dataRow = e.Item.DataItem as DataRowView;
                    LinkButton lbnRemove = e.Item.FindControl("lbnRemove") as LinkButton;
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Repeater
        /// </summary>
        /// <param name="source">source</param>
        /// <param name="e">RepeaterCommandEventArgs</param>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                string strCmdName = e.CommandName;
                // A "detail" command carries the TransnationalId as its argument; any other
                // command name does nothing.
                switch (strCmdName)
                {
                    case ("detail"):
                        {
                            var TransnationalId = e.CommandArgument.ToString();
                            // Passing false lets the current request finish normally instead of
                            // ending it at once with a thread abort.
                            Response.Redirect("DeliveryExpressDetails.aspx?id=" + TransnationalId, false);
                        }
                        break;
                    default:
                        {
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        #region 发起交接
        /// <summary>
        /// Adds a scanned delivery order to the current sheet; when the page has no id, it first
        /// creates a new sheet and then redirects to it, so later actions have an id to work on.
        /// </summary>
        protected void btnPickingHand_Click(object sender, EventArgs e)
        {
            try
            {
                var orderNo = this.txtOrderNo.Text.Trim();
                if (string.IsNullOrEmpty(orderNo))
                {
                    throw new Exception("流水号不能为空");
                }
                // The order number must match within the selected warehouse, so the same number in
                // another warehouse is reported as not found.
                var warehouseId = int.Parse(ddlWare.SelectedValue);
                using (var db = new ErpEntities())
                {
                    var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == orderNo && p.WarehouseId==warehouseId);
                    if (expressOrder == null)
                    {
                        throw new Exception("找不到该单号");
                    }
                    // Only orders with StatuId 11 are accepted; the thrown message names the state
                    // that is required.
                    if (expressOrder.StatuId != 11)
                    {
                        throw new Exception("只有待装车的配送单才能操作");
                    }
                    var type = (byte)TransnationalOrderOperationRecordTypeEnum.PickingHandOver;
                    // An order that already has a PickingHandOver record, on this sheet or any
                    // other, is rejected, so scanning it twice never links it twice.
                    var order2Record = db.TransnationalOrderOperationRecords.FirstOrDefault(p => p.TransnationalId == expressOrder.TransnationalId && p.TypeId == type);
                    if (order2Record != null)
                    {
                        throw new Exception("配送单已发起拣货单交接,不能再次发起");
                    }
                    // The fresh Guid becomes the new sheet's key when there is no id; with an id
                    // it is replaced by the existing sheet's key, so the record below always
                    // points at the sheet in use.
                    var BusinessId = Guid.NewGuid();
                    if (string.IsNullOrEmpty(Request["id"]))
                    {
                        TransnationalOrder2PickingHandOvers pick = new TransnationalOrder2PickingHandOvers();
                        pick.UniqueId = BusinessId;
                        // The serial number comes from the database sequence for
                        // PickingHandOvers.SerialNo, and a new sheet starts in the Putaway status.
                        pick.SerialNo = DB.GetSequenceNo<string>("PickingHandOvers", "SerialNo");
                        pick.WarehouseId = warehouseId;
                        pick.StatuId = (byte)OrderStatusEnum.Putaway;
                        pick.CreatedOn = DateTime.Now;
                        pick.CreatedByName = User.NativeName;
                        pick.CreatedById = User.UserId;
                        pick.ModifiedOn = DateTime.Now;
                        pick.ModifiedByName = User.NativeName;
                        pick.ModifiedById = User.UserId;
                        db.TransnationalOrder2PickingHandOvers.AddObject(pick);
                    }
                    else
                    {
                        BusinessId = Guid.Parse(Request["id"]);
                        var pick = db.TransnationalOrder2PickingHandOvers.FirstOrDefault(p => p.UniqueId== BusinessId);
                        if (pick != null)
                        {
                            // A sheet already confirmed as WaitDelivery takes no more scans.
                            if(pick.StatuId == (byte)OrderStatusEnum.WaitDelivery)
                            {
                                throw new Exception("该交接单已经交接，请勿再次扫描配送拣货单");
                            }
                        }
                    }
                    // This record is the only link between the order and the sheet; the listing,
                    // confirmation, printing and splitting all look orders up through its
                    // BusinessId and TypeId.
                    TransnationalOrderOperationRecord record = new TransnationalOrderOperationRecord();
                    record.UniqueId = Guid.NewGuid();
                    record.TransnationalId = expressOrder.TransnationalId;
                    record.TypeId = (byte)TransnationalOrderOperationRecordTypeEnum.PickingHandOver;
                    record.OperationTime = DateTime.Now;
                    record.OperationById = User.UserId;
                    record.OperationByName = User.NativeName;
                    record.BusinessId = BusinessId;
                    db.TransnationalOrderOperationRecords.AddObject(record);
                    // One SaveChanges writes the new sheet, if any, together with the record, so a
                    // failed save stores neither.
                    if (db.SaveChanges() > 0)
                    {
                        // With an id the page rebinds in place to show the added row; otherwise it
                        // navigates to the new sheet's own URL.
                        if (!string.IsNullOrEmpty(Request["id"]))
                        {
                            this.msg.Show("发起交接成功");
                            BindOrderList(null);
                        }
                        else
                        {
                            Response.Redirect("PickingHandOverDetail.aspx?id="+BusinessId.ToString());
                            this.msg.Show("发起交接成功");
                        }     
                     
                        // Clears and refocuses the scan box so the operator can scan the next
                        // order at once.
                        txtOrderNo.Text = "";
                        txtOrderNo.Focus();
                    }
                    else
                    {
                        this.msg.Show("发起交接失败");
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        #endregion
        #region 转excel
        /// <summary>
        /// Streams the sheet's rows as an HTML table sent with an Excel MIME type and a .xls file
        /// name, which Excel opens as a worksheet.
        /// </summary>
        protected void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    if (!string.IsNullOrEmpty(Request["id"]))
                    {
                        var id = Guid.Parse(Request.QueryString["id"]);
                        var pick = db.TransnationalOrder2PickingHandOvers.FirstOrDefault(p => p.UniqueId == id);
                        if (pick == null)
                        {
                            throw new Exception("未找到交接单");
                        }
                        // The file name is URL-encoded because it contains non-ASCII text and the
                        // sheet's serial number.
                        string filename = HttpUtility.UrlEncode("交接单" + pick.SerialNo + ".xls");
                        Response.Headers.Add("Content-Disposition", "attachment; filename=" + filename);
                        Response.ContentType = "application/ms-excel;charset=utf-8";
                        SqlParameter[] parameters = new SqlParameter[] {
                            new SqlParameter("@UniqueId", id),
                        };
                        // Only @UniqueId is passed here, and only the first result table, the
                        // order rows, is used.
                        var ds = DB.GetDataSet(DB.DataBase.ReadOnlyBalance, "dbo.GetPickingHandOverDetail", parameters);
                        var dt = ds.Tables[0];
                        StringBuilder sb = new StringBuilder();
                        sb.Append("<table  border='1' > <tr>");
                        sb.Append("<td>序号"); sb.Append("</td>");
                        sb.Append("<td>配送单号"); sb.Append("</td>");
                        sb.Append("<td>状态"); sb.Append("</td>");
                        sb.Append("<td>拣货时间"); sb.Append("</td>");
                        sb.Append("<td>拣货员"); sb.Append(" </td>");
                        sb.Append(" </tr>");
                        // Each row writes the number, OrderNo, StatuName, OperationTime and
                        // OperationByName columns, in the same order as the header cells above.
                        foreach (DataRow item in dt.Rows)
                        {
                            var number = item["number"].ToString();
                            var ordeNo = item["OrderNo"].ToString();
                            var statuName = item["StatuName"].ToString();
                            var time = item["OperationTime"].ToString();
                            var byName = item["OperationByName"].ToString();
                            sb.AppendFormat("<tr><td>" + number + "</td><td>" +ordeNo + "</td><td>" + statuName +
                                "</td><td>" + time + "</td><td>" + byName + "</td></tr>");
                        }
                       
                  
                        sb.Append("</table>");

                        var style = string.Format("<style type='text/css'>{0}</style>", ".w20{width:100px;}");
                        // Adding mso-number-format:\@ to every cell makes Excel keep values as
                        // text; for example, an order number like 000123 keeps its leading zeros
                        // instead of becoming 123.
                        var str = style + sb.Replace("<td", "<td STYLE='MSO-NUMBER-FORMAT:\\@'");
                        // Response.Clear drops only buffered body content, so the
                        // Content-Disposition header and content type set above still go out with
                        // the table.
                        Response.Clear();
                        Response.Buffer = true;
                        Response.Charset = "utf-8";
                        Response.ContentEncoding = Encoding.GetEncoding("utf-8");
                        Response.Write(str);
                        Response.Flush();
                        // Ending the response stops the page's own markup from being appended to
                        // the downloaded file.
                        Response.End();
                    }

                }


            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        #endregion
        #region 确认交接单
        /// <summary>
        /// Confirms the sheet as WaitDelivery and moves each of its linked orders to a
        /// post-hand-over status, writing one log record per order in the same save.
        /// </summary>
        protected void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var handId = Guid.Parse(Request["id"]);
                    var handOrder = db.TransnationalOrder2PickingHandOvers.FirstOrDefault(p => p.UniqueId == handId);
                    if (handOrder == null)
                    {
                        throw new Exception("未找到交接单");
                    }
                    handOrder.StatuId = (byte)OrderStatusEnum.WaitDelivery;
                    handOrder.ModifiedOn = DateTime.Now;
                    handOrder.ModifiedByName = User.NativeName;
                    handOrder.ModifiedById = User.UserId;
                    handOrder.CheckedOn = DateTime.Now;
                    handOrder.CheckedByName = User.NativeName;
                    handOrder.CheckedById = User.UserId;
                    var typeId = (byte)TransnationalOrderOperationRecordTypeEnum.PickingHandOver;
                    // Only PickingHandOver records carrying this sheet's key are taken, so orders
                    // moved to another sheet by btnCreateOrder_Click are not affected.
                    var orderOperation = db.TransnationalOrderOperationRecords.Where(p => p.BusinessId == handOrder.UniqueId && p.TypeId == typeId).ToList();
                    foreach (var item in orderOperation)
                    {
                        var express = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == item.TransnationalId);
                        if (express != null)
                        {
                            // The status is chosen in steps: WaitDelivery by default, then
                            // WaitOnlineDelivery for pick-up type Go, then ServiceTypeId overrides
                            // both, with 1 giving WaitTracking and any other value giving
                            // WaitTiming. For example, pick-up Go with ServiceTypeId 2 ends as
                            // WaitTiming.
                            byte orderLog = (byte)TransnationalOrderOperationRecordTypeEnum.WaitDelivery;
                            if (express.PickUpTypeId == (byte)PickUpTypeEnum.Go)
                            {
                                orderLog = (byte)TransnationalOrderOperationRecordTypeEnum.WaitOnlineDelivery;
                            }
                            if (express.ServiceTypeId != null)
                            {
                                if (express.ServiceTypeId == 1)
                                {
                                    orderLog = (byte)TransnationalOrderOperationRecordTypeEnum.WaitTracking;
                                }
                                else
                                {
                                    orderLog = (byte)TransnationalOrderOperationRecordTypeEnum.WaitTiming;
                                }
                            }
                            // The order's StatuId and the log record's TypeId are set to the same
                            // byte from the operation-record enum.
                            express.StatuId = orderLog;

                            // This log record has no BusinessId and a different TypeId, so later
                            // lookups for the sheet's orders never pick it up.
                            TransnationalOrderOperationRecord orderRecord = new TransnationalOrderOperationRecord();
                            orderRecord.UniqueId = Guid.NewGuid();
                            orderRecord.TransnationalId = express.TransnationalId;
                            orderRecord.TypeId = orderLog;
                            orderRecord.OperationTime = DateTime.Now;
                            orderRecord.OperationById = User.UserId;
                            orderRecord.OperationByName = User.NativeName;
                            db.TransnationalOrderOperationRecords.AddObject(orderRecord);
                        }

                    }
                    // The sheet update alone normally makes SaveChanges return a positive count,
                    // even when no linked order was found.
                    if (db.SaveChanges() > 0)
                    {
                        this.msg.Show("操作确认交接单成功");
                        // Redirecting reloads the page by GET, so BindOrderList recomputes which
                        // buttons the new status allows.
                        Response.Redirect("PickingHandOverDetail.aspx?id=" + handId.ToString());
                        txtOrderNo.Text = "";
                        txtOrderNo.Focus();
                    }
                    else
                    {
                        this.msg.Show("操作确认交接单失败");
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Same steps as btnSure_Click except that the sheet is set to WaitDelivery_NO; the
        /// per-order status logic is repeated line for line, so a change to one handler needs the
        /// same change in the other.
        /// </summary>
        protected void btnSureNew_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var handId = Guid.Parse(Request["id"]);
                    var handOrder = db.TransnationalOrder2PickingHandOvers.FirstOrDefault(p => p.UniqueId == handId);
                    if (handOrder == null)
                    {
                        throw new Exception("未找到交接单");
                    }
                    handOrder.StatuId = (byte)OrderStatusEnum.WaitDelivery_NO;
                    handOrder.ModifiedOn = DateTime.Now;
                    handOrder.ModifiedByName = User.NativeName;
                    handOrder.ModifiedById = User.UserId;
                    handOrder.CheckedOn = DateTime.Now;
                    handOrder.CheckedByName = User.NativeName;
                    handOrder.CheckedById = User.UserId;
                    var typeId = (byte)TransnationalOrderOperationRecordTypeEnum.PickingHandOver;
                    // Only PickingHandOver records carrying this sheet's key are taken.
                    var orderOperation = db.TransnationalOrderOperationRecords.Where(p => p.BusinessId == handOrder.UniqueId && p.TypeId == typeId).ToList();
                    foreach (var item in orderOperation)
                    {
                        var express = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == item.TransnationalId);
                        if (express != null)
                        {
                            // Same choice as in btnSure_Click: default WaitDelivery, Go gives
                            // WaitOnlineDelivery, and a non-null ServiceTypeId overrides with
                            // WaitTracking for 1 and WaitTiming for anything else.
                            byte orderLog = (byte)TransnationalOrderOperationRecordTypeEnum.WaitDelivery;
                            if (express.PickUpTypeId == (byte)PickUpTypeEnum.Go)
                            {
                                orderLog = (byte)TransnationalOrderOperationRecordTypeEnum.WaitOnlineDelivery;
                            }
                            if (express.ServiceTypeId != null)
                            {
                                if (express.ServiceTypeId == 1)
                                {
                                    orderLog = (byte)TransnationalOrderOperationRecordTypeEnum.WaitTracking;
                                }
                                else
                                {
                                    orderLog = (byte)TransnationalOrderOperationRecordTypeEnum.WaitTiming;
                                }
                            }
                            express.StatuId = orderLog;

                            TransnationalOrderOperationRecord orderRecord = new TransnationalOrderOperationRecord();
                            orderRecord.UniqueId = Guid.NewGuid();
                            orderRecord.TransnationalId = express.TransnationalId;
                            orderRecord.TypeId = orderLog;
                            orderRecord.OperationTime = DateTime.Now;
                            orderRecord.OperationById = User.UserId;
                            orderRecord.OperationByName = User.NativeName;
                            db.TransnationalOrderOperationRecords.AddObject(orderRecord);
                        }

                    }
                    if (db.SaveChanges() > 0)
                    {
                        this.msg.Show("操作确认交接单成功");
                        Response.Redirect("PickingHandOverDetail.aspx?id=" + handId.ToString());
                        txtOrderNo.Text = "";
                        txtOrderNo.Focus();
                    }
                    else
                    {
                        this.msg.Show("操作确认交接单失败");
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        #endregion
        #region 确认打印
        /// <summary>
        /// 重新打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                var handId = Guid.Parse(Request["id"]);

                // The name is escaped because it is placed inside a single-quoted JavaScript
                // string; the user id and the Guid are inserted as they are.
                var userName = HttpUtility.JavaScriptStringEncode(User.NativeName);

                var userId = User.UserId;

                StringBuilder sb = new StringBuilder();
                sb.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                sb.Append("prn_print_order('" + userId + "','" + userName + "','" + handId + "');");
                sb.Append("</script>");
                // A fresh Guid as the script key means each click registers its own script instead
                // of being dropped as a duplicate.
                ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb.ToString());
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Stamps the sheet as printed and logs a Printe record for each linked order before
        /// printing, so the print script is emitted only after the save succeeds.
        /// </summary>
        protected void btnReMinPrint_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var handId = Guid.Parse(Request["id"]);
                    var handOrder = db.TransnationalOrder2PickingHandOvers.FirstOrDefault(p => p.UniqueId == handId);
                    if (handOrder == null)
                    {
                        throw new Exception("未找到交接单");
                    }
                    handOrder.PrintedOn = DateTime.Now;
                    handOrder.PrintedByName = User.NativeName;
                    handOrder.PrintedById = User.UserId;
                    var typeId = (byte)TransnationalOrderOperationRecordTypeEnum.PickingHandOver;
                    // Orders are found through this sheet's PickingHandOver records, the same as
                    // in the confirm handlers.
                    var orderOperation = db.TransnationalOrderOperationRecords.Where(p => p.BusinessId == handOrder.UniqueId && p.TypeId == typeId).ToList();
                    foreach (var item in orderOperation)
                    {
                        var express = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == item.TransnationalId);
                        if (express != null)
                        {
                            TransnationalOrderOperationRecord orderRecord = new TransnationalOrderOperationRecord();
                            orderRecord.UniqueId = Guid.NewGuid();
                            orderRecord.TransnationalId = express.TransnationalId;
                            orderRecord.TypeId = (byte)TransnationalOrderOperationRecordTypeEnum.Printe;
                            orderRecord.OperationTime = DateTime.Now;
                            orderRecord.OperationById = User.UserId;
                            orderRecord.OperationByName = User.NativeName;
                            db.TransnationalOrderOperationRecords.AddObject(orderRecord);
                        }

                    }
                    if (db.SaveChanges() > 0)
                    {
                        var userName = HttpUtility.JavaScriptStringEncode(User.NativeName);
                        var userId = User.UserId;
                        StringBuilder sb = new StringBuilder();
                        sb.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                        // The radio list picks the print layout: value "1" calls print_2020, and
                        // any other value, including no selection, calls print_2022.
                        if (rblTypeId.SelectedValue == "1")
                        {
                            sb.Append("print_2020('" + userId + "','" + userName + "','" + handOrder.UniqueId + "');");
                        }
                        else
                        {
                            sb.Append("print_2022('" + userId + "','" + userName + "','" + handOrder.UniqueId + "');");
                        }
                        sb.Append("</script>");
                        ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb.ToString());
                        txtOrderNo.Text = "";
                        txtOrderNo.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Joins a multi-line string into one line: it splits on CR and LF, drops empty and
        /// whitespace-only pieces, trims each piece and concatenates them with no separator. For
        /// example, " ab \r\n\r\n cd " gives "abcd"; a null input throws.
        /// </summary>
        private string GetTrimStr(string str)
        {
            string[] ay = str.Split(new char[2] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            StringBuilder strstr = new StringBuilder();
            foreach (var item in ay)
            {
                if (!string.IsNullOrEmpty(item.Trim()))
                {
                    strstr.Append(item.Trim());
                }
            }
            return strstr.ToString();
        }
        /// <summary>
        /// 打印拣选单流水号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnPrintOrderNo_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var handId = Guid.Parse(Request["id"]);
                    var handOrder = db.TransnationalOrder2PickingHandOvers.FirstOrDefault(p => p.UniqueId == handId);
                    if (handOrder == null)
                    {
                        throw new Exception("未找到交接单");
                    }
                    // The count is the one stored by the last BindOrderList call, read back from
                    // the hidden field and not recomputed here.
                    var totalCount = HttpUtility.JavaScriptStringEncode(hfTotalCount.Value);
                    var remark = HttpUtility.JavaScriptStringEncode(handOrder.Remark);
                    var printMode = HttpUtility.JavaScriptStringEncode(rblTypeId.SelectedValue);
                    var serialNo = HttpUtility.JavaScriptStringEncode(handOrder.SerialNo);
                    StringBuilder sb = new StringBuilder();
                    sb.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                    sb.Append("print_picking_order_no('" + serialNo + "','"+ totalCount+ "','"+ remark + "','"+ printMode + "');");
                    sb.Append("</script>");
                    ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb.ToString());
                    txtOrderNo.Text = "";
                    txtOrderNo.Focus();
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        #endregion
        #region 保存备注
        /// <summary>
        /// Saves the trimmed remark; a blank or whitespace-only remark is rejected, so a remark
        /// cannot be cleared from this page.
        /// </summary>
        protected void btnSaveRemark_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    if (string.IsNullOrEmpty(this.txtRemark.Text.Trim()))
                    {
                        throw new Exception("备注不能为空");
                    }
                    var handId = Guid.Parse(Request["id"]);
                    var handOrder = db.TransnationalOrder2PickingHandOvers.FirstOrDefault(p => p.UniqueId == handId);
                    if (handOrder == null)
                    {
                        throw new Exception("未找到交接单");
                    }
                    handOrder.Remark = this.txtRemark.Text.Trim();
                    // The success message appears only when SaveChanges reports a written row.
                    if (db.SaveChanges() > 0)
                    {
                        this.msg.Show("备注保存成功");
                    }

                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        #endregion
        #region 生成新的交接单
        /// <summary>
        /// Moves the checked rows into a newly created sheet in the same warehouse by repointing
        /// each order's PickingHandOver record to the new sheet's key.
        /// </summary>
        protected void btnCreateOrder_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var handId = Guid.Parse(Request["id"]);
                    var handOrder = db.TransnationalOrder2PickingHandOvers.FirstOrDefault(p => p.UniqueId == handId);
                    if (handOrder == null)
                    {
                        throw new Exception("未找到交接单");
                    }
                    TransnationalOrder2PickingHandOvers newHor = new TransnationalOrder2PickingHandOvers();

                    newHor.UniqueId = Guid.NewGuid();
                    newHor.SerialNo = DB.GetSequenceNo<string>("PickingHandOvers", "SerialNo");
                    newHor.WarehouseId = handOrder.WarehouseId;
                    // The new sheet starts at StatuId 10, the status for which BindOrderList shows
                    // this split button.
                    newHor.StatuId = 10;
                    newHor.CreatedOn = DateTime.Now;
                    newHor.CreatedByName = User.NativeName;
                    newHor.CreatedById = User.UserId;
                    newHor.ModifiedOn = DateTime.Now;
                    newHor.ModifiedByName = User.NativeName;
                    newHor.ModifiedById = User.UserId;
                    db.TransnationalOrder2PickingHandOvers.AddObject(newHor);

                    List<long> tranIds = new List<long>();
                    long? districtId = null;
                    // Each row's checkbox value is read as the order's TransnationalId; unchecked
                    // rows are skipped.
                    foreach (RepeaterItem ritem in rptList.Items)
                    {
                        var check = ritem.FindControl("cb") as HtmlInputCheckBox;

                        if (check.Checked == true)
                        {
                            var id = long.Parse(check.Value);
                            var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                            if (expressOrder == null)
                            {
                                throw new Exception("未找到单号");
                            }
                            // One checked order whose StatuId is not 10 throws before SaveChanges,
                            // so nothing is saved, not even the new sheet.
                            if (expressOrder.StatuId != 10)
                            {
                                throw new Exception("只有等待拣货的配送单才能操作");
                            }

                            var type = (byte)TransnationalOrderOperationRecordTypeEnum.PickingHandOver;
                            var order2Record = db.TransnationalOrderOperationRecords.FirstOrDefault(p => p.TransnationalId == expressOrder.TransnationalId && p.TypeId == type);
                            // An order without a PickingHandOver record gets only its modified
                            // stamps and stays unlinked from both sheets.
                            if (order2Record != null)
                            {
                                order2Record.BusinessId = newHor.UniqueId;
                            }
                            expressOrder.ModifiedById = User.UserId;
                            expressOrder.ModifiedByName = User.NativeName;
                            expressOrder.ModifiedOn = DateTime.Now;
                        }
                    }

                    // The new sheet alone counts as a change, so with no boxes checked an empty
                    // sheet is still created and reported as a success.
                    if (db.SaveChanges() > 0)
                    {
                        // The page stays on the original sheet and rebinds it with no district
                        // filter.
                        BindOrderList(null);
                        this.msg.Show("成功创建新的拣货单", MessageBox.Style.Success);
                    }
                    else
                    {
                        throw new Exception("拣货失败");
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        #endregion


        #region 按分区筛选
        /// <summary>
        /// The value "0" clears the filter; any other value is parsed as a district id and passed
        /// to BindOrderList.
        /// </summary>
        protected void ddlDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            long? districtId = null;
            if(ddlDistrict.SelectedValue != "0")
            {
                districtId = long.Parse(ddlDistrict.SelectedValue);
            }
            BindOrderList(districtId);
        }
        #endregion
        #endregion



        #region web 控件
        /// <summary>
        /// These fields are bound by ASP.NET to the server controls in the markup that have the
        /// same IDs, so renaming one needs the matching ID change in the .aspx.
        /// </summary>
        protected Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWare;
        protected System.Web.UI.WebControls.TextBox txtOrderNo;
        protected System.Web.UI.WebControls.Button btnPickingHand;
        protected System.Web.UI.WebControls.Literal litPickMsg;
        protected System.Web.UI.WebControls.TextBox txtRemark;
        protected Mellatec.Web.UI.WebControls.Button btnSaveRemark;
        protected System.Web.UI.WebControls.RadioButtonList rblTypeId;
        protected System.Web.UI.WebControls.Button btnSureNew;
        protected System.Web.UI.WebControls.Button btnExport;
        protected System.Web.UI.WebControls.Button btnPrint;
        protected System.Web.UI.WebControls.Button btnPrintOrderNo;
        protected System.Web.UI.WebControls.Button btnReMinPrint;
        protected System.Web.UI.WebControls.DropDownList ddlDistrict;
        protected System.Web.UI.WebControls.Button btnCreateOrder;
        protected System.Web.UI.WebControls.Repeater rptList;
        protected System.Web.UI.WebControls.HiddenField hfDistrictName;
        /// <summary>
        /// Carries the listing's total count across postbacks for btnPrintOrderNo_Click.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField hfTotalCount;
        #endregion
    }
}
