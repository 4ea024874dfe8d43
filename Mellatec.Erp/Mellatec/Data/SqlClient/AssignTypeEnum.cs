namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// What a user is assigned to (User2AssignOrders.AssignTypeId): picking the stock-out orders that customers pick up
    /// themselves (6) or that are delivered to them (8), as 027's PickUperSettingAssignOrder reads the assignments back.
    /// </summary>
    public enum AssignTypeEnum : byte
    {
        PickUpperOutStockOrderBySelf = 6,
        PickUpperOutStockOrderByCustomer = 8
    }
}
