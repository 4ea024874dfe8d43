namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// The fee item of a payment's detail (FinanceAmountDetails.FeeItem) for the transfer loading fee (027's
    /// AbroadTransferCarFeePay). Nothing here tells the id: a plain chosen value.
    /// </summary>
    public enum FundTypeConst : byte
    {
        TransportCarFee = 3
    }
}
