/*
 * Marks notifications read or unread; several ids travel packed in one string, and no envelope
 * fields are carried.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class CustomerNotificationRequest
    {
        public string Ids { get; set; }

        public bool IsRead { get; set; }
    }
}
