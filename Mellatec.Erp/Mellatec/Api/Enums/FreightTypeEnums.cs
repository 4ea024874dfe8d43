namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a received container came (AbroadReceiveRecords.FreightTypeId, which 027's receipt pages
    /// fill from the collect box's TranationalFreightTypeId): ByCar, by land, is the land line LT's id
    /// in TransnationalFreightTypeEnum (1).
    /// </summary>
    public enum FreightTypeEnums : byte
    {
        ByCar = 1
    }
}
