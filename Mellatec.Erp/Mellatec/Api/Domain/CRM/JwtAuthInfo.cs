using System;

namespace Mellatec.Api.Domain.CRM
{
    /// <summary>
    /// The payload that JwtUtils signs into a customer token and reads back from it.
    /// </summary>
    [Serializable]
    public class JwtAuthInfo
    {
    }
}
