namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The programs' NoSQL store, the shared cache on the Redis server (CenterCacheService); 024's
    /// SystemAutoCustomerOrdersWorker fetches it and calls no member of it.
    /// </summary>
    public interface INosqlService
    {
    }
}
