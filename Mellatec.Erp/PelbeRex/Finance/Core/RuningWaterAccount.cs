/*
 * Carries one ledger entry entirely as strings, amounts and times included (Debit, Credit, Amount,
 * OperationTime). No parsing or validation happens here, so any text, or null, can be stored until
 * a consumer converts it.
 */
namespace PelbeRex.Finance.Core
{
    /// <summary>
    /// 流水账
    /// </summary>
    public class RuningWaterAccount
    {
        public string FinanceId { get; set; }
        public string Bank { get; set; }
        public string OperationTime { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerOrderNo { get; set; }
        public string PurchaseInvoice { get; set; }
        public string Debit { get; set; }
        public string Credit { get; set; }
        public string Channel { get; set; }
        public string FeeCnName { get; set; }
        public string Description { get; set; }
        public string OutId { get; set; }
        public string ClaimRemark { get; set; }
        public string AccountNo { get; set; }
        public string Amount{ get; set; }    
}
}
