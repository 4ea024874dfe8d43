namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Whether a PSI message record (PSIMessageRecord.ConsumeStatus) is consumed: Success 1 (SUCCESS, as 027's CustomerInvoiceBuckleUp names it), as 029's DealERPMessageHelper looks consumed records up by ConsumeStatus 1; Unconsumed 0.
    /// </summary>
    public enum PSIMessageRecordConsumeStatus
    {
        Unconsumed = 0,
        Success = 1,
        SUCCESS = 1
    }
}
