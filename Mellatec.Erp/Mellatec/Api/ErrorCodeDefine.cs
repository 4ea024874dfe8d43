namespace Mellatec.Api
{
    /// <summary>
    /// The context of a coded MellatecException that 025's DeliveryExpressManage.SetupServiceType raises; the value is chosen here: the
    /// receiving address deleted, 1.
    /// </summary>
    public enum ErrorCodeDefine
    {
        RECEIVE_DELETED = 1
    }
}
