namespace Mellatec.Api.Domain.Data
{
    /// <summary>
    /// The marketplace an order or account belongs to; Taobao is mall 1, as products name it.
    /// </summary>
    public enum OrderPlatform
    {
        Taobao = 1
    }
}
