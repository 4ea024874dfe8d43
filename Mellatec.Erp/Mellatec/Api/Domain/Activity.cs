/*
 * Carries one website's marketing activity: its period, its link and link type, its sort order,
 * its open flag and its modules.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// 营销活动；Title and Description hold the text of the language asked for.
    /// </summary>
    [Serializable]
    public class Activity
    {
        public long ActivityId { get; set; }

        public string SerialNO { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string ImgUrl { get; set; }

        /// <summary>
        /// StartDate and EndDate are not nullable, so every activity has both bounds; when unset
        /// they hold DateTime.MinValue.
        /// </summary>
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string ActivityLink { get; set; }

        public int ActivityLinkTypeId { get; set; }

        public int Sort { get; set; }

        public int WebsiteId { get; set; }

        /// <summary>
        /// A plain flag that is separate from the dates; nothing here checks it against the period.
        /// </summary>
        public bool IsOpen { get; set; }

        public Guid UniqueId { get; set; }

        /// <summary>
        /// 活动模块
        /// </summary>
        public List<ActivityModule> Modules { get; set; }
    }
}
