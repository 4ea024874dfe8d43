namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A business express's status as 025's EndParcelManage names it for a pushed FBA order: in stock, on ExpressStatus's one
    /// scale (已收件, received).
    /// </summary>
    public enum ExpressStatuEnum : byte
    {
        Stocked = ExpressStatus.已收件
    }
}
