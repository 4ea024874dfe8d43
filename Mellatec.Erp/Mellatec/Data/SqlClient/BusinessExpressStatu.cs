namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// Where a parcel to be picked up stands (ExpressStatuId).
    /// </summary>
    public enum BusinessExpressStatu
    {
        提货完成
    }
}
