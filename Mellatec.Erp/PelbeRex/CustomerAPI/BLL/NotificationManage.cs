using System;
using System.Linq;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// A customer's site messages (CRM customer notifications): listed newest first by read state,
    /// asked whether any is unread, marked read or unread.
    /// </summary>
    public class NotificationManage
    {
        /// <summary>
        /// A page of the customer's live messages, unread (typeId 1) or read (2), each in the
        /// language (CN the message, EN the English one, else the local one when there is one).
        /// </summary>
        public CustomerNotificationResponse GetCustomerNotification(long customerId, byte typeId, int pageIndex, int pageSize, string language)
        {
            var response = new CustomerNotificationResponse();
            bool isRead = typeId == 2;
            string lang = (language ?? string.Empty).ToUpper();
            using (var db = new ErpEntities())
            {
                var query = db.CustomerNotifications.Where(p => p.CustomerId == customerId && p.DeletionStateCode == 0 && p.IsRead == isRead);
                response.TotalCount = query.Count();
                response.Notifications = query.OrderByDescending(p => p.CreatedOn).Skip(Math.Max(pageIndex - 1, 0) * pageSize).Take(pageSize).ToList()
                    .Select(p => new Mellatec.Api.Domain.Notification
                    {
                        UniqueId = p.ID,
                        Title = lang == "CN" ? p.Message : lang == "EN" ? p.EnMessage : (string.IsNullOrEmpty(p.LocalMessage) ? p.EnMessage : p.LocalMessage),
                        NoticeTypeId = p.NoticeTypeId,
                        IsRead = p.IsRead,
                        CreatedOn = p.CreatedOn
                    }).ToList();
            }
            return response;
        }

        /// <summary>
        /// HasNew is 1 when the customer has an unread live message, else 0.
        /// </summary>
        public CustomerNotificationResponse GetHasRead(long customerId)
        {
            using (var db = new ErpEntities())
            {
                return new CustomerNotificationResponse
                {
                    HasNew = db.CustomerNotifications.Any(p => p.CustomerId == customerId && p.DeletionStateCode == 0 && !p.IsRead) ? 1 : 0
                };
            }
        }

        /// <summary>
        /// Marks the customer's messages of the comma-separated ids read or unread; Count is how
        /// many were saved.
        /// </summary>
        public CustomerNotificationResponse ModifyNotice(long customerId, string ids, bool isRead)
        {
            var idList = (ids ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => { Guid g; return Guid.TryParse(s.Trim(), out g) ? g : Guid.Empty; })
                .Where(g => g != Guid.Empty).ToList();
            using (var db = new ErpEntities())
            {
                db.CustomerNotifications.Where(p => p.CustomerId == customerId && idList.Contains(p.ID)).ToList().ForEach(p => p.IsRead = isRead);
                return new CustomerNotificationResponse { Count = db.SaveChanges() };
            }
        }
    }
}
