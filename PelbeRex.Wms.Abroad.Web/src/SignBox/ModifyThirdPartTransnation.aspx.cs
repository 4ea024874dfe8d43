/*
 * Web page that gathers one or more delivery orders for hand-over to a third-party carrier or to
 * an express transfer, keeping its working state in ViewState across postbacks. A lookup by order
 * number checks the order, appends it to the order list shown in rptList, and rebuilds the package
 * rows in rptPackage from the order's box records. The radio list decides which input rows and
 * which submit button are visible. The package repeater's add and remove commands copy typed
 * values back into the stored list before changing it. Page_Load must create both lists on the
 * first request, since the handlers read them without a null check.
 */
using PelbeRex.Wms.Core;
using PelbeRex.Wms.Core.Domain;
using PelbeRex.Wms.Services;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities;
using Mellatec.Web;
using Mellatec.Web.UI;
using Mellatec.Web.UI.Pages;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI.WebControls;
using Warehouse = Mellatec.Api.Domain.Warehouse;
using MellatecException = Mellatec.MellatecException;
using ObjectDeletionStates = Mellatec.Api.DeletionStateCode;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class ModifyThirdPartTransnation : MemberPage
    {
        /// <summary>
        /// Button captions are set on every request, while the rights check, focus and list
        /// creation run only on the first one; later postbacks reuse the lists restored from
        /// ViewState.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.ptTitle.Title = GetText("更改第三方配送页面");
                this.btnSubmit.Text = GetText("提交");
                this.btnExpress.Text = GetText("提交");


                if (!IsPostBack)
                {
                    this.CheckRight(34);
                    this.txtOrderNo.Focus();

                    // Both lists start empty here; without this the ViewState getters return null
                    // and the first lookup or repeater command fails.
                    PackageItemList = new List<ExpressPackageItems>();
                    DeliverExpressDominList = new List<DeliverExpressDomin>();

                    // Shows the rows for the initially selected transfer type and, in express
                    // mode, binds the still empty package repeater.
                    BindTrDisplay();
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Fills the target warehouse list with the warehouses returned for the given source
        /// warehouse, named in the user's language, showing WarehouseFullName and posting back
        /// WarehouseId. Binding replaces earlier items, so each lookup lists targets for the latest
        /// order's warehouse only.
        /// </summary>
        public void BindAllWare(int ware_id)
        {

            List<Warehouse> warehouselist = StorageBind.GetExpressAllTargetWare(ware_id, base.User.Language);
            this.ddlUserWare.DataSource = warehouselist;
            this.ddlUserWare.DataTextField = "WarehouseFullName";
            this.ddlUserWare.DataValueField = "WarehouseId";
            this.ddlUserWare.DataBind();
        }

        /// <summary>
        /// Adds one default package row with count 1 and weight 1, leaving dimensions unset; used
        /// when the order's box records do not give exactly one box.
        /// </summary>
        private void BindItemData()
        {
            int defaultWeight = 1;
            ExpressPackageItems item = new ExpressPackageItems
            {
                UniqueId = Guid.NewGuid(),
                PackageCount = 1,
                TotalWeight = defaultWeight,
                ItemName = GetText("包裹"),
                IsDirty = true
            };

            this.PackageItemList.Add(item);
        }

        /// <summary>
        /// 转仓方式修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void rblType_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindTrDisplay();
        }

        /// <summary>
        /// 转仓方式修改
        /// </summary>
        private void BindTrDisplay()
        {
            // Every optional row and both buttons are hidden first and then one set is shown, so
            // exactly one of the two submit buttons is visible after any call.
            tr_third.Visible = false;

            this.tr_express_ware.Visible = false;
            this.tr_express_type.Visible = false;
            this.tr_express_address.Visible = false;
            this.tr_express_flag.Visible = false;
            this.tr_express_mobile.Visible = false;
            this.tr_express_name.Visible = false;
            this.tr_express_item.Visible = false;


            this.btnSubmit.Visible = false;
            this.btnExpress.Visible = false;

            // Value "1" shows only the third-party row and btnSubmit; any other value shows the
            // express rows and btnExpress.
            if (rblType.SelectedValue == "1")
            {
                tr_third.Visible = true;

                btnSubmit.Visible = true;
            }
            else
            {
                this.tr_express_ware.Visible = true;
                this.tr_express_flag.Visible = true;
                this.tr_express_type.Visible = true;
                this.tr_express_item.Visible = true;
                this.btnExpress.Visible = true;
                this.tr_express_address.Visible = true;
                this.tr_express_mobile.Visible = true;
                this.tr_express_name.Visible = true;

                // Rebinding here keeps the package repeater in step with PackageItemList after a
                // lookup has rebuilt the list.
                BindRepeat();
            }

        }
        /// <summary>
        /// 重量，体积添加，移除实现
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        protected void rptPackage_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            // Rows added here get count 1 and weight 1, the same as BindItemData.
            int newRowWeight = 1;
            // The argument is the GUID of the row whose button was pressed; add ignores it, delete
            // uses it to pick the row to remove.
            Guid id = Guid.Parse(e.CommandArgument.ToString());

            switch (e.CommandName)
            {
                case "add":
                    try
                    {
                        // Typed values are copied back into PackageItemList before it changes,
                        // because BindRepeat rebuilds the rows from the list and would otherwise
                        // drop edits made since the last bind.
                        foreach (RepeaterItem packageRow in rptPackage.Items)
                        {
                            TextBox count = (TextBox)packageRow.FindControl("txtCount");
                            TextBox name = (TextBox)packageRow.FindControl("txtPacName");
                            TextBox L = (TextBox)packageRow.FindControl("txtLength");
                            TextBox W = (TextBox)packageRow.FindControl("txtWidth");

                            TextBox H = (TextBox)packageRow.FindControl("txtHeight");
                            TextBox Weight = (TextBox)packageRow.FindControl("txtWeight");
                            var hfUniqueId = (HiddenField)packageRow.FindControl("hfUniqueId");

                            // Rows are matched by the GUID kept in a hidden field, not by
                            // position; a row with no matching item is skipped.
                            Guid uniqueId = Guid.Parse(hfUniqueId.Value);

                            //看是否当前列表中有该对象
                            ExpressPackageItems packageitem = PackageItemList.FirstOrDefault(p => p.UniqueId == uniqueId);

                            if (packageitem != null)
                            {
                                // Empty boxes keep the stored value, so a blank weight on a new
                                // row leaves 1, while "2.5" sets TotalWeight to 2.5; text that is
                                // not a number makes Parse throw, and the catch shows the error
                                // with the values copied so far kept.
                                if (!string.IsNullOrEmpty(count.Text.Trim()))
                                    packageitem.PackageCount = int.Parse(count.Text.Trim());


                                if (!string.IsNullOrEmpty(name.Text.Trim()))
                                    packageitem.ItemName = name.Text.Trim();

                                if (!string.IsNullOrEmpty(W.Text.Trim()))
                                    packageitem.PackageWidth = decimal.Parse(W.Text.Trim());

                                if (!string.IsNullOrEmpty(L.Text.Trim()))
                                    packageitem.PackageLength = decimal.Parse(L.Text.Trim());

                                if (!string.IsNullOrEmpty(H.Text.Trim()))
                                    packageitem.PackageHeight = decimal.Parse(H.Text.Trim());

                                if (!string.IsNullOrEmpty(Weight.Text.Trim()))
                                    packageitem.TotalWeight = decimal.Parse(Weight.Text.Trim());

                                packageitem.IsDirty = true;
                            }
                        }

                        //添加

                        var item = new ExpressPackageItems();
                        item.UniqueId = Guid.NewGuid();
                        item.PackageCount = 1;
                        item.IsDirty = true;
                        item.ItemName = GetText("包裹");

                        item.TotalWeight = newRowWeight;

                        // The new row is appended at the end and appears once the repeater is
                        // rebound.
                        this.PackageItemList.Add(item);
                        BindRepeat();
                    }
                    catch (Exception ex)
                    {
                        this.msg.ShowException(ex);
                    }
                    break;

                case "delete":
                    try
                    {
                        // The last remaining row cannot be removed: the repeater is rebound so it
                        // stays on screen, and the exception carries the localized message to the
                        // message box.
                        if (PackageItemList.Count() == 1)
                        {
                            BindRepeat();
                            throw new MellatecException(100, Session_User.Language, GetTextValue(339));
                        }
                        // Same copy-back as in add, so edits on the rows that remain survive the
                        // removal.
                        foreach (RepeaterItem packageRow in rptPackage.Items)
                        {
                            TextBox count = (TextBox)packageRow.FindControl("txtCount");
                            TextBox name = (TextBox)packageRow.FindControl("txtPacName");
                            TextBox L = (TextBox)packageRow.FindControl("txtLength");
                            TextBox W = (TextBox)packageRow.FindControl("txtWidth");
                            TextBox H = (TextBox)packageRow.FindControl("txtHeight");
                            TextBox Weight = (TextBox)packageRow.FindControl("txtWeight");

                            var hfUniqueId = (HiddenField)packageRow.FindControl("hfUniqueId");
                            Guid uniqueId = Guid.Parse(hfUniqueId.Value);

                            //看是否当前列表中有该对象
                            ExpressPackageItems packageitem = PackageItemList.FirstOrDefault(p => p.UniqueId == uniqueId);

                            if (packageitem != null)
                            {
                                if (!string.IsNullOrEmpty(count.Text.Trim()))
                                    packageitem.PackageCount = int.Parse(count.Text.Trim());


                                if (!string.IsNullOrEmpty(name.Text.Trim()))
                                    packageitem.ItemName = name.Text.Trim();

                                if (!string.IsNullOrEmpty(W.Text.Trim()))
                                    packageitem.PackageWidth = decimal.Parse(W.Text.Trim());

                                if (!string.IsNullOrEmpty(L.Text.Trim()))
                                    packageitem.PackageLength = decimal.Parse(L.Text.Trim());

                                if (!string.IsNullOrEmpty(H.Text.Trim()))
                                    packageitem.PackageHeight = decimal.Parse(H.Text.Trim());

                                if (!string.IsNullOrEmpty(Weight.Text.Trim()))
                                    packageitem.TotalWeight = decimal.Parse(Weight.Text.Trim());

                                packageitem.IsDirty = true;
                            }
                        }

                        // Removal uses the GUID from the pressed button and runs after the
                        // copy-back, so the list still holds every row while values are saved.
                        var item = PackageItemList.FirstOrDefault(p => p.UniqueId == id);
                        if (item != null)
                            PackageItemList.Remove(item);

                        BindRepeat();
                    }
                    catch (Exception ex)
                    {
                        this.msg.ShowException(ex);
                    }
                    break;
            }

        }

        private void BindRepeat()
        {
            // The repeater reads the ViewState list directly, so a change to PackageItemList shows
            // only after this is called.
            this.rptPackage.DataSource = this.PackageItemList;
            this.rptPackage.DataBind();
        }

        private void BindRptList()
        {
            // Shows the orders gathered so far for the hand-over.
            this.rptList.DataSource = this.DeliverExpressDominList;
            this.rptList.DataBind();
        }

        protected void rptPackage_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows carry no such buttons, so only data rows are
            // localized.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                LinkButton lbnAdd = (LinkButton)e.Item.FindControl("lbnAdd");
                LinkButton lbnDelete = (LinkButton)e.Item.FindControl("lbnDelete");

                lbnAdd.Text = GetText("添加");
                lbnDelete.Text = GetText("移除");
            }
        }

        /// <summary>
        /// Kept in ViewState so the package rows survive postbacks; it is null until Page_Load
        /// assigns it on the first request.
        /// </summary>
        private List<ExpressPackageItems> PackageItemList
        {
            get
            {
                return (List<ExpressPackageItems>)this.ViewState["PackageItemList"];
            }
            set
            {
                this.ViewState["PackageItemList"] = value;
            }
        }

        /// <summary>
        /// Orders collected for one hand-over, also kept in ViewState, which is why the stored
        /// DeliverExpressDomin type is marked serializable.
        /// </summary>
        private List<DeliverExpressDomin> DeliverExpressDominList
        {
            get
            {
                return (List<DeliverExpressDomin>)this.ViewState["DeliverExpressDomin"];
            }
            set
            {
                this.ViewState["DeliverExpressDomin"] = value;
            }
        }

        /// <summary>
        /// Looks up the typed order number, checks it against a series of rules, then appends it to
        /// the order list and rebuilds the package rows; each refusal is thrown as an exception and
        /// shown in the message box.
        /// </summary>
        protected void btnClick_Click(object sender, EventArgs e)
        {
            try
            {
                // The package rows are replaced on each lookup, so they describe only the latest
                // order scanned, while the order list keeps growing.
                PackageItemList = new List<ExpressPackageItems>();

                // The data context is disposed at the end of the lookup; all queries below run
                // inside it.
                using (Mellatec.Data.SqlClient.ErpEntities entities = new Mellatec.Data.SqlClient.ErpEntities())
                {
                    #region 单号查询

                    if (string.IsNullOrEmpty(txtOrderNo.Text.Trim()))
                    {
                        this.txtOrderNo.Focus();
                        throw new Exception("配送单号不能为空");
                    }

                    string orderNo = txtOrderNo.Text.Trim();

                    // The first order with that number is used.
                    TransnationalExpressOrder expressOrder = entities.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == orderNo);

                    if (expressOrder == null)
                    {
                        throw new Exception("找不到该配送单");
                    }

                    // Checks run in this order: not found, already stocked out, no service type,
                    // service type 1, then unpaid freight.
                    if (expressOrder.StockOutOn != null)
                    {
                        throw new Exception("该单已出库，请勿重复操作");
                    }


                    if (expressOrder.ServiceTypeId == null)
                    {
                        throw new Exception("未设置服务类型");
                    }

                    if (expressOrder.ServiceTypeId == 1)
                    {
                        throw new Exception("设置的服务费类型为转仓服务，请勿操作转第三方");
                    }


                    // Payment is required only when ShouldCustomerAbroadFreight is above zero; for
                    // example 0 or null passes without PayFreightOn, while 15 with no PayFreightOn
                    // is refused.
                    if ((expressOrder.ShouldCustomerAbroadFreight != null && expressOrder.ShouldCustomerAbroadFreight > 0) && (expressOrder.PayFreightOn == null))
                    {
                        throw new Exception("客户未付款，不予设置转第三方服务");
                    }



                    // The first order sets the customer and warehouse; each later one must share
                    // both with the list and must not already be in it, so all entries keep one
                    // customer and one warehouse even after removals.
                    if (DeliverExpressDominList.Count() > 0)
                    {
                        var currExpress = DeliverExpressDominList.FirstOrDefault(p => p.CustomerCode == expressOrder.CustomerCode);
                        if (currExpress == null)
                        {
                            throw new Exception("同一个客户的货才能一起出库");
                        }

                        // Duplicates are detected by TransnationalId, not by order number.
                        var currExpress2 = DeliverExpressDominList.FirstOrDefault(p => p.ID == expressOrder.TransnationalId);
                        if (currExpress2 != null)
                        {
                            throw new Exception("请勿重复添加");
                        }

                        var currExpress3 = DeliverExpressDominList.FirstOrDefault(p => p.WarehouseId== expressOrder.WarehouseId);
                        if (currExpress3==null)
                        {
                            throw new Exception("请添加同一个仓库的单");
                        }

                    }

                    //添加到列表里

                    var express = new DeliverExpressDomin();
                    // ID holds the TransnationalId, which the delete command in rptList later
                    // parses back as a long.
                    express.ID = expressOrder.TransnationalId;
                    express.WarehouseId = expressOrder.WarehouseId;
                    express.SerialNo = expressOrder.OrderNo;
                    express.CustomerCode = expressOrder.CustomerCode;
                    express.Name = expressOrder.ReceiverName;
                    express.Mobile = expressOrder.Mobile;
                    express.Address = expressOrder.Address;


                    // The order is added only after its boxes and its target warehouse are
                    // checked below, so a refused lookup leaves the list as it was.

                    //包裹信息 
                    List<TransnationalExpressOrderItem> itemlist = entities.TransnationalExpressOrderItems.Where(p => p.TransnationalId == expressOrder.TransnationalId && p.BoxId != null).ToList();
                    // Box rows are built only when exactly one item with a box exists; zero or
                    // several such items fall back to the single default row.
                    if (itemlist.Count() == 1)
                    {
                        foreach (var item in itemlist)
                        {
                            var box = entities.StockOutBoxes.FirstOrDefault(p => p.BoxId == item.BoxId);
                            if (box != null)
                            {
                                // A box that needs freight but has no PayFreightOn stops the whole
                                // lookup, naming its serial number.
                                if (box.IsNeedPayFreight)
                                {
                                    if (box.PayFreightOn == null)
                                        throw new Exception($"箱子号：{box.BoxSerialNo}未扣费，不予放货");
                                }
                                // The record with the same serial number and a target warehouse
                                // set decides the branch below through its height and weight, not
                                // the first box found.
                                var chinaBox = entities.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.TargetWarehouseId != null);
                                if (chinaBox == null)
                                {
                                    throw new Exception("未找到箱子信息");
                                }

                                // With no height on that record, or a weight other than 0.1, one
                                // row is built from the first box's abroad weight and dimensions.
                                if (chinaBox.BoxHeight != null)
                                {
                                    // A weight of exactly 0.1 yields one row per undeleted
                                    // stock-in order under that box; for example two orders, one
                                    // weighing 3 and one with no weight, give rows weighing 3 and
                                    // 0.1.
                                    if (chinaBox.BoxWeight.Value == 0.1m)
                                    {
                                        //表示多箱子，找出箱子下的所有入库订单
                                        var orderList = entities.StockInOrders.Where(p => p.BoxId == chinaBox.BoxId && p.DeletionStateCode == (byte)ObjectDeletionStates.UnDeleted).ToList();

                                        foreach (var stockInOrder in orderList)
                                        {
                                            var packageItem = new ExpressPackageItems();
                                            packageItem.UniqueId = Guid.NewGuid();
                                            packageItem.PackageCount = 1;
                                            // Missing weight or dimensions become 0.1 so every row
                                            // has a value.
                                            packageItem.TotalWeight = stockInOrder.Weight == null ? 0.1m : (decimal)stockInOrder.Weight;
                                            packageItem.PackageLength = stockInOrder.PackageLength == null ? 0.1m : stockInOrder.PackageLength;
                                            packageItem.PackageWidth = stockInOrder.PackageWidth == null ? 0.1m : stockInOrder.PackageWidth;
                                            packageItem.PackageHeight = stockInOrder.PackageHeight == null ? 0.1m : stockInOrder.PackageHeight;

                                            packageItem.ItemName = GetText("包裹");
                                            packageItem.IsDirty = true;

                                            this.PackageItemList.Add(packageItem);


                                        }

                                    }
                                    else
                                    {
                                        var packageItem = new ExpressPackageItems();
                                        packageItem.UniqueId = Guid.NewGuid();
                                        packageItem.PackageCount = 1;
                                        packageItem.TotalWeight = box.AbroadBoxWeight;
                                        packageItem.PackageLength = box.BoxLength;
                                        packageItem.PackageWidth = box.BoxWidth;
                                        packageItem.PackageHeight = box.BoxHeight;

                                        packageItem.ItemName = GetText("包裹");
                                        packageItem.IsDirty = true;

                                        this.PackageItemList.Add(packageItem);
                                    }
                                }
                                else
                                {
                                    var packageItem = new ExpressPackageItems();
                                    packageItem.UniqueId = Guid.NewGuid();
                                    packageItem.PackageCount = 1;
                                    packageItem.TotalWeight = box.AbroadBoxWeight;
                                    packageItem.PackageLength = box.BoxLength;
                                    packageItem.PackageWidth = box.BoxWidth;
                                    packageItem.PackageHeight = box.BoxHeight;

                                    packageItem.ItemName = GetText("包裹");
                                    packageItem.IsDirty = true;

                                    this.PackageItemList.Add(packageItem);
                                }

                            }
                        }
                    }
                    else
                    {
                        BindItemData();
                    }


                    // The target list is bound before the selection, since SelectedValue can only
                    // pick an item already in the list.
                    BindAllWare(expressOrder.WarehouseId);

                    if (expressOrder.TargetWarehouseId != null)
                    {
                        ddlUserWare.SelectedValue = expressOrder.TargetWarehouseId.Value.ToString();
                    }
                    DeliverExpressDominList.Add(express);

                    // Receiver boxes show the latest order's details, overwriting those of earlier
                    // orders.
                    txtReceiver.Text = expressOrder.ReceiverName;
                    txtReceAddress.Text = expressOrder.Address;
                    txtReceMobile.Text = expressOrder.Mobile;


                    #endregion

                    // Refreshes row visibility, which also rebinds the package repeater in express
                    // mode, then rebinds the order list.
                    BindTrDisplay();
                    BindRptList();
                    // The number box is cleared and focused so the next order can be scanned
                    // straight away.
                    txtOrderNo.Text = "";
                    this.txtOrderNo.Focus();
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }


        /// <summary>
        /// Removes an order from the hand-over list by the TransnationalId carried as the command
        /// argument; an unknown ID leaves the list unchanged, and the package rows are not rebuilt
        /// here.
        /// </summary>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                long id = long.Parse(e.CommandArgument.ToString());

                switch (e.CommandName)
                {
                    case "delete":

                        var item = DeliverExpressDominList.FirstOrDefault(p => p.ID == id);
                        if (item != null)
                            DeliverExpressDominList.Remove(item);

                        BindRptList();
                        break;
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
    }


    /// <summary>
    /// Row of the hand-over list; serializable so the list can be kept in ViewState.
    /// </summary>
    [Serializable]
    public class DeliverExpressDomin
    {

        /// <summary>
        /// Order number shown in the list.
        /// </summary>
        public string SerialNo { get; set; }
        public int WarehouseId { get; set; }
        public string CustomerCode { get; set; }

        public string Name { get; set; }

        public string Mobile { get; set; }

        public string Address { get; set; }

        public long ID { get; set; }

    }
}
