namespace Mellatec.Api
{
    /// <summary>
    /// The pick-up ways (TransnationalExpressOrder.PickUpTypeId, the numbers of Mellatec.Api.Enums.TransnationalPickUpType)
    /// that 027's SignDeliveryExpress compares with the byte as they are: BSID_JCZY, an order picked up at the warehouse
    /// by its customer's own service, and BSID_HHR, one handed to a partner (027's SignCollectBox gives it the delivery order of a TEMU collect bag fetched from the customer's sending address). Ids nothing here shows: 6 and 7, chosen.
    /// </summary>
    public static class BasicPickUpType
    {
        public const byte BSID_JCZY = 6;
        public const byte BSID_HHR = 7;
    }
}
