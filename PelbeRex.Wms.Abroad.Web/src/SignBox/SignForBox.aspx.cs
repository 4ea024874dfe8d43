/*
 * Signs outbound boxes in at a storage area of the selected overseas warehouse. btnCheck_Click
 * reads the scanned number, shortens long scans and calls CheckBox. CheckBox maps printed box
 * numbers and checks the box, the storage area, the head warehouse's receipt and any earlier
 * sign-in, then stamps the box as received and writes an operation record in one SaveChanges. A
 * MellatecException from CheckBox is caught separately and logged in a fresh context as an
 * operation record plus an abnormal-operation record; other errors are only shown. Storage areas
 * are rebound when the warehouse changes, with the first one preselected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelbeRex.Wms.Core;
using Store=Mellatec.Data.SqlClient;
using Mellatec.Trace;
using Mellatec.Api.Domain;
using Mellatec.Data.Items.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;
using Mellatec;
using PelbeRex.Wms.Services;
using PelbeRex.Wms.Core.Domain;
using PelbeRex.Wms.Abroad.Web.Privileges;


namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class SignForBox : MemberPage
    {
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected Mellatec.Web.UI.WebControls.PageTitle title;
        protected System.Web.UI.WebControls.TextBox txtBoxSerialNo;
        protected Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected System.Web.UI.WebControls.RadioButtonList rblStorage;
        protected Mellatec.Web.UI.WebControls.Button btnCheck;

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                btnCheck.Text = GetText("检查");
                title.Title = GetText("海外签收");
                // Evaluated on every request, so a user without the CheckSign right sees the
                // button disabled.
                btnCheck.Enabled = User.HasRight(Right.CheckSign);
                // Runs on the first request only, so postbacks keep the user's storage choice.
                if (!IsPostBack)
                {
                    txtBoxSerialNo.Focus();
                    checkWare();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 完成当前仓库验证并绑定库别
        /// </summary>
        private void checkWare()
        {
            int wareId = ddlWarehouse.SelectedWarehouseId;
            //验证所选仓库是否为海外仓，非海外仓则提示
            PublicMethod.CheckWarehouse(wareId);
            // Runs after the warehouse check; if that check throws, Page_Load shows the error and
            // no areas are bound.
            BindStorage();
        }

        /// <summary>
        /// 签收箱子: signs a live box of the selected warehouse in at the chosen storage area. A live box of another
        /// warehouse (with no target warehouse) is refused with a MellatecException, which btnCheck_Click records as
        /// an abnormal receipt (低仓收高仓); a box that the head warehouse has not confirmed as received, or that is
        /// signed already, is refused.
        /// </summary>
        private void CheckBox(string boxSerialNo, long storageId)
        {
            int wareId = ddlWarehouse.SelectedWarehouseId;
            using (Store.ErpEntities db = new Store.ErpEntities())
            {
                // Numbers containing "W" are printed box numbers: they are mapped to the box serial.
                if (boxSerialNo.Contains("W"))
                {
                    // If no print record matches, the scanned number is used unchanged as the box
                    // serial.
                    var printBox = db.StockInOrderPrintBoxDetails.FirstOrDefault(p => p.PringBoxNo == boxSerialNo);
                    if (printBox != null)
                    {
                        boxSerialNo = printBox.BoxSerialNo;
                    }
                }
                // The box must be live and belong to the selected warehouse.
                var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxSerialNo && p.DeletionStateCode == 0 && p.WarehouseId == wareId);
                if (box == null)
                {
                    // This fallback lookup decides which error is raised: any live box with no
                    // target warehouse yields the MellatecException below; otherwise a plain
                    // Exception is thrown.
                    var otherBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxSerialNo && p.DeletionStateCode == 0 && !p.TargetWarehouseId.HasValue);
                    if (otherBox == null)
                    {
                        throw new Exception("此箱子流水号不存在，请检查数据正确性");
                    }
                    var otherWare = db.Warehouses.FirstOrDefault(p => p.WarehouseId == otherBox.WarehouseId);
                    // The warehouse name is shown when its row exists; otherwise the numeric id is
                    // shown.
                    throw new MellatecException(string.Format("此箱子为：{0}箱子 ，非本仓库箱子，请勿操作入库", otherWare == null ? otherBox.WarehouseId.ToString() : otherWare.WareHouseName));
                }
                // The storage id must belong to the selected warehouse, so an area from another
                // warehouse is refused.
                var storage = db.Storages.FirstOrDefault(p => p.StorageId == storageId && p.WarehouseId == wareId);
                if (storage == null)
                {
                    throw new Exception("未找到对应的库区");
                }
                // The head warehouse must have confirmed the box's collect as received for this warehouse.
                if (!db.StockOutCollect2ReceiveRecords.Any(p => p.CollectUniqueId == box.CollectUniqueId && p.TargetWarehouseId == box.WarehouseId && p.RecordId.HasValue))
                {
                    throw new Exception("总仓未确认收货，请勿操作件签动作");
                }
                // If any one of the three received fields is set, the box counts as already
                // signed.
                if (box.ReceivedOn.HasValue || box.ReceivedById.HasValue || !string.IsNullOrEmpty(box.ReceivedByName))
                {
                    throw new Exception(string.Format("此箱子已在{0} 被{1}签收", box.ReceivedOn, box.ReceivedByName));
                }
                // The stamp and the record are committed together by the single SaveChanges below;
                // the record's Remark keeps the storage code.
                box.ReceivedOn = DateTime.Now;
                box.ReceivedById = User.UserId;
                box.ReceivedByName = User.NativeName;
                db.StockOutBoxesOperationRecords.AddObject(new StockOutBoxesOperationRecord
                {
                    UniqueId = Guid.NewGuid(),
                    BoxSerialNo = boxSerialNo,
                    OperationType = (short)StockOutBoxOperationRecordType.收货验货456,
                    WarehouseId = wareId,
                    CreatedOn = DateTime.Now,
                    CreatedById = User.UserId,
                    CreatedByName = User.NativeName,
                    Remark = storage.StorageCode
                });
                db.SaveChanges();
                // Shows boxSerialNo, which is the mapped serial when a printed W number was
                // scanned.
                msg.Show(string.Format(GetText("箱子{0}已签收到库区{1}"), boxSerialNo, storage.StorageCode));
            }
        }

        protected void btnCheck_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the MellatecException handler can log them; storageId
            // stays 0 if the failure comes before it is parsed.
            string boxNo = string.Empty;
            long storageId = 0;
            try
            {
                string serialNo = txtBoxSerialNo.Text.Trim().ToUpper();
                if (string.IsNullOrEmpty(serialNo))
                {
                    throw new Exception("箱子号不能为空");
                }
                if (string.IsNullOrEmpty(rblStorage.SelectedValue))
                {
                    throw new Exception("请选择库区");
                }
                storageId = long.Parse(rblStorage.SelectedValue);
                boxNo = serialNo;
                // Scans longer than 13 characters lose their last three: a 16-character scan
                // becomes its first 13 characters, and a 14-character one its first 11.
                if (serialNo.Length > 13)
                {
                    boxNo = serialNo.Substring(0, serialNo.Length - 3);
                }
                CheckBox(boxNo, storageId);
                // Cleared only after a successful sign, so a failed scan stays in the box for
                // correction.
                txtBoxSerialNo.Text = string.Empty;
                txtBoxSerialNo.Focus();
            }
            catch (MellatecException mellatecEx)
            {
                // Logs the refused receipt in a new context, separate from the one CheckBox
                // disposed. boxNo is the shortened scan, not a serial mapped from a printed
                // number.
                using (Store.ErpEntities context = new Store.ErpEntities())
                {
                    long cheWareId = ddlWarehouse.SelectedWarehouseId;
                    // The box's own warehouse, found among live boxes with no target warehouse; 0
                    // when no such box exists.
                    long targetWarehouseId = context.StockOutBoxes.FirstOrDefault(m => m.DeletionStateCode == 0 && m.BoxSerialNo == boxNo && m.TargetWarehouseId.HasValue == false)?.WarehouseId ?? 0;
                    context.StockOutBoxesOperationRecords.AddObject(new StockOutBoxesOperationRecord
                    {
                        UniqueId = Guid.NewGuid(),
                        BoxSerialNo = boxNo,
                        OperationType = (short)StockOutBoxOperationRecordType.收货验货456,
                        WarehouseId = cheWareId,
                        TargetWarehouseId = targetWarehouseId,
                        CreatedOn = DateTime.Now,
                        CreatedById = long.Parse(User.UserId.ToString()),
                        CreatedByName = User.NativeName,
                        Remark = mellatecEx.Message
                    });
                    //添加异常流转操作记录
                    context.AbnormalOperationRecords.AddObject(new AbnormalOperationRecord
                    {
                        UniqueId = Guid.NewGuid(),
                        DocumentNo = boxNo,
                        DocumentType = ((byte)DocumentTypes.出库箱子),
                        OperationType = (short)StockOutBoxAbnormalRecordType.低仓收高仓,
                        WarehouseId = cheWareId,
                        ActualWarehouseId = targetWarehouseId,
                        StorageId = storageId,
                        CreatedOn = DateTime.Now,
                        CreatedById = long.Parse(User.UserId.ToString()),
                        CreatedByName = User.NativeName,
                        Remark = mellatecEx.Message,
                    });
                    // One SaveChanges stores both records before the error message is shown.
                    context.SaveChanges();
                }
                msg.ShowException(mellatecEx);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        #region 绑定库别
        /// <summary>
        /// Binds the non-deleted areas of the selected warehouse in SortOrder and preselects the
        /// first, so btnCheck has an area without a click. With no areas, nothing is selected and
        /// btnCheck_Click reports 请选择库区.
        /// </summary>
        private void BindStorage()
        {
            using (Store.ErpEntities context = new Store.ErpEntities())
            {
                int wareId = int.Parse(ddlWarehouse.SelectedValue);
                List<Store.Storage> list = context.Storages.Where(p => p.WarehouseId == wareId&&p.DeletionStateCode==0).OrderBy(p=>p.SortOrder).ToList();

                rblStorage.DataSource = list;
                rblStorage.DataValueField = "StorageId";
                rblStorage.DataTextField = "StorageCode";
                rblStorage.DataBind();

                if (list.Count > 0)
                {
                    rblStorage.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Rebinding replaces the areas and resets the selection to the first area of the new
        /// warehouse.
        /// </summary>
        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                BindStorage();
            }
            catch(Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        #endregion
    }
}
