namespace Mellatec.Api.Enums
{
    /// <summary>
    /// 跨国运输方式: the ids of the TransnationalFreightModes dictionary (sea, land ...), which the
    /// cross-border freight tiers are kept under.
    /// </summary>
    public enum TransnationalFreightModes : byte
    {
    }
}
