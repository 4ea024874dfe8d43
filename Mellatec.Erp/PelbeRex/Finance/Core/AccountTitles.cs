/*
 * Models an account title keyed by AccountCode, with a base title and description plus Cn, En and
 * Th variants of each, audit fields and a remark, all as plain settable properties.
 */
using System;
using Mellatec.Server.Services;
using Mellatec.Utilities.Extensions;

namespace PelbeRex.Finance.Core
{
    public class AccountTitles
    {
        public string AccountCode { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Each language variant is stored on its own; nothing here falls back to Title or
        /// Description when a variant is null.
        /// </summary>
        public string TitleCn { get; set; }

        public string DescriptionCn { get; set; }

        public string TitleEn { get; set; }

        public string DescriptionEn { get; set; }

        public string TitleTh { get; set; }

        public string DescriptionTh { get; set; }


        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public DateTime ModifiedOn { get; set; }

        public int DeletionStateCode { get; set; }

        public Guid UniqueId { get; set; }

        public string Remark { get; set; }
    }
}
