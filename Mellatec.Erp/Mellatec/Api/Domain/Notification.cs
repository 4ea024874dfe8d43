using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A notice shown to a customer or a staff user.
    /// </summary>
    public class Notification
    {
        public Guid UniqueId { get; set; }

        public string Title { get; set; }

        public byte NoticeTypeId { get; set; }

        public bool IsRead { get; set; }

        public DateTime CreatedOn { get; set; }
    }
}
