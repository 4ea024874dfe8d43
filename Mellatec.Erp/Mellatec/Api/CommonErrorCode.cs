namespace Mellatec.Api
{
    /// <summary>
    /// The service part of a coded MellatecException that 025's DeliveryExpressManage.CreateByTypeOrAddress raises; the values are chosen here (the 100 and 300 that its other coded errors give): a system error, a parameter in the wrong form.
    /// </summary>
    public enum CommonErrorCode
    {
        SystemException = 100,
        ParameterFormatException = 300
    }
}
