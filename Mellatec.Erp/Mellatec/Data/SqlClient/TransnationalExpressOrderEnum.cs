namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// Where a cross-border delivery order stands (StatuId, a byte).
    /// </summary>
    public enum TransnationalExpressOrderEnum
    {
        已签收
    }
}
