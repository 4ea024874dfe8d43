namespace Mellatec.Api.Enums
{
    /// <summary>
    /// 商品运费类型: the ids of the ItemFreightTypes dictionary, the goods class a cross-border
    /// freight tier applies to.
    /// </summary>
    public enum ItemFreightTypes : byte
    {
    }
}
