namespace Mellatec.Api
{
    /// <summary>
    /// The context of a coded MellatecException that 025's DeliveryExpressManage.SetupServiceType raises when its save fails; the value is
    /// chosen here: 2.
    /// </summary>
    public enum ErrorCodeDefine4812
    {
        数据保存失败 = 2
    }
}
