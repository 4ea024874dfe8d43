namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a business express comes from (BusinessExpress.SourceId): 寄件订单 (a sent parcel) 4, the flash-delivery source 029's DealERPMessageHelper and ExpressService look such expresses up by.
    /// </summary>
    public enum BusinessExpressSource : byte
    {
        寄件订单 = 4
    }
}
