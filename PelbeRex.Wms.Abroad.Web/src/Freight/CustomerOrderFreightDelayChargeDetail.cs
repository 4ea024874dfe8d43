/*
 * Lists the overseas boxes of one customer order when that order's IsFreightDelayCharge flag is
 * true, and lets staff audit, release and charge two freight amounts per box: an international
 * amount and an overseas amount. Page_Load binds the grid once through BindData and GetList, and
 * rptFreight_ItemDataBound decides for each row which audit, release and charge links show, based
 * on the two audit stamps and the payment time. Row links post to rptFreight_ItemCommand with the
 * box's UniqueId, while the batch buttons walk the ticked checkboxes in rptFreight.Items, so they
 * rely on the rows bound earlier still being there on postback. A box needs both audited amounts
 * before SaveTransportBoxFreight or SaveTransportBoxesFreight can charge it, and an optional
 * coupon is spent before the customer's balance is charged. Actions that save rebind the grid when
 * SaveChanges reports changed rows, and every outcome is reported through msg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Mellatec.Web.UI.Pages;
using Mellatec.HealthCheck;
using Mellatec.Utilities.Helpers;
using Mellatec.Wms.Contracts;
using Mellatec.Server.Services.Contracts;
using Mellatec.Server.Services;
using Mellatec.Api.Enums;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.WebControls;
using System.Data.Entity.Core.Objects;
using Mellatec.B2B.Orders.Contracts;
using Mellatec;
using Button = Mellatec.Web.UI.WebControls.Button;
namespace PelbeRex.Wms.Abroad.Web.Freight
{
    public partial class CustomerOrderFreightDelayChargeDetail : MemberPage
    {
        protected CustomerOrderTabs FreightDelayChargeTabs;
        protected MessageBox msg;
        /// <summary>
        /// hfCouponUniqueId, hfType and hfUniqueId are the only page fields that the charge methods
        /// reset, through SetHiddenValueEmpty, whether the charge succeeds or fails.
        /// </summary>
        protected HiddenField hfCouponUniqueId;
        protected HiddenField hfUniqueId;
        protected HiddenField hfType;
        protected Repeater rptFreight;
        protected Label labTotalWeight;
        protected Label labTotalVolume;
        protected Label labTotalCN2TH;
        protected Label labTotalTH2TH;
        /// <summary>
        /// Each of the four batch audit and release buttons works only on the ticked rows of
        /// rptFreight, collects every change first and saves once, so one refused box stops the
        /// whole batch.
        /// </summary>
        protected Button btnCN2THAudit;
        protected Button btnTH2THAudit;
        protected Button btSave;
        protected Button btnReleaseCN2THAudit;
        protected Button btnReleaseTH2THAudit;
        /// <summary>
        /// Each page instance resolves these services when it is created. _storageService serves
        /// the email row command and the single box charge, while the batch charge resolves its own
        /// storage and finance services.
        /// </summary>
        IStorageService _storageService = Mellatec.Kernel.GetService<Mellatec.Wms.Contracts.IStorageService>();
        ICustomerBalanceService _customerBalanceService = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICustomerBalanceService>();
        /// <summary>
        /// _orderService supplies CustomerOrderRootPath, which rptFreight_ItemDataBound puts in
        /// front of the order edit link in each row.
        /// </summary>
        IOrderService _orderService = Mellatec.Kernel.GetService<IOrderService>();
        /// <summary>
        /// 订单UniqueId
        /// </summary>
        protected Guid CustomerOrderUniqueId
        {
            // The query string is read and parsed again on every access, so each use in GetList
            // and elsewhere re-reads Request.QueryString["UniqueId"] and does not cache the Guid.
            get
            {
                // A missing or malformed UniqueId throws with an empty message, so the page cannot
                // show a useful error.
                var val = Request.QueryString["UniqueId"];
                if(!DataTypeHelper.IsGuid(val))
                {
                    throw new Exception("");
                }
                else
                {
                    // Reached only after the IsGuid check passes, so the constructor gets text
                    // that the helper already accepted as a Guid.
                    return new Guid(val);
                }
            }
        }
        protected void Page_Load(Object sender, EventArgs e)
        {
            // The issue ID and right 6 are set on every request, postbacks too, before any data is
            // bound.
            this.IssueId = 9;
            // Captions are assigned on every load, postbacks included, so they come from GetText
            // each request and are not taken from what was posted.
            this.btSave.Text = this.GetText("批量扣费");
            this.btnCN2THAudit.Text = this.GetText("批量审核国际运费");
            this.btnTH2THAudit.Text = this.GetText("批量审核海外运费");
            this.btnReleaseCN2THAudit.Text = this.GetText("批量释放国际运费");
            this.btnReleaseTH2THAudit.Text = this.GetText("批量释放海外运费");
            this.CheckRight(6);
            // Binding only on the first load keeps the posted checkboxes and textboxes; each
            // action rebinds after it saves.
            if (!IsPostBack)
            {
                BindData();
            }
        }
        /// <summary>
        /// Rebuilds the grid from the database. Each action that saves calls it afterwards so the
        /// rows show the new audit and payment state, and rptFreight_ItemDataBound runs once per
        /// row during DataBind.
        /// </summary>
        private void BindData()
        {
            rptFreight.DataSource = GetList();
            rptFreight.DataBind();
        }

        /// <summary>
        /// Returns an empty list when IsFreightDelayCharge is null or false, so the grid then shows
        /// no rows and the batch buttons find nothing ticked.
        /// </summary>
        private List<TransportBox> GetList()
        {
            using(var db =new ErpEntities())
            {
                var list = new List<TransportBox>();
              
                // The order is matched on the UniqueId from the query string, and its OrderNo and
                // UniqueId are copied into every row that is built below.
                var order = db.CustomerOrders.FirstOrDefault(p => p.UniqueId == CustomerOrderUniqueId);
                //获取客户等级
                var customer = db.Customers.Include("CustomerRank").FirstOrDefault(p=>p.CustomerId== order.CustomerId);
                // The customer's rank name is read once and copied onto every row, so all rows
                // show the same rank.
                var rankName = customer.CustomerRank.RankName;
                var orderNo = order.OrderNo;
                //查询箱子是否选运费
                if (order.IsFreightDelayCharge.HasValue)
                {
                    if (order.IsFreightDelayCharge.Value)
                    {
                        // Only boxes with no target warehouse are listed; their serials come from
                        // boxes joined to stock-in orders of this order.
                        list = db.StockOutBoxes.Include("InStockStatu").Where(c => (from a in db.StockOutBoxes
                                                                                     join b in db.StockInOrders on a.BoxId equals b.BoxId
                                                                                     where b.CustomerOrderNo == orderNo
                                                                                     select a.BoxSerialNo).Distinct().Contains(c.BoxSerialNo) &&
								 !c.TargetWarehouseId.HasValue
                                )
                            .Select(c => new TransportBox
                            {
                                // Each row carries both audit stamps, both quoted amounts and
                                // PayFreightOn, because rptFreight_ItemDataBound reads exactly
                                // these to decide which links and textboxes are active.
                                Serail = c.BoxSerialNo,
                                CustomerCode = c.CustomerCode,
                                CTWOrderNo = c.CTWOrderNo,
								OrderNo = orderNo,
                                InStockStatus = c.InStockStatu.CnName,
                                Weight = c.BoxWeight.HasValue ? c.BoxWeight.Value : 0,
                                Size =c.BoxVolume.HasValue ? c.BoxVolume.Value : 0,
                                PayFreightOn = c.PayFreightOn,
                                UniqueId = c.UniqueId,
                                Cn2ThAuditedById = c.AuditedById,
                                Cn2ThAuditedByName = c.AuditedByName,
                                Cn2ThAuditedOn = c.AuditedOn,
                                Th2ThAuditedById = c.th2thAuditedById,
                                Th2ThAuditedByName = c.th2thAuditedByName,
                                Th2ThAuditedOn = c.th2thAudietdOn,
                                ShouldIncomeCN2THFreightAmount = c.ShouldIncomeCN2THFreightAmount,
                                ShouldIncomeTH2THFreightAmount = c.ShouldIncomeTH2THFreightAmount,
                                CabinetNo= c.CabinetNo,
                                CustomerRank = rankName,
                                CustomerOrderUniqueId = order.UniqueId
                            }).ToList();
                    }
                }
                // The list is built inside the using block and fully loaded by ToList, so the rows
                // stay usable after the ErpEntities context is disposed.
                return list;
            }           
        }

        /// <summary>
        /// Handles the per-row links: CommandArgument carries the box's UniqueId, each case opens
        /// its own ErpEntities context, and each case that saves rebinds the grid only when
        /// SaveChanges reports a changed row.
        /// </summary>
        protected void rptFreight_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // Guid.Parse runs before any case's try block, so a CommandArgument that is not a
                // Guid is not caught by the catch blocks below.
                Guid uniqueId = Guid.Parse(e.CommandArgument.ToString());
                decimal? cn2thFreight = null;
                decimal? th2thFreight = null;
                // Both textboxes are looked up for every command, but the cases read only the one
                // that matches their freight kind, and the release and email cases read neither.
                TextBox txtcn2thFreight = (TextBox)e.Item.FindControl("txtcn2thFreight");
                TextBox txtth2thFreight = (TextBox)e.Item.FindControl("txtth2thFreight");
                switch (e.CommandName)
                {
                    // The freight case writes the same fields as auditCn2Th: the typed
                    // international amount into ShouldIncomeCN2THFreightAmount together with the
                    // international audit stamp.
                    case "freight":
                        try
                        {
                            // The text is trimmed before the empty check, so a box holding only
                            // spaces counts as empty and gets the warning, not a parse error.
                            if (!string.IsNullOrEmpty(txtcn2thFreight.Text.Trim()))
                            {
                                cn2thFreight = Decimal.Parse(txtcn2thFreight.Text.Trim());
                            }
                            else
                            {
                                msg.Show("国际运费不能为空", MessageBox.Style.Warning);
                                // Returning here leaves the whole handler, so no context is opened
                                // and the grid is not rebound; the typed text stays as posted.
                                return;
                            }

                            using(ErpEntities db =new ErpEntities())
                            {
                                // The box is looked up again by UniqueId from the database, so the
                                // audit check below sees the stored state, not the state the grid
                                // showed when it was bound.
                                StockOutBox box = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId);
                                if (box != null)
                                {
                                    // A box already audited is refused, so the stored amount and
                                    // auditor change only through a release first.
                                    if (box.AuditedOn.HasValue)
                                    {
                                        throw new Exception(string.Format("海外箱子{0} 国际运费已经审核过，请勿重复审核 ", box.BoxSerialNo));
                                    }
                                    else
                                    {
                                        // The typed amount overwrites the quote, and Decimal.Parse
                                        // throws on text that is not a number, which the catch
                                        // shows.
                                        box.ShouldIncomeCN2THFreightAmount = cn2thFreight;
                                        box.AuditedById = MellatecContext.Current.User.UserId;
                                        box.AuditedByName = MellatecContext.Current.User.NativeName;
                                        box.AuditedOn = DateTime.Now;
                                        // The success message and the rebind happen only when at
                                        // least one row was written; when nothing changed, no
                                        // message is shown at all.
                                        if (db.SaveChanges() > 0)
                                        {
                                            msg.Show("海外箱子审核成功", MessageBox.Style.Info);
                                            BindData();
                                        }
                                    }
                                }
                                else
                                {
                                    // A UniqueId with no matching box only warns and does not
                                    // throw, so the catch below is not reached in this case.
                                    msg.Show("没有找到相应的海外箱子信息", MessageBox.Style.Warning);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            msg.ShowException(ex);
                        }
                                break;
                    case "email":
                        {
                            // isPaid is true exactly when the box's PayFreightOn is set; it is
                            // passed to the mail call as the paid flag.
                            bool isPaid = false;
                            try
                            {
                                using (ErpEntities db = new ErpEntities())
                                {
                                    var outbox = db.StockOutBoxes.Where(p => p.UniqueId == uniqueId).FirstOrDefault();
                                    // The box read here is the one shown in the list, while the
                                    // order used for the mail is found through another box with
                                    // the same serial number.
                                    if (outbox.PayFreightOn != null)
                                    {
                                        isPaid = true;
                                    }
                                    else
                                    {
                                        isPaid = false;
                                    }

                                    // The order is found through the same serial's box that has a
                                    // target warehouse, while the list shows the box that has
                                    // none.
                                    var order = db.CustomerOrders.Where(a => db.StockInOrders
                                        .Where(b => db.StockOutBoxes.Where(c => c.BoxSerialNo == outbox.BoxSerialNo && c.TargetWarehouseId.HasValue)
                                        .Select(c => c.BoxId).Contains((long)b.BoxId))
                                        .Select(b => b.CustomerOrderNo).Contains(a.OrderNo)).FirstOrDefault();
                                    // All stock-in order details of the found order are loaded,
                                    // with their StockInOrder, and handed to the mail call
                                    // together with the order.
                                    var sos = (from p in db.StockInOrderDetails.Include("StockInOrder")
                                               where p.StockInOrder.CustomerOrderNo == order.OrderNo
                                               select p).ToList();
                                    // The customer's latest balance is the BalanceDetails row with
                                    // the highest ChargeId.
                                    var balance = (from p in db.BalanceDetails where p.CustomerId == order.CustomerId orderby p.ChargeId descending select p).FirstOrDefault().Balance;
                                   

                                    // Both paid amounts are read with .Value, so a box not yet
                                    // charged throws here and no mail is sent.
                                    _storageService.sendMaill(Mellatec.Api.Enums.MailClass.FreightAmountChange, order.Country,order,sos,
                                        outbox, isPaid, outbox.CN2THFreightAmount.Value, outbox.TH2THFreightAmount.Value, balance);
                                }
                            }
                            catch (Exception ex)
                            {
                                msg.ShowException(ex);
                            }

                            break;
                        }

                    // auditCn2Th repeats the freight case step for step: the same empty check, the
                    // same refusal of an already audited box, and the same fields set.
                    case "auditCn2Th":
                        try
                        {
                            if (!string.IsNullOrEmpty(txtcn2thFreight.Text.Trim()))
                            {
                                cn2thFreight = Decimal.Parse(txtcn2thFreight.Text.Trim());
                            }
                            else
                            {
                                msg.Show("国际运费不能为空", MessageBox.Style.Warning);
                                return;
                            }
                            // A fresh context per command keeps each audit separate from the grid
                            // data, which was read in GetList through another context.
                            using (ErpEntities db = new ErpEntities())
                            {
                                StockOutBox box = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId);
                                if (box != null)
                                {
                                    if (box.AuditedOn.HasValue)
                                    {
                                        throw new Exception(string.Format("海外箱子{0} 国际运费已经审核过，请勿重复审核 ", box.BoxSerialNo));
                                    }
                                    else
                                    {
                                        box.ShouldIncomeCN2THFreightAmount = cn2thFreight;
                                        box.AuditedById = MellatecContext.Current.User.UserId;
                                        box.AuditedByName = MellatecContext.Current.User.NativeName;
                                        box.AuditedOn = DateTime.Now;
                                        // The audit time comes from DateTime.Now on the web
                                        // server, and the auditor's id and native name from the
                                        // current user of the request.
                                        if (db.SaveChanges() > 0)
                                        {

                                            msg.Show("海外箱子审核成功", MessageBox.Style.Info);
                                            BindData();
                                        }
                                    }
                                }
                                else
                                {
                                    msg.Show("没有找到相应的海外箱子信息", MessageBox.Style.Warning);
                                }
                            }
                        }
                        catch(Exception ex)
                        {
                            msg.ShowException(ex);
                        }
                        break;
                    // The overseas audit is independent of the international one; a box can be
                    // audited for overseas freight whether or not its international freight is
                    // audited.
                    case "auditTh2Th":
                        try
                        {
                            // Only the overseas textbox is read here, so an amount typed into the
                            // international textbox of the same row is ignored.
                            if (!string.IsNullOrEmpty(txtth2thFreight.Text.Trim()))
                            {
                                th2thFreight = Decimal.Parse(txtth2thFreight.Text.Trim());
                            }
                            else
                            {
                                msg.Show("海外运费不能为空", MessageBox.Style.Warning);
                                return;
                            }
                            using (ErpEntities db = new ErpEntities())
                            {
                                StockOutBox box = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId);
                                if (box != null)
                                {
                                    // The overseas audit state lives in th2thAudietdOn, separate
                                    // from AuditedOn, which the international audit uses.
                                    if (box.th2thAudietdOn.HasValue)
                                    {
                                        throw new Exception(string.Format("海外箱子{0} 海外运费已经审核过，请勿重复审核 ", box.BoxSerialNo));
                                    }
                                    else
                                    {
                                        // The typed amount replaces the quoted overseas amount,
                                        // and the three th2th audit fields record who audited it
                                        // and when.
                                        box.ShouldIncomeTH2THFreightAmount = th2thFreight;
                                        box.th2thAuditedById = MellatecContext.Current.User.UserId;
                                        box.th2thAuditedByName = MellatecContext.Current.User.NativeName;
                                        box.th2thAudietdOn = DateTime.Now;
                                        if (db.SaveChanges() > 0)
                                        {
                                            msg.Show("海外箱子海外运费审核成功", MessageBox.Style.Info);
                                            BindData();
                                        }
                                    }
                                }
                                else
                                {
                                    msg.Show("没有找到相应的海外箱子信息", MessageBox.Style.Warning);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            msg.ShowException(ex);
                        }
                        break;
                    // Unlike the batch release, this row release does not check PayFreightOn or
                    // the paid amounts; the row's release link is hidden for paid boxes by
                    // rptFreight_ItemDataBound.
                    case "ReleaseCn2Th":
                        try
                        {
                            using(ErpEntities db = new ErpEntities())
                            {
                                StockOutBox box = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId);
                                if (box != null)
                                {
                                    // Releasing a box that has no international audit stamp
                                    // throws, and the catch shows the message naming the box
                                    // serial.
                                    if (!box.AuditedOn.HasValue)
                                    {
                                        throw new Exception(string.Format("箱子号：{0},中泰运费未审核，无需释放中泰运费审核", box.BoxSerialNo));
                                    }
                                    else
                                    {
                                        // Only the audit stamp is cleared; the audited amount
                                        // stays stored, so a later audit overwrites it.
                                        box.AuditedOn = null;
                                        box.AuditedById = null;
                                        box.AuditedByName = null;
                                        
                                        // Unlike the batch release buttons, this row release does
                                        // not set ModifiedById, ModifiedByName or ModifiedOn.
                                        if(db.SaveChanges()>0)
                                        {
                                            msg.Show(string.Format("箱子号：{0},释放中泰运费审核成功，", box.BoxSerialNo), MessageBox.Style.Info);
                                            BindData();
                                        }
                                    }
                                }
                                else
                                {
                                    msg.Show("没有找到相应的海外箱子信息", MessageBox.Style.Warning);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            msg.ShowException(ex);
                        }
                        break;
                        
                    // The overseas release mirrors the international one but clears only the th2th
                    // audit fields and leaves the international audit untouched.
                    case "ReleaseTh2Th":
                        try
                        {
                            using(ErpEntities db = new ErpEntities())
                            {
                                StockOutBox box = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId);
                                if (box != null)
                                {
                                    // A box with no overseas audit stamp is refused with a message
                                    // that names its serial number.
                                    if (!box.th2thAudietdOn.HasValue)
                                    {
                                        throw new Exception(string.Format("箱子号：{0},泰泰运费未审核，无需释放泰泰运费审核", box.BoxSerialNo));
                                    }
                                    else
                                    {
                                        box.th2thAudietdOn = null;
                                        box.th2thAuditedById = null;
                                        box.th2thAuditedByName = null;
                                        // ShouldIncomeTH2THFreightAmount keeps the audited amount
                                        // after release, so the grid can show it until a new audit
                                        // overwrites it.
                                        if (db.SaveChanges() > 0)
                                        {
                                            msg.Show(string.Format("箱子号：{0},释放泰泰运费审核成功，", box.BoxSerialNo), MessageBox.Style.Info);
                                            BindData();
                                        }
                                    }
                                }
                                else
                                {
                                    msg.Show("没有找到相应的海外箱子信息", MessageBox.Style.Warning);
                                }
                            }
                        }
                        catch(Exception ex)
                        {
                            msg.ShowException(ex);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Runs for each data row while BindData calls DataBind; it fills the order number cell and
        /// switches the row's links and textboxes from the bound TransportBox.
        /// </summary>
        protected void rptFreight_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // DataItem is available only during data binding, so this logic cannot run on a
                // postback that does not rebind the grid.
                TransportBox model = e.Item.DataItem as TransportBox;
                HtmlInputCheckBox cbItem = (HtmlInputCheckBox)e.Item.FindControl("cbItem");
                LinkButton lbnFreight = (LinkButton)e.Item.FindControl("lbnFreight");
                LinkButton lbnAuditCn2Th = (LinkButton)e.Item.FindControl("lbnAuditCn2Th");
                LinkButton lbnAuditTh2Th = (LinkButton)e.Item.FindControl("lbnAuditTh2Th");
                TextBox txtcn2thFreight = (TextBox)e.Item.FindControl("txtcn2thFreight");
                TextBox txtth2thFreight = (TextBox)e.Item.FindControl("txtth2thFreight");
                Literal litOrderNo = (Literal)e.Item.FindControl("litOrderNo");
                LinkButton lbnReleaseCn2Th = (LinkButton)e.Item.FindControl("lbnReleaseCn2Th");
                LinkButton lbnReleaseTh2Th = (LinkButton)e.Item.FindControl("lbnReleaseTh2Th");
                // A new Db is opened for each row, so the order number query below runs once per
                // listed box.
                using(Db db = new Db())
                {
                    // Order numbers come from stock-in orders joined to boxes with the row's
                    // serial number that have a target warehouse and a DeletionStateCode of 0,
                    // with duplicates removed.
                    var list = db.StockInOrders.Join(db.StockOutBoxes, a => a.BoxId, b => b.BoxId, (a, b) => new { a, b })
                                        .Where(p => p.b.BoxSerialNo == model.Serail && p.b.TargetWarehouseId.HasValue && p.b.DeletionStateCode == 0)
                                        .Select(p => p.a.CustomerOrderNo).Distinct().ToList();
                    // A serial tied to more than one order lists every order number as plain text;
                    // with one order it links to that order's edit page.
                    if (list.Count() > 1)
                    {
                        // Each number is followed by a line break tag; two orders "A" and "B" give
                        // "A<br />B<br />".
                        string str = string.Empty;
                        foreach(string s in list)
                        {
                            str += s + "<br />";
                        }
                        litOrderNo.Text = str;
                    }
                    else
                    {
                        // With zero or one order found, the cell links to this page's order, built
                        // from CustomerOrderRootPath and the row's CustomerOrderUniqueId, and
                        // shows model.OrderNo, not the number found by the query.
                        string url = string.Format("{0}CustomerOrders/OrderEdit.aspx?UniqueId={1}", _orderService.CustomerOrderRootPath, model.CustomerOrderUniqueId);
                        litOrderNo.Text = "<a href='"+url+"'>"+model.OrderNo+"</a>";
                    }
                }
                // An internationally audited box shows only its release link and locks the
                // international textbox; an unaudited box shows only the audit link and leaves the
                // textbox editable.
                if (model.Cn2ThAuditedOn.HasValue)
                {
                    lbnAuditCn2Th.Visible = false;
                    txtcn2thFreight.Enabled = false;
                    lbnReleaseCn2Th.Visible = true;
                }
                else
                {
                    lbnAuditCn2Th.Visible = true;
                    txtcn2thFreight.Enabled = true;
                    lbnReleaseCn2Th.Visible = false;
                }
                // The overseas audit state switches its own link, textbox and release link the
                // same way, independent of the international state.
                if (model.Th2ThAuditedOn.HasValue)
                {
                    lbnAuditTh2Th.Visible = false;
                    txtth2thFreight.Enabled = false;
                    lbnReleaseTh2Th.Visible = true;
                }
                else
                {
                    lbnAuditTh2Th.Visible = true;
                    txtth2thFreight.Enabled = true;
                    lbnReleaseTh2Th.Visible = false;
                }
                // Single-box charging is offered only when both freights are audited; the checkbox
                // stays visible either way.
                if (model.Th2ThAuditedOn.HasValue && model.Cn2ThAuditedOn.HasValue)
                {
                    // The link's onclick calls the page script CutSingleBoxFreight with the box
                    // UniqueId and customer code and returns its result, so a false result stops
                    // the LinkButton postback.
                    lbnFreight.Attributes["onclick"] = "return CutSingleBoxFreight('" + model.UniqueId + "','" + model.CustomerCode + "');return false;";
                    lbnFreight.Visible = true;
                    cbItem.Visible = true;
                }
                else
                {
                    lbnFreight.Visible = false;
                    cbItem.Visible = true;
                }
                // Once a box is paid, every action button is hidden, whatever the audit state.
                if (model.PayFreightOn != null)
                {
                    lbnFreight.Visible = false;
                    lbnAuditCn2Th.Visible = false;
                    lbnAuditTh2Th.Visible = false;
                    lbnReleaseCn2Th.Visible = false;
                    lbnReleaseTh2Th.Visible = false;
                }
            }
        }
        /// <summary>
        /// Clears the box and coupon IDs that the client-side charge dialog posts back.
        /// </summary>
        private void SetHiddenValueEmpty()
        {
            this.hfCouponUniqueId.Value = "";
            this.hfType.Value = "";
            this.hfUniqueId.Value = "";
        }
        /// <summary>
        /// Charges one box's audited freight, taking a coupon off first if one is given.
        /// </summary>
        protected void SaveTransportBoxFreight(string uniqueid,string couponid)
        {
            using(ErpEntities db =new ErpEntities())
            {
                try
                {
                    // Fee rows returned by the storage service are collected here and written only
                    // after SaveChanges succeeds.
                    List<FeeTruck> fees = new List<FeeTruck>();
                    Guid? outUniqueId = null;
                    if (string.IsNullOrEmpty(uniqueid))
                    {
                        throw new Exception("没有找到单个箱子的信息");
                    }
                    else
                    {
                        // Guid.Parse throws on text that is not a Guid, and the catch below then
                        // clears the hidden fields and shows the error.
                        outUniqueId = Guid.Parse(uniqueid);

                        var outbox = db.StockOutBoxes.Where(p => p.UniqueId == outUniqueId.Value).FirstOrDefault();
                        if (outbox == null)
                        {
                            throw new Exception("没有找到箱子信息，请重新检索");
                        }
                        else if (outbox.PayFreightOn.HasValue)
                        {
                            // A box that is already paid is refused before any coupon is read, so
                            // the coupon is left untouched.
                            throw new Exception(string.Format("箱子{0}已经付款", outbox.BoxSerialNo));
                        }
                        else
                        {
                            // Both amounts are read with .Value, so a box whose international or
                            // overseas freight is not yet audited throws here.
                            var shouldValue = outbox.ShouldIncomeCN2THFreightAmount.Value
                                           + outbox.ShouldIncomeTH2THFreightAmount.Value;

                            // These start empty and are filled only when a coupon id is given;
                            // without a coupon, couponAmount stays 0 and the whole amount is
                            // charged.
                            decimal couponAmount = 0;
                            string couponNo = null;
                            string couponSecurityCode = null;
                            long? ownerCustomerID = null;
                            string ownerCustomerCode = null;
                            long? ownerAccountID = null;
                            string ownerLoginName = null;
                            string bsnNo = null;
                            decimal memberCredit = 0;
                            // frontWebsiteId starts at 0 and is later cast to int for the balance
                            // entries, so it must not be null when a coupon is used.
                            int? frontWebsiteId = 0;
                            string currencyCode = null;
                            if (!string.IsNullOrEmpty(couponid))
                            {
                                // Guid.Parse throws on text that is not a Guid, which ends the
                                // charge before any box field changes.
                                var pCouponUniqueId = Guid.Parse(couponid);
                                Mellatec.Data.SqlClient.Coupon coupon = null;
                                coupon = db.Coupons.FirstOrDefault(p => p.UniqueId == pCouponUniqueId)
                                    ;
                                //判断优惠券是否已经使用或者是否过期。
                                if (coupon.UsedOn.HasValue || coupon.ExpiredOn < DateTime.Now)
                                {
                                    throw new MellatecException("优惠券已经使用或者已经过期");
                                }
                                couponNo = coupon.SerialNumber;
                                couponSecurityCode = coupon.SecurityCode;
                                couponAmount = coupon.DiscountAmount;
                                memberCredit = coupon.DiscountAmount;
                                frontWebsiteId = coupon.FrontWebsiteId;
                                currencyCode = coupon.DiscountCurrencyCode;
                                if (coupon.OwnerCustomerId.HasValue)
                                {
                                    // The first login account found for the coupon's owner
                                    // supplies the id, code, account id and user name used for the
                                    // coupon use and balance entries.
                                    var account = db.MemberLoginAccounts.FirstOrDefault(p => p.CustomerId == coupon.OwnerCustomerId.Value);
                                    if (account != null)
                                    {
                                        ownerCustomerID = account.CustomerId;
                                        ownerCustomerCode = account.CustomerCode;
                                        ownerAccountID = account.AccountId;
                                        ownerLoginName = account.Username;

                                    }

                                }
                            }
                            //获取运单号
                            var bsnOrder = db.StockInOrders
                                .Where(a => !string.IsNullOrEmpty(a.CustomerOrderNo) && a.BoxId.HasValue &&
                                db.StockOutBoxes.Where(b => b.BoxSerialNo == outbox.BoxSerialNo &&
                                b.TargetWarehouseId.HasValue && b.BoxId != outbox.BoxId).Select(b => b.BoxId)
                                .Contains(a.BoxId.Value)
                                    )
                                .FirstOrDefault();
                            if (bsnOrder != null)
                            {
                                bsnNo = bsnOrder.CustomerOrderNo;
                            }
                            //是否使用优惠券，计算差额

                            decimal noCoupomAmount = 0;
                            if (couponAmount > 0)
                            {
                                // The coupon covers at most what the box owes; any unused part is
                                // dropped, since no remainder is carried.
                                if (couponAmount > shouldValue)
                                {
                                    // Example: a coupon of 120 against a box owing 80 records 80
                                    // as the coupon amount and leaves 0 to charge; a coupon of 50
                                    // against 80 records 50 and leaves 30 to charge.
                                    outbox.CouponAmount = shouldValue;
                                    noCoupomAmount = 0;
                                }
                                else
                                {
                                    outbox.CouponAmount = couponAmount;
                                    noCoupomAmount = shouldValue - couponAmount;
                                }
                                outbox.CouponNo = couponNo;
                            }
                            else
                            {
                                // Without a coupon the full sum of both quoted amounts is charged
                                // to the customer.
                                noCoupomAmount = shouldValue;
                            }
                            //收取客户运费
                            if (noCoupomAmount > 0)
                            {
                                // The coupon part already set on the box is passed to the service,
                                // so the service is told how much of this box the coupon covers.
                                decimal couponFreight = 0;
                                if (outbox.CouponAmount.HasValue)
                                {
                                    couponFreight = outbox.CouponAmount.Value;
                                }
                                // The single box charge always passes 0 as the earlier amount,
                                // unlike the batch, because only one box is charged here.
                                var fee = _storageService.CutTransportBoxFreightAmount(db, outbox, 0, couponFreight);
                                // Whatever fee rows the service returns are kept in order in fees;
                                // an empty result adds none.
                                if (fee.Count() > 0)
                                {
                                    foreach (var item in fee)
                                    {
                                        fees.Add(item);
                                    }
                                }
                            }
                            else
                            {
                                // When the coupon covers all of it, the box is marked paid here
                                // with the quoted amounts and the service is not called.
                                outbox.CN2THFreightAmount = outbox.ShouldIncomeCN2THFreightAmount;
                                outbox.TH2THFreightAmount = outbox.ShouldIncomeTH2THFreightAmount;
                                outbox.PayFreightById = MellatecContext.Current.User.UserId;
                                outbox.PayFreightByName = MellatecContext.Current.User.NativeName;
                                outbox.PayFreightOn = DateTime.Now;
                            }
                            // The coupon entries are written only when a coupon was read, and
                            // inside only when the box got a positive coupon amount.
                            if (!string.IsNullOrEmpty(couponNo))
                            {
                                //优惠券的金额大于0，则通过优惠券进行收入和支出记账
                                decimal balanceCouponAmount = outbox.CouponAmount.HasValue ? outbox.CouponAmount.Value : 0;
                                if (balanceCouponAmount > 0)
                                {
                                    //此处是将具体的箱子与优惠券的使用绑定到一起
                                    var couponService = Mellatec.Kernel.GetService<ICouponService>();
                                    // The owner IDs are read with .Value, so a coupon with no
                                    // owner or no login account throws here and nothing is saved.
                                    couponService.ConsumeCoupon(db, couponNo, couponSecurityCode, ownerCustomerID.Value, ownerCustomerCode, ownerAccountID.Value, ownerLoginName, bsnNo,
                                        balanceCouponAmount, outbox.BoxSerialNo);

                                    //优惠券收入账
                                    var customerBalanceService = Mellatec.Kernel.GetService<ICustomerBalanceService>();
                                    // The recharge entry is for the coupon part only; example: a
                                    // coupon of 50 on a box owing 80 books 50 here, and the next
                                    // line lowers its balance by the 30 still owed.
                                    var coupondetails = customerBalanceService.CreateRecharge(db, (int)frontWebsiteId, (long)ownerCustomerID, ownerLoginName
                                        , Mellatec.Api.Enums.IncomeModes.CouPonIncomeMoneys, balanceCouponAmount, currencyCode, bsnNo, null);
                                    // The recharge entry's balance is lowered by the part the
                                    // customer still pays, to match the balance after this charge.
                                    coupondetails.Balance = coupondetails.Balance - noCoupomAmount;

                                    // The consume entry books the same coupon part as a payment;
                                    // with 50 and 30 as above, its balance is raised by 50 and
                                    // then lowered by 30.
                                    var customerBalanceService2 = Mellatec.Kernel.GetService<ICustomerBalanceService>();
                                    var coupondetails2 = customerBalanceService2.CreateConsume(db, (int)frontWebsiteId, (long)ownerCustomerID, ownerLoginName
                                        , Mellatec.Api.Enums.PaymentModes.CouponPayTheMoney, balanceCouponAmount, 0, currencyCode, bsnNo, null);

                                    // The consume entry is made and then its balance is raised by
                                    // the coupon amount and lowered by what is still owed.
                                    coupondetails2.Balance = coupondetails2.Balance + balanceCouponAmount - noCoupomAmount;

                                }
                            }
                            // The coupon use, the balance entries and the box changes all sit in
                            // this one context and are saved together here.
                            if (db.SaveChanges() > 0)
                            {
                                // The hidden fields are cleared on success, on a failed save and
                                // on an exception, so an old box or coupon ID is not sent again.
                                this.SetHiddenValueEmpty();
                                if (fees.Count() > 0)
                                {
                                    // Fee rows go through the finance service only after the box,
                                    // coupon and balance changes were saved, and only when at
                                    // least one was returned.
                                    Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.IFinanceService>().BatchCreateFeeTruck(fees);
                                }
                                msg.Show("成功扣取客户运费", MessageBox.Style.Info);
                                // Rebinding shows the box as paid, and rptFreight_ItemDataBound
                                // then hides all of its action links.
                                BindData();
                            }
                            else
                            {
                                this.SetHiddenValueEmpty();
                                // SaveChanges returned 0, so nothing was written and no fee rows
                                // are created.
                                msg.Show("扣取客户运费失败", MessageBox.Style.Warning);
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    this.SetHiddenValueEmpty();
                    msg.ShowException(ex);
                }
            }
        }
        /// <summary>
        /// Charges every ticked box of one customer, spending one coupon across them in list order.
        /// </summary>
        protected void SaveTransportBoxesFreight(string couponUniqueId)
        {
            try
            {
                Guid? couponId = null;
                // All box reads, coupon reads and balance entries for the batch go through this
                // one Db, and one SaveChanges at the end writes them together.
                using (var db = new Db(Db.Location.Master))
                {
                    if (!string.IsNullOrEmpty(couponUniqueId))
                    {
                        // Guid.Parse throws on text that is not a Guid, which the catch at the end
                        // shows after clearing the hidden fields.
                        couponId = Guid.Parse(couponUniqueId);
                    }
                    decimal couponAmount = 0;
                    string couponNo = null;
                    string couponSecurityCode = null;
                    long? ownerCustomerID = null;
                    string ownerCustomerCode = null;
                    long? ownerAccountID = null;
                    string ownerLoginName = null;
                    string bsnNo = null;
                    decimal memberCredit = 0;
                    int? frontWebsiteId = 0;
                    string currencyCode = null;
                    // couponNos holds the coupon's serial number and is what the coupon use call
                    // receives below; couponNo holds the same value and decides whether coupon
                    // entries are made.
                    string couponNos = null;
                    //如果选择使用优惠券，先处理优惠券的信息

                    if (couponId.HasValue)
                    {
                        // The coupon is checked once for the whole batch before any box is read,
                        // so a used or expired coupon stops every box.
                        var coupon = db.Coupons.FirstOrDefault(p => p.UniqueId == couponId.Value);
                        //判断优惠券是否已经使用或者是否过期。
                        if (coupon.UsedOn.HasValue || coupon.ExpiredOn < DateTime.Now)
                        {
                            throw new MellatecException("优惠券已经使用或者已经过期");
                        }
                        couponNo = coupon.SerialNumber;
                        couponSecurityCode = coupon.SecurityCode;
                        couponAmount = coupon.DiscountAmount;
                        memberCredit = coupon.DiscountAmount;
                        couponNos = coupon.SerialNumber;
                        frontWebsiteId = coupon.FrontWebsiteId;
                        currencyCode = coupon.DiscountCurrencyCode;
                        if (coupon.OwnerCustomerId.HasValue)
                        {
                            var account = db.MemberLoginAccounts.FirstOrDefault(p => p.CustomerId == coupon.OwnerCustomerId.Value);
                            if (account != null)
                            {
                                ownerCustomerID = account.CustomerId;
                                ownerCustomerCode = account.CustomerCode;
                                ownerAccountID = account.AccountId;
                                ownerLoginName = account.Username;

                            }

                        }
                    }
                    // Serial numbers build up with a trailing comma; boxes "B1" and "B2" both
                    // touched by the coupon give "B1,B2,".
                    string outBoxList = null;
                    var storageService = Mellatec.Kernel.GetService<Mellatec.Wms.Contracts.IStorageService>();
                    var financeService = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.IFinanceService>();

                    List<FeeTruck> fees = new List<FeeTruck>();
                    // i counts ticked rows, discountAmount sums what earlier boxes in this batch
                    // charged to the customer, and customerCode holds the first ticked box's
                    // customer.
                    int i = 0;
                    decimal discountAmount = 0;
                    string customerCode = String.Empty;
                    foreach (RepeaterItem item in rptFreight.Items)
                    {
                        HtmlInputCheckBox cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                        // hfOrderNo is a hidden field in each row whose value becomes bsnNo for
                        // the coupon and balance entries.
                        HiddenField hfOrderNo = (HiddenField)item.FindControl("hfOrderNo");
                        if (cbItem.Checked)
                        {
                            i++;
                            // The checkbox value holds the box UniqueId, and Guid.Parse throws on
                            // anything else, which stops the batch.
                            Guid uniqueId = Guid.Parse(cbItem.Value);
                            // bsnNo ends up as the order number of the last ticked box and is used
                            // for the coupon and balance entries after the loop.
                            bsnNo = hfOrderNo.Value;
                            StockOutBox box = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId);
                            if (box == null)
                            {
                                throw new Exception(string.Format("没有找到箱子号,GUID号{0}," , uniqueId));
                            }
                            // A box already charged has PayFreightOn or a paid amount set, and any
                            // one of them stops the batch so no box is charged twice.
                            if (box.PayFreightOn.HasValue)
                            {
                                // Any throw inside the loop leaves every change made so far
                                // unsaved, because SaveChanges runs only after the loop.
                                throw new Exception(string.Format("箱子{0}已经付款" , box.BoxSerialNo));
                            }
                            if (box.CN2THFreightAmount.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款,已付国际运费{1}" , box.BoxSerialNo , box.CN2THFreightAmount));
                            }
                            if (box.TH2THFreightAmount.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款,已付海外运费{1}" , box.BoxSerialNo , box.TH2THFreightAmount));
                            }
                            // Both quoted amounts are read with .Value below, so a box with either
                            // audit missing is refused here.
                            if (!box.ShouldIncomeCN2THFreightAmount.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}没有报价，不能扣费" , box.BoxSerialNo));
                            }
                            if (!box.ShouldIncomeTH2THFreightAmount.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}没有报价，不能扣费" , box.BoxSerialNo));
                            }
                            // A batch charge must cover one customer only; the first ticked box
                            // sets the code and any other code stops the whole batch before
                            // SaveChanges.
                            if (!string.IsNullOrEmpty(customerCode))
                            {
                                if (customerCode != box.CustomerCode)
                                {
                                    throw new Exception("批量扣费请选择同一个客户的箱子");

                                }
                            }
                            else
                            {
                                customerCode = box.CustomerCode;
                            }
                            // CouponNo is set on every ticked box, even one that gets no coupon
                            // amount because the coupon was already spent.
                            box.CouponNo = couponNo;
                            var shouldValue = box.ShouldIncomeCN2THFreightAmount.Value
                                           + box.ShouldIncomeTH2THFreightAmount.Value;
                            //是否使用优惠券，计算差额
                            decimal noCoupomAmount = 0;

                            if (couponAmount > 0)
                            {
                                // Only boxes the coupon touches go into this comma list, which is
                                // later tied to the coupon use; boxes reached after it runs out
                                // are left off.
                                outBoxList = outBoxList + box.BoxSerialNo + ",";
                                // The coupon is spent box by box in the order the repeater lists
                                // them. Example: 100 against boxes owing 30 and 90 gives 30 to the
                                // first, the last 70 to the second, and 20 of the second is
                                // charged to the customer.
                                if (couponAmount - shouldValue >= 0)
                                {
                                    couponAmount = couponAmount - shouldValue;
                                    noCoupomAmount = 0;
                                    // The box takes its whole amount from the coupon here, and the
                                    // rest of the coupon carries on to the next ticked box.
                                    box.CouponAmount = shouldValue;
                                }
                                else
                                {
                                    noCoupomAmount = shouldValue - couponAmount;
                                    box.CouponAmount = couponAmount;
                                    couponAmount = 0;
                                }

                            }
                            else
                            {
                                // Once the coupon is spent, or when none was given, each later box
                                // is charged its full quoted sum.
                                noCoupomAmount = shouldValue;
                            }
                            //收取客户运费

                            if (noCoupomAmount > 0)
                            {

                                decimal couponFreight = 0;
                                if (box.CouponAmount.HasValue)
                                {
                                    // couponFreight is the part of this box the coupon paid; a box
                                    // reached after the coupon ran out has no CouponAmount set and
                                    // passes 0.
                                    couponFreight = box.CouponAmount.Value;

                                }
                                // discountAmount holds what the earlier ticked boxes in this batch
                                // were already charged, so the service gets the running total
                                // rather than zero.
                                var fee = storageService.CutTransportBoxFreightAmount(db, box, discountAmount, couponFreight);
                                if (fee.Count() > 0)
                                {
                                    foreach (var it in fee)
                                    {
                                        fees.Add(it);
                                    }
                                }
                                // Only the part not covered by the coupon is added, after the
                                // call, so the current box is never counted in its own running
                                // total.
                                discountAmount += noCoupomAmount;
                            }
                            else
                            {
                                // A box fully covered by the coupon is marked paid here with its
                                // quoted amounts and never reaches the storage service, so it adds
                                // nothing to fees or discountAmount.
                                box.CN2THFreightAmount = box.ShouldIncomeCN2THFreightAmount;
                                box.TH2THFreightAmount = box.ShouldIncomeTH2THFreightAmount;
                                box.PayFreightById = MellatecContext.Current.User.UserId;
                                box.PayFreightByName = MellatecContext.Current.User.NativeName;
                                box.PayFreightOn = DateTime.Now;
                            }

                        }
                    }
                    // With nothing ticked the method returns after the message, without saving and
                    // without clearing the hidden fields.
                    if (i == 0)
                    {
                        msg.Show("请选择数据");
                        return;
                    }

                    if (!string.IsNullOrEmpty(couponNo))
                    {
                        // memberCredit holds the coupon's full value and couponAmount what the
                        // loop left unspent, so this is the part used. Example: a 100 coupon over
                        // boxes owing 30 and 50 leaves 20, so 80 is booked.
                        decimal balanceCouponAmount = memberCredit - couponAmount;
                        //优惠券的金额大于0，则通过优惠券进行收入和支出记账

                        //此处是将具体的箱子与优惠券的使用绑定到一起
                        var couponService = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICouponService>();
                        // The coupon use is tied to the serial list of boxes it touched and to the
                        // amount actually used, with bsnNo taken from the last ticked row.
                        couponService.ConsumeCoupon(db, couponNos, couponSecurityCode, ownerCustomerID.Value, ownerCustomerCode, ownerAccountID.Value, ownerLoginName, bsnNo,
                            balanceCouponAmount, outBoxList);

                        //优惠券收入账
                        //收入为优惠券金额
                        var customerBalanceService = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICustomerBalanceService>();
                        // The recharge entry books the used coupon amount, and its balance is then
                        // lowered by discountAmount, the cash charged over the whole batch.
                        // Example: a coupon of 100 over boxes owing 30 and 90 books 100 and lowers
                        // the balance by 20.
                        var coupondetails = customerBalanceService.CreateRecharge(db, (int)frontWebsiteId, (long)ownerCustomerID, ownerLoginName
                            , Mellatec.Api.Enums.IncomeModes.CouPonIncomeMoneys, balanceCouponAmount, currencyCode, bsnNo, null);
                        coupondetails.Balance = coupondetails.Balance - discountAmount;

                        var customerBalanceService2 = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICustomerBalanceService>();
                        // The consume entry is made with zero amounts; the next line sets its Pay
                        // to the used coupon amount, and its balance is then lowered by the
                        // batch's cash total, 20 in the example above.
                        var coupondetails2 = customerBalanceService2.CreateConsume(db, (int)frontWebsiteId, (long)ownerCustomerID, ownerLoginName
                            , Mellatec.Api.Enums.PaymentModes.CouponPayTheMoney, 0, 0, currencyCode, bsnNo, null);
                        //优惠券支出账

                        coupondetails2.Pay = balanceCouponAmount;
                        coupondetails2.Balance = coupondetails2.Balance - discountAmount;

                    }
                    // When SaveChanges returns 0, no message is shown, no fee rows are written and
                    // the hidden fields keep their values.
                    if (db.SaveChanges() > 0)
                    {
                        this.SetHiddenValueEmpty();
                        // Fee rows are written through a separate service, and only after the box
                        // and balance changes are saved, so a failed save writes no fee rows.
                        if (fees.Count() > 0)
                        {
                            financeService.BatchCreateFeeTruck(fees);
                        }
                        msg.Show("批量扣费成功");
                        BindData();
                    }

                }
            }
            catch (Exception ex)
            {
                this.SetHiddenValueEmpty();
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Audits the international freight of every ticked row in one save; a missing box, an
        /// empty or unparseable amount, or a paid box stops the whole batch.
        /// </summary>
        protected void btnCN2THAudit_Click(object sender, EventArgs e)
        {
            try
            {
                using(Db db = new Db(Db.Location.Master))
                {
                    int i = 0;
                    int j = 0;
                    foreach (RepeaterItem item in rptFreight.Items)
                    {
                        HtmlInputCheckBox cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                        // Each row's own textbox supplies that box's amount, so ticked rows can be
                        // audited with different amounts in one click.
                        TextBox txtcn2thFreight = (TextBox)item.FindControl("txtcn2thFreight");
                        if (cbItem.Checked)
                        {
                            string tmpcn2thFreight = txtcn2thFreight.Text.Trim();
                            i++;
                            Guid uniqueId = Guid.Parse(cbItem.Value);
                            var outbox = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId);
                            if(outbox == null)
                            {
                                throw new Exception(string.Format("没有找到箱子号,GUID号{0},", uniqueId));
                            }
                            if (string.IsNullOrEmpty(tmpcn2thFreight))
                            {
                                throw new Exception(string.Format("箱子号 {0} ,审核的中泰运费不能为空", outbox.BoxSerialNo));
                            }
                            // The amount is parsed before the paid checks, so bad text fails the
                            // whole batch even for a box that would be refused.
                            decimal cn2thFreight = decimal.Parse(tmpcn2thFreight);
                            // Paid boxes are refused rather than skipped, so ticking one paid box
                            // among unpaid ones stops the batch.
                            if (outbox.PayFreightOn.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款，不能再次审核", outbox.BoxSerialNo));
                            }
                            if (outbox.CN2THFreightAmount.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款,已付中泰运费{1}，不能再次审核", outbox.BoxSerialNo, outbox.CN2THFreightAmount));
                            }
                            
                            // A box that is already audited is skipped without error, and only
                            // newly audited boxes count toward j.
                            if(!outbox.AuditedOn.HasValue)
                            {
                                j++;
                                outbox.ShouldIncomeCN2THFreightAmount = cn2thFreight;
                                outbox.AuditedOn = DateTime.Now;
                                outbox.AuditedById = MellatecContext.Current.User.UserId;
                                outbox.AuditedByName = MellatecContext.Current.User.NativeName;
                            }
                        }
                    }
                    // These checks run after the loop, so every ticked row is parsed and checked
                    // before the count decides whether to go on.
                    if(i == 0)
                    {
                        throw new Exception("请选择数据行");
                    }
                    // The batch fails when no ticked box needed an audit, and nothing is saved.
                    if (j == 0)
                    {
                        throw new Exception("没有找到可审核的中泰运费");
                    }
                    if(db.SaveChanges()>0)
                    {
                        // The message and rebind come only after a save that changed rows, so the
                        // grid then shows the new audit stamps and release links.
                        msg.Show("批量审核中泰运费");
                        BindData();
                    }
                }
            }
            catch(Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Mirrors the international batch audit for the overseas amount, reading each row's
        /// overseas textbox and the th2th audit fields.
        /// </summary>
        protected void btnTH2THAudit_Click(object sender, EventArgs e)
        {
            try
            {
                using (Db db = new Db(Db.Location.Master))
                {
                    int i = 0;
                    int j = 0;
                    foreach (RepeaterItem item in rptFreight.Items)
                    {
                        HtmlInputCheckBox cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                        TextBox txtth2thFreight = (TextBox)item.FindControl("txtth2thFreight");
                        if (cbItem.Checked)
                        {
                            string tmpth2thFreight = txtth2thFreight.Text.Trim();
                            i++;
                            Guid uniqueId = Guid.Parse(cbItem.Value);
                            var box = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId);
                            if(box == null)
                            {
                                throw new Exception(string.Format("没有找到箱子号,GUID号{0},", uniqueId));
                            }
                            if (string.IsNullOrEmpty(tmpth2thFreight))
                            {
                                throw new Exception(string.Format("箱子号{0} 海外运费不能为空", box.BoxSerialNo));
                            }
                            decimal th2thFreight = decimal.Parse(tmpth2thFreight);
                            if (box.PayFreightOn.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款，不能再次审核", box.BoxSerialNo));
                            }
                            // Only the paid overseas amount is checked here; a paid international
                            // amount alone does not stop the overseas audit.
                            if (box.TH2THFreightAmount.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款,已付海外运费{1}，不能再次审核", box.BoxSerialNo, box.TH2THFreightAmount));
                            }
                            // Only boxes not yet audited for overseas freight get the typed
                            // amount; audited ones keep theirs.
                            if(!box.th2thAudietdOn.HasValue)
                            {
                                j++;
                                box.ShouldIncomeTH2THFreightAmount = th2thFreight;
                                box.th2thAudietdOn = DateTime.Now;
                                box.th2thAuditedById = MellatecContext.Current.User.UserId;
                                box.th2thAuditedByName = MellatecContext.Current.User.NativeName;
                            }
                        }
                    }
                    if (i == 0)
                    {
                        throw new Exception("请选择数据行");
                    }
                    if (j == 0)
                    {
                        throw new Exception("没有找到可审核海外运费");
                    }
                    // All audited boxes are written in this one save; if any box threw earlier,
                    // none of them is written.
                    if (db.SaveChanges() > 0)
                    {
                        msg.Show("批量审核海外运费");
                        BindData();
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Clears the international audit of every ticked row that has one; rows with no audit are
        /// skipped, and paid boxes stop the batch.
        /// </summary>
        protected void btnReleaseCN2THAudit_Click(object sender, EventArgs e)
        {
            try
            {
                using(Db db = new Db(Db.Location.Master))
                {
                    int i = 0;
                    int j = 0;
                    foreach (RepeaterItem item in rptFreight.Items)
                    {
                        // Only the checkbox is read, since a release needs no amount and leaves
                        // the textboxes unused.
                        HtmlInputCheckBox cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                        if (cbItem.Checked)
                        {
                            i++;
                            Guid uniqueId = Guid.Parse(cbItem.Value);
                            var outbox = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId);
                            if (outbox == null)
                            {
                                throw new Exception(string.Format("没有找到箱子号,GUID号{0},", uniqueId));
                            }
                            // A charged box cannot be released, so an audited amount that was paid
                            // stays fixed.
                            if (outbox.PayFreightOn.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款，不能再次释放", outbox.BoxSerialNo));
                            }
                            if (outbox.CN2THFreightAmount.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款,已付中泰运费{1}，不能再次释放", outbox.BoxSerialNo, outbox.CN2THFreightAmount));
                            }
                            // Release clears the audit stamp and records the modifier; the quoted
                            // amount is kept.
                            if(outbox.AuditedOn.HasValue)
                            {
                                j++;
                                outbox.AuditedOn = null;
                                outbox.AuditedById = null;
                                outbox.AuditedByName = null;
                                outbox.ModifiedById = MellatecContext.Current.User.UserId;
                                outbox.ModifiedByName = MellatecContext.Current.User.NativeName;
                                outbox.ModifiedOn = DateTime.Now;
                            }
                        }
                    }
                    // A selection with no internationally audited box is refused and nothing is
                    // saved, even when the ticked boxes all passed the paid checks.
                    if (i == 0)
                    {
                        throw new Exception("请选择数据行");
                    }
                    if (j == 0)
                    {
                        throw new Exception("没有找到可以释放的中泰运费的箱子");
                    }
                    if (db.SaveChanges() > 0)
                    {
                        msg.Show("批量释放中泰运费箱子成功");
                        BindData();
                    }
                }
            }
            catch(Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Mirrors the international batch release for the overseas audit, checking only the paid
        /// overseas amount next to PayFreightOn.
        /// </summary>
        protected void btnReleaseTH2THAudit_Click(object sender, EventArgs e)
        {
            try
            {
                using (Db db = new Db(Db.Location.Master))
                {
                    int i = 0;
                    int j = 0;
                    foreach (RepeaterItem item in rptFreight.Items)
                    {
                        HtmlInputCheckBox cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                        if (cbItem.Checked)
                        {
                            i++;
                            Guid uniqueId = Guid.Parse(cbItem.Value);
                            var outbox = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId);
                            if(outbox == null)
                            {
                                throw new Exception(string.Format("没有找到箱子号,GUID号{0},", uniqueId));
                            }
                            if (outbox.PayFreightOn.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款，不能再次释放", outbox.BoxSerialNo));
                            }
                            // A box whose overseas freight is paid keeps its overseas audit, even
                            // if its international freight is still unpaid.
                            if (outbox.TH2THFreightAmount.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款,已付海外运费{1}，不能再次释放", outbox.BoxSerialNo, outbox.TH2THFreightAmount));
                            }
                            // Only boxes audited for overseas freight are released; others are
                            // skipped and do not count toward j.
                            if(outbox.th2thAudietdOn.HasValue)
                            {
                                j++;
                                outbox.th2thAudietdOn = null;
                                outbox.th2thAuditedById = null;
                                outbox.th2thAuditedByName = null;
                                outbox.ModifiedById = MellatecContext.Current.User.UserId;
                                outbox.ModifiedByName = MellatecContext.Current.User.NativeName;
                                outbox.ModifiedOn = DateTime.Now;
                            }
                        }
                    }
                    if (i == 0)
                    {
                        throw new Exception("请选择数据行");
                    }
                    // As with the other batch actions, finding no box to change is an error, so a
                    // click that would change nothing reports it and saves nothing.
                    if (j == 0)
                    {
                        throw new Exception("没有找到可以释放的海外运费的箱子");
                    }
                    if (db.SaveChanges() > 0)
                    {
                        // After the save, the rebind shows the audit links and editable overseas
                        // textboxes again for the released boxes.
                        msg.Show("批量释放海外运费箱子成功");
                        BindData();
                    }
                }
            }
            catch(Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
