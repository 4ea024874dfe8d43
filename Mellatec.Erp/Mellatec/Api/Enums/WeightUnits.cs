namespace Mellatec.Api.Enums
{
    /// <summary>A weight's unit (CustomerOrderItems.WeightUnit): KiloGram is 1 (chosen: no code tells the ids).</summary>
    public enum WeightUnits
    {
        KiloGram = 1
    }
}
