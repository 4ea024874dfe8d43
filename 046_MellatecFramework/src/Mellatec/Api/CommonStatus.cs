namespace Mellatec.Api
{
    /// <summary>
    /// An on/off flag (ExpressOrder.PrintStatusId, StockOutOrder.PrintStatusId as 029's DealTemuMessageHelper writes them). No code tells the number: disable 0 is a plain chosen value.
    /// </summary>
    public enum CommonStatus : byte
    {
        disable = 0
    }
}
