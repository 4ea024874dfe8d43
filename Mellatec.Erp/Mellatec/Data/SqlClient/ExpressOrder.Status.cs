namespace Mellatec.Data.SqlClient
{
    public partial class ExpressOrder
    {
        /// <summary>
        /// The warehouse states 027's AbroadCollectBoxEdit gives a box it packs (InStockStatusId, PackingBox 10: the boxes its
        /// page offers to go on packing) and the orders packed in it (ForOutStock 5: a stock-in waiting to go out, as
        /// StockOutStatus.WaitingStockOut).
        /// </summary>
        public enum Status : byte
        {
            ForOutStock = 5,
            PackingBox = 10
        }
    }
}
