namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A box's size type (StockOutBox.BoxTypeId), the member 029's DealPOSMessageHelper sets. No code tells the number: W005 5 is a plain chosen value after the box code's digits.
    /// </summary>
    public enum BoxTypeEnum : byte
    {
        W005 = 5
    }
}
