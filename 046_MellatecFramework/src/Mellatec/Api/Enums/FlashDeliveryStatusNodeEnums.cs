namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kinds of step a flash-delivery message (FlashDeliveryStatusNodeEto.StatusNodeType) carries, by which 029's
    /// DealERPMessageHelper names a failed step in its log (Enum.Parse of the number). No caller names a member, so it
    /// holds none: a step is logged by its number (5 pickup, 20/25 quote, 30 sign, 35/40 delivered, 45 cancel, 50, 55, 60 pay).
    /// </summary>
    public enum FlashDeliveryStatusNodeEnums : byte
    {
    }
}
