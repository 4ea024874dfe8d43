using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// One page of notices and how many there are in all.
    /// </summary>
    public class NotificationsListGetResponse
    {
        public List<Notification> Notifications { get; set; }

        public long TotalRecordsCount { get; set; }
    }
}
