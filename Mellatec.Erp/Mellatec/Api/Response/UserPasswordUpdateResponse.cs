/*
 * Returns whether a password change succeeded, false by default, with a message.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class UserPasswordUpdateResponse
    {
        public bool IsSuccess { get; set; }

        public string Message { get; set; }
    }
}
