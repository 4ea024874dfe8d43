using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class ProductFavoritesRequest
    {
        public Guid? Id { get; set; }

        public int MallId { get; set; }

        public int OutProductId { get; set; }

        public string ProductImgUrl { get; set; }

        public string ProductName { get; set; }

        public string ProductUrl { get; set; }

        /// <summary>
        /// What is missing for a favourite to be kept (the product's id, address or name), or
        /// an empty text when nothing is.
        /// </summary>
        public string Verify()
        {
            if (OutProductId == 0)
            {
                return "OutProductId is required";
            }
            if (string.IsNullOrEmpty(ProductUrl))
            {
                return "ProductUrl is required";
            }
            if (string.IsNullOrEmpty(ProductName))
            {
                return "ProductName is required";
            }
            return string.Empty;
        }
    }
}
