namespace Mellatec.Api.Enums
{
    /// <summary>
    /// An express order's status as the purchase callbacks write it: NotUsed, an express order not yet in use, is 0
    /// (chosen).
    /// Submited 1 (029's DealPOSMessageHelper) is a plain chosen value.
    /// Auto 2 (029's DealTemuMessageHelper) is a plain chosen value.
    /// </summary>
    public enum ExpressOrderStatuses : byte
    {
        NotUsed = 0,
        Submited = 1,
        Auto = 2
    }
}
