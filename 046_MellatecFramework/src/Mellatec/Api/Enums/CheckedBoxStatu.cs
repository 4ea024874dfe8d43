namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A transfer's status as 027's in-warehouse transfer loading names it (AbroadStockOutCardRecords.StatuId,
    /// the scale of AbroadLoadCarStatus): HaveOut, dispatched (2), and HaveCheck, arrival checked (3),
    /// the two numbers after which the page stops loading.
    /// </summary>
    public enum CheckedBoxStatu : byte
    {
        HaveOut = 2,
        HaveCheck = 3
    }
}
