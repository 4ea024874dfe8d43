namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kinds of express fee that a fee message names. Plain chosen value: nothing here tells it.
    /// </summary>
    public enum ExpressFeeTypeEnum : byte
    {
        COD = 1
    }
}
