namespace Mellatec.Exceptions
{
    /// <summary>
    /// The warehouse module of a coded MellatecException, its context number (029's StorageService:
    /// WmsStockIn, the stock-in; 36 as the other warehouse errors give it; chosen).
    /// </summary>
    public enum Module
    {
        WmsStockIn = 36
    }
}
