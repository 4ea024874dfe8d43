namespace Mellatec.Api.Enums.BasicEtoEnums
{
    /// <summary>
    /// The kinds of step a fee-service message (CreateFeeServiceEto.StatusNodeType) carries, with the values its
    /// consumer (029's DealERPMessageHelper.DealFeeServiceMessage) dispatches on, one name on each step that takes what its
    /// senders send (their SourceType and logs carry the name): 1, a box's freight by its number (027's pages: the box number
    /// made, sent out, stocked out, signed in); 5, a collect box's freight by its number (collected, cancelled, handed over,
    /// sent out in a batch, sent on by OtherWare2CollectBoxList); 15, the collect boxes' payment by their ids (the overseas
    /// warehouse's and the PSI's arrival confirmations); 20, the payment of the numbers a
    /// loaded car carries; 30, a package paid offline (ExpressService.ComfirmPay). ReceiveRecord, a container's overseas
    /// receipt booked (the step 029's CalculateCollectBoxFreightAsync logs), has an id no code gives: 31 here.
    /// </summary>
    public enum CreateFeeServiceStatusNodeEnums : byte
    {
        订单国际箱箱号已生成 = 1,
        直发包裹集包生成集包交接单 = 5,
        确认到货 = 15,
        CarCompletedLoadingStatus = 20,
        PaymentSuccess = 30,
        ReceiveRecord = 31
    }
}
