namespace Mellatec.Api
{
    /// <summary>
    /// The ReturnCode that 025's DeliveryExpressManage sets on its answers; the values are chosen here (the HTTP-like 200 and
    /// 500 that ExpressManage's answers carry): success, a system error.
    /// </summary>
    public static class ReturnStatus
    {
        public const int SuccessCode = 200;
        public const int SystemError = 500;
    }
}
