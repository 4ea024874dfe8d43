/*
 * Holds one search result as display values; RMBPrice is text, not a number, so it must be parsed
 * before any arithmetic.
 */
namespace Mellatec.Api.Domain.Items
{
    /// <summary>
    /// A product in a list of search results.
    /// </summary>
    public class GoodsListItem
    {
        public string OutId { get; set; }

        public int MallId { get; set; }

        public string GoodsName { get; set; }

        public string ProductCnNmae { get; set; }

        public string ProductEnName { get; set; }

        public string RMBPrice { get; set; }

        public string ImgUrl { get; set; }

        /// <summary>
        /// IsSelf and SalesNum read false and 0 when not filled.
        /// </summary>
        public bool IsSelf { get; set; }

        public int SalesNum { get; set; }

        public string CategoryId { get; set; }
    }
}
