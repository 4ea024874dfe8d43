using System;
using System.Collections.Generic;
using Mellatec.Api.Enums;
using Mellatec.Api.Response;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Notices to customers and staff: the notices of the site (list, one, read, delete), a notice
    /// written at once (CreateNotification) or a push task queued for the push workers
    /// (CreateNotificationTask), and a push to one Android device through Baidu.
    /// </summary>
    public interface INotifyService
    {
        string RootPath { get; }

        bool CreateNotification(long customer_id, SendNoticeType sendType, params object[] args);

        bool CreateNotificationTask(List<long> customerids, Guid? businessId, SendNoticeType sendType, params object[] args);

        NotificationsListGetResponse GetNotifications(long? customer_id, long? user_id, bool? is_read, int page_size, int page_index, string language);

        NotificationGetResponse GetNotification(Guid unique_id, string language);

        NotificationUpdateResponse Read(Guid notification_id, string language);

        NotificationUpdateResponse Delete(Guid notification_id, string language);

        string SendNotificationByBaidu(string out_user_id, long? channel_id, int device_type_id, string title, string description);
    }
}
