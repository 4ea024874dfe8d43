/*
 * Lists outbound transport boxes in a repeater and lets staff audit, release and charge two
 * freight amounts per box, the CN2TH amount and the TH2TH amount. The host binds rows through
 * StockOutBoxList, and rptFreight_ItemDataBound then decides per row which audit, release and
 * charge controls appear, based on the box's two audit stamps and its PayFreightOn stamp.
 * Single-row audits, releases and a freight-change mail run in rptFreight_ItemCommand, and the
 * batch buttons do the same over every checked row. Charging is not a click handler: Page_Load
 * reads hfType and the coupon and box ids from hidden fields posted with the form, then runs the
 * single-box or checked-boxes charge. After a successful write, each of these paths raises
 * OnConsumeFreightHappened.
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
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api;
using Mellatec.Server.Services;
using System.Data;
using Mellatec.Wms.Contracts;
using Mellatec.Server.Services.Contracts;
using Mellatec.B2B.Orders.Contracts;
using Button = Mellatec.Web.UI.WebControls.Button;
using Coupon = Mellatec.Data.SqlClient.Coupon;

namespace PelbeRex.Wms.Abroad.Web.Freight
{
    /// <summary>
    /// Keeps no data of its own between requests apart from its controls; each operation opens its
    /// own database context in a using block and disposes it before returning.
    /// </summary>
    public class FreightDelayChargeDetail : MellatecUserControl
    {
        /// <summary>
        /// Every handler reports its outcome through this message box, and each wrapped handler
        /// catches exceptions into it instead of letting them reach the page.
        /// </summary>
        protected MessageBox msg;
        /// <summary>
        /// Hidden fields carry the charge request: hfType picks the mode, hfUniqueId names the
        /// single box and hfCouponUniqueId the coupon. SetHiddenValueEmpty clears all three so that
        /// a later postback does not run the same charge again from Page_Load.
        /// </summary>
        protected HiddenField hfCouponUniqueId;
        protected HiddenField hfUniqueId;
        protected HiddenField hfType;
        protected Repeater rptFreight;
        protected Label labTotalWeight;
        protected Label labTotalVolume;
        protected Label labTotalCN2TH;
        protected Label labTotalTH2TH;
        protected Button btnCN2THAudit;
        protected Button btnTH2THAudit;
        protected Button btSave;
        protected Button btnReleaseCN2THAudit;
        protected Button btnReleaseTH2THAudit;

        /// <summary>
        /// Resolved from Kernel when the control is constructed; used here both to send the
        /// freight-change mail and to cut freight for a box in the single-box charge.
        /// </summary>
        private IStorageService _storageService = Kernel.GetService<IStorageService>();
        private ICustomerBalanceService _customerBalanceService = Kernel.GetService<ICustomerBalanceService>();

        /// <summary>
        /// Supplies CustomerOrderRootPath, the prefix of the order edit link built for rows tied to
        /// a single order.
        /// </summary>
        private Mellatec.B2B.Orders.Contracts.IOrderService _orderService = Kernel.GetService<Mellatec.B2B.Orders.Contracts.IOrderService>();

        /// <summary>
        /// Runs on every request, postbacks included, and before the click and command handlers of
        /// the same postback, so a pending charge is carried out first and the handlers see its
        /// result.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Button captions go through GetText on each load, so they follow the current user's
            // language.
            this.btSave.Text = GetText("批量扣费");
            this.btnCN2THAudit.Text = GetText("批量审核国际运费");
            this.btnTH2THAudit.Text = GetText("批量审核海外运费");
            this.btnReleaseCN2THAudit.Text = GetText("批量释放国际运费");
            this.btnReleaseTH2THAudit.Text = GetText("批量释放海外运费");

            // "1" charges the box in hfUniqueId and "2" charges every checked row. Any other
            // value, including the empty value left by SetHiddenValueEmpty, charges nothing.
            if (this.hfType.Value == "1")
            {
                // An empty coupon id means no coupon is applied; the charge methods test for that
                // with string.IsNullOrEmpty.
                SaveTransportBoxFreight(this.hfUniqueId.Value, this.hfCouponUniqueId.Value);
            }
            else if (this.hfType.Value == "2")
            {
                SaveTransportBoxesFreight(this.hfCouponUniqueId.Value);
            }
        }

        /// <summary>
        /// Raised with a null sender and null arguments, so a subscriber learns only that some
        /// write succeeded, not which action or box it concerned.
        /// </summary>
        public event EventHandler OnConsumeFreightHappened;

        #region ''=======================属性====================''

        /// <summary>
        /// Shows the batch charge button and hides both batch audit buttons. The batch release
        /// buttons keep whatever visibility they already had.
        /// </summary>
        public void SetIsAuditButton()
        {
            this.btSave.Visible = true;
            this.btnCN2THAudit.Visible = false;
            this.btnTH2THAudit.Visible = false;

        }

        /// <summary>
        /// Opposite of SetIsAuditButton: hides batch charge and shows both batch audit buttons,
        /// again leaving the release buttons as they are.
        /// </summary>
        public void SetIsNotAuditButton()
        {
            this.btSave.Visible = false;
            this.btnCN2THAudit.Visible = true;
            this.btnTH2THAudit.Visible = true;
        }

        /// <summary>
        /// 出库箱子列表
        /// </summary>
        public List<TransportBox> StockOutBoxList
        {
            // Write-only. Binding immediately raises rptFreight_ItemDataBound once per row, and
            // each of those calls runs its own database query, so binding N boxes costs N queries.
            set
            {
                this.rptFreight.DataSource = value;
                this.rptFreight.DataBind();
            }
        }
        #endregion
        #region ''=======================方法====================''
        /// <summary>
        /// Handles the link commands inside a row. CommandArgument must be the box's UniqueId as a
        /// Guid string. It is parsed before any try block, so a malformed value raises out of this
        /// handler instead of reaching the message box.
        /// </summary>
        protected void rptFreight_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            // Header, footer and separator rows carry no box and are skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Guid uniqueId = Guid.Parse(e.CommandArgument.ToString());

                // Both amounts start as null; only the audit branch that matches the command fills
                // its own amount.
                decimal? cn2thAmount = null;
                decimal? th2thAmount = null;
                // Both text boxes are looked up for every command, though each audit branch reads
                // only one and the other commands read neither.
                TextBox txtCn2thFreight = (TextBox)e.Item.FindControl("txtcn2thFreight");
                TextBox txtTh2thFreight = (TextBox)e.Item.FindControl("txtth2thFreight");

                switch (e.CommandName)
                {
                    // The server does nothing for "freight"; the row's charge link also carries a
                    // client onclick set in rptFreight_ItemDataBound.
                    case "freight"://运费
                        break;
                    case "email":
                        // The email branch loads the box, then the customer order reached through
                        // any stock-out box with the same serial number and a target warehouse,
                        // then that order's stock-in details and the customer's latest balance
                        // entry by ChargeId. It passes all of these to the mail service.
                        using (ErpEntities db = new ErpEntities())
                        {
                            try
                            {
                                //第一步获取箱子信息
                                var outbox = db.StockOutBoxes.Where(p => p.UniqueId == uniqueId).FirstOrDefault();

                                //获取扣费状态
                                bool isChargeped = outbox.PayFreightOn.HasValue ? true : false;
                                 

                                //第二步获取订单信息
                                var order = db.CustomerOrders.Where(a => db.StockInOrders.Where(b => db.StockOutBoxes.Where(c => c.BoxSerialNo == outbox.BoxSerialNo && c.TargetWarehouseId.HasValue).Select(c => c.BoxId).Contains((long)b.BoxId)).Select(b => b.CustomerOrderNo).Contains(a.OrderNo)).FirstOrDefault();


                                //订单关联多少个箱号、
                                //排队扣费：同一个箱号生成的订单，出运费
                                var list = db.StockInOrderDetails.Include("StockInOrder").Where(p => p.StockInOrder.CustomerOrderNo == order.OrderNo).ToList();

                                //客户可用余额
                                decimal balance = db.BalanceDetails.Where(p => p.CustomerId == order.CustomerId).OrderByDescending(o => o.ChargeId).FirstOrDefault().Balance;

                                // The paid amounts are read with .Value, so a box not yet charged
                                // throws InvalidOperationException, which the catch below shows. A
                                // missing box, order or balance entry ends the same way through a
                                // null reference.
                                _storageService.sendMaill(MailClass.FreightAmountChange, order.Country, order, list, outbox, isChargeped, outbox.CN2THFreightAmount.Value, outbox.TH2THFreightAmount.Value, balance);
                                
                            }
                            catch (Exception ex)
                            {
                                msg.ShowException(ex);
                            }
                        }
                        break;
                    // Audits the CN2TH amount of one row. The typed amount becomes
                    // ShouldIncomeCN2THFreightAmount, the quote that a later charge bills, and the
                    // audit is stamped with the current user and time. For example, typing "300"
                    // stores 300 and disables the box's CN2TH text box on the next bind.
                    case "auditCn2Th":
                        try
                        {
                            if (!string.IsNullOrEmpty(txtCn2thFreight.Text.Trim()))
                            {
                                // decimal.Parse uses the current culture. Non-numeric text throws
                                // FormatException, which the catch below shows in the message box.
                                cn2thAmount = decimal.Parse(txtCn2thFreight.Text.Trim());
                            }
                            else
                            {
                                msg.Show("国际运费不能为空", MessageBox.Style.Error);
                                // Leaves without saving and without raising
                                // OnConsumeFreightHappened.
                                return;
                            }

                            using (ErpEntities db = new ErpEntities())
                            {
                                var outbox = db.StockOutBoxes.Where(p => p.UniqueId == uniqueId).FirstOrDefault();
                                if (outbox != null)
                                {
                                    // AuditedOn is this box's CN2TH audit stamp. An audited amount
                                    // cannot be overwritten in place; it must be released first,
                                    // which clears the stamp.
                                    if (outbox.AuditedOn.HasValue)
                                    {
                                        throw new Exception(string.Format("海外箱子{0} 国际运费已经审核过，请勿重复审核 ", outbox.BoxSerialNo));
                                    }
                                    outbox.ShouldIncomeCN2THFreightAmount = cn2thAmount;
                                    outbox.AuditedById = MellatecContext.Current.User.UserId;
                                    outbox.AuditedByName = MellatecContext.Current.User.NativeName;
                                    outbox.AuditedOn = DateTime.Now;
                                    // SaveChanges returns the number of rows written. The success
                                    // message and the event follow only when it is above zero.
                                    if (db.SaveChanges() > 0)
                                    {
                                        msg.Show("海外箱子审核成功", MessageBox.Style.Success);

                                        if (OnConsumeFreightHappened != null)
                                        {
                                            this.OnConsumeFreightHappened(null, null);
                                        }
                                    }
                                }
                                else
                                {
                                    msg.Show("没有找到相应的海外箱子信息", MessageBox.Style.Error);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            msg.ShowException(ex);
                        }
                        break;
                    // Mirrors the CN2TH audit, but writes ShouldIncomeTH2THFreightAmount and the
                    // th2th audit fields, whose stamp property is spelled th2thAudietdOn.
                    case "auditTh2Th":
                        try
                        {
                            if (!string.IsNullOrEmpty(txtTh2thFreight.Text.Trim()))
                            {
                                th2thAmount = decimal.Parse(txtTh2thFreight.Text.Trim());
                            }
                            else
                            {
                                msg.Show("海外运费不能为空", MessageBox.Style.Error);
                                return;
                            }

                            using (ErpEntities db = new ErpEntities())
                            {
                                var outbox = db.StockOutBoxes.Where(p => p.UniqueId == uniqueId).FirstOrDefault();
                                if (outbox != null)
                                {
                                    // A TH2TH amount that is already audited is refused here, so
                                    // re-quoting needs ReleaseTh2Th first.
                                    if (outbox.th2thAudietdOn.HasValue)
                                    {
                                        throw new Exception(string.Format("海外箱子{0} 海外运费已经审核过，请勿重复审核 ", outbox.BoxSerialNo));
                                    }
                                    outbox.ShouldIncomeTH2THFreightAmount = th2thAmount;
                                    outbox.th2thAuditedById = MellatecContext.Current.User.UserId;
                                    outbox.th2thAuditedByName = MellatecContext.Current.User.NativeName;
                                    outbox.th2thAudietdOn = DateTime.Now;
                                    if (db.SaveChanges() > 0)
                                    {
                                        msg.Show("海外箱子海外运费审核成功", MessageBox.Style.Success);
                                        if (OnConsumeFreightHappened != null)
                                        {
                                            this.OnConsumeFreightHappened(null, null);
                                        }
                                    }
                                }
                                else
                                {
                                    msg.Show("没有找到相应的海外箱子信息", MessageBox.Style.Error);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            msg.ShowException(ex);
                        }
                        break;
                    // Clears only the three CN2TH audit fields. The quoted
                    // ShouldIncomeCN2THFreightAmount stays, and a later audit overwrites it. This
                    // branch does not test PayFreightOn; paid rows simply never show the release
                    // link after binding.
                    case "ReleaseCn2Th":
                        try
                        {//释放国际运费审核
                            using (ErpEntities db = new ErpEntities())
                            {
                                var outbox = db.StockOutBoxes.Where(p => p.UniqueId == uniqueId).FirstOrDefault();
                                if (outbox != null)
                                {
                                    // A box with no CN2TH audit stamp has nothing to release, so
                                    // the throw sends it to the message box.
                                    if (!outbox.AuditedOn.HasValue)
                                    {
                                        throw new Exception(string.Format("箱子号：{0},国际运费未审核，无需释放国际运费审核", outbox.BoxSerialNo));
                                    }
                                    outbox.AuditedOn = null;
                                    outbox.AuditedById = null;
                                    outbox.AuditedByName = null;
                                    if (db.SaveChanges() > 0)
                                    {
                                        msg.Show(string.Format("箱子号：{0},释放国际运费审核成功，", outbox.BoxSerialNo), MessageBox.Style.Success);
                                        if (OnConsumeFreightHappened != null)
                                        {
                                            this.OnConsumeFreightHappened(null, null);
                                        }
                                    }
                                }
                                else
                                {
                                    msg.Show("没有找到相应的海外箱子信息", MessageBox.Style.Error);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            msg.ShowException(ex);
                        }
                        break;
                    // Same as ReleaseCn2Th, but for the th2th audit fields. Unlike the batch
                    // release, it leaves the Modified fields untouched.
                    case "ReleaseTh2Th":
                        try
                        {//释放海外运费审核
                            using (ErpEntities db = new ErpEntities())
                            {
                                var outbox = db.StockOutBoxes.Where(p => p.UniqueId == uniqueId).FirstOrDefault();
                                if (outbox != null)
                                {
                                    if (!outbox.th2thAudietdOn.HasValue)
                                    {
                                        throw new Exception(string.Format("箱子号：{0},海外运费未审核，无需释放海外运费审核", outbox.BoxSerialNo));
                                    }
                                    outbox.th2thAudietdOn = null;
                                    outbox.th2thAuditedById = null;
                                    outbox.th2thAuditedByName = null;

                                    if (db.SaveChanges() > 0)
                                    {
                                        msg.Show(string.Format("箱子号：{0},释放海外运费审核成功，", outbox.BoxSerialNo), MessageBox.Style.Success);
                                        if (OnConsumeFreightHappened != null)
                                        {
                                            this.OnConsumeFreightHappened(null, null);
                                        }
                                    }
                                }
                                else
                                {
                                    msg.Show("没有找到相应的海外箱子信息", MessageBox.Style.Error);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            msg.ShowException(ex);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Sets up each bound row: fills the order-number cell, enables or disables the audit,
        /// release and charge controls, and finally hides every action once the box is paid.
        /// </summary>
        protected void rptFreight_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // The cast uses as, so a data item of another type gives null here.
                TransportBox transportBox = e.Item.DataItem as TransportBox;


                HtmlInputCheckBox cbItem = (HtmlInputCheckBox)e.Item.FindControl("cbItem");
                LinkButton lbnFreight = (LinkButton)e.Item.FindControl("lbnFreight");
                LinkButton lbnAuditCn2Th = (LinkButton)e.Item.FindControl("lbnAuditCn2Th");
                LinkButton lbnAuditTh2Th = (LinkButton)e.Item.FindControl("lbnAuditTh2Th");
                TextBox txtCn2thFreight = (TextBox)e.Item.FindControl("txtcn2thFreight");
                TextBox txtTh2thFreight = (TextBox)e.Item.FindControl("txtth2thFreight");
                Literal litOrderNo = (Literal)e.Item.FindControl("litOrderNo");


                LinkButton lbnReleaseCn2Th = (LinkButton)e.Item.FindControl("lbnReleaseCn2Th");
                LinkButton lbnReleaseTh2Th = (LinkButton)e.Item.FindControl("lbnReleaseTh2Th");

                //同一个箱号关联多少个订单号，代表发多少次货,合箱的应该同一个条码显示两个
                #region '同一个箱号关联多少个订单号,代表发多少次货'
                using (Db db = new Db())
                {
                    // Collects the distinct customer order numbers of stock-in orders whose BoxId
                    // joins a stock-out box that has this row's serial number, a target warehouse
                    // and DeletionStateCode 0. It runs once per row.
                    var q = db.StockInOrders.Join(db.StockOutBoxes, a => a.BoxId, b => b.BoxId, (a, b) => new { a, b }).Where(h => h.b.BoxSerialNo == transportBox.Serail && h.b.TargetWarehouseId.HasValue && h.b.DeletionStateCode == 0).Select(h => h.a.CustomerOrderNo).Distinct().ToList();
                    // With more than one order, the cell lists the numbers as plain text without
                    // links. For orders A and B it becomes "A<br />B<br />".
                    if (q.Count() > 1)
                    {
                        string orders = string.Empty;
                        foreach (var v in q)
                        {
                            orders += v + "<br />";
                        }
                        litOrderNo.Text = orders;
                    }
                    else
                    {

                        // With one order or none, the link is built from the row's own
                        // CustomerOrderUniqueId and OrderNo, not from the query result, so a row
                        // with zero matches still gets a link.
                        string url = string.Format("{0}CustomerOrders/OrderEdit.aspx?UniqueId={1}", _orderService.CustomerOrderRootPath, transportBox.CustomerOrderUniqueId);
                        litOrderNo.Text = "<a href='" + url + "'>" + transportBox.OrderNo + "</a>";
                    }
                }
                #endregion

                // Once the CN2TH amount is audited, the amount is frozen by disabling its text
                // box, and only the release link is offered. Before the audit, only the audit link
                // is offered.
                if (transportBox.Cn2ThAuditedOn.HasValue)
                {
                    lbnAuditCn2Th.Visible = false;
                    txtCn2thFreight.Enabled = false;
                    lbnReleaseCn2Th.Visible = true;

                }
                else
                {
                    lbnAuditCn2Th.Visible = true;
                    txtCn2thFreight.Enabled = true;
                    lbnReleaseCn2Th.Visible = false;
                }

                //审核海外运费
                if (transportBox.Th2ThAuditedOn.HasValue)
                {
                    lbnAuditTh2Th.Visible = false;
                    txtTh2thFreight.Enabled = false;
                    lbnReleaseTh2Th.Visible = true;
                }
                else
                {
                    lbnAuditTh2Th.Visible = true;
                    txtTh2thFreight.Enabled = true;
                    lbnReleaseTh2Th.Visible = false;
                }



                // The charge link appears only when both amounts are audited. The checkbox stays
                // visible in all three cases, so a batch charge can select boxes that lack an
                // audit; the batch method then checks only that both quoted amounts exist.
                if (transportBox.Th2ThAuditedOn.HasValue)
                {
                    //已审核海外运费
                    if (transportBox.Cn2ThAuditedOn.HasValue)
                    {
                        //已审核国际运费可扣费
                        lbnFreight.Attributes["onclick"] = string.Format("return CutSingleBoxFreight('{0}','{1}');return false;", transportBox.UniqueId, transportBox.CustomerCode);
                        lbnFreight.Visible = true;
                        cbItem.Visible = true;
                    }
                    else
                    {
                        //没有审核国际运费，不可以扣费
                        lbnFreight.Visible = false;
                        cbItem.Visible = true;
                    }
                }
                else
                {
                    //没有审核海外运费，不可以扣费
                    lbnFreight.Visible = false;
                    cbItem.Visible = true;
                }



                // A paid box overrides every setting above, so this block must stay last. The
                // checkbox is left visible, and the batch methods refuse paid boxes on their own.
                if (transportBox.PayFreightOn.HasValue)
                {
                    //已经付款不可以扣费
                    lbnFreight.Visible = false;

                    lbnAuditCn2Th.Visible = false;
                    lbnAuditTh2Th.Visible = false;
                    lbnReleaseCn2Th.Visible = false;
                    lbnReleaseTh2Th.Visible = false;
                }
            }
        }

        /// <summary>
        /// Clears the charge request. Because Page_Load runs on every postback, leaving these
        /// values set would repeat the charge on the next unrelated postback.
        /// </summary>
        private void SetHiddenValueEmpty()
        {
            this.hfCouponUniqueId.Value = "";
            this.hfType.Value = "";
            this.hfUniqueId.Value = "";
        }

        /// <summary>
        /// Charges one box. The total is the sum of the two quoted amounts, and an optional coupon
        /// covers part or all of it. Any remainder goes to
        /// _storageService.CutTransportBoxFreightAmount, which returns fee-truck records; a fully
        /// covered box is marked paid here. Coupon and balance entries are then added to the same
        /// context, one SaveChanges commits them, and fee trucks are created after the commit.
        /// Every exit clears the hidden fields.
        /// </summary>
        protected void SaveTransportBoxFreight(string uniqueid, string couponid)
        {
            using (ErpEntities db = new ErpEntities())
            {
                try
                {
                    // Fee-truck records gathered from the freight cut. They are created through
                    // IFinanceService only after SaveChanges succeeds.
                    List<FeeTruck> freeTruckList = new List<FeeTruck>();//派车费集合
                    Guid? uniqueId = null;
                    // An empty box id throws here; the catch below clears the hidden fields and
                    // shows the message.
                    if (string.IsNullOrEmpty(uniqueid))
                    {
                        throw new Exception("没有找到单个箱子的信息");
                    }
                    else
                    {
                        uniqueId = Guid.Parse(uniqueid);
                    }

                    StockOutBox outbox = db.StockOutBoxes.Where(p => p.UniqueId == uniqueId.Value).FirstOrDefault();
                    if (outbox == null)
                    {
                        throw new Exception("没有找到箱子信息，请重新检索");
                    }

                    // Both quotes must exist; .Value throws on a missing one, and the catch shows
                    // it. For example, CN2TH 300 and TH2TH 50 give a total of 350.
                    decimal total = outbox.ShouldIncomeCN2THFreightAmount.Value + outbox.ShouldIncomeTH2THFreightAmount.Value;//应收总价
                    decimal couponAmount = 0;
                    string couponNo = null;
                    string securityCode = null;
                    long? customerId = null;
                    string customerCode = null;
                    long? userId = null;
                    string userName = null;
                  
                    decimal youhuiquan = 0;//优惠券金额
                    int? frontWebsiteId = 0;
                    string currencyCode = null;


                    // The coupon must be unused and unexpired. Its serial, security code, amount,
                    // site and currency are copied for the consumption and balance entries further
                    // down.
                    if (!string.IsNullOrEmpty(couponid))
                    {
                        var couponId = Guid.Parse(couponid);
                        Coupon coupon = db.Coupons.Where(p => p.UniqueId == couponId).FirstOrDefault();
                        if (coupon.UsedOn.HasValue || coupon.ExpiredOn < DateTime.Now)
                        {
                            throw new MellatecException("优惠券已经使用或者已经过期");
                        }
                        couponNo = coupon.SerialNumber;
                        securityCode = coupon.SecurityCode;
                        couponAmount = coupon.DiscountAmount;
                        youhuiquan = coupon.DiscountAmount;
                        frontWebsiteId = coupon.FrontWebsiteId;
                        currencyCode = coupon.DiscountCurrencyCode;
                        // The coupon's customer identity comes from the owner's first login
                        // account. Without an owner or an account, customerCode stays null, and
                        // the check below then throws for any box whose CustomerCode is not null.
                        if (coupon.OwnerCustomerId.HasValue)
                        {
                            var account = db.MemberLoginAccounts.Where(p => p.CustomerId == coupon.OwnerCustomerId.Value).FirstOrDefault();
                            if (account != null)
                            {
                                customerId = account.CustomerId;
                                customerCode = account.CustomerCode;
                                userId = account.AccountId;
                                userName = account.Username;
                            }
                        }
                        // A coupon may be spent only on a box of the customer who owns it.
                        if (customerCode != outbox.CustomerCode)
                        {
                            throw new MellatecException("优惠券不属于该箱子的客户");
                        }
                    }

                    // Finds a stock-in order that has a customer order number and whose box is
                    // another stock-out box with the same serial number and a target warehouse
                    // (the box's own BoxId is excluded). Its number labels the coupon and balance
                    // entries, or stays null if nothing matches.
                    var order = db.StockInOrders.Where(p => !string.IsNullOrEmpty(p.CustomerOrderNo) && p.BoxId.HasValue && db.StockOutBoxes.Where(b => b.BoxSerialNo == outbox.BoxSerialNo && b.TargetWarehouseId.HasValue && b.BoxId != outbox.BoxId).Select(b => b.BoxId).Contains(p.BoxId.Value)).
                        FirstOrDefault();

                    string orderNo = null;
                    if (order != null)
                    {
                        orderNo = order.CustomerOrderNo;
                    }

                    decimal unpaidPrice = decimal.Zero;

                    // The coupon covers at most the total. With a total of 350, a 400 coupon sets
                    // CouponAmount to 350 and leaves 0 unpaid; a 100 coupon sets CouponAmount to
                    // 100 and leaves 250 unpaid.
                    if (couponAmount > decimal.Zero)
                    {
                        if (couponAmount > total)
                        {
                            outbox.CouponAmount = total;
                            unpaidPrice = decimal.Zero;

                        }
                        else
                        {
                            outbox.CouponAmount = couponAmount;
                            unpaidPrice = total - couponAmount;

                        }
                        outbox.CouponNo = couponNo;
                    }
                    else
                    {
                        unpaidPrice = total;
                    }




                    // For a remainder, the cut receives 0 and the coupon amount already applied to
                    // this box. This branch does not set the box's paid amounts or PayFreight
                    // fields here.
                    if (unpaidPrice > decimal.Zero)
                    {
                        decimal freeTruckCoupon = 0;//派车优惠券金额
                        if (outbox.CouponAmount.HasValue)
                        {
                            freeTruckCoupon = outbox.CouponAmount.Value;
                        }

                        var list = _storageService.CutTransportBoxFreightAmount(db, outbox, 0, freeTruckCoupon);
                        if (list.Count() > 0)
                        {
                            foreach (var v in list)
                            {
                                freeTruckList.Add(v);
                            }
                        }
                    }
                    else
                    {
                        // When the coupon covers the whole total, the quoted amounts become the
                        // paid amounts and the box is stamped as paid by the current user.
                        outbox.CN2THFreightAmount = outbox.ShouldIncomeCN2THFreightAmount;
                        outbox.TH2THFreightAmount = outbox.ShouldIncomeTH2THFreightAmount;
                        outbox.PayFreightById = MellatecContext.Current.User.UserId;
                        outbox.PayFreightByName = MellatecContext.Current.User.NativeName;
                        outbox.PayFreightOn = DateTime.Now;
                    }

                    // Coupon bookkeeping runs only when a coupon was supplied and actually applied
                    // a positive amount to this box.
                    if (!string.IsNullOrEmpty(couponNo))
                    {
                        decimal temp = outbox.CouponAmount.HasValue ? outbox.CouponAmount.Value : 0;

                        if (temp > 0)
                        {
                            var couponService = Kernel.GetService<ICouponService>();

                            // Records the coupon as consumed for the applied amount, tied to the
                            // order number and the box serial.
                            couponService.ConsumeCoupon(db, couponNo, securityCode, customerId.Value, customerCode, userId.Value, userName, orderNo, temp, outbox.BoxSerialNo);

                            var customerBalanceService = Kernel.GetService<ICustomerBalanceService>();

                            // Books the applied coupon amount as a coupon recharge, then a voucher
                            // consumption of the same amount. With temp 100 and unpaidPrice 250,
                            // the recharge entry's Balance drops by 250 and the consume entry's
                            // Balance changes by +100 − 250.
                            var detail1 = customerBalanceService.CreateRecharge(db, frontWebsiteId.Value, customerId.Value, userName, IncomeModes.优惠券, temp, currencyCode, orderNo);
                            detail1.Balance = detail1.Balance - unpaidPrice;

                            var detail = customerBalanceService.CreateConsume(db, frontWebsiteId.Value, customerId.Value, userName, PaymentModes.抵用券抵免, temp, 0, currencyCode, orderNo);
                            detail.Balance = detail.Balance + temp - unpaidPrice;
                        }
                        
                    }

                    // One SaveChanges commits the box, coupon and balance changes together. The
                    // fee trucks are created afterwards, so a failure there leaves the charge
                    // saved and is shown by the catch.
                    if (db.SaveChanges() > 0)
                    {
                        SetHiddenValueEmpty();
                        if (freeTruckList.Count() > 0)
                        {
                            Kernel.GetService<IFinanceService>().BatchCreateFeeTruck(freeTruckList);
                        }
                        msg.Show("成功扣取客户运费", MessageBox.Style.Success);
                        if (OnConsumeFreightHappened != null)
                        {
                            this.OnConsumeFreightHappened(null, null);
                        }
                    }
                    else
                    {
                        // No rows written: the request is cleared and an error is shown, and no
                        // event is raised.
                        SetHiddenValueEmpty();

                        msg.Show("扣取客户运费失败", MessageBox.Style.Error);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, including coupon and ownership checks, also clears the
                    // request so it is not retried on the next postback.
                    SetHiddenValueEmpty();
                    msg.ShowException(ex);
                }
            }
        }

        /// <summary>
        /// Charges every checked row in one context. Each box must be unpaid and quoted, and all
        /// boxes must belong to the same customer as the first checked one. A single coupon is
        /// spent across the boxes in row order until it runs out. Any throw skips the SaveChanges
        /// at the end, and the coupon and balance entries use the summed remainder of all boxes.
        /// </summary>
        protected void SaveTransportBoxesFreight(string couponUniqueId)
        {
            try
            {
                Guid? couponId = null;
                // Uses the lndb location of Db for every read and write in this batch.
                using (Db db = new Db(Db.Location.lndb))
                {
                    if (!string.IsNullOrEmpty(couponUniqueId))
                    {
                        couponId = Guid.Parse(couponUniqueId);
                    }

                    
                    decimal couponAmount = 0;
                    string serialNumber = null;
                    string serialNumber1 = null;
                   
                    string securityCode = null;
                    long? customerId = null;
                    string customerCode = null;
                    long? userId = null;
                    string userName = null;
       
                    decimal youhuiquan = 0;//优惠券金额
                    int? frontWebsiteId = 0;
                    string currencyCode = null;
                    // Coupon checks match the single-box charge. couponAmount then serves as the
                    // remaining coupon value, decreasing as each box uses it.
                    if (couponId.HasValue)
                    {
                        Coupon coupon = db.Coupons.Where(p => p.UniqueId == couponId.Value).FirstOrDefault();
                        if (coupon.UsedOn.HasValue || coupon.ExpiredOn < DateTime.Now)
                        {
                            throw new MellatecException("优惠券已经使用或者已经过期");
                        }
                        serialNumber = coupon.SerialNumber;//记在账上的号
                        securityCode = coupon.SecurityCode;
                        couponAmount = coupon.DiscountAmount;
                        youhuiquan = coupon.DiscountAmount;
                        frontWebsiteId = coupon.FrontWebsiteId;
                        currencyCode = coupon.DiscountCurrencyCode;
                        if (coupon.OwnerCustomerId.HasValue)
                        {
                            var account = db.MemberLoginAccounts.Where(p => p.CustomerId == coupon.OwnerCustomerId.Value).FirstOrDefault();
                            if (account != null)
                            {
                                customerId = account.CustomerId;
                                customerCode = account.CustomerCode;
                                userId = account.AccountId;
                                userName = account.Username;
                            }
                        }
                    }

                    // Overwritten by each checked row, so the coupon and balance entries carry the
                    // last checked row's order number.
                    string orderNo = null;
                   
                    var storageService = Kernel.GetService<IStorageService>();
                    var financeService = Kernel.GetService<IFinanceService>();
                    List<FeeTruck> freeTruckList = new List<FeeTruck>();//派车费集合
                    // count holds the checked rows and unpaidPrice the sum of each box's remainder
                    // after the coupon.
                    int count = 0;//计算多少个选中的项目
                    decimal unpaidPrice = decimal.Zero;
                    // Set by the first checked box; every later box must carry the same customer
                    // code.
                    string firstCustomerCode = string.Empty;
                    foreach (RepeaterItem item in this.rptFreight.Items)
                    {
                        HtmlInputCheckBox cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                        HiddenField hfOrderNo = (HiddenField)item.FindControl("hfOrderNo");
                        if (cbItem.Checked)
                        {
                            count++;
                            Guid uniqueId = Guid.Parse(cbItem.Value);
                            orderNo = hfOrderNo.Value;

                            //判断箱子状态
                            var box = db.StockOutBoxes.Where(p => p.UniqueId == uniqueId).FirstOrDefault();
                            if (box == null)
                            {
                                throw new Exception(string.Format("没有找到箱子号,GUID号{0},", uniqueId));
                            }

                            // A box counts as already charged if PayFreightOn or either paid
                            // amount is set. Both quotes are required before charging.
                            if (box.PayFreightOn.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款", box.BoxSerialNo));
                            }
                            if (box.CN2THFreightAmount.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款,已付国际运费{1}", box.BoxSerialNo, box.CN2THFreightAmount));
                            }
                            if (box.TH2THFreightAmount.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款,已付海外运费{1}", box.BoxSerialNo, box.TH2THFreightAmount));
                            }
                            if (!box.ShouldIncomeCN2THFreightAmount.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}没有报价，不能扣费", box.BoxSerialNo));
                            }
                            if (!box.ShouldIncomeTH2THFreightAmount.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}没有报价，不能扣费", box.BoxSerialNo));
                            }

                            if (!string.IsNullOrEmpty(firstCustomerCode))
                            {
                                if (firstCustomerCode != box.CustomerCode)
                                {
                                    throw new Exception("批量扣费请选择同一个客户的箱子");
                                }
                            }
                            else
                            {
                                firstCustomerCode = box.CustomerCode;
                            }

                            // When a coupon is given, its owner's code must match each box, not
                            // just the first one.
                            if (!string.IsNullOrEmpty(serialNumber) && customerCode != box.CustomerCode)
                            {
                                throw new MellatecException("优惠券不属于该箱子的客户");
                            }

                            //优惠券消耗无异议
                            box.CouponNo = serialNumber;

                            // The coupon serial is written to every checked box, even those the
                            // coupon no longer reaches, and null is written when there is no
                            // coupon.
                            decimal total = box.ShouldIncomeCN2THFreightAmount.Value + box.ShouldIncomeTH2THFreightAmount.Value;//应收总价

                            decimal boxUnpaidPrice = decimal.Zero;
                            decimal freeTruckCoupon = 0;//履行运费抵金额

                            // Example with a 400 coupon and boxes totalling 350 and 200. The first
                            // box takes 350, leaving 50, and nothing is unpaid. The second takes
                            // 50 and leaves 150 unpaid, with 0 remaining. A third box would pay
                            // its full total. serialNumber1 collects the serials the coupon
                            // touched, as in "S1,S2,".
                            if (couponAmount > decimal.Zero)
                            {
                                serialNumber1 = serialNumber1 + box.BoxSerialNo + ",";
                                if (couponAmount - total >= decimal.Zero)
                                {
                                    couponAmount = couponAmount - total;
                                    boxUnpaidPrice = decimal.Zero;
                                    box.CouponAmount = total;
                                }
                                else
                                {
                                    boxUnpaidPrice = total - couponAmount;
                                    box.CouponAmount = couponAmount;
                                    couponAmount = 0;
                                }
                            }
                            else
                            {
                                boxUnpaidPrice = total;
                            }

                            // For a remainder, the box goes to the freight cut with its applied
                            // coupon amount, and its remainder is added to the running unpaidPrice
                            // after the call.
                            if (boxUnpaidPrice > decimal.Zero)
                            {
                                if (box.CouponAmount.HasValue)
                                {
                                    freeTruckCoupon = box.CouponAmount.Value;
                                }
                                var list = storageService.CutTransportBoxFreightAmount(db, box, unpaidPrice, freeTruckCoupon);
                                if (list.Count() > 0)
                                {
                                    foreach (var v in list)
                                    {
                                        freeTruckList.Add(v);
                                    }
                                }
                                unpaidPrice = unpaidPrice + boxUnpaidPrice;
                            }
                            else
                            {
                                // When the coupon covers the box fully, it is marked paid here
                                // with its quoted amounts.
                                box.CN2THFreightAmount = box.ShouldIncomeCN2THFreightAmount;
                                box.TH2THFreightAmount = box.ShouldIncomeTH2THFreightAmount;
                                box.PayFreightById = MellatecContext.Current.User.UserId;
                                box.PayFreightByName = MellatecContext.Current.User.NativeName;
                                box.PayFreightOn = DateTime.Now;
                            }
                        }
                    }

                    // Nothing checked: the request is cleared and the method returns without
                    // saving.
                    if (count == 0)
                    {
                        SetHiddenValueEmpty();
                        msg.Show("请选择数据");
                        return;
                    }

                    // amount is the coupon value actually spent across all boxes: 400 − 0 = 400 in
                    // the two-box example, or 400 − 50 = 350 with only the first box.
                    if (!string.IsNullOrEmpty(serialNumber))//有优惠券的
                    {
                        decimal amount = youhuiquan - couponAmount;//计算出实际

                        var couponService = Kernel.GetService<ICouponService>();

                        couponService.ConsumeCoupon(db, serialNumber, securityCode, customerId.Value, customerCode, userId.Value, userName, orderNo, amount, serialNumber1);
                        var customerBalanceService = Kernel.GetService<ICustomerBalanceService>();

                        // The recharge books the spent amount. The consume entry is created with 0
                        // and then gets Pay set to that amount; both entries have their Balance
                        // reduced by the summed unpaid remainder.
                        var detail1 = customerBalanceService.CreateRecharge(db, frontWebsiteId.Value, customerId.Value, userName, IncomeModes.优惠券, amount, currencyCode, orderNo);
                        detail1.Balance = detail1.Balance - unpaidPrice;

                        var detail = customerBalanceService.CreateConsume(db, frontWebsiteId.Value, customerId.Value, userName, PaymentModes.抵用券抵免, 0, 0, currencyCode, orderNo);
                        detail.Pay = amount;
                        detail.Balance = detail.Balance - unpaidPrice;
                    }

                    // The request is cleared and the success shown only when rows were written.
                    // Fee trucks are created after that commit.
                    if (db.SaveChanges() > 0)
                    {
                        SetHiddenValueEmpty();
                        if (freeTruckList.Count() > 0)
                        {
                            financeService.BatchCreateFeeTruck(freeTruckList);
                        }

                        msg.Show("批量扣费成功");
                        if (OnConsumeFreightHappened != null)
                        {
                            this.OnConsumeFreightHappened(null, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Clears the request on any failure so that the batch is not retried on the next
                // postback.
                SetHiddenValueEmpty();
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 批量审核国际运费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnCN2THAudit_Click(object sender, EventArgs e)
        {
            // Batch-audits the CN2TH amount of every checked row. Every checked row must have a
            // box, non-empty text that parses, and no payment. Rows already audited are counted
            // but left untouched. Because any throw skips SaveChanges, one bad row blocks the
            // whole batch; with three rows checked and one already audited, the other two get
            // audited.
            try
            {
                using (Db db = new Db(Db.Location.lndb))
                {
                    int count = 0;
                    int nowCount = 0;
                    foreach (RepeaterItem item in this.rptFreight.Items)
                    {
                        HtmlInputCheckBox cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                        TextBox txtCn2thFreight = (TextBox)item.FindControl("txtcn2thFreight");
                        if (cbItem.Checked)
                        {
                            // The text is read before the box is checked for payment, so a paid
                            // row with empty or bad text is reported for its text first.
                            string thFreight = txtCn2thFreight.Text.Trim();
                            count++;
                            Guid uniqueId = Guid.Parse(cbItem.Value);
                            var outbox = db.StockOutBoxes.Where(p => p.UniqueId == uniqueId).FirstOrDefault();
                            if (outbox == null)
                            {
                                throw new Exception(string.Format("没有找到箱子号,GUID号{0},", uniqueId));
                            }
                            if (string.IsNullOrEmpty(thFreight))
                            {
                                throw new Exception(string.Format("箱子号 {0} ,审核的中泰运费不能为空", outbox.BoxSerialNo));
                            }
                            decimal cn2thAmount = decimal.Parse(thFreight);
                            if (outbox.PayFreightOn.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款，不能再次审核", outbox.BoxSerialNo));
                            }
                            if (outbox.CN2THFreightAmount.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款,已付中泰运费{1}，不能再次审核", outbox.BoxSerialNo, outbox.CN2THFreightAmount));
                            }

                            // Only unaudited boxes take the typed amount. An audited box keeps its
                            // quote even if its text box was edited.
                            if (!outbox.AuditedOn.HasValue)
                            {
                                nowCount++;
                                outbox.ShouldIncomeCN2THFreightAmount = cn2thAmount;
                                outbox.AuditedOn = DateTime.Now;
                                outbox.AuditedById = MellatecContext.Current.User.UserId;
                                outbox.AuditedByName = MellatecContext.Current.User.NativeName;
                            }
                        }
                    }
                    // count checks that something was selected, and nowCount that at least one box
                    // changed. Either case being zero throws into the message box without saving.
                    if (count == 0)
                    {
                        throw new Exception("请选择数据行");
                    }
                    if (nowCount == 0)
                    {
                        throw new Exception("没有找到可审核的国际运费");
                    }

                    if (db.SaveChanges() > 0)
                    {
                        msg.Show("批量审核国际运费");
                        if (OnConsumeFreightHappened != null)
                        {
                            this.OnConsumeFreightHappened(null, null);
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
        /// Mirrors the CN2TH batch audit, using the TH2TH text box, the paid TH2TH amount and the
        /// th2th audit fields.
        /// </summary>
        protected void btnTH2THAudit_Click(object sender, EventArgs e)
        {
            try
            {
                using (Db db = new Db(Db.Location.lndb))
                {
                    int count = 0;
                    int nowCount = 0;
                    foreach (RepeaterItem item in this.rptFreight.Items)
                    {
                        HtmlInputCheckBox cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                        TextBox txtTh2thFreight = (TextBox)item.FindControl("txtth2thFreight");
                        if (cbItem.Checked)
                        {
                            string thFreight = txtTh2thFreight.Text.Trim();
                            count++;
                            Guid uniqueId = Guid.Parse(cbItem.Value);
                            var outbox = db.StockOutBoxes.Where(p => p.UniqueId == uniqueId).FirstOrDefault();
                            if (outbox == null)
                            {
                                throw new Exception(string.Format("没有找到箱子号,GUID号{0},", uniqueId));
                            }
                            if (string.IsNullOrEmpty(thFreight))
                            {
                                throw new Exception(string.Format("箱子号{0} 海外运费不能为空", outbox.BoxSerialNo));
                            }
                            decimal th2thAmount = decimal.Parse(thFreight);
                            if (outbox.PayFreightOn.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款，不能再次审核", outbox.BoxSerialNo));
                            }
                            if (outbox.TH2THFreightAmount.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款,已付海外运费{1}，不能再次审核", outbox.BoxSerialNo, outbox.TH2THFreightAmount));
                            }
                            // Boxes whose th2th stamp is already set are skipped silently and not
                            // counted in nowCount.
                            if (!outbox.th2thAudietdOn.HasValue)
                            {
                                nowCount++;
                                outbox.ShouldIncomeTH2THFreightAmount = th2thAmount;
                                outbox.th2thAudietdOn = DateTime.Now;
                                outbox.th2thAuditedById = MellatecContext.Current.User.UserId;
                                outbox.th2thAuditedByName = MellatecContext.Current.User.NativeName;
                            }
                        }
                    }

                    if (count == 0)
                    {
                        throw new Exception("请选择数据行");
                    }

                    if (nowCount == 0)
                    {
                        throw new Exception("没有找到可审核海外运费");
                    }
                    
                    if (db.SaveChanges() > 0)
                    {
                        msg.Show("批量审核海外运费");
                        if (OnConsumeFreightHappened != null)
                        {
                            this.OnConsumeFreightHappened(null, null);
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
        /// 批量释放国际运费审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnReleaseCN2THAudit_Click(object sender, EventArgs e)
        {
            // Batch-releases the CN2TH audit of every checked row. Paid boxes throw, unaudited
            // boxes are skipped, and each released box gets the Modified stamps, unlike the
            // single-row release. The quoted amount is kept for a later re-audit.
            try
            {
                using (Db db = new Db(Db.Location.lndb))
                {
                    int count = 0;
                    int nowCount = 0;
                    foreach (RepeaterItem item in this.rptFreight.Items)
                    {
                        HtmlInputCheckBox cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                        if (cbItem.Checked)
                        {
                            count++;
                            Guid uniqueId = Guid.Parse(cbItem.Value);
                            var outbox = db.StockOutBoxes.Where(p => p.UniqueId == uniqueId).FirstOrDefault();
                            if (outbox == null)
                            {
                                throw new Exception(string.Format("没有找到箱子号,GUID号{0},", uniqueId));
                            }
                            if (outbox.PayFreightOn.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款，不能再次释放", outbox.BoxSerialNo));
                            }
                            if (outbox.CN2THFreightAmount.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款,已付中泰运费{1}，不能再次释放", outbox.BoxSerialNo, outbox.CN2THFreightAmount));
                            }
                            // Only boxes that carry an audit stamp count toward nowCount; checked
                            // rows that are already released change nothing.
                            if (outbox.AuditedOn.HasValue)
                            {
                                nowCount++;
                                outbox.AuditedOn = null;
                                outbox.AuditedById = null;
                                outbox.AuditedByName = null;
                                outbox.ModifiedById = MellatecContext.Current.User.UserId;
                                outbox.ModifiedByName = MellatecContext.Current.User.NativeName;
                                outbox.ModifiedOn = DateTime.Now;
                            }
                        }
                    }
                    // With nothing checked or nothing released, the method throws before
                    // SaveChanges, so no box changes.
                    if (count == 0)
                    {
                        throw new Exception("请选择数据行");
                    }

                    if (nowCount == 0)
                    {
                        throw new Exception("没有找到可以释放的国际运费的箱子");
                    }
                    if (db.SaveChanges() > 0)
                    {
                        msg.Show("批量释放国际运费箱子成功");
                        if (OnConsumeFreightHappened != null)
                        {
                            this.OnConsumeFreightHappened(null, null);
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
        /// 批量释放海外运费审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnReleaseTH2THAudit_Click(object sender, EventArgs e)
        {
            // Same as the CN2TH batch release, but for the th2th audit fields and the paid TH2TH
            // amount. Any throw leaves every checked box unchanged.
            try
            {
                using (Db db = new Db(Db.Location.lndb))
                {
                    int count = 0;
                    int nowCount = 0;
                    foreach (RepeaterItem item in this.rptFreight.Items)
                    {
                        HtmlInputCheckBox cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                        if (cbItem.Checked)
                        {
                            count++;
                            Guid uniqueId = Guid.Parse(cbItem.Value);
                            var outbox = db.StockOutBoxes.Where(p => p.UniqueId == uniqueId).FirstOrDefault();
                            if (outbox == null)
                            {
                                throw new Exception(string.Format("没有找到箱子号,GUID号{0},", uniqueId));
                            }
                            if (outbox.PayFreightOn.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款，不能再次释放", outbox.BoxSerialNo));
                            }
                            if (outbox.TH2THFreightAmount.HasValue)
                            {
                                throw new Exception(string.Format("箱子{0}已经付款,已付海外运费{1}，不能再次释放", outbox.BoxSerialNo, outbox.TH2THFreightAmount));
                            }
                            // Releasing clears the th2th stamp and auditor fields. The next bind
                            // then enables the TH2TH text box and offers the audit link again.
                            if (outbox.th2thAudietdOn.HasValue)
                            {
                                nowCount++;
                                outbox.th2thAudietdOn = null;
                                outbox.th2thAuditedById = null;
                                outbox.th2thAuditedByName = null;
                                outbox.ModifiedById = MellatecContext.Current.User.UserId;
                                outbox.ModifiedByName = MellatecContext.Current.User.NativeName;
                                outbox.ModifiedOn = DateTime.Now;
                            }
                        }
                    }

                    if (count == 0)
                    {
                        throw new Exception("请选择数据行");
                    }

                    if (nowCount == 0)
                    {
                        throw new Exception("没有找到可以释放的海外运费的箱子");
                    }

                    if (db.SaveChanges() > 0)
                    {
                        msg.Show("批量释放海外运费箱子成功");
                        if (OnConsumeFreightHappened != null)
                        {
                            this.OnConsumeFreightHappened(null, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        #endregion
    }
}
