namespace Mellatec.Exceptions
{
    /// <summary>
    /// The error of a coded MellatecException in StorageService.AvailableLocations's form (no ownerless location found);
    /// the number is chosen, nothing here tells it.
    /// </summary>
    public enum ExceptionLevel
    {
        Error = 21
    }
}
