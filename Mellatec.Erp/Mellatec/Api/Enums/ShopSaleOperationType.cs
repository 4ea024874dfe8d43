namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What an after-sale order's operation record tells (AfterSaleOrderOperationRecords.OperationTypeId, the ids of
    /// the after-sale operation types); no code gives the numbers, so they are numbered in the order an after-sale goes.
    /// </summary>
    public enum ShopSaleOperationType : byte
    {
        买家发起售后申请 = 1,
        管家收回配件发起 = 2,
        买家取消平台介入 = 3
    }
}
