namespace Mellatec.Web.UI.WebControls
{
    /// <summary>
    /// A customer's service level (Customers.ServiceLevelType), as the tab strips mark the
    /// customer code: 10 (自营, one crown) and 15 (分销, two crowns), the numbers CustomerLabel and
    /// CustomerOrderTabs compare.
    /// </summary>
    public enum ServiceLevelType : byte
    {
        ZiYing = 10,
        FenXiao = 15
    }
}
