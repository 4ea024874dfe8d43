namespace Mellatec.Server.Services.Common.Enums
{
    /// <summary>
    /// Enums of the services' messages to other systems.
    /// </summary>
    public static class OtherModel
    {
        /// <summary>
        /// The kinds of step the ERP sends to the flash-delivery (same-city) service (FlashDeliveryStatusNodeEto.StatusNodeType):
        /// 2, the order was paid (its value the time it was paid, as 029's DealERPMessageHelper sends it too).
        /// 029's DealERPMessageHelper names a failed step in its log by it (Enum.Parse of the number); the others are logged by
        /// their numbers (5 pickup, 20/25 quote, 30 sign, 35/40 delivered, 45 cancel, 50, 55, 60 pay).
        /// </summary>
        public enum FlashDeliverySatusNodeEnums : byte
        {
            PaymentSuccess = 2
        }
    }
}
