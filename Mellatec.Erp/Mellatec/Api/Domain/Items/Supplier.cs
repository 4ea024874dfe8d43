namespace Mellatec.Api.Domain.Items
{
    /// <summary>
    /// The shop that sells a product.
    /// </summary>
    public class Supplier
    {
        public string Id { get; set; }

        public string Name { get; set; }
    }
}
