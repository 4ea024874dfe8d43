/*
 * Returns only a message.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class CustomerDrawPasswordResponse
    {
        public string Message { get; set; }
    }
}
