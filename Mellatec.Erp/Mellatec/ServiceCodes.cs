namespace Mellatec
{
    /// <summary>
    /// Message groups of the services, one nested enum a service, used as the context of a coded
    /// MellatecException.
    /// </summary>
    public static class ServiceCodes
    {
        public enum PelbeRex_CustomerAPI
        {
            CustomerNotExists = 1
        }
    }
}
