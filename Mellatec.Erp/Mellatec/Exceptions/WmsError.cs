namespace Mellatec.Exceptions
{
    /// <summary>
    /// The warehouse module of a coded MellatecException in StorageService.AbnormalLocationAndLists's form (no abnormal
    /// location found); the number is chosen, nothing here tells it.
    /// </summary>
    public enum WmsError
    {
        AvailableLocationNotFoundError = 36
    }
}
