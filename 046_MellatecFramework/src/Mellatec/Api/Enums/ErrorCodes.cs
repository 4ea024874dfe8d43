namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of an error a MellatecException carries first: 100 an internal error and 300 a business one, as
    /// the other throws give them.
    /// </summary>
    public enum ErrorCodes : int
    {
        InternalError = 100,
        ArgsRequired = 300
    }
}
