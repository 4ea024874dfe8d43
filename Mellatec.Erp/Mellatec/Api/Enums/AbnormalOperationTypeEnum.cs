namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What an abnormal operation record of a transfer scan tells (AbnormalOperationRecords.OperationType): a box
    /// (NoUseless, 1), a collect box (StockOutCollect, 2) or a local express (PecaMailNo, 3) scanned before its receipt
    /// was confirmed; the numbers 027's TransferSign writes for the same three.
    /// </summary>
    public enum AbnormalOperationTypeEnum : short
    {
        NoUseless = 1,
        StockOutCollect = 2,
        PecaMailNo = 3
    }
}
