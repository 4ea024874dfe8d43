namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How an express's COD waybill is billed: none, or the satellite waybill that consolidation parcels carry.
    /// Plain chosen values: nothing here tells them.
    /// </summary>
    public enum BillingMethod : byte
    {
        无 = 0,
        卫星面单 = 1
    }
}
