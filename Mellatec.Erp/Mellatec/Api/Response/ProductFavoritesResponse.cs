/*
 * Returns only the Guid of a favourite, which is Guid.Empty until set.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class ProductFavoritesResponse
    {
        public Guid Id { get; set; }
    }
}
