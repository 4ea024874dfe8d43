using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The outcome of changing or resetting a customer's password: whether it was saved and, for
    /// a reset, the new password.
    /// </summary>
    [Serializable]
    public class CustomerLoginAccountPasswordUpdateResponse
    {
        public bool IsSuccess { get; set; }

        public string NewPassword { get; set; }
    }
}
