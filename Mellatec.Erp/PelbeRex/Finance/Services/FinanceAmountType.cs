namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// The kind of a payment's detail (FinanceAmountDetails.FeeTypeId): In, money coming in, is the 1 that
    /// FinanceAmountsServices' own calls pass (021's SyncThirdPartyPaymentRecordsWorker names it); an expense paid out of
    /// the account (027's MergePay_mellatec) and outbound freight paid (027's AbroadTransferCarFeePay) are plain chosen values.
    /// </summary>
    public enum FinanceAmountType : byte
    {
        In = 1,
        DebitExpense = 2,
        OutboundFreight = 3
    }
}
