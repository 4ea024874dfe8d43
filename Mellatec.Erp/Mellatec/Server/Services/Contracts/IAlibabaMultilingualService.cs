using System.Collections.Generic;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Enums;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// 1688 products in the reader's language: one offer, a page of search results, offers like another, and
    /// the search by picture (the picture registered first, its id then searched).
    /// </summary>
    public interface IAlibabaMultilingualService
    {
        GoodsSearchItem GetProductDetials(long offerId, string language);

        List<GoodsListItem> GetProductList(string keyword, int pageIndex, int pageSize, GoodsListSortType sort, string language);

        List<GoodsListItem> GetRecommendForOfferId(long offerId, int pageIndex, int pageSize, string language);

        string GetImageIdForBase64(string base64Data);

        List<GoodsListItem> GetGoodsListItemForImage(string imageId, int pageIndex, int pageSize, string language);
    }
}
