namespace Mellatec.Api.Enums
{
    /// <summary>
    /// An express order's status as the purchase callbacks write it: NotUsed, an express order not yet in use, is 0
    /// (chosen).
    /// </summary>
    public enum ExpressOrderStatuses : byte
    {
        NotUsed = 0
    }
}
