namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What an express order was made from (BusinessExpress.ExpressSourceId): 1 a consolidation parcel, as
    /// ExpressManage.Payments reads it.
    /// </summary>
    public enum ExpressSourceType : byte
    {
        集运入库 = 1
    }
}
