namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The express order's messages (in module 255) that a MellatecException names. Plain chosen values: nothing
    /// here tells them.
    /// </summary>
    public enum ExpressResourseIds : int
    {
        SendMobileRequired = 301,
        ReceiverMobileRequired = 302,
        SendLatLngSizeRequired = 303,
        ReceiverLatLngSizeRequired = 304,
        ReceiverNameRequired = 305,
        ReceiverAddressRequired = 306,
        WarehouseIdInvalid = 307,
        TargetWarehouseIdInvalid = 308,
        UpdateExpressInfoFailed = 309
    }
}
