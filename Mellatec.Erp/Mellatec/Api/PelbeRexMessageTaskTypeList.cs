namespace Mellatec.Api
{
    /// <summary>
    /// The kind of a message push task (MessagePushTasks.TaskTypeId) that 025's DeliveryExpressManage.CreateByTypeOrAddress adds; the value is chosen here: an order created, 1.
    /// </summary>
    public enum PelbeRexMessageTaskTypeList : byte
    {
        OrderCreate = 1
    }
}
