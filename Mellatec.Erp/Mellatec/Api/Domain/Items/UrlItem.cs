using Mellatec.Api.Enums;

namespace Mellatec.Api.Domain.Items
{
    /// <summary>
    /// A marketplace product address: the product's id there, its page and the page's encoding.
    /// </summary>
    public class UrlItem
    {
        public string OutId { get; set; }

        public string EncryptionOutID { get; set; }

        public string Url { get; set; }

        public UrlType UrlType { get; set; }

        public string Encoding { get; set; }

        public bool IsUrlSearch { get; set; }
    }
}
