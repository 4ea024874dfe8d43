namespace PelbeRex.Data.Common.Enums
{
    /// <summary>
    /// What a box's freight tier is looked up by (the calculate mode ids of the freight tiers): 1, by weight, is
    /// chosen here (no code gives it).
    /// </summary>
    public enum BoxCalculateMode : byte
    {
        Weight = 1
    }
}
