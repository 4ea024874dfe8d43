namespace Mellatec.Exceptions
{
    /// <summary>
    /// The service that raises a coded MellatecException, its first number (029's StorageService: wms,
    /// the warehouse services, 300 as the other warehouse errors are numbered; chosen, nothing here
    /// tells it).
    /// </summary>
    public enum AppId
    {
        wms = 300
    }
}
