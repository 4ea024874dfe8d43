/*
 * Lets a warehouse user look up a picking hand-over order by serial number and warehouse, list the
 * orders linked to it, remove links while it still waits for picking, and confirm it. The lookup
 * stores the serial number in a hidden field, and the confirm button reads it back on a later
 * postback, so a lookup must come first. Confirming moves the hand-over to waiting-for-packing and
 * adds an approval snapshot for each linked order. For orders whose district is not found under a
 * fixed city id, it also builds delivery print data, which is emitted as client-side script calls
 * once the save succeeds. After a lookup or a removal, the list is refilled from a stored
 * procedure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.Data.SqlClient;
using Mellatec.Web.UI.Pages;
using Mellatec.Data.SqlClient;
using PelbeRex.Wms.Core;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class ConfirmPickingHandOrder : MemberPage
    {
        /// <summary>
        /// Focuses the serial-number box on first load only; like every handler here, errors are
        /// shown in the message box.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                if (!IsPostBack)
                {
                    txtOrderNo.Focus();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            try
            {
                // Header, footer and separator rows carry no data item, so only data rows are
                // looked at.
                if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
                {
                    DataRowView rv = e.Item.DataItem as DataRowView;
                    LinkButton lbnRemove = e.Item.FindControl("lbnRemove") as LinkButton;
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                switch (e.CommandName)
                {
                    case "detail":
                        string id = e.CommandArgument.ToString();
                        // Passing false keeps the current response from being aborted, so the rest
                        // of the page lifecycle still runs.
                        Response.Redirect("DeliveryExpressDetails.aspx?id=" + id, false);
                        break;
                    case "remove":
                        using (ErpEntities db = new ErpEntities())
                        {
                            // The remove argument must parse as a Guid; otherwise Guid.Parse
                            // throws and the error is shown.
                            Guid UniqueId = Guid.Parse(e.CommandArgument.ToString());
                            byte type = (byte)AbroadOrderOperatRecordType.SendToProvider;
                            Guid? busId = null;
                            // The matching send-to-provider operation record is the link between
                            // an order and a hand-over; its BusinessId is the hand-over id.
                            var check = db.TransnationalOrderOperationRecords.FirstOrDefault(p => p.UniqueId == UniqueId && p.TypeId == type);
                            if (check != null)
                            {
                                busId = check.BusinessId;
                                var pickinghand = db.TransnationalOrder2PickingHandOvers.FirstOrDefault(p => p.UniqueId == check.BusinessId);
                                // Removal is refused once the linked hand-over has left
                                // waiting-for-picking; a missing hand-over does not block it.
                                if (pickinghand != null && pickinghand.StatuId != (byte)PickingHandOverOrderStaus.WaitingPicking)
                                {
                                    throw new Exception("该拣货单已经处理不能操作移除功能");
                                }
                                db.TransnationalOrderOperationRecords.DeleteObject(check);
                            }
                            // When no record matched, nothing was deleted and SaveChanges returns
                            // zero, so busId.Value is read only after a real delete, when it has
                            // been set.
                            if (db.SaveChanges() > 0)
                            {
                                msg.Show("移除成功");
                                // Rebinds the list for the same hand-over so the removed order
                                // disappears.
                                BindEx2HandOrder(busId.Value);
                            }
                            else
                            {
                                msg.Show("移除失败");
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void btnPickingHand_Click(object sender, EventArgs e)
        {
            try
            {
                string orderNo = txtOrderNo.Text.Trim();
                if (string.IsNullOrEmpty(orderNo)) { throw new Exception("流水号不能为空"); }
                // The warehouse drop-down value must be numeric; otherwise int.Parse throws and
                // the error is shown.
                int warehouseId = int.Parse(this.ddlWare.SelectedValue);
                using (ErpEntities db = new ErpEntities())
                {
                    // The same serial number may exist in several warehouses, so the serial number
                    // and warehouse pair selects one hand-over.
                    var handOrder = db.TransnationalOrder2PickingHandOvers.FirstOrDefault(p => p.SerialNo == orderNo && p.WarehouseId == warehouseId);
                    if (handOrder == null) { throw new Exception("找不到该单号"); }
                    if (handOrder.StatuId != (byte)PickingHandOverOrderStaus.WaitingPicking) { throw new Exception("只有拣货待确认的拣货单才能操作"); }
                    // Confirming happens on a later postback and reads this hidden value, so it
                    // acts on the hand-over that was looked up, not on whatever is now typed in
                    // the box.
                    this.hfOrderNo.Value = handOrder.SerialNo;
                    BindEx2HandOrder(handOrder.UniqueId);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Binds the first result table of dbo.GetPickingHandOverDetail for the given hand-over id
        /// to the repeater.
        /// </summary>
        void BindEx2HandOrder(Guid id)
        {
            SqlParameter[] parms ={
                                 new SqlParameter("@UniqueId",id)
                             };
            DataSet ds = DB.GetDataSet(DB.DataBase.DBTRUN, "dbo.GetPickingHandOverDetail", parms);
            DataTable dt = ds.Tables[0];
            this.rptList.DataSource = dt;
            this.rptList.DataBind();
        }
        protected void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    string orderNo = hfOrderNo.Value.Trim();
                    // Matches on serial number alone and takes the first hit, without the
                    // warehouse filter used at lookup.
                    var handOrder = db.TransnationalOrder2PickingHandOvers.FirstOrDefault(p => p.SerialNo == orderNo);
                    if (handOrder == null) { throw new Exception("未找到拣货单"); }
                    // The status is checked again because it may have changed since the lookup;
                    // this stops a second confirmation.
                    if (handOrder.StatuId != (byte)PickingHandOverOrderStaus.WaitingPicking) { throw new Exception("该拣货单已经处理，请勿重复操作拣货单"); }

                    // These changes stay in the context and are written only by the SaveChanges
                    // below, together with the snapshots.
                    handOrder.StatuId = (byte)PickingHandOverOrderStaus.WaitingPacking;
                    handOrder.ModifiedOn = DateTime.Now;
                    handOrder.ModifiedByName = this.User.NativeName;
                    handOrder.ModifiedById = this.User.UserId;

                    byte typeId = (byte)AbroadOrderOperatRecordType.SendToProvider;
                    // The orders in the hand-over are found through send-to-provider records whose
                    // BusinessId is this hand-over.
                    var details = db.TransnationalOrderOperationRecords.Where(p => p.BusinessId == handOrder.UniqueId && p.TypeId == typeId).ToList();//拣货单里面包含的订单
                    List<PrintDelveryOrd> delveryOrd = new List<PrintDelveryOrd>();
                    PelbeRex.Wms.Core.PublicMethod pm = new PelbeRex.Wms.Core.PublicMethod();
                    foreach (var temp in details)
                    {
                        // A record whose order is not found is skipped silently and gets neither a
                        // snapshot nor a print entry.
                        var ord = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == temp.TransnationalId);
                        if (ord != null)
                        {
                            //转运销售订单审核快照
                            var transApproveSnap = new TransnationalOrderApproveResultSnap();
                            // Each found order gets a new snapshot row with the sign-picking
                            // status, the current time and the current user.
                            transApproveSnap.UniqueId = Guid.NewGuid();
                            transApproveSnap.TransnationalId = ord.TransnationalId;
                            transApproveSnap.OrdeStatusId = (byte)TransnationalOrderOperationRecordType.SignPicking;
                            transApproveSnap.OperationTime = DateTime.Now;
                            transApproveSnap.OperationById = this.User.UserId;
                            transApproveSnap.OperationByName = this.User.NativeName;
                            db.TransnationalOrderApproveResultSnaps.AddObject(transApproveSnap);

                            // Only orders whose district is not found under this city id get print
                            // data; the other orders get just the snapshot.
                            long cityId = 1341162543;
                            var districtOfAbroad = db.Districts.FirstOrDefault(p => p.CityId == cityId && p.DistrictId == ord.DistrictId);
                            if (districtOfAbroad == null)
                            {
                                // The order's first item supplies the box. With no item, the
                                // exception aborts the whole confirmation before SaveChanges, so
                                // nothing is saved.
                                var exvalue = db.TransnationalExpressOrderItems.FirstOrDefault(p => p.TransnationalId == ord.TransnationalId);
                                if (exvalue == null)
                                {
                                    throw new Exception("未找到明细");
                                }
                                var abroadnumber = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == exvalue.BoxId);
                                string abroadboxlong = "0";
                                if (abroadnumber.BoxLength.HasValue)
                                {
                                    // Math.Round with no mode rounds midpoints to even, so 12.5
                                    // becomes 12 and 15.5 becomes 16.
                                    abroadboxlong =Math.Round(abroadnumber.BoxLength.Value).ToString();
                                }
                                // The storage code stays empty when the box has no storage id or
                                // that storage is not found.
                                string abroadStorageCode = "";
                                if (abroadnumber.StorageId.HasValue)
                                {
                                    var store = db.Storages.FirstOrDefault(p => p.StorageId == abroadnumber.StorageId);
                                    if (store != null)
                                    {
                                        abroadStorageCode = store.StorageCode;
                                    }
                                }
                                string abroadboxwide = "0";
                                if (abroadnumber.BoxWidth.HasValue)
                                {
                                    abroadboxwide =Math.Round(abroadnumber.BoxWidth.Value).ToString();
                                }
                                string abroadboxheight = "0";
                                if (abroadnumber.BoxHeight.HasValue)
                                {
                                    abroadboxheight =Math.Round(abroadnumber.BoxHeight.Value).ToString();
                                }
                                string abroadboxserial = abroadnumber.BoxSerialNo;
                                // Worked example: length 30.6, width 12.5 and height 15.5 give
                                // "31*12*16"; a missing dimension contributes "0".
                                string abroadsize = abroadboxlong + "*" + abroadboxwide + "*" + abroadboxheight;
                                // Weight is not rounded and defaults to "0".
                                string abroadweight = abroadnumber.AbroadBoxWeight.HasValue ? abroadnumber.AbroadBoxWeight.Value.ToString() : "0";
                                StringBuilder address = new StringBuilder();


                                string city = ord.CityName;
                                string county = ord.DistrictName;
                                // City and district are joined by a space, and the street address
                                // is appended with no separator: "CityA DistrictB" plus "Street 1"
                                // gives "CityA DistrictBStreet 1" before GetTrimStr.
                                address.AppendFormat("{0} {1}", city, county);

                                string QCAddress = ord.QcAddress;
                                // Single quotes are stripped from the receiver name; all fields
                                // are also encoded later, when the script is written.
                                string name = ord.ReceiverName.Replace("'", "");
                                address.Append(ord.Address);
                                string addressy = pm.GetTrimStr(address.ToString());
                                PrintDelveryOrd dexord = new PrintDelveryOrd() { OrderNo = ord.OrderNo, mobile = ord.Mobile, name = name, address = addressy, qcaddress = ord.QcAddress, code = ord.CustomerCode, box = abroadboxserial, Weight = abroadweight, Size = abroadsize, Storage = abroadStorageCode };
                                delveryOrd.Add(dexord);
                            }

                            
                        }
                    }

                    // Status, audit fields and all snapshots are saved in one call, and scripts
                    // are registered only when something was saved, so a failed save prints
                    // nothing.
                    if (db.SaveChanges() > 0)
                    {
                        foreach(PrintDelveryOrd  r in delveryOrd)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                            // JavaScriptStringEncode escapes quotes and control characters, so no
                            // field can end the single-quoted literals early.
                            sb.Append("CreateDeliveryByCustomerNew('" + HttpUtility.JavaScriptStringEncode(r.OrderNo) + "','" + HttpUtility.JavaScriptStringEncode(r.name) + "','" + HttpUtility.JavaScriptStringEncode(r.mobile) + "','" + HttpUtility.JavaScriptStringEncode(r.address) + "','" + HttpUtility.JavaScriptStringEncode(r.qcaddress) + "','" + HttpUtility.JavaScriptStringEncode(r.code) + "','" + HttpUtility.JavaScriptStringEncode(r.box) + "','" + HttpUtility.JavaScriptStringEncode(r.Weight) + "','" + HttpUtility.JavaScriptStringEncode(r.Size) + "','" + HttpUtility.JavaScriptStringEncode(r.Storage) + "');");
                            sb.Append("</script>");
                            // A fresh Guid key makes each registration distinct;
                            // RegisterStartupScript ignores a key that is already registered, so a
                            // repeated key would emit only the first delivery call.
                            this.ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb.ToString());
                        }
                        msg.Show("操作确认拣货单成功");
                        // Binding an empty table clears the list. Blanking the hidden field means
                        // the next confirm has no serial number to act on until a new lookup.
                        DataTable dt = new DataTable();
                        this.rptList.DataSource = dt;
                        this.rptList.DataBind();
                        this.hfOrderNo.Value = "";
                        this.txtOrderNo.Text = "";
                        this.txtOrderNo.Focus();
                    }
                    else
                    {
                        msg.Show("操作确认拣货单失败");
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
