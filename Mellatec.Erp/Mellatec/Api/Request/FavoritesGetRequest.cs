/*
 * Asks for one page of favorites by page number and page size.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class FavoritesGetRequest
    {
        /// <summary>
        /// Plain ints with no bounds, so 0 or negative values pass through unchanged.
        /// </summary>
        public int Page { get; set; }

        public int PageSize { get; set; }
    }
}
