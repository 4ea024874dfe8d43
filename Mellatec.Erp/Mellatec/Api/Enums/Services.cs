namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The service a MellatecException comes from (its context id, after the application id 300):
    /// the storage service's is 36, as StorageService's other errors write it.
    /// </summary>
    public enum Services : short
    {
        CsStorage = 36
    }
}
