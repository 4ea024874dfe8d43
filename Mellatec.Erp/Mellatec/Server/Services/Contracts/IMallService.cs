namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The malls (the marketplaces goods are bought on). The order list takes it while it reads an
    /// order's items and asks nothing of it yet.
    /// </summary>
    public interface IMallService
    {
    }
}
