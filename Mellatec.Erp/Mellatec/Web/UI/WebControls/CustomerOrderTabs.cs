/*
 * Builds the tab strip and a one-row summary table shown above a customer order's pages, reading
 * the order from the UniqueId query-string value. CreateChildControls parses that id, loads the
 * order with its source and status rows from ErpEntities, then adds tabs in a fixed order: the
 * first tab depends on the status, and one tab appears only for a single source. Each link is a
 * service root path joined to a page path by NeedFullAddress, and the shared UrlFormat appends the
 * same UniqueId to every link. The strip and then the table are added to Controls while the
 * database context is still open, and the table reads the order's Customer during that time.
 */
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Basic.Contracts;
using Mellatec.Finance.Contracts;
using Mellatec.Wms.Contracts;
using Mellatec.Security;
using Mellatec.Utilities.Helpers;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using Unit = System.Web.UI.WebControls.Unit;

namespace Mellatec.Web.UI.WebControls
{
    /// <summary>
    /// Tab strip and summary row for a customer order identified by the UniqueId query-string
    /// value; the tabs shown depend on the order's status and source.
    /// </summary>
    [ToolboxData("<{0}:CustomerOrderTabs runat=server></{0}:CustomerOrderTabs>")]
    public class CustomerOrderTabs : WebControl, INamingContainer
    {
        /// <summary>
        /// Arguments come relative path first and root second, the reverse of the joined result, so
        /// swapping them silently builds a wrong link; e.g. ("Orders/X.aspx", "/erp/") gives
        /// "/erp/Orders/X.aspx".
        /// </summary>
        private string NeedFullAddress(string relativePath, string rootPath)
        {
            return rootPath + relativePath;
        }

        /// <summary>
        /// Yields 10 tabs, or 11 when the overseas-outbound tab is added, followed by one table;
        /// calling code sees nothing if the control is hidden or if an exception is thrown before
        /// the strip is added.
        /// </summary>
        protected override void CreateChildControls()
        {
            // Unlike the account tabs, a missing or malformed UniqueId makes the Guid constructor
            // throw instead of hiding the control.
            Guid customer_order_unique_id = new Guid(HttpContext.Current.Request.QueryString["UniqueId"]);
            // The cast throws if the current identity is not a MellatecIdentity; its Culture is
            // passed to every translated label in this method.
            MellatecIdentity identity = (MellatecIdentity)HttpContext.Current.User.Identity;

            // The constructor accepts an all-zero value without error, so this check is what hides
            // the control in that case.
            if (customer_order_unique_id == Guid.Empty)
            {
                this.Visible = false;
                return;
            }

            TabControl _tab_control = new TabControl();

            // Built once here, so the orders and services below never need to add the id to their
            // own paths.
            _tab_control.UrlFormat = @"{0}?UniqueId=" + customer_order_unique_id.ToString();
            // The order, its rows and the Customer navigation read in the summary all come from
            // this one context, which is disposed when the block ends.
            using (ErpEntities db = new ErpEntities())
            {
                // First throws if no order has this UniqueId.
                CustomerOrder master = db.CustomerOrders.First(o => o.UniqueId == customer_order_unique_id);

                // Source and status are looked up as rows; a missing row leaves them null and the
                // summary row below fails on CnName.
                CustomerOrderSource _customer_order_source = db.CustomerOrderSources.FirstOrDefault(o => o.ID == master.CustomerOrderSourceId);

                // master.Status is used twice: as the key for this status row and as the value
                // compared with 2 just below.
                MemberOrdersStatu _memberOrdersStatus = db.MemberOrdersStatus.FirstOrDefault(o => o.ID == master.Status);

                // Status 2 swaps the details tab for an audit page: orders with a supplier go to
                // the offline-order audit, the others to the regular audit.
                if (master.Status == 2)
                {
                    // SupplierId is nullable; any non-null value, whatever supplier it points to,
                    // selects the offline-order audit page.
                    if (master.SupplierId != null)
                    {
                        // Selected compares only the file name, so the highlight still works
                        // whichever folder the current page lives in.
                        _tab_control.Items.Add(new ListItem()
                        {
                            Text = Translator.Engine.GetText("审核线下订单", identity.Culture),
                            Value = NeedFullAddress("CustomerOrders/AuditOfflineOrderDetail.aspx", Kernel.GetService<IOrderService>().CustomerOrderRootPath),
                            Selected = NetHelper.IsFilePathSelected("AuditOfflineOrderDetail.aspx")
                        });
                    }
                    else
                    {
                        _tab_control.Items.Add(new ListItem()
                        {
                            Text = Translator.Engine.GetText("审核订单", identity.Culture),
                            Value = NeedFullAddress("CustomerOrders/AuditOrderDetails.aspx", Kernel.GetService<IOrderService>().CustomerOrderRootPath),
                            Selected = NetHelper.IsFilePathSelected("AuditOrderDetails.aspx")
                        });
                    }
                }
                else
                {
                    // Every status except 2 lands here, so the details page is the first tab in
                    // the usual case.
                    _tab_control.Items.Add(new ListItem()
                    {
                        Text = Translator.Engine.GetText("客户订单详情", identity.Culture),
                        Value = NeedFullAddress("CustomerOrders/OrderEdit.aspx", Kernel.GetService<IOrderService>().CustomerOrderRootPath),
                        Selected = NetHelper.IsFilePathSelected("OrderEdit.aspx")
                    });
                }
                // Uses the order service's purchase root rather than its customer-order root, so
                // the two paths can differ.
                _tab_control.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("采购", identity.Culture),
                    Value =NeedFullAddress("Orders/CustomerOrderPurchaseView.aspx",Kernel.GetService<IOrderService>().PurchaseRootPath),
                    Selected = NetHelper.IsFilePathSelected("CustomerOrderPurchaseView.aspx")
                });
                // Logistics, stock-in, box and return tabs all resolve against the storage service
                // root.
                _tab_control.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("物流", identity.Culture),
                    Value = NeedFullAddress("Orders/CustomerOrderExpressView.aspx", Kernel.GetService<IStorageService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("CustomerOrderExpressView.aspx")
                });
                _tab_control.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("中国仓库入库单", identity.Culture),
                    Value = NeedFullAddress("StockIn/CustomerOrderStockInView.aspx", Kernel.GetService<IStorageService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("CustomerOrderStockInView.aspx")
                });
                // Shown for every order regardless of status; nothing here limits address changes
                // by state.
                _tab_control.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("修改收货地址", identity.Culture),
                    Value = NeedFullAddress("CustomerOrders/ModifyOrdersAddress.aspx", Kernel.GetService<IOrderService>().CustomerOrderRootPath),
                    Selected = NetHelper.IsFilePathSelected("ModifyOrdersAddress.aspx")
                });
                // The overseas-outbound tab appears only for orders from source 30.
                if (master.CustomerOrderSourceId==30)
                {
                    // Inserted before the box tab, so for source 30 the later tabs shift one place
                    // to the right.
                    _tab_control.Items.Add(new ListItem()
                    {
                        Text = Translator.Engine.GetText("海外出库", identity.Culture),
                        Value = NeedFullAddress("CustomerOrders/ProductsOutbound.aspx", Kernel.GetService<IOrderService>().CustomerOrderRootPath),
                        Selected = NetHelper.IsFilePathSelected("ProductsOutbound.aspx")
                    });
                }

                // Tab links span several services (order, storage, pay), each giving its own root
                // path for NeedFullAddress.
                _tab_control.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("箱子", identity.Culture),
                    Value = NeedFullAddress("StockOut/CustomerOrderBoxView.aspx", Kernel.GetService<IStorageService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("CustomerOrderBoxView.aspx")
                });
                _tab_control.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("退货", identity.Culture),
                    Value = NeedFullAddress("Orders/CustomerOrderRefundView.aspx", Kernel.GetService<IStorageService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("CustomerOrderRefundView.aspx")
                });
                // The refund and finance tabs resolve against the pay service root.
                _tab_control.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("退款", identity.Culture),
                    Value = NeedFullAddress("Refund/RefunAduitView.aspx", Kernel.GetService<IPayService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("RefunAduitView.aspx")
                });
                _tab_control.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("财务", identity.Culture),
                    Value = NeedFullAddress("Balance/CustomerOrderPaymentsView.aspx", Kernel.GetService<IPayService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("CustomerOrderPaymentsView.aspx")
                });
                // The trace tab is always last in the strip.
                _tab_control.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("跟踪", identity.Culture),
                    Value = NeedFullAddress("CustomerOrders/CustomerOrderTrace.aspx", Kernel.GetService<IOrderService>().CustomerOrderRootPath),
                    Selected = NetHelper.IsFilePathSelected("CustomerOrderTrace.aspx")
                });

              

                // Added before the table, so the strip renders above the summary row.
                this.Controls.Add(_tab_control);

                Table _table = new Table();
                if (_table != null)
                {
                    _table.CssClass = "table";
                    _table.CellPadding = 0;
                    _table.CellSpacing = 0;
                    _table.BorderWidth = new Unit(0);
                }

                // One row of six header/value pairs, twelve cells in total, with headers in
                // tbpostheader cells and values in tbpost cells.
                TableRow bRow = new TableRow();
                _table.Controls.Add(bRow);
                bRow.Controls.Add(new TableCell() { CssClass = "tbpostheader", Controls = { new Literal() { Text = Translator.Engine.GetText("会员订单编号", identity.Culture) } } });
                // Values that come from stored data are HTML-encoded; header labels from the
                // translator are written as they are.
                bRow.Controls.Add(new TableCell() { CssClass = "tbpost", Controls = { new Literal() { Text = HttpUtility.HtmlEncode(master.OrderNo) } } });
                bRow.Controls.Add(new TableCell() { CssClass = "tbpostheader", Controls = { new Literal() { Text = Translator.Engine.GetText("客户代号", identity.Culture) } } });
                  // Applies the same crown rule as CustomerLabel (10 gives one, 15 gives two),
                  // reading the level through the order's Customer navigation property.
                  bRow.Controls.Add(new TableCell() { CssClass = "tbpost", Controls = { new Literal() { Text = HttpUtility.HtmlEncode(master.Customer.ServiceLevelType == 10 ? master.CustomerCode + " ♚" : (master.Customer.ServiceLevelType == 15 ? master.CustomerCode + " ♚♚" : master.CustomerCode)) } } });
                bRow.Controls.Add(new TableCell() { CssClass = "tbpostheader", Controls = { new Literal() { Text = Translator.Engine.GetText("客户下单时间", identity.Culture) } } });
                // CreatedOn is formatted with the server's current culture, as is ModifiedOn
                // below.
                bRow.Controls.Add(new TableCell() { CssClass = "tbpost", Controls = { new Literal() { Text = master.CreatedOn.ToString() } } });
                bRow.Controls.Add(new TableCell() { CssClass = "tbpostheader", Controls = { new Literal() { Text = Translator.Engine.GetText("订单状态", identity.Culture) } } });
                // The Chinese name column is shown for every culture, since these values do not
                // pass through the translator.
                bRow.Controls.Add(new TableCell() { CssClass = "tbpost", Controls = { new Literal() { Text = HttpUtility.HtmlEncode(_memberOrdersStatus.CnName) } } });
                bRow.Controls.Add(new TableCell() { CssClass = "tbpostheader", Controls = { new Literal() { Text = Translator.Engine.GetText("订单来源", identity.Culture) } } });
                bRow.Controls.Add(new TableCell() { CssClass = "tbpost", Controls = { new Literal() { Text = HttpUtility.HtmlEncode(_customer_order_source.CnName) } } });
                bRow.Controls.Add(new TableCell() { CssClass = "tbpostheader", Controls = { new Literal() { Text = Translator.Engine.GetText("最后修改", identity.Culture) } } });
                // Name and date are joined with two spaces before encoding; string concatenation
                // turns a null part into nothing, so a missing name leaves only the spaces and the
                // date.
                bRow.Controls.Add(new TableCell() { CssClass = "tbpost", Controls = { new Literal() { Text = HttpUtility.HtmlEncode(master.ModifiedByName + "  " + master.ModifiedOn) } } });

                // The table is added last, after the tab strip, keeping the summary below the
                // tabs.
                this.Controls.Add(_table);
            }
        }
    }
}
