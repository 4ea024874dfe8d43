namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a box's freight is calculated (StockOutBox.CalculateFreightTypeId): by weight is 1, as
    /// FreightCalculateModes.Weight and 025's DeliveryExpressManage take it.
    /// </summary>
    public enum FreightCalculateTypeEnums : byte
    {
        WeightFreightType = 1
    }
}
