using Mellatec.Api.Domain;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// One notice and how many of the reader's notices are still unread.
    /// </summary>
    public class NotificationGetResponse
    {
        public Notification Notification { get; set; }

        public long TotalUnReadNotificationsCount { get; set; }
    }
}
