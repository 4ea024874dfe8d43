/*
 * An ASP.NET user control that lists stock-in orders in a repeater with a checkbox on each row and
 * turns the checked rows into outbound stock orders. A page assigns StockInOrderList. That setter
 * loads the customer orders the rows refer to before binding, so the per-row data-bound handler
 * can fill in purchased, waiting, stock-in and stock-out quantities and the customer order links.
 * On load, the hidden warehouse, address and package fields decide which of three stock-out paths
 * runs: regular stock-out to an address, ownerless stock-out to another warehouse, or stock-out
 * grouped under one transport package. Each path re-reads the checked stock-in orders, rejects
 * rows whose status has moved on, creates the stock-out through the storage service and then
 * redirects to the stock-out list. Exceptions are logged and shown in the message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Mellatec.Web.UI;
using Mellatec.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using TransportPackageStatus = Mellatec.Api.Enums.TransportPackageStatus;
using Mellatec.Api.Enums;

namespace PelbeRex.Wms.Abroad.Web.StockIn
{
    public partial class AbroadStockInOrder : MellatecUserControl
    {
        #region Class Fields
        /// <summary>
        /// Resolved from the kernel when the control is constructed. The data-bound handler reuses
        /// it for purchase totals and the customer order root path.
        /// </summary>
        Mellatec.B2B.Orders.Contracts.IOrderService _orderService = Mellatec.Kernel.GetService<Mellatec.B2B.Orders.Contracts.IOrderService>();
        #endregion

        /// <summary>
        /// Runs on every load, postbacks included, and dispatches on the hidden fields. Warehouse
        /// plus address runs the regular stock-out. Warehouse alone, with no address and no
        /// package, runs the ownerless stock-out. Warehouse plus package runs the transport package
        /// stock-out. The address test comes first, so a request with warehouse, address and
        /// package all set takes the regular path. With no warehouse set, nothing runs.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            this.btSaveOutStock.Text = GetText("出库");
            btEditDetail.Text = GetText("设置重量/体积/容量");

            ////点浙派出直接出库
            if (!string.IsNullOrEmpty(this.hfWareHouseId.Value) && !string.IsNullOrEmpty(this.hfAddressId.Value))
            {
                // The handler never reads its sender or event arguments, so nulls are passed. The
                // return keeps the package branch from also running when a package id is set as
                // well.
                btSaveOutStock_Click(null, null);
                return;
            }

            ///无主出库
            if (!string.IsNullOrEmpty(this.hfWareHouseId.Value) && string.IsNullOrEmpty(this.hfAddressId.Value) && string.IsNullOrEmpty(this.hfPackageId.Value))
            {
                this.SaveOwnlessOut();
                return;
            }

            ///转运包裹一起出库
            if (!string.IsNullOrEmpty(this.hfWareHouseId.Value) && !string.IsNullOrEmpty(this.hfPackageId.Value))
            {
                this.SaveStockOutByTransportPackage();
                return;
            }

        }

        /// <summary>
        /// Shows only the regular stock-out button. SetBtnOwnlessOut is its mirror, and between
        /// them exactly one of the two buttons is visible.
        /// </summary>
        public void SetBtnSaveOut() {
            this.btSaveOutStock.Visible = true;
            this.btSaveOwnlessOut.Visible = false;
        }

        public void SetBtnOwnlessOut()
        {
            this.btSaveOutStock.Visible = false;
            this.btSaveOwnlessOut.Visible = true;
        }

        /// <summary>
        /// Write-only. The value is placed into the label as given.
        /// </summary>
        public string TotalNum{
            set {
                this.litTotalNum.Text = value;
            }
        }

        /// <summary>
        /// Filled by the StockInOrderList setter with the customer orders, and their Customer, that
        /// the bound rows refer to. rptList_ItemDataBound looks rows up here, so the list must be
        /// filled before binding.
        /// </summary>
        private List<CustomerOrder> _involvedCustomerOrders;

        Guid PageId { get { return new Guid("{3FF65E6D-CAD7-496E-84A3-EFB8B59FD71A}"); } }

        /// <summary>
        /// Write-only. It assigns the repeater source, loads the referenced customer orders in one
        /// query, then binds. The load must come before DataBind, because binding raises
        /// rptList_ItemDataBound, which reads _involvedCustomerOrders.
        /// </summary>
        public List<StockInOrder> StockInOrderList { set {
                this.rptList.DataSource = value;
                using (var erpEntities = new ErpEntities())
                {
                    // Duplicate order numbers do no harm, since the list only feeds a Contains
                    // filter.
                    var customerOrderNos = value.AsQueryable().Select(a => a.CustomerOrderNo).ToList();

                    // Include pulls each order's Customer in the same query, so ServiceLevelType
                    // can still be read after this context is disposed.
                    _involvedCustomerOrders = erpEntities.CustomerOrders.Include("Customer").Where(c => customerOrderNos.Contains(c.OrderNo)).ToList();
                }

                this.rptList.DataBind(); } }

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            var uniqueId = new Guid(e.CommandArgument.ToString());
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows carry no data item, so only item and alternating
            // rows are filled in.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var order = e.Item.DataItem as StockInOrder;

                // The row template must contain controls with these IDs. A missing one gives a
                // null reference when it is used below.
                var cbItem = (HtmlInputCheckBox)e.Item.FindControl("cbItem");
                var litStockOut = (Literal)e.Item.FindControl("litStockOut");
                var hlkDetail = (HyperLink)e.Item.FindControl("hlkDetail");
                // Each row links to its detail page by the stock-in order's UniqueId.
                hlkDetail.NavigateUrl = string.Format("stockInOrderDetailsList.aspx?uniqueId={0}", order.UniqueId);

                var litCustomerName = (Literal)e.Item.FindControl("litCustomerName");
                var litPurchasedQty = (Literal)e.Item.FindControl("litPurchasedQty");
                var litStockInQty = (Literal)e.Item.FindControl("litStockInQty");
                var litWaitingQty = (Literal)e.Item.FindControl("litWaitingQty");
                var litStockOutQty = (Literal)e.Item.FindControl("litStockOutQty");
                var customer = (CustomerLabel)e.Item.FindControl("customer");
                customer.CustomerCode = order.CustomerCode;
                // Cleared first, so rows without a customer order show no service level. Rows that
                // have one get the customer's level further down.
                customer.ServiceLevelType = null;
                using (var erpEntities = new ErpEntities())
                {
                    //库位、无会员对应出库对象为登记出库
                    if (order.StorageLocation.LocationTypeId == 10 && string.IsNullOrEmpty(order.CustomerCode))
                        cbItem.Disabled = false;

                    // An order already tied to an abroad stock-out order is locked and ticked,
                    // even if the location rule above enabled it. A stock-in status of 20 then
                    // replaces the tick with X.
                    if (order.AbroadStockOutOrderId.HasValue) { cbItem.Disabled = true; litStockOut.Text = "√ "; }

                    if (order.StockInStatuId == 20) litStockOut.Text = "X";

                    //关联订单数据处理
                    if (!string.IsNullOrEmpty(order.CustomerOrderNo))
                    {
                        // Purchased quantity for the whole customer order. It is also the base for
                        // the waiting quantity below.
                        var totalPO = _orderService.GetPurchaseOrderItemsTotalQuantity(erpEntities, order.CustomerOrderNo);
                        litPurchasedQty.Text = totalPO.ToString();

                        // The stock-in total covers every stock-in order with the same customer
                        // order number, not only this row. The list is loaded once and reused for
                        // the stock-out total.
                        var stockIns = erpEntities.StockInOrders.Where(a => a.CustomerOrderNo == order.CustomerOrderNo).ToList();
                        var stockInTotal = stockIns.Sum(p => p.TotalQuantity.Value);
                        litStockInQty.Text = stockInTotal.ToString();

                       //等待入库数量 = 采购应收 - SUM(包裹已签数量) (当到货数量Quantity不为空取此值，否则为签收时输入的签收数量)
                        var exps = erpEntities.ExpressOrders2PurchaseItems.Where(p => p.PurchaseItem.CustomerOrderItem.CustomerOrder.OrderNo == order.CustomerOrderNo);
                        if (exps.Count() > 0)
                        {
                            // Each linked purchase item counts its in-stock quantity if set,
                            // otherwise its signed quantity, otherwise its ordered quantity.
                            var signQty = exps.Sum(p => (p.InStockQuantity.HasValue ? p.InStockQuantity.Value : p.SignQuantity.HasValue? p.SignQuantity.Value : p.Quantity));
                            // Negative results show as 0. Example: 10 purchased, with items
                            // counting 4 and 3, leaves 3 waiting. If they counted 8 and 5, the
                            // difference is -3 and 0 is shown.
                            litWaitingQty.Text = (totalPO - signQty) > 0 ? (totalPO - signQty).ToString() : "0";
                        }
                        else
                            litWaitingQty.Text = "0";

                        // The stock-out quantity is the part of the same stock-in list that
                        // already has a stock-out order.
                        var stockOuts = stockIns.Where(p => p.StockOutOrderId.HasValue);
                        var stockOutTotal = stockOuts.Sum(p => p.TotalQuantity.Value);
                        litStockOutQty.Text = stockOutTotal.ToString();

                        var hlCustomerOrder = (HyperLink)e.Item.FindControl("hlCustomerOrder");
                        // The order is found by the hyperlink's text, so that text must match an
                        // order number loaded by the StockInOrderList setter. First throws when
                        // none matches.
                        var customerOrder = this._involvedCustomerOrders.First(o => o.OrderNo == hlCustomerOrder.Text);

                        // Placeholder 3 is the line break, so the tooltip puts order number, first
                        // receipt, last receipt, order time and payment time on separate lines.
                        hlCustomerOrder.ToolTip = string.Format("会员订单号：{0}{3}首次收货时间：{1}{3}最终收货时间：{2}{3}会员订购时间：{4}{3}会员付款时间：{5}{3}", customerOrder.OrderNo, customerOrder.PurchaseStartedOn, customerOrder.PurchaseFinishedOn, Environment.NewLine, customerOrder.CreatedOn, customerOrder.PayAuditOn);
                        hlCustomerOrder.NavigateUrl = string.Format("{0}CustomerOrders/OrderEdit.aspx?UniqueId={1}", this._orderService.CustomerOrderRootPath, customerOrder.UniqueId);
                        // Green once purchasing has a finish time, red while it has none.
                        hlCustomerOrder.CssClass = customerOrder.PurchaseFinishedOn.HasValue ? "greentext" : "redtext";
                        customer.ServiceLevelType = customerOrder.Customer.ServiceLevelType;
                        litCustomerName.Text = customerOrder.CustomerName;
                    }
                }
            }
        }

        /// <summary>
        /// 出库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btSaveOutStock_Click(object sender, EventArgs e)
        {

            // Regular stock-out to a chosen address. All checked rows must belong to one customer,
            // and either all share one combined-shipping identifier or none has one. Each row is
            // re-read and must still have stock-out status 5 and the same ModifiedOn as when it
            // was rendered. Failed row and combined-order checks throw and end in the catch below.
            // The customer and address checks show a message and return instead.
            try
            {
                DateTime now = DateTime.Now;
                using (var erpEntities = new ErpEntities())
                {
                    // oldCusCode holds the previous checked row's customer code. sameCusCount
                    // counts checked rows whose code equals it. cusOrderCsCount counts checked
                    // rows whose customer order has a combined-shipping identifier.
                    string oldCusCode = null;
                    int checkedCount = 0, sameCusCount = 0, cusOrderCsCount = 0, warehouseId = 0
                        ;
                    List<Guid> uniqueIds = new List<Guid>();
                    // Distinct combined-shipping identifiers seen among the checked rows.
                    List<Guid> cbOrderIds = new List<Guid>();
                    foreach (RepeaterItem item in rptList.Items)
                    {
                        var cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                        var hfStockId = (HiddenField)item.FindControl("hfStockId");
                        var hfModifiedOn = (HiddenField)item.FindControl("hfModifiedOn");
                        // Parsed for every row, checked or not, so one unparsable value fails the
                        // whole save through the catch.
                        DateTime modifiedOn = DateTime.Parse(hfModifiedOn.Value.ToString());
                        if (cbItem.Checked)
                        {
                            checkedCount++;
                            var id = long.Parse(hfStockId.Value);
                            var stock = erpEntities.StockInOrders.FirstOrDefault(p => p.StockInOrderId == id);
                            var cusOrder = erpEntities.CustomerOrders.FirstOrDefault(p => p.OrderNo == stock.CustomerOrderNo);
                            //判断订单是否有参数合并订单
                            if (cusOrder != null && cusOrder.CombinedShippingIdentifier.HasValue)
                            {
                                cusOrderCsCount++;
                                if (!cbOrderIds.Contains(cusOrder.CombinedShippingIdentifier.Value))
                                    cbOrderIds.Add(cusOrder.CombinedShippingIdentifier.Value);
                            }
                            // A row whose status is no longer 5, or whose ModifiedOn differs from
                            // the rendered value, changed after the list was shown. The save stops
                            // and names who stocked it out and when.
                            if (stock.StockOutStatuId != 5 || stock.ModifiedOn != modifiedOn)
                            {
                                throw new Exception("入库单：" + stock.StockInSerialNo + ";已经由" + stock.StockOutByName + "在" + stock.StockOutOn.ToString() + "操作出库，请重新检索数据再操作");
                            }
                            //调用wms出库服务
                            if (!uniqueIds.Contains(stock.UniqueId))
                            {
                                // Kept distinct, so the service receives each stock-in order once.
                                uniqueIds.Add(stock.UniqueId);
                            }
                            //判断选择的数据是否不归属同一个会员
                            if (stock.CustomerCode == oldCusCode)
                                sameCusCount++;

                            warehouseId = stock.WarehouseId;
                            oldCusCode = stock.CustomerCode;
                        }
                    }

                    //判断选择的数据是否不归属同一个会员
                    if (sameCusCount != (checkedCount - 1))
                    {
                        // Reached when customer codes differ. Example: checked rows A, A, A give
                        // sameCusCount 2, equal to 3-1, and pass, while A, B, B give 1 and stop
                        // here. With nothing checked, 0 differs from -1, so this message also
                        // appears.
                        msg.Show("不是同一个会员，请选择同一个会员出库！");
                        return;
                    }

                    //订单是否存在多个合并采购的单
                    var count = cbOrderIds.Count();
                    // Two or more distinct identifiers mean rows from different combined orders
                    // were mixed.
                    if (count > 1)
                        throw new Exception("存在多个合并过的会员订单");
                    // With one identifier, every checked row must carry it. Example: three checked
                    // rows, two of them with it, give 2 against 3 and throw. A selection with no
                    // identifiers at all passes.
                    if (count == 1 && cusOrderCsCount != checkedCount)
                        throw new Exception("有会员订单设置了合并订单，有的会员订单没有设置");

                    // The address is checked only after the selection itself has passed
                    // validation.
                    if (hfAddressId.Value == "" || hfWareHouseId.Value == "") { msg.Show("请先选择地址"); return; }
                    int wareHouseId1 = int.Parse(hfWareHouseId.Value);
                    long address = long.Parse(hfAddressId.Value);
                    // Hands the distinct stock-in ids, the target warehouse and the address to the
                    // storage service as a transit stock-out.
                    var result = Mellatec.Kernel.GetService<Mellatec.Wms.Contracts.IStorageService>().CreateStockOutOrder(uniqueIds, wareHouseId1, address, Mellatec.Api.Enums.StockOutTypes.转运出库);
                    if (result)
                    {
                        // Clearing the hidden fields keeps the next load from running a stock-out
                        // again.
                        hfAddressId.Value = "";
                        hfWareHouseId.Value = "";
                        hfPackageId.Value = "";
                    }
                    else
                    {
                        msg.Show("保存失败");
                        return;
                    }
                    // The false argument lets the request finish normally, instead of ending the
                    // response with an exception the catch would pick up.
                    Response.Redirect("../StockOut/StockOutOrdersList.aspx", false);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged at Info level and shown to the user with the exception
                // message.
                Mellatec.Trace.ServerSide.Instance.Info("操作失败" + ex.Message);
                msg.Show("保存失败:" + ex.Message);
            }
        }

        /// <summary>
        /// 无主出库
        /// </summary>
        protected void SaveOwnlessOut()
        {

            // Ownerless stock-out to another warehouse. Checked rows get the same status and
            // ModifiedOn check as the regular path, but no single-customer or combined-order rule
            // applies. The source warehouse handed to the service is that of the last checked row.
            try
            {
                DateTime now = DateTime.Now;
                using (var erpEntities = new ErpEntities())
                {
                    int warehouseId = 0;
                    List<Guid> uniqueIds = new List<Guid>();
                    foreach (RepeaterItem item in rptList.Items)
                    {
                        var cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                        var hfStockId = (HiddenField)item.FindControl("hfStockId");
                        var hfModifiedOn = (HiddenField)item.FindControl("hfModifiedOn");
                        DateTime modifiedOn = DateTime.Parse(hfModifiedOn.Value.ToString());
                        if (cbItem.Checked)
                        {
                            var id = long.Parse(hfStockId.Value);
                            var stock = erpEntities.StockInOrders.FirstOrDefault(p => p.StockInOrderId == id);
                            if (stock.StockOutStatuId != 5 || stock.ModifiedOn != modifiedOn)
                            {
                                throw new Exception("入库单：" + stock.StockInSerialNo + ";已经由" + stock.StockOutByName + "在" + stock.StockOutOn.ToString() + "操作出库，请重新检索数据再操作");
                            }
                            //调用wms出库服务
                            if (!uniqueIds.Contains(stock.UniqueId))
                            {
                                uniqueIds.Add(stock.UniqueId);
                            }
                            warehouseId = stock.WarehouseId;
                        }
                    }
                    // Unlike the regular path, only the target warehouse is required here.
                    if (hfWareHouseId.Value == "") { msg.Show("请先选择仓库"); return; }
                    int targetWarehouseId = int.Parse(hfWareHouseId.Value);

                    // The same context is passed to the service and then saved below.
                    var result = Mellatec.Kernel.GetService<Mellatec.Wms.Contracts.IStorageService>().CreateStockOutOrderByOwnerless(erpEntities, uniqueIds, warehouseId, targetWarehouseId, Mellatec.Api.Enums.StockOutTypes.转运出库);
                    // The hidden fields are cleared only when something was written. The redirect
                    // below happens either way.
                    if (erpEntities.SaveChanges() > 0)
                    {
                        hfAddressId.Value = "";
                        hfWareHouseId.Value = "";
                        hfPackageId.Value = "";
                    }
                    Response.Redirect("../StockOut/StockOutOrdersList.aspx", false);
                }
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info("操作失败" + ex.Message);
                msg.Show("保存失败:" + ex.Message);
            }
        }


        /// <summary>
        /// 包裹转运包裹出库
        /// </summary>
        private void SaveStockOutByTransportPackage()
        {

            // Stock-out grouped under one transport package. A first pass checks that the
            // transport packages behind the checked rows agree on freight type, receiver, address,
            // district and local logistics company. A stock-out order is then created from the
            // package named in hfPackageId, and a second pass links each checked stock-in order to
            // it. One SaveChanges at the end writes all of it.
            try
            {
                DateTime now = DateTime.Now;
                using (var erpEntities = new ErpEntities())
                {
                    List<Guid> uniqueIds = new List<Guid>();
                    var orderService = Mellatec.Kernel.GetService<Mellatec.B2B.Orders.Contracts.IOrderService>();
                    var stockService = Mellatec.Kernel.GetService<Mellatec.Wms.Contracts.IStorageService>();
                    // The package id is tested again here because this method reads the field
                    // directly.
                    if (string.IsNullOrEmpty(hfPackageId.Value)) throw new Exception("数据出错，请重新检索数据");
                    if (hfWareHouseId.Value == "") { msg.Show("请先选择仓库"); return; }
                   
                    //目标仓库
                    int targetWarehouseId = int.Parse(hfWareHouseId.Value);

                    //转运包裹id
                    Guid transportPackageUniqueId = Guid.Parse(hfPackageId.Value);

                    // Each reference value comes from the first checked row that has one, and
                    // later rows must match it. Example: freight types A then A pass, while A then
                    // B throws. An empty value leaves the reference unset, so the next row's value
                    // takes its place.
                    string receiverName = string.Empty;
                    long? districtId = null;
                    string types = string.Empty, address = string.Empty;
                    long? nativeLogisticsCompanyId = null;
                    foreach (RepeaterItem item in rptList.Items)
                    {
                        var cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                        var hfStockId = (HiddenField)item.FindControl("hfStockId");
                        if (cbItem.Checked)
                        {
                            var id = long.Parse(hfStockId.Value);
                            var stock = erpEntities.StockInOrders.FirstOrDefault(p => p.StockInOrderId == id);
                            var expressOrder = stock.ExpressOrder;
                            // A stock-in order's transport package is found through its express
                            // number, skipping rows whose deletion state is not 0.
                            var transportPackages = erpEntities.TransportPackages.FirstOrDefault(p => p.ExpressNo == expressOrder.ExpressNo && p.DeletionStateCode == 0);
                            // This timestamp is set during validation but is written only if the
                            // method reaches SaveChanges.
                            transportPackages.ChinaStockOutOn = DateTime.Now;

                            //判断物流运输方式
                            if (string.IsNullOrEmpty(types))
                                types = transportPackages.TransnationalFreightTypes;
                            else
                                if (types != transportPackages.TransnationalFreightTypes)
                                throw new Exception("转运包裹客户选择运输方式不一致");

                            //判断收件人
                            if (string.IsNullOrEmpty(receiverName))
                                receiverName = transportPackages.ReceiverName;
                            else
                                if (receiverName != transportPackages.ReceiverName)
                                throw new Exception("转运包裹客户的收货人名称不一致");

                            //判断收件人地址
                            if (string.IsNullOrEmpty(address))
                                address = transportPackages.Address;
                            else
                                if (address != transportPackages.Address)
                                throw new Exception("转运包裹客户收货地址不一致");

                            //判断收件人区域
                            if (!districtId.HasValue)
                                districtId = transportPackages.DistrictId;
                            else
                                if (districtId != transportPackages.DistrictId)
                                throw new Exception("转运包裹客户收货的地区不一致");

                            //判断本地物流公司
                            if (!nativeLogisticsCompanyId.HasValue)
                                nativeLogisticsCompanyId = transportPackages.NativeLogisticsCompanyId;
                            else
                                if (nativeLogisticsCompanyId != transportPackages.NativeLogisticsCompanyId)
                                throw new Exception("转运包裹在泰国本地的物流公司部一致");
                        }
                    }

                    //转运包裹
                    var transportPackage = erpEntities.TransportPackages.FirstOrDefault(p => p.UniqueId == transportPackageUniqueId);
                    // A missing package stops the save. Otherwise its customer, warehouses,
                    // district, address, postal code, receiver and phones become the fields of the
                    // new stock-out order, not values from the checked rows.
                    if (transportPackage == null)
                        throw new Exception("没有找到转运包裹记录，请重新检索");

                    //调用转运包裹出库
                    var stockout = stockService.CreateStockOutOrder(erpEntities, transportPackage.CustomerCode, transportPackage.WarehouseId, transportPackage.TargetWarehouseId, transportPackage.DistrictId,
                    transportPackage.Address, transportPackage.PostalCode, transportPackage.ReceiverName, transportPackage.Mobile, transportPackage.Phone, Mellatec.Api.Enums.StockOutTypes.转运出库);


                    //循环选择的订单
                    int count = 0;
                    // Second pass over the same checked rows. Here only a status other than 5
                    // stops the save.
                    foreach (RepeaterItem item in rptList.Items)
                    {
                        var cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                        var hfStockId = (HiddenField)item.FindControl("hfStockId");
                        var hfModifiedOn = (HiddenField)item.FindControl("hfModifiedOn");
                        DateTime modifiedOn = DateTime.Parse(hfModifiedOn.Value.ToString());

                        if (cbItem.Checked)
                        {
                            count++;
                            var id = long.Parse(hfStockId.Value);
                            var stock = erpEntities.StockInOrders.FirstOrDefault(p => p.StockInOrderId == id);
                            var expressOrder = stock.ExpressOrder;
                            if (stock.StockOutStatuId != 5)
                            {
                                throw new Exception("入库单：" + stock.StockInSerialNo + ";已经由" + stock.StockOutByName + "在" + stock.StockOutOn.ToString() + "操作出库，请重新检索数据再操作");
                            }

                            // Packages that are found are marked finished. A stock-in row without
                            // one is still stocked out.
                            var transportPackages = erpEntities.TransportPackages.FirstOrDefault(p => p.ExpressNo == expressOrder.ExpressNo && p.DeletionStateCode == 0);
                            if (transportPackages != null)
                                transportPackages.TransportPackageStatuId = (byte)TransportPackageStatus.已完成;

                            //修改入库单状态
                            stock.StockOutById = Mellatec.Server.Services.MellatecContext.Current.User.UserId;
                            // The stock-in order records the current user, the time and the new
                            // stock-out order, and its status moves from 5 to 10. That is why a
                            // second attempt on the same rows fails the status check above.
                            stock.StockOutByName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                            stock.StockOutOn = DateTime.Now;
                            stock.StockOutOrderId = stockout.StockOutOrderId;//归属出库单
                            stock.StockOutStatuId = 10;
                        }
                    }



                    // One save writes the package timestamps, the package statuses and the
                    // stock-in updates together. The hidden fields are cleared only when rows were
                    // written.
                    if (erpEntities.SaveChanges() > 0)
                    {
                        hfAddressId.Value = "";
                        hfWareHouseId.Value = "";
                        hfPackageId.Value = "";
                    }
                    // Redirects whether or not anything was saved.
                    Response.Redirect("../StockOut/StockOutOrdersList.aspx", false);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including the consistency checks above, is logged and shown, and
                // nothing from this context is saved.
                Mellatec.Trace.ServerSide.Instance.Info("操作失败" + ex.Message);
                msg.Show("保存失败:" + ex.Message);
            }
        }
    }
}
