/*
 * Returns the lines of one invoice as JSON, for the invoice whose id arrives in the "invoid"
 * request parameter. GetList loads the invoice, then builds one InvoicesBox per linked stock-out
 * box. If the invoice has no box links, it builds one per linked stock-out notice instead. It
 * converts each line's amounts, adds them up and writes the list to the response. When "print" is
 * "1" and lines were found, it also stamps the invoice with the current user and time as its
 * printer.
 */
using Mellatec.Web.UI.Pages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Script.Serialization;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using System.Drawing.Imaging;
using Mellatec.Data.SqlClient;
using Microsoft.Reporting.WebForms;
using System.Transactions;
using WebEntities = System.Web.UI.WebControls;
using PelbeRex.Wms.Abroad.Web.SignBox;

namespace PelbeRex.Wms.Abroad.Web.Ajax
{
   public class InvoicesPage : MemberPage
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// Nothing is written when "invoid" is missing or empty, so the page then renders normally.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            var id = Request.Params["invoid"];
            if (!string.IsNullOrEmpty(id))
            {
                this.GetList(id);
            }
        }
        /// <summary>
        /// Everything, the optional print stamp included, runs inside one ErpEntities context,
        /// which is disposed after the response is ended.
        /// </summary>
        private void GetList(string invoid)
        {
            using (var entities = new ErpEntities())
            {
                var id = Guid.Parse(invoid);
                var invoices = entities.Invoices.FirstOrDefault(p => p.InvoiceId == id);  //发票信息
                var bs = Request.Params["print"];
                var date = invoices.CreatedOn.ToShortDateString();
                string name = invoices.CreatedByName;
                decimal onecost = invoices.TotalFreightAmount;
                // Box links take precedence: notice links are only read when this list is empty,
                // so an invoice never mixes the two kinds of line.
                var ids = entities.Invoices2Boxes.Where(p => p.InvoiceId == invoices.InvoiceId).Select(p => p.BoxId).ToList();
                List<Guid> noticeIds = new List<Guid>();
                if (ids.Count() == 0)
                {
                    noticeIds = entities.Invoices2StockNotices.Where(p => p.InvoiceId == invoices.InvoiceId).Select(p => p.NoticeId).ToList();
                }
                var response = new List<InvoicesBox>();
                if (ids.Count() > 0)
                {
                    // Boxes that have a TargetWarehouseId are left out, and so are boxes whose
                    // CustomerCode matches no customer, because of the inner join. Null amounts
                    // become 0, and a customer with no default currency is treated as USD.
                    response = entities.StockOutBoxes.Join(entities.Customers, e => e.CustomerCode, c => c.CustomerCode, (e, c) => new { e, c }).Where(h => ids.Contains(h.e.BoxId) && h.e.TargetWarehouseId == null).Select(h => new InvoicesBox
                    {
                        InvoiceName = name,
                        InvoiceNo = invoices.InvoiceNo,
                        InvoiceDate = date,
                        CustomerCode = h.e.CustomerCode,//客户编号
                        BoxSerialNo = h.e.BoxSerialNo, //箱号
                        InterFreight = h.e.CN2THFreightAmount == null ? 0 : h.e.CN2THFreightAmount, //国际运费
                        LocalFreight = h.e.TH2THFreightAmount == null ? 0 : h.e.TH2THFreightAmount,//本地运费
                        InsureanceFreight = h.e.InsuranceAmount == null ? 0 : h.e.InsuranceAmount,//保险费用
                        Other = h.e.BoxCost == null ? 0 : h.e.BoxCost,//操作费用
                        CurrencyCode = string.IsNullOrEmpty(h.c.DefaultCurrencyCode) ? "USD" : h.c.DefaultCurrencyCode
                    }).ToList();

                }
                else if (noticeIds.Count() > 0)
                {
                    // Notice lines get the customer code and currency from the matching customer
                    // order, and their insurance and other costs are always 0.
                    response = entities.StockOutNotices.Join(entities.CustomerOrders, e => e.OrderNo, c => c.OrderNo, (e, c) => new { e, c }).Where(h => noticeIds.Contains(h.e.NoticeID)).Select(h => new InvoicesBox
                    {
                        InvoiceName = name,
                        InvoiceNo = invoices.InvoiceNo,
                        InvoiceDate = date,
                        CustomerCode = h.c.CustomerCode,//客户编号
                        BoxSerialNo = h.e.SerialNo, //箱号
                        InterFreight = h.e.CN2THFreightAmount == null ? 0 : h.e.CN2THFreightAmount, //国际运费
                        LocalFreight = h.e.TH2THFreightAmount == null ? 0 : h.e.TH2THFreightAmount,//本地运费
                        InsureanceFreight = 0,//保险费用
                        Other = 0,//操作费用
                        CurrencyCode = string.IsNullOrEmpty(h.c.CustomerCurrencyCode) ? "USD" : h.c.CustomerCurrencyCode
                    }).ToList();

                }
                var responseBile = new List<InvoicesBox>();
                if (response.Count > 0)
                {
                    foreach (var item in response)
                    {
                        ExchangeRate erEntity;
                        // Only Other is multiplied by the RMB exchange rate for the line's
                        // currency; for example, Other 10 with a Rate of 7 becomes 70. RMB lines
                        // skip the lookup.
                        if (item.CurrencyCode != "RMB")
                        {
                            erEntity = new ExchangeRate();
                            erEntity = Mellatec.Kernel.GetService<Mellatec.Basic.Contracts.IBasicService>().GetExchangeRate(Mellatec.Api.Enums.ExchangeRateLevels.OlderCurrency,
                                Mellatec.Api.Enums.ExchangeDirections.Default_Foreign, "RMB", item.CurrencyCode, base.User.Language);
                            item.Other = (item.Other ?? 0) * erEntity.Rate;//其他费用统一转化为人民币

                        }
                        // Every amount goes through UnitPrice with the line's own currency, and
                        // the already-multiplied Other does too. The earlier null-to-0 steps keep
                        // .Value from throwing.
                        item.InterFreight = Mellatec.Api.AmountCurrencyConvert.UnitPrice(item.InterFreight.Value, item.CurrencyCode);
                        item.LocalFreight = Mellatec.Api.AmountCurrencyConvert.UnitPrice(item.LocalFreight.Value, item.CurrencyCode);
                        item.InsureanceFreight = Mellatec.Api.AmountCurrencyConvert.UnitPrice(item.InsureanceFreight.Value, item.CurrencyCode);
                        item.Other = Mellatec.Api.AmountCurrencyConvert.UnitPrice(item.Other.Value, item.CurrencyCode);
                        // TotalFreight is the sum of the four converted amounts on this line only.
                        item.TotalFreight = item.InterFreight + item.LocalFreight + item.InsureanceFreight + item.Other;
                        // Every line carries the total line count and the invoice-wide
                        // TotalFreightAmount, so a client can read them from any row.
                        item.BoxCount = response.Count;
                        item.AllTotalFreight = Mellatec.Api.AmountCurrencyConvert.UnitPrice(onecost, item.CurrencyCode);
                        responseBile.Add(item);
                    }
                    // The print stamp is saved only inside the non-empty branch, so an invoice
                    // that produced no lines is never marked printed.
                    if (bs == "1")
                    {
                        invoices.PrintedById = base.User.UserId;
                        invoices.PrintedOn = DateTime.Now;
                        invoices.PrintedByName = base.User.NativeName;
                        entities.SaveChanges();
                    }
                }
                Response.ContentType = "application/json";
                var serializer = new JavaScriptSerializer();
                var result = serializer.Serialize(responseBile);//返回json序列化数据
                // Clearing the buffer and then ending the request means the client gets only the
                // JSON array, which is "[]" when no lines were found.
                Response.Clear();
                Response.Write(result);
                Response.End();
            }
        }
    }
}
