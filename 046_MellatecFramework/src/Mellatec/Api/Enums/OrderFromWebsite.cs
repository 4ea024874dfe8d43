namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The web sites a customer order comes from (CustomerOrders.CustomerOrderSourceId), as
    /// PayForCustomerOrderByNew names them; their numbers are among the seller sources (10, 50,
    /// 55, 65) that PayForCustomerOrder reports to the seller system, MFL the 10 whose paid items
    /// wait for an audit.
    /// </summary>
    public enum OrderFromWebsite : byte
    {
        MFL = 10,
        Jetmall = 50,
        QuavaTor = 65
    }
}
