namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The marketplace a product address belongs to; its name is part of the cache keys of fetched products.
    /// </summary>
    public enum UrlType
    {
        Taobao,
        Taoex,
        Alibaba,
        Jd,
        Vip,
        Pdd,
        PinduoduoNonRCP,
        PinduoduoRpcV,
        MultipleSellers
    }
}
