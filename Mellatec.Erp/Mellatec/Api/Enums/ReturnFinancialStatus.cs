namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The finance department's state of a return (ReturnOrder.ReturnFinancialStatuId): the ids of table
    /// dbo.ReturnFinancialStatus. ReturnService takes it and names no member.
    /// </summary>
    public enum ReturnFinancialStatus : byte
    {
    }
}
