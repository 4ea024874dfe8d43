using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A customs (E3) goods category: its code and name in the caller's language, and its names in Chinese, English and Thai.
    /// </summary>
    [Serializable]
    public class E3Category
    {
        public Guid UniqueId { get; set; }

        public string E3CataCode { get; set; }

        public string E3CataName { get; set; }

        public string E3CataCnName { get; set; }

        public string E3CataEnName { get; set; }

        public string E3CataThName { get; set; }
    }
}
