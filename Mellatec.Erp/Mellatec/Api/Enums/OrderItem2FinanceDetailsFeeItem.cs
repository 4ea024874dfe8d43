namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The fee item of an order's finance detail (OrderItem2FinanceDetails.FeeItem) that
    /// PayService books a balance payment under. The number is this code's own.
    /// </summary>
    public enum OrderItem2FinanceDetailsFeeItem : byte
    {
        AccountPaymentFee = 1
    }
}
