namespace Mellatec.Messages
{
    /// <summary>
    /// Message numbers shared by the services, named for the MellatecException(service, context,
    /// opCode, culture) they make: ErrorMsg's 300.255.78 is the freight calculation failure that
    /// 025 and 029 raise with the same numbers.
    /// </summary>
    public static class CommonMessage
    {
        public static class ErrorMsg
        {
            public const int ORDER_FAILED_CODE_300 = 300;

            public const int ORDER_FAILED_CODE_255 = 255;

            public const int CalculateFreightExceptionCode_78 = 78;
        }
    }
}
