using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// One row of the login-security result set that comes with a customer's profile.
    /// </summary>
    [Serializable]
    public class LoginSecurityRecord
    {
    }
}
