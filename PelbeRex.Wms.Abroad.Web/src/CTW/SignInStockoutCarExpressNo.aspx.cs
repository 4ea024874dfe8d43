/*
 * Signs in a container record found by the number typed into txtExpressNo, and lets the user print
 * or preview its slip. On the first load, the storage list is bound from the user's working
 * warehouse. btnCheck_Click finds the newest record of type 1 with that number and rejects it if
 * it was already received. It then stamps the receiver, target warehouse and target storage, adds
 * a receive node, saves, queues async work and emits a client print call. The print and preview
 * handlers repeat the same lookup but only emit script for a record that is already received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using Mellatec.Framework;
using Mellatec.Utilities;
using Mellatec.Web.UI.Pages;
using Mellatec.Data.Items.SqlClient;
using PelbeRex.Wms.Abroad.Web.CTWOrder;
using System.Text;
using PelbeRex.Wms.Core;

namespace PelbeRex.Wms.Abroad.Web.CTW
{
    /// <summary>
    /// Nothing is kept between postbacks except control state, and each handler opens and disposes
    /// its own ErpEntities context.
    /// </summary>
    public class SignInStockoutCarExpressNo : MemberPage
    {
        protected Mellatec.Web.UI.WebControls.PageTitle title;
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected TextBox txtExpressNo;
        protected DropDownList ddlStorageId;
        protected Mellatec.Web.UI.WebControls.Button btnCheck;
        protected Mellatec.Web.UI.WebControls.Button btnPrint;
        protected Mellatec.Web.UI.WebControls.Button btnPreview;

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding only on the first request keeps the user's storage selection across
                // postbacks instead of rebinding and resetting it.
                if (!IsPostBack)
                {
                    txtExpressNo.Focus();
                    BindCurrenctWareStorage();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        private void BindCurrenctWareStorage()
        {
            var res = new PublicMethod();
            // A working warehouse id of 0 falls back to warehouse 6, and any other value is read
            // through Value.
            var warehouseId = User.WorkingWarehouseId == 0 ? 6 : User.WorkingWarehouseId.Value;
            var dt = res.GetAbroadCurrentWarehouseStroage(warehouseId, User.Language);
            ddlStorageId.DataSource = dt;
            // The value field is StorageId, which btnCheck_Click parses as a long; a value of "0"
            // or empty counts there as no storage chosen.
            ddlStorageId.DataTextField = "WareStorage";
            ddlStorageId.DataValueField = "StorageId";
            ddlStorageId.DataBind();
        }

        protected void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                // Because the text is trimmed, input made only of spaces is rejected as empty.
                var expressNo = txtExpressNo.Text.Trim();
                if (string.IsNullOrEmpty(expressNo))
                {
                    throw new Exception("柜号不能为空");
                }
                // The time is taken once, so the node's occurrence time and creation time are
                // identical.
                var occurTime = DateTime.Now;
                if (string.IsNullOrEmpty(ddlStorageId.SelectedValue) || ddlStorageId.SelectedValue == "0")
                {
                    throw new Exception("请选择库区！");
                }
                // Any selected value other than empty or "0" must parse as a long, or the
                // FormatException is shown through msg like the other errors.
                var storageId = long.Parse(ddlStorageId.SelectedValue);
                using (var erp = new ErpEntities())
                {
                    // When several records share the number, the newest by CreatedOn wins; the
                    // print and preview handlers use the same rule, so all three act on the same
                    // record.
                    var record = erp.StockOutCarRecords.Where(p => p.RecordTypeId != null && (int)p.RecordTypeId == 1 && p.AbroadOrderNo == expressNo).OrderByDescending(p => p.CreatedOn).FirstOrDefault();
                    if (record == null)
                    {
                        throw new Exception("该柜号找不到");
                    }
                    // Either a receiver name or a receive time marks the record as signed in, so a
                    // partly filled record also blocks a second sign-in.
                    if (!string.IsNullOrEmpty(record.AbroadReceiveByName) || record.AbroadReceiveOn != null)
                    {
                        throw new Exception("该柜号已签收");
                    }
                    // The stored receive time is whatever the helper returns, so it can differ
                    // from occurTime, and it is the date the print script later shows.
                    var receiveOn = AbroadReceiveValidationHelper.ValidateBeforeConfirmCarReceive(erp, record.RecordId);

                    // The target warehouse is taken from the chosen storage row, so target
                    // warehouse and target storage always agree.
                    var warehouse = erp.Storages.FirstOrDefault(x => x.StorageId == storageId);
                    record.TargetWarehouseId = warehouse.WarehouseId;
                    record.TargetStorageId = warehouse.StorageId;
                    record.AbroadReceiveById = User.UserId;
                    record.AbroadReceiveByName = User.NativeName;
                    record.AbroadReceiveOn = receiveOn;
                    //记录节点 
                    erp.StockOutCarRecordsMapNodes.AddObject(new StockOutCarRecordsMapNode()
                    {
                        UniqueID = Guid.NewGuid(),
                        RecordId = record.RecordId,
                        NodeEnumValue = 20,
                        NodeOccurrenceTime = occurTime,
                        Remark = "系统生成的确认收货节点",
                        IsDelete = 0,
                        CreatedOn = occurTime,
                        CreatedByName = User.NativeName
                    });

                    // One SaveChanges call writes both the record update and the new node, and a
                    // count of zero or less is reported as a failure.
                    var row = erp.SaveChanges();
                    if (row <= 0)
                    {
                        throw new Exception("操作失败");
                    }
                    // Errors while queuing are swallowed, so a saved sign-in is still reported as
                    // a success even if queuing fails.
                    try
                    {
                        //添加到异步队列
                        PublicMethod.CreateAsyncPrcessingRecord(erp, (byte)Mellatec.Api.Enums.AsyncTypeEnum.海外异步, record.RecordId,
                            User.UserId, User.NativeName);
                    }
                    catch (Exception ex) { }
                    // The slip is printed straight after sign-in, and script errors are also
                    // swallowed because the data is already saved.
                    try
                    {
                        //进行打印
                        var strSel = new StringBuilder();
                        strSel.Append(@"<script type=""text/javascript"" charset=""UTF-8"" >");
                        // The date uses ToShortDateString, so its format follows the server
                        // culture; for example, a record received on the 3rd of the month produces
                        // carCabinet_print('<short date>','<RecordId>').
                        strSel.Append("carCabinet_print('" + record.AbroadReceiveOn.Value.ToShortDateString() + "','" + record.RecordId.ToString() + "');");
                        strSel.Append(@"</script>");
                        // A fresh Guid key each time stops ASP.NET from dropping the script as a
                        // duplicate of an earlier registration with the same key.
                        ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), strSel.ToString());
                    }
                    catch (Exception ex) { }

                    // Clearing and refocusing the box readies the page for the next scanned
                    // number.
                    txtExpressNo.Text = string.Empty;
                    txtExpressNo.Focus();
                    msg.Show("操作成功");
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 打印按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                using (var erp = new ErpEntities())
                {
                    // The number is required before anything is looked up.
                    if (string.IsNullOrEmpty(txtExpressNo.Text.Trim()))
                    {
                        throw new Exception("柜号不能为空");
                    }
                    List<Model> boxList = new List<Model>();
                    var expressNo = txtExpressNo.Text.Trim();
                    // Comparing with the byte 1 matches the (int) == 1 filter in btnCheck_Click,
                    // so printing finds the record that sign-in updated.
                    byte RecordTypeId = 1;
                    var record = erp.StockOutCarRecords.Where(p => p.RecordTypeId == RecordTypeId && p.AbroadOrderNo == expressNo).OrderByDescending(p => p.CreatedOn).FirstOrDefault();
                    if (record == null)
                    {
                        throw new Exception("该柜号找不到");
                    }
                    // Only signed-in records can be printed, because the script needs the
                    // AbroadReceiveOn date.
                    if (record.AbroadReceiveOn == null)
                    {
                        throw new Exception("该单未操作签收，请勿操作打印");
                    }
                    //进行打印
                    var strSel = new StringBuilder();
                    strSel.Append(@"<script type=""text/javascript"" charset=""UTF-8"" >");
                    strSel.Append("carCabinet_print('" + record.AbroadReceiveOn.Value.ToShortDateString() + "','" + record.RecordId.ToString() + "');");
                    strSel.Append(@"</script>");
                    // The record's date and id are passed to the client function carCabinet_print,
                    // which must exist on the rendered page.
                    ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), strSel.ToString());

                    // The box is cleared after printing so a repeated click does not print the
                    // same slip again unnoticed.
                    txtExpressNo.Text = "";
                    txtExpressNo.Focus();
                    msg.Show("打印成功");

                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 预览按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                using (var erp = new ErpEntities())
                {
                    // Preview follows the same lookup and checks as btnPrint_Click and differs
                    // only in the client function it calls.
                    if (string.IsNullOrEmpty(txtExpressNo.Text.Trim()))
                    {
                        throw new Exception("柜号不能为空");
                    }
                    List<Model> boxList = new List<Model>();
                    var expressNo = txtExpressNo.Text.Trim();
                    byte RecordTypeId = 1;
                    var record = erp.StockOutCarRecords.Where(p => p.RecordTypeId == RecordTypeId && p.AbroadOrderNo == expressNo).OrderByDescending(p => p.CreatedOn).FirstOrDefault();
                    if (record == null)
                    {
                        throw new Exception("该柜号找不到");
                    }
                    if (record.AbroadReceiveOn == null)
                    {
                        throw new Exception("该单未操作签收，请勿操作预览");
                    }
                    //进行打印
                    var strSel = new StringBuilder();
                    strSel.Append(@"<script type=""text/javascript"" charset=""UTF-8"" >");
                    // carCabinet_preview receives the same arguments as carCabinet_print: the
                    // short receive date and the RecordId.
                    strSel.Append("carCabinet_preview('" + record.AbroadReceiveOn.Value.ToShortDateString() + "','" + record.RecordId.ToString() + "');");
                    strSel.Append(@"</script>");
                    ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), strSel.ToString());

                    // The box is cleared and refocused in the same way as after printing.
                    txtExpressNo.Text = "";
                    txtExpressNo.Focus();
                    msg.Show("打印成功");

                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
