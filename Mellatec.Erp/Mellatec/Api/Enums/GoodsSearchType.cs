namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Which marketplace a product search goes to; its name is part of the hot-search cache keys.
    /// </summary>
    public enum GoodsSearchType
    {
        Taobao,
        Alibaba
    }
}
