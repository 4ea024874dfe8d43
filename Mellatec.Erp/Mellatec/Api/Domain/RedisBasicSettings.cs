using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// The basic settings kept in the shared cache under "BasicSettings": whether the customers'
    /// logins are kept in Redis (the cached user list) rather than in the database.
    /// </summary>
    [Serializable]
    public class RedisBasicSettings
    {
        public bool UserIsRedis { get; set; }
    }
}
