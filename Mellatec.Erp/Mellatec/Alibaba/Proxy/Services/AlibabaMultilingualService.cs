/*
 * Every call builds a fresh AlibabaTradeClient through Client(), which reads the token from the
 * database each time. The keyword search, the recommendations and the image search all go through
 * List(), which passes an endpoint name and a JObject of parameters and maps each returned offer
 * to a GoodsListItem. An image search takes two calls in order: upload the base64 image to get an
 * id, then search with that id.
 */
using System.Collections.Generic;
using System.Linq;
using com.alibaba.trade.param;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Newtonsoft.Json.Linq;

namespace Mellatec.Alibaba.Proxy.Services
{
    /// <summary>
    /// IAlibabaMultilingualService over the 1688 open platform's product calls, with the first 1688 buying account's token
    /// (mall 15): offers in a language (their title), as the goods search reads them (mall 15, prices in yuan).
    /// </summary>
    public class AlibabaMultilingualService : IAlibabaMultilingualService
    {
        /// <summary>
        /// Used as a string in GoodsSearchItem and as an int in GoodsListItem.
        /// </summary>
        const int AlibabaMallId = 15;

        public GoodsSearchItem GetProductDetials(long offerId, string language)
        {
            var offer = Client().GetOffer(offerId, language);
            // Only one image comes back, so the master image is also the whole gallery; the page
            // URL is built by putting the offer id between a fixed prefix and ".html".
            return new GoodsSearchItem
            {
                OutID = offer.offerId.ToString(), MallId = AlibabaMallId.ToString(), GoodsName = offer.title, RmbPrice = offer.price,
                MasterImg = offer.imageUrl, Imgs = new List<string> { offer.imageUrl }, CategoryId = offer.categoryId, Url = "https://detail.1688.com/offer/" + offer.offerId + ".html"
            };
        }

        public List<GoodsListItem> GetProductList(string keyword, int pageIndex, int pageSize, GoodsListSortType sort, string language)
        {
            // Sort is sent as the enum's integer value, not as its name.
            return List("product/search", new JObject { ["keyword"] = keyword, ["pageIndex"] = pageIndex, ["pageSize"] = pageSize, ["sort"] = (int)sort, ["language"] = language });
        }

        public List<GoodsListItem> GetRecommendForOfferId(long offerId, int pageIndex, int pageSize, string language)
        {
            return List("product/recommend", new JObject { ["offerId"] = offerId, ["pageIndex"] = pageIndex, ["pageSize"] = pageSize, ["language"] = language });
        }

        public string GetImageIdForBase64(string base64Data)
        {
            // Returns the id that GetGoodsListItemForImage then searches with.
            return Client().UploadImage(base64Data);
        }

        public List<GoodsListItem> GetGoodsListItemForImage(string imageId, int pageIndex, int pageSize, string language)
        {
            return List("image/search", new JObject { ["imageId"] = imageId, ["pageIndex"] = pageIndex, ["pageSize"] = pageSize, ["language"] = language });
        }

        static List<GoodsListItem> List(string api, JObject parameters)
        {
            // CategoryId is turned into a string here, and SalesNum is taken from soldOut.
            return Client().GetOffers(api, parameters).Select(o => new GoodsListItem
            {
                OutId = o.offerId.ToString(), MallId = AlibabaMallId, GoodsName = o.title, RMBPrice = o.price, ImgUrl = o.imageUrl, SalesNum = o.soldOut, CategoryId = o.categoryId.ToString()
            }).ToList();
        }

        static AlibabaTradeClient Client()
        {
            // The context is disposed before the client is returned, so the client keeps only the
            // token string.
            using (var db = new ErpEntities())
            {
                // Skips deleted accounts and takes the lowest SortOrder, so changing SortOrder
                // changes the token every call uses; unlike the audit preview in AlibabaService,
                // there is no website filter.
                var token = db.MallAgentAccounts.Where(a => a.MallId == AlibabaMallId && a.DeletionStateCode == 0).OrderBy(a => a.SortOrder).Select(a => a.SessionKey).FirstOrDefault();
                // With no active mall-15 account, every method of this service throws
                // MellatecException.
                if (token == null)
                {
                    throw new MellatecException("No 1688 buying account.");
                }
                return new AlibabaTradeClient(token);
            }
        }
    }
}
