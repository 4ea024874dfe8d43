namespace Mellatec.Exceptions
{
    /// <summary>
    /// The message of a coded MellatecException that 025's DeliveryExpressManage raises about a delivery order; the values
    /// are chosen here, one a message.
    /// </summary>
    public enum ModuleData
    {
        BoxList = 1,
        ReceiveAddress = 2,
        Customer = 3,
        ReceiveAddressLatOrLng = 4,
        ReceiveAddressMobileNull = 5,
        TransportOrderRelation = 6,
        TransportOrderStockOut = 7,
        PartcelPay = 8,
        UsingPackage = 9,
        WmsNumberNot = 10,
        DeliveryFormFail = 11
    }
}
