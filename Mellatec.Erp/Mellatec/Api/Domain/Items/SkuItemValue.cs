namespace Mellatec.Api.Domain.Items
{
    /// <summary>
    /// One value of a product attribute (a colour, a size), with its picture.
    /// </summary>
    public class SkuItemValue
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public string AttributeValueName { get; set; }

        public string AttributeValueEnName { get; set; }

        public string ImgUrl { get; set; }
    }
}
