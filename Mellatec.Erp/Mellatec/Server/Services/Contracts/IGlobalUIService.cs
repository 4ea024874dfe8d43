namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Service of the web UI (GlobalUIService in Mellatec.B2B.Web); nothing calls a member of it.
    /// </summary>
    public interface IGlobalUIService
    {
    }
}
