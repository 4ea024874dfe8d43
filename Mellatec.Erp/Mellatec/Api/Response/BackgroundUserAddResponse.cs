using System;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The outcome of registering a staff user: the message in the caller's language and, when
    /// the user was saved, its id and password.
    /// </summary>
    [Serializable]
    public class BackgroundUserAddResponse
    {
        public string Message { get; set; }

        public BackgroundUser BackgroundUser { get; set; }
    }
}
