using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A customs (E3) goods subcategory under its category's code, with its names in Chinese, English and Thai.
    /// </summary>
    [Serializable]
    public class E3SubCategory
    {
        public string E3CataCode { get; set; }

        public string E3SubCataCode { get; set; }

        public string E3SubCataCnName { get; set; }

        public string E3SubCataEnName { get; set; }

        public string E3SubCataThName { get; set; }
    }
}
