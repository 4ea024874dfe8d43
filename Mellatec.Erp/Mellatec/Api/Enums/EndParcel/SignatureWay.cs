namespace Mellatec.Api.Enums.EndParcel
{
    /// <summary>Who signs a last-mile event: the customer or the courier (plain chosen values).</summary>
    public enum SignatureWay
    {
        By_Customer = 1,
        By_Courier = 2
    }
}
