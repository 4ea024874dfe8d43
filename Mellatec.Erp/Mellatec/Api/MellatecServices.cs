namespace Mellatec.Api
{
    /// <summary>
    /// The operation numbers of the services' coded errors (MellatecException's opCode): Service
    /// is the error the finance close check raises (service 100, context 152). The number is this
    /// code's own.
    /// </summary>
    public enum MellatecServices
    {
        Service = 1
    }
}
