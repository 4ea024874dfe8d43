/*
 * Lets the operator scan boxes at the selected warehouse, check each one for transfer, and confirm
 * the whole list in one save. btnCheck_Click passes each serial to CheckBox, which checks the
 * StockOutBoxes and TransferBoxDetails records, builds a TransportBox and appends it to StoreBoxes
 * in ViewState. It then rebinds rptList. StoreBoxes must first be set to an empty list in
 * Page_Load, and every listed box must share one transfer warehouse, which CheckBox copies into
 * ddlTargetWare. btnSave_Click runs SavePackages, which checks each repeater row again, stamps the
 * box as stocked out, adds TransferBoxDetail rows under one TransferBoxConfirm header and saves
 * them with a single SaveChanges.
 */
using System;
using System.Security.Policy;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using System.Text;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
using InStockStatus = Mellatec.Api.Enums.InStockStatus;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public class CheckTransferAbroadBox : MemberPage
    {
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected Mellatec.Web.UI.WebControls.PageTitle title;
        protected System.Web.UI.WebControls.TextBox txtBoxSerialNo;
        /// <summary>
        /// Current warehouse: CheckBox reads it as the source of scanned boxes, and SavePackages
        /// uses it as the confirmation's WarehouseId.
        /// </summary>
        protected Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected Mellatec.Web.UI.WebControls.Button btnCheck;
        protected System.Web.UI.WebControls.Repeater rptList;
        /// <summary>
        /// Holds the scanned list; it stays hidden until StoreBoxes has at least one entry.
        /// </summary>
        protected HtmlTable dis_table;
        /// <summary>
        /// CheckBox sets this to the scanned box's transfer warehouse; SavePackages reads it as the
        /// target and requires it to differ from ddlWarehouse.
        /// </summary>
        protected Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlTargetWare;
        protected System.Web.UI.WebControls.TextBox txtRemark;
        protected Mellatec.Web.UI.WebControls.Button btnSave;

        /// <summary>
        /// Setup runs on the first request only; on postbacks StoreBoxes comes back from ViewState
        /// instead of being reset.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

            try
            {
                if (!this.IsPostBack)
                {
                    this.checkWare();
                    StoreBoxes = new List<TransportBox>();
                    this.dis_table.Visible = false;
                }

            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Any exception from CheckWarehouse reaches Page_Load's catch and is shown through msg.
        /// </summary>
        private void checkWare()
        {
            int wareId = this.ddlWarehouse.SelectedWarehouseId;
            PelbeRex.Wms.Core.PublicMethod.CheckWarehouse(wareId);

        }
        /// <summary>
        /// Checks run in a fixed order, and each failure throws before the list changes: record
        /// exists, received, not already in TransferBoxDetails, StockOutOn unset, and
        /// TransferWarehouseId set. The exception message is shown by btnCheck_Click.
        /// </summary>
        private void CheckBox(string boxSerialNo)
        {
            base.AvoidRefresh();
            int wareId = this.ddlWarehouse.SelectedWarehouseId;

            using (ErpEntities ctx = new ErpEntities())
            {
                TransportBox tsbox = new TransportBox();
                // The source record must match the serial, be undeleted (DeletionStateCode 0) and
                // belong to the selected warehouse.
                StockOutBox tranBox = ctx.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxSerialNo && p.DeletionStateCode == 0&&p.WarehouseId==wareId);
                if (tranBox == null)//这一步没有华南调拨，只使用该出库仓库的
                {
                    throw new Exception("此箱子流水号不存在，请检查数据正确性");
                }

                // This is a second record for the same serial, where the selected warehouse is the
                // target; weight and dimensions are read from it below.
                StockOutBox stockOutBox = ctx.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxSerialNo && p.TargetWarehouseId.HasValue && p.DeletionStateCode == 0 && p.TargetWarehouseId == wareId);
                if (!tranBox.ReceivedOn.HasValue)
                {
                    throw new Exception(string.Format("此箱子还未签收，请勿调拨确认"));
                }
                //从调拨表里面查
                var box = ctx.TransferBoxDetails.FirstOrDefault(p => p.BoxId == tranBox.BoxId);
                // A TransferBoxDetail for this BoxId means an earlier SavePackages already
                // confirmed the box.
                if (box != null)
                {
                    throw new Exception(string.Format("箱子已经确认，请勿重复确认"));
                }
                // SavePackages sets StockOutOn on confirmation, so a set value also marks the box
                // as already confirmed.
                if (tranBox.StockOutOn.HasValue)
                {
                    throw new Exception(string.Format("改箱子已经确认，请勿重复确认"));
                }
                if (!tranBox.TransferWarehouseId.HasValue)
                {
                    throw new Exception("该箱子非调拨箱子，请勿调拨");
                }

                // Only the first entry is compared, because every entry passed this same check, so
                // the whole list shares one transfer warehouse. Example: if the list holds a box
                // for warehouse 5, scanning a box for warehouse 7 throws.
                if (StoreBoxes.Count() > 0)
                {
                    TransportBox existTranBox = StoreBoxes.FirstOrDefault();
                    if (existTranBox.TransferWarehouseId != tranBox.TransferWarehouseId.Value)
                    {
                        throw new Exception("两个箱子的调拨仓库不一样，请先一个仓库一个仓库操作");
                    }
                }
                // SavePackages later requires this target selection to equal each box's
                // TransferWarehouseId.
                this.ddlTargetWare.SelectedValue = tranBox.TransferWarehouseId.Value.ToString();

                //箱子数据重量海外出库显示的出库重量
                tsbox.Weight = stockOutBox.BoxWeight.HasValue ? stockOutBox.BoxWeight.Value : 0;
                tsbox.BoxLong = stockOutBox.BoxLength.HasValue ? stockOutBox.BoxLength.Value : 0;
                tsbox.BoxWidth = stockOutBox.BoxWidth.HasValue ? stockOutBox.BoxWidth.Value : 0;
                tsbox.BoxHeight = stockOutBox.BoxHeight.HasValue ? stockOutBox.BoxHeight.Value : 0;

                tsbox.CTWOrderNo = tranBox.CTWOrderNo;
                tsbox.Serail = tranBox.BoxSerialNo;
                tsbox.CreatedOn = tranBox.CreatedOn;
                tsbox.ReceivedOn = tranBox.ReceivedOn;
                tsbox.CustomerCode = tranBox.CustomerCode;
                tsbox.Remark = tranBox.Remark;
                tsbox.WarehouseId = tranBox.WarehouseId;
                tsbox.TransferWarehouseId = tranBox.TransferWarehouseId.Value;
                // The abroad weight falls back to BoxWeight when AbroadBoxWeight is null;
                // AbroadVolume below falls back to BoxVolume the same way.
                tsbox.AbroadWeight = tranBox.AbroadBoxWeight.HasValue ? tranBox.AbroadBoxWeight.Value : tranBox.BoxWeight.Value;
                // CalculateFreightTypeId 1 gives the LODA label; any other value keeps the KHMALL
                // label.
                string calculateBoxType = "KHMALL包裹";
                if (tranBox.CalculateFreightTypeId == 1)
                {
                    calculateBoxType = "LODA包裹";
                }

                //实重的计算依据
                tsbox.CalculateBoxType = calculateBoxType;

                tsbox.AbroadVolume = tranBox.AbroadBoxVolume.HasValue ? tranBox.AbroadBoxVolume.Value : tranBox.BoxVolume.Value;
                tsbox.BoxCost = tranBox.BoxCost;
                tsbox.BoxCostCurrencyCode = tranBox.BoxCostCurrencyCode;
                var tmpList = this.StoreBoxes;
                if (tmpList == null)
                {
                    this.StoreBoxes.Add(tsbox);
                }
                else
                {
                    // The duplicate check uses serial plus warehouse. Scanning the same serial
                    // twice at one warehouse throws and leaves the list unchanged.
                    var b = tmpList.Where(a => a.Serail == boxSerialNo && a.WarehouseId == wareId);//再判断仓库
                    if (b.Count() == 0)
                    {
                        StoreBoxes.Add(tsbox);
                    }
                    else
                    {
                        throw new Exception("已经在确认列表中。");
                    }
                }
                // Rebinding rebuilds the repeater rows, and SavePackages reads its input from the
                // controls in those rows.
                this.rptList.DataSource = StoreBoxes;
                this.rptList.DataBind();
                if (StoreBoxes.Count() > 0)
                {
                    this.dis_table.Visible = true;
                    this.rptList.Visible = true;
                }
                else
                {
                    this.dis_table.Visible = false;
                }
            }
        }
        /// <summary>
        /// On success the textbox is cleared and refocused for the next scan; on failure the text
        /// stays so it can be corrected.
        /// </summary>
        protected void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                string boxSerialNo = this.txtBoxSerialNo.Text.Trim();
                if (string.IsNullOrEmpty(boxSerialNo))
                {
                    this.msg.Show("箱子号不能为空");
                    return;
                }
                this.CheckBox(boxSerialNo);
                this.txtBoxSerialNo.Text = "";
                this.txtBoxSerialNo.Focus();
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Kept in ViewState, so the list survives postbacks as serialized data. It is null until
        /// Page_Load assigns it on the first request.
        /// </summary>
        private List<TransportBox> StoreBoxes
        {
            get { return (List<TransportBox>)ViewState["StoreBoxes"]; }
            set { ViewState["StoreBoxes"] = value; }
        }
        /// <summary>
        /// Works from the posted repeater rows, not from StoreBoxes. Each row is checked again
        /// against the database, because its state may have changed since it was scanned. All
        /// changes go into one context and are written by the single SaveChanges at the end.
        /// </summary>
        private void SavePackages()
        {
            try
            {
                base.AvoidRefresh();
                int wareId = this.ddlTargetWare.SelectedWarehouseId;
                int wareId1 = this.ddlWarehouse.SelectedWarehouseId;
                // When source and target are the same warehouse, this throws before any database
                // work.
                if (wareId == wareId1)
                {
                    throw new Exception("调拨仓请勿和当前出库相同");
                }
                using (ErpEntities ctx = new ErpEntities())
                {
                    int successCount = 0;
                    int confirmCount = 0;
                    int itemTotal = 0;
                    StringBuilder strErr = new StringBuilder();

                    //创建确定表
                    TransferBoxConfirm modelConfirm = new TransferBoxConfirm();
                    modelConfirm.UniqueId = Guid.NewGuid();
                    // The header serial number comes from the database sequence for
                    // TransferBoxConfirms.SerialNo.
                    modelConfirm.SerialNo = DB.GetSequenceNo<string>("TransferBoxConfirms", "SerialNo");
                    modelConfirm.WarehouseId = wareId1;
                    modelConfirm.TargetWarehouseId = wareId;
                    modelConfirm.CreatedOn = DateTime.Now;
                    modelConfirm.CreatedById = this.User.UserId;
                    modelConfirm.CreatedByName = this.User.NativeName;
                    modelConfirm.ModifiedById = this.User.UserId;
                    modelConfirm.ModifiedOn = DateTime.Now;
                    modelConfirm.ModifiedByName = this.User.NativeName;
                    modelConfirm.DeletionStateCode = 0;
                    modelConfirm.StatuId = 1;
                    modelConfirm.Remark = this.txtRemark.Text.Trim();
                    ctx.TransferBoxConfirms.AddObject(modelConfirm);
                    // Each row has its own try. A failing row adds its message to strErr, is
                    // logged, and is left out, while the loop continues with the next row.
                    foreach (RepeaterItem item in this.rptList.Items)
                    {
                        string boxSerialNo = string.Empty;
                        try
                        {
                            itemTotal++;
                            // These IDs must match the repeater template, because FindControl
                            // returns null for an ID it cannot find.
                            Literal litWarehouse = (Literal)item.FindControl("litCTWNo");
                            Literal litBoxSerialNo = (Literal)item.FindControl("litBoxSerialNo");
                            Literal litSendOn = (Literal)item.FindControl("litSendOn");
                            Literal litCustomerCode = (Literal)item.FindControl("litCustomerCode");
                            Literal litWerght = (Literal)item.FindControl("litWeight");
                            TextBox txtWeight = (TextBox)item.FindControl("txtWeight");
                            TextBox txtAbroadVolume = (TextBox)item.FindControl("txtAbroadVolume");
                            TextBox txtRemark = (TextBox)item.FindControl("txtRemark");
                            HiddenField hfWarehouseId = (HiddenField)item.FindControl("hfWarehouseId");

                            string ctw = litWarehouse.Text.Trim();
                            string box = litBoxSerialNo.Text.Trim();
                            boxSerialNo = litBoxSerialNo.Text.Trim();
                            // This lookup takes records without a target warehouse that are marked
                            // for transfer. It filters by the current warehouse, like the check
                            // made when the box was added.
                            StockOutBox data = ctx.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxSerialNo && !p.TargetWarehouseId.HasValue && p.TransferWarehouseId.HasValue && p.WarehouseId == wareId1);
                            if (data == null)
                            {
                                throw new Exception(string.Format("在仓库记录表中不存在调拨的箱子号{0}", boxSerialNo));
                            }
                            if (!data.ReceivedOn.HasValue)
                            {
                                throw new Exception(string.Format("此箱子:{0}还未在中转仓签收，请勿直接调拨", box));
                            }
                            // The target chosen in ddlTargetWare must equal the transfer warehouse
                            // stored on the box.
                            if (wareId != data.TransferWarehouseId.Value)
                            {
                                throw new Exception("调拨仓和客户选择的收货仓不一致，请使用正确的仓库");
                            }
                            TransferBoxDetail exist = ctx.TransferBoxDetails.FirstOrDefault(p => p.BoxId == data.BoxId);
                            if (exist != null)
                            {
                                throw new Exception("该箱子已经确认调拨，请勿重复确认调拨");
                            }
                            // A row counts as confirmed only after it passes every check and
                            // before its fields are changed.
                            confirmCount++;
                            // The stock-out time and user record the confirmation. The row's own
                            // remark replaces the box's Remark.
                            data.StockOutOn = DateTime.Now;
                            data.StockOutById = this.User.UserId;
                            data.StockOutByName = this.User.NativeName;
                            data.Remark = txtRemark.Text.Trim();

                            data.InStockStatusId = (byte)InStockStatus.ConfirmTransfer;
                            //海外仓的重量不要修改了

                            //中转仓，本仓
                            TransferBoxDetail tf = new TransferBoxDetail()
                            {
                                UniqueId = Guid.NewGuid(),
                                TransferId = modelConfirm.UniqueId,
                                BoxId = data.BoxId,
                            };
                            ctx.TransferBoxDetails.AddObject(tf);
                        }
                        catch (Exception ex)
                        {
                            strErr.Append(ex.Message + " ; ");
                            Mellatec.Trace.ServerSide.Instance.Info(ex.Message);
                        }
                    }
                    // Example: with 3 rows and 3 confirmed, the errors are cleared. With 3 rows
                    // and 0 confirmed, this throws and nothing is saved. With 3 rows and 2
                    // confirmed, the 2 rows and the header are saved, and the third row's error is
                    // added to the success message.
                    if (itemTotal == confirmCount)
                    {
                        strErr.Clear();
                    }
                    else if (confirmCount == 0)
                    {
                        throw new Exception("确认过的箱子数量为0，请联系IT技术支持");
                    }
                    // SaveChanges returns the number of entries written. On success the list is
                    // emptied and the table hidden, ready for a new batch.
                    if (ctx.SaveChanges() > 0)
                    {
                        this.StoreBoxes.Clear();
                        this.rptList.Visible = false;
                        this.dis_table.Visible = false;
                        this.msg.Show(string.Format("确认成功！列表总共：{0}个箱子，当前确认的箱子{1}个.{2}", itemTotal,confirmCount, strErr.ToString()), MessageBox.Style.Success);
                    }
                    else
                    {
                        this.msg.Show("确认失败，没有箱子确认！", MessageBox.Style.Failed);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors that stop the whole save, such as equal warehouses or zero confirmed
                // rows, are logged and then shown.
                Mellatec.Trace.ServerSide.Instance.Info("操作失败" + ex.Message);
                this.msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Takes no action for any item type.
        /// </summary>
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            switch (e.Item.ItemType)
            {
                default:
                    break;
                case ListItemType.Item:
                case ListItemType.AlternatingItem:

                    break;
            }
        }
        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SavePackages();
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
    }
    /// <summary>
    /// Holds a customer code, a name and a count.
    /// </summary>
    class StatusTab
    {
        public string customerCode { get; set; }
        public string Name { get; set; }
        public int customerCount { get; set; }
    }
    /// <summary>
    /// Extends TransportBox with collection, notification, verification and transfer-warehouse
    /// fields for list display.
    /// </summary>
    class BoxStockOutListDTO : Mellatec.Api.Domain.TransportBox
    {
        public string CollectionNo { get; set; }
        public string TargetTransferName { get; set; }
        public DateTime? SynNotifiedOn { get; set; }
        public DateTime? VerificationOn { get; set; }
        public string TransferWarehouseName { get; set; }
        public bool IsBoxVolume { get; set; }
        public string SourceType { get; set; }
    }
}
