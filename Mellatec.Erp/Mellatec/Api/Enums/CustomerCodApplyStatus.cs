namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a customer's application for cash on delivery stands.
    /// </summary>
    public enum CustomerCodApplyStatus
    {
        Audit = 1,
        AuditFaild = 2
    }
}
