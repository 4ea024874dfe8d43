namespace Mellatec.Exceptions
{
    /// <summary>
    /// The service of a coded MellatecException in StorageService.AbnormalLocationAndLists's form: DomainError, the warehouse
    /// domain, 300 as the other warehouse errors; chosen, nothing here tells it.
    /// </summary>
    public enum ApiErrorId
    {
        DomainError = 300
    }
}
