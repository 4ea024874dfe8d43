namespace Mellatec.Data.SqlClient
{
    public partial class StockOutOrder
    {
        /// <summary>
        /// A stock-out order's packing state (BoxUpStatuId) as 027's AbroadCollectBoxEdit names it: 3, boxed, the state its
        /// stock-out list compares (已装箱).
        /// </summary>
        public enum BoxUpStatus : byte
        {
            OperationUpBox = 2,
            AlreadyUpBox = 3
        }
    }
}
