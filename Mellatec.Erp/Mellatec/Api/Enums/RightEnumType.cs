namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Right codes (the passport's Rights.RightCode of the overseas-warehouse site) that its pages check with CheckRight and
    /// User.HasRight, which take the code as an int. The codes are ids nothing here shows, chosen here.
    /// </summary>
    public static class RightEnumType
    {
        /// <summary>
        /// 海外放货: release a box whose freight finance has cleared (027's StockOut/ReleaseCargo)
        /// </summary>
        public const int IsFinanceShipping = 2;
    }
}
