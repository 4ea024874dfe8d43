/*
 * Lets a warehouse user find a customer's in-stock boxes by customer code or box serial number,
 * then confirm pickup for the whole list at once by entering each box's verification code. The
 * query handler loads matching boxes into a view-state list that the repeater binds to, and the
 * item-bound handler decides per row whether a verification-code input or a freight-payment link
 * with a checkbox is shown. The confirm handler re-reads each listed box from the database, checks
 * it and stamps it as verified, then creates one self-pickup order with an item per box and
 * redirects to that order. The remove command drops one row from the view-state list and rebinds,
 * and the batch-charge handler sends the checked box ids to the invoice page.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using System.Transactions;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data;
using System.Text;
using System.Web.UI.HtmlControls;
using Mellatec.Web.UI.Pages;
using BoxStatus = Mellatec.Api.Enums.InStockStatus;
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;
using DeletionStateCode = Mellatec.Api.DeletionStateCode;
using DeliveryOrder = Mellatec.Data.SqlClient.TransnationalExpressOrder;
using ErpRights = Mellatec.Api.Enums.Rights;
using OrderStatu = Mellatec.Api.Enums.TransnationalExpressOrderStatu;
using PickUpType = Mellatec.Api.Enums.TransnationalPickUpType;
using Warehouse = Mellatec.Data.SqlClient.Warehouse;

namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    /// <summary>
    /// 批量箱子确认拣货页面
    /// </summary>
    public class BatchSureBoxList : MemberPage
    {
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected Mellatec.Web.UI.WebControls.UserWarehousesDropDownList UserWarehousesDropDownList;
        protected System.Web.UI.WebControls.TextBox txtCode;
        protected System.Web.UI.WebControls.TextBox txtBoxserialNo;
        protected System.Web.UI.WebControls.Button btnQuery;
        protected Mellatec.Web.UI.WebControls.Button btnPiCut;
        protected System.Web.UI.WebControls.Repeater rptBoxList;
        protected Mellatec.Web.UI.WebControls.Button btnCheck;

        /// <summary>
        /// Kept in ViewState so the list survives postbacks, which means TransportBox needs to be
        /// serializable; first load sets it to an empty list, so later handlers can read Count
        /// without a null check.
        /// </summary>
        public List<TransportBox> BoxList
        {
            get
            {
                return (List<TransportBox>)this.ViewState["BoxList"];
            }
            set
            {
                this.ViewState["BoxList"] = value;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The right is checked on every request, postbacks included, and the confirm button is
            // enabled only for users who hold that same right.
            this.CheckRight(ErpRights.BatchSureBoxList);
            this.btnCheck.Enabled = this.User.HasRight(ErpRights.BatchSureBoxList);
            // Hidden on every load; only a query in the same request can show it again, so after a
            // confirm or remove postback the batch-charge button is gone until the next query.
            this.btnPiCut.Visible = false;
            if (!IsPostBack)
            {
                // The confirm button stays hidden until a query returns at least one box.
                this.btnCheck.Visible = false;
                this.BoxList = new List<TransportBox>();
            }
        }

        protected void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // int.Parse throws on a non-numeric selection; like every error here it lands in
                // the catch and is shown through msg instead of failing the page.
                int wareId = int.Parse(this.UserWarehousesDropDownList.SelectedValue);
                if (string.IsNullOrEmpty(this.txtCode.Text.Trim()) && string.IsNullOrEmpty(this.txtBoxserialNo.Text.Trim()))
                {
                    throw new Exception("请输入客户代号或箱子号查出客户名下在库的箱子");
                }
                string code = string.Empty;
                using (ErpEntities context = new ErpEntities())
                {
                    // A box serial is used only to find its customer code, and only rows whose
                    // DeletionStateCode is 0 count; the warehouse is not checked at this step,
                    // only in the list query below.
                    if (!string.IsNullOrEmpty(this.txtBoxserialNo.Text.Trim()))
                    {
                        string boxserialNo = this.txtBoxserialNo.Text.Trim();
                        StockOutBox box = context.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxserialNo && p.DeletionStateCode == 0);
                        if (box == null)
                        {
                            throw new Exception("未找到箱子信息");
                        }
                        code = box.CustomerCode;
                    }
                    // When both inputs are given they must name the same customer: a serial
                    // belonging to customer A with code B typed raises an error, while a code
                    // alone is used as is.
                    if (!string.IsNullOrEmpty(this.txtCode.Text.Trim()))
                    {
                        string inputCode = this.txtCode.Text.Trim();
                        if (!string.IsNullOrEmpty(code))
                        {
                            if (code != inputCode)
                            {
                                throw new Exception("输入的箱子号和客户代号不是同一个客户的");
                            }
                        }
                        else
                        {
                            code = this.txtCode.Text.Trim();
                        }
                    }

                    // Only boxes in the selected warehouse, owned by the resolved customer and in
                    // the in-stock status are listed, sorted by serial; IsInvoices carries
                    // IsNeedPayFreight so the row binding can tell which boxes still owe freight.
                    this.BoxList = context.StockOutBoxes.Where(a => a.WarehouseId == wareId && a.CustomerCode == code && a.InStockStatusId == (byte)BoxStatus.在库中)
                        .OrderBy(a => a.BoxSerialNo)
                        .Select(a => new TransportBox()
                        {
                            Serail = a.BoxSerialNo,
                            BoxId = a.BoxId,
                            PayFreightOn = a.PayFreightOn,
                            IsInvoices = a.IsNeedPayFreight
                        })
                        .ToList();

                    if (this.BoxList.Count > 0)
                    {
                        // The batch-charge button appears if at least one listed box needs freight
                        // and has no PayFreightOn date yet.
                        TransportBox unBoxData = this.BoxList.FirstOrDefault(p => p.IsInvoices == true && p.PayFreightOn == null);
                        if (unBoxData != null)
                        {
                            this.btnPiCut.Visible = true;
                        }
                        else
                        {
                            this.btnPiCut.Visible = false;
                        }
                        this.rptBoxList.DataSource = this.BoxList;
                        this.rptBoxList.DataBind();
                        this.btnCheck.Visible = true;
                    }
                    else
                    {
                        // An empty result is reported as an error; BoxList has already been
                        // replaced with the empty list by this point.
                        throw new Exception("没有找到箱子");
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        protected void rptBoxList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                TextBox txtVerificationCode = (TextBox)e.Item.FindControl("txtVerificationCode");
                HtmlInputCheckBox cbItem = (HtmlInputCheckBox)e.Item.FindControl("cbItem");
                Literal litSort = (Literal)e.Item.FindControl("litSort");
                TransportBox transData = e.Item.DataItem as TransportBox;
                // Row numbers shown to the user start at 1, taken from the item index.
                litSort.Text = (e.Item.ItemIndex + 1).ToString();
                HtmlAnchor hfWaits = (HtmlAnchor)e.Item.FindControl("hfWait");
                // A box that needs freight and has no payment date gets the invoice link and
                // checkbox instead of the code input, and the return skips the default visibility
                // below; for example IsInvoices true with PayFreightOn null links to the invoice
                // page for that box id, while IsInvoices false or a set date shows the textbox.
                if (transData.IsInvoices)
                {
                    if (!transData.PayFreightOn.HasValue)
                    {
                        txtVerificationCode.Visible = false;
                        hfWaits.Visible = true;
                        cbItem.Visible = true;
                        hfWaits.HRef = "../SignBox/CustomerInvoices.aspx?ids=" + transData.BoxId.ToString();
                        return;
                    }
                }
                txtVerificationCode.Visible = true;
                cbItem.Visible = false;
                hfWaits.Visible = false;
            }
        }

        /// <summary>
        /// 确认拣货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                string customerCode = "";
                List<CustomerOrderItem> customerOrderItem = new List<CustomerOrderItem>();
                int wareId = this.UserWarehousesDropDownList.SelectedWarehouseId;
                using (ErpEntities context = new ErpEntities())
                {
                    //拿仓库地址
                    Warehouse warehouse = context.Warehouses.FirstOrDefault(p => p.WarehouseId == wareId);

                    // Holds the customer of the first matched box; every later box must belong to
                    // the same customer or the whole confirm fails.
                    string code = "";
                    // Starts as the large-package type and is overwritten by each box in the
                    // carton or wooden-frame freight area, so the order takes the value from the
                    // last such box in the list.
                    byte packageTypeId = (byte)PackageType.大件;
                    // Collects box ids without duplicates so each box gets exactly one order item.
                    List<long?> boxIdList = new List<long?>();
                    // Rows come from the repeater rebuilt from view state; an empty code on any
                    // row throws before SaveChanges, so nothing from this batch is written.
                    foreach (RepeaterItem item in this.rptBoxList.Items)
                    {
                        Label labBoxNo = (Label)item.FindControl("labBoxNo");
                        TextBox txtVerificationCode = (TextBox)item.FindControl("txtVerificationCode");
                        string boxserialNo = labBoxNo.Text;
                        string verCode = txtVerificationCode.Text.Trim();
                        if (string.IsNullOrEmpty(verCode))
                        {
                            throw new Exception("箱子号:" + boxserialNo + " ；验证码不能为空");
                        }
                        //查箱子的客户代号            
                        var box = context.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxserialNo && p.DeletionStateCode == 0 && p.TargetWarehouseId == null);
                        string newCustomerCode = "";
                        // Boxes not matched by the lookup above, because they are deleted or have
                        // a TargetWarehouseId, are skipped without an error.
                        if (box != null)
                        {
                            //检查这一批批量箱子是否属于同一个客户，是的话才能检查
                            if (!string.IsNullOrEmpty(code))
                            {
                                if (code != box.CustomerCode)
                                {
                                    throw new Exception("不是同一个客户，请勿一起确认箱子拣货");
                                }
                            }
                            else
                            {
                                code = box.CustomerCode;
                            }
                            //检查箱子是否已经在运输中，包含配送
                            var transItem = context.TransnationalExpressOrderItems.FirstOrDefault(p => p.TransnationalExpressOrder.StatuId != (byte)OrderStatu.配送已送达 && p.BoxId == box.BoxId);
                            // Any order item for this box on an order not yet in the delivered
                            // status blocks pickup; this includes the order created below, whose
                            // new status makes a second confirm of the same box fail here.
                            if (transItem != null)
                            {
                                throw new Exception("该箱子号客户已经发起配送，无须自提发货，除非去配送服务释放该客户的配送功能");
                            }
                            // Checks run in this order: already verified, already shipped, then an
                            // exact comparison of the trimmed input against the stored code.
                            if (box.VerificationOn != null)
                            {
                                throw new Exception("箱子已验证提货码，不要重复验证");
                            }
                            if (box.StockOutOn != null)
                            {
                                throw new Exception("该箱子已经发货，不要重复发货");
                            }
                            if (box.VerificationCode != verCode)
                            {
                                throw new Exception("箱子号:" + boxserialNo + " ；提货码错误，请重新输入");
                            }
                            // These stamps change only the tracked entity; they are saved together
                            // with the new order by the single SaveChanges below, and an error on
                            // a later row leaves them unsaved when the context is disposed.
                            box.VerificationById = this.User.UserId;
                            box.VerificationByName = this.User.NativeName;
                            box.VerificationOn = DateTime.Now;
                            box.ModifiedOn = DateTime.Now;
                            DeliveryOrder deliveryOrder = new DeliveryOrder();
                            if (box.CalculateFreightTypeId == (byte)FreightType.纸箱区)
                            {
                                packageTypeId = (byte)PackageType.纸箱;
                            }
                            else if (box.CalculateFreightTypeId == (byte)FreightType.木架区)
                            {
                                packageTypeId = (byte)PackageType.币架;
                            }
                            if (!boxIdList.Contains(box.BoxId))
                            {
                                boxIdList.Add(box.BoxId);
                            }
                        }
                    }
                    //插入订单
                    TransnationalExpressOrder newOrder = new TransnationalExpressOrder();
                    // The order number comes from a database sequence and is reused as the express
                    // number below.
                    newOrder.OrderNo = DB.GetSequenceNo<string>("TransnationalExpressOrders", "OrderNoZi");
                    newOrder.WarehouseId = wareId;
                    // Address and phone details come from the warehouse because the customer
                    // collects the boxes there.
                    newOrder.DistrictId = warehouse.DistrictId;
                    newOrder.Address = warehouse.Address;
                    newOrder.CompanyId = 10;
                    newOrder.ExpressNo = newOrder.OrderNo;
                    newOrder.Remark = "自提单";
                    newOrder.Tel = warehouse.Tel;
                    newOrder.Mobile = warehouse.Mobile;
                    newOrder.Postalcode = warehouse.Postalcode;
                    newOrder.CreatedOn = DateTime.Now;
                    newOrder.CreatedById = this.User.UserId;
                    newOrder.CreatedByName = this.User.NativeName;
                    newOrder.ModifiedOn = DateTime.Now;
                    newOrder.ModifiedById = this.User.UserId;
                    newOrder.ModifiedByName = this.User.NativeName;
                    newOrder.DelegateFreightAmount = null;
                    newOrder.DeleagteFreightCurrencyCode = null;
                    newOrder.DeletionStateCode = (byte)DeletionStateCode.Valid;
                    newOrder.PickUpTypeId = (byte)PickUpType.客户用客户自己的代号自提;
                    newOrder.StatuId = (byte)OrderStatu.新单;
                    newOrder.UniqueId = Guid.NewGuid();
                    newOrder.PackageTypeId = packageTypeId;
                    context.TransnationalExpressOrders.AddObject(newOrder);
                    // The customer code doubles as the receiver name on a self-pickup order.
                    newOrder.CustomerCode = code;
                    newOrder.ReceiverName = code;
                    // If no listed box matched, this throws before saving, so no order without
                    // items is written.
                    if (boxIdList.Count() > 0)
                    {
                        foreach (long boxIds in boxIdList)
                        {
                            TransnationalExpressOrderItem expressitem = new TransnationalExpressOrderItem();
                            expressitem.TransnationalId = newOrder.TransnationalId;
                            expressitem.BoxId = boxIds;
                            expressitem.DeletionStateCode = (byte)DeletionStateCode.Valid;
                            expressitem.UniqueId = Guid.NewGuid();
                            context.TransnationalExpressOrderItems.AddObject(expressitem);
                        }
                    }
                    else
                    {
                        throw new Exception("未找到箱子信息");
                    }
                    // The redirect targets the new order's details using the id read after saving;
                    // passing false lets the handler finish instead of ending the response.
                    if (context.SaveChanges() > 0)
                    {
                        this.Response.Redirect("../SignBox/DeliveryExpressDetails.aspx?id=" + newOrder.TransnationalId.ToString(), false);
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 一键移除
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        protected void rptBoxList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                // Only the "remove" command is handled; any other command name does nothing.
                string cmd = e.CommandName;
                switch (cmd)
                {
                    case "remove":
                        long boxId = long.Parse(e.CommandArgument.ToString());
                        if (this.BoxList.Count() > 0)
                        {
                            // Rebinding recreates the rows, so codes typed into the other rows are
                            // first copied into their BoxList entries; for rows A, B, C with B
                            // removed, A and C keep their codes in view state and B is dropped.
                            foreach (RepeaterItem item in this.rptBoxList.Items)
                            {
                                HiddenField hfBoxId = (HiddenField)item.FindControl("hfBoxId");
                                TextBox txtVerificationCode = (TextBox)item.FindControl("txtVerificationCode");
                                // long.Parse throws if the hidden field is empty or not numeric,
                                // and the message box reports it.
                                long itemBoxId = long.Parse(hfBoxId.Value);
                                if (itemBoxId != boxId)
                                {
                                    var data = this.BoxList.FirstOrDefault(p => p.BoxId == itemBoxId);
                                    if (data != null)
                                    {
                                        data.VerificationCode = txtVerificationCode.Text.Trim();
                                    }
                                }
                            }
                            // If the id is not in the list, nothing is removed and the repeater is
                            // not rebound.
                            var getData = this.BoxList.FirstOrDefault(p => p.BoxId == boxId);
                            if (getData != null)
                            {
                                this.BoxList.Remove(getData);
                                this.rptBoxList.DataSource = this.BoxList;
                                this.rptBoxList.DataBind();
                            }
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 批量扣费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnPiCut_Click(object sender, EventArgs e)
        {
            try
            {
                using (ErpEntities context = new ErpEntities())
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    int count = 0;
                    // Builds a comma-separated id list from the checked rows, with a trailing
                    // comma, e.g. checked boxes 12 and 15 give "12,15,"; each checked id must
                    // exist in StockOutBoxes or the whole action stops with an error.
                    foreach (RepeaterItem item in this.rptBoxList.Items)
                    {
                        HiddenField hfBoxId = (HiddenField)item.FindControl("hfBoxId");
                        HtmlInputCheckBox cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                        if (cbItem.Checked)
                        {
                            long boxId = long.Parse(hfBoxId.Value);
                            var box = context.StockOutBoxes.FirstOrDefault(p => p.BoxId == boxId);
                            if (box != null)
                            {
                                stringBuilder.Append(box.BoxId.ToString() + ",");
                            }
                            else
                            {
                                throw new Exception("未找到箱子信息");
                            }
                            count++;
                        }
                    }
                    // With nothing checked the user is told to pick boxes and no redirect happens.
                    if (count <= 0)
                    {
                        throw new Exception("请勾选需要扣费的箱子");
                    }

                    // The invoice page receives the ids; passing false lets the handler and using
                    // block finish before the redirect response is sent.
                    this.Response.Redirect("../SignBox/CustomerInvoices.aspx?ids=" + stringBuilder.ToString(), false);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }

        }
    }
}
