namespace Mellatec.Data.SaleService.SqlClient
{
    /// <summary>
    /// An after-sale order's state (AfterSaleOrders.StatuId): 取消, cancelled, is 20, the state 025's
    /// SaleServiceManage gives a cancelled after-sale order (an order with only cancelled ones has no
    /// after-sale under way).
    /// </summary>
    public enum AfterSaleOrderState : byte
    {
        取消 = 20
    }
}
