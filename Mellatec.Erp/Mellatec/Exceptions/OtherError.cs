namespace Mellatec.Exceptions
{
    /// <summary>
    /// A stock-in error of a coded MellatecException (029's StorageService: no location found for the
    /// customer's goods; the number is chosen, nothing here tells it).
    /// </summary>
    public enum OtherError
    {
        GetAvailableLocationFailed = 20
    }
}
