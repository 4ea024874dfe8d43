namespace PelbeRex.Data.Common.Enums
{
    /// <summary>
    /// Which rule of a freight scheme a box's price hit (the rule hit passed to the box price lookup): none, the box is
    /// priced by volume (0), or the fixed-weight rule for small light boxes (1, priced by weight as BoxCalculateMode's
    /// Weight). No code gives the ids, they are chosen here.
    /// </summary>
    public enum RuleHitType : byte
    {
        未命中 = 0,
        固定重量 = 1
    }
}
