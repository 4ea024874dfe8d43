/*
 * Returns favourites as a list plus a Total. Total is set apart from the list, so it need not
 * equal FavirutesList.Count.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class FavoritesGetResponse
    {
        public List<Mellatec.Api.Domain.Favirutes> FavirutesList { get; set; }

        public int Total { get; set; }
    }
}
