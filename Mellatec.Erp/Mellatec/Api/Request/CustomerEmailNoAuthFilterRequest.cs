/*
 * Carries a user name and front website number for an email request that goes without the usual
 * login check.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class CustomerEmailNoAuthFilterRequest
    {
        public string App_Key { get; set; }

        /// <summary>
        /// Non-nullable int, so a missing value reads as 0.
        /// </summary>
        public int FrontWebSite { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string UserName { get; set; }
    }
}
