namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The returns messages' numbers (after 300.81, MessageModule.Wms) that ReturnService raises by name:
    /// the numbers its other pieces raise for the same checks (a quantity under 1, no items, items of
    /// more than one shop).
    /// </summary>
    public enum CustomErrorCode
    {
        InvalidQuantity = 3,
        InvalidParameters = 4,
        ReturnOrderForDifferentSE = 5
    }
}
