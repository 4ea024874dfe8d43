namespace Mellatec.Api.Domain.Items
{
    /// <summary>
    /// A tag of a seller or its shop (a Base_Dictionary value of type 2), named in the reader's language.
    /// </summary>
    public class SellerTag
    {
        public byte Value { get; set; }

        public string LanguageName { get; set; }

        public string Parameters { get; set; }

        public string Remark { get; set; }

        public bool IsShop { get; set; }
    }
}
