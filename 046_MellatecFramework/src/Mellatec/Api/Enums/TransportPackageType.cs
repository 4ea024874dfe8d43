namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The transport packages a customer's warehouse relation is kept for; the first (initial) package.
    /// </summary>
    public enum TransportPackageType
    {
        初始包 = 1
    }
}
