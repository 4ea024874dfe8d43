namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a customer order comes from (CustomerOrders.CustomerOrderSourceId): 商铺, a shop's
    /// order (one of the seller sources 10, 50, 55, 65 that PayService reports to the seller system);
    /// EmipreOrder, whose refunds ReturnService books as the FR seller refund (id chosen: no code shows it);
    /// TransnationalJump, a jump order, whose refunds 021's AutoAuditRefuntToCustomersWorker audits at once (30, chosen here);
    /// HubOrder_CrossBorder, an order imported from the HUB (70, chosen here: no code gives it).
    /// The seller-side sources that OrdersManage cancels and confirms with the seller copy (团购 group
    /// buy, 秒杀 flash sale, 快抢 rush buy, 买一送一) take the other seller ids 50, 55, 65 and 75 (chosen);
    /// MallEnCharge (绩优充值, a top-up) is 40, the source whose paid orders CancelCustomerOrder keeps;
    /// JingPinTuanGou (精品团购), Ancientone and Yecao (the collected-cart sources) are 45, 80 and 85 (chosen).
    /// 021's PayService.CustomerOrderPaymentByNew names the sites the orders come from (PayForCustomerOrderByNew): MFL 10, Jetmall 50, QuavaTor 65.
    /// PayService.CustomerOrderListPayment names the sources whose payments go to the seller system ONLINE_SOURCE (10) and API_SOURCE (50).
    /// </summary>
    public enum CustomerOrderSources : byte
    {
        商铺 = 10,
        EmipreOrder = 1,
        TransnationalJump = 30,
        HubOrder_CrossBorder = 70,
        MallEnCharge = 40,
        JingPinTuanGou = 45,
        TuanGou = 50,
        MiaoSha = 55,
        KuaiQiang = 65,
        BuyOneFree = 75,
        Ancientone = 80,
        Yecao = 85,
        MFL = 商铺,
        Jetmall = TuanGou,
        QuavaTor = KuaiQiang,
        ONLINE_SOURCE = 商铺,
        API_SOURCE = TuanGou
    }
}
