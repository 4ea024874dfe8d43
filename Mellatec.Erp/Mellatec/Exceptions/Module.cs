namespace Mellatec.Exceptions
{
    /// <summary>
    /// The module of a coded MellatecException, its context number (029's StorageService:
    /// WmsStockIn, the stock-in; 36 as the other warehouse errors give it; chosen; 025's DeliveryExpressManage: the
    /// delivery order's default, customer, address and box, chosen).
    /// </summary>
    public enum Module
    {
        WmsStockIn = 36,
        Default = 177,
        Customer = 144,
        Address = 178,
        BoxSerialNo = 179
    }
}
