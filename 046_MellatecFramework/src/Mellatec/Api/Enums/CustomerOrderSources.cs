namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a customer order comes from (CustomerOrders.CustomerOrderSourceId): 商铺, a shop's
    /// order (one of the seller sources 10, 50, 55, 65 that PayService reports to the seller system);
    /// EmipreOrder, whose refunds ReturnService books as the FR seller refund (id chosen: no code shows it);
    /// TransnationalJump, a jump order, whose refunds 021's AutoAuditRefuntToCustomersWorker audits at once (30, chosen here);
    /// HubOrder_CrossBorder, an order imported from the HUB (70, chosen here: no code gives it).
    /// </summary>
    public enum CustomerOrderSources : byte
    {
        商铺 = 10,
        EmipreOrder = 1,
        TransnationalJump = 30,
        HubOrder_CrossBorder = 70
    }
}
