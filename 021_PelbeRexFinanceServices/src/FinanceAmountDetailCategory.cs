namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// The kind of a payment's detail (FinanceAmountDetails.FeeTypeId): outbound freight paid (027's
    /// AbroadTransferCarFeePay). Nothing here tells the id: a plain chosen value.
    /// </summary>
    public enum FinanceAmountDetailCategory : byte
    {
        OutboundFreight = 3
    }
}
