/*
 * Builds the tab strip and a one-row summary header for the purchase order named by the UniqueId
 * query value. CreateChildControls parses that Guid and loads three things from ErpEntities: the
 * order, one customer order reached through its purchase items, and its financial status. It then
 * adds a tab for each related page, with the tab address made from a service root path plus a
 * relative page. Next comes a table of caption cells and value cells. If no order matches, the
 * control hides itself and adds no children.
 */
namespace Mellatec.Web.UI.WebControls
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Mellatec.Api.Domain;
    using Mellatec.B2B.Orders.Contracts;
    using Mellatec.Cache.Contracts;
    using Mellatec.Common;
    using Mellatec.Data.SqlClient;
    using Mellatec.Entitys;
    using Mellatec.Finance.Contracts;
    using Mellatec.Security;
    using Mellatec.Server.Services.Contracts;
    using Mellatec.Utilities.Helpers;
    using Mellatec.Utilities;
    using Mellatec.Wms.Contracts;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;

    [ToolboxData("<{0}:PurchaseOrderTabs runat=server></{0}:PurchaseOrderTabs>")]
    public class PurchaseOrderTabs : WebControl, INamingContainer
    {
        /// <summary>
        /// Plain concatenation with no separator added. A root of "a/" and "Orders/X.aspx" gives
        /// "a/Orders/X.aspx", so each root path must already end with its separator.
        /// </summary>
        private string NeedFullAddress(string relativePath, string rootPath)
        {
            string result = rootPath + relativePath;
            return result;
        }
        protected override void CreateChildControls()
        {
            // The Guid constructor throws if UniqueId is absent or malformed, so the page must
            // always carry it.
            Guid purchase_order_unique_id = new Guid(HttpContext.Current.Request.QueryString["UniqueId"]);
            // The cast throws unless the signed-in identity is a MellatecIdentity; its Culture
            // drives every translated caption below.
            MellatecIdentity id = (MellatecIdentity)HttpContext.Current.User.Identity;

            TabControl tabs = new TabControl();
            // Every tab shares this format, which carries the current order's UniqueId and leaves
            // {0} for a page address, so all tabs refer to the same order.
            tabs.UrlFormat = "{0}?UniqueId=" + purchase_order_unique_id;

            using (ErpEntities db = new ErpEntities())
            {
                // FirstOrDefault yields null when the Guid matches no order, which the next check
                // handles.
                PurchaseOrder master = db.PurchaseOrders.Where(p => p.UniqueId == purchase_order_unique_id).FirstOrDefault();
                if (master == null)
                {
                    // Hiding and returning before any child is added leaves the control empty for
                    // an unknown order.
                    this.Visible = false;
                    return;
                }
                // Collects the distinct customer order ids behind the purchase items; items from
                // several orders give several ids.
                var purchaseItemIds = master.PurchaseItems.Select(d => d.CustomerOrderItem.OrderId).Distinct().ToList();
                // Only the first matching customer order is kept. The header reads order.Customer
                // without a null check, so at least one must match.
                CustomerOrder order = db.CustomerOrders.Where(a => purchaseItemIds.Contains(a.OrderId)).FirstOrDefault();
                // The pay-state cell reads CnName from this row, so the order's status id must
                // exist in PurchaseFinancialStatus.
                PurchaseFinancialStatu purchase_financial_status = db.PurchaseFinancialStatus.Where(o => o.ID == master.PurchaseFinancialStatuId).FirstOrDefault();


                // Tab addresses come from three roots: the order service's purchase root, the
                // storage service root and the pay service root. Each tab's page is paired with
                // the root of the service that serves it.
                tabs.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("采购订单详情", id.Culture),
                    Value = NeedFullAddress("Orders/PurchaseOrderEdit.aspx", Kernel.GetService<IOrderService>().PurchaseRootPath),
                    Selected = NetHelper.IsFilePathSelected("PurchaseOrderEdit.aspx")
                });

                tabs.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("售后索回", id.Culture),
                    Value = NeedFullAddress("Orders/PurchaseOrder2SaleServicesDetails.aspx", Kernel.GetService<IOrderService>().PurchaseRootPath),
                    Selected = NetHelper.IsFilePathSelected("PurchaseOrder2SaleServicesDetails.aspx")
                });

                // The express-entry tab is offered only once PayOn holds a value.
                if (master.PayOn != null)
                {
                    tabs.Items.Add(new ListItem()
                    {
                        Text = Translator.Engine.GetText("录快递单", id.Culture),
                        Value = NeedFullAddress("Orders/PurchaseOrderExpress.aspx", Kernel.GetService<IOrderService>().PurchaseRootPath),
                        Selected = NetHelper.IsFilePathSelected("PurchaseOrderExpress.aspx")
                    });
                }


                // Logistics, stock-in and box pages live under the storage service root, not the
                // purchase root.
                tabs.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("物流", id.Culture),
                    Value = NeedFullAddress("Orders/PurchaseOrderExpressView.aspx", Kernel.GetService<IStorageService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("PurchaseOrderExpressView.aspx")
                });

                tabs.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("中国仓库入库单", id.Culture),
                    Value = NeedFullAddress("StockIn/PurchaseOrderStockInView.aspx", Kernel.GetService<IStorageService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("PurchaseOrderStockInView.aspx")
                });

                tabs.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("箱子", id.Culture),
                    Value = NeedFullAddress("StockOut/PurchaseOrderBoxView.aspx", Kernel.GetService<IStorageService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("PurchaseOrderBoxView.aspx")
                });

                tabs.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("运费", id.Culture),
                    Value = NeedFullAddress("Freight/PurchaseOrderExpressFreightView.aspx", Kernel.GetService<IPayService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("PurchaseOrderExpressFreightView.aspx")
                });

                tabs.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("跟踪", id.Culture),
                    Value = NeedFullAddress("Orders/PurchaseOrderTrace.aspx", Kernel.GetService<IOrderService>().PurchaseRootPath),
                    Selected = NetHelper.IsFilePathSelected("PurchaseOrderTrace.aspx")
                });

                // Both return pages sit under the storage root, while the refund audit page below
                // uses the pay root.
                tabs.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("退货", id.Culture),
                    Value = NeedFullAddress("Orders/PurchaseOrderRefundView.aspx", Kernel.GetService<IStorageService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("PurchaseOrderRefundView.aspx")
                });
                tabs.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("退款", id.Culture),
                    Value = NeedFullAddress("Refund/PurchaseRefunAduitView.aspx", Kernel.GetService<IPayService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("PurchaseRefunAduitView.aspx")
                });


                // The tabs are added before the table, so they render above the header.
                this.Controls.Add(tabs);

                // The header is a single row that alternates "tbpostheader" caption cells with
                // "tbpost" value cells.
                Table table = new Table();
                table.CssClass = "table";
                table.CellPadding = 0;
                table.CellSpacing = 0;
                table.BorderWidth = 0;
                TableRow tr1 = new TableRow();
                table.Controls.Add(tr1);

                TableCell td_user = new TableCell();
                td_user.CssClass = "tbpostheader";
                td_user.Controls.Add(new Literal() { Text = Translator.Engine.GetText("客户", id.Culture) });
                tr1.Controls.Add(td_user);

                TableCell td_customer = new TableCell();
                td_customer.CssClass = "tbpostheader";
                // Marks the customer code by service level. ZiYing appends one crown and FenXiao
                // two, and any other level shows the code alone. A ZiYing customer coded "C1"
                // shows "C1 ♚".
                td_customer.Controls.Add(new Literal()
                {
                    Text = (order.Customer.ServiceLevelType == (int)ServiceLevelType.ZiYing) ? order.CustomerCode + " ♚" : ((order.Customer.ServiceLevelType == (int)ServiceLevelType.FenXiao) ? order.CustomerCode + " ♚♚" : order.CustomerCode)
                });
                tr1.Controls.Add(td_customer);

                TableCell td_mall_name = new TableCell();
                td_mall_name.CssClass = "tbpostheader";
                td_mall_name.Controls.Add(new Literal()
                {
                    Text = Translator.Engine.GetText("外网单号", id.Culture)
                });
                tr1.Controls.Add(td_mall_name);

                TableCell td_outer_order_no = new TableCell();
                td_outer_order_no.CssClass = "tbpost";
                // A Label is used here so the cell can carry a tooltip with the purchase order
                // number. The text reads as the mall name followed by the outer trade number in
                // brackets, which requires master.Mall to be set.
                td_outer_order_no.Controls.Add(new Label()
                {
                    Text = master.Mall.MallName + "(" + master.OutTradeSN + ")",
                    ToolTip = string.Format("采购订单号：{0}", master.PurchaseOrderNo)
                });
                tr1.Controls.Add(td_outer_order_no);

                TableCell td_customer_order_no = new TableCell();
                td_customer_order_no.CssClass = "tbpostheader";
                td_customer_order_no.Controls.Add(new Literal()
                {
                    Text = Translator.Engine.GetText("会员单号", id.Culture)
                });
                tr1.Controls.Add(td_customer_order_no);


                TableCell td_customer_order_no2 = new TableCell();
                td_customer_order_no2.CssClass = "tbpost";
                td_customer_order_no2.Controls.Add(new Literal()
                {
                    Text = master.CustomerOrderNo
                });
                tr1.Controls.Add(td_customer_order_no2);



                TableCell td_PurchasedOn = new TableCell();
                td_PurchasedOn.CssClass = "tbpostheader";
                td_PurchasedOn.Controls.Add(new Literal()
                {
                    Text = Translator.Engine.GetText("采购时间", id.Culture)
                });
                tr1.Controls.Add(td_PurchasedOn);

                TableCell td_PurchasedOnInner = new TableCell();
                td_PurchasedOnInner.CssClass = "tbpost";
                td_PurchasedOnInner.Controls.Add(new Literal()
                {
                    Text = master.PurchasedOn.ToString()
                });
                tr1.Controls.Add(td_PurchasedOnInner);


                TableCell td_PayState = new TableCell();
                td_PayState.CssClass = "tbpostheader";
                td_PayState.Controls.Add(new Literal()
                {
                    Text = Translator.Engine.GetText("付款状态", id.Culture)
                });
                tr1.Controls.Add(td_PayState);
                TableCell td_PayState2 = new TableCell();
                td_PayState2.CssClass = "tbpost";
                td_PayState2.Controls.Add(new Literal()
                {
                    Text = purchase_financial_status.CnName
                });
                tr1.Controls.Add(td_PayState2);

                TableCell td_modification_name = new TableCell();
                td_modification_name.CssClass = "tbpostheader";
                td_modification_name.Controls.Add(new Literal()
                {
                    Text = Translator.Engine.GetText("最后修改", id.Culture)
                });
                tr1.Controls.Add(td_modification_name);

                TableCell td_modification_on = new TableCell();
                td_modification_on.CssClass = "tbpost";
                td_modification_on.Controls.Add(new Literal()
                {
                    Text = master.ModifiedByName + "  " + master.ModifiedOn.ToString()
                });
                tr1.Controls.Add(td_modification_on);

                this.Controls.Add(table);
            }
        }

    }
}
