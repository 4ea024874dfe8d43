namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// 订单来源 (CustomerOrders.CustomerOrderSourceId). 024's SystemAutoOrderItemsInfoWorker names the sources it syncs
    /// OrderSources: Taobao, the direct purchase of marketplace goods (传统代购, 5, the source 024's SystemAutoAuditOrdersWorker
    /// prices by the FreeBuy rates), Personal, the orders bought from the sellers of a business account (商家合作, 10, chosen),
    /// and FenXiao, the distribution orders (分销采购, 30); 023's SyncOrderItemInfo charges the purchase service fee on the
    /// source it names AdministratorAssignToCustomer, the purchase made for the customer (传统代购, 5, chosen).
    /// 订单来源
    /// CompanyMember and PersonalMember, OrdersManage.CreateSplitOrders's orders of an enterprise shop and of any other: 商家合作 and 传统代购, chosen.
    /// </summary>
    public enum OrderSourceEnum
    {
        /// <summary>
        /// 传统代购模式
        /// </summary>
        传统代购 = 5,
        PersonalMember = 传统代购,

        /// <summary>
        /// 商家合作模式
        /// </summary>
        商家合作 = 10,
        CompanyMember = 商家合作,

        /// <summary>
        /// 线上下单线下交易模式
        /// </summary>
        线下订单 = 15,

        /// <summary>
        /// 转运
        /// </summary>
        转运包裹 = 20,

        /// <summary>
        /// 快VIP积分兑换
        /// </summary>
        积分兑换 = 25,

        /// <summary>
        /// 分销采购模式
        /// </summary>
        分销采购 = 30,

        /// <summary>
        /// 话费充值
        /// </summary>
        话费充值 = 40,

        /// <summary>
        /// 外卖商品下单
        /// </summary>
        外卖订单 = 50,

        /// <summary>
        /// 乐达自提单
        /// </summary>
        乐达自提单 = 61,

        /// <summary>
        /// 乐达配送单
        /// </summary>
        乐达配送单 = 62,

        /// <summary>
        /// 本土件闪送单
        /// </summary>
        本土件闪送单 = 65,
        Taobao = 传统代购,
        Personal = 商家合作,
        FenXiao = 分销采购,
        AdministratorAssignToCustomer = 传统代购,
    }

}
