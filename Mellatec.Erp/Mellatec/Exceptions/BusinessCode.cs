namespace Mellatec.Exceptions
{
    /// <summary>
    /// The module of a coded MellatecException in StorageService.AvailableLocations's form (the location's lookup); the
    /// number is chosen, nothing here tells it.
    /// </summary>
    public enum BusinessCode
    {
        AvailableLocationMissing = 36
    }
}
