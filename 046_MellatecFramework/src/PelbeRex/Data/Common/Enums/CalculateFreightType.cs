namespace PelbeRex.Data.Common.Enums
{
    /// <summary>
    /// How a box's freight is charged (StockOutBox.CalculateFreightTypeId, the ids of the freight calculation types):
    /// 1 is the standard freight, charged by the box's own weight and volume (025 compares 1 as 按体积计费); 2 a transfer
    /// box (027's SignForBox_del names 2 转运包裹).
    /// </summary>
    public enum CalculateFreightType : byte
    {
        StandardFreight = 1,
        Transfer = 2
    }
}
