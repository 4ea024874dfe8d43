namespace Mellatec.Api
{
    /// <summary>
    /// The message numbers (opCodes) of coded MellatecExceptions that 025's DeliveryExpressManage raises within a MessageModule
    /// group: something went wrong (contact us), the stock-out list could not be read. Plain chosen values.
    /// </summary>
    public static class MessageKey
    {
        public const long SomethingWrongPleaseContact = 1;

        public const long StockOutJson = 2;
    }
}
