namespace Mellatec.Api
{
    /// <summary>
    /// How a message push task is noticed (MessagePushTasks.NoticeTypeId, 025's DeliveryExpressManage.CreateByTypeOrAddress); the value is chosen here: to be pushed, 1.
    /// </summary>
    public enum GxMessageNoticeTypeList : byte
    {
        NeedPush = 1
    }
}
