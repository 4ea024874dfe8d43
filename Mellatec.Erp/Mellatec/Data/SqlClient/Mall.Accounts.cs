namespace Mellatec.Data.SqlClient
{
    public partial class Mall
    {
        /// <summary>
        /// The buying (agent) account that a purchase order made for this mall is placed with
        /// (PurchaseOrder.MallAgentAccountsId). Not a column of goods.Malls: 024's OrderService sets it
        /// on the standard mall it builds in code.
        /// </summary>
        public long MallAgentAccountsId { get; set; }

        /// <summary>
        /// The pay account that a purchase order made for this mall is paid from
        /// (PurchaseOrder.PayAccountId). Not a column of goods.Malls, like MallAgentAccountsId.
        /// </summary>
        public long? PayAccountId { get; set; }
    }
}
