/*
 * Lists the stock-out notices whose ids arrive in the query string and charges the customer their
 * freight in one save. BindData loads the notices into the repeater and stores the customer,
 * currency, warehouse and per-kind totals in literals and hidden fields. rptList_ItemDataBound
 * formats each row and locks the amount inputs by right. On postback, btSave_Click reads those
 * controls back and marks each notice as paid. It links the notices to a new invoice, records
 * per-box fee details, charges the customer through the pay service, saves, and then writes
 * balance item details in a second save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using Mellatec;
using Mellatec.Api;
using Mellatec.Basic.Contracts;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Finance.Contracts;
using Mellatec.Web.UI.Pages;

namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    public partial class CutStockOutNoticeFreight : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            ptTitle.Title = GetText("扣费");
            // Right 27 guards both viewing the page and the save button, so a user without it
            // cannot reach btSave_Click through this button.
            CheckRight(27);
            btSave.Enabled = User.HasRight(27);
            // Binding runs only on the first request, so the amounts typed into the repeater rows
            // survive the postback; rebinding here would recreate the rows from stored values
            // before btSave_Click reads them.
            if (!IsPostBack)
            {
                BindData();

                // The same InterFreight setting is read again on the server in btSave_Click as the
                // minimum CN2TH amount.
                hfInterFreight.Value = WebConfigurationManager.AppSettings["InterFreight"].ToString();
            }
        }

        /// <summary>
        /// Holds the raw comma-separated query value; it is set only in BindData.
        /// </summary>
        public string ids = "";
        /// <summary>
        /// Resolved once per page instance and used only to fetch the customer's exchange rate
        /// during the save.
        /// </summary>
        private readonly IBasicService basicService = Kernel.GetService<IBasicService>();

        private void BindData()
        {
            // Expected form is a list of GUIDs separated by commas, possibly with a trailing
            // comma, for example "g1,g2,".
            ids = Request.QueryString["ids"];
            using (ErpEntities db = new ErpEntities())
            {
                if (!string.IsNullOrEmpty(ids))
                {
                    List<Guid> noticeIds = GeNotices(ids);
                    // Soft-deleted notices (DeletionStateCode not 0) are dropped, and ordering by
                    // CreatedOn makes the first element the oldest notice, which later supplies
                    // the warehouse, order and customer.
                    var stockOutNotices = db.StockOutNotices.Where(s => noticeIds.Contains(s.NoticeID) && s.DeletionStateCode == 0).OrderBy(s => s.CreatedOn);
                    // Each actual amount falls back to its Should amount and then to 0, so every
                    // amount in the list is non-null. For example, CN2TH null with ShouldCN2TH
                    // 12.5 gives 12.5, and both null give 0.
                    var notices = stockOutNotices.Select(s => new Mellatec.Api.Domain.StockOutNotice
                    {
                        Weight = s.Weight.HasValue ? s.Weight.Value : 0,
                        Volume = s.Volume.HasValue ? s.Volume.Value : 0,
                        WarehouseId = s.WarehouseId.Value,
                        CN2THFreightAmount = s.CN2THFreightAmount.HasValue ? s.CN2THFreightAmount : (s.ShouldCN2THFreightAmount.HasValue ? s.ShouldCN2THFreightAmount : 0),
                        TH2THFreightAmount = s.TH2THFreightAmount.HasValue ? s.TH2THFreightAmount : (s.ShouldTH2THFreightAmount.HasValue ? s.ShouldTH2THFreightAmount : 0),
                        ShouldCN2THFreightAmount = s.ShouldCN2THFreightAmount.HasValue ? s.ShouldCN2THFreightAmount : 0,
                        ShouldTH2THFreightAmount = s.ShouldTH2THFreightAmount.HasValue ? s.ShouldTH2THFreightAmount : 0,
                        OrderNo = s.OrderNo,
                        SerialNo = s.SerialNo,
                        CreatedOn = s.CreatedOn,
                        NoticeId = s.NoticeID
                    }).ToList();
                    rptList.DataSource = notices;
                    rptList.DataBind();

                    // With no matching notices the repeater is empty and the totals and customer
                    // fields keep their markup defaults.
                    if (notices.Count() > 0)
                    {
                        var noticeNoList = notices.Select(p => p.SerialNo).ToList();

                        // Customer, currency and warehouse come only from the oldest notice; the
                        // page treats every selected notice as belonging to that order's customer.
                        Mellatec.Api.Domain.StockOutNotice notice = notices.FirstOrDefault();
                        hfWarehouseId.Value = notice.WarehouseId.ToString();
                        var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == notice.OrderNo);
                        // When no order matches, the currency is null and is still passed to
                        // UnitPrice for the totals below.
                        string customerCurrencyCode = customerOrder != null ? customerOrder.CustomerCurrencyCode : null;
                        if (customerOrder != null)
                        {
                            litCustomerName.Text = customerOrder.CustomerName;
                            litCustomerCode.Text = customerOrder.CustomerCode;
                            litCurrencyCode.Text = customerOrder.CustomerCurrencyCode;
                            hfCurrencyCode.Value = customerOrder.CustomerCurrencyCode;
                        }
                        // Each row is converted to the customer's currency first and then summed,
                        // so per-row rounding by UnitPrice carries into the total.
                        var totalCN2THAmount = notices.Sum(p => AmountCurrencyConvert.UnitPrice(p.CN2THFreightAmount.HasValue ? p.CN2THFreightAmount.Value : 0, customerCurrencyCode));
                        var totalTH2THAmount = notices.Sum(p => AmountCurrencyConvert.UnitPrice(p.TH2THFreightAmount.HasValue ? p.TH2THFreightAmount.Value : 0, customerCurrencyCode));

                        // Totals that are zero or negative are shown and stored as "0"; the hidden
                        // copies are what btSave_Click parses back as the floor for the charged
                        // totals.
                        labTotalCN2THAmount.Text = totalCN2THAmount > 0 ? totalCN2THAmount.ToString() : "0";
                        labTotalTH2THAmount.Text = totalTH2THAmount > 0 ? totalTH2THAmount.ToString() : "0";
                        hfTotalCN2THAmount.Value = totalCN2THAmount > 0 ? totalCN2THAmount.ToString() : "0";
                        hfTotalTH2THAmount.Value = totalTH2THAmount > 0 ? totalTH2THAmount.ToString() : "0";
                    }
                }
                else
                {
                    // Without ids nothing is bound, so a later save would loop over no rows.
                    msg.Show("请勾选出库通知，进行扣费");
                }

            }
        }

        /// <summary>
        /// Drops one trailing comma, splits on commas, skips empty pieces and parses the rest. For
        /// example, "g1,,g2," becomes "g1,,g2", then ["g1","","g2"], then two GUIDs. Any piece that
        /// is not a GUID makes Guid.Parse throw. The caller passes only a non-empty string.
        /// </summary>
        private List<Guid> GeNotices(string noticeIds)
        {
            if (noticeIds != null && noticeIds.EndsWith(","))
            {
                noticeIds = noticeIds.Remove(noticeIds.LastIndexOf(","), 1);
            }
            List<String> noticeIdList = noticeIds.Split(',').ToList();
            List<Guid> ids = new List<Guid>();
            noticeIdList.ForEach(o =>
            {
                if (!string.IsNullOrEmpty(o))
                {
                    ids.Add(Guid.Parse(o));
                }
            });
            return ids;
        }

        /// <summary>
        /// Everything runs inside one try. Any exception, including the duplicate-payment one, is
        /// shown as a message, and this method's SaveChanges is not reached.
        /// </summary>
        protected void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                var financeAmountsServices = Kernel.GetService<IFinanceAmountsServices>();
                // The same context is handed to the finance and pay services, so their work is
                // tracked alongside the invoice and notice changes and committed by the
                // SaveChanges below.
                using (ErpEntities db = new ErpEntities())
                {
                    //创建发票
                    Invoice invoice = new Invoice();
                    invoice.InvoiceId = Guid.NewGuid();
                    invoice.InvoiceNo = DB.GetSequenceNo<string>("Invoices", "InvoiceNo");
                    // The warehouse comes from the hidden field BindData filled; an empty value
                    // makes int.Parse throw.
                    invoice.WarehouseId = int.Parse(hfWarehouseId.Value);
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
                    // The invoice total is the posted hfTotalAmount converted to the invoice
                    // currency, separate from the per-kind totals charged below.
                    invoice.TotalFreightAmount = AmountCurrencyConvert.UnitPrice((Convert.ToDecimal(hfTotalAmount.Value)), invoice.CurrencyCode);
                    invoice.Remark = txtRemark.Text.Trim();
                    db.Invoices.AddObject(invoice);
                    // Running sums of the amounts actually stored on the notices. They raise the
                    // posted totals and decide the minimum-freight top-up.
                    decimal totalPaidCN2THAmount = 0M;
                    decimal totalPaidTH2THAmount = 0M;
                    // Fee entries are gathered here because their balance item details need the
                    // ChargeId that exists only after PayInterFreight and the first save.
                    List <PelbeRex.Wms.Core.Domain.TranBoxItem> states = new List<PelbeRex.Wms.Core.Domain.TranBoxItem>();    
                    // serialNo and orderNo keep the values of the first notice found; the top-up
                    // fee is booked against them.
                    string serialNo = string.Empty;
                    string orderNo = string.Empty;
                    foreach (RepeaterItem item in rptList.Items)
                    {
                        HiddenField hfNoticeId = (HiddenField)item.FindControl("hfNoticeId");
                        HtmlInputText txtCN2TH = (HtmlInputText)item.FindControl("txtCN2TH");
                        HtmlInputText txtTH2TH = (HtmlInputText)item.FindControl("txtTH2TH");
                        Guid noticeId = Guid.Parse(hfNoticeId.Value);
                        // The notice is reloaded from the database instead of trusting posted
                        // data; a row whose notice no longer exists is skipped without error.
                        var notice = db.StockOutNotices.FirstOrDefault(p => p.NoticeID == noticeId);
                        if (notice != null)
                        {
                            if (string.IsNullOrEmpty(serialNo))
                            {
                                serialNo = notice.SerialNo;
                            }
                            // An already-paid notice aborts the whole click, so the changes made
                            // for earlier rows in this loop are never saved.
                            if (notice.PayFreightOn != null)
                            {
                                throw new Exception(string.Format("序号：{0}已经扣费，请勿重复扣费", notice.SerialNo));
                            }
                            if (string.IsNullOrEmpty(orderNo))
                            {
                                orderNo = notice.OrderNo;
                            }
                            notice.PayFreightOn = DateTime.Now;
                            notice.PayFreightById = User.UserId;
                            notice.PayFreightByName = User.NativeName;
                            // Only users with right 28 (29 for TH2TH) have their typed value used;
                            // others get the stored amount with the same Should-then-0 fallback as
                            // BindData. Empty or non-numeric text makes decimal.Parse throw.
                            decimal cn2thValue = User.HasRight(28)
                                ? decimal.Parse(txtCN2TH.Value)
                                : (notice.CN2THFreightAmount ?? notice.ShouldCN2THFreightAmount ?? 0M);
                            decimal th2thValue = User.HasRight(29)
                                ? decimal.Parse(txtTH2TH.Value)
                                : (notice.TH2THFreightAmount ?? notice.ShouldTH2THFreightAmount ?? 0M);
                            // The converted amounts are written back to the notice and are the
                            // values that drive the fee rows and running sums below.
                            notice.CN2THFreightAmount = AmountCurrencyConvert.UnitPrice(cn2thValue, invoice.CurrencyCode);
                            notice.TH2THFreightAmount = AmountCurrencyConvert.UnitPrice(th2thValue, invoice.CurrencyCode);
                            //创建发票关联的出库通知
                            Invoices2StockNotices relation = new Invoices2StockNotices();
                            // One link row per paid notice ties it to the invoice created above.
                            relation.UniqueId = Guid.NewGuid();
                            relation.InvoiceId = invoice.InvoiceId;
                            relation.NoticeId = noticeId;
                            db.Invoices2StockNotices.AddObject(relation);

                            //创建CN2TH中国派送到泰国客人签收费用
                            if (notice.CN2THFreightAmount > 0)
                            {
                                // Fee item 9 is kept at one row per box serial: an existing row
                                // has its Credit overwritten, otherwise a new one is created.
                                // Either way, its id becomes the fee id.
                                Guid? feeId = null;
                                var dbDetail = db.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == notice.SerialNo && p.FeeItem==9);
                                if (dbDetail == null)
                                {
                                    feeId = financeAmountsServices.CreateBoxFreightItemDetail(db, notice.SerialNo, 9, notice.CN2THFreightAmount, null, litCurrencyCode.Text.Trim(), DateTime.Now, notice.OrderNo);
                                }
                                else
                                {
                                    dbDetail.Credit = notice.CN2THFreightAmount;
                                    feeId = dbDetail.ID;
                                }
                                PelbeRex.Wms.Core.Domain.TranBoxItem state= GetTranBoxItem(notice.SerialNo, notice.CN2THFreightAmount.Value, feeId.Value, 9);
                                if (!states.Contains(state))
                                {
                                    states.Add(state);
                                }                                    
                                // Only positive CN2TH amounts count toward the paid sum, matching
                                // the condition above.
                                totalPaidCN2THAmount = totalPaidCN2THAmount + notice.CN2THFreightAmount.Value;
                            }


                            //创建TH2TH泰国仓库派送到客人手中的包裹
                            if (notice.TH2THFreightAmount > 0)
                            {
                                // TH2TH follows the same pattern with fee item 12; adding to the
                                // sum before the fee row is created does not change the result.
                                totalPaidTH2THAmount = totalPaidTH2THAmount + notice.TH2THFreightAmount.Value;
                                Guid? feeId = null;
                                var dbDetail = db.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == notice.SerialNo && p.FeeItem == 12);
                                if (dbDetail == null)
                                {
                                    feeId = financeAmountsServices.CreateBoxFreightItemDetail(db, notice.SerialNo, 12, notice.TH2THFreightAmount, null, litCurrencyCode.Text.Trim(), DateTime.Now, notice.OrderNo);
                                }
                                else
                                {
                                    dbDetail.Credit = notice.TH2THFreightAmount;
                                    feeId = dbDetail.ID;
                                }
                                PelbeRex.Wms.Core.Domain.TranBoxItem state = GetTranBoxItem(notice.SerialNo, notice.TH2THFreightAmount.Value, feeId.Value, 12);
                                if (!states.Contains(state)) {
                                    states.Add(state);
                                }
                            }

                        }
                    }

                    // A posted total is never lowered, only raised to the paid sum. For example,
                    // posted 80 with rows summing 95 gives 95, and posted 100 with 95 paid stays
                    // 100.
                    decimal totalCN2THAmount = AmountCurrencyConvert.UnitPrice(decimal.Parse(hfTotalCN2THAmount.Value), invoice.CurrencyCode);
                    if (totalCN2THAmount < totalPaidCN2THAmount)
                    {
                        totalCN2THAmount = AmountCurrencyConvert.UnitPrice(totalPaidCN2THAmount, invoice.CurrencyCode);
                    }
                    decimal totalTH2THAmount = AmountCurrencyConvert.UnitPrice(decimal.Parse(hfTotalTH2THAmount.Value), invoice.CurrencyCode);
                    if (totalTH2THAmount < totalPaidTH2THAmount)
                    {
                        totalTH2THAmount = AmountCurrencyConvert.UnitPrice(totalPaidTH2THAmount, invoice.CurrencyCode);
                    }

                    #region 泰国两次派送客人全额兜底
                    // The 5 applies only when the InterFreight setting is empty.
                    decimal minFreightAmount = 5M;
                    if (!string.IsNullOrEmpty(WebConfigurationManager.AppSettings["InterFreight"].ToString()))
                    {
                        minFreightAmount = decimal.Parse(WebConfigurationManager.AppSettings["InterFreight"].ToString());
                    }
                    // The top-up applies only to warehouse 6 and only when the paid CN2TH sum is
                    // under the minimum. For example, with a minimum of 5 and 3.2 paid, 1.8 is
                    // booked as fee item 19 against the first notice's serial, again overwriting
                    // an existing row if present.
                    if (totalPaidCN2THAmount < minFreightAmount && invoice.WarehouseId == 6)
                    {
                        decimal lackAmount = minFreightAmount - totalPaidCN2THAmount;
                        if (lackAmount > 0)
                        {
                            Guid? feeId = null;
                            var dbDetail = db.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == serialNo && p.FeeItem == 19);
                            if (dbDetail == null)
                            {
                                feeId = financeAmountsServices.CreateBoxFreightItemDetail(db, serialNo, 19, lackAmount, null, litCurrencyCode.Text.Trim(), DateTime.Now, orderNo);
                            }
                            else
                            {
                                dbDetail.Credit = lackAmount;
                                feeId = dbDetail.ID;
                            }
                            PelbeRex.Wms.Core.Domain.TranBoxItem state = GetTranBoxItem(serialNo, lackAmount, feeId.Value, 19);
                            if (!states.Contains(state))
                            {
                                states.Add(state);
                            }
                        }
                    }
                    #endregion

                    // The customer is found by the code shown on the page, which BindData took
                    // from the oldest notice's order.
                    Mellatec.Data.SqlClient.Customer customer = db.Customers.FirstOrDefault(p => p.CustomerCode == litCustomerCode.Text.Trim());

                    IPayService payService = Kernel.GetService<IPayService>();
                    // The rate belongs to the customer's front website and is passed through to
                    // the charge unchanged.
                    Mellatec.Api.Domain.ExchangeRate exchangeRate = basicService.GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId);
                    decimal exchangeRateValue = exchangeRate.Rate;
                    // Charges the two per-kind totals, with both remaining amounts fixed at 0. The
                    // returned BalanceDetail supplies the ChargeId and CreatedOn that the balance
                    // item details are keyed to.
                    BalanceDetail balanceDetail = payService.PayInterFreight(
                            db,
                            customer.FrontWebsiteId,
                            customer.CustomerId,
                            customer.CustomerCode,
                            customer.CustomerName,
                            totalCN2THAmount,
                            totalTH2THAmount,
                            0,
                            0,
                            litCurrencyCode.Text.Trim(),
                            exchangeRateValue,
                            null,
                            null,
                            User.Language,
                            User.UserId,
                            User.NativeName
                            );

                    // All tracked changes are committed together here. A count of 0 means no
                    // success message and no item details.
                    int result = db.SaveChanges();
                    if (result > 0)
                    {
                        // The charge is already committed, so a failure while writing item details
                        // is only logged and still reported as success.
                        try
                        {
                            if (states.Count() > 0)
                            {
                                foreach (PelbeRex.Wms.Core.Domain.TranBoxItem item in states)
                                {
                                    // Each gathered fee entry becomes one balance item detail
                                    // carrying its fee id, fee item and credit.
                                    financeAmountsServices.CreateBalanceItemDetail(db, balanceDetail.ChargeId, item.Credit, null, item.FeeItem, litCurrencyCode.Text.Trim(), item.FeeId, balanceDetail.CreatedOn);
                                }
                                db.SaveChanges();
                            }
                                

                        }
                        catch (Exception ex)
                        {
                            Mellatec.Trace.ServerSide.Instance.Fatal("后台财务扣费出库费用成功，但纳入新版财务出错", ex);
                        }
                        // Hiding the button stops a second submit from this page. BindData then
                        // reloads the notices, which now carry their paid amounts.
                        btSave.Visible = false;
                        BindData();
                        msg.Show("保存成功！");
                    }
                }
            }
            catch (Exception ex)
            {
                msg.Show(ex.Message);
            }
        }


        /// <summary>
        /// Packs the fields of one fee entry so btSave_Click can write its balance item detail
        /// after the first save.
        /// </summary>
        private PelbeRex.Wms.Core.Domain.TranBoxItem GetTranBoxItem(string box_serial_no, decimal credit, Guid fee_id, byte fee_item) {
            PelbeRex.Wms.Core.Domain.TranBoxItem model = new PelbeRex.Wms.Core.Domain.TranBoxItem()
            {
                BoxSerialNo = box_serial_no,
                Credit = credit,
                FeeId = fee_id,
                FeeItem = fee_item
            };
            return model;
        }



        protected void rptList_ItemDataBound(Object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows carry no notice and are skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var notice = e.Item.DataItem as Mellatec.Api.Domain.StockOutNotice;
                Literal litBoxCost = (Literal)e.Item.FindControl("litBoxCost");
                Literal litCN2TH = (Literal)e.Item.FindControl("litCN2TH");
                Literal litTN2TH = (Literal)e.Item.FindControl("litTN2TH");
                HtmlInputText txtCN2TH = (HtmlInputText)e.Item.FindControl("txtCN2TH");
                HtmlInputText txtTH2TH = (HtmlInputText)e.Item.FindControl("txtTH2TH");

                // The Should amount is shown as read-only text, and the actual amount fills the
                // editable input that btSave_Click reads back. Non-positive values display as "0".
                // The projection in BindData guarantees both are non-null.
                litCN2TH.Text = notice.ShouldCN2THFreightAmount.Value > 0 ? AmountCurrencyConvert.UnitPrice(notice.ShouldCN2THFreightAmount.Value, notice.CurrencyCode).ToString() : "0";
                txtCN2TH.Value = notice.CN2THFreightAmount.Value > 0 ? AmountCurrencyConvert.UnitPrice(notice.CN2THFreightAmount.Value, notice.CurrencyCode).ToString() : "0";

                litTN2TH.Text = notice.ShouldTH2THFreightAmount.Value > 0 ? AmountCurrencyConvert.UnitPrice(notice.ShouldTH2THFreightAmount.Value, notice.CurrencyCode).ToString() : "0";
                txtTH2TH.Value = notice.TH2THFreightAmount.Value > 0 ? AmountCurrencyConvert.UnitPrice(notice.TH2THFreightAmount.Value, notice.CurrencyCode).ToString() : "0";
                // Disabling the inputs is only a display step; btSave_Click checks rights 28 and
                // 29 again and ignores the text when the right is missing.
                if (!User.HasRight(28))
                {
                    txtCN2TH.Attributes.Add("disabled", "disabled");
                }
                if (!User.HasRight(29))
                {
                    txtTH2TH.Attributes.Add("disabled", "disabled");
                }
            }
        }
    }
}
