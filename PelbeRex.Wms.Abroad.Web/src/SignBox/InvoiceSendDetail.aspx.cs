/*
 * Holds one invoice's header and per-box freight figures: identifiers and the date as strings, a
 * box count, and nullable decimal charges, so an absent amount stays null rather than becoming
 * zero.
 */
namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public class InvoicesBox
    {
        public string InvoiceName { get; set; }
        public string InvoiceNo { get; set; }
        public string InvoiceDate { get; set; }
        public string CustomerCode { get; set; }
        public string CurrencyCode { get; set; }
        public string BoxSerialNo { get; set; }
        public int BoxCount { get; set; }
        public decimal? InterFreight { get; set; }
        public decimal? LocalFreight { get; set; }
        public decimal? InsureanceFreight { get; set; }
        public decimal? Other { get; set; }
        public decimal? TotalFreight { get; set; }
        public decimal? CnForkLift { get; set; }
        public decimal? KhForkLift { get; set; }
        /// <summary>
        /// This grand total is stored as its own value; nothing in this class derives it from the
        /// other charges.
        /// </summary>
        public decimal? AllTotalFreight { get; set; }
    }
}
