/*
 * Signs in transfer parcels (转仓件) at the selected warehouse in two steps. btnScan_Click looks up
 * an express order by number, checks that it is a transfer in a signable status and not already
 * scanned, and appends a display row to a list kept in ViewState. BindData shows that list and
 * makes the save button visible only when the list has rows. btSaveInfo_Click_Click then rereads
 * each listed order by the id held in its row and repeats the checks. It sets the new status when
 * this warehouse is the target, adds one 已签收 operation record per order and commits all of them
 * with one SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using PelbeRex.Wms.Core;
using PelbeRex.Wms.Services;
using PelbeRex.Wms.Services.Register;
using Mellatec.Api.Domain;
using Mellatec.Localization.Services.Register;
using Mellatec.Api;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities;
using Mellatec.Web.UI.Pages;
using Mellatec.Data;
using DeliveryOrder = Mellatec.Data.SqlClient.TransnationalExpressOrder;
using PackageMsgRecordType = Mellatec.Api.Domain.TransnationalExecuteType;
using TransnationOrderStatus = Mellatec.Api.Enums.TransnationalExpressOrderStatu;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public class SignDeliveryExpress : Mellatec.Web.UI.Pages.MemberPage
    {
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected Mellatec.Web.UI.WebControls.PageTitle title;
        protected System.Web.UI.WebControls.TextBox txtOrderNo;
        protected Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected Mellatec.Web.UI.WebControls.Button btnScan;
        protected System.Web.UI.WebControls.Repeater rptList;
        protected System.Web.UI.HtmlControls.HtmlGenericControl express;
        /// <summary>
        /// A button field, despite its name; btSaveInfo_Click_Click handles its click.
        /// </summary>
        protected System.Web.UI.WebControls.Button btSaveInfo_Click;

        /// <summary>
        /// Survives postbacks in ViewState, which is why DelieryOrderTemp is [Serializable]. It is
        /// set to an empty list on the first request only.
        /// </summary>
        private List<DelieryOrderTemp> DelieryOrderTempList
        {
            get
            {
                return (List<DelieryOrderTemp>)ViewState["DelieryOrderTempList"];
            }
            set
            {
                ViewState["DelieryOrderTempList"] = value;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                btnScan.Text = GetText("扫描");
                title.Title = GetText("转仓件签收");
                txtOrderNo.Focus();
                if (!IsPostBack)
                {
                    // Hidden until BindData finds at least one scanned row.
                    btSaveInfo_Click.Visible = false;
                    DelieryOrderTempList = new List<DelieryOrderTemp>();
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
                using (var context = new ErpEntities())
                {
                    // Input is trimmed and upper-cased before the exact comparison with OrderNo,
                    // so a lower-case scan still matches an upper-case number.
                    string orderNo = txtOrderNo.Text.Trim().ToUpper();
                    if (string.IsNullOrEmpty(orderNo))
                    {
                        msg.Show("集包号不能为空");
                        return;
                    }

                    var delOrder = new DelieryOrderTemp();
                    // Only orders created within the last eight months are found; an older order
                    // falls through to the 未找到转仓件信息 error.
                    DateTime limiteDate = DateTime.Now.AddMonths(-8);
                    int wareId = ddlWarehouse.SelectedWarehouseId;
                    var exOrder = context.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == orderNo&&p.CreatedOn>= limiteDate);
                    if (exOrder != null)
                    {
                        // The warehouse that created the order may not sign it in.
                        if (wareId == exOrder.WarehouseId)
                        {

                            throw new Exception("请勿原仓操作转仓件签收");
                        }
                        // Duplicates are caught only against rows already in this page's list, not
                        // against signatures saved earlier.
                        if (DelieryOrderTempList.Count > 0)
                        {
                            var s = DelieryOrderTempList.FirstOrDefault(p => p.OrderNo == exOrder.OrderNo);
                            if (s != null)
                            {
                                throw new Exception("已经扫描，请勿重复扫描");
                            }
                        }
                     
                        // An order without TargetWarehouseId is not a transfer and is refused.
                        if (!exOrder.TargetWarehouseId.HasValue)
                        {
                            throw new Exception("该包裹不是转仓件,请勿再次操作签收");
                        }
                       
                        // Only 未揽件, 揽件中 and 待取件 may be signed; any other status throws.
                        if (exOrder.StatuId != (byte)TransnationOrderStatus.未揽件 && exOrder.StatuId != (byte)TransnationOrderStatus.揽件中 && exOrder.StatuId != (byte)TransnationOrderStatus.待取件)
                        {
                            throw new Exception("该包裹状态异常，请勿操作签收");
                        }
                        string remak = string.Empty;
                        // Any warehouse other than the target is a transit stop: the sign is
                        // labelled 中转签收 and refused if the order already has a 已签收 record.
                        // HasValue was checked above, so GetValueOrDefault returns the real target
                        // here.
                        if (wareId!= exOrder.TargetWarehouseId.GetValueOrDefault())
                        {
                            remak = "中转签收";
                            var deliveryRecord = context.TransnationalOrderOperationRecords.FirstOrDefault(p => p.TransnationalId == exOrder.TransnationalId && p.TypeId == (byte)PackageMsgRecordType.已签收);
                            if (deliveryRecord != null)
                            {
                                throw new Exception("请勿重复操作签收");
                            }
                        }
                        else
                        {
                            // At the target, JCZY pickups become 已拣货 and HHR pickups become
                            // 已拣货待出库, while other pickup types keep their status. This method
                            // never calls SaveChanges, so the change is dropped with the context;
                            // btSaveInfo_Click_Click repeats this branch and saves it.
                            if (exOrder.PickUpTypeId == BasicPickUpType.BSID_JCZY)
                            {
                                exOrder.StatuId = (byte)TransnationOrderStatus.已拣货;
                            }
                            else if (exOrder.PickUpTypeId == BasicPickUpType.BSID_HHR)
                            {
                                exOrder.StatuId = (byte)TransnationOrderStatus.已拣货待出库;
                            }
                            remak = "转仓件签收";
                        }
                        var pm = new PublicMethod();
                        // Display names for both warehouses; TargetWarehouseId.Value cannot throw
                        // here because HasValue was tested above.
                        var printWarehouse = pm.GetPrintWarehouseNameNew(exOrder.WarehouseId);
                        var targetPrintWarehouse = pm.GetPrintWarehouseNameNew(exOrder.TargetWarehouseId.Value);
                        delOrder.TransnationId = exOrder.TransnationalId;
                        delOrder.OrderNo = exOrder.OrderNo;
                        delOrder.CustomerCode = exOrder.CustomerCode;
                        delOrder.Remark = remak;
                        delOrder.TargetWarehouseName = targetPrintWarehouse.WarehouseName;
                        delOrder.WarehouseName = printWarehouse.WarehouseName;
                        // The getter returns the list object held in ViewState, so adding to it is
                        // enough for the row to be kept for the next postback.
                        DelieryOrderTempList.Add(delOrder);
                        BindData();
                    }
                    else
                    {
                        throw new Exception("未找到转仓件信息");
                    }
                }

            }

            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Rebinds the repeater from the ViewState list and makes the save button's visibility
        /// depend on whether the list has rows.
        /// </summary>
        private void BindData()
        {
            rptList.DataSource = DelieryOrderTempList;
            rptList.DataBind();
            if (DelieryOrderTempList.Count > 0)
            {
                btSaveInfo_Click.Visible = true;
            }
            else
            {
                btSaveInfo_Click.Visible = false;
            }
        }

        /// <summary>
        /// Commits the sign-in for every row shown. The order box must still hold text, as in the
        /// scan, though the orders themselves come from the repeater rows.
        /// </summary>
        protected void btSaveInfo_Click_Click(object sender, EventArgs e)
        {
            try
            {
                using (var context = new ErpEntities())
                {
                    string orderNo = txtOrderNo.Text.Trim().ToUpper();
                    if (string.IsNullOrEmpty(orderNo))
                    {
                        msg.Show("集包号不能为空");
                        return;
                    }
         
                    var delOrder = new DeliveryOrder();
                    DateTime limiteDate= DateTime.Now.AddMonths(-8);
                   int wareId= ddlWarehouse.SelectedWarehouseId;
                    foreach (RepeaterItem item in rptList.Items) {
                       
                         var hfId = (HiddenField)item.FindControl("hfId");
                        // Each row's hidden field carries the TransnationalId; long.Parse throws
                        // on an empty or non-numeric value, which ends the save with nothing
                        // committed.
                        long tId = long.Parse(hfId.Value);
                        // Reread by id, without the eight-month window or the own-warehouse and
                        // duplicate checks of the scan; the transfer and status checks below are
                        // repeated because the order may have changed since it was scanned.
                        var exOrder = context.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == tId);
                        if (exOrder != null)
                        {
                            if (!exOrder.TargetWarehouseId.HasValue)
                            {
                                throw new Exception("该包裹不是转仓件,请勿再次操作签收");
                            }
                           
                            // A failing row throws before SaveChanges, so no order in the batch is
                            // signed and the list stays for another try.
                            if (exOrder.StatuId != (byte)TransnationOrderStatus.未揽件 && exOrder.StatuId != (byte)TransnationOrderStatus.揽件中 && exOrder.StatuId != (byte)TransnationOrderStatus.待取件)
                            {
                                throw new Exception("该包裹状态异常，请勿操作签收");
                            }
                            string remak = string.Empty;
                            // Same branch as in the scan, but here the status set for the target
                            // warehouse is saved together with the record.
                            if ( wareId!= exOrder.TargetWarehouseId.GetValueOrDefault())
                            {
                                remak = "中转签收";
                                var deliveryRecord = context.TransnationalOrderOperationRecords.FirstOrDefault(p => p.TransnationalId == exOrder.TransnationalId && p.TypeId == (byte)PackageMsgRecordType.已签收);
                                if (deliveryRecord != null)
                                {
                                    throw new Exception("请勿重复操作签收");
                                }
                            }
                            else
                            {
                                if (exOrder.PickUpTypeId == BasicPickUpType.BSID_JCZY)
                                {
                                    exOrder.StatuId = (byte)TransnationOrderStatus.已拣货;
                                }
                                else if (exOrder.PickUpTypeId == BasicPickUpType.BSID_HHR)
                                {
                                    exOrder.StatuId = (byte)TransnationOrderStatus.已拣货待出库;
                                }
                                remak = "转仓件签收";
                            }
                            #region 签收 修改状态
                           
                        

                            // One record per order marks it 已签收 with the current user. The remark
                            // joins the label with the warehouse shown in the drop-down, for
                            // example 中转签收签收仓： followed by that text.
                            var recordSignature = new TransnationalOrderOperationRecord();
                            recordSignature.UniqueId = Guid.NewGuid();
                            recordSignature.TransnationalId = exOrder.TransnationalId;
                            recordSignature.TypeId = (byte)PackageMsgRecordType.已签收;
                            recordSignature.OperationTime = DateTime.Now;
                            recordSignature.OperationById = User.UserId;
                            recordSignature.OperationByName = User.NativeName;
                            recordSignature.Remark = remak + "签收仓：" + ddlWarehouse.SelectedItem.Text;
                            context.TransnationalOrderOperationRecords.AddObject(recordSignature);
                                #endregion
                        }
                        else
                        {
                            throw new Exception("未找到转仓件信息");
                        }


                    }

                    // A single SaveChanges commits all status changes and records. On success, the
                    // list is emptied and rebound, which hides the save button; if nothing was
                    // written, the list and the button stay.
                    if (context.SaveChanges() > 0)
                    {
                        DelieryOrderTempList = new List<DelieryOrderTemp>();
                        BindData();
                        msg.Show("签收成功");
                    }
                }
            }

            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Literal litSort = (Literal)e.Item.FindControl("litSort");
                // ItemIndex is zero-based, so the first row shows 1.
                litSort.Text = Convert.ToString(e.Item.ItemIndex + 1);
            }
        }
    }

    /// <summary>
    /// Row shown after a scan and kept in ViewState between requests; Remark holds 中转签收 or 转仓件签收,
    /// as chosen by the scan.
    /// </summary>
    [Serializable]
    public class DelieryOrderTemp
    {
        /// <summary>
        /// 尾单单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 尾单Id
        /// </summary>
        public long TransnationId { get; set; }

      
        public string WarehouseName { get; set; }
        public string Remark { get; set; }

        public string TargetWarehouseName { get; set; }

        public string CustomerCode { get; set; }
    }
}
