/*
 * Lets a warehouse user scan delivery orders, or box serial numbers, onto a loading batch, and
 * then view, trim, print and export that batch. The batch identity travels in the "id" query
 * string: the first scan creates an AbroadStockOutCardRecord and redirects back with its id, and
 * every later scan, bind, print and export reads that id. A scan moves an express order to 待发货 and
 * sets its RecordId to the batch; removal reverts both fields. Reads go through the stored
 * procedure dbo.GetAbroadStockOutCardDetails, while writes go through an ErpEntities context saved
 * once per action, so an action's changes are stored together or not at all.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using RightsAbroad = Mellatec.Api.Enums.Rights;
using TransnationalStatusEnum = PelbeRex.Wms.Core.TransnationalExpressStatu;
using AbroadStockOutCardRecordStatuEnum = Mellatec.Api.Enums.AbroadLoadCarStatus;
using AbroadStockOutCardTypeEnum = Mellatec.Api.Enums.CardType;
using OrderStatus = PelbeRex.Wms.Core.PickingHandOverOrderStaus;
using OrderOperationRecordEnum = PelbeRex.Wms.Core.AbroadOrderOperatRecordType;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class LoadCar : MemberPage
    {
        /// <summary>
        /// Runs the rights check and relabels the controls on every request, postbacks included,
        /// but binds the list only on first load; postback handlers rebind or redirect themselves.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.CheckRight(RightsAbroad.装车);
                // This value only survives on postbacks, because BindOrderList hides the export
                // button again and re-enables it only when the batch has rows.
                btnExport.Visible = this.User.HasRight(RightsAbroad.装车导出列表);
                this.ptTitle.Title = GetText("配送单装车页面");
                this.btnLoadCar.Text = GetText("扫描装车");
                this.btnPrint.Text = GetText("装车小票打印");
                if (!this.IsPostBack)
                {
                    this.txtOrderNo.Focus();
                    BindOrderList();
                }
            }
            catch (Exception err)
            {
                this.msg.ShowException(err);
            }
        }
       /// <summary>
       /// Hides the print and export buttons first, so they appear only when a batch id is in the
       /// query string and the batch has at least one row; without an id nothing is bound. A
       /// malformed id makes Guid.Parse throw, which the calling handlers catch and display.
       /// </summary>
       public void BindOrderList()
        {
            this.btnPrint.Visible = false;
            this.btnA4Print.Visible = false;
            this.btnExport.Visible = false;
            if (!(string.IsNullOrEmpty(Request["id"])))
            {
                Guid recordId = Guid.Parse(Request["id"]);
                int warehouseId = int.Parse(ddlWare.SelectedValue);
                hfRecordId.Value = recordId.ToString();
                SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@RecordId", recordId) };
                // The first result table holds the batch's order rows and feeds both the on-screen
                // list and the print repeater.
                DataSet ds = DB.GetDataSet(DB.DataBase.Passport, "dbo.GetAbroadStockOutCardDetails", parameters);
                DataTable dtRecord = ds.Tables[0];
                DataTable dtDetails = ds.Tables[1];
                if (dtRecord.Rows.Count > 0)
                {
                    this.btnPrint.Visible = true;
                    this.btnA4Print.Visible = true;
                    this.btnExport.Visible = this.User.HasRight(RightsAbroad.装车导出列表);
                    this.rptList.DataSource = dtRecord;
                    this.rptList.DataBind();
                    rptPrint.DataSource = dtRecord;
                    rptPrint.DataBind();
                }
                else
                {
                    this.rptList.Visible = false;
                }
            }
        }
        /// <summary>
        /// Resolves the scanned text to an order number, then creates or reuses the batch,
        /// validates the order, links it to the batch, logs the confirmation and checks box
        /// freight. A single SaveChanges then stores everything, so a throw at any step leaves
        /// nothing saved.
        /// </summary>
        protected void btnLoadCar_Click(object sender, EventArgs e)
        {
            try
            {
                string orderNo = this.txtOrderNo.Text.Trim();
                if (string.IsNullOrEmpty(orderNo))
                {
                    throw new MellatecException("配送单号不能为空");
                }
                int warehouseId = int.Parse(ddlWare.SelectedValue);
                using (var db = new ErpEntities())
                {
                    bool check = false;
                    // Text without "P" is tried as a box serial. It needs a
                    // DistributionServiceBoxes row and a StockOutBoxes row with that serial and no
                    // TargetWarehouseId. The order is then taken from an item that holds the box,
                    // with status other than 预约揽件. Only when an order is found is check set true,
                    // which skips the status check below.
                    if (!orderNo.Contains("P"))
                    {
                        var serviceBox = db.DistributionServiceBoxes.FirstOrDefault(p => p.BoxSerialNo == orderNo);
                        if (serviceBox != null)
                        {
                            var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == orderNo && p.TargetWarehouseId == null);
                            if (box != null)
                            {
                                // This overwrites the scanned text, so if the join finds no order,
                                // orderNo becomes null and the lookup below runs without the
                                // original input.
                                orderNo = db.TransnationalExpressOrders.Join(db.TransnationalExpressOrderItems, a => a.TransnationalId, b => b.TransnationalId, (a, b) => new { a, b }).Where(p => p.b.BoxId == box.BoxId && p.a.StatuId != (byte)TransnationalStatusEnum.预约揽件).Select(a => a.a.OrderNo).FirstOrDefault();
                                if (!string.IsNullOrEmpty(orderNo))
                                {
                                    check = true;
                                }

                            }
                        }
                    }

                    long? transnationId = null;
                    // The new Guid is used only when a new batch is created; the existing-batch
                    // branch replaces it with the id from the query string.
                    Guid cardRecordId = Guid.NewGuid();
                    var now = DateTime.Now;
                    var record = new AbroadStockOutCardRecord();
                    //创建装车记录
                    if (string.IsNullOrEmpty(Request["id"]))
                    {
                        record.UniqueId = cardRecordId;
                        record.SerialNo = DB.GetSequenceNo<string>("AbroadStockOutCardRecords", "SerialNo");
                        record.WarehouseId = int.Parse(ddlWare.SelectedValue);
                        record.CreatedOn = now;
                        record.CreatedById = this.User.UserId;
                        record.CreatedByName = this.User.NativeName;
                        record.ModifiedOn = now;
                        record.ModifiedById = this.User.UserId;
                        record.ModifiedByName = this.User.NativeName;
                        // New batches start as LoadCarNot with card type 配送装车, the same type the
                        // existing-batch branch demands before it accepts a scan.
                        record.StatuId = (byte)AbroadStockOutCardRecordStatuEnum.LoadCarNot;
                        record.CardTypeId = (byte)AbroadStockOutCardTypeEnum.配送装车;
                        db.AbroadStockOutCardRecords.AddObject(record);
                        //调整单据状态
                        var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == orderNo);
                        if (expressOrder == null)
                            throw new MellatecException("未找到配送单信息");
                        // A scanned order number must be in 理赔货驿站已出库, the status that removal
                        // restores. An order reached through a box scan skips this check.
                        if (!check)
                        {
                            if (expressOrder.StatuId != (byte)TransnationalStatusEnum.理赔货驿站已出库)
                                throw new MellatecException("只有待装车的配送单才能操作");
                        }

                        // Blocks the scan when the order has an operation record of type 16 whose
                        // BusinessId points to a picking handover still in 待处理. Only the first
                        // such record is examined.
                        var checkExRecord = db.TransnationalOrderOperationRecords.FirstOrDefault(p => p.TransnationalId == expressOrder.TransnationalId && p.TypeId == 16);
                        if (checkExRecord != null)
                        {
                            var record2 = db.TransnationalOrder2PickingHandOvers.FirstOrDefault(p => p.UniqueId == checkExRecord.BusinessId);
                            if (record2 != null && record2.StatuId == (byte)OrderStatus.待处理)
                            {
                                throw new MellatecException("该配送单等待交接，请先确认拣货交接单 才能扫描装车");
                            }
                        }
                        // Status and RecordId together tie the order to the batch; the remove
                        // command checks the first and clears the second.
                        expressOrder.StatuId = (byte)TransnationalStatusEnum.待发货;
                        expressOrder.RecordId = cardRecordId;
                        transnationId = expressOrder.TransnationalId;
                        db.TransnationalOrderOperationRecords.AddObject(new TransnationalOrderOperationRecord
                        {
                            UniqueId = Guid.NewGuid(),
                            TransnationalId = expressOrder.TransnationalId,
                            TypeId = (byte)OrderOperationRecordEnum.已确认,
                            OperationTime = now,
                            OperationById = this.User.UserId,
                            OperationByName = this.User.NativeName
                        });
                    }
                    else
                    {
                        // Appends to the batch named in the query string. It repeats the same
                        // order validation and updates as the new-batch branch, but first requires
                        // the batch to exist and to be of type 配送装车.
                        cardRecordId = Guid.Parse(Request["id"]);
                        var record2 = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == cardRecordId);
                        if (record2 == null)
                            throw new MellatecException("找不到该装车记录");
                        if (record2.CardTypeId != (byte)AbroadStockOutCardTypeEnum.配送装车)
                            throw new MellatecException("该装车记录不是配送装车类型！");         

                        var expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == orderNo);
                        if (expressOrder == null)
                            throw new MellatecException("找不到配送单号");
                        if (!check)
                        {
                            if (expressOrder.StatuId != (byte)TransnationalStatusEnum.理赔货驿站已出库)
                                throw new MellatecException("只有待装车的配送单才能操作");
                        }
                        var checkExRecord = db.TransnationalOrderOperationRecords.FirstOrDefault(p => p.TransnationalId == expressOrder.TransnationalId && p.TypeId == 16);
                        if (checkExRecord != null)
                        {
                            var record3 = db.TransnationalOrder2PickingHandOvers.FirstOrDefault(p => p.UniqueId == checkExRecord.BusinessId);
                            if (record3 != null && record3.StatuId == (byte)OrderStatus.待处理)
                            {
                                throw new MellatecException("该配送单等待交接，请先确认拣货交接单 才能扫描装车");
                            }
                        }
                        expressOrder.StatuId = (byte)TransnationalStatusEnum.待发货;
                        expressOrder.RecordId = cardRecordId;
                        transnationId = expressOrder.TransnationalId;
                        db.TransnationalOrderOperationRecords.AddObject(new TransnationalOrderOperationRecord
                        {
                            UniqueId = Guid.NewGuid(),
                            TransnationalId = expressOrder.TransnationalId,
                            TypeId = (byte)OrderOperationRecordEnum.已确认,
                            OperationTime = now,
                            OperationById = this.User.UserId,
                            OperationByName = this.User.NativeName
                        });
                    }

                    // Refuses loading if any box on the order's items has a positive
                    // ShouldIncomeCN2THFreightAmount and no PayFreightOn. For example, with boxes
                    // 10 and 11 where only box 11 has an amount due and no payment time, the
                    // exception names box 11's serial. Because this runs before SaveChanges, the
                    // pending batch, status change and log entry are all discarded.
                    List<long?> boxIds = new List<long?>();
                    if (transnationId.HasValue)
                    {
                        // Box ids are projected to long? so the list matches the nullable type
                        // used in the Contains query below.
                        boxIds = db.TransnationalExpressOrderItems.Where(p => p.TransnationalId == transnationId && p.BoxId != null).Select(p=>(long?)p.BoxId).ToList();
                        if(boxIds.Count>0)
                        {
                            var noFreight = db.StockOutBoxes.FirstOrDefault(p => boxIds.Contains(p.BoxId) && p.ShouldIncomeCN2THFreightAmount > 0 && p.PayFreightOn == null);
                            if(noFreight!=null)
                            {
                                throw new Exception("箱子号："+noFreight.BoxSerialNo+"未扣费，不予装车放货");
                            }
                        }

                    }

                    // Zero affected entries is treated as failure even though no exception was
                    // raised.
                    if (db.SaveChanges() <= 0)
                    {
                        throw new MellatecException("操作失败！");
                    }
                    else
                    {
                        this.msg.Show("操作成功！");
                        // Reloads the page with the batch id, so the next scan goes into the same
                        // batch and BindOrderList shows its contents.
                        Response.Redirect("LoadCar.aspx?id=" + cardRecordId.ToString());
                        this.hfRecordId.Value = cardRecordId.ToString();//保存单据当前记录ID
                        this.txtOrderNo.Text = string.Empty;
                        this.txtOrderNo.Focus();//激活光标
                    }
                }
            }
            catch (Exception err)
            {
                this.msg.ShowException(err);
            }
        }
        /// <summary>
        /// Decides per row whether the remove link is shown. A row with ReleaseTime already set
        /// never offers removal. A DBNull ReleaseTime converts to an empty string, which counts as
        /// not released, and then the 移除 right decides.
        /// </summary>
        protected void rptList_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
            try
            {
                if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
                {
                    DataRowView drv = e.Item.DataItem as DataRowView;
                    LinkButton lbnRemove = e.Item.FindControl("lbnRemove") as LinkButton;

                    if (!string.IsNullOrEmpty(drv["ReleaseTime"].ToString()))
                    {
                        lbnRemove.Visible = false; //已放货 不允许撤销
                    }
                    else
                    {
                        lbnRemove.Visible = true;
                        lbnRemove.Visible = User.HasRight(RightsAbroad.移除);
                    }
                }
            }
            catch (Exception err)
            {
                msg.ShowException(err);
            }
        }

        /// <summary>
        /// Both commands receive the order's id as CommandArgument. "detail" redirects with
        /// endResponse false, so the request is not aborted. "remove" takes an order out of the
        /// batch.
        /// </summary>
        protected void rptList_ItemCommand(object source, System.Web.UI.WebControls.RepeaterCommandEventArgs e)
        {
            try
            {
                string id = e.CommandArgument.ToString();
                string command = e.CommandName;
                switch (command)
                {
                    case "detail":
                        Response.Redirect("DeliveryExpressDetails.aspx?id=" + id, false);
                        break;
                    case "remove":
                        //移除装车订单
                        using (var db = new ErpEntities())
                        {
                            // A non-numeric argument makes long.Parse throw, which the outer catch
                            // displays.
                            long orderId = long.Parse(id);
                            var order = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == orderId);
                            if (order == null)
                            {
                                throw new Exception("找不到该单号");
                            }
                            // Only orders in 待发货, the status a scan sets, can be removed, so an
                            // order cannot be removed twice.
                            if (order.StatuId != ((byte)TransnationalStatusEnum.待发货))
                            {
                                throw new Exception("当前配送单不能进行移除功能");
                            }
                            order.RecordId = null;//移除装车批次
                            // The default target is the pre-scan status. When ServiceTypeId is set
                            // it overrides that: 1 gives 服务部理赔中 and any other value gives 售后理赔中.
                            order.StatuId = (byte)TransnationalStatusEnum.理赔货驿站已出库;//改回待装车状态
                            //如果是理赔单 则 跟新单据状态

                            if (order.ServiceTypeId != null)
                            {
                                if (order.ServiceTypeId == 1)
                                {
                                    order.StatuId = (byte)TransnationalStatusEnum.服务部理赔中;
                                }
                                else
                                {
                                    order.StatuId = (byte)TransnationalStatusEnum.售后理赔中;
                                }

                            }

                            // Deletes only the first operation record of type 12 for this order,
                            // if one exists.
                            var record = db.TransnationalOrderOperationRecords.FirstOrDefault(p => p.TransnationalId == order.TransnationalId && p.TypeId == 12);
                            if (record != null)
                            {
                                db.TransnationalOrderOperationRecords.DeleteObject(record);
                            }
                            // Appends the current time and user name to Remark; C# string
                            // concatenation treats a null Remark as empty, so this never throws on
                            // null.
                            order.Remark += string.Format("撤销装车动作：{0}{1}", DateTime.Now, this.User.NativeName);
                            if (db.SaveChanges() > 0)
                            {
                                this.msg.Show("移除成功");
                                // Rebinding works because the postback still carries the batch id
                                // in the query string.
                                BindOrderList();
                            }
                            else
                            {
                                this.msg.Show("移除失败");
                            }
                        }
                        break;
                }


            }
            catch (Exception err)
            {
                this.msg.ShowException(err);
            }
        }
        //小票打印
        protected void btnPrint_Click(object sender, EventArgs e)
        {
            // Stamps the print user and time on the batch and saves, then calls the page's
            // loda_huo_print script. The script is registered only when the save affected rows.
            // Without an id in the query string, Guid.Parse throws and the catch shows the error.
            try
            {
                using (var db = new ErpEntities())
                {
                    Guid cardRecordId = Guid.Parse(Request.QueryString["id"]);
                    var cardRecord = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == cardRecordId);
                    if (cardRecord == null)
                        throw new Exception("未找到装车记录");
                    cardRecord.PrintById = this.User.UserId;
                    cardRecord.PrintByName = this.User.NativeName;
                    cardRecord.PrintOn = DateTime.Now;
                    cardRecord.ModifiedById = this.User.UserId;
                    cardRecord.ModifiedByName = this.User.NativeName;
                    cardRecord.ModifiedOn = DateTime.Now;
                    if (db.SaveChanges() > 0)
                    {
                        StringBuilder printScript = new StringBuilder();
                        printScript.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                        printScript.Append("loda_huo_print();"); //执行打印的方法（loda_huo_print 写在了前端页面）
                        printScript.Append("</script>");
                        // A fresh Guid key per call means this registration never clashes with
                        // another startup script of the same type.
                        this.ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), printScript.ToString());
                        this.msg.Show("打印发货信息成功", MessageBox.Style.Successful);
                    }
                }
            }
            catch (Exception err)
            {
                this.msg.ShowException(err);
            }
        }
        //A4打印
        protected void btnA4Print_Click(object sender, EventArgs e)
        {
            // Works like the receipt print, but passes the batch serial, its creation time and the
            // current time to CreateOneFormPage, both times formatted as yyyy/MM/dd HH:mm:ss.
            try
            {
                using (var db = new ErpEntities())
                {
                    Guid cardRecordId = Guid.Parse(Request.QueryString["id"]);
                    var cardRecord = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == cardRecordId);
                    if (cardRecord == null)
                        throw new Exception("未找到装车记录");
                    cardRecord.PrintById = this.User.UserId;
                    cardRecord.PrintByName = this.User.NativeName;
                    cardRecord.PrintOn = DateTime.Now;
                    cardRecord.ModifiedById = this.User.UserId;
                    cardRecord.ModifiedByName = this.User.NativeName;
                    cardRecord.ModifiedOn = DateTime.Now;
                    if (db.SaveChanges() > 0)
                    {
                        string createdOn = cardRecord.CreatedOn.ToString("yyyy/MM/dd HH:mm:ss");
                        string strOn = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                        StringBuilder printScript = new StringBuilder();
                        printScript.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                        printScript.Append("CreateOneFormPage('"+cardRecord.SerialNo+"','" + createdOn + "','"+ strOn + "');"); //执行打印的方法
                        printScript.Append("</script>");
                        this.ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), printScript.ToString());
                        this.msg.Show("打印发货信息成功", MessageBox.Style.Successful);
                    }
                }
            }
            catch (Exception err)
            {
                this.msg.ShowException(err);
            }
        }
        /// <summary>
        /// Writes the batch as an HTML table sent as an .xls attachment, then ends the response.
        /// Header labels are in Khmer, with the existing comments giving their meaning. Each detail
        /// row becomes nine cells: eight HTML-encoded fields plus an empty remark cell. The
        /// header's region cell spans two columns, matching the district name and 柬文 cells in each
        /// row.
        /// </summary>
        public void ExportExcel()
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    Guid cardRecordId = Guid.Parse(Request.QueryString["id"]);
                    var cardRecord = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == cardRecordId);
                    if (cardRecord == null)
                        throw new Exception("未找到装车记录");
                    if (!string.IsNullOrEmpty(Request["id"]))
                    {
                        // URL-encoding keeps the non-ASCII part of the file name intact inside the
                        // Content-Disposition header.
                        string fileName = HttpUtility.UrlEncode("配送单" + cardRecord.SerialNo + ".xls");
                        Response.Headers.Add("Content-Disposition", "attachment; filename=" + fileName);
                        Response.ContentType = "application/ms-excel;charset=utf-8";
                        SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@RecordId", Request["id"]) };
                        DataTable dtDetails = DB.GetData(DB.DataBase.Passport, "dbo.GetAbroadStockOutCardDetails", parameters);

                        StringBuilder strHtml = new StringBuilder();
                        strHtml.Append("<table  border='1' > <tr>");
                        strHtml.Append("<td>លេខ");//序号
                        strHtml.Append("</td>");
                        strHtml.Append("<td>លេខដឹកញ្ជូន");//订单编号
                        strHtml.Append("</td>");
                        strHtml.Append("<td>អត្តលេខ");
                        strHtml.Append("   អតិថិជន");//客户代码
                        strHtml.Append("</td>");
                        strHtml.Append("<td>ឈ្មោះអ");
                        strHtml.Append("   តិថិជន");//收件人姓名
                        strHtml.Append("</td>");
                        strHtml.Append("<td>លេខទូរសព្ទ័");
                        strHtml.Append(" </td>");   //手机号
                        strHtml.Append("<td colspan='2'>តំបន់");
                        strHtml.Append("</td>");//地区
                        strHtml.Append("<td>អាសយដ្ឋាន");
                        strHtml.Append("</td>");//地址
                        strHtml.Append("<td class='.w20'>សម្គាល់");
                        strHtml.Append("</td>");//备注
                        strHtml.Append(" </tr>");

                        foreach (DataRow dr in dtDetails.Rows)
                        {
                            string number = HttpUtility.HtmlEncode(dr["number"].ToString());                       //序号
                            string orderNo = HttpUtility.HtmlEncode(dr["OrderNo"].ToString());                     //订单编号
                            string customerCode   = HttpUtility.HtmlEncode(dr["CustomerCode"].ToString());         //客户代码
                            string receiverName = HttpUtility.HtmlEncode(dr["ReceiverName"].ToString());           //收件人姓名
                            string mobile = HttpUtility.HtmlEncode(dr["Mobile"].ToString());                       //手机号
                            string districtName = HttpUtility.HtmlEncode(dr["DistrictName"].ToString());           //区县
                            string districtEnname = HttpUtility.HtmlEncode(dr["DistritCnName"].ToString());        //柬文
                            string address = HttpUtility.HtmlEncode(dr["Address"].ToString());                     //地址
                            

                            strHtml.AppendFormat("<tr><td>" + number + "</td><td>" + orderNo + "</td><td>" + customerCode + "</td><td>" + receiverName + "</td><td>" + mobile
                                    + "</td><td>" + districtName + "</td><td>" + districtEnname + "</td><td>" + address
                                    + "</td><td></td></tr>");
                        }
                        strHtml.Append("</table>");
                        string fileHead = string.Format("<style type='text/css'>{0}</style>",
                                @".w20{width:100px;}"
                            );
                        // Every "<td", header cells included, gets the Excel text number format,
                        // so Excel keeps values such as order numbers and phone numbers as typed
                        // instead of converting them to numbers.
                        string fileContent = fileHead + strHtml.Replace("<td", @"<td STYLE='MSO-NUMBER-FORMAT:\@'");
                        Response.Clear();
                        Response.Buffer = true;
                        Response.Charset = "utf-8";
                        Response.ContentEncoding = System.Text.Encoding.GetEncoding("utf-8");
                        Response.Write(fileContent);
                        Response.Flush();
                        Response.End();
                    }
                }
            }
            catch (Exception err)
            {
                this.msg.ShowException(err);
            }
        }
        /// <summary>
        /// Delegates to ExportExcel, which catches and displays its own errors; this catch covers
        /// anything that escapes.
        /// </summary>
        protected void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                ExportExcel();
            }
            catch (Exception err)
            {
                this.msg.ShowException(err);
            }
        }
        protected void rptCollect_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
        }
    }
}
