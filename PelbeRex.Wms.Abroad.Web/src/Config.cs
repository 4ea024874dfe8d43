namespace PelbeRex.Wms.Abroad.Web
{
    /// <summary>
    /// What the site's pages name as their configuration: ServiceId, the service part of the coded errors they raise
    /// (MellatecException's service_id). Nothing here tells the site's own id, so it is the business errors' 300
    /// (ExceptionType.BusinessError), chosen.
    /// </summary>
    public static class Config
    {
        public const int ServiceId = (int)Mellatec.ExceptionType.BusinessError;
    }
}
