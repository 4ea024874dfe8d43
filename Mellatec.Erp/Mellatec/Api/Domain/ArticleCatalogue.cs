using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A CMS catalogue (column) that articles are filed under.
    /// </summary>
    [Serializable]
    public class ArticleCatalogue : MellatecObject
    {
        public long CatalogueId { get; set; }

        public string CatalogueName { get; set; }

        public string CountryCode { get; set; }

        public string CoverImageUrl { get; set; }
    }
}
