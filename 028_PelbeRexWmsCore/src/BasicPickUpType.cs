namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// The pick-up kind (TransnationalExpressOrder.PickUpTypeId) that 027's SignCollectBox gives the delivery order of a TEMU
    /// collect bag fetched from the customer's sending address, and that SignDeliveryExpress compares. No code tells its
    /// number: a plain chosen value, apart from 1 (delivery) and 5 (self pick-up) that other callers set.
    /// </summary>
    public static class BasicPickUpType
    {
        public const byte BSID_HHR = 3;
    }
}
