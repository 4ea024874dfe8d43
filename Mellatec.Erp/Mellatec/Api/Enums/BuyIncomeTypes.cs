namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How money comes into a purchase (mall) pay account (MallPayAccountJournal's income type),
    /// stored as a tinyint. The number is this code's own; no caller writes a number.
    /// </summary>
    public enum BuyIncomeTypes : byte
    {
        店铺销售返利 = 1
    }
}
