namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A box's category (StockOutBox.BoxCategoryId, the values of the full-container categories' dictionary) that 027's
    /// InternationalPackageBoxCollection gives an air, sea or rail box without one: general goods, 1, chosen.
    /// </summary>
    public enum BoxCategory : byte
    {
        普货 = 1
    }
}
