namespace Mellatec.Api.Domain.Items
{
    /// <summary>
    /// How a product is declared at customs.
    /// </summary>
    public class DeclaredInfo
    {
        public string CategoryName { get; set; }
    }
}
