namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A customer error's number (MellatecException's third): not found, 1, as 300.144.1.
    /// </summary>
    public enum CustomerErrorCode
    {
        CustomerNotExists = 1
    }
}
