/*
 * Returns a message with customer and record ids, both held as strings rather than numbers.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class SendEmailGetResponse
    {
        public string CustomerId { get; set; }

        public string Message { get; set; }

        public string RecordID { get; set; }
    }
}
