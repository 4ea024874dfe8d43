using System.Collections.Generic;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Enums;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Taobao products in English: one product by its id, or a page of search results.
    /// </summary>
    public interface ITaobaoProductMultilingualService
    {
        GoodsSearchItem GetProductDetials(string productId);

        List<GoodsListItem> GetProductList(string keyword, int pageIndex, int pageSize, GoodsListSortType sort);
    }
}
