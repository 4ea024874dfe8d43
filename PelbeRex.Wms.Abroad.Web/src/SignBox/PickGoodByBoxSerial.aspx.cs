/*
 * Code-behind for a page where a warehouse user picks boxes for one transnational express order,
 * chosen by the "id" query value. BindData shows the order's header fields and its box list, which
 * comes from a stored procedure. btnPickGood_Click records a scanned box serial as picked, and
 * rptBoxList_ItemCommand removes a box from the order if it has not been picked yet. Both handlers
 * move the order to a derived status once no other unpicked box remains, and they rebind the list
 * after a successful save.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Web.UI.Pages;
using Mellatec.Data.SqlClient;
using System.Data;
using System.Data.SqlClient;
using Rights = Mellatec.Api.Enums.Rights;
using OrderStatus = PelbeRex.Wms.Core.TransnationalExpressStatu;
using PickUpType = Mellatec.Api.Enums.TransnationalPickUpType;
using InStockStatusEnum = Mellatec.Api.Enums.InStockStatus;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class PickGoodByBoxSerial : MemberPage
    {
        /// <summary>
        /// Captions and the check-out right are handled on every request, postbacks included. Data
        /// is bound only on the first load because the button and repeater handlers call BindData
        /// themselves after saving.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                ptTitle.Title = GetText("拣货页面");
                btnPickGood.Text = GetText("拣货");

                CheckRight(Rights.签出出入库);

                if (!IsPostBack)
                {
                    this.txtBoxSerial.Focus();

                    BindData();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Does nothing when "id" is absent. Any failure is shown through msg rather than thrown,
        /// so callers continue after a bad bind.
        /// </summary>
        public void BindData()
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    if (!string.IsNullOrEmpty(Request["id"]))
                    {
                        // long.Parse throws on a non-numeric id; the catch below turns that into a
                        // message.
                        long transnational_id = long.Parse(Request["id"]);
                        TransnationalExpressOrder order = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == transnational_id);
                        if (order == null)
                        {
                            throw new Exception("找不到该配送单");
                        }

                        this.litSerialNo.Text = order.OrderNo;
                        this.litCustomerCode.Text = order.CustomerCode;
                        this.litReceiveName.Text = order.ReceiverName;
                        this.litMobile.Text = order.Mobile;
                        this.litAddress.Text = order.Address;

                        SqlParameter[] parameters = new SqlParameter[2] {
                                                        new SqlParameter("@WarehouseId",order.WarehouseId),
                                                        new SqlParameter("@OrderNo",order.OrderNo)};
                        DataSet ds = DB.GetDataSet(DB.DataBase.Passport, "dbo.GetTransnationalOrderDetail", parameters);

                        // The repeater binds the second result set of the procedure, indexed from
                        // zero, which holds the box rows.
                        this.rptBoxList.DataSource = ds.Tables[1];
                        this.rptBoxList.DataBind();
                        
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Looks up the order, then the box by serial, then the item linking them, and fails with a
        /// message at the first lookup that finds nothing.
        /// </summary>
        protected void btnPickGood_Click(object sender, EventArgs e)
        {
            try
            {
                CheckRight(Rights.签出出入库);

                using (ErpEntities db = new ErpEntities())
                {
                    if (string.IsNullOrEmpty(Request["id"]))
                    {
                        throw new Exception("单号id不能为空");                      
                    }
                    if (string.IsNullOrEmpty(this.txtBoxSerial.Text.Trim()))
                    {
                        throw new Exception("箱子号不能为空");
                    }
                    string boxserial_no = this.txtBoxSerial.Text.Trim();

                    long transnational_id = long.Parse(Request["id"]);

                    TransnationalExpressOrder order = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == transnational_id);
                    if (order == null)
                    {
                        throw new Exception(string.Format("未找到配送单号：{0}", transnational_id));
                    }

                    // Only a box whose TargetWarehouseId is null can match a scanned serial.
                    StockOutBox stockbox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxserial_no && p.TargetWarehouseId == null);
                    if (stockbox == null)
                    {
                        throw new Exception(string.Format("未找到箱子号：{0}", boxserial_no));
                    }

                    TransnationalExpressOrderItem order_item = db.TransnationalExpressOrderItems.FirstOrDefault(p => p.BoxId == stockbox.BoxId && p.TransnationalId == order.TransnationalId);
                    if (order_item == null)
                    {
                        throw new Exception(string.Format("在当前的配送单中未找到该箱子号：{0}，{1}", boxserial_no, order.OrderNo));
                    }

                    // This must be read before PickOn is overwritten below, because it is the only
                    // record that the box was already picked on an earlier scan.
                    bool already_picked = order_item.PickOn != null;
                    order_item.PickById = this.User.UserId;
                    order_item.PickByName = this.User.NativeName;
                    order_item.PickOn = DateTime.Now;

                 
                    //修改订单状态记录
                    byte statu = (byte)OrderStatus.已拣货;
                    // The checks run in order and a later one wins. For example, PickUpTypeId 货代自取
                    // with ServiceTypeId 2 first gives 待提货, then ends as 最后一公里派送中. ServiceTypeId 1
                    // always gives 转运中.
                    if (order.PickUpTypeId == (byte)PickUpType.货代自取)
                    {
                        statu = (byte)OrderStatus.待提货;
                    }

                    if (order.ServiceTypeId != null)
                    {
                        if (order.ServiceTypeId == 1)
                        {
                            statu = (byte)OrderStatus.转运中;
                        }
                        else
                        {
                            statu = (byte)OrderStatus.最后一公里派送中;
                        }
                    }

                    // The current box is excluded because its new PickOn is still unsaved, so the
                    // database still lists it as unpicked. A null result means every other box of
                    // this order has been picked.
                    TransnationalExpressOrderItem items = db.TransnationalExpressOrderItems.FirstOrDefault(p => p.PickOn == null && p.TransnationalId == order.TransnationalId && p.BoxId!=stockbox.BoxId);

                    // Rescanning an already picked box only refreshes the picker and time. The
                    // status and its operation record are written once, on the scan that completes
                    // the order.
                    if (items == null && !already_picked)
                    {
                        order.StatuId = statu;
                        //订单操作记录添加
                        TransnationalOrderOperationRecord records = new TransnationalOrderOperationRecord();
                        records.UniqueId = Guid.NewGuid();
                        records.TransnationalId = order.TransnationalId;
                        records.TypeId = statu;
                        records.OperationTime = DateTime.Now;
                        records.OperationById = this.User.UserId;
                        records.OperationByName = this.User.NativeName;
                        db.TransnationalOrderOperationRecords.AddObject(records);
                    }


                    // A zero change count is treated as a failure. A rescan still counts as a
                    // change because PickOn gets a new time.
                    if (db.SaveChanges() > 0)
                    {
                        msg.Show("拣货成功");
                        BindData();
                        // The box field is cleared and focused again so the next serial can be
                        // scanned straight away.
                        this.txtBoxSerial.Text = "";
                        this.txtBoxSerial.Focus();
                    }
                    else {
                        throw new Exception("操作失败");
                    }                  
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }

        }

        /// <summary>
        /// Needs the check-out right for any command, and the removal right as well for "delete".
        /// Any other command name does nothing after the first right check.
        /// </summary>
        protected void rptBoxList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                CheckRight(Rights.签出出入库);

                string boxserial_no = e.CommandArgument.ToString();
                if (e.CommandName == "delete")
                {
                    CheckRight(Rights.出库期间移除配送清单);
                    if (string.IsNullOrEmpty(Request["id"]))
                    {
                        throw new Exception("单号id不能为空");
                    }
                    if (string.IsNullOrEmpty(boxserial_no))
                    {
                        throw new Exception("箱子号不能为空");
                    }

                    // The lookups below repeat those of the pick handler: order, then box with a
                    // null TargetWarehouseId, then the item linking them.
                    long transnational_id = long.Parse(Request["id"]);
                    using (ErpEntities db = new ErpEntities())
                    {
                        TransnationalExpressOrder order = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == transnational_id);
                        if (order == null)
                        {
                            throw new Exception(string.Format("未找到配送单号：{0}", transnational_id));
                        }

                        StockOutBox stockbox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxserial_no && p.TargetWarehouseId == null);
                        if (stockbox == null)
                        {
                            throw new Exception(string.Format("未找到箱子号：{0}", boxserial_no));
                        }

                        TransnationalExpressOrderItem order_item = db.TransnationalExpressOrderItems.FirstOrDefault(p => p.BoxId == stockbox.BoxId && p.TransnationalId == order.TransnationalId);
                        if (order_item == null)
                        {
                            throw new Exception(string.Format("在当前的配送单中未找到该箱子号：{0}，{1}", boxserial_no, order.OrderNo));
                        }

                        // Only unpicked boxes can leave the order, which matches the delete link
                        // being shown only for rows without a picker name.
                        if (order_item.PickOn != null)
                        {
                            throw new Exception(string.Format("在当前的配送单中该箱子号已经拣货，不能移除：{0}，{1}", boxserial_no, order.OrderNo));
                        }

                        //移除配送单恢复货箱状态
                        stockbox.InStockStatusId = (byte)InStockStatusEnum.待出库;
                        // The remark records the time, the user and the order number the box left,
                        // and it replaces any earlier remark.
                        stockbox.Remark = string.Format("{0},{1}移出配送单：{2}", DateTime.Now, this.User.NativeName, order.OrderNo);

                        //修改订单状态记录
                        byte statu = (byte)OrderStatus.已拣货;
                        if (order.PickUpTypeId == (byte)PickUpType.货代自取)
                        {
                            statu = (byte)OrderStatus.待提货;
                        }
                        if (order.ServiceTypeId != null)
                        {
                            if (order.ServiceTypeId == 1)
                            {
                                statu = (byte)OrderStatus.转运中;
                            }
                            else
                            {
                                statu = (byte)OrderStatus.最后一公里派送中;
                            }
                        }
                        // The delete stays pending until SaveChanges, so the query below excludes
                        // this box by BoxId instead of relying on the deletion.
                        db.TransnationalExpressOrderItems.DeleteObject(order_item);

                        TransnationalExpressOrderItem items = db.TransnationalExpressOrderItems.FirstOrDefault(p => p.PickOn == null && p.TransnationalId == order.TransnationalId && p.BoxId != stockbox.BoxId);
                        // A null result means no unpicked box remains apart from the one being
                        // removed, including when it was the order's only item. In that case the
                        // order advances just as if the last box had been picked.
                        if (items == null)
                        {
                            order.StatuId = statu;
                            //订单操作记录添加
                            TransnationalOrderOperationRecord records = new TransnationalOrderOperationRecord();
                            records.UniqueId = Guid.NewGuid();
                            records.TransnationalId = order.TransnationalId;
                            records.TypeId = statu;
                            records.OperationTime = DateTime.Now;
                            records.OperationById = this.User.UserId;
                            records.OperationByName = this.User.NativeName;
                            db.TransnationalOrderOperationRecords.AddObject(records);
                        }


                        // The order of SaveChanges then BindData matters: rebinding afterwards
                        // makes the removed box disappear from the list.
                        if (db.SaveChanges() > 0)
                        {
                            msg.Show("移除成功");
                            BindData();
                        }
                        else
                        {
                            throw new Exception("操作失败");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }

        }

        /// <summary>
        /// Header and footer rows are skipped. If either control is missing from a row, the as-cast
        /// yields null and the resulting exception is shown through msg.
        /// </summary>
        protected void rptBoxList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            try
            {
                if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
                {
                    Label lbPickByName = e.Item.FindControl("lbPickByName") as Label;
                    LinkButton lbnDelete = e.Item.FindControl("lbnDelete") as LinkButton;
                    // The delete link is hidden by default and shown only for a row with no picker
                    // name when the user holds the removal right.
                    lbnDelete.Visible = false;
                    if (string.IsNullOrEmpty(lbPickByName.Text) && this.User.HasRight(Rights.出库期间移除配送清单))
                    {
                        lbnDelete.Visible = true;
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
