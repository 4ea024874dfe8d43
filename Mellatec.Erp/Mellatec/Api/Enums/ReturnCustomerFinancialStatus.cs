namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The state of a return's money towards the customer (ReturnOrder.ReturnCustomerFinancialStatuId):
    /// the ids of table dbo.ReturnCustomerFinancialStatus. ReturnService takes it and names no member.
    /// </summary>
    public enum ReturnCustomerFinancialStatus : byte
    {
    }
}
