using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// A customer's site messages: a page of them with the count of all (TotalCount), whether any
    /// is unread (HasNew, 1 or 0), or how many a change marked (Count).
    /// </summary>
    [Serializable]
    public class CustomerNotificationResponse
    {
        public List<Notification> Notifications { get; set; } = new List<Notification>();

        public int TotalCount { get; set; }

        public int HasNew { get; set; }

        public int Count { get; set; }
    }
}
