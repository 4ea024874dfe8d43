namespace Mellatec.Api.Request.Orders
{
    /// <summary>
    /// The kinds of 1688 message that the Orders API handles, by the names the messages carry as their type (the values are
    /// chosen: nothing here tells them).
    /// </summary>
    public enum MsgType
    {
        trade_info_change = 1,
        logistics_buyer_view = 2,
        logistics_seller_view = 3,
        tradeorder_close = 4,
        trade_pay_credit_success = 5
    }
}
