namespace Mellatec.Api.Enums
{
    /// <summary>A volume's unit (CustomerOrderItems.VolumeUnit): CubicCenitmeter is 1 (chosen: no code tells the ids).</summary>
    public enum VolumeUnits
    {
        CubicCenitmeter = 1
    }
}
