/*
 * Shows the charge breakdown for one invoice named by the invoiceId query string, after a rights
 * check. Rows come from the invoice's linked boxes or, if it has none, from its linked stock-out
 * notices. Each row is projected into InvoicesBox, with missing fees shown as zero and the
 * currency falling back to USD. For warehouse id 6, a top-up row is added when total international
 * freight is below a configured minimum, and the list is then bound to the repeater.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using System.Configuration;
using System.Web.UI.WebControls;
using System.Data.Entity.Core.Objects;
using Newtonsoft.Json;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public class InvoiceDetails : MemberPage
    {
        protected PageTitle ptTitle;
        protected MessageBox msg;
        protected Repeater rptList;

        protected void Page_Load(object sender, EventArgs e)
        {
            this.ptTitle.Title = base.GetText("收费详情");
            CheckRight(16);
            // Binding runs only on the first request and only when invoiceId is present, so
            // without it the repeater stays empty.
            if (!Page.IsPostBack && !string.IsNullOrEmpty(Request.QueryString["invoiceId"]))
            {
                BindData(Request.QueryString["invoiceId"]);
            }

        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData(string invoid)
        {
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Guid.Parse throws a FormatException if the query value is not a valid GUID.
                Guid InvoiceId = Guid.Parse(invoid);
                var invoice = db.Invoices.FirstOrDefault(p => p.InvoiceId == InvoiceId);
                var boxids = db.Invoices2Boxes.Where(p => p.InvoiceId == invoice.InvoiceId).Select(p => p.BoxId).ToList();
                var noticeIds = new List<Guid>();
                // Notices are looked up only when no boxes are linked, so box links always take
                // precedence.
                if (boxids.Count() == 0)
                {
                    noticeIds = db.Invoices2StockNotices.Where(p => p.InvoiceId == invoice.InvoiceId).Select(p => p.NoticeId).ToList();
                }

                var invoicesBox = new List<InvoicesBox>();
                if (boxids.Count() > 0)
                {

                    // The inner join drops any box whose customer code has no matching customer.
                    // Boxes with a TargetWarehouseId are excluded, and each null fee becomes 0.
                    invoicesBox = db.StockOutBoxes.Join(db.Customers, e => e.CustomerCode, c => c.CustomerCode, (e, c) => new { e, c })
                        .Where(e => boxids.Contains(e.e.BoxId) && !e.e.TargetWarehouseId.HasValue)
                        .Select(e => new InvoicesBox
                        { //getbox
                            CustomerCode = e.e.CustomerCode,
                            BoxSerialNo = e.e.BoxSerialNo,
                            InterFreight = e.e.CN2THFreightAmount == null ? 0 : e.e.CN2THFreightAmount,
                            LocalFreight = e.e.TH2THFreightAmount == null ? 0 : e.e.TH2THFreightAmount,
                            InsureanceFreight = e.e.InsuranceAmount == null ? 0 : e.e.InsuranceAmount,
                            CnForkLift = !e.e.CNForkliftFee.HasValue ? 0 : e.e.CNForkliftFee,
                            KhForkLift = !e.e.KHForkliftFee.HasValue ? 0 : e.e.KHForkliftFee,
                            Other = e.e.BoxCost == null ? 0 : e.e.BoxCost,
                            CurrencyCode = string.IsNullOrEmpty(e.c.DefaultCurrencyCode) ? "USD" : e.c.DefaultCurrencyCode,
                        }).ToList();
                }
                else if (noticeIds.Count() > 0)
                {
                    // On the notice path the customer and currency come from the joined customer
                    // order. Only the two freight amounts are read, and the other fees are fixed
                    // at 0.
                    invoicesBox = db.StockOutNotices.Join(db.CustomerOrders, e => e.OrderNo, c => c.OrderNo, (e, c) => new { e, c })
                        .Where(e => noticeIds.Contains(e.e.NoticeID))
                       .Select(e => new InvoicesBox
                       { //getbox
                           CustomerCode = e.c.CustomerCode,
                           BoxSerialNo = e.e.SerialNo,
                           InterFreight = e.e.CN2THFreightAmount == null ? 0 : e.e.CN2THFreightAmount,
                           LocalFreight = e.e.TH2THFreightAmount == null ? 0 : e.e.TH2THFreightAmount,
                           InsureanceFreight = 0,
                           CnForkLift = 0,
                           KhForkLift = 0,
                           Other = 0,
                           CurrencyCode = string.IsNullOrEmpty(e.c.CustomerCurrencyCode) ? "USD" : e.c.CustomerCurrencyCode,
                       }).ToList();
                }

                // Null InterFreight values count as 0, and an empty list gives a total of 0.
                var boxFreightTotal = (invoicesBox.Count() > 0 ? invoicesBox.Sum(p => p.InterFreight ?? 0) : 0);
                var defaultFreight = 5m;
                // A non-empty InterFreight app setting replaces the default of 5. A non-numeric
                // value makes decimal.Parse throw.
                if (!string.IsNullOrEmpty(System.Web.Configuration.WebConfigurationManager.AppSettings["InterFreight"]))
                {
                    defaultFreight = decimal.Parse(System.Web.Configuration.WebConfigurationManager.AppSettings["InterFreight"]);
                }
                // Example: boxes totalling 3.2 against a minimum of 5 add a row of 1.8. With no
                // rows at all, the full 5 is added. A total at or above the minimum adds nothing.
                if (invoice.WarehouseId == 6 && boxFreightTotal < defaultFreight)
                {
                    // The top-up row has no CustomerCode and leaves both forklift fees unset. Its
                    // currency comes from the invoice.
                    var freightItem = new InvoicesBox()
                    {
                        BoxSerialNo = "额外补差",
                        InterFreight = defaultFreight - boxFreightTotal,
                        LocalFreight = 0,
                        InsureanceFreight = 0,
                        Other = 0,
                        CurrencyCode = invoice.CurrencyCode,
                    };
                    invoicesBox.Add(freightItem);
                }

                this.rptList.DataSource = invoicesBox;
                this.rptList.DataBind();
            }
        }
    }
}
