namespace PelbeRex.UI.Common
{
    /// <summary>
    /// How a box ships abroad, as its CalculateFreightTypeId holds it (029's AutoCalculateJALRIVIATransportBoxPrice prices
    /// the boxes that go by air or by sea). Nothing here tells the ids: 3 and 4 are chosen, beside the freight calculation
    /// types that other code compares (1, 2, 10, 20, 30, 40).
    /// </summary>
    public enum ShipModeType
    {
        AIR = 3,
        SEA = 4
    }
}
