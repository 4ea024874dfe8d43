namespace Mellatec.Api.Domain.Items
{
    /// <summary>An option of a product's note, with the price it adds to the item.</summary>
    public class ProductlibraryNotesItem
    {
        public string Id { get; set; }

        public string OptionName { get; set; }

        public decimal Price { get; set; }
    }
}
