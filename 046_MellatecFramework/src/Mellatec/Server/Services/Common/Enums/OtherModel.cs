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
        /// </summary>
        public enum FlashDeliverySatusNodeEnums : byte
        {
            PaymentSuccess = 2
        }
    }
}
