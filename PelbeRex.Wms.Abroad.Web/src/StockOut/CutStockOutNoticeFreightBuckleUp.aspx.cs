/*
 * Lets a user charge extra freight on an outbound notice whose freight was already deducted.
 * BindData finds the notice from the query-string id and its customer order. It fills the labels,
 * including the credits already recorded for fee items 9 and 12. btSave_Click reloads the same
 * notice and order and converts the two typed amounts. It then adds an invoice, a link row, box
 * freight details and a balance charge, saves, and writes balance item details in a second save.
 * The save reads the customer code and currency from labels that BindData filled, so it depends on
 * a notice having been bound first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
using Mellatec.Basic.Contracts;
using Mellatec.Api;
using Mellatec.Server.Services.Contracts;
using Mellatec.Finance.Contracts;
using PelbeRex.Wms.Core.Domain;
using StockOutNotice = Mellatec.Data.SqlClient.StockOutNotice;

namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    /// <summary>
    /// 补扣海外出库箱子扣的快递费
    /// </summary>
    public partial class CutStockOutNoticeFreightBuckleUp : MemberPage
    {
        /// <summary>
        /// Resolved from the kernel once per page instance; only btSave_Click uses it, to get the
        /// customer's exchange rate.
        /// </summary>
        IBasicService basicService = Mellatec.Kernel.GetService<IBasicService>();
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                ptTitle.Title = GetText("补扣运费");
                // The same right number 32 gates both the page check here and whether the save
                // button is enabled.
                CheckRight(32);
                btSave.Enabled = User.HasRight(32);//编辑权限
                // Fields are bound only on first load, so a postback keeps the values already
                // shown instead of re-querying.
                if (!IsPostBack)
                {
                    BindData();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        private void BindData()
        {
            try
            {
                // With no id the method only shows a prompt; an id that is not a GUID makes
                // Guid.Parse throw, which the catch below shows.
                string notice_id = Request.QueryString["id"];
                using (ErpEntities db = new ErpEntities())
                {
                    if (!string.IsNullOrEmpty(notice_id))
                    {
                        Guid noticeid = Guid.Parse(notice_id);
                        StockOutNotice notice = db.StockOutNotices.FirstOrDefault(p => p.NoticeID == noticeid);
                        // An unknown notice id leaves every field empty and shows no message.
                        if (notice != null)
                        {
                            if (string.IsNullOrEmpty(notice.OrderNo)) throw new Exception("未找到订单号");
                            var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == notice.OrderNo);
                            if (customerOrder == null) throw new Exception("未找到订单信息");
                            litOrderNo.Text = notice.OrderNo;
                            litSerialNo.Text = notice.SerialNo;
                            // This rejection happens after the order number and serial number are
                            // shown but before the customer and amount fields are filled.
                            if (notice.PayFreightOn == null) throw new Exception("该出库单未扣费，暂不需要进行补扣功能");
                            litCustomerName.Text = customerOrder.CustomerName;
                            litCustomerCode.Text = customerOrder.CustomerCode;
                            // Input boxes are reset to 0 on every bind, including the rebind after
                            // a successful save.
                            txtCN2THFreightAmount.Text = "0";
                            txtTH2THFreightAmount.Text = "0";
                            // All freight detail rows whose BoxSerialNo equals the notice's
                            // SerialNo, loaded once and then split by fee item in memory.
                            List<BoxFreightItem2FinanceDetails> detail = db.BoxFreightItem2FinanceDetails.Where(p => p.BoxSerialNo == notice.SerialNo).ToList();
                            // Sum of Credit for fee item 9, with null credits counted as 0; the
                            // Count check makes the label read 0 when there are no rows. E.g.
                            // credits 10, null and 5.5 give 15.5.
                            litCn2ThFreight.Text = detail.Where(p => p.FeeItem == 9).Count() > 0 ? detail.Where(p => p.FeeItem == 9).Sum(p => p.Credit == null ? 0M : p.Credit.Value).ToString() : "0";
                            // Same total for fee item 12, the item the TH2TH amount is posted
                            // under on save.
                            litTh2ThFreight.Text = detail.Where(p => p.FeeItem == 12).Count() > 0 ? detail.Where(p => p.FeeItem == 12).Sum(p => p.Credit == null ? 0M : p.Credit.Value).ToString() : "0";
                            litCurrencyCode.Text = customerOrder.CustomerCurrencyCode;
                        }
                    }
                    else
                    {
                        msg.Show("请到海外出库页面选择箱子");
                    }

                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);

            }
        }

        /// <summary>
        /// Re-validates the notice and order from the query string rather than trusting page state,
        /// and builds every record in one context so the first SaveChanges writes them together.
        /// </summary>
        protected void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                IFinanceAmountsServices finance = Mellatec.Kernel.GetService<IFinanceAmountsServices>();
                using (ErpEntities db = new ErpEntities())
                {
                    string notice_id = Request.QueryString["id"];
                    if (string.IsNullOrEmpty(notice_id)) throw new Exception("请选中出库通知单");
                    Guid noticeid = Guid.Parse(notice_id);
                    StockOutNotice notice = db.StockOutNotices.FirstOrDefault(p => p.NoticeID == noticeid);
                    if (notice == null) throw new Exception("未找到出库通知单信息");
                    if (notice.PayFreightOn == null) throw new Exception("该出库通知单扣费，暂不需要进行补扣功能");
                    if (string.IsNullOrEmpty(notice.OrderNo)) throw new Exception("订单号不能为空");
                    var order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == notice.OrderNo);
                    if (order == null) throw new Exception("未找到订单信息");
                    decimal cn2thFreight = 0;
                    // A blank box counts as 0; non-numeric text makes decimal.Parse throw,
                    // aborting the whole save with the message shown. The value is passed through
                    // UnitPrice with the order's currency before any use.
                    if (!string.IsNullOrEmpty(txtCN2THFreightAmount.Text.Trim()))
                    {
                        cn2thFreight = AmountCurrencyConvert.UnitPrice(decimal.Parse(txtCN2THFreightAmount.Text.Trim()), order.CustomerCurrencyCode);
                    }
                    decimal th2thFreight = 0;
                    if (!string.IsNullOrEmpty(txtTH2THFreightAmount.Text.Trim()))
                    {
                        th2thFreight = AmountCurrencyConvert.UnitPrice(decimal.Parse(txtTH2THFreightAmount.Text.Trim()), order.CustomerCurrencyCode);
                    }
                    // The check is on the sum, e.g. 50 and -20 pass with 30; the notice totals and
                    // box details below are only written for an amount above 0.
                    if (cn2thFreight + th2thFreight <= 0) throw new Exception("输入的总费用合计不能小于等于0");
                    Invoice invoice = new Invoice();
                    invoice.InvoiceId = Guid.NewGuid();
                    // The invoice number comes from DB.GetSequenceNo for the Invoices.InvoiceNo
                    // column.
                    invoice.InvoiceNo = DB.GetSequenceNo<string>("Invoices", "InvoiceNo");
                    // WarehouseId.Value throws if the notice has no warehouse, which aborts the
                    // save before anything is written.
                    invoice.WarehouseId = notice.WarehouseId.Value;
                    // Customer code and currency come from the labels BindData filled, not from
                    // the order loaded above.
                    invoice.CustomerCode = litCustomerCode.Text.Trim();
                    invoice.CurrencyCode = litCurrencyCode.Text.Trim();
                    invoice.CreatedOn = DateTime.Now;
                    invoice.CreatedByName = User.NativeName;
                    invoice.CreatedById = User.UserId;
                    invoice.ModifiedOn = DateTime.Now;
                    invoice.ModifiedByName = User.NativeName;
                    invoice.ModifiedById = User.UserId;
                    invoice.DeletionStateCode = 0;
                    invoice.UniqueId = Guid.NewGuid();
                    // The converted sum is passed through UnitPrice once more, with the currency
                    // taken from the label.
                    invoice.TotalFreightAmount = AmountCurrencyConvert.UnitPrice((cn2thFreight + th2thFreight), invoice.CurrencyCode);
                    invoice.Remark = txtRemark.Text.Trim();
                    db.Invoices.AddObject(invoice);

                    // Collects the box freight details created below so their balance items can be
                    // written after the charge is saved.
                    List<TranBoxItem> tranBoxList = new List<TranBoxItem>();
                    if (cn2thFreight > 0)
                    {
                        // The amount is added to any existing notice total, with null treated as
                        // 0, so repeated top-ups accumulate.
                        notice.CN2THFreightAmount = (notice.CN2THFreightAmount ?? 0M) + cn2thFreight;
                    }
                    if (th2thFreight > 0)
                    {
                        notice.TH2THFreightAmount = (notice.TH2THFreightAmount ?? 0M) + th2thFreight;
                    }

                    // Links the new invoice to this notice through a separate row.
                    Invoices2StockNotices invoices2StockNotice = new Invoices2StockNotices();
                    invoices2StockNotice.UniqueId = Guid.NewGuid();
                    invoices2StockNotice.InvoiceId = invoice.InvoiceId;
                    invoices2StockNotice.NoticeId = notice.NoticeID;
                    db.Invoices2StockNotices.AddObject(invoices2StockNotice);

                    //调用财务中心服务
                    if (cn2thFreight > 0)
                    {
                        // Writes a box freight detail for fee item 9 and returns a Guid that
                        // becomes the fee id of the matching balance item.
                        Guid cn2th_fenceNo = finance.CreateBoxFreightItemDetail(db, notice.SerialNo, 9, cn2thFreight, null, litCurrencyCode.Text.Trim(), DateTime.Now, notice.OrderNo);
                        TranBoxItem cn2thItem = GetTranBoxItem(notice.SerialNo, cn2thFreight, cn2th_fenceNo, 9);
                        if (!tranBoxList.Contains(cn2thItem))
                        {
                            tranBoxList.Add(cn2thItem);
                        }
                    }
                    if (th2thFreight > 0)
                    {
                        // Same for fee item 12 with the TH2TH amount.
                        Guid th2th_fenceNo = finance.CreateBoxFreightItemDetail(db, notice.SerialNo, 12, th2thFreight, null, litCurrencyCode.Text.Trim(), DateTime.Now, notice.OrderNo);
                        TranBoxItem th2thItem = GetTranBoxItem(notice.SerialNo, th2thFreight, th2th_fenceNo, 12);
                        if (!tranBoxList.Contains(th2thItem))
                        {
                            tranBoxList.Add(th2thItem);
                        }
                    }

                    //写入新版财务
                    IPayService payService = Mellatec.Kernel.GetService<Mellatec.Finance.Contracts.IPayService>();
                    // The rate for the order's customer and website is passed to PayInterFreight
                    // with both converted amounts and zeros for two further amount arguments.
                    ExchangeRate rate = basicService.GetExchangeRate(order.CustomerId, order.WebsiteId);
                    decimal exchangeRate = rate.Rate;
                    var balanceDetail = payService.PayInterFreight(db, order.WebsiteId, order.CustomerId, order.CustomerCode, order.CustomerName, cn2thFreight, th2thFreight, 0, 0, litCurrencyCode.Text.Trim(), exchangeRate, null, null, User.Language, User.UserId, User.NativeName);
                    // This single call persists everything above; if it reports no changed rows,
                    // nothing further happens and no message is shown.
                    if (db.SaveChanges() > 0)
                    {
                        // Balance items need balanceDetail.ChargeId from the saved charge, so they
                        // are written in a second save. A failure here is logged as fatal and
                        // swallowed, which leaves the first save in place and still reports
                        // success.
                        try
                        {
                            if (tranBoxList.Count()>0)
                            {
                                foreach (TranBoxItem goods in tranBoxList)
                                {
                                    // One balance item per collected box detail, linked to the
                                    // charge and to the fee id returned by
                                    // CreateBoxFreightItemDetail.
                                    finance.CreateBalanceItemDetail(db, balanceDetail.ChargeId, goods.Credit, null, goods.FeeItem, litCurrencyCode.Text.Trim(), goods.FeeId, balanceDetail.CreatedOn);
                                }
                                db.SaveChanges();
                            }
                           
                        }
                        catch (Exception ex)
                        {
                            Mellatec.Trace.ServerSide.Instance.Fatal("后台财务扣费海外箱子费用成功，但纳入新版财务出错", ex);
                        }

                        // Hiding the button stops a second submit from this page view; BindData
                        // then refreshes the labels with the new credit totals.
                        btSave.Visible = false;
                        BindData();
                        msg.Show("保存成功！");
                    }

                }
            }
            catch (Exception ex)
            {

                // Only the message text is shown here, while the load paths pass the whole
                // exception to ShowException.
                msg.Show(ex.Message);
            }
        }

        /// <summary>
        /// Packs the values needed later to write one balance item detail.
        /// </summary>
        private TranBoxItem GetTranBoxItem(string box_serial_no, decimal credit, Guid fee_id, byte fee_item)
        {
            TranBoxItem tranBoxitem = new TranBoxItem
            {
                BoxSerialNo = box_serial_no,
                Credit = credit,
                FeeId = fee_id,
                FeeItem = fee_item
            };
            return tranBoxitem;
        }
    }
}
